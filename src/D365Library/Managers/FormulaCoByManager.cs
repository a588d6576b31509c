/*
 * Checks whether a set of items can be combined into one job by finding which active, approved BOM
 * version lists each item as a formula co-product, and finds that version's main item for a single
 * item. Both lookups build raw SQL and run it through the injected service manager, passing every
 * inserted value through its literal-escaping helper. Updates to a production order's
 * co/by-products go straight to that same manager.
 */
using System;
using System.Linq;
using System.Text;

namespace D365Library.Managers
{
    internal class FormulaCoByManager : IFormulaCobyManager
    {
        /// <summary>
        /// Runs the queries and the update; this class holds no other state.
        /// </summary>
        private readonly Prinovio2D365ServiceManager prinovio2D365Service;

        public FormulaCoByManager(Prinovio2D365ServiceManager prinovio2D365Service)
        {
            this.prinovio2D365Service = prinovio2D365Service;
        }

        /// <summary>
        /// Returns true only when every requested item is found as a co-product and all found rows
        /// share one main item; otherwise message explains the failure. Example: items A and B both
        /// under main item M give one group and true; A under M and B under N give two groups and
        /// false.
        /// </summary>
        public bool CanCombine(string dataAreaId, string[] itemIds, out string message)
        {
            // An empty array would produce an empty IN list, so it is rejected with the same
            // exception as null.
            if (itemIds == null || !itemIds.Any())
                throw new ArgumentNullException(nameof(itemIds));

            // Out parameters must be assigned before any return; it stays null on success.
            message = null;
            // Yields one row per main item and co-product pair, so an item that is a co-product in
            // several active, approved versions yields several rows.
            var resultCheckFormula = this.prinovio2D365Service.Query<D365.Models.Prinovio2D365Bom2>(@"  SELECT	BOMVersion.ITEMID [MainItemId], PMFFORMULACOBY.ITEMID
                                                FROM	PMFFORMULACOBY	INNER JOIN BOMVERSION ON PMFFORMULACOBY.DATAAREAID = BOMVERSION.DATAAREAID AND PMFFORMULACOBY.BOMVERSIONREFRECID = BOMVERSION.RECID
                                                WHERE	PMFFORMULACOBY.DATAAREAID = '" + Prinovio2D365ServiceManager.EscapeSqlLiteral(dataAreaId) + @"' 
                                                AND PMFFORMULACOBY.ITEMID IN (" + string.Join(",", itemIds.Select(s => "'" + Prinovio2D365ServiceManager.EscapeSqlLiteral(s) + "'")) +
                                                @")
                                                AND BOMVERSION.ACTIVE = 1 AND BOMVERSION.APPROVED = 1");

            // Except works on sets with the default case-sensitive string comparison, so an id
            // repeated in the input appears at most once in the missing list.
            var missingItemIds = itemIds.Except(resultCheckFormula.Select(s => s.ITEMID)).ToList();
            if (missingItemIds.Any())
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("ไม่สามารถรวมงานได้ตรวจสอบข้อความด้านล่าง");
                stringBuilder.AppendLine("ไม่พบ Formula Co-Product สำหรับ Item ต่อไปนี้");
                foreach (var item in missingItemIds)
                {
                    stringBuilder.AppendLine(item);
                }
                message = stringBuilder.ToString();
                return false;
            }

            // An item listed under two different main items lands in two groups, which also fails
            // the check.
            var mainItemGroups = resultCheckFormula.GroupBy(b => b.MainItemId).ToList();

            // The message shows each group as its main item followed by that group's co-products,
            // so the user can see which items belong together.
            if (mainItemGroups.Count > 1)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("ไม่สามารถรวมงานได้ตรวจสอบข้อความด้านล่าง");
                stringBuilder.AppendLine("พบงานมากกว่า 1 กลุ่ม");

                foreach (var group in mainItemGroups)
                {
                    stringBuilder.AppendLine("+" + group.Key);
                    foreach (var coProduct in group)
                    {
                        stringBuilder.AppendLine("|-" + coProduct.ITEMID);
                    }
                    stringBuilder.AppendLine("+----");
                }

                message = stringBuilder.ToString();

            }
            else if (mainItemGroups.Count == 0)
            {
                message = "ไม่สามารถรวมงานได้ ไม่พบ Formula Co-Product";
            }

            // True only for exactly one group; the multi-group case has already set its message.
            return mainItemGroups.Count == 1;
        }

        /// <summary>
        /// Returns the main item of the first matching row, or null when no active, approved
        /// version lists itemId as a co-product. The query has no ORDER BY, so with several matches
        /// the database decides which row comes first.
        /// </summary>
        public string FindMainItem(string dataAreaId, string itemId)
        {
            var resultCheckFormula = this.prinovio2D365Service.Query<D365.Models.Prinovio2D365Bom2>(@"  SELECT	BOMVersion.ITEMID
                                                FROM	PMFFORMULACOBY	INNER JOIN BOMVERSION ON PMFFORMULACOBY.DATAAREAID = BOMVERSION.DATAAREAID AND PMFFORMULACOBY.BOMVERSIONREFRECID = BOMVERSION.RECID
                                                WHERE	PMFFORMULACOBY.DATAAREAID = '" + Prinovio2D365ServiceManager.EscapeSqlLiteral(dataAreaId) + @"' 
                                                AND PMFFORMULACOBY.ITEMID = '" + Prinovio2D365ServiceManager.EscapeSqlLiteral(itemId) + @"'
                                                AND BOMVERSION.ACTIVE = 1 AND BOMVERSION.APPROVED = 1");
            return resultCheckFormula.FirstOrDefault()?.ITEMID;

        }

        /// <summary>
        /// Delegates entirely to the service manager, with no checks on the arrays here.
        /// </summary>
        public void UpdateProdCoBy(string dataAreaId, string prodId, string[] itemId, int[] qty)
        {
            this.prinovio2D365Service.UpdateProdCoBy(dataAreaId, prodId, itemId, qty);
        }
    }
}
