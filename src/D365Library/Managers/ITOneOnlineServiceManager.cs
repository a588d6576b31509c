/*
 * Declares synchronous reads for bills of materials, items, sales lines and production orders,
 * along with production order creation and moves and machine report listings.
 * CancelSalesOrderAsync is the only awaitable, cancellable member. Most members take dataAreaId
 * first, but CheckResult takes it last. The machine report reads filter by job order, machine or
 * work center id strings and return record arrays, except the print call, which returns a string
 * array.
 */
using System.Threading;
using System.Threading.Tasks;
using D365Library.Models;
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Managers
{
    public interface ITOneOnlineServiceManager
    {
        string GetInventDimId(string dataAreaId, string itemId);
        string CheckCauseNotFoundInAx(string dataAreaId, string jobNo);
        /// <summary>
        /// cancellationToken defaults to none, so callers may leave it out.
        /// </summary>
        Task<SalesStatus> CancelSalesOrderAsync(string dataAreaId, string salesId, CancellationToken cancellationToken = default);
        string GetRouteCreateBy(string dataAreaId, string productCode);
        PRINOVIO2D365_BOM[] GetBomLine(string dataAreaId, string bomId);
        string GetDimensionOfItemInSaleLine(string dataAreaId, string itemId, string salesId);
        PRINOVIO2D365_BOM[] GetProdBomLine(string dataAreaId, string prodId);
        PRINOVIO2D365_InventTable GetItemDetail(string dataAreaId, string itemId);
        bool DeleteSerFromProdBom(string dataAreaId, string prodId);
        bool DeleteNumberSequenceList(string dataAreaId, string numberSequence);
        PRINOVIO2D365_SalesTable[] GetSSONotConfirm(string dataAreaId, string theDate);
        PRINOVIO2D365_BOM[] GetBomLineWithPrice(string dataAreaId, string bomId, string customerCode);
        PRINOVIO2D365_ProdTable[] GetProductionOrderForHybridMinor(string dataAreaId, string salesId);
        PRINOVIO2D365_ProdTable[] GetProductionOrderForHybrid(string dataAreaId, string salesId);
        /// <summary>
        /// The two creators order their arguments differently. This one takes prodId after joName
        /// and bomId before routeId, while CreateProductionOrderbool takes prodId second and
        /// routeId before bomId, so positional calls must be checked against each signature.
        /// </summary>
        string CreateProductionOrder(string dataAreaId, string itemId, double qty, string salesId, string joName, string prodId, string bomId, string routeId);
        /// <summary>
        /// Adds an iseDoc flag and returns a bool instead of a string.
        /// </summary>
        bool CreateProductionOrderbool(string dataAreaId, string prodId, string itemId, double qty, string salesId, string joName, string routeId, string bomId, bool iseDoc);
        /// <summary>
        /// Quantity is a double here, as it is in both order creators.
        /// </summary>
        void UpdateSalesLine(string dataAreaId, string saleLineSalesId, string saleLineItemId, double salesQty);
        void MoveProductionOrder(string dataAreaId, string prodId, string newSalesOrder);
         string[] ReportMachines_MACPrint(string dataAreaId, string jobOrder, string mach);
        PRINOVIO2D365_ProdJournalRoute[] ReportMachines_getListProd(string dataAreaId, string jobOrder, string mach);
        PRINOVIO2D365_ProdJournalRoute[] ReportMachines_getCountListProd(string dataAreaId, string jobOrder, string mach);
        PRINOVIO2D365_ProdJournalRoute[] ReportMachines_getProdNone(string dataAreaId, string mach, string mPrint);
        PRINOVIO2D365_ProdJournalRoute[] ReportMachines_getProdAfter(string dataAreaId, string jobOrder, string mach);
        PRINOVIO2D365_ProdJournalRoute[] ReportMachines_getProdAfterNot(string dataAreaId, string afterMach, string aPrint);
        PRINOVIO2D365_AfterPrintType[] ReportMachines_listProdAfterCutX(string dataAreaId, string jobOrder, string wrkctrId);
        PRINOVIO2D365_ProdJournalRoute[] GenReport_listProd(string dataAreaId, string jobOrder);
        PRINOVIO2D365_ProdJournalRoute[] GenReport_listProdX(string dataAreaId, string jobOrder);
        /// <summary>
        /// dataAreaId is the last argument here, after the sales and item ids.
        /// </summary>
        string CheckResult(string salesId, string itemId, string dataAreaId);
    }
}
