/*
 * Reads sales, production, bill-of-materials and pricing data for a company (dataAreaId) in two
 * ways. Some methods run raw SQL through Query<T> and map the rows onto model types. The rest wrap
 * one SOAP operation each: they fill its request object from the arguments and return its result
 * field. Every value placed inside a SQL string literal goes through EscapeSqlLiteral, and
 * comma-separated lists go through SqlInList. GetBomCoWithPrice combines the two pricing queries
 * into a single merged list.
 */
namespace D365Library.Managers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using D365.Models;
    using D365.Soap.PRINOVIO2D365ServiceGroup;
    using D365Library.Models;
    using Newtonsoft.Json.Linq;

    internal partial class Prinovio2D365ServiceManager : SoapManagerBase<PRINOVIO2D365Service, PRINOVIO2D365ServiceClient>, IPrinovio2D365ServiceManager, IPrinovioWebServiceManager, ITOneOnlineServiceManager, IWarehourseMgrServiceManager, ITOneAppServiceManager, IFormulaCobyManager, ISwslConnectServiceManager, IPurchOrderServiceManager, IToolsManager
    {
        /// <summary>
        /// Doubling each single quote keeps the value inside its SQL string literal, so O'Neil
        /// becomes O''Neil. A null input returns null, and an interpolated string renders null as
        /// nothing, so the query then compares against the empty literal ''.
        /// </summary>
        internal static string EscapeSqlLiteral(string value) => value?.Replace("'", "''");

        // Callers hand the list as SQL literals ('P-100','P-101'); each value is unquoted and quoted again, escaped.
        private static string SqlInList(string values)
        {
            // Splits on every comma, so a value cannot contain one. Each piece is trimmed, and a
            // piece wrapped in quotes has them removed and its doubled quotes restored before it
            // is escaped again. Example: "'P-100', P-101" gives 'P-100','P-101'. A lone quote has
            // length 1, so it is not stripped and becomes ''''. An empty string gives '' and a
            // null string throws on Split.
            return string.Join(",", values.Split(',').Select(value => value.Trim()).Select(value =>
                "'" + EscapeSqlLiteral(value.Length > 1 && value[0] == '\'' && value[^1] == '\'' ? value[1..^1].Replace("''", "'") : value) + "'"));
        }

        /// <summary>
        /// Returns the lines of the item's active, approved BOM version, with the customer's
        /// co-product price for each line where one exists.
        /// </summary>
        public JArray GetBomWithPrice(string dataAreaId, string itemId, string customerCode, bool excludeNoPrice = false)
        {
            // The price join is a LEFT JOIN, so lines without a price still appear with PRICE 0
            // and Quantity 0, and each matching price row adds its own line. Only price rows with
            // TODATE equal to 1900-01-01 match. The INVENTDIMID column takes the sales-setup
            // default for the price's dimension when that dimension is 'AllBlank', otherwise the
            // default for the BOM line's dimension, and falls back to BOM.INVENTDIMID when the
            // chosen default is null.
            var queryCommand = $@"SELECT BOM.BOMID
                                            ,BOM.ITEMID 
                                            ,INVENTTABLEX.PRODUCTNAME ITEMNAME
                                            ,BOM.POSITION 
                                            ,ITEMGROUPID
                                            ,BOMQTY 
                                            ,BOMQTYSERIE
                                            ,BOM.UNITID 
                                            ,bpcPAPERDESCRIPTION
                                            ,bpcPAPERTYPE
                                            ,bpcPAPERFRONTCOLOR
                                            ,bpcPAPERBACKCOLOR
                                            ,bpcPAPERREMARK
                                            ,ISNULL(PRICE.PRICE, 0) [PRICE]
                                            ,ISNULL(DIM.CONFIGID, '') [CONFIGID]
                                            ,ISNULL(PRICE.QuantityAmountFrom, 0) Quantity
                                            ,ISNULL(CASE WHEN PRICE.INVENTDIMID = 'AllBlank' THEN SETUP2.INVENTDIMIDDEFAULT ELSE SETUP1.INVENTDIMIDDEFAULT END, BOM.INVENTDIMID) [INVENTDIMID]
                                            ,INVENTTABLE.SERVICETYPE_CUSTOM ServiceType
                                            ,INVENTTABLE.SERVICEGROUP_CUSTOM ServiceGroup
                                            ,BOM.MODIFIEDDATETIME
                                            ,PRICE.REMARK [Remark]
                                            ,PRICE.GROUPBY_CUSTOM [GroupBy]
                                            ,ISNULL(PRICE.ISMANUAL_CUSTOM, 0) [IsManual]
	                                        ,BOM.INVENTDIMID InventDimLocation
	                                        ,DIM.INVENTLOCATIONID
                                            FROM BOMVERSION INNER JOIN BOM ON BOMVERSION.DATAAREAID = BOM.DATAAREAID AND BOMVERSION.BOMID = BOM.BOMID 
															 INNER JOIN INVENTTABLE ON BOM.DATAAREAID = INVENTTABLE.DATAAREAID AND BOM.ITEMID = INVENTTABLE.ITEMID
															 INNER JOIN INVENTTABLEEXPANDED [INVENTTABLEX] ON BOM.DATAAREAID = INVENTTABLEX.DATAAREAID AND BOM.ITEMID = INVENTTABLEX.ITEMID
                                                         LEFT JOIN [VALLEMEX_COPRODUCTPRICETABLE] [PRICE] ON BOM.DATAAREAID = [PRICE].DATAAREAID AND BOM.ITEMID = PRICE.ITEMID AND BOMVERSION.ITEMID = PRICE.COPRODUCTNUMBER AND PRICE.ACCOUNTRELATION = '{EscapeSqlLiteral(customerCode)}' AND [PRICE].TODATE = '1900-01-01'
			                                             LEFT JOIN INVENTDIM [DIM] ON BOM.DATAAREAID = [DIM].DATAAREAID AND [BOM].INVENTDIMID = DIM.INVENTDIMID
			                                             LEFT JOIN INVENTITEMSALESSETUP SETUP1 ON BOM.DATAAREAID = SETUP1.DATAAREAID AND BOM.ITEMID = SETUP1.ITEMID AND BOM.INVENTDIMID = SETUP1.INVENTDIMID
			                                             LEFT JOIN INVENTITEMSALESSETUP SETUP2 ON BOM.DATAAREAID = SETUP2.DATAAREAID AND BOM.ITEMID = SETUP2.ITEMID AND PRICE.INVENTDIMID = SETUP2.INVENTDIMID
                                            WHERE BOMVERSION.DATAAREAID = '{EscapeSqlLiteral(dataAreaId)}' AND BOMVERSION.ITEMID = '{EscapeSqlLiteral(itemId)}' AND BOMVERSION.ACTIVE = 1 AND BOMVERSION.APPROVED = 1";
            var list = this.Query<Prinovio2D365Bom2>(queryCommand);
            // A line is removed only when both POSITION is "3" and PRICE is 0. Because of ISNULL,
            // a missing price also counts as 0, so unpriced position-3 lines are dropped and
            // unpriced lines in other positions stay.
            if (excludeNoPrice)
            {
                list.RemoveAll(w => w.POSITION == "3" && w.PRICE == 0);
            }

            return JArray.FromObject(list);
        }

        /// <summary>
        /// Exposes the same rows as GetFormularList, serialized to JSON.
        /// </summary>
        public JArray GetFormular(string dataAreaId, string itemId, string customerCode) =>
            JArray.FromObject(this.GetFormularList(dataAreaId, itemId, customerCode));

        /// <summary>
        /// Starts from the customer's price rows instead of from a BOM. It returns every priced
        /// item listed under itemId as the co-product number whose TODATE is 1900-01-01, and
        /// returns an empty list when none exist.
        /// </summary>
        private List<Prinovio2D365Formular> GetFormularList(string dataAreaId, string itemId, string customerCode)
        {
            // When the price dimension is 'AllBlank', InventDimId is the sales-setup default for
            // that item and dimension; if no setup row exists, the value is null. Any other
            // dimension is passed through unchanged.
            return this.Query<Prinovio2D365Formular>(
                $@"SELECT [PRICE].COPRODUCTNUMBER [ProductNumber]
                                            ,[PRICE].ITEMID [ItemId]
                                            ,INVENTTABLEX.PRODUCTNAME [ItemName]
                                            ,ITEMGROUPID [ItemGroupId]
                                            ,INVENTTABLE.BOMUNITID [UnitId]
                                            ,ISNULL(PRICE.PRICE, 0) [Price]
                                            ,ISNULL(DIM.CONFIGID, '') [ConfigId]
                                            ,CASE WHEN PRICE.INVENTDIMID = 'AllBlank' THEN SETUP1.INVENTDIMIDDEFAULT ELSE PRICE.INVENTDIMID END [InventDimId]
                                            ,INVENTTABLE.SERVICETYPE_CUSTOM ServiceType
                                            ,INVENTTABLE.SERVICEGROUP_CUSTOM ServiceGroup
                                            ,PRICE.REMARK [Remark]
                                            ,PRICE.GROUPBY_CUSTOM [GroupBy]
											,PRICE.QUANTITYAMOUNTFROM
											,PRICE.QUANTITYAMOUNTTO
                                            ,ISNULL(PRICE.ISMANUAL_CUSTOM, 0) [IsManual]
                                            FROM [VALLEMEX_COPRODUCTPRICETABLE] [PRICE] 
					                                        INNER JOIN INVENTTABLE ON [PRICE].DATAAREAID = INVENTTABLE.DATAAREAID AND [PRICE].ITEMID = INVENTTABLE.ITEMID
					                                        INNER JOIN INVENTTABLEEXPANDED [INVENTTABLEX] ON [PRICE].DATAAREAID = INVENTTABLEX.DATAAREAID AND [PRICE].ITEMID = INVENTTABLEX.ITEMID
			                                                LEFT JOIN INVENTDIM [DIM] ON [PRICE].DATAAREAID = [DIM].DATAAREAID AND [PRICE].INVENTDIMID = DIM.INVENTDIMID
			                                                LEFT JOIN INVENTITEMSALESSETUP SETUP1 ON [PRICE].DATAAREAID = SETUP1.DATAAREAID AND [PRICE].ITEMID = SETUP1.ITEMID AND [PRICE].INVENTDIMID = SETUP1.INVENTDIMID
                                            WHERE [PRICE].DATAAREAID = '{EscapeSqlLiteral(dataAreaId)}' AND [PRICE].COPRODUCTNUMBER = '{EscapeSqlLiteral(itemId)}' AND PRICE.ACCOUNTRELATION = '{EscapeSqlLiteral(customerCode)}' AND [PRICE].TODATE = '1900-01-01'");
        }

        /// <summary>
        /// Builds one list from two sources. The formula's priced co-product lines come first, then
        /// any BOM line whose item is not already among them.
        /// </summary>
        public JArray GetBomCoWithPrice(string dataAreaId, string itemId, string customerCode, bool excludeNoPrice = false)
        {
            // Finds the item on an active, approved BOM version that the formula co-by row for
            // itemId points to through BOMVERSIONREFRECID.
            var queryCommand = $@"  SELECT	BOMVersion.ITEMID
                                                FROM	PMFFORMULACOBY	INNER JOIN BOMVERSION ON PMFFORMULACOBY.DATAAREAID = BOMVERSION.DATAAREAID AND PMFFORMULACOBY.BOMVERSIONREFRECID = BOMVERSION.RECID
                                                WHERE	PMFFORMULACOBY.DATAAREAID = '{EscapeSqlLiteral(dataAreaId)}' 
                                                AND PMFFORMULACOBY.ITEMID = '{EscapeSqlLiteral(itemId)}'
                                                AND BOMVERSION.ACTIVE = 1 AND BOMVERSION.APPROVED = 1";
            // Only the first matching version is used; any further matches are ignored.
            var bomVersion = this.Query<Prinovio2D365Bom2>(queryCommand).FirstOrDefault();
            if (bomVersion != null)
            {
                var formular = this.GetFormularList(dataAreaId, itemId, customerCode);
                var bom = this.GetBomWithPrice(dataAreaId, bomVersion?.ITEMID ?? itemId, customerCode, excludeNoPrice);
                // The set of item ids is taken before the loop, so it only holds formula items.
                // Two BOM lines for the same item that is absent from the formula are both added.
                // Example: formula items A, B and BOM items B, C, C give A, B, C, C.
                var productions = formular.Select(s => s.ItemId).ToList();
                foreach(var item in bom)
                {
                    // Looks up the BOM row by its serialized property name ITEMID and converts it
                    // to the formula model. Fields the two models share carry over; fields the
                    // formula model lacks are dropped.
                    if (!productions.Contains(item["ITEMID"].ToString()))
                        formular.Add(item.ToObject<Prinovio2D365Formular>());
                }

                return JArray.FromObject(formular);
            }

            // Reached only when no co-by version was found, so bomVersion is null and the BOM of
            // itemId itself is returned.
            return this.GetBomWithPrice(dataAreaId, bomVersion?.ITEMID ?? itemId, customerCode, excludeNoPrice);

        }

        public string PostConfirmation(string dataAreaId, string salesId)
        {
            var result = this.Client.PostConfirmation(new PostConfirmation()
            {
                DataareaId = dataAreaId,
                SalesId = salesId
            });

            return result.result;
        }

        public string GetInventDimId(string dataAreaId, string itemId)
        {
            var result = this.Client.GetInventDimId(new GetInventDimId()
            {
                dataAreaId = dataAreaId,
                itemId = itemId
            });

            return result.result;
        }

        public string CheckCauseNotFoundInAx(string dataAreaId, string jobNo)
        {
            var result = this.Client.CheckCauseNotFoundInAx(new CheckCauseNotFoundInAx()
            {
                dataAreaId = dataAreaId,
                JobNo = jobNo
            });

            return result.result;
        }

        /// <summary>
        /// Any exception from the service call, including a failed connection, becomes
        /// SalesStatus.None, so callers cannot tell a failure from a None status. The service's
        /// numeric result is cast directly to SalesStatus.
        /// </summary>
        public async Task<SalesStatus> CancelSalesOrderAsync(string dataAreaId, string salesId, CancellationToken cancellationToken = default)
        {
            try
            {
                var result = await this.Client.CancelSalesOrderAsync(new CancelSalesOrder()
                {
                    dataAreaId = dataAreaId,
                    salesId = salesId
                });
                return (SalesStatus)result.result;
            }
            catch
            {
                return SalesStatus.None;
            }
        }

        public string GetRouteCreateBy(string dataAreaId, string productCode)
        {
            var result = this.Client.GetRouteCreateBy(new GetRouteCreateBy()
            {
                dataAreaId = dataAreaId,
                productCode = productCode
            });
            return result.result;
        }

        public PRINOVIO2D365_BOM[] GetBomLine(string dataAreaId, string bomId)
        {
            var result = this.Client.GetBomLine(new GetBomLine()
            {
                dataAreaId = dataAreaId,
                bomId = bomId
            });

            // The BOM lines returned by the service pass through FixBomName before they are
            // returned.
            return this.FixBomName(dataAreaId, result.result);
        }

        public void UpdateSalesLine(string dataAreaId, string saleLineSalesId, string saleLineItemId, double salesQty)
        {
            // Convert.ToInt64 rounds the double to the nearest whole number, with halves going to
            // the even neighbour. So 2.5 is sent as 2, 3.5 as 4 and 2.4 as 2.
            this.Client.UpdateSalesLine(new UpdateSalesLine()
            {
                dataAreaId = dataAreaId,
                SaleLine_SALESID = saleLineSalesId,
                SaleLine_ITEMID = saleLineItemId,
                salesQty = Convert.ToInt64(salesQty)
            });
        }

        public void MoveProductionOrder(string dataAreaId, string prodId, string newSalesOrder)
        {
            this.Client.MoveProductionOrder(new MoveProductionOrder()
            {
                dataAreaId = dataAreaId,
                prodId = prodId,
                newSalesOrder = newSalesOrder
            });
        }

        public string GetDimensionOfItemInSaleLine(string dataAreaId, string itemId, string salesId)
        {
            var result = this.Client.GetDimensionOfItemInSaleLine(new GetDimensionOfItemInSaleLine()
            {
                dataAreaId = dataAreaId,
                itemId = itemId,
                salesId = salesId
            });

            return result.result;
        }

        public PRINOVIO2D365_BOM[] GetProdBomLine(string dataAreaId, string prodId)
        {
            var result = this.Client.GetProdBomLine(new GetProdBomLine()
            {
                dataAreaId = dataAreaId,
                prodId = prodId
            });

            return result.result;
        }

        public PRINOVIO2D365_InventTable GetItemDetail(string dataAreaId, string itemId)
        {
            var result = this.Client.GetItemDetail(new GetItemDetail()
            {
                dataAreaId = dataAreaId,
                itemId = itemId
            });
            return result.result;
        }

        public bool DeleteSerFromProdBom(string dataAreaId, string prodId)
        {
            var result = this.Client.DeleteSerFromProdBom(new DeleteSerFromProdBom()
            {
                dataAreaId = dataAreaId,
                prodId = prodId
            });
            return result.result;
        }
        public bool DeleteNumberSequenceList(string dataAreaId, string numberSequence)
        {
            var result = this.Client.DeleteNumberSequenceList(new DeleteNumberSequenceList()
            {
                dataAreaId = dataAreaId,
                NumberSequence = numberSequence
            });
            return result.result;
        }

        /// <summary>
        /// Returns sales orders with DOCUMENTSTATUS below 3 that were created on or after theDate.
        /// </summary>
        public PRINOVIO2D365_SalesTable[] GetSSONotConfirm(string dataAreaId, string theDate)
        {
            // theDate is compared as a string literal against CREATEDDATETIME, so it must be in a
            // format SQL Server can convert to a date. The delivery date comes back as text in
            // dd-MM-yyyy form.
            var queryCommand = $"SELECT SalesId,SalesName,CustAccount,FORMAT(DeliveryDate,N'dd-MM-yyyy') [DateDelivery] FROM SalesTable WHERE DOCUMENTSTATUS < 3 and CREATEDDATETIME >= '{EscapeSqlLiteral(theDate)}' AND DataAreaId = '{EscapeSqlLiteral(dataAreaId)}'";
            return this.Query<PRINOVIO2D365_SalesTable>(queryCommand).ToArray();
        }

        public PRINOVIO2D365_BOM[] GetBomLineWithPrice(string dataAreaId, string bomId, string customerCode)
        {
            var result = this.Client.GetBomLineWithPrice(new GetBomLineWithPrice()
            {
                dataAreaId = dataAreaId,
                bomId = bomId,
                customerCode = customerCode
            });
            // FixBomName's return value is not kept here; the array from the service is what gets
            // returned.
            this.FixBomName(dataAreaId, result.result);
            return result.result;
        }

        public PRINOVIO2D365_ProdTable[] GetProductionOrderForHybridMinor(string dataAreaId, string salesId)
        {
            var result = this.Client.GetProductionOrderForHybridMinor(new GetProductionOrderForHybridMinor()
            {
                dataAreaId = dataAreaId,
                salesId = salesId
            });

            return result.result;
        }

        public PRINOVIO2D365_ProdTable[] GetProductionOrderForHybrid(string dataAreaId, string salesId)
        {
            var result = this.Client.GetProductionOrderForHybrid(new GetProductionOrderForHybrid()
            {
                dataAreaId = dataAreaId,
                salesId = salesId
            });

            return result.result;
        }

        public string CreateProductionOrder(string dataAreaId, string itemId, double qty, string salesId, string joName, string prodId, string bomId, string routeId)
        {
            // qty is rounded to a whole number with the same half-to-even rule as UpdateSalesLine
            // before it is sent.
            var result = this.Client.CreateProductionOrder(new CreateProductionOrder()
            {
                dataAreaId = dataAreaId,
                itemId = itemId,
                qty = Convert.ToInt64(qty),
                salesId = salesId,
                joName = joName,
                prodId = prodId,
                BomId = bomId,
                RouteId = routeId
            });

            return result.result;
        }

        public bool CreateProductionOrderbool(string dataAreaId, string prodId, string itemId, double qty, string salesId, string joName, string routeId, string bomId, bool iseDoc)
        {
            // The rounding here is the same as in CreateProductionOrder; iseDoc is passed through
            // unchanged.
            var result = this.Client.CreateProductionOrderbool(new CreateProductionOrderbool()
            {
                dataAreaId = dataAreaId,
                prodId = prodId,
                itemId = itemId,
                qty = Convert.ToInt64(qty),
                salesId = salesId,
                joName = joName,
                RouteId = routeId,
                BomId = bomId,
                iseDoc = iseDoc
            });

            return result.result;
        }
        /// <summary>
        /// jobOrder and mach are comma-separated lists. GROUP BY collapses the journal rows to the
        /// distinct work centers that have route journal entries for those production orders.
        /// </summary>
        public string[] ReportMachines_MACPrint(string dataAreaId, string jobOrder, string mach)
        {
            var result = this.Query<PRINOVIO2D365_ProdJournalRoute>(
                $"SELECT WrkCtrId FROM ProdJournalRoute WHERE ProdId IN ({SqlInList(jobOrder)}) AND WrkCtrId IN ({SqlInList(mach)})  AND DataAreaId = '{EscapeSqlLiteral(dataAreaId)}' GROUP BY WrkCtrId");

            return result.Select(s => s.WRKCTRID).ToArray();
        }
        /// <summary>
        /// Returns one row per matching journal line rather than per work center, so a work center
        /// appears once for each of its entries.
        /// </summary>
        public PRINOVIO2D365_ProdJournalRoute[] ReportMachines_getListProd(string dataAreaId, string jobOrder, string mach)
        {
            var result = this.Query<PRINOVIO2D365_ProdJournalRoute>(@$"SELECT WrkCtrId,QtyGood FROM ProdJournalRoute WHERE ProdId IN ({SqlInList(jobOrder)}) AND WrkCtrId IN ({SqlInList(mach)}) AND DataAreaId = '{EscapeSqlLiteral(dataAreaId)}'");
            return result.ToArray();
        }
        public PRINOVIO2D365_ProdJournalRoute[] ReportMachines_getCountListProd(string dataAreaId, string jobOrder, string mach)
        {
            // Unlike the list methods, mach is compared with = here, so it must be a single work
            // center id, not a list.
            var result = this.Query<PRINOVIO2D365_ProdJournalRoute>(@$"SELECT ProdId,WrkCtrId FROM ProdJournalRoute WHERE  ProdId IN ({SqlInList(jobOrder)}) AND WrkCtrId = '{EscapeSqlLiteral(mach)}' AND DataAreaId = '{EscapeSqlLiteral(dataAreaId)}'");
            return result.ToArray();
        }
        /// <summary>
        /// Selects journal rows for work centers listed in mach but not in mPrint, across every
        /// production order in the company, since no ProdId filter is applied. One row is returned
        /// per journal line.
        /// </summary>
        public PRINOVIO2D365_ProdJournalRoute[] ReportMachines_getProdNone(string dataAreaId, string mach, string mPrint)
        {
            var result = this.Query<PRINOVIO2D365_ProdJournalRoute>(@$"SELECT WrkCtrId FROM ProdJournalRoute WHERE  WrkCtrId IN ({SqlInList(mach)}) AND WrkCtrId NOT IN ({SqlInList(mPrint)}) AND DataAreaId = '{EscapeSqlLiteral(dataAreaId)}'");
            return result.ToArray();
        }
        public PRINOVIO2D365_ProdJournalRoute[] ReportMachines_getProdAfter(string dataAreaId, string jobOrder, string mach)
        {
            // Runs the same query as ReportMachines_getListProd.
            var result = this.Query<PRINOVIO2D365_ProdJournalRoute>(@$"SELECT WrkCtrId,QtyGood FROM ProdJournalRoute WHERE  ProdId IN ({SqlInList(jobOrder)}) AND WrkCtrId IN ({SqlInList(mach)}) AND DataAreaId = '{EscapeSqlLiteral(dataAreaId)}'");
            return result.ToArray();
        }
        public PRINOVIO2D365_ProdJournalRoute[] ReportMachines_getProdAfterNot(string dataAreaId, string afterMach, string aPrint)
        {
            // Follows the same pattern as ReportMachines_getProdNone: work centers in afterMach
            // but not in aPrint, with no production order filter.
            var result = this.Query<PRINOVIO2D365_ProdJournalRoute>(@$"SELECT WrkCtrId FROM ProdJournalRoute WHERE  WrkCtrId IN ({SqlInList(afterMach)}) AND WrkCtrId NOT IN ({SqlInList(aPrint)}) AND DataAreaId = '{EscapeSqlLiteral(dataAreaId)}'");
            return result.ToArray();
        }

        public PRINOVIO2D365_AfterPrintType[] ReportMachines_listProdAfterCutX(string dataAreaId, string jobOrder, string wrkctrId)
        {
            // wrkctrId is a single value compared with =, and the rows are mapped to the
            // after-print type instead of the route journal type.
            var result = this.Query<PRINOVIO2D365_AfterPrintType>(@$"SELECT ProdId, WrkCtrId, QtyGood FROM ProdJournalRoute WHERE  ProdId IN ({SqlInList(jobOrder)}) AND WrkCtrId = '{EscapeSqlLiteral(wrkctrId)}' AND DataAreaId = '{EscapeSqlLiteral(dataAreaId)}'");
            return result.ToArray();
        }


        public PRINOVIO2D365_ProdJournalRoute[] GenReport_listProd(string dataAreaId, string jobOrder)
        {
            // The work center is a fixed literal in the query, so only entries for that single
            // work center are returned.
            var result = this.Query<PRINOVIO2D365_ProdJournalRoute>(@$"SELECT ProdId, WrkCtrId, QtyGood FROM ProdJournalRoute WHERE  ProdId IN ({SqlInList(jobOrder)}) AND WrkCtrId = 'Xerox-2800' AND DataAreaId = '{EscapeSqlLiteral(dataAreaId)}'");
            return result.ToArray();
        }

        public PRINOVIO2D365_ProdJournalRoute[] GenReport_listProdX(string dataAreaId, string jobOrder)
        {
            // Returns exactly what GenReport_listProd returns for the same arguments.
            return this.GenReport_listProd(dataAreaId, jobOrder);
        }

        /// <summary>
        /// Returns the sales id if the order has at least one line for the item, and null when no
        /// such line exists.
        /// </summary>
        public string CheckResult(string salesId, string itemId, string dataAreaId)
        {
            var result = this.Query<PRINOVIO2D365_SalesTable>(
                $"SELECT SalesID FROM SalesLine WHERE SalesId = '{EscapeSqlLiteral(salesId)}' AND ItemId = '{EscapeSqlLiteral(itemId)}' AND DataAreaId = '{EscapeSqlLiteral(dataAreaId)}' ");

            // When several lines match, only the first is read, so the result only shows whether a
            // line exists.
            return result.FirstOrDefault()?.SalesID;
        }

        public void CreateSalesLine_Vallemex(string dataAreaId, string salesId, PRINOVIO2D365_AxdEntity_SalesLine[] salesLine)
        {
            this.Client.CreateSalesLine_Vallemex(new CreateSalesLine_Vallemex()
            {
                dataAreaId = dataAreaId,
                _SalesId = salesId,
                List_SalesLine = salesLine
            });
        }

        public void UpdateSalesLine_Price(string dataAreaId, string salesId, PRINOVIO2D365_AxdEntity_SalesLine[] salesLine)
        {
            this.Client.UpdateSalesLine_Price(new UpdateSalesLine_Price()
            {
                dataAreaId = dataAreaId,
                _SalesId = salesId,
                List_SalesLine = salesLine
            });
        }

        public string UpdateSalesOrder(string dataAreaId, PRINOVIO2D365_AxdEntity_SalesTable[] salesTable)
        {
            var result = this.Client.UpdateSalesOrder(new UpdateSalesOrder()
            {
                dataAreaId = dataAreaId,
                List_SalesTable = salesTable
            });

            return result.result;
        }

        public string PostPickinglist(string dataAreaId, string salesId, string bpcPrintSales)
        {
            var result = this.Client.PostPickinglist(new PostPickinglist()
            {
                DataareaId = dataAreaId,
                SalesId = salesId,
                BPC_PrintSales = bpcPrintSales
            });

            return result.result;
        }

        public string GetInvoiceId(string dataAreaId, string packingSlipId)
        {
            var result = this.Client.GetInvoiceId(new GetInvoiceId()
            {
                dataAreaId = dataAreaId,
                packingSlipId = packingSlipId
            });

            return result.result;
        }

        public string GetCompany(string dataAreaId, string pickingId)
        {
            var result = this.Client.GetCompany(new GetCompany()
            {
                dataAreaId = dataAreaId,
                pickingId = pickingId
            });

            return result.result;
        }

        /// <summary>
        /// Forwards to the GetExternalItemIdTNB service operation.
        /// </summary>
        public string GetExternalItemIdRENVINIA(string dataAreaId, string cusAccount, string itemId)
        {
            var result = this.Client.GetExternalItemIdTNB(new GetExternalItemIdTNB()
            {
                dataAreaId = dataAreaId,
                cusAccount = cusAccount,
                itemId = itemId
            });

            return result.result;
        }

        public PRINOVIO2D365_AxGetInvoiceNoDetail[] AxQueryByInvNo(string dataAreaId, string invstart, string invEnd)
        {
            var result = this.Client.AxQueryByInvNo(new AxQueryByInvNo()
            {
                dataAreaId = dataAreaId,
                invstart = invstart,
                invEnd = invEnd
            });

            return result.result;
        }

        public PRINOVIO2D365_AxGetInvoiceNoDetail[] AxQueryByConsign(string dataAreaId, string invstart, string invEnd)
        {
            var result = this.Client.AxQueryByConsign(new AxQueryByConsign()
            {
                dataAreaId = dataAreaId,
                invstart = invstart,
                invEnd = invEnd
            });

            return result.result;
        }

        public PRINOVIO2D365_AxGetInvoiceNoDetail[] AxQueryByPacking(string invoiceAccount, string dataAreaId, string invstart, string invEnd)
        {
            var result = this.Client.AxQueryByPacking(new AxQueryByPacking()
            {
                InvoiceAccount = invoiceAccount,
                dataAreaId = dataAreaId,
                invstart = invstart,
                invEnd = invEnd
            });

            return result.result;
        }

        public PRINOVIO2D365_AxGetInvoiceAndItem[] AxPackingCalculateBatchOrders(string dataAreaId, string inv)
        {
            var result = this.Client.AxPackingCalculateBatchOrders(new AxPackingCalculateBatchOrders()
            {
                dataAreaId = dataAreaId,
                inv = inv
            });

            return result.result;
        }

        public PRINOVIO2D365_AxGetInvoiceAndItem[] AxPackingCalculatePicking(string dataAreaId, string inv)
        {
            var result = this.Client.AxPackingCalculatePicking(new AxPackingCalculatePicking()
            {
                dataAreaId = dataAreaId,
                inv = inv
            });

            return result.result;
        }

        /// <summary>
        /// Forwards to the AxPackingCalculatePickingTNC service operation.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceAndItem[] AxPackingCalculatePickingELNOLOR(string dataAreaId, string inv)
        {
            var result = this.Client.AxPackingCalculatePickingTNC(new AxPackingCalculatePickingTNC()
            {
                dataAreaId = dataAreaId,
                inv = inv
            });

            return result.result;
        }

        public PRINOVIO2D365_AxGetInvoiceAndItem[] AxPackingCalculateNoPriceOrder(string dataAreaId, string inv)
        {
            var result = this.Client.AxPackingCalculateNoPriceOrder(new AxPackingCalculateNoPriceOrder()
            {
                dataAreaId = dataAreaId,
                inv = inv
            });

            return result.result;
        }

        public PRINOVIO2D365_AxGetInvoiceAndItem[] AxPackingCalculateIsPackingAx(string dataAreaId, string inv)
        {
            var result = this.Client.AxPackingCalculateIsPackingAx(new AxPackingCalculateIsPackingAx()
            {
                dataAreaId = dataAreaId,
                inv = inv
            });

            return result.result;
        }

        /// <summary>
        /// Forwards to the CIMB_BatchTransports service operation, with tr passed through
        /// unchanged.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceAndItem[] CALDANO_BatchTransports(string dataAreaId, string tr)
        {
            var result = this.Client.CIMB_BatchTransports(new CIMB_BatchTransports()
            {
                dataAreaId = dataAreaId,
                tr = tr
            });

            return result.result;
        }

        /// <summary>
        /// Forwards to the CIMB_BatchTransportsPicking service operation.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceAndItem[] CALDANO_BatchTransportsPicking(string dataAreaId, string tr)
        {
            var result = this.Client.CIMB_BatchTransportsPicking(new CIMB_BatchTransportsPicking()
            {
                dataAreaId = dataAreaId,
                tr = tr
            });

            return result.result;
        }

        /// <summary>
        /// The three flags are passed alongside the three dates and the invoice range, so the
        /// service receives every date even when its flag is false.
        /// </summary>
        public PRINOVIO2D365_BillReport[] BillReportAXInvoice(string dataAreaId, string accountNum, DateTime dateFrom, DateTime dateTo, DateTime dateAsOf, string invoiceStartNo, string invoiceEndNo, bool filterDate, bool filterInvoice, bool filterAsOf)
        {
            var result = this.Client.BillReportAXInvoice(new BillReportAXInvoice()
            {
                dataAreaId = dataAreaId,
                accountNum = accountNum,
                dateFrom = dateFrom,
                dateTo = dateTo,
                dateAsOf = dateAsOf,
                invoiceStartNo = invoiceStartNo,
                invoiceEndNo = invoiceEndNo,
                filterDate = filterDate,
                filterInvoice = filterInvoice,
                filterAsOf = filterAsOf
            });

            return result.result;
        }

        public PRINOVIO2D365_CustVendExternalItem[] BillReportAXItemId(string dataAreaId, string accountNum)
        {
            var result = this.Client.BillReportAXItemId(new BillReportAXItemId()
            {
                dataAreaId = dataAreaId,
                accountNum = accountNum
            });

            return result.result;
        }

        public PRINOVIO2D365_ItemDetail[] GetItemDetailWH(string dataAreaId, string customerAccount)
        {
            var result = this.Client.GetItemDetailWH(new GetItemDetailWH()
            {
                dataAreaId = dataAreaId,
                customerAccount = customerAccount
            });

            return result.result;
        }

        public string Get_bpcBranchNo(string dataAreaId, string accountNum)
        {
            var result = this.Client.Get_BPC_BranchNo(new Get_BPC_BranchNo() { dataAreaId = dataAreaId, accountNum = accountNum });

            return result.result;
        }

        public int Get_bpcHeadOffice(string dataAreaId, string accountNum)
        {
            var result = this.Client.Get_BPC_HeadOffice(new Get_BPC_HeadOffice() { dataAreaId = dataAreaId, accountNum = accountNum });

            return result.result;
        }

        public string Get_bpcTaxVatId(string dataAreaId, string accountNum)
        {
            var result = this.Client.Get_BPC_Tax_VATid(new Get_BPC_Tax_VATid() { dataAreaId = dataAreaId, accountNum = accountNum });

            return result.result;
        }

    }
}
