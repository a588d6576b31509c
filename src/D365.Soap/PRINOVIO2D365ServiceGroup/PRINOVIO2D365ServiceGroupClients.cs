/*
 * Typed SOAP clients for three service contracts in the tempuri.org namespace. Each contract is an
 * empty interface whose ServiceContract attribute gives the service name, and each client hands
 * that same name, with a binding and endpoint address from its caller, to the generic
 * SoapServiceClient base. Every other member is a one-line wrapper that passes its request object
 * to the inherited Call, or to CallAsync for the methods ending in Async, and returns the result
 * typed as the matching response class. No wrapper checks, copies or alters its request, and none
 * catches exceptions, so null handling and failures are entirely those of the base methods.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace D365.Soap.PRINOVIO2D365ServiceGroup
{
    /// <summary>
    /// Declares no operations of its own; only the attribute's name and namespace and the
    /// ISoapServiceContract base set it apart, and the client below reaches each operation through
    /// the base class's Call and CallAsync rather than through interface methods.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org", Name = "PRINOVIO2D365Service")]
    public interface PRINOVIO2D365Service : ISoapServiceContract
    {
    }

    public partial class PRINOVIO2D365ServiceClient : SoapServiceClient<PRINOVIO2D365Service>
    {
        /// <summary>
        /// The binding and endpoint address come from the caller and go to the base unchanged; the
        /// string passed with them is identical to the Name in the contract's ServiceContract
        /// attribute, a match kept in all three clients in this file.
        /// </summary>
        public PRINOVIO2D365ServiceClient(Binding binding, EndpointAddress remoteAddress) : base("PRINOVIO2D365Service", binding, remoteAddress)
        {
        }

        /// <summary>
        /// In each client, wrappers are listed in alphabetical order of name with case ignored,
        /// which is why the CIMB_ pair follows CheckRemainingNotHold and the Get_BPC_ trio precedes
        /// GetAdderss. In every wrapper the method name equals the request class name, plus Async
        /// for the asynchronous ones, and the type argument given to Call or CallAsync is that
        /// class name plus Response.
        /// </summary>
        public AssignRoleToUserResponse AssignRoleToUser(AssignRoleToUser request) => Call<AssignRoleToUserResponse>(request);

        /// <summary>
        /// The five AxPackingCalculate wrappers are separate operations with separate request and
        /// response classes, so moving from one variant to another means building a different
        /// request object.
        /// </summary>
        public AxPackingCalculateBatchOrdersResponse AxPackingCalculateBatchOrders(AxPackingCalculateBatchOrders request) => Call<AxPackingCalculateBatchOrdersResponse>(request);

        public AxPackingCalculateIsPackingAxResponse AxPackingCalculateIsPackingAx(AxPackingCalculateIsPackingAx request) => Call<AxPackingCalculateIsPackingAxResponse>(request);

        /// <summary>
        /// Like nearly every wrapper here, this one is synchronous: Call's return value is the
        /// response itself, and the method does not return until Call does.
        /// </summary>
        public AxPackingCalculateNoPriceOrderResponse AxPackingCalculateNoPriceOrder(AxPackingCalculateNoPriceOrder request) => Call<AxPackingCalculateNoPriceOrderResponse>(request);

        public AxPackingCalculatePickingResponse AxPackingCalculatePicking(AxPackingCalculatePicking request) => Call<AxPackingCalculatePickingResponse>(request);

        /// <summary>
        /// The TNC suffix names a distinct operation with its own request and response classes;
        /// this wrapper does not call AxPackingCalculatePicking above.
        /// </summary>
        public AxPackingCalculatePickingTNCResponse AxPackingCalculatePickingTNC(AxPackingCalculatePickingTNC request) => Call<AxPackingCalculatePickingTNCResponse>(request);

        /// <summary>
        /// The six AxQueryBy wrappers each return the response exactly as Call produced it; a null
        /// result from Call would reach the caller unchanged, since no wrapper inspects what comes
        /// back.
        /// </summary>
        public AxQueryByconfirmResponse AxQueryByconfirm(AxQueryByconfirm request) => Call<AxQueryByconfirmResponse>(request);

        public AxQueryByConsignResponse AxQueryByConsign(AxQueryByConsign request) => Call<AxQueryByConsignResponse>(request);

        public AxQueryByInvNoResponse AxQueryByInvNo(AxQueryByInvNo request) => Call<AxQueryByInvNoResponse>(request);

        public AxQueryByMovementResponse AxQueryByMovement(AxQueryByMovement request) => Call<AxQueryByMovementResponse>(request);

        public AxQueryByPackingResponse AxQueryByPacking(AxQueryByPacking request) => Call<AxQueryByPackingResponse>(request);

        public AxQueryByPickingNoResponse AxQueryByPickingNo(AxQueryByPickingNo request) => Call<AxQueryByPickingNoResponse>(request);

        /// <summary>
        /// BatchTransports has sibling wrappers prefixed CIMB_, SCB_ and TNB_ further down; each
        /// one is its own operation and none forwards to this one.
        /// </summary>
        public BatchTransportsResponse BatchTransports(BatchTransports request) => Call<BatchTransportsResponse>(request);

        /// <summary>
        /// Both BillReportAX wrappers hand back the whole response object; nothing is extracted or
        /// converted here, so any report content stays inside the response class for the caller to
        /// read.
        /// </summary>
        public BillReportAXInvoiceResponse BillReportAXInvoice(BillReportAXInvoice request) => Call<BillReportAXInvoiceResponse>(request);

        public BillReportAXItemIdResponse BillReportAXItemId(BillReportAXItemId request) => Call<BillReportAXItemIdResponse>(request);

        /// <summary>
        /// An exception thrown by Call passes straight through, because no wrapper in this client
        /// has a try or catch block.
        /// </summary>
        public CancelPackingSlipResponse CancelPackingSlip(CancelPackingSlip request) => Call<CancelPackingSlipResponse>(request);

        /// <summary>
        /// The first of ten wrappers that use CallAsync: it returns the Task from the base without
        /// awaiting it, so the caller awaits it to get the response. The Async suffix appears only
        /// on the method, not on the request or response class names.
        /// </summary>
        public Task<CancelSalesOrderResponse> CancelSalesOrderAsync(CancelSalesOrder request) => CallAsync<CancelSalesOrderResponse>(request);

        public ChangeUserInfoCompanyResponse ChangeUserInfoCompany(ChangeUserInfoCompany request) => Call<ChangeUserInfoCompanyResponse>(request);

        public CheckCauseNotFoundInAxResponse CheckCauseNotFoundInAx(CheckCauseNotFoundInAx request) => Call<CheckCauseNotFoundInAxResponse>(request);

        /// <summary>
        /// CheckEInvoiceIdPaymMode and its TTEC variant are two operations with two separate pairs
        /// of request and response classes.
        /// </summary>
        public CheckEInvoiceIdPaymModeResponse CheckEInvoiceIdPaymMode(CheckEInvoiceIdPaymMode request) => Call<CheckEInvoiceIdPaymModeResponse>(request);

        public CheckEInvoiceIdPaymModeTTECResponse CheckEInvoiceIdPaymModeTTEC(CheckEInvoiceIdPaymModeTTEC request) => Call<CheckEInvoiceIdPaymModeTTECResponse>(request);

        /// <summary>
        /// The three CheckMoving wrappers, like the other Check wrappers down to
        /// CheckRemainingNotHold, are synchronous and return their responses directly.
        /// </summary>
        public CheckMovingResponse CheckMoving(CheckMoving request) => Call<CheckMovingResponse>(request);

        public CheckMovingCompareMonthResponse CheckMovingCompareMonth(CheckMovingCompareMonth request) => Call<CheckMovingCompareMonthResponse>(request);

        public CheckMovingSummaryResponse CheckMovingSummary(CheckMovingSummary request) => Call<CheckMovingSummaryResponse>(request);

        /// <summary>
        /// CheckPoPicking and CheckPoPickingList are separate operations; the list form makes one
        /// Call with its own request class rather than repeating the single one.
        /// </summary>
        public CheckPoPickingResponse CheckPoPicking(CheckPoPicking request) => Call<CheckPoPickingResponse>(request);

        public CheckPoPickingListResponse CheckPoPickingList(CheckPoPickingList request) => Call<CheckPoPickingListResponse>(request);

        /// <summary>
        /// CheckRemainingNotHold is its own operation and does not call CheckRemaining.
        /// </summary>
        public CheckRemainingResponse CheckRemaining(CheckRemaining request) => Call<CheckRemainingResponse>(request);

        public CheckRemainingNotHoldResponse CheckRemainingNotHold(CheckRemainingNotHold request) => Call<CheckRemainingNotHoldResponse>(request);

        /// <summary>
        /// The two CIMB_ wrappers are distinct operations, the Picking form using its own request
        /// and response classes.
        /// </summary>
        public CIMB_BatchTransportsResponse CIMB_BatchTransports(CIMB_BatchTransports request) => Call<CIMB_BatchTransportsResponse>(request);

        public CIMB_BatchTransportsPickingResponse CIMB_BatchTransportsPicking(CIMB_BatchTransportsPicking request) => Call<CIMB_BatchTransportsPickingResponse>(request);

        /// <summary>
        /// From here to CreateUserInfoService run the Create wrappers; four of them,
        /// CreateCustomerServiceAsync and the three credit-note methods, go through CallAsync, and
        /// every other one is synchronous.
        /// </summary>
        public CreateAddressCustomerServiceResponse CreateAddressCustomerService(CreateAddressCustomerService request) => Call<CreateAddressCustomerServiceResponse>(request);

        public CreateAssetTableResponse CreateAssetTable(CreateAssetTable request) => Call<CreateAssetTableResponse>(request);

        /// <summary>
        /// Statement creation and transaction creation are separate wrappers, each sending its own
        /// request and getting its own response.
        /// </summary>
        public CreateBankStatementResponse CreateBankStatement(CreateBankStatement request) => Call<CreateBankStatementResponse>(request);

        public CreateBankStatementTransactionResponse CreateBankStatementTransaction(CreateBankStatementTransaction request) => Call<CreateBankStatementTransactionResponse>(request);

        public CreateBOMResponse CreateBOM(CreateBOM request) => Call<CreateBOMResponse>(request);

        public CreateCategoryResponse CreateCategory(CreateCategory request) => Call<CreateCategoryResponse>(request);

        /// <summary>
        /// CreateCategoryItem does not call CreateCategory; each sends a single request of its own
        /// class.
        /// </summary>
        public CreateCategoryItemResponse CreateCategoryItem(CreateCategoryItem request) => Call<CreateCategoryItemResponse>(request);

        public CreateContactCustomerResponse CreateContactCustomer(CreateContactCustomer request) => Call<CreateContactCustomerResponse>(request);

        public CreateCustomerPaymentJournalResponse CreateCustomerPaymentJournal(CreateCustomerPaymentJournal request) => Call<CreateCustomerPaymentJournalResponse>(request);

        /// <summary>
        /// Returns a Task like CancelSalesOrderAsync; the synchronous wrappers on either side
        /// return their responses directly, while callers of this one await it.
        /// </summary>
        public Task<CreateCustomerServiceResponse> CreateCustomerServiceAsync(CreateCustomerService request) => CallAsync<CreateCustomerServiceResponse>(request);

        /// <summary>
        /// The three CreateDeliveryNote wrappers, plain and By-suffixed, each send a different
        /// request class and return a different response class.
        /// </summary>
        public CreateDeliveryNoteResponse CreateDeliveryNote(CreateDeliveryNote request) => Call<CreateDeliveryNoteResponse>(request);

        public CreateDeliveryNoteByMovementResponse CreateDeliveryNoteByMovement(CreateDeliveryNoteByMovement request) => Call<CreateDeliveryNoteByMovementResponse>(request);

        public CreateDeliveryNoteByPackingSlipResponse CreateDeliveryNoteByPackingSlip(CreateDeliveryNoteByPackingSlip request) => Call<CreateDeliveryNoteByPackingSlipResponse>(request);

        public CreateDocumentSSOResponse CreateDocumentSSO(CreateDocumentSSO request) => Call<CreateDocumentSSOResponse>(request);

        public CreateExchangeRateResponse CreateExchangeRate(CreateExchangeRate request) => Call<CreateExchangeRateResponse>(request);

        /// <summary>
        /// CreateFullProdLossTime and CreateProdLossTime further down are distinct operations, as
        /// is the AllDigital variant of the latter.
        /// </summary>
        public CreateFullProdLossTimeResponse CreateFullProdLossTime(CreateFullProdLossTime request) => Call<CreateFullProdLossTimeResponse>(request);

        public CreateJobCardResponse CreateJobCard(CreateJobCard request) => Call<CreateJobCardResponse>(request);

        public CreateJobRecalculateResponse CreateJobRecalculate(CreateJobRecalculate request) => Call<CreateJobRecalculateResponse>(request);

        public CreateJournalToWHMResponse CreateJournalToWHM(CreateJournalToWHM request) => Call<CreateJournalToWHMResponse>(request);

        public CreateLedgerTableResponse CreateLedgerTable(CreateLedgerTable request) => Call<CreateLedgerTableResponse>(request);

        /// <summary>
        /// CreateManifest and CreateManifestLine are separate calls; nothing here ties a line to
        /// its manifest, so any link between them can only come from the request objects the caller
        /// builds.
        /// </summary>
        public CreateManifestResponse CreateManifest(CreateManifest request) => Call<CreateManifestResponse>(request);

        public CreateManifestLineResponse CreateManifestLine(CreateManifestLine request) => Call<CreateManifestLineResponse>(request);

        /// <summary>
        /// The four movement-journal wrappers are a journal wrapper and a line wrapper, each with a
        /// WH variant; all four are separate operations with their own classes.
        /// </summary>
        public CreateMovementJournalResponse CreateMovementJournal(CreateMovementJournal request) => Call<CreateMovementJournalResponse>(request);

        public CreateMovementJournalLineResponse CreateMovementJournalLine(CreateMovementJournalLine request) => Call<CreateMovementJournalLineResponse>(request);

        public CreateMovementJournalLineWHResponse CreateMovementJournalLineWH(CreateMovementJournalLineWH request) => Call<CreateMovementJournalLineWHResponse>(request);

        public CreateMovementJournalWHResponse CreateMovementJournalWH(CreateMovementJournalWH request) => Call<CreateMovementJournalWHResponse>(request);

        public CreatePickingListResponse CreatePickingList(CreatePickingList request) => Call<CreatePickingListResponse>(request);

        public CreateProdLossTimeResponse CreateProdLossTime(CreateProdLossTime request) => Call<CreateProdLossTimeResponse>(request);

        public CreateProdLossTimeAllDigitalResponse CreateProdLossTimeAllDigital(CreateProdLossTimeAllDigital request) => Call<CreateProdLossTimeAllDigitalResponse>(request);

        public CreateProductAndReleasedproductResponse CreateProductAndReleasedproduct(CreateProductAndReleasedproduct request) => Call<CreateProductAndReleasedproductResponse>(request);

        /// <summary>
        /// The production-journal line wrappers, plain, AllDigital and ToLong, are three operations
        /// with three pairs of request and response classes.
        /// </summary>
        public CreateProductionJournalResponse CreateProductionJournal(CreateProductionJournal request) => Call<CreateProductionJournalResponse>(request);

        public CreateProductionJournalLineResponse CreateProductionJournalLine(CreateProductionJournalLine request) => Call<CreateProductionJournalLineResponse>(request);

        public CreateProductionJournalLineAllDigitalResponse CreateProductionJournalLineAllDigital(CreateProductionJournalLineAllDigital request) => Call<CreateProductionJournalLineAllDigitalResponse>(request);

        public CreateProductionJournalLineToLongResponse CreateProductionJournalLineToLong(CreateProductionJournalLineToLong request) => Call<CreateProductionJournalLineToLongResponse>(request);

        /// <summary>
        /// CreateProductionOrder and CreateProductionOrderbool are separate operations with
        /// separate request and response classes.
        /// </summary>
        public CreateProductionOrderResponse CreateProductionOrder(CreateProductionOrder request) => Call<CreateProductionOrderResponse>(request);

        public CreateProductionOrderboolResponse CreateProductionOrderbool(CreateProductionOrderbool request) => Call<CreateProductionOrderboolResponse>(request);

        public CreatePurchaseBillingResponse CreatePurchaseBilling(CreatePurchaseBilling request) => Call<CreatePurchaseBillingResponse>(request);

        public CreatePurchaseRequisitionResponse CreatePurchaseRequisition(CreatePurchaseRequisition request) => Call<CreatePurchaseRequisitionResponse>(request);

        /// <summary>
        /// Asynchronous: the first of the two purchase credit-note wrappers, both of which return
        /// Tasks from CallAsync.
        /// </summary>
        public Task<CreatePurchCreditNoteResponse> CreatePurchCreditNoteAsync(CreatePurchCreditNote request) => CallAsync<CreatePurchCreditNoteResponse>(request);

        /// <summary>
        /// The same asynchronous pattern as the wrapper above, with its own request class for the
        /// FromInvoiceId variant.
        /// </summary>
        public Task<CreatePurchCreditNoteFromInvoiceIdResponse> CreatePurchCreditNoteFromInvoiceIdAsync(CreatePurchCreditNoteFromInvoiceId request) => CallAsync<CreatePurchCreditNoteFromInvoiceIdResponse>(request);

        public CreatePurchLineResponse CreatePurchLine(CreatePurchLine request) => Call<CreatePurchLineResponse>(request);

        /// <summary>
        /// CreatePurchOrderbySalesOrder, just below, is a distinct operation with its own classes
        /// and is not built on this wrapper.
        /// </summary>
        public CreatePurchOrderResponse CreatePurchOrder(CreatePurchOrder request) => Call<CreatePurchOrderResponse>(request);

        public CreatePurchOrderbySalesOrderResponse CreatePurchOrderbySalesOrder(CreatePurchOrderbySalesOrder request) => Call<CreatePurchOrderbySalesOrderResponse>(request);

        public CreateReportAsFinishResponse CreateReportAsFinish(CreateReportAsFinish request) => Call<CreateReportAsFinishResponse>(request);

        public CreateRouteCardResponse CreateRouteCard(CreateRouteCard request) => Call<CreateRouteCardResponse>(request);

        /// <summary>
        /// The sales counterpart of the credit-note-from-invoice wrappers is asynchronous too; with
        /// the two purchase credit-note wrappers it makes three Task-returning Create calls besides
        /// CreateCustomerServiceAsync.
        /// </summary>
        public Task<CreateSalesCreditNoteFromInvoiceIdResponse> CreateSalesCreditNoteFromInvoiceIdAsync(CreateSalesCreditNoteFromInvoiceId request) => CallAsync<CreateSalesCreditNoteFromInvoiceIdResponse>(request);

        public CreateSalesLineResponse CreateSalesLine(CreateSalesLine request) => Call<CreateSalesLineResponse>(request);

        /// <summary>
        /// A separate operation from CreateSalesLine above, with its own request and response
        /// classes; neither calls the other.
        /// </summary>
        public CreateSalesLine_VallemexResponse CreateSalesLine_Vallemex(CreateSalesLine_Vallemex request) => Call<CreateSalesLine_VallemexResponse>(request);

        public CreateSalesOrderResponse CreateSalesOrder(CreateSalesOrder request) => Call<CreateSalesOrderResponse>(request);

        public CreateUserInfoServiceResponse CreateUserInfoService(CreateUserInfoService request) => Call<CreateUserInfoServiceResponse>(request);

        public CustCreditAvailableResponse CustCreditAvailable(CustCreditAvailable request) => Call<CustCreditAvailableResponse>(request);

        /// <summary>
        /// The Delete wrappers return their responses directly and add no result of their own, so
        /// any outcome reaches the caller through the response or through an exception from Call.
        /// </summary>
        public DeleteBankStatementTransactionResponse DeleteBankStatementTransaction(DeleteBankStatementTransaction request) => Call<DeleteBankStatementTransactionResponse>(request);

        public DeleteNumberSequenceListResponse DeleteNumberSequenceList(DeleteNumberSequenceList request) => Call<DeleteNumberSequenceListResponse>(request);

        public DeleteSalesOrderResponse DeleteSalesOrder(DeleteSalesOrder request) => Call<DeleteSalesOrderResponse>(request);

        public DeleteSerFromProdBomResponse DeleteSerFromProdBom(DeleteSerFromProdBom request) => Call<DeleteSerFromProdBomResponse>(request);

        public DoesJournalExistResponse DoesJournalExist(DoesJournalExist request) => Call<DoesJournalExistResponse>(request);

        /// <summary>
        /// The five Generate wrappers are synchronous and return only what Call returns.
        /// </summary>
        public GenerateAnyIdResponse GenerateAnyId(GenerateAnyId request) => Call<GenerateAnyIdResponse>(request);

        public GenerateAnyIdAppResponse GenerateAnyIdApp(GenerateAnyIdApp request) => Call<GenerateAnyIdAppResponse>(request);

        public GenerateBatchMovementResponse GenerateBatchMovement(GenerateBatchMovement request) => Call<GenerateBatchMovementResponse>(request);

        public GenerateJournalIdResponse GenerateJournalId(GenerateJournalId request) => Call<GenerateJournalIdResponse>(request);

        public GenerateSummaryToSWSLResponse GenerateSummaryToSWSL(GenerateSummaryToSWSL request) => Call<GenerateSummaryToSWSLResponse>(request);

        /// <summary>
        /// The three Get_BPC_ wrappers open the long Get block, which runs to GetWrkCtrType; five
        /// Get wrappers there are asynchronous and the rest synchronous.
        /// </summary>
        public Get_BPC_BranchNoResponse Get_BPC_BranchNo(Get_BPC_BranchNo request) => Call<Get_BPC_BranchNoResponse>(request);

        public Get_BPC_HeadOfficeResponse Get_BPC_HeadOffice(Get_BPC_HeadOffice request) => Call<Get_BPC_HeadOfficeResponse>(request);

        public Get_BPC_Tax_VATidResponse Get_BPC_Tax_VATid(Get_BPC_Tax_VATid request) => Call<Get_BPC_Tax_VATidResponse>(request);

        public GetAdderssResponse GetAdderss(GetAdderss request) => Call<GetAdderssResponse>(request);

        /// <summary>
        /// GetAIFExceptionApp and GetAIFExceptionMsgApp are separate operations with separate
        /// classes.
        /// </summary>
        public GetAIFExceptionAppResponse GetAIFExceptionApp(GetAIFExceptionApp request) => Call<GetAIFExceptionAppResponse>(request);

        public GetAIFExceptionMsgAppResponse GetAIFExceptionMsgApp(GetAIFExceptionMsgApp request) => Call<GetAIFExceptionMsgAppResponse>(request);

        /// <summary>
        /// The App, WH, TNC, TNB, TOne and Digital suffixes throughout the Get block always mark
        /// separate operations; no suffixed wrapper calls its unsuffixed sibling.
        /// </summary>
        public GetAllUnitItemResponse GetAllUnitItem(GetAllUnitItem request) => Call<GetAllUnitItemResponse>(request);

        public GetAllUnitItemWHResponse GetAllUnitItemWH(GetAllUnitItemWH request) => Call<GetAllUnitItemWHResponse>(request);

        /// <summary>
        /// GetAPBillingReport and GetARBillFromInvoiceId return their whole responses; any report
        /// data stays inside those objects.
        /// </summary>
        public GetAPBillingReportResponse GetAPBillingReport(GetAPBillingReport request) => Call<GetAPBillingReportResponse>(request);

        public GetARBillFromInvoiceIdResponse GetARBillFromInvoiceId(GetARBillFromInvoiceId request) => Call<GetARBillFromInvoiceIdResponse>(request);

        public GetAssetTableResponse GetAssetTable(GetAssetTable request) => Call<GetAssetTableResponse>(request);

        public GetBankStatementResponse GetBankStatement(GetBankStatement request) => Call<GetBankStatementResponse>(request);

        /// <summary>
        /// The four GetBomLine wrappers below are separate operations; WithPrice does not combine
        /// GetBomLine with another call here, it sends its own request class.
        /// </summary>
        public GetBomResponse GetBom(GetBom request) => Call<GetBomResponse>(request);

        public GetBomIdResponse GetBomId(GetBomId request) => Call<GetBomIdResponse>(request);

        public GetBomLineResponse GetBomLine(GetBomLine request) => Call<GetBomLineResponse>(request);

        public GetBomLineTOneResponse GetBomLineTOne(GetBomLineTOne request) => Call<GetBomLineTOneResponse>(request);

        public GetBomLineWHResponse GetBomLineWH(GetBomLineWH request) => Call<GetBomLineWHResponse>(request);

        public GetBomLineWithPriceResponse GetBomLineWithPrice(GetBomLineWithPrice request) => Call<GetBomLineWithPriceResponse>(request);

        /// <summary>
        /// The four GetCategory wrappers each make one Call with their own request class.
        /// </summary>
        public GetCategoryResponse GetCategory(GetCategory request) => Call<GetCategoryResponse>(request);

        public GetCategoryHierarchyResponse GetCategoryHierarchy(GetCategoryHierarchy request) => Call<GetCategoryHierarchyResponse>(request);

        public GetCategoryWorkCenterResponse GetCategoryWorkCenter(GetCategoryWorkCenter request) => Call<GetCategoryWorkCenterResponse>(request);

        public GetCategoryWorkCenterGroupResponse GetCategoryWorkCenterGroup(GetCategoryWorkCenterGroup request) => Call<GetCategoryWorkCenterGroupResponse>(request);

        public GetCompanyResponse GetCompany(GetCompany request) => Call<GetCompanyResponse>(request);

        public GetCompanyInfoResponse GetCompanyInfo(GetCompanyInfo request) => Call<GetCompanyInfoResponse>(request);

        public GetConsignAxDataOffsetResponse GetConsignAxDataOffset(GetConsignAxDataOffset request) => Call<GetConsignAxDataOffsetResponse>(request);

        public GetContactCustomerResponse GetContactCustomer(GetContactCustomer request) => Call<GetContactCustomerResponse>(request);

        public GetCustomerBranchsDetailResponse GetCustomerBranchsDetail(GetCustomerBranchsDetail request) => Call<GetCustomerBranchsDetailResponse>(request);

        /// <summary>
        /// Asynchronous: this and GetCustomerByCustomerNameAsync, the next wrapper, both return
        /// Tasks, while GetCustomerBranchsDetail, GetCustomerInfo and GetCustomerJobs around them
        /// are synchronous.
        /// </summary>
        public Task<GetCustomerByCustomerCodeResponse> GetCustomerByCustomerCodeAsync(GetCustomerByCustomerCode request) => CallAsync<GetCustomerByCustomerCodeResponse>(request);

        /// <summary>
        /// The same Task-returning pattern, with its own request and response classes.
        /// </summary>
        public Task<GetCustomerByCustomerNameResponse> GetCustomerByCustomerNameAsync(GetCustomerByCustomerName request) => CallAsync<GetCustomerByCustomerNameResponse>(request);

        public GetCustomerInfoResponse GetCustomerInfo(GetCustomerInfo request) => Call<GetCustomerInfoResponse>(request);

        public GetCustomerJobsResponse GetCustomerJobs(GetCustomerJobs request) => Call<GetCustomerJobsResponse>(request);

        /// <summary>
        /// The three GetDeliveryNote wrappers each send their own request class;
        /// GetOrCreateDeliveryNoteAddress further down is a fourth, separate operation.
        /// </summary>
        public GetDeliveryNoteResponse GetDeliveryNote(GetDeliveryNote request) => Call<GetDeliveryNoteResponse>(request);

        public GetDeliveryNoteAddressResponse GetDeliveryNoteAddress(GetDeliveryNoteAddress request) => Call<GetDeliveryNoteAddressResponse>(request);

        public GetDeliveryNoteListResponse GetDeliveryNoteList(GetDeliveryNoteList request) => Call<GetDeliveryNoteListResponse>(request);

        public GetDepartmentResponse GetDepartment(GetDepartment request) => Call<GetDepartmentResponse>(request);

        public GetDigitalProdRouteResponse GetDigitalProdRoute(GetDigitalProdRoute request) => Call<GetDigitalProdRouteResponse>(request);

        public GetDimensionOfItemInSaleLineResponse GetDimensionOfItemInSaleLine(GetDimensionOfItemInSaleLine request) => Call<GetDimensionOfItemInSaleLineResponse>(request);

        public GetDimensionOfItemInSaleLineAppResponse GetDimensionOfItemInSaleLineApp(GetDimensionOfItemInSaleLineApp request) => Call<GetDimensionOfItemInSaleLineAppResponse>(request);

        public GetExistProductionJournalResponse GetExistProductionJournal(GetExistProductionJournal request) => Call<GetExistProductionJournalResponse>(request);

        public GetExternalItemIdResponse GetExternalItemId(GetExternalItemId request) => Call<GetExternalItemIdResponse>(request);

        public GetExternalItemIdTNBResponse GetExternalItemIdTNB(GetExternalItemIdTNB request) => Call<GetExternalItemIdTNBResponse>(request);

        public GetFileSSOResponse GetFileSSO(GetFileSSO request) => Call<GetFileSSOResponse>(request);

        public GetHouseJournalResponse GetHouseJournal(GetHouseJournal request) => Call<GetHouseJournalResponse>(request);

        public GetImageItemByteResponse GetImageItemByte(GetImageItemByte request) => Call<GetImageItemByteResponse>(request);

        /// <summary>
        /// The four GetInventDimId wrappers, plain, App, FromSiteWareLocation and its WH form, are
        /// separate operations.
        /// </summary>
        public GetInventDimIdResponse GetInventDimId(GetInventDimId request) => Call<GetInventDimIdResponse>(request);

        public GetInventDimIdAppResponse GetInventDimIdApp(GetInventDimIdApp request) => Call<GetInventDimIdAppResponse>(request);

        public GetInventDimIdFromSiteWareLocationResponse GetInventDimIdFromSiteWareLocation(GetInventDimIdFromSiteWareLocation request) => Call<GetInventDimIdFromSiteWareLocationResponse>(request);

        public GetInventDimIdFromSiteWareLocationWHResponse GetInventDimIdFromSiteWareLocationWH(GetInventDimIdFromSiteWareLocationWH request) => Call<GetInventDimIdFromSiteWareLocationWHResponse>(request);

        public GetInventJournalNameResponse GetInventJournalName(GetInventJournalName request) => Call<GetInventJournalNameResponse>(request);

        public GetInventJournalNameWHResponse GetInventJournalNameWH(GetInventJournalNameWH request) => Call<GetInventJournalNameWHResponse>(request);

        public GetInvoiceAddressResponse GetInvoiceAddress(GetInvoiceAddress request) => Call<GetInvoiceAddressResponse>(request);

        public GetInvoiceAddressExportResponse GetInvoiceAddressExport(GetInvoiceAddressExport request) => Call<GetInvoiceAddressExportResponse>(request);

        public GetInvoiceIdResponse GetInvoiceId(GetInvoiceId request) => Call<GetInvoiceIdResponse>(request);

        public GetInvoiceInfoFromPONoResponse GetInvoiceInfoFromPONo(GetInvoiceInfoFromPONo request) => Call<GetInvoiceInfoFromPONoResponse>(request);

        public GetInvoiceInfoFromPONoTNCResponse GetInvoiceInfoFromPONoTNC(GetInvoiceInfoFromPONoTNC request) => Call<GetInvoiceInfoFromPONoTNCResponse>(request);

        public GetItemConsumpsResponse GetItemConsumps(GetItemConsumps request) => Call<GetItemConsumpsResponse>(request);

        public GetItemDetailResponse GetItemDetail(GetItemDetail request) => Call<GetItemDetailResponse>(request);

        /// <summary>
        /// Asynchronous, unlike GetItemDetail, GetItemDetails and GetItemDetailWH around it; only
        /// the List form returns a Task.
        /// </summary>
        public Task<GetItemDetailListResponse> GetItemDetailListAsync(GetItemDetailList request) => CallAsync<GetItemDetailListResponse>(request);

        public GetItemDetailsResponse GetItemDetails(GetItemDetails request) => Call<GetItemDetailsResponse>(request);

        public GetItemDetailWHResponse GetItemDetailWH(GetItemDetailWH request) => Call<GetItemDetailWHResponse>(request);

        public GetItemForMovementAppResponse GetItemForMovementApp(GetItemForMovementApp request) => Call<GetItemForMovementAppResponse>(request);

        public GetItemForMovementWHResponse GetItemForMovementWH(GetItemForMovementWH request) => Call<GetItemForMovementWHResponse>(request);

        public GetItemOnhandResponse GetItemOnhand(GetItemOnhand request) => Call<GetItemOnhandResponse>(request);

        /// <summary>
        /// GetItems and the three GetItems-prefixed wrappers after it are separate operations with
        /// separate classes.
        /// </summary>
        public GetItemsResponse GetItems(GetItems request) => Call<GetItemsResponse>(request);

        public GetItemsFromInvoiceResponse GetItemsFromInvoice(GetItemsFromInvoice request) => Call<GetItemsFromInvoiceResponse>(request);

        public GetItemsFromPickingListResponse GetItemsFromPickingList(GetItemsFromPickingList request) => Call<GetItemsFromPickingListResponse>(request);

        public GetItemsIdFromBarcodeResponse GetItemsIdFromBarcode(GetItemsIdFromBarcode request) => Call<GetItemsIdFromBarcodeResponse>(request);

        public GetItemUnitResponse GetItemUnit(GetItemUnit request) => Call<GetItemUnitResponse>(request);

        public GetItemUnitWHResponse GetItemUnitWH(GetItemUnitWH request) => Call<GetItemUnitWHResponse>(request);

        /// <summary>
        /// The four GetJournal wrappers each send a single request of their own class; none looks
        /// up a record id before fetching a record.
        /// </summary>
        public GetJournalLineResponse GetJournalLine(GetJournalLine request) => Call<GetJournalLineResponse>(request);

        public GetJournalRecIdResponse GetJournalRecId(GetJournalRecId request) => Call<GetJournalRecIdResponse>(request);

        public GetJournalRecordResponse GetJournalRecord(GetJournalRecord request) => Call<GetJournalRecordResponse>(request);

        public GetJournalRecordDigitalResponse GetJournalRecordDigital(GetJournalRecordDigital request) => Call<GetJournalRecordDigitalResponse>(request);

        /// <summary>
        /// The eight GetList wrappers return their whole response objects; no wrapper pages,
        /// filters or flattens a list.
        /// </summary>
        public GetListCustomerBranchsResponse GetListCustomerBranchs(GetListCustomerBranchs request) => Call<GetListCustomerBranchsResponse>(request);

        public GetListCustomersResponse GetListCustomers(GetListCustomers request) => Call<GetListCustomersResponse>(request);

        public GetListLocationResponse GetListLocation(GetListLocation request) => Call<GetListLocationResponse>(request);

        public GetListLocationWHResponse GetListLocationWH(GetListLocationWH request) => Call<GetListLocationWHResponse>(request);

        public GetListSalesUnitResponse GetListSalesUnit(GetListSalesUnit request) => Call<GetListSalesUnitResponse>(request);

        public GetListVendorsResponse GetListVendors(GetListVendors request) => Call<GetListVendorsResponse>(request);

        public GetListWareHouseResponse GetListWareHouse(GetListWareHouse request) => Call<GetListWareHouseResponse>(request);

        public GetListWareHouseWHResponse GetListWareHouseWH(GetListWareHouseWH request) => Call<GetListWareHouseWHResponse>(request);

        public GetLocationByItemIdResponse GetLocationByItemId(GetLocationByItemId request) => Call<GetLocationByItemIdResponse>(request);

        public GetLossName_THResponse GetLossName_TH(GetLossName_TH request) => Call<GetLossName_THResponse>(request);

        public GetManifestLineResponse GetManifestLine(GetManifestLine request) => Call<GetManifestLineResponse>(request);

        public GetManifestTableResponse GetManifestTable(GetManifestTable request) => Call<GetManifestTableResponse>(request);

        public GetMappingMainAccountResponse GetMappingMainAccount(GetMappingMainAccount request) => Call<GetMappingMainAccountResponse>(request);

        public GetMaxLinenumResponse GetMaxLinenum(GetMaxLinenum request) => Call<GetMaxLinenumResponse>(request);

        public GetNumberFormatResponse GetNumberFormat(GetNumberFormat request) => Call<GetNumberFormatResponse>(request);

        /// <summary>
        /// GetNumberSequence and GetNumberSequenceApp are two operations; the App form has its own
        /// request and response classes.
        /// </summary>
        public GetNumberSequenceResponse GetNumberSequence(GetNumberSequence request) => Call<GetNumberSequenceResponse>(request);

        public GetNumberSequenceAppResponse GetNumberSequenceApp(GetNumberSequenceApp request) => Call<GetNumberSequenceAppResponse>(request);

        public GetNVENTDIMIDCountResponse GetNVENTDIMIDCount(GetNVENTDIMIDCount request) => Call<GetNVENTDIMIDCountResponse>(request);

        /// <summary>
        /// GetOffsetProductionOrder and GetOffsetProductionOrder2 are separate operations with
        /// separate classes.
        /// </summary>
        public GetOffsetProductionOrderResponse GetOffsetProductionOrder(GetOffsetProductionOrder request) => Call<GetOffsetProductionOrderResponse>(request);

        public GetOffsetProductionOrder2Response GetOffsetProductionOrder2(GetOffsetProductionOrder2 request) => Call<GetOffsetProductionOrder2Response>(request);

        /// <summary>
        /// A single operation: the wrapper sends one request and does not call
        /// GetDeliveryNoteAddress first.
        /// </summary>
        public GetOrCreateDeliveryNoteAddressResponse GetOrCreateDeliveryNoteAddress(GetOrCreateDeliveryNoteAddress request) => Call<GetOrCreateDeliveryNoteAddressResponse>(request);

        public GetOrgContactPersonResponse GetOrgContactPerson(GetOrgContactPerson request) => Call<GetOrgContactPersonResponse>(request);

        public GetPOInfoFromDateResponse GetPOInfoFromDate(GetPOInfoFromDate request) => Call<GetPOInfoFromDateResponse>(request);

        public GetPONoResponse GetPONo(GetPONo request) => Call<GetPONoResponse>(request);

        public GetPOSOInterComBySalesOrderResponse GetPOSOInterComBySalesOrder(GetPOSOInterComBySalesOrder request) => Call<GetPOSOInterComBySalesOrderResponse>(request);

        public GetProdBomLineResponse GetProdBomLine(GetProdBomLine request) => Call<GetProdBomLineResponse>(request);

        public GetProdBomLineAppResponse GetProdBomLineApp(GetProdBomLineApp request) => Call<GetProdBomLineAppResponse>(request);

        public GetProdJournalsResponse GetProdJournals(GetProdJournals request) => Call<GetProdJournalsResponse>(request);

        public GetProdLossCauseResponse GetProdLossCause(GetProdLossCause request) => Call<GetProdLossCauseResponse>(request);

        public GetProdLossesResponse GetProdLosses(GetProdLosses request) => Call<GetProdLossesResponse>(request);

        /// <summary>
        /// GetProdRoute, GetPRODROUTEJOB and GetPRODROUTEJOB2 are three separate operations.
        /// </summary>
        public GetProdRouteResponse GetProdRoute(GetProdRoute request) => Call<GetProdRouteResponse>(request);

        public GetPRODROUTEJOBResponse GetPRODROUTEJOB(GetPRODROUTEJOB request) => Call<GetPRODROUTEJOBResponse>(request);

        public GetPRODROUTEJOB2Response GetPRODROUTEJOB2(GetPRODROUTEJOB2 request) => Call<GetPRODROUTEJOB2Response>(request);

        public GetProdTableResponse GetProdTable(GetProdTable request) => Call<GetProdTableResponse>(request);

        public GetProductionJournalNoPostResponse GetProductionJournalNoPost(GetProductionJournalNoPost request) => Call<GetProductionJournalNoPostResponse>(request);

        /// <summary>
        /// The three GetProductionOrderForHybrid wrappers, plain, App and Minor, each send their
        /// own request class.
        /// </summary>
        public GetProductionOrderForHybridResponse GetProductionOrderForHybrid(GetProductionOrderForHybrid request) => Call<GetProductionOrderForHybridResponse>(request);

        public GetProductionOrderForHybridAppResponse GetProductionOrderForHybridApp(GetProductionOrderForHybridApp request) => Call<GetProductionOrderForHybridAppResponse>(request);

        public GetProductionOrderForHybridMinorResponse GetProductionOrderForHybridMinor(GetProductionOrderForHybridMinor request) => Call<GetProductionOrderForHybridMinorResponse>(request);

        public GetProdutionJobResponse GetProdutionJob(GetProdutionJob request) => Call<GetProdutionJobResponse>(request);

        public GetRecIdProdLossDigitalResponse GetRecIdProdLossDigital(GetRecIdProdLossDigital request) => Call<GetRecIdProdLossDigitalResponse>(request);

        public GetRoleUserResponse GetRoleUser(GetRoleUser request) => Call<GetRoleUserResponse>(request);

        public GetRouteCreateByResponse GetRouteCreateBy(GetRouteCreateBy request) => Call<GetRouteCreateByResponse>(request);

        public GetRouteFromProdIdResponse GetRouteFromProdId(GetRouteFromProdId request) => Call<GetRouteFromProdIdResponse>(request);

        public GetRouteIdResponse GetRouteId(GetRouteId request) => Call<GetRouteIdResponse>(request);

        /// <summary>
        /// Asynchronous; GetSaleOrderSMO just after it is synchronous.
        /// </summary>
        public Task<GetSaleDocumentStatusResponse> GetSaleDocumentStatusAsync(GetSaleDocumentStatus request) => CallAsync<GetSaleDocumentStatusResponse>(request);

        public GetSaleOrderSMOResponse GetSaleOrderSMO(GetSaleOrderSMO request) => Call<GetSaleOrderSMOResponse>(request);

        public GetSalesIdAndPackingSlipIdResponse GetSalesIdAndPackingSlipId(GetSalesIdAndPackingSlipId request) => Call<GetSalesIdAndPackingSlipIdResponse>(request);

        public GetSalesLineResponse GetSalesLine(GetSalesLine request) => Call<GetSalesLineResponse>(request);

        public GetSalesLineAmountResponse GetSalesLineAmount(GetSalesLineAmount request) => Call<GetSalesLineAmountResponse>(request);

        public GetSalesLineQtyResponse GetSalesLineQty(GetSalesLineQty request) => Call<GetSalesLineQtyResponse>(request);

        /// <summary>
        /// Asynchronous, while GetSalesOrderStatusList after it is synchronous: the single status
        /// comes back as a Task, the list form directly.
        /// </summary>
        public Task<GetSalesOrderStatusResponse> GetSalesOrderStatusAsync(GetSalesOrderStatus request) => CallAsync<GetSalesOrderStatusResponse>(request);

        public GetSalesOrderStatusListResponse GetSalesOrderStatusList(GetSalesOrderStatusList request) => Call<GetSalesOrderStatusListResponse>(request);

        public GetTempAxDataResponse GetTempAxData(GetTempAxData request) => Call<GetTempAxDataResponse>(request);

        public GetTempAxDataOffsetResponse GetTempAxDataOffset(GetTempAxDataOffset request) => Call<GetTempAxDataOffsetResponse>(request);

        public GetvRemarkResponse GetvRemark(GetvRemark request) => Call<GetvRemarkResponse>(request);

        public GetWorkCenterBreakTimeResponse GetWorkCenterBreakTime(GetWorkCenterBreakTime request) => Call<GetWorkCenterBreakTimeResponse>(request);

        public GetWorkCenterHourPriceResponse GetWorkCenterHourPrice(GetWorkCenterHourPrice request) => Call<GetWorkCenterHourPriceResponse>(request);

        public GetWorkflowHistoryResponse GetWorkflowHistory(GetWorkflowHistory request) => Call<GetWorkflowHistoryResponse>(request);

        /// <summary>
        /// GetWRKCTRID, GetWRKCTRIDDigital and GetWrkCtrType close the Get block; all three are
        /// synchronous.
        /// </summary>
        public GetWRKCTRIDResponse GetWRKCTRID(GetWRKCTRID request) => Call<GetWRKCTRIDResponse>(request);

        public GetWRKCTRIDDigitalResponse GetWRKCTRIDDigital(GetWRKCTRIDDigital request) => Call<GetWRKCTRIDDigitalResponse>(request);

        public GetWrkCtrTypeResponse GetWrkCtrType(GetWrkCtrType request) => Call<GetWrkCtrTypeResponse>(request);

        /// <summary>
        /// The wrappers from IsJobPosted to WorkflowRequestChange are all synchronous; none of them
        /// uses CallAsync.
        /// </summary>
        public IsJobPostedResponse IsJobPosted(IsJobPosted request) => Call<IsJobPostedResponse>(request);

        public ItemConvertedResponse ItemConverted(ItemConverted request) => Call<ItemConvertedResponse>(request);

        public MoveProductionOrderResponse MoveProductionOrder(MoveProductionOrder request) => Call<MoveProductionOrderResponse>(request);

        /// <summary>
        /// Each Post wrapper makes a single Call; since no wrapper calls another, any sequence of
        /// postings is ordered by the caller.
        /// </summary>
        public PostConfirmationResponse PostConfirmation(PostConfirmation request) => Call<PostConfirmationResponse>(request);

        /// <summary>
        /// PostInvoice and PostInvoicebyMultiPacking are separate operations with separate request
        /// and response classes.
        /// </summary>
        public PostInvoiceResponse PostInvoice(PostInvoice request) => Call<PostInvoiceResponse>(request);

        public PostInvoicebyMultiPackingResponse PostInvoicebyMultiPacking(PostInvoicebyMultiPacking request) => Call<PostInvoicebyMultiPackingResponse>(request);

        public PostMovementResponse PostMovement(PostMovement request) => Call<PostMovementResponse>(request);

        public PostPackingSlipResponse PostPackingSlip(PostPackingSlip request) => Call<PostPackingSlipResponse>(request);

        public PostPickinglistResponse PostPickinglist(PostPickinglist request) => Call<PostPickinglistResponse>(request);

        public PostPurchConfirmResponse PostPurchConfirm(PostPurchConfirm request) => Call<PostPurchConfirmResponse>(request);

        /// <summary>
        /// PostPurchReceipt and PostPurchReceiptNow are separate operations; neither calls the
        /// other.
        /// </summary>
        public PostPurchReceiptResponse PostPurchReceipt(PostPurchReceipt request) => Call<PostPurchReceiptResponse>(request);

        public PostPurchReceiptNowResponse PostPurchReceiptNow(PostPurchReceiptNow request) => Call<PostPurchReceiptNowResponse>(request);

        public QtyConvertedResponse QtyConverted(QtyConverted request) => Call<QtyConvertedResponse>(request);

        public QueryByPickingNoResponse QueryByPickingNo(QueryByPickingNo request) => Call<QueryByPickingNoResponse>(request);

        public ReportPickingListResponse ReportPickingList(ReportPickingList request) => Call<ReportPickingListResponse>(request);

        public RunStoredProcedureReturnStrResponse RunStoredProcedureReturnStr(RunStoredProcedureReturnStr request) => Call<RunStoredProcedureReturnStrResponse>(request);

        /// <summary>
        /// The SCB_ and TNB_ transport wrappers join BatchTransports and the CIMB_ pair as separate
        /// operations, each with its own request class.
        /// </summary>
        public SCB_BatchTransportsPickingResponse SCB_BatchTransportsPicking(SCB_BatchTransportsPicking request) => Call<SCB_BatchTransportsPickingResponse>(request);

        public SCB_NoPriceTransportsResponse SCB_NoPriceTransports(SCB_NoPriceTransports request) => Call<SCB_NoPriceTransportsResponse>(request);

        public TNB_BatchTransportsPackingResponse TNB_BatchTransportsPacking(TNB_BatchTransportsPacking request) => Call<TNB_BatchTransportsPackingResponse>(request);

        public TNB_BatchTransportsPickingResponse TNB_BatchTransportsPicking(TNB_BatchTransportsPicking request) => Call<TNB_BatchTransportsPickingResponse>(request);

        /// <summary>
        /// The Update wrappers run from here to UpdateVerifyProduction, all synchronous, each
        /// returning its response object unchanged.
        /// </summary>
        public UpdateAddressCustomerResponse UpdateAddressCustomer(UpdateAddressCustomer request) => Call<UpdateAddressCustomerResponse>(request);

        public UpdateAssetTableResponse UpdateAssetTable(UpdateAssetTable request) => Call<UpdateAssetTableResponse>(request);

        public UpdateBankStatementTransactionResponse UpdateBankStatementTransaction(UpdateBankStatementTransaction request) => Call<UpdateBankStatementTransactionResponse>(request);

        public UpdateCancelProductionOrderResponse UpdateCancelProductionOrder(UpdateCancelProductionOrder request) => Call<UpdateCancelProductionOrderResponse>(request);

        public UpdateCancelSSOResponse UpdateCancelSSO(UpdateCancelSSO request) => Call<UpdateCancelSSOResponse>(request);

        public UpdateCategoryItemResponse UpdateCategoryItem(UpdateCategoryItem request) => Call<UpdateCategoryItemResponse>(request);

        public UpdateContactCustomerResponse UpdateContactCustomer(UpdateContactCustomer request) => Call<UpdateContactCustomerResponse>(request);

        public UpdateCoProductResponse UpdateCoProduct(UpdateCoProduct request) => Call<UpdateCoProductResponse>(request);

        public UpdateCustAccountSalesOrderResponse UpdateCustAccountSalesOrder(UpdateCustAccountSalesOrder request) => Call<UpdateCustAccountSalesOrderResponse>(request);

        public UpdateCustomerResponse UpdateCustomer(UpdateCustomer request) => Call<UpdateCustomerResponse>(request);

        public UpdateDeliveryNoteAddessResponse UpdateDeliveryNoteAddess(UpdateDeliveryNoteAddess request) => Call<UpdateDeliveryNoteAddessResponse>(request);

        public UpdateDeliveryNoteLabelResponse UpdateDeliveryNoteLabel(UpdateDeliveryNoteLabel request) => Call<UpdateDeliveryNoteLabelResponse>(request);

        public UpdateJobIdResponse UpdateJobId(UpdateJobId request) => Call<UpdateJobIdResponse>(request);

        public UpdateManifestLineResponse UpdateManifestLine(UpdateManifestLine request) => Call<UpdateManifestLineResponse>(request);

        public UpdateManifestTableResponse UpdateManifestTable(UpdateManifestTable request) => Call<UpdateManifestTableResponse>(request);

        public UpdateNextRecAppResponse UpdateNextRecApp(UpdateNextRecApp request) => Call<UpdateNextRecAppResponse>(request);

        public UpdateNextRecWHResponse UpdateNextRecWH(UpdateNextRecWH request) => Call<UpdateNextRecWHResponse>(request);

        public UpdatePreviousRecAppResponse UpdatePreviousRecApp(UpdatePreviousRecApp request) => Call<UpdatePreviousRecAppResponse>(request);

        /// <summary>
        /// UpdateProdBom and UpdateProdBomByItem are separate operations with separate classes.
        /// </summary>
        public UpdateProdBomResponse UpdateProdBom(UpdateProdBom request) => Call<UpdateProdBomResponse>(request);

        public UpdateProdBomByItemResponse UpdateProdBomByItem(UpdateProdBomByItem request) => Call<UpdateProdBomByItemResponse>(request);

        public UpdateProdLossTimeResponse UpdateProdLossTime(UpdateProdLossTime request) => Call<UpdateProdLossTimeResponse>(request);

        public UpdateProdLossTimeSJResponse UpdateProdLossTimeSJ(UpdateProdLossTimeSJ request) => Call<UpdateProdLossTimeSJResponse>(request);

        public UpdateProdTableResponse UpdateProdTable(UpdateProdTable request) => Call<UpdateProdTableResponse>(request);

        public UpdateProductionJournalLineResponse UpdateProductionJournalLine(UpdateProductionJournalLine request) => Call<UpdateProductionJournalLineResponse>(request);

        public UpdateProductionJournalLine2Response UpdateProductionJournalLine2(UpdateProductionJournalLine2 request) => Call<UpdateProductionJournalLine2Response>(request);

        /// <summary>
        /// UpdatePurchLine and its _AllDefaultDimension variant are separate operations; the
        /// variant does not call this one.
        /// </summary>
        public UpdatePurchLineResponse UpdatePurchLine(UpdatePurchLine request) => Call<UpdatePurchLineResponse>(request);

        public UpdatePurchLine_AllDefaultDimensionResponse UpdatePurchLine_AllDefaultDimension(UpdatePurchLine_AllDefaultDimension request) => Call<UpdatePurchLine_AllDefaultDimensionResponse>(request);

        public UpdatePurchOrderResponse UpdatePurchOrder(UpdatePurchOrder request) => Call<UpdatePurchOrderResponse>(request);

        public UpdateSaleOrderCustomerInfoResponse UpdateSaleOrderCustomerInfo(UpdateSaleOrderCustomerInfo request) => Call<UpdateSaleOrderCustomerInfoResponse>(request);

        /// <summary>
        /// The four UpdateSalesLine wrappers, plain, _Price, Amount and App, each send their own
        /// request class.
        /// </summary>
        public UpdateSalesLineResponse UpdateSalesLine(UpdateSalesLine request) => Call<UpdateSalesLineResponse>(request);

        public UpdateSalesLine_PriceResponse UpdateSalesLine_Price(UpdateSalesLine_Price request) => Call<UpdateSalesLine_PriceResponse>(request);

        public UpdateSalesLineAmountResponse UpdateSalesLineAmount(UpdateSalesLineAmount request) => Call<UpdateSalesLineAmountResponse>(request);

        public UpdateSalesLineAppResponse UpdateSalesLineApp(UpdateSalesLineApp request) => Call<UpdateSalesLineAppResponse>(request);

        /// <summary>
        /// The four UpdateSalesOrder wrappers, plain, 1SSO, App and WH, are separate operations;
        /// UpdateSalesTableApp after them is another.
        /// </summary>
        public UpdateSalesOrderResponse UpdateSalesOrder(UpdateSalesOrder request) => Call<UpdateSalesOrderResponse>(request);

        public UpdateSalesOrder1SSOResponse UpdateSalesOrder1SSO(UpdateSalesOrder1SSO request) => Call<UpdateSalesOrder1SSOResponse>(request);

        public UpdateSalesOrderAppResponse UpdateSalesOrderApp(UpdateSalesOrderApp request) => Call<UpdateSalesOrderAppResponse>(request);

        public UpdateSalesOrderWHResponse UpdateSalesOrderWH(UpdateSalesOrderWH request) => Call<UpdateSalesOrderWHResponse>(request);

        public UpdateSalesTableAppResponse UpdateSalesTableApp(UpdateSalesTableApp request) => Call<UpdateSalesTableAppResponse>(request);

        public UpdateSettleTransactionResponse UpdateSettleTransaction(UpdateSettleTransaction request) => Call<UpdateSettleTransactionResponse>(request);

        public UpdateStatusDeliveryNoteResponse UpdateStatusDeliveryNote(UpdateStatusDeliveryNote request) => Call<UpdateStatusDeliveryNoteResponse>(request);

        /// <summary>
        /// The nine UpdateStatusProduction wrappers are separate operations, one request class
        /// each; taking a production order through several of them takes one call per step from the
        /// caller.
        /// </summary>
        public UpdateStatusProductionAllResponse UpdateStatusProductionAll(UpdateStatusProductionAll request) => Call<UpdateStatusProductionAllResponse>(request);

        public UpdateStatusProductionEndResponse UpdateStatusProductionEnd(UpdateStatusProductionEnd request) => Call<UpdateStatusProductionEndResponse>(request);

        public UpdateStatusProductionEstimationResponse UpdateStatusProductionEstimation(UpdateStatusProductionEstimation request) => Call<UpdateStatusProductionEstimationResponse>(request);

        public UpdateStatusProductionJobSchedulingResponse UpdateStatusProductionJobScheduling(UpdateStatusProductionJobScheduling request) => Call<UpdateStatusProductionJobSchedulingResponse>(request);

        public UpdateStatusProductionOperationScheduleResponse UpdateStatusProductionOperationSchedule(UpdateStatusProductionOperationSchedule request) => Call<UpdateStatusProductionOperationScheduleResponse>(request);

        public UpdateStatusProductionRAFResponse UpdateStatusProductionRAF(UpdateStatusProductionRAF request) => Call<UpdateStatusProductionRAFResponse>(request);

        public UpdateStatusProductionReleaseResponse UpdateStatusProductionRelease(UpdateStatusProductionRelease request) => Call<UpdateStatusProductionReleaseResponse>(request);

        public UpdateStatusProductionReStatusResponse UpdateStatusProductionReStatus(UpdateStatusProductionReStatus request) => Call<UpdateStatusProductionReStatusResponse>(request);

        public UpdateStatusProductionStartResponse UpdateStatusProductionStart(UpdateStatusProductionStart request) => Call<UpdateStatusProductionStartResponse>(request);

        public UpdateStockDifferenceResponse UpdateStockDifference(UpdateStockDifference request) => Call<UpdateStockDifferenceResponse>(request);

        public UpdateVerifyProductionResponse UpdateVerifyProduction(UpdateVerifyProduction request) => Call<UpdateVerifyProductionResponse>(request);

        /// <summary>
        /// The five Workflow wrappers close this client; Approve and Reject each have a New variant
        /// with its own classes.
        /// </summary>
        public WorkflowApproveResponse WorkflowApprove(WorkflowApprove request) => Call<WorkflowApproveResponse>(request);

        public WorkflowApproveNewResponse WorkflowApproveNew(WorkflowApproveNew request) => Call<WorkflowApproveNewResponse>(request);

        public WorkflowRejectResponse WorkflowReject(WorkflowReject request) => Call<WorkflowRejectResponse>(request);

        public WorkflowRejectNewResponse WorkflowRejectNew(WorkflowRejectNew request) => Call<WorkflowRejectNewResponse>(request);

        public WorkflowRequestChangeResponse WorkflowRequestChange(WorkflowRequestChange request) => Call<WorkflowRequestChangeResponse>(request);
    }

    /// <summary>
    /// The second contract in the same namespace; like the first, it declares no operations, and
    /// its client below uses the same name in its constructor.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org", Name = "Vallemex_clsInventoryService")]
    public interface Vallemex_clsInventoryService : ISoapServiceContract
    {
    }

    public partial class Vallemex_clsInventoryServiceClient : SoapServiceClient<Vallemex_clsInventoryService>
    {
        /// <summary>
        /// The same pattern as the first client's constructor: the caller's binding and address are
        /// passed on with the contract name from the attribute above.
        /// </summary>
        public Vallemex_clsInventoryServiceClient(Binding binding, EndpointAddress remoteAddress) : base("Vallemex_clsInventoryService", binding, remoteAddress)
        {
        }

        /// <summary>
        /// The three wrappers of this client are synchronous and follow the same naming, the
        /// response class being the request class name plus Response.
        /// </summary>
        public CreateJournalBOMResponse CreateJournalBOM(CreateJournalBOM request) => Call<CreateJournalBOMResponse>(request);

        public CreateMovementInventoryResponse CreateMovementInventory(CreateMovementInventory request) => Call<CreateMovementInventoryResponse>(request);

        /// <summary>
        /// The method name keeps the lower-case first letter of its request class, since every
        /// wrapper's name matches its request class exactly.
        /// </summary>
        public findOrCreateInventDimId_DefaultItemResponse findOrCreateInventDimId_DefaultItem(findOrCreateInventDimId_DefaultItem request) => Call<findOrCreateInventDimId_DefaultItemResponse>(request);
    }

    /// <summary>
    /// The third contract, again empty, with its own service name under the same tempuri.org
    /// namespace.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org", Name = "Vallemex_clsServiceEmpeo")]
    public interface Vallemex_clsServiceEmpeo : ISoapServiceContract
    {
    }

    public partial class Vallemex_clsServiceEmpeoClient : SoapServiceClient<Vallemex_clsServiceEmpeo>
    {
        /// <summary>
        /// Passes the caller's binding and address to the base with the name given in the
        /// ServiceContract attribute above.
        /// </summary>
        public Vallemex_clsServiceEmpeoClient(Binding binding, EndpointAddress remoteAddress) : base("Vallemex_clsServiceEmpeo", binding, remoteAddress)
        {
        }

        /// <summary>
        /// The five wrappers here, ending with ImportEmpExpense, are all synchronous pass-throughs
        /// to Call.
        /// </summary>
        public CreateEmployeeResponse CreateEmployee(CreateEmployee request) => Call<CreateEmployeeResponse>(request);

        /// <summary>
        /// DisableUser and EnableUser are separate operations, each with its own request and
        /// response classes.
        /// </summary>
        public DisableUserResponse DisableUser(DisableUser request) => Call<DisableUserResponse>(request);

        public EnableUserResponse EnableUser(EnableUser request) => Call<EnableUserResponse>(request);

        public EndDateEmployeeResponse EndDateEmployee(EndDateEmployee request) => Call<EndDateEmployeeResponse>(request);

        /// <summary>
        /// The last wrapper in the file; like all the others, it neither checks its request nor
        /// catches what Call throws.
        /// </summary>
        public ImportEmpExpenseResponse ImportEmpExpense(ImportEmpExpense request) => Call<ImportEmpExpenseResponse>(request);
    }
}
