/*
 * Declares synchronous purchase order calls: creating orders with lines, adding or updating lines,
 * posting confirmations and receipts, deriving orders from a sales order, and updating production
 * and customer records. Nearly all return a string; CreatePurchLine returns nothing and
 * UpdateCustomer returns an ApiResponse.
 */
using D365Library.Models;
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Managers
{
    public interface IPurchOrderServiceManager
    {
        string CreatePurchOrder(string dataAreaId, PRINOVIO2D365_PurchTable[] listPurchTable, PRINOVIO2D365_PurchLine[] listPurchLine);
        void CreatePurchLine(string dataAreaId, string purchId, PRINOVIO2D365_PurchLine[] listPurchLine);
        string PostPurchReceipt(string dataAreaId, string purchId, string productReceiptNumber);
        string PostPurchConfirm(string dataAreaId, string purchId);
        string CreatePurchOrderbySalesOrder(string dataAreaId, string salesId, string vendAccount);
        string GetPOSOInterComBySalesOrder(string dataAreaId, string salesId);
        string UpdatePurchOrder(string dataAreaId, PRINOVIO2D365_PurchTable[] listPurchTable);
        string UpdatePurchLine(string dataAreaId, string purchId, PRINOVIO2D365_PurchLine[] listPurchLine);
        string UpdatePurchLine_AllDefaultDimension(string dataAreaId, string purchId, PRINOVIO2D365_PurchLine[] listPurchLine);
        string UpdateVerifyProduction(string dataAreaId, Vallemex_SVcls_ProdTable[] productionList);
        /// <summary>
        /// Unlike PostPurchReceipt, this posting call also takes a packing id, a document date and
        /// a line array.
        /// </summary>
        string PostPurchReceiptNow(string dataAreaId, string purchId, string packId, DateTime documentDate, PRINOVIO2D365_PurchLine[] listPurchLine);
        /// <summary>
        /// Here the customer account comes before dataAreaId, and the result is a typed ApiResponse
        /// rather than a string.
        /// </summary>
        ApiResponse<D365ServiceOperationData> UpdateCustomer(string custAccount, string dataAreaId, Vallemex_SVcls_CustTable[] listCustTable);
    }
}
