/*
 * Declares the combined contract for D365 operations. It inherits eight narrower manager
 * interfaces and adds its own members for bank statements, users and roles, product categories,
 * assets, purchasing, delivery notes, manifests, customers, production status and workflow. Most
 * members take a dataAreaId string, but not all of them, and not always as the first argument.
 * Because these are adjacent same-typed strings, a swapped call still compiles. Most members
 * return a string, and seven return Task and must be awaited. Callers that bind through this
 * interface get the default argument values declared here, so editing a default changes what every
 * such caller sends.
 */
using Newtonsoft.Json.Linq;
using D365.Models;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using D365Library.Models;

namespace D365Library.Managers
{
    /// <summary>
    /// A class implementing this interface must also implement every member of the eight inherited
    /// interfaces. Code that needs only one area can depend on the narrower interface instead.
    /// </summary>
    public interface IPrinovio2D365ServiceManager : IPrinovioWebServiceManager, ITOneOnlineServiceManager, IWarehourseMgrServiceManager, ITOneAppServiceManager, IFormulaCobyManager, ISwslConnectServiceManager, IPurchOrderServiceManager, IToolsManager
    {
        string UpdateBankStatementTransaction(string dataAreaId,Vallemex_svcls_BankStmtISOReportEntry data);
        string DeleteBankStatementTransaction(string dataAreaId, long recId);
        string CreateUserInfoService(string dataAreaId, Vallemex_clsListEmpeo[] data);
        /// <summary>
        /// Unlike the neighbouring bank statement members, this one takes no dataAreaId and
        /// receives only the statement object.
        /// </summary>
        string CreateBankStatementTransaction(Vallemex_svcls_BankStmtISOAccountStatement data);
        string CreateBankStatement(string dataAreaId, string bankAccountId);
        Vallemex_svcls_BankStmtISOAccountStatement GetBankStatement(string dataAreaId, string bankAccountId);

        /// <summary>
        /// Takes and returns the same Vallemex_SVcls_AssignRoleUser type. GetRoleUser below looks
        /// up by userId alone, with no dataAreaId.
        /// </summary>
        Vallemex_SVcls_AssignRoleUser AssignRoleToUser(Vallemex_SVcls_AssignRoleUser data);

        Vallemex_SVcls_AssignRoleUser GetRoleUser(string userId);

        /// <summary>
        /// CreateCategoryItem and UpdateCategoryItem have identical parameter lists, so only the
        /// method name selects the operation.
        /// </summary>
        string CreateCategoryItem(string dataAreaId, string itemId, long categoryHierarchy, long category);
        string UpdateCategoryItem(string dataAreaId, string itemId, long categoryHierarchy, long category);
        Vallemex_svcls_EcoResCategory CreateCategory(string dataAreaId, long hierarchy, long productCategory, string categoryName);
        /// <summary>
        /// GetCategory takes an int level where CreateCategory takes a long productCategory in the
        /// same position.
        /// </summary>
        Vallemex_svcls_EcoResCategory GetCategory(string dataAreaId, long hierarchy, int level, string categoryName);
        Vallemex_svcls_EcoResCategory GetCategoryHierarchy(string dataAreaId, string hierarchyName);

        string CreateJobRecalculate(Vallemex_svcls_Recalculate recalculate);

        /// <summary>
        /// When user is omitted, an empty string is sent.
        /// </summary>
        string PostMovement(string dataareaId, string journalId, string user = "");
        string GenerateBatchMovement(Vallemex_SVcls_GenerateBatchMovement[] listGenerateBatchMovement);

        Vallemex_SVcls_ImageToByte GetAPBillingReport(string dataAreaId, string billingId);


        string CreatePurchaseBilling(string dataAreaId, Vallemex_svcls_ARBillTable[] listBillTable, Vallemex_svcls_ARBillLine[] listBillLine);

        string CreateAssetTable(string dataAreaId, Vallemex_svcls_AssetTable[] listAssetTable);
        string UpdateAssetTable(string dataAreaId, Vallemex_svcls_AssetTable[] listAssetTable);
        Vallemex_svcls_AssetTable GetAssetTable(string dataAreaId, string assetId);


        string CreatePurchaseRequisition(string dataareaId, Vallemex_svcls_PurchReqTable[] listPurchReqTable, Vallemex_svcls_PurchReqLine[] listPurchReqLine);

        string GenerateSummaryToSWSL(string dataAreaId,Vallemex_SVcls_ProdJournalTable[] prodJournallist);
        string UpdateStockDifference();

        /// <summary>
        /// WorkflowRejectNew and WorkflowApproveNew take only a workflowTaskId. The older
        /// WorkflowApprove and WorkflowReject members further down take dataAreaId, userId, comment
        /// and config instead.
        /// </summary>
        string WorkflowRejectNew(string workflowTaskId);

        string WorkflowApproveNew(string workflowTaskId);
        Vallemex_svclsLocationWHM[] GetLocationByItemId(string dataAreaId, string itemId);

        string CancelPackingSlip(string dataAreaId, string packinglipId);

        string UpdateSettleTransaction(Vallemex_svclsSettleTransaction settleTransaction);
        /// <summary>
        /// _custAccount comes before _dataAreaId here, and also in CreateContactCustomer,
        /// GetContactCustomer and UpdateAddressCustomer. That is the reverse of most members, and
        /// since both are strings a swapped call still compiles.
        /// </summary>
        string UpdateContactCustomer(string _custAccount, string _dataAreaId, D365CustomerContact[] _listContactInfo);

        string CreateContactCustomer(string _custAccount, string _dataAreaId, D365CustomerContact[] _listContactInfo);

        Vallemex_svcls_Result CreateProductAndReleasedproduct(string dataAreaId, Vallemex_svcls_CreateProduct createProduct);

        /// <summary>
        /// isPost defaults to NoYes.No, matching CreateDeliveryNoteByMovement and
        /// CreateDeliveryNoteByPackingSlip but not CreateDeliveryNote.
        /// </summary>
        string CreateLedgerTable(string dataAreaId, Vallemex_svcls_CreateLedgerTable[] List_CreateLedgerList, NoYes isPost = NoYes.No);

        Vallemex_svcls_DeliveryNote GetDeliveryNoteList(string dataAreaId, string deliveynoteId);

        PRINOVIO2D365_VendTable[] GetListVendors(string dataAreaId, string vendorAccount = "");

        /// <summary>
        /// The manifest members take no dataAreaId: GetManifestTable, GetManifestLine,
        /// CreateManifestLine, UpdateManifestTable and UpdateManifestLine. Only CreateManifest
        /// takes one.
        /// </summary>
        Vallemex_svclsManifestTable[] GetManifestTable(string manifestId);
        Vallemex_svclsManifestLine[] GetManifestLine(string manifestId);

        string GetDeliveryNote();

        Vallemex_svclsMappingMainAccount[] GetMappingMainAccount(string dataAreaId, string name, string type);
        Vallemex_svclsDepartments[] GetDepartment(string departmentId);

        Vallemex_SVcls_DirPartyContactInfo[] GetContactCustomer(string _custAccount, string _dataAreaId);

        string GetOrCreateDeliveryNoteAddress(string dataAreaId, Vallemex_svcls_DeliveryAddress[] list_DeliveryAddress);

        string GetWorkflowHistory(string dataAreaId, string correlationId, string elementId);

        DocumentInfo GetDocumentInfo(string dataAreaId, string invoiceId);

        Task<Vallemex_SVcls_CustTable[]> GetCustomerByCustomerNameAsync(string dataAreaId, string customerName);

        Task<Vallemex_SVcls_CustTable[]> GetCustomerByCustomerCodeAsync(string dataAreaId, string customerCode);

        /// <summary>
        /// Through an IPrinovio2D365ServiceManager reference, a call such as GetItems(dataAreaId,
        /// id) binds to this Task-returning overload. C# overload resolution drops applicable
        /// methods declared in base interfaces, so the string[] GetItems in
        /// IWarehourseMgrServiceManager is reached only through that interface type. category
        /// defaults to "Sales"; the other optional strings default to empty.
        /// </summary>
        Task<PRINOVIO2D365_InventTable[]> GetItems(string dataAreaId, string itemId = "", string custAccount = "", string type = "", string category = "Sales");

        List<DocumentInfo> GetDocumentBySalesId(string dataAreaId, string salesId);

        /// <summary>
        /// namefile defaults to "*" when omitted.
        /// </summary>
        Vallemex_SVcls_ImageToByte[] GetFileSSO(string dataAreaId, string salesId, string namefile = "*");

        Vallemex_svcls_DeliveryAddress[] GetDeliveryNoteAddress(string dataAreaId, string custAccount);

        List<ItemInventDim> GetDefaultInventDim(string dataAreaId, string itemId);
        List<GetPickingListProduction> GetPickingListProduction(string dataAreaId, string prodId);


        string CreateManifest(string dataAreaId, Vallemex_svclsManifestTable[] listManifestTable, Vallemex_svclsManifestLine[] listManifestline);

        /// <summary>
        /// quantity is an int here and in CreateDeliveryNoteByPackingSlip, and post defaults to
        /// NoYes.No for both.
        /// </summary>
        string CreateDeliveryNoteByMovement(string dataAreaId, string journalId, int quantity, string unit, NoYes post = NoYes.No);

        string CreateDeliveryNoteByPackingSlip(string dataAreaId, string packingSlipId, int quantity, string unit, NoYes post = NoYes.No);

        string CreateDocumentSSO(string dataAreaId, string salesId, Vallemex_SVcls_ImageToByte file);

        /// <summary>
        /// IsPost defaults to NoYes.Yes, the opposite of CreateDeliveryNoteByMovement,
        /// CreateDeliveryNoteByPackingSlip and CreateLedgerTable. Omitting the argument therefore
        /// sends a different value depending on which method is called.
        /// </summary>
        string CreateDeliveryNote(string dataAreaId, Vallemex_svcls_DeliveryNote[] deliveryNote, Vallemex_svcls_DeliveryNoteItem[] deliveryNoteItem, NoYes IsPost = NoYes.Yes);

        Task<string> CreatePurchCreditNoteAsync(string dataAreaId, string purchIdFrom, string purchIdTo);

        Task<string> CreatePurchCreditNoteFromInvoiceIdAsync(string dataAreaId, string invoiceIdFrom, string purchIdTo);

        Task<string> CreateSalesCreditNoteFromInvoiceIdAsync(string dataAreaId, string invoiceIdFrom, string salesIdTo);

        /// <summary>
        /// Customers, addresses and contacts are passed as three separate lists in one call.
        /// </summary>
        Task<ApiResponse<D365ServiceOperationData>> CreateCustomerAsync(string dataAreaId, List<D365Customer> customers,
            List<D365CustomerAddress> addresses, List<D365CustomerContact> contacts);

        string CreateManifestLine(string manifestId, Vallemex_svclsManifestLine[] listManifestline);

        /// <summary>
        /// Takes no dataAreaId. fromCurrencyCode, name and toCurrencyCode are three adjacent
        /// strings, so named arguments guard against a silent swap.
        /// </summary>
        string CreateExchangeRate(DateTime dateFrom, decimal exchangeRateValue, string fromCurrencyCode, string name, string toCurrencyCode);


        string UpdateManifestTable(Vallemex_svclsManifestTable[] listManifestTable);

        string UpdateManifestLine(Vallemex_svclsManifestLine[] listManifestline);

        string UpdateDeliveryNoteAddess(string dataAreaId, string deliverynoteId, string addressId);

        string UpdateStatusDeliveryNote(string dataAreaId, string deliveynoteId, int status, string description = "");

        string UpdateDeliveryNoteLabel(string dataAreaId, string deliveryNoteId, int quantity, string unit="");

        string UpdateAddressCustomer(string custAccount, string dataAreaId, List<D365CustomerAddress> addresses);

        string UpdateProdBomByItem(string dataAreaId, PRINOVIO2D365_BOMARR bomlist);

        /// <summary>
        /// This member takes the target status as an int. The other UpdateStatusProduction members
        /// take no status argument, so which method is called fixes what is requested.
        /// bomAutoConsump defaults to 0 here and in UpdateStatusProductionStart.
        /// </summary>
        string UpdateStatusProductionAll(string dataAreaId, string prodId, int prodStatus, int bomAutoConsump = 0);

        string UpdateStatusProductionStart(string dataAreaId, string prodId, int bomAutoConsump = 0);

        string UpdateStatusProductionRelease(string dataAreaId, string prodId);

        string UpdateStatusProductionRAF(string dataAreaId, string prodId);

        string UpdateStatusProductionOperationSchedule(string dataAreaId, string prodId);

        string UpdateStatusProductionJobScheduling(string dataAreaId, string prodId);

        string UpdateStatusProductionEstimation(string dataAreaId, string prodId);

        string UpdateStatusProductionEnd(string dataAreaId, string prodId);

        string UpdateStatusProductionReStatus(string dataAreaId, string prodId);


        /// <summary>
        /// WorkflowApprove, WorkflowReject and WorkflowRequestChange share one signature. Named
        /// arguments must use the parameter name commnet exactly as spelled.
        /// </summary>
        string WorkflowApprove(string dataAreaId, string userId, string commnet, string config);

        string WorkflowReject(string dataAreaId, string userId, string commnet, string config);

        string WorkflowRequestChange(string dataAreaId, string userId, string commnet, string config);

        /// <summary>
        /// unit is an int that defaults to 0.
        /// </summary>
        string GetItemOnhand(string dataAreaId, string item, int unit = 0);

        string CreateBOM(string dataAreaId, string inventSite, string itemid, Vallemex_svclsBOM[] bomTmp);
    }
}
