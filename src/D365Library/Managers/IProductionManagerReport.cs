/*
 * Declares four synchronous production journal creators with the same shape: dataAreaId, an array
 * of journal headers, an array of lines whose type depends on the call, and an isPost flag
 * defaulting to NoYes.Yes, each returning a string.
 */
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Managers
{
    public interface IProductionManagerReport
    {
        string CreateReportAsFinish(string dataAreaId, Vallemex_SVcls_ProdJournalTable[] prodJournalTable, Vallemex_SVcls_ProdJournalProd[] prodJournalProd, NoYes isPost = NoYes.Yes);
        /// <summary>
        /// Only this call carries an approver name, which defaults to an empty string when omitted.
        /// </summary>
        string CreatePickingList(string dataAreaId, Vallemex_SVcls_ProdJournalTable[] prodJournalTable, Vallemex_SVcls_ProdJournalBom[] prodJournalBom, NoYes isPost = NoYes.Yes, string _userApprove = "");
        /// <summary>
        /// Takes the same route line type as CreateJobCard below.
        /// </summary>
        string CreateRouteCard(string dataAreaId, Vallemex_SVcls_ProdJournalTable[] prodJournalTable, PRINOVIO2D365_ProdJournalRoute[] prodJournalRoute, NoYes isPost = NoYes.Yes);
        string CreateJobCard(string dataAreaId, Vallemex_SVcls_ProdJournalTable[] prodJournalTable, PRINOVIO2D365_ProdJournalRoute[] prodJournalRoute, NoYes isPost = NoYes.Yes);
    }
}
