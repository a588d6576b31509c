/*
 * Declares production journal, invoice, customer, sales line, BOM and released product queries,
 * plus a few updates and creations. Several members return a Newtonsoft JArray rather than typed
 * models, so callers read fields by name from JSON tokens.
 */
using D365.Soap.PRINOVIO2D365ServiceGroup;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace D365Library.Managers
{
    public interface IPrinovioWebServiceManager
    {
        PRINOVIO2D365_ProdJournal[] GetProdJournals(string dataAreaId, string customerCode, string jobOrderNo);

        /// <summary>
        /// dateCreateStart and dateCreateEnd are nullable and default to null, so callers may pass
        /// only the required date range.
        /// </summary>
        JArray GetInvoices(string dataAreaId, DateTime dateStart, DateTime dateEnd, DateTime? dateCreateStart = null, DateTime? dateCreateEnd = null);

        string GetCompanyInfo(string dataAreaId);

        string GetCustomerInfo(string dataAreaId, string customerCode);

        List<PRINOVIO2D365_SalesLineAmount> GetSalesLineAmount(string dataAreaId, string salesId);

        List<PRINOVIO2D365_ProdTable> GetCustomerJobs(string dataAreaId, string customerCode);

        List<PRINOVIO2D365_ItemConsump> GetItemConsumps(string dataAreaId, string customerCode, string itemId);

        JArray GetInvoiceTrans(string dataAreaId, string invoiceId);

        JArray GetOrgContactPerson(string dataAreaId, long orgPartyId);

        bool UpdateSaleOrderCustomerInfo(string dataAreaId, string salesId, string customerCode);

        void UpdateSalesLineAmount(string dataAreaId, string inventTransId, decimal inventConsump, decimal price, decimal amount);

        decimal GetSalesLineQty(string dataAreaId, string salesId, string itemId);

        string GetInventDimIdApp(string dataAreaId, string itemId);

        void CreateSalesLine(string dataAreaId, string salesId, PRINOVIO2D365_AxdEntity_SalesLine[] lines);


        /// <summary>
        /// GetBomWithPrice and GetBomCoWithPrice have identical signatures, and excludeNoPrice
        /// defaults to false for both.
        /// </summary>
        JArray GetBomWithPrice(string dataAreaId, string itemId, string customerCode, bool excludeNoPrice = false);

        JArray GetBomCoWithPrice(string dataAreaId, string itemId, string customerCode, bool excludeNoPrice = false);

        JArray GetFormular(string dataAreaId, string itemId, string customerCode);

        List<D365.Models.CustomerCompanyResponse> GetCustomerCompanyResponses(string dataAreaId, string customerCode);

        bool CancelProductionOrder(string dataAreaId, string jobOrderNo);

        string PostConfirmation(string dataAreaId, string salesId);

        /// <summary>
        /// Both parameters default to null, so GetReleasedProducts() compiles with no arguments.
        /// GetProdId likewise.
        /// </summary>
        List<Models.InvenItemReleaseProduct> GetReleasedProducts(string dataAreaId = null, string itemNumber = null);

        List<Models.GetCreditMax> GetCreditMax(string dataAreaId, string custId);

        List<Models.GetProdId> GetProdId(string dataAreaId = null);

        string CreateCustomerPaymentJournal(string dataAreaId, Vallemex_svcls_CustPayment[] custPayments);

        /// <summary>
        /// numberId comes before dataAreaId here and in CreateAddressCustomerService, the reverse
        /// of the rest of this interface.
        /// </summary>
        string GetARBillFromInvoiceId(string numberId, string dataAreaId);

        string CreateAddressCustomerService(string numberId, string dataAreaId, Vallemex_SVclsDirPartyAddressView[] dirPartyAddressViews);
    }
}
