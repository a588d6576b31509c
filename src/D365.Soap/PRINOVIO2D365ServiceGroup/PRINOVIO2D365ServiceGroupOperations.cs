/*
 * Defines the request and response data types for a set of service operations. Each operation has
 * a request class whose public get/set properties hold its inputs, and a class with the same name
 * plus "Response". That class derives from the generic ServiceResponse, fixes its type arguments
 * to a payload type and Infolog, and adds no members of its own. No class here holds logic,
 * validation, constructors or shared state, so callers must set every value themselves. A request
 * and its response are linked only by their names. Payload types range from scalars (string, bool,
 * int, long, decimal) to single records, arrays and generic lists of records.
 */
using System;

namespace D365.Soap.PRINOVIO2D365ServiceGroup
{
    /// <summary>
    /// Request that wraps its whole input in one record rather than separate fields. It has no
    /// company property of its own, so any company value has to travel inside the record. Left
    /// unset, data is null.
    /// </summary>
    public class AssignRoleToUser
    {
        public Vallemex_SVcls_AssignRoleUser data { get; set; }
    }

    /// <summary>
    /// Fixes the payload to the same record type that AssignRoleToUser sends and that
    /// GetRoleUserResponse returns. One object shape can therefore be read, edited and sent back
    /// without any mapping between types.
    /// </summary>
    public class AssignRoleToUserResponse : ServiceResponse<Vallemex_SVcls_AssignRoleUser, Infolog>
    {
    }

    /// <summary>
    /// Request made of two strings, both null until assigned. No property here is checked for null,
    /// empty text or format, so whatever the caller sets is passed on unchanged.
    /// </summary>
    public class AxPackingCalculateBatchOrders
    {
        public string dataAreaId { get; set; }
        public string inv { get; set; }
    }

    /// <summary>
    /// AxPackingCalculateBatchOrders, AxPackingCalculateIsPackingAx,
    /// AxPackingCalculateNoPriceOrder, AxPackingCalculatePicking and AxPackingCalculatePickingTNC
    /// all type their payload as this same PRINOVIO2D365_AxGetInvoiceAndItem array. Code that
    /// consumes one of their results can consume the others.
    /// </summary>
    public class AxPackingCalculateBatchOrdersResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// Has the same two properties as AxPackingCalculateBatchOrders, but it is a separate type. An
    /// instance of one cannot be passed where the other is expected without copying the values
    /// across.
    /// </summary>
    public class AxPackingCalculateIsPackingAx
    {
        public string dataAreaId { get; set; }
        public string inv { get; set; }
    }

    public class AxPackingCalculateIsPackingAxResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// Another dataAreaId/inv request with the same shape as the other AxPackingCalculate requests.
    /// Only the class name tells it apart from them.
    /// </summary>
    public class AxPackingCalculateNoPriceOrder
    {
        public string dataAreaId { get; set; }
        public string inv { get; set; }
    }

    public class AxPackingCalculateNoPriceOrderResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// Same two string inputs as its AxPackingCalculate siblings. Each property starts as null and
    /// must be set explicitly.
    /// </summary>
    public class AxPackingCalculatePicking
    {
        public string dataAreaId { get; set; }
        public string inv { get; set; }
    }

    public class AxPackingCalculatePickingResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// Same shape as AxPackingCalculatePicking, kept as a distinct type with its own response
    /// class.
    /// </summary>
    public class AxPackingCalculatePickingTNC
    {
        public string dataAreaId { get; set; }
        public string inv { get; set; }
    }

    public class AxPackingCalculatePickingTNCResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// Carries an invoice range as two plain strings. Nothing here compares invstart with invEnd,
    /// requires either one to be set, or rejects a start that sorts after the end. The class name
    /// uses a lowercase "c", unlike AxQueryByConsign, and must be written exactly as declared.
    /// </summary>
    public class AxQueryByconfirm
    {
        public string dataAreaId { get; set; }
        public string invEnd { get; set; }
        public string invstart { get; set; }
    }

    /// <summary>
    /// AxQueryByconfirm, AxQueryByConsign, AxQueryByInvNo, AxQueryByMovement and AxQueryByPacking
    /// share this PRINOVIO2D365_AxGetInvoiceNoDetail array payload. The picking-number queries use
    /// a different element type.
    /// </summary>
    public class AxQueryByconfirmResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceNoDetail[], Infolog>
    {
    }

    /// <summary>
    /// Same dataAreaId/invEnd/invstart shape as AxQueryByconfirm and AxQueryByInvNo. The property
    /// names keep their mixed casing: invstart is all lowercase while invEnd is camel-cased.
    /// </summary>
    public class AxQueryByConsign
    {
        public string dataAreaId { get; set; }
        public string invEnd { get; set; }
        public string invstart { get; set; }
    }

    public class AxQueryByConsignResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceNoDetail[], Infolog>
    {
    }

    /// <summary>
    /// A third request with the invoice-range shape. A caller holding one of these range objects
    /// must copy its three values into a new instance to call a sibling operation.
    /// </summary>
    public class AxQueryByInvNo
    {
        public string dataAreaId { get; set; }
        public string invEnd { get; set; }
        public string invstart { get; set; }
    }

    public class AxQueryByInvNoResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceNoDetail[], Infolog>
    {
    }

    /// <summary>
    /// Extends the invoice-range shape with journalName, which like the bounds is a nullable string
    /// with no default.
    /// </summary>
    public class AxQueryByMovement
    {
        public string dataAreaId { get; set; }
        public string invEnd { get; set; }
        public string invstart { get; set; }
        public string journalName { get; set; }
    }

    public class AxQueryByMovementResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceNoDetail[], Infolog>
    {
    }

    /// <summary>
    /// Adds InvoiceAccount to the range inputs. It is the one property here spelt in PascalCase,
    /// and code setting it must use that exact casing.
    /// </summary>
    public class AxQueryByPacking
    {
        public string InvoiceAccount { get; set; }
        public string dataAreaId { get; set; }
        public string invEnd { get; set; }
        public string invstart { get; set; }
    }

    public class AxQueryByPackingResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceNoDetail[], Infolog>
    {
    }

    /// <summary>
    /// The picking range uses the names pickingstart and pickingEnd. checkWarehouseNo is a bool, so
    /// it reads false whenever the caller leaves it unset. QueryByPickingNo carries only the
    /// company and range, without this flag and salesresponsible.
    /// </summary>
    public class AxQueryByPickingNo
    {
        public bool checkWarehouseNo { get; set; }
        public string dataAreaId { get; set; }
        public string pickingEnd { get; set; }
        public string pickingstart { get; set; }
        public string salesresponsible { get; set; }
    }

    /// <summary>
    /// Uses the PRINOVIO2D365_AxGetPicking element type, the same one QueryByPickingNoResponse
    /// uses. Results of the two picking queries can therefore share handling code.
    /// </summary>
    public class AxQueryByPickingNoResponse : ServiceResponse<PRINOVIO2D365_AxGetPicking[], Infolog>
    {
    }

    /// <summary>
    /// The transport reference is a single string, tr. The same dataAreaId/tr shape recurs in the
    /// CIMB_, SCB_ and TNB_ requests and in GetTempAxData and its Offset variants.
    /// </summary>
    public class BatchTransports
    {
        public string dataAreaId { get; set; }
        public string tr { get; set; }
    }

    /// <summary>
    /// Same invoice-and-item array payload as the AxPackingCalculate responses.
    /// </summary>
    public class BatchTransportsResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// Holds three switches next to three kinds of criteria: an as-of date, a date range and an
    /// invoice range. The class itself does not link any flag to any value. All ten properties are
    /// independent, so a flag can be true while its values are still unset.
    /// </summary>
    public class BillReportAXInvoice
    {
        public string accountNum { get; set; }
        public string dataAreaId { get; set; }
        public DateTime dateAsOf { get; set; }
        public DateTime dateFrom { get; set; }
        public DateTime dateTo { get; set; }
        /// <summary>
        /// The bool flags read false when not assigned. The three DateTime fields default to
        /// DateTime.MinValue, not to null, so an unset date cannot be told apart from that minimum
        /// value.
        /// </summary>
        public bool filterAsOf { get; set; }
        public bool filterDate { get; set; }
        public bool filterInvoice { get; set; }
        public string invoiceEndNo { get; set; }
        public string invoiceStartNo { get; set; }
    }

    /// <summary>
    /// The payload is an array of PRINOVIO2D365_BillReport records.
    /// </summary>
    public class BillReportAXInvoiceResponse : ServiceResponse<PRINOVIO2D365_BillReport[], Infolog>
    {
    }

    /// <summary>
    /// Takes only an account and a company. Its response element type,
    /// PRINOVIO2D365_CustVendExternalItem, differs from the BillReport records returned by
    /// BillReportAXInvoice.
    /// </summary>
    public class BillReportAXItemId
    {
        public string accountNum { get; set; }
        public string dataAreaId { get; set; }
    }

    public class BillReportAXItemIdResponse : ServiceResponse<PRINOVIO2D365_CustVendExternalItem[], Infolog>
    {
    }

    /// <summary>
    /// The property is spelt packinglipId and must be used under that exact name. A rename would
    /// break every caller that sets it.
    /// </summary>
    public class CancelPackingSlip
    {
        public string dataAreaId { get; set; }
        public string packinglipId { get; set; }
    }

    public class CancelPackingSlipResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Identifies an order by salesId alone. Its response carries an int, while
    /// DeleteSalesOrderResponse, for the same two inputs, carries a bool.
    /// </summary>
    public class CancelSalesOrder
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
    }

    /// <summary>
    /// The int payload defaults to 0 in any instance where it was never assigned.
    /// </summary>
    public class CancelSalesOrderResponse : ServiceResponse<int, Infolog>
    {
    }

    /// <summary>
    /// Keeps company and dataAreaId as two distinct string properties. Setting one does not fill
    /// the other.
    /// </summary>
    public class ChangeUserInfoCompany
    {
        public string company { get; set; }
        public string dataAreaId { get; set; }
        public string username { get; set; }
    }

    public class ChangeUserInfoCompanyResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// JobNo uses PascalCase while dataAreaId is camel-cased. Both names must be written as
    /// declared.
    /// </summary>
    public class CheckCauseNotFoundInAx
    {
        public string JobNo { get; set; }
        public string dataAreaId { get; set; }
    }

    public class CheckCauseNotFoundInAxResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Takes one invoice id and a company. CheckEInvoiceIdPaymModeTTEC has exactly the same
    /// properties but remains a separate type.
    /// </summary>
    public class CheckEInvoiceIdPaymMode
    {
        public string dataAreaId { get; set; }
        public string invoiceId { get; set; }
    }

    public class CheckEInvoiceIdPaymModeResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same shape as CheckEInvoiceIdPaymMode, with its own string-payload response.
    /// </summary>
    public class CheckEInvoiceIdPaymModeTTEC
    {
        public string dataAreaId { get; set; }
        public string invoiceId { get; set; }
    }

    public class CheckEInvoiceIdPaymModeTTECResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// dtpFrom and dtpTo are value-type DateTime properties. If the caller sets neither, both read
    /// DateTime.MinValue, and nothing here checks that dtpFrom is not later than dtpTo.
    /// </summary>
    public class CheckMoving
    {
        public string customerAccount { get; set; }
        public string dataAreaId { get; set; }
        public DateTime dtpFrom { get; set; }
        public DateTime dtpTo { get; set; }
        public string filterItemNumber { get; set; }
        public string invoicePrefix { get; set; }
    }

    /// <summary>
    /// CheckMoving, CheckMovingCompareMonth and CheckMovingSummary all return arrays of
    /// PRINOVIO2D365_ItemMoving.
    /// </summary>
    public class CheckMovingResponse : ServiceResponse<PRINOVIO2D365_ItemMoving[], Infolog>
    {
    }

    /// <summary>
    /// Has the same inputs as CheckMoving except filterItemNumber, which this variant does not
    /// carry.
    /// </summary>
    public class CheckMovingCompareMonth
    {
        public string customerAccount { get; set; }
        public string dataAreaId { get; set; }
        public DateTime dtpFrom { get; set; }
        public DateTime dtpTo { get; set; }
        public string invoicePrefix { get; set; }
    }

    public class CheckMovingCompareMonthResponse : ServiceResponse<PRINOVIO2D365_ItemMoving[], Infolog>
    {
    }

    /// <summary>
    /// Its properties are identical to CheckMoving's. Only the class name and its response type
    /// distinguish the two.
    /// </summary>
    public class CheckMovingSummary
    {
        public string customerAccount { get; set; }
        public string dataAreaId { get; set; }
        public DateTime dtpFrom { get; set; }
        public DateTime dtpTo { get; set; }
        public string filterItemNumber { get; set; }
        public string invoicePrefix { get; set; }
    }

    public class CheckMovingSummaryResponse : ServiceResponse<PRINOVIO2D365_ItemMoving[], Infolog>
    {
    }

    /// <summary>
    /// For the same company and order inputs, this request's response carries a bool, while
    /// CheckPoPickingList's response carries a string array.
    /// </summary>
    public class CheckPoPicking
    {
        public string dataAreaId { get; set; }
        public string saleOrderId { get; set; }
    }

    /// <summary>
    /// A bool payload reads false when unset, so an unassigned result cannot be told apart from a
    /// real false.
    /// </summary>
    public class CheckPoPickingResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Shares its two properties with CheckPoPicking. Its response type differs, being a string
    /// array.
    /// </summary>
    public class CheckPoPickingList
    {
        public string dataAreaId { get; set; }
        public string saleOrderId { get; set; }
    }

    public class CheckPoPickingListResponse : ServiceResponse<string[], Infolog>
    {
    }

    /// <summary>
    /// Names the inventory by the string inventoryNameAX. CheckRemainingNotHold takes the same pair
    /// of inputs.
    /// </summary>
    public class CheckRemaining
    {
        public string dataAreaId { get; set; }
        public string inventoryNameAX { get; set; }
    }

    /// <summary>
    /// Both CheckRemaining variants return arrays of PRINOVIO2D365_ItemOnHand.
    /// </summary>
    public class CheckRemainingResponse : ServiceResponse<PRINOVIO2D365_ItemOnHand[], Infolog>
    {
    }

    public class CheckRemainingNotHold
    {
        public string dataAreaId { get; set; }
        public string inventoryNameAX { get; set; }
    }

    public class CheckRemainingNotHoldResponse : ServiceResponse<PRINOVIO2D365_ItemOnHand[], Infolog>
    {
    }

    /// <summary>
    /// Another dataAreaId/tr request that shares the invoice-and-item array payload.
    /// </summary>
    public class CIMB_BatchTransports
    {
        public string dataAreaId { get; set; }
        public string tr { get; set; }
    }

    public class CIMB_BatchTransportsResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// Same shape as CIMB_BatchTransports, kept as a separate type.
    /// </summary>
    public class CIMB_BatchTransportsPicking
    {
        public string dataAreaId { get; set; }
        public string tr { get; set; }
    }

    public class CIMB_BatchTransportsPickingResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// Pairs an id string with an array of address view records. Left unset, the array is null
    /// rather than empty, and nothing here checks its length.
    /// </summary>
    public class CreateAddressCustomerService
    {
        public string numberId { get; set; }
        public string dataAreaId { get; set; }
        public Vallemex_SVclsDirPartyAddressView[] dirPartyAddressViews { get; set; }
    }

    public class CreateAddressCustomerServiceResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Sends asset records as an array. GetAssetTableResponse returns a single
    /// Vallemex_svcls_AssetTable, and UpdateAssetTable has this same shape.
    /// </summary>
    public class CreateAssetTable
    {
        public string dataAreaId { get; set; }
        public Vallemex_svcls_AssetTable[] listAssetTable { get; set; }
    }

    public class CreateAssetTableResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Identifies the bank account by a string id. GetBankStatement takes the same two inputs.
    /// </summary>
    public class CreateBankStatement
    {
        public string dataAreaId { get; set; }
        public string bankAccountId { get; set; }
    }

    public class CreateBankStatementResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Carries a single statement record and no company property. GetBankStatementResponse returns
    /// this same record type.
    /// </summary>
    public class CreateBankStatementTransaction
    {
        public Vallemex_svcls_BankStmtISOAccountStatement data { get; set; }
    }

    public class CreateBankStatementTransactionResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Combines an item and a site with an array of BOM rows in bomTmp. The rows are not tied to
    /// itemid by anything in this class.
    /// </summary>
    public class CreateBOM
    {
        public string dataAreaId { get; set; }
        public string inventSite { get; set; }
        public string itemid { get; set; }
        public Vallemex_svclsBOM[] bomTmp { get; set; }
    }

    public class CreateBOMResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// hierarchy and productCategory are long values. Unset, they read 0, which cannot be told
    /// apart from a real id of 0.
    /// </summary>
    public class CreateCategory
    {
        public string dataAreaId { get; set; }
        public long hierarchy { get; set; }
        public long productCategory { get; set; }
        public string categoryName { get; set; }
    }

    /// <summary>
    /// Returns a single Vallemex_svcls_EcoResCategory, the same payload type that GetCategory and
    /// GetCategoryHierarchy use.
    /// </summary>
    public class CreateCategoryResponse : ServiceResponse<Vallemex_svcls_EcoResCategory, Infolog>
    {
    }

    /// <summary>
    /// The item is a string and the hierarchy and category are long ids. UpdateCategoryItem
    /// declares the same four properties.
    /// </summary>
    public class CreateCategoryItem
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
        public long categoryHierarchy { get; set; }
        public long category { get; set; }
    }

    public class CreateCategoryItemResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Every property name starts with an underscore, and they must be used as written.
    /// UpdateContactCustomer has the same three properties.
    /// </summary>
    public class CreateContactCustomer
    {
        public string _custAccount { get; set; }
        public string _dataAreaId { get; set; }
        public Vallemex_SVcls_DirPartyContactInfo[] _listContactInfo { get; set; }
    }

    public class CreateContactCustomerResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Payments travel as an array of Vallemex_svcls_CustPayment under one company value.
    /// </summary>
    public class CreateCustomerPaymentJournal
    {
        public string dataAreaId { get; set; }
        public Vallemex_svcls_CustPayment[] custPayments { get; set; }
    }

    public class CreateCustomerPaymentJournalResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Carries customers, addresses and contact details as three separate arrays. This class does
    /// not link any entry in one array to an entry in another, so any correspondence depends on how
    /// the caller fills them.
    /// </summary>
    public class CreateCustomerService
    {
        public string dataAreaId { get; set; }
        public Vallemex_SVcls_CustTable[] List_CustTable { get; set; }
        public Vallemex_SVclsDirPartyAddressView[] List_DirPartyAddressView { get; set; }
        public Vallemex_SVcls_DirPartyContactInfo[] List_DirPartyContactInfo { get; set; }
    }

    public class CreateCustomerServiceResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Carries header rows and item rows as two arrays, plus an IsPost value of type NoYes. The
    /// class does not link items to their headers.
    /// </summary>
    public class CreateDeliveryNote
    {
        public string dataAreaId { get; set; }
        public Vallemex_svcls_DeliveryNote[] deliveryNote { get; set; }
        public Vallemex_svcls_DeliveryNoteItem[] deliveryNoteItem { get; set; }
        public NoYes IsPost { get; set; }
    }

    public class CreateDeliveryNoteResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same shape as CreateDeliveryNoteByPackingSlip except that the source is named by journalId.
    /// quantity is an int, so it holds whole numbers only, for example 12 but not 12.5.
    /// </summary>
    public class CreateDeliveryNoteByMovement
    {
        public string dataAreaId { get; set; }
        public string journalId { get; set; }
        public int quantity { get; set; }
        public string unit { get; set; }
        public NoYes post { get; set; }
    }

    public class CreateDeliveryNoteByMovementResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same fields as CreateDeliveryNoteByMovement, with packingSlipId as the source id. The unit
    /// travels as free text beside the integer quantity.
    /// </summary>
    public class CreateDeliveryNoteByPackingSlip
    {
        public string dataAreaId { get; set; }
        public string packingSlipId { get; set; }
        public int quantity { get; set; }
        public string unit { get; set; }
        public NoYes post { get; set; }
    }

    public class CreateDeliveryNoteByPackingSlipResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Attaches one file record to a sales order. GetFileSSOResponse returns an array of the same
    /// Vallemex_SVcls_ImageToByte type.
    /// </summary>
    public class CreateDocumentSSO
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
        public Vallemex_SVcls_ImageToByte file { get; set; }
    }

    public class CreateDocumentSSOResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The company property is spelt DataareaId. The employee array type is also used by
    /// CreateUserInfoService, DisableUser, EnableUser and EndDateEmployee, so a list built for one
    /// of them fits the others.
    /// </summary>
    public class CreateEmployee
    {
        public string DataareaId { get; set; }
        public Vallemex_clsListEmpeo[] List_Empeo { get; set; }
    }

    public class CreateEmployeeResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Has no company property. exchangeRateValue is a decimal, so a rate such as 35.125 is held
    /// exactly rather than as a binary fraction. An unset dateFrom reads DateTime.MinValue.
    /// </summary>
    public class CreateExchangeRate
    {
        public DateTime dateFrom { get; set; }
        public decimal exchangeRateValue { get; set; }
        public string fromCurrencyCode { get; set; }
        public string name { get; set; }
        public string toCurrencyCode { get; set; }
    }

    public class CreateExchangeRateResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Takes one loss-time record, not an array. Its response payload is a bool.
    /// </summary>
    public class CreateFullProdLossTime
    {
        public string dataAreaId { get; set; }
        public PRINOVIO2D365_BPCPRODLOSSTIME param { get; set; }
    }

    public class CreateFullProdLossTimeResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Carries route lines and journal headers as two arrays, with _isPost of type NoYes.
    /// CreateRouteCard declares exactly the same four properties.
    /// </summary>
    public class CreateJobCard
    {
        public string _dataAreaId { get; set; }
        public NoYes _isPost { get; set; }
        public PRINOVIO2D365_ProdJournalRoute[] _listProdJournalRoute { get; set; }
        public Vallemex_SVcls_ProdJournalTable[] _listProdJournalTable { get; set; }
    }

    public class CreateJobCardResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// A single record input with no separate company property.
    /// </summary>
    public class CreateJobRecalculate
    {
        public Vallemex_svcls_Recalculate recalculate { get; set; }
    }

    public class CreateJobRecalculateResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Uses the same element types as CreateMovementInventory, but names them List_Table and
    /// List_Line and spells the company DataareaId. Values cannot be copied between the two by
    /// matching property names.
    /// </summary>
    public class CreateJournalBOM
    {
        public string DataareaId { get; set; }
        public NoYes IsPost { get; set; }
        public Vallemex_SVcls_InventJournalTrans[] List_Line { get; set; }
        public Vallemex_SVcls_InventJournalTable[] List_Table { get; set; }
    }

    public class CreateJournalBOMResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The array comes first and the company second. Declaration order has no effect on how the
    /// properties are set in C#.
    /// </summary>
    public class CreateJournalToWHM
    {
        public Vallemex_clsJournalToWHMList[] List_JournalToWHM { get; set; }
        public string dataAreaId { get; set; }
    }

    public class CreateJournalToWHMResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Ledger records as an array plus an isPost flag of type NoYes.
    /// </summary>
    public class CreateLedgerTable
    {
        public string dataAreaId { get; set; }
        public Vallemex_svcls_CreateLedgerTable[] List_CreateLedgerList { get; set; }
        public NoYes isPost { get; set; }
    }

    public class CreateLedgerTableResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Header rows and line rows travel together here. CreateManifestLine adds lines to one
    /// manifest given by its id.
    /// </summary>
    public class CreateManifest
    {
        public string dataAreaId { get; set; }
        public Vallemex_svclsManifestTable[] listManifestTable { get; set; }
        public Vallemex_svclsManifestLine[] listManifestline { get; set; }
    }

    public class CreateManifestResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Has no company property, only a manifest id and the lines to add.
    /// </summary>
    public class CreateManifestLine
    {
        public string manifestId { get; set; }
        public Vallemex_svclsManifestLine[] listManifestline { get; set; }
    }

    public class CreateManifestLineResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The company property comes last and is camel-cased, unlike the DataareaId spelling used by
    /// CreateJournalBOM.
    /// </summary>
    public class CreateMovementInventory
    {
        public NoYes IsPost { get; set; }
        public Vallemex_SVcls_InventJournalTable[] List_JournalTable { get; set; }
        public Vallemex_SVcls_InventJournalTrans[] List_JournalTrans { get; set; }
        public string dataAreaId { get; set; }
    }

    public class CreateMovementInventoryResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// CreateMovementJournal, CreateMovementJournalLine, CreateMovementJournalLineWH and
    /// CreateMovementJournalWH all carry the same six property types. The two WH variants spell the
    /// id journalId rather than JournalId.
    /// </summary>
    public class CreateMovementJournal
    {
        public string JournalId { get; set; }
        public string dataAreaId { get; set; }
        /// <summary>
        /// paramCust and paramJournal are whole record objects rather than ids, and are null until
        /// the caller assigns them.
        /// </summary>
        public PRINOVIO2D365_CUSTTABLE paramCust { get; set; }
        public PRINOVIO2D365_INVENTJOURNALNAME paramJournal { get; set; }
        public string poNo { get; set; }
        public string remark { get; set; }
    }

    public class CreateMovementJournalResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same inputs as CreateMovementJournal, including the JournalId casing, under a separate type.
    /// </summary>
    public class CreateMovementJournalLine
    {
        public string JournalId { get; set; }
        public string dataAreaId { get; set; }
        public PRINOVIO2D365_CUSTTABLE paramCust { get; set; }
        public PRINOVIO2D365_INVENTJOURNALNAME paramJournal { get; set; }
        public string poNo { get; set; }
        public string remark { get; set; }
    }

    public class CreateMovementJournalLineResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Uses the camel-cased journalId. Code written against CreateMovementJournalLine must change
    /// that name when switching to this type.
    /// </summary>
    public class CreateMovementJournalLineWH
    {
        public string dataAreaId { get; set; }
        public string journalId { get; set; }
        public PRINOVIO2D365_CUSTTABLE paramCust { get; set; }
        public PRINOVIO2D365_INVENTJOURNALNAME paramJournal { get; set; }
        public string poNo { get; set; }
        public string remark { get; set; }
    }

    public class CreateMovementJournalLineWHResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same properties and casing as CreateMovementJournalLineWH.
    /// </summary>
    public class CreateMovementJournalWH
    {
        public string dataAreaId { get; set; }
        public string journalId { get; set; }
        public PRINOVIO2D365_CUSTTABLE paramCust { get; set; }
        public PRINOVIO2D365_INVENTJOURNALNAME paramJournal { get; set; }
        public string poNo { get; set; }
        public string remark { get; set; }
    }

    public class CreateMovementJournalWHResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Journal headers and BOM rows travel in two arrays. _userApprove is a separate string beside
    /// them.
    /// </summary>
    public class CreatePickingList
    {
        public NoYes IsPost { get; set; }
        public Vallemex_SVcls_ProdJournalTable[] List_JournalTable { get; set; }
        public Vallemex_SVcls_ProdJournalBom[] List_ProdJournalBom { get; set; }
        public string _userApprove { get; set; }
        public string dataAreaId { get; set; }
    }

    public class CreatePickingListResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// journalIds and lineNums have plural names but hold one string and one long. An unset
    /// lineNums reads 0.
    /// </summary>
    public class CreateProdLossTime
    {
        public PRINOVIO2D365_BPCPRODLOSSTIME bpcProdLossTimes { get; set; }
        public string dataAreaId { get; set; }
        public string journalIds { get; set; }
        public long lineNums { get; set; }
    }

    /// <summary>
    /// The bool payload, like the other bool responses, defaults to false.
    /// </summary>
    public class CreateProdLossTimeResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Same loss-time record as CreateProdLossTime, without the journal and line inputs.
    /// </summary>
    public class CreateProdLossTimeAllDigital
    {
        public PRINOVIO2D365_BPCPRODLOSSTIME bpcProdLossTimes { get; set; }
        public string dataAreaId { get; set; }
    }

    public class CreateProdLossTimeAllDigitalResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Takes one product record. The response returns a Vallemex_svcls_Result record instead of a
    /// scalar.
    /// </summary>
    public class CreateProductAndReleasedproduct
    {
        public string dataAreaId { get; set; }
        public Vallemex_svcls_CreateProduct createProduct { get; set; }
    }

    public class CreateProductAndReleasedproductResponse : ServiceResponse<Vallemex_svcls_Result, Infolog>
    {
    }

    /// <summary>
    /// Five string inputs, each null until set. The journal id and the journal name id are kept as
    /// distinct properties.
    /// </summary>
    public class CreateProductionJournal
    {
        public string JournalId { get; set; }
        public string JournalNameId { get; set; }
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
        public string userName { get; set; }
    }

    public class CreateProductionJournalResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Takes one route record, named prodJournalRoutes, not an array.
    /// CreateProductionJournalLineAllDigital, CreateProductionJournalLineToLong and
    /// UpdateProductionJournalLine share this shape.
    /// </summary>
    public class CreateProductionJournalLine
    {
        public string dataAreaId { get; set; }
        public PRINOVIO2D365_ProdJournalRoute prodJournalRoutes { get; set; }
    }

    public class CreateProductionJournalLineResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Identical properties to CreateProductionJournalLine, with its own bool response type.
    /// </summary>
    public class CreateProductionJournalLineAllDigital
    {
        public string dataAreaId { get; set; }
        public PRINOVIO2D365_ProdJournalRoute prodJournalRoutes { get; set; }
    }

    public class CreateProductionJournalLineAllDigitalResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Same shape again, so code cannot pick between these line requests by their properties, only
    /// by type.
    /// </summary>
    public class CreateProductionJournalLineToLong
    {
        public string dataAreaId { get; set; }
        public PRINOVIO2D365_ProdJournalRoute prodJournalRoutes { get; set; }
    }

    public class CreateProductionJournalLineToLongResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// qty is a long, so it holds whole quantities only. An unset qty reads 0. The BOM id and route
    /// id are plain strings.
    /// </summary>
    public class CreateProductionOrder
    {
        public string BomId { get; set; }
        public string RouteId { get; set; }
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
        public string joName { get; set; }
        public string prodId { get; set; }
        public long qty { get; set; }
        public string salesId { get; set; }
    }

    public class CreateProductionOrderResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Adds iseDoc to the CreateProductionOrder inputs, and its response payload is a bool instead
    /// of a string.
    /// </summary>
    public class CreateProductionOrderbool
    {
        public string BomId { get; set; }
        public string RouteId { get; set; }
        public string dataAreaId { get; set; }
        public bool iseDoc { get; set; }
        public string itemId { get; set; }
        public string joName { get; set; }
        public string prodId { get; set; }
        public long qty { get; set; }
        public string salesId { get; set; }
    }

    public class CreateProductionOrderboolResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Bill headers and bill lines are two arrays, and nothing here links one to the other.
    /// </summary>
    public class CreatePurchaseBilling
    {
        public string dataAreaId { get; set; }
        public Vallemex_svcls_ARBillTable[] listBillTable { get; set; }
        public Vallemex_svcls_ARBillLine[] listBillLine { get; set; }
    }

    public class CreatePurchaseBillingResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The company property is spelt dataareaId, all lowercase except the final "Id".
    /// </summary>
    public class CreatePurchaseRequisition
    {
        public string dataareaId { get; set; }
        public Vallemex_svcls_PurchReqTable[] listPurchReqTable { get; set; }
        public Vallemex_svcls_PurchReqLine[] listPurchReqLine { get; set; }
    }

    public class CreatePurchaseRequisitionResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Two purchase order ids, purchIdFrom and purchIdTo, both plain strings.
    /// </summary>
    public class CreatePurchCreditNote
    {
        public string dataAreaId { get; set; }
        public string purchIdFrom { get; set; }
        public string purchIdTo { get; set; }
    }

    public class CreatePurchCreditNoteResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Uses an invoice id as the source instead of a purchase id. The property InvoiceIdFrom is in
    /// PascalCase.
    /// </summary>
    public class CreatePurchCreditNoteFromInvoiceId
    {
        public string InvoiceIdFrom { get; set; }
        public string dataAreaId { get; set; }
        public string purchIdTo { get; set; }
    }

    public class CreatePurchCreditNoteFromInvoiceIdResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Lines plus the PurchId they belong to. UpdatePurchLine and
    /// UpdatePurchLine_AllDefaultDimension declare the same three properties.
    /// </summary>
    public class CreatePurchLine
    {
        public string DataareaId { get; set; }
        public PRINOVIO2D365_PurchLine[] List_PurchLine { get; set; }
        public string PurchId { get; set; }
    }

    public class CreatePurchLineResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Header and line arrays for purchase orders, under DataareaId.
    /// </summary>
    public class CreatePurchOrder
    {
        public string DataareaId { get; set; }
        public PRINOVIO2D365_PurchLine[] List_PurchLine { get; set; }
        public PRINOVIO2D365_PurchTable[] List_PurchTable { get; set; }
    }

    public class CreatePurchOrderResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Three PascalCase strings naming the source sales order and a vendor account.
    /// </summary>
    public class CreatePurchOrderbySalesOrder
    {
        public string DataareaId { get; set; }
        public string SalesId { get; set; }
        public string VendAccount { get; set; }
    }

    public class CreatePurchOrderbySalesOrderResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Its List_JournalTrans holds Vallemex_SVcls_ProdJournalProd records, not the
    /// InventJournalTrans records that CreateMovementInventory keeps under the same property name.
    /// </summary>
    public class CreateReportAsFinish
    {
        public NoYes IsPost { get; set; }
        public Vallemex_SVcls_ProdJournalTable[] List_JournalTable { get; set; }
        public Vallemex_SVcls_ProdJournalProd[] List_JournalTrans { get; set; }
        public string dataAreaId { get; set; }
    }

    public class CreateReportAsFinishResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same four properties as CreateJobCard.
    /// </summary>
    public class CreateRouteCard
    {
        public string _dataAreaId { get; set; }
        public NoYes _isPost { get; set; }
        public PRINOVIO2D365_ProdJournalRoute[] _listProdJournalRoute { get; set; }
        public Vallemex_SVcls_ProdJournalTable[] _listProdJournalTable { get; set; }
    }

    public class CreateRouteCardResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Sales counterpart of CreatePurchCreditNoteFromInvoiceId. Its properties are DataareaId,
    /// InvoiceIdFrom and SalesIdTo.
    /// </summary>
    public class CreateSalesCreditNoteFromInvoiceId
    {
        public string DataareaId { get; set; }
        public string InvoiceIdFrom { get; set; }
        public string SalesIdTo { get; set; }
    }

    public class CreateSalesCreditNoteFromInvoiceIdResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Uses the same line element type as CreateSalesLine_Vallemex, but names the properties
    /// salesId and lines.
    /// </summary>
    public class CreateSalesLine
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
        public PRINOVIO2D365_AxdEntity_SalesLine[] lines { get; set; }
    }

    public class CreateSalesLineResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Its properties are identical to UpdateSalesLine_Price's. The order id is _SalesId, with a
    /// leading underscore.
    /// </summary>
    public class CreateSalesLine_Vallemex
    {
        public PRINOVIO2D365_AxdEntity_SalesLine[] List_SalesLine { get; set; }
        public string _SalesId { get; set; }
        public string dataAreaId { get; set; }
    }

    public class CreateSalesLine_VallemexResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Header and line arrays together with a user string. Nothing here links lines to headers.
    /// </summary>
    public class CreateSalesOrder
    {
        public string dataAreaId { get; set; }
        public PRINOVIO2D365_AxdEntity_SalesTable[] List_SalesTable { get; set; }
        public PRINOVIO2D365_AxdEntity_SalesLine[] List_SalesLine { get; set; }
        public string user { get; set; }
    }

    public class CreateSalesOrderResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The employee list travels under the name data, not List_Empeo as in CreateEmployee.
    /// </summary>
    public class CreateUserInfoService
    {
        public string dataAreaId { get; set; }
        public Vallemex_clsListEmpeo[] data { get; set; }
    }

    public class CreateUserInfoServiceResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The response payload is a decimal, so an unset value reads 0.
    /// </summary>
    public class CustCreditAvailable
    {
        public string CustAccount { get; set; }
        public string DataareaId { get; set; }
    }

    public class CustCreditAvailableResponse : ServiceResponse<decimal, Infolog>
    {
    }

    /// <summary>
    /// The record is chosen by recId, a long. An unset recId reads 0.
    /// </summary>
    public class DeleteBankStatementTransaction
    {
        public string dataAreaId { get; set; }
        public long recId { get; set; }
    }

    public class DeleteBankStatementTransactionResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The sequence is named by a string. The response payload is a bool.
    /// </summary>
    public class DeleteNumberSequenceList
    {
        public string NumberSequence { get; set; }
        public string dataAreaId { get; set; }
    }

    public class DeleteNumberSequenceListResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Same inputs as CancelSalesOrder, but this response's payload is a bool.
    /// </summary>
    public class DeleteSalesOrder
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
    }

    public class DeleteSalesOrderResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Takes only a company and a production id. The response is a bool.
    /// </summary>
    public class DeleteSerFromProdBom
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class DeleteSerFromProdBomResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Same employee array and DataareaId spelling as CreateEmployee.
    /// </summary>
    public class DisableUser
    {
        public string DataareaId { get; set; }
        public Vallemex_clsListEmpeo[] List_Empeo { get; set; }
    }

    public class DisableUserResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// journalType is an int here, while GetJournalRecord takes journalType as a string, so a value
    /// cannot be copied between them without converting it. GetExistProductionJournal has this same
    /// shape.
    /// </summary>
    public class DoesJournalExist
    {
        public string dataAreaId { get; set; }
        public int journalType { get; set; }
        public string prodId { get; set; }
    }

    public class DoesJournalExistResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same shape as DisableUser.
    /// </summary>
    public class EnableUser
    {
        public string DataareaId { get; set; }
        public Vallemex_clsListEmpeo[] List_Empeo { get; set; }
    }

    public class EnableUserResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same shape as DisableUser and EnableUser.
    /// </summary>
    public class EndDateEmployee
    {
        public string DataareaId { get; set; }
        public Vallemex_clsListEmpeo[] List_Empeo { get; set; }
    }

    public class EndDateEmployeeResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The class name starts with a lowercase letter and must be written that way. The dimension
    /// records travel as an array alongside one item id.
    /// </summary>
    public class findOrCreateInventDimId_DefaultItem
    {
        public string DataareaId { get; set; }
        public string _ItemId { get; set; }
        public Vallemex_SVcls_InventDim[] _ListInventDim { get; set; }
    }

    public class findOrCreateInventDimId_DefaultItemResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Names the sequence by a string, and its response returns a single NUMBERSEQUENCETABLE
    /// record.
    /// </summary>
    public class GenerateAnyId
    {
        public string dataAreaId { get; set; }
        public string numberSequence { get; set; }
    }

    public class GenerateAnyIdResponse : ServiceResponse<PRINOVIO2D365_NUMBERSEQUENCETABLE, Infolog>
    {
    }

    /// <summary>
    /// Adds an int DataTypeId to the inputs. Its response returns an array of NUMBERSEQUENCETABLE
    /// records rather than a single one.
    /// </summary>
    public class GenerateAnyIdApp
    {
        public int DataTypeId { get; set; }
        public string dataAreaId { get; set; }
        public string paramNumberSequence { get; set; }
    }

    public class GenerateAnyIdAppResponse : ServiceResponse<PRINOVIO2D365_NUMBERSEQUENCETABLE[], Infolog>
    {
    }

    /// <summary>
    /// Holds only the array of movement records, with no company property.
    /// </summary>
    public class GenerateBatchMovement
    {
        public Vallemex_SVcls_GenerateBatchMovement[] listGenerateBatchMovement { get; set; }
    }

    public class GenerateBatchMovementResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Takes an existing journal id and a company and returns a string.
    /// </summary>
    public class GenerateJournalId
    {
        public string dataAreaId { get; set; }
        public string journalId { get; set; }
    }

    public class GenerateJournalIdResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Sends a list of production journal headers under one company.
    /// </summary>
    public class GenerateSummaryToSWSL
    {
        public string dataAreaId { get; set; }
        public Vallemex_SVcls_ProdJournalTable[] prodJournallist { get; set; }
    }

    public class GenerateSummaryToSWSLResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Get_BPC_BranchNo, Get_BPC_HeadOffice and Get_BPC_Tax_VATid return string, int and string.
    /// These match the types of the BPC_ properties on UpdateSalesOrder1SSO and UpdateSalesOrderWH,
    /// so their results can be assigned there without conversion.
    /// </summary>
    public class Get_BPC_BranchNo
    {
        public string accountNum { get; set; }
        public string dataAreaId { get; set; }
    }

    public class Get_BPC_BranchNoResponse : ServiceResponse<string, Infolog>
    {
    }

    public class Get_BPC_HeadOffice
    {
        public string accountNum { get; set; }
        public string dataAreaId { get; set; }
    }

    /// <summary>
    /// The int payload reads 0 when unset.
    /// </summary>
    public class Get_BPC_HeadOfficeResponse : ServiceResponse<int, Infolog>
    {
    }

    public class Get_BPC_Tax_VATid
    {
        public string accountNum { get; set; }
        public string dataAreaId { get; set; }
    }

    public class Get_BPC_Tax_VATidResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The class name is spelt GetAdderss. It returns an array of addresses, whereas
    /// GetInvoiceAddress returns a single one.
    /// </summary>
    public class GetAdderss
    {
        public string bankBranchNo { get; set; }
        public string customerCode { get; set; }
        public string dataAreaId { get; set; }
        public string location { get; set; }
    }

    public class GetAdderssResponse : ServiceResponse<PRINOVIO2D365_AxAddress[], Infolog>
    {
    }

    /// <summary>
    /// Takes only a company. Its payload is an array of exception records.
    /// </summary>
    public class GetAIFExceptionApp
    {
        public string dataAreaId { get; set; }
    }

    public class GetAIFExceptionAppResponse : ServiceResponse<PRINOVIO2D365_SYSEXCEPTIONTABLE[], Infolog>
    {
    }

    /// <summary>
    /// Adds a username to the company and returns the result as one string.
    /// </summary>
    public class GetAIFExceptionMsgApp
    {
        public string dataAreaId { get; set; }
        public string username { get; set; }
    }

    public class GetAIFExceptionMsgAppResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Names the item itemId. GetAllUnitItemWH names the same input item. Both return
    /// INVENTTABLEMODULE arrays.
    /// </summary>
    public class GetAllUnitItem
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetAllUnitItemResponse : ServiceResponse<PRINOVIO2D365_INVENTTABLEMODULE[], Infolog>
    {
    }

    public class GetAllUnitItemWH
    {
        public string dataAreaId { get; set; }
        public string item { get; set; }
    }

    public class GetAllUnitItemWHResponse : ServiceResponse<PRINOVIO2D365_INVENTTABLEMODULE[], Infolog>
    {
    }

    /// <summary>
    /// Returns a single Vallemex_SVcls_ImageToByte record rather than an array.
    /// </summary>
    public class GetAPBillingReport
    {
        public string dataAreaId { get; set; }
        public string billingId { get; set; }
    }

    public class GetAPBillingReportResponse : ServiceResponse<Vallemex_SVcls_ImageToByte, Infolog>
    {
    }

    /// <summary>
    /// Takes an id string and a company and returns a string.
    /// </summary>
    public class GetARBillFromInvoiceId
    {
        public string numberId { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetARBillFromInvoiceIdResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Fetches one asset by id. The response's single record has the element type that
    /// CreateAssetTable and UpdateAssetTable take in arrays.
    /// </summary>
    public class GetAssetTable
    {
        public string dataAreaId { get; set; }
        public string assetId { get; set; }
    }

    public class GetAssetTableResponse : ServiceResponse<Vallemex_svcls_AssetTable, Infolog>
    {
    }

    /// <summary>
    /// Same inputs as CreateBankStatement. The response returns the statement record type that
    /// CreateBankStatementTransaction sends.
    /// </summary>
    public class GetBankStatement
    {
        public string dataAreaId { get; set; }
        public string bankAccountId { get; set; }
    }

    public class GetBankStatementResponse : ServiceResponse<Vallemex_svcls_BankStmtISOAccountStatement, Infolog>
    {
    }

    /// <summary>
    /// GetBom is keyed by an item id and GetBomLine by a BOM id, but both return PRINOVIO2D365_BOM
    /// arrays.
    /// </summary>
    public class GetBom
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetBomResponse : ServiceResponse<PRINOVIO2D365_BOM[], Infolog>
    {
    }

    /// <summary>
    /// Returns the id as a string, which can be passed as bomId to the GetBomLine requests.
    /// </summary>
    public class GetBomId
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetBomIdResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// GetBomLine, GetBomLineTOne and GetBomLineWH share these two properties.
    /// </summary>
    public class GetBomLine
    {
        public string bomId { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetBomLineResponse : ServiceResponse<PRINOVIO2D365_BOM[], Infolog>
    {
    }

    /// <summary>
    /// Same shape as GetBomLine under another type name.
    /// </summary>
    public class GetBomLineTOne
    {
        public string bomId { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetBomLineTOneResponse : ServiceResponse<PRINOVIO2D365_BOM[], Infolog>
    {
    }

    /// <summary>
    /// Same shape as GetBomLine.
    /// </summary>
    public class GetBomLineWH
    {
        public string bomId { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetBomLineWHResponse : ServiceResponse<PRINOVIO2D365_BOM[], Infolog>
    {
    }

    /// <summary>
    /// Adds customerCode to the GetBomLine inputs.
    /// </summary>
    public class GetBomLineWithPrice
    {
        public string bomId { get; set; }
        public string customerCode { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetBomLineWithPriceResponse : ServiceResponse<PRINOVIO2D365_BOM[], Infolog>
    {
    }

    /// <summary>
    /// level is an int and reads 0 when unset. hierarchy is a long.
    /// </summary>
    public class GetCategory
    {
        public string dataAreaId { get; set; }
        public long hierarchy { get; set; }
        public int level { get; set; }
        public string categoryName { get; set; }
    }

    public class GetCategoryResponse : ServiceResponse<Vallemex_svcls_EcoResCategory, Infolog>
    {
    }

    /// <summary>
    /// Looks the hierarchy up by name and returns the same category record type as CreateCategory.
    /// </summary>
    public class GetCategoryHierarchy
    {
        public string dataAreaId { get; set; }
        public string hierarchyName { get; set; }
    }

    public class GetCategoryHierarchyResponse : ServiceResponse<Vallemex_svcls_EcoResCategory, Infolog>
    {
    }

    /// <summary>
    /// WRKCTRID is all capitals. GetCategoryWorkCenterGroup has the same properties, and both
    /// return WRKCTRTABLE arrays.
    /// </summary>
    public class GetCategoryWorkCenter
    {
        public string WRKCTRID { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetCategoryWorkCenterResponse : ServiceResponse<PRINOVIO2D365_WRKCTRTABLE[], Infolog>
    {
    }

    public class GetCategoryWorkCenterGroup
    {
        public string WRKCTRID { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetCategoryWorkCenterGroupResponse : ServiceResponse<PRINOVIO2D365_WRKCTRTABLE[], Infolog>
    {
    }

    /// <summary>
    /// Takes a picking id and returns a string. GetCompanyInfo takes only the company.
    /// </summary>
    public class GetCompany
    {
        public string dataAreaId { get; set; }
        public string pickingId { get; set; }
    }

    public class GetCompanyResponse : ServiceResponse<string, Infolog>
    {
    }

    public class GetCompanyInfo
    {
        public string dataAreaId { get; set; }
    }

    public class GetCompanyInfoResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// A dataAreaId/tr request that shares the invoice-and-item array payload.
    /// </summary>
    public class GetConsignAxDataOffset
    {
        public string dataAreaId { get; set; }
        public string tr { get; set; }
    }

    public class GetConsignAxDataOffsetResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// Underscore-prefixed names, as in CreateContactCustomer. The response returns the contact
    /// record array those requests send.
    /// </summary>
    public class GetContactCustomer
    {
        public string _custAccount { get; set; }
        public string _dataAreaId { get; set; }
    }

    public class GetContactCustomerResponse : ServiceResponse<Vallemex_SVcls_DirPartyContactInfo[], Infolog>
    {
    }

    /// <summary>
    /// Returns a single CUSTTABLE record, while GetListCustomerBranchs returns an array of them.
    /// </summary>
    public class GetCustomerBranchsDetail
    {
        public string city { get; set; }
        public string customerCode { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetCustomerBranchsDetailResponse : ServiceResponse<PRINOVIO2D365_CUSTTABLE, Infolog>
    {
    }

    /// <summary>
    /// Both properties use the DataareaId and leading-underscore spellings. The response is an
    /// array of customer records.
    /// </summary>
    public class GetCustomerByCustomerCode
    {
        public string DataareaId { get; set; }
        public string _CustAccount { get; set; }
    }

    public class GetCustomerByCustomerCodeResponse : ServiceResponse<Vallemex_SVcls_CustTable[], Infolog>
    {
    }

    /// <summary>
    /// Same structure as GetCustomerByCustomerCode, keyed by a name string instead.
    /// </summary>
    public class GetCustomerByCustomerName
    {
        public string DataareaId { get; set; }
        public string _CustName { get; set; }
    }

    public class GetCustomerByCustomerNameResponse : ServiceResponse<Vallemex_SVcls_CustTable[], Infolog>
    {
    }

    /// <summary>
    /// Returns its result as a single string.
    /// </summary>
    public class GetCustomerInfo
    {
        public string dataAreaId { get; set; }
        public string customerCode { get; set; }
    }

    public class GetCustomerInfoResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Uses List&lt;PRINOVIO2D365_ProdTable&gt; rather than an array, as GetItemConsumpsResponse
    /// and GetSalesLineAmountResponse also do.
    /// </summary>
    public class GetCustomerJobs
    {
        public string dataAreaId { get; set; }
        public string customerCode { get; set; }
    }

    public class GetCustomerJobsResponse : ServiceResponse<List<PRINOVIO2D365_ProdTable>, Infolog>
    {
    }

    /// <summary>
    /// Declares no properties, so an instance carries no input at all.
    /// </summary>
    public class GetDeliveryNote
    {
    }

    public class GetDeliveryNoteResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Takes a customer account and returns an array of delivery addresses.
    /// </summary>
    public class GetDeliveryNoteAddress
    {
        public string dataAreaId { get; set; }
        public string custAccount { get; set; }
    }

    public class GetDeliveryNoteAddressResponse : ServiceResponse<Vallemex_svcls_DeliveryAddress[], Infolog>
    {
    }

    /// <summary>
    /// The id property is spelt deliveynoteId. UpdateStatusDeliveryNote uses the same spelling,
    /// while UpdateDeliveryNoteAddess and UpdateDeliveryNoteLabel spell it differently.
    /// </summary>
    public class GetDeliveryNoteList
    {
        public string dataAreaId { get; set; }
        public string deliveynoteId { get; set; }
    }

    public class GetDeliveryNoteListResponse : ServiceResponse<Vallemex_svcls_DeliveryNote, Infolog>
    {
    }

    /// <summary>
    /// Has only a department id and no company property.
    /// </summary>
    public class GetDepartment
    {
        public string departmentId { get; set; }
    }

    public class GetDepartmentResponse : ServiceResponse<Vallemex_svclsDepartments[], Infolog>
    {
    }

    /// <summary>
    /// prodIds is a single string and qty a long. GetProdRoute takes the same kinds of input but
    /// returns a different element type.
    /// </summary>
    public class GetDigitalProdRoute
    {
        public string dataAreaId { get; set; }
        public string prodIds { get; set; }
        public long qty { get; set; }
    }

    public class GetDigitalProdRouteResponse : ServiceResponse<PRINOVIO2D365_DIGITALPRODJOURNALROUTE[], Infolog>
    {
    }

    /// <summary>
    /// Its twin GetDimensionOfItemInSaleLineApp spells the order id SalesId instead of salesId.
    /// </summary>
    public class GetDimensionOfItemInSaleLine
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
        public string salesId { get; set; }
    }

    public class GetDimensionOfItemInSaleLineResponse : ServiceResponse<string, Infolog>
    {
    }

    public class GetDimensionOfItemInSaleLineApp
    {
        public string SalesId { get; set; }
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetDimensionOfItemInSaleLineAppResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same three properties as DoesJournalExist, including the int journalType.
    /// </summary>
    public class GetExistProductionJournal
    {
        public string dataAreaId { get; set; }
        public int journalType { get; set; }
        public string prodId { get; set; }
    }

    public class GetExistProductionJournalResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// GetExternalItemIdTNB adds a customer account, spelt cusAccount.
    /// </summary>
    public class GetExternalItemId
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetExternalItemIdResponse : ServiceResponse<string, Infolog>
    {
    }

    public class GetExternalItemIdTNB
    {
        public string cusAccount { get; set; }
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetExternalItemIdTNBResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Takes a file name together with the order id. The response returns an array of file records,
    /// not a single one.
    /// </summary>
    public class GetFileSSO
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
        public string namefile { get; set; }
    }

    public class GetFileSSOResponse : ServiceResponse<Vallemex_SVcls_ImageToByte[], Infolog>
    {
    }

    /// <summary>
    /// JOURNALID, LINENUM and PRODID are all capitals. LINENUM is a long, while GetJournalLine
    /// takes its line number as an int.
    /// </summary>
    public class GetHouseJournal
    {
        public string JOURNALID { get; set; }
        public long LINENUM { get; set; }
        public string PRODID { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetHouseJournalResponse : ServiceResponse<PRINOVIO2D365_PropertyJournal[], Infolog>
    {
    }

    /// <summary>
    /// The item property is Item, capitalised. The response returns an array of byte records.
    /// </summary>
    public class GetImageItemByte
    {
        public string dataAreaId { get; set; }
        public string Item { get; set; }
    }

    public class GetImageItemByteResponse : ServiceResponse<Vallemex_SVcls_ImageToByte[], Infolog>
    {
    }

    /// <summary>
    /// GetInventDimId and GetInventDimIdApp have identical properties.
    /// </summary>
    public class GetInventDimId
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetInventDimIdResponse : ServiceResponse<string, Infolog>
    {
    }

    public class GetInventDimIdApp
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetInventDimIdAppResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Site, warehouse and location are three independent strings. The WH variant names them site,
    /// wareHouse and location.
    /// </summary>
    public class GetInventDimIdFromSiteWareLocation
    {
        public string dataAreaId { get; set; }
        public string inventLocationId { get; set; }
        public string inventSiteId { get; set; }
        public string wMSLocationId { get; set; }
    }

    public class GetInventDimIdFromSiteWareLocationResponse : ServiceResponse<string, Infolog>
    {
    }

    public class GetInventDimIdFromSiteWareLocationWH
    {
        public string dataAreaId { get; set; }
        public string location { get; set; }
        public string site { get; set; }
        public string wareHouse { get; set; }
    }

    public class GetInventDimIdFromSiteWareLocationWHResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Takes only a company. GetInventJournalNameWH has the same input and payload type.
    /// </summary>
    public class GetInventJournalName
    {
        public string dataAreaId { get; set; }
    }

    public class GetInventJournalNameResponse : ServiceResponse<PRINOVIO2D365_INVENTJOURNALNAME[], Infolog>
    {
    }

    public class GetInventJournalNameWH
    {
        public string dataAreaId { get; set; }
    }

    public class GetInventJournalNameWHResponse : ServiceResponse<PRINOVIO2D365_INVENTJOURNALNAME[], Infolog>
    {
    }

    /// <summary>
    /// Takes a delivery city and returns a single address. GetInvoiceAddressExport drops the city
    /// input.
    /// </summary>
    public class GetInvoiceAddress
    {
        public string cityDelivery { get; set; }
        public string customerCode { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetInvoiceAddressResponse : ServiceResponse<PRINOVIO2D365_AxAddress, Infolog>
    {
    }

    public class GetInvoiceAddressExport
    {
        public string customerCode { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetInvoiceAddressExportResponse : ServiceResponse<PRINOVIO2D365_AxAddress, Infolog>
    {
    }

    /// <summary>
    /// Looks up an invoice from a packing slip id and returns it as a string.
    /// </summary>
    public class GetInvoiceId
    {
        public string dataAreaId { get; set; }
        public string packingSlipId { get; set; }
    }

    public class GetInvoiceIdResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The PONo property is all capitals at the start. The TNC variant drops the invoice input and
    /// keeps the same payload type.
    /// </summary>
    public class GetInvoiceInfoFromPONo
    {
        public string PONo { get; set; }
        public string dataAreaId { get; set; }
        public string invoice { get; set; }
    }

    public class GetInvoiceInfoFromPONoResponse : ServiceResponse<PRINOVIO2D365_InvoiceInfoFromPONo[], Infolog>
    {
    }

    public class GetInvoiceInfoFromPONoTNC
    {
        public string PONo { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetInvoiceInfoFromPONoTNCResponse : ServiceResponse<PRINOVIO2D365_InvoiceInfoFromPONo[], Infolog>
    {
    }

    /// <summary>
    /// The response uses a List of consumption records, not an array.
    /// </summary>
    public class GetItemConsumps
    {
        public string dataAreaId { get; set; }
        public string customerCode { get; set; }
        public string itemId { get; set; }
    }

    public class GetItemConsumpsResponse : ServiceResponse<List<PRINOVIO2D365_ItemConsump>, Infolog>
    {
    }

    /// <summary>
    /// Returns one item record. GetItemDetailList returns an array and takes extra filter strings.
    /// </summary>
    public class GetItemDetail
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetItemDetailResponse : ServiceResponse<PRINOVIO2D365_InventTable, Infolog>
    {
    }

    /// <summary>
    /// All five inputs are strings that are null until set. This class does not say whether an
    /// unset filter is skipped.
    /// </summary>
    public class GetItemDetailList
    {
        public string category { get; set; }
        public string custAccount { get; set; }
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
        public string type { get; set; }
    }

    public class GetItemDetailListResponse : ServiceResponse<PRINOVIO2D365_InventTable[], Infolog>
    {
    }

    /// <summary>
    /// GetItemDetails and GetItemDetailWH take the same inputs and both return ItemDetail arrays.
    /// </summary>
    public class GetItemDetails
    {
        public string customerAccount { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetItemDetailsResponse : ServiceResponse<PRINOVIO2D365_ItemDetail[], Infolog>
    {
    }

    public class GetItemDetailWH
    {
        public string customerAccount { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetItemDetailWHResponse : ServiceResponse<PRINOVIO2D365_ItemDetail[], Infolog>
    {
    }

    /// <summary>
    /// GetItemForMovementApp and GetItemForMovementWH take only a company and return InventTable
    /// arrays.
    /// </summary>
    public class GetItemForMovementApp
    {
        public string dataAreaId { get; set; }
    }

    public class GetItemForMovementAppResponse : ServiceResponse<PRINOVIO2D365_InventTable[], Infolog>
    {
    }

    public class GetItemForMovementWH
    {
        public string dataAreaId { get; set; }
    }

    public class GetItemForMovementWHResponse : ServiceResponse<PRINOVIO2D365_InventTable[], Infolog>
    {
    }

    /// <summary>
    /// unit is an int here, whereas the delivery-note requests pass unit as a string. An unset unit
    /// reads 0.
    /// </summary>
    public class GetItemOnhand
    {
        public string dataAreaId { get; set; }
        public string item { get; set; }
        public int unit { get; set; }
    }

    public class GetItemOnhandResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Returns the items as a plain string array.
    /// </summary>
    public class GetItems
    {
        public string dataAreaId { get; set; }
        public string saleOrderId { get; set; }
    }

    public class GetItemsResponse : ServiceResponse<string[], Infolog>
    {
    }

    /// <summary>
    /// Keyed by an invoice number. GetItemsFromPickingList uses a picking list number. Both return
    /// PickingListItems arrays.
    /// </summary>
    public class GetItemsFromInvoice
    {
        public string dataAreaId { get; set; }
        public string invoiceNo { get; set; }
    }

    public class GetItemsFromInvoiceResponse : ServiceResponse<PRINOVIO2D365_PickingListItems[], Infolog>
    {
    }

    public class GetItemsFromPickingList
    {
        public string dataAreaId { get; set; }
        public string pickingListNo { get; set; }
    }

    public class GetItemsFromPickingListResponse : ServiceResponse<PRINOVIO2D365_PickingListItems[], Infolog>
    {
    }

    /// <summary>
    /// Takes a barcode string and returns the matching id as one string.
    /// </summary>
    public class GetItemsIdFromBarcode
    {
        public string dataAreaId { get; set; }
        public string itemBarcode { get; set; }
    }

    public class GetItemsIdFromBarcodeResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Returns one string, whereas GetItemUnitWH, keyed by itemDetail, returns an array of AxItem
    /// records.
    /// </summary>
    public class GetItemUnit
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetItemUnitResponse : ServiceResponse<string, Infolog>
    {
    }

    public class GetItemUnitWH
    {
        public string dataAreaId { get; set; }
        public string itemDetail { get; set; }
    }

    public class GetItemUnitWHResponse : ServiceResponse<PRINOVIO2D365_AxItem[], Infolog>
    {
    }

    /// <summary>
    /// The line number is an int and the journal id is spelt journalid, all lowercase.
    /// </summary>
    public class GetJournalLine
    {
        public string dataAreaId { get; set; }
        public string journalid { get; set; }
        public int linenum { get; set; }
    }

    public class GetJournalLineResponse : ServiceResponse<PRINOVIO2D365_ProdJournalRoute[], Infolog>
    {
    }

    /// <summary>
    /// Same kind of inputs as GetJournalLine, with journalId camel-cased. Its payload is a long
    /// record id, which reads 0 when unset.
    /// </summary>
    public class GetJournalRecId
    {
        public string dataAreaId { get; set; }
        public string journalId { get; set; }
        public int linenum { get; set; }
    }

    public class GetJournalRecIdResponse : ServiceResponse<long, Infolog>
    {
    }

    /// <summary>
    /// journalType is a string here, unlike the int journalType of DoesJournalExist.
    /// </summary>
    public class GetJournalRecord
    {
        public string dataAreaId { get; set; }
        public string journalType { get; set; }
        public string prodId { get; set; }
    }

    public class GetJournalRecordResponse : ServiceResponse<PRINOVIO2D365_ProdJournalRoute[], Infolog>
    {
    }

    /// <summary>
    /// Adds LINENUM, a long, to the GetJournalRecord inputs, and returns a string instead of an
    /// array.
    /// </summary>
    public class GetJournalRecordDigital
    {
        public long LINENUM { get; set; }
        public string dataAreaId { get; set; }
        public string journalType { get; set; }
        public string prodId { get; set; }
    }

    public class GetJournalRecordDigitalResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Returns the branches as an array of CUSTTABLE records.
    /// </summary>
    public class GetListCustomerBranchs
    {
        public string customerCode { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetListCustomerBranchsResponse : ServiceResponse<PRINOVIO2D365_CUSTTABLE[], Infolog>
    {
    }

    /// <summary>
    /// Takes only a company and returns all customers as CUSTTABLE records.
    /// </summary>
    public class GetListCustomers
    {
        public string dataAreaId { get; set; }
    }

    public class GetListCustomersResponse : ServiceResponse<PRINOVIO2D365_CUSTTABLE[], Infolog>
    {
    }

    /// <summary>
    /// GetListLocation and GetListLocationWH have the same input and payload type.
    /// </summary>
    public class GetListLocation
    {
        public string dataAreaId { get; set; }
    }

    public class GetListLocationResponse : ServiceResponse<PRINOVIO2D365_WMSLOCATION[], Infolog>
    {
    }

    public class GetListLocationWH
    {
        public string dataAreaId { get; set; }
    }

    public class GetListLocationWHResponse : ServiceResponse<PRINOVIO2D365_WMSLOCATION[], Infolog>
    {
    }

    /// <summary>
    /// Returns SMMSALESUNIT records for one company.
    /// </summary>
    public class GetListSalesUnit
    {
        public string dataAreaId { get; set; }
    }

    public class GetListSalesUnitResponse : ServiceResponse<PRINOVIO2D365_SMMSALESUNIT[], Infolog>
    {
    }

    /// <summary>
    /// Takes a vendor account alongside the company and returns VendTable records.
    /// </summary>
    public class GetListVendors
    {
        public string dataAreaId { get; set; }
        public string vendorAccount { get; set; }
    }

    public class GetListVendorsResponse : ServiceResponse<PRINOVIO2D365_VendTable[], Infolog>
    {
    }

    /// <summary>
    /// Returns INVENTLOCATION records, while GetListWareHouseWH returns the warehouses as a plain
    /// string array.
    /// </summary>
    public class GetListWareHouse
    {
        public string dataAreaId { get; set; }
    }

    public class GetListWareHouseResponse : ServiceResponse<PRINOVIO2D365_INVENTLOCATION[], Infolog>
    {
    }

    public class GetListWareHouseWH
    {
        public string dataAreaId { get; set; }
    }

    public class GetListWareHouseWHResponse : ServiceResponse<string[], Infolog>
    {
    }

    /// <summary>
    /// Returns location records for one item id.
    /// </summary>
    public class GetLocationByItemId
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetLocationByItemIdResponse : ServiceResponse<Vallemex_svclsLocationWHM[], Infolog>
    {
    }

    /// <summary>
    /// The class name ends in _TH. It takes a loss code and returns one string.
    /// </summary>
    public class GetLossName_TH
    {
        public string LossCode { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetLossName_THResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// GetManifestLine and GetManifestTable take only a manifest id, with no company.
    /// </summary>
    public class GetManifestLine
    {
        public string manifestId { get; set; }
    }

    public class GetManifestLineResponse : ServiceResponse<Vallemex_svclsManifestLine[], Infolog>
    {
    }

    public class GetManifestTable
    {
        public string manifestId { get; set; }
    }

    public class GetManifestTableResponse : ServiceResponse<Vallemex_svclsManifestTable[], Infolog>
    {
    }

    /// <summary>
    /// Takes a name and a type string and returns mapping records.
    /// </summary>
    public class GetMappingMainAccount
    {
        public string dataAreaId { get; set; }
        public string name { get; set; }
        public string type { get; set; }
    }

    public class GetMappingMainAccountResponse : ServiceResponse<Vallemex_svclsMappingMainAccount[], Infolog>
    {
    }

    /// <summary>
    /// The payload is an int, which reads 0 when unset.
    /// </summary>
    public class GetMaxLinenum
    {
        public string dataAreaId { get; set; }
        public string journalid { get; set; }
    }

    public class GetMaxLinenumResponse : ServiceResponse<int, Infolog>
    {
    }

    /// <summary>
    /// GetNumberFormat, GetNumberSequence and GetNumberSequenceApp all take an int dataTypeId and
    /// return a string.
    /// </summary>
    public class GetNumberFormat
    {
        public string dataAreaId { get; set; }
        public int dataTypeId { get; set; }
    }

    public class GetNumberFormatResponse : ServiceResponse<string, Infolog>
    {
    }

    public class GetNumberSequence
    {
        public string dataAreaId { get; set; }
        public int dataTypeId { get; set; }
    }

    public class GetNumberSequenceResponse : ServiceResponse<string, Infolog>
    {
    }

    public class GetNumberSequenceApp
    {
        public string dataAreaId { get; set; }
        public int dataTypeId { get; set; }
    }

    public class GetNumberSequenceAppResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Despite the Count in its name, the response carries an array of InventDim records. A count
    /// has to be read from that array's Length.
    /// </summary>
    public class GetNVENTDIMIDCount
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetNVENTDIMIDCountResponse : ServiceResponse<PRINOVIO2D365_InventDim[], Infolog>
    {
    }

    /// <summary>
    /// GetOffsetProductionOrder and GetOffsetProductionOrder2 take the same input and both return
    /// AXProdDetail arrays.
    /// </summary>
    public class GetOffsetProductionOrder
    {
        public string dataAreaId { get; set; }
    }

    public class GetOffsetProductionOrderResponse : ServiceResponse<PRINOVIO2D365_AXProdDetail[], Infolog>
    {
    }

    public class GetOffsetProductionOrder2
    {
        public string dataAreaId { get; set; }
    }

    public class GetOffsetProductionOrder2Response : ServiceResponse<PRINOVIO2D365_AXProdDetail[], Infolog>
    {
    }

    /// <summary>
    /// Sends delivery addresses as an array and returns one string.
    /// </summary>
    public class GetOrCreateDeliveryNoteAddress
    {
        public string dataAreaId { get; set; }
        public Vallemex_svcls_DeliveryAddress[] list_DeliveryAddress { get; set; }
    }

    public class GetOrCreateDeliveryNoteAddressResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// orgPartyId is a long, so it reads 0 when unset.
    /// </summary>
    public class GetOrgContactPerson
    {
        public string dataAreaId { get; set; }
        public long orgPartyId { get; set; }
    }

    public class GetOrgContactPersonResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// createdDateTime and createdDateTime1 are two independent DateTime values. Each defaults to
    /// DateTime.MinValue, and nothing here orders them.
    /// </summary>
    public class GetPOInfoFromDate
    {
        public DateTime createdDateTime1 { get; set; }
        public DateTime createdDateTime { get; set; }
        public string custAccount { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetPOInfoFromDateResponse : ServiceResponse<PRINOVIO2D365_InvoiceInfoFromPONo[], Infolog>
    {
    }

    /// <summary>
    /// Takes a picking id and returns a string.
    /// </summary>
    public class GetPONo
    {
        public string dataAreaId { get; set; }
        public string pickingId { get; set; }
    }

    public class GetPONoResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Two PascalCase strings, with the company spelt DataareaId.
    /// </summary>
    public class GetPOSOInterComBySalesOrder
    {
        public string DataareaId { get; set; }
        public string SalesId { get; set; }
    }

    public class GetPOSOInterComBySalesOrderResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// GetProdBomLine and GetProdBomLineApp have identical properties and both return BOM arrays.
    /// </summary>
    public class GetProdBomLine
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class GetProdBomLineResponse : ServiceResponse<PRINOVIO2D365_BOM[], Infolog>
    {
    }

    public class GetProdBomLineApp
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class GetProdBomLineAppResponse : ServiceResponse<PRINOVIO2D365_BOM[], Infolog>
    {
    }

    /// <summary>
    /// Takes customer and job order strings and returns ProdJournal records.
    /// </summary>
    public class GetProdJournals
    {
        public string dataAreaId { get; set; }
        public string customerCode { get; set; }
        public string jobOrderNo { get; set; }
    }

    public class GetProdJournalsResponse : ServiceResponse<PRINOVIO2D365_ProdJournal[], Infolog>
    {
    }

    /// <summary>
    /// Takes only a company and returns loss cause table records.
    /// </summary>
    public class GetProdLossCause
    {
        public string dataAreaId { get; set; }
    }

    public class GetProdLossCauseResponse : ServiceResponse<PRINOVIO2D365_BPCPRODLOSSTABLE[], Infolog>
    {
    }

    /// <summary>
    /// The route is named by a long record id. The response returns loss-time records of the type
    /// CreateProdLossTime sends.
    /// </summary>
    public class GetProdLosses
    {
        public string dataAreaId { get; set; }
        public long prodJournalRouteRecId { get; set; }
    }

    public class GetProdLossesResponse : ServiceResponse<PRINOVIO2D365_BPCPRODLOSSTIME[], Infolog>
    {
    }

    /// <summary>
    /// qty is a long and reads 0 when unset.
    /// </summary>
    public class GetProdRoute
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
        public long qty { get; set; }
    }

    public class GetProdRouteResponse : ServiceResponse<PRINOVIO2D365_ProdJournalRoute[], Infolog>
    {
    }

    /// <summary>
    /// GetPRODROUTEJOB takes a machine id, while GetPRODROUTEJOB2 takes work centre group strings
    /// and a production id. Both return a string.
    /// </summary>
    public class GetPRODROUTEJOB
    {
        public string dataAreaId { get; set; }
        public string machineId { get; set; }
    }

    public class GetPRODROUTEJOBResponse : ServiceResponse<string, Infolog>
    {
    }

    public class GetPRODROUTEJOB2
    {
        public string WrkCtrGroup { get; set; }
        public string WrkCtrGroupIds { get; set; }
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class GetPRODROUTEJOB2Response : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Returns a string, while UpdateProdTable sends a full ProdTable record.
    /// </summary>
    public class GetProdTable
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class GetProdTableResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The work centre id is spelt wrkctrid, all lowercase.
    /// </summary>
    public class GetProductionJournalNoPost
    {
        public string dataAreaId { get; set; }
        public string wrkctrid { get; set; }
    }

    public class GetProductionJournalNoPostResponse : ServiceResponse<PRINOVIO2D365_ProdJournalRoute[], Infolog>
    {
    }

    /// <summary>
    /// GetProductionOrderForHybrid, its App variant and its Minor variant take identical inputs and
    /// return ProdTable arrays.
    /// </summary>
    public class GetProductionOrderForHybrid
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
    }

    public class GetProductionOrderForHybridResponse : ServiceResponse<PRINOVIO2D365_ProdTable[], Infolog>
    {
    }

    public class GetProductionOrderForHybridApp
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
    }

    public class GetProductionOrderForHybridAppResponse : ServiceResponse<PRINOVIO2D365_ProdTable[], Infolog>
    {
    }

    public class GetProductionOrderForHybridMinor
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
    }

    public class GetProductionOrderForHybridMinorResponse : ServiceResponse<PRINOVIO2D365_ProdTable[], Infolog>
    {
    }

    /// <summary>
    /// The class name is spelt GetProdutionJob and must be written that way.
    /// </summary>
    public class GetProdutionJob
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class GetProdutionJobResponse : ServiceResponse<PRINOVIO2D365_ProdJournalRoute[], Infolog>
    {
    }

    /// <summary>
    /// Although a record id is requested, the payload type is decimal.
    /// </summary>
    public class GetRecIdProdLossDigital
    {
        public string dataAreaId { get; set; }
        public long prodjournalRouteId { get; set; }
    }

    public class GetRecIdProdLossDigitalResponse : ServiceResponse<decimal, Infolog>
    {
    }

    /// <summary>
    /// Has only a user id. The response is the role record type that AssignRoleToUser sends.
    /// </summary>
    public class GetRoleUser
    {
        public string userId { get; set; }
    }

    public class GetRoleUserResponse : ServiceResponse<Vallemex_SVcls_AssignRoleUser, Infolog>
    {
    }

    /// <summary>
    /// Keyed by productCode.
    /// </summary>
    public class GetRouteCreateBy
    {
        public string dataAreaId { get; set; }
        public string productCode { get; set; }
    }

    public class GetRouteCreateByResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Both properties start with an underscore.
    /// </summary>
    public class GetRouteFromProdId
    {
        public string _dataAreaId { get; set; }
        public string _prodId { get; set; }
    }

    public class GetRouteFromProdIdResponse : ServiceResponse<Vallemex_svcls_ProdRoute[], Infolog>
    {
    }

    /// <summary>
    /// The result string can serve as RouteId for CreateProductionOrder.
    /// </summary>
    public class GetRouteId
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class GetRouteIdResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Takes an order id and returns a status string. GetSalesOrderStatusResponse returns an int
    /// for the same inputs.
    /// </summary>
    public class GetSaleDocumentStatus
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
    }

    public class GetSaleDocumentStatusResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// SalesId is in PascalCase and dataAreaId is camel-cased.
    /// </summary>
    public class GetSaleOrderSMO
    {
        public string SalesId { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetSaleOrderSMOResponse : ServiceResponse<PRINOVIO2D365_AXSMO[], Infolog>
    {
    }

    /// <summary>
    /// The id is a generic parmId string.
    /// </summary>
    public class GetSalesIdAndPackingSlipId
    {
        public string dataAreaId { get; set; }
        public string parmId { get; set; }
    }

    public class GetSalesIdAndPackingSlipIdResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// invoiceNos is plural but holds a single string.
    /// </summary>
    public class GetSalesLine
    {
        public string dataAreaId { get; set; }
        public string invoiceNos { get; set; }
    }

    public class GetSalesLineResponse : ServiceResponse<PRINOVIO2D365_Picking[], Infolog>
    {
    }

    /// <summary>
    /// The response uses a List of line amount records.
    /// </summary>
    public class GetSalesLineAmount
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
    }

    public class GetSalesLineAmountResponse : ServiceResponse<List<PRINOVIO2D365_SalesLineAmount>, Infolog>
    {
    }

    /// <summary>
    /// The result is a decimal quantity, while UpdateSalesLine sends its quantity as a long.
    /// </summary>
    public class GetSalesLineQty
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
        public string itemId { get; set; }
    }

    public class GetSalesLineQtyResponse : ServiceResponse<decimal, Infolog>
    {
    }

    /// <summary>
    /// The int payload reads 0 when unset.
    /// </summary>
    public class GetSalesOrderStatus
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
    }

    public class GetSalesOrderStatusResponse : ServiceResponse<int, Infolog>
    {
    }

    /// <summary>
    /// listSalesId holds the order ids as a single string, and the response returns an array of
    /// SalesTable records.
    /// </summary>
    public class GetSalesOrderStatusList
    {
        public string dataAreaId { get; set; }
        public string listSalesId { get; set; }
    }

    public class GetSalesOrderStatusListResponse : ServiceResponse<PRINOVIO2D365_SalesTable[], Infolog>
    {
    }

    /// <summary>
    /// GetTempAxData and GetTempAxDataOffset share the dataAreaId/tr shape and the invoice-and-item
    /// payload.
    /// </summary>
    public class GetTempAxData
    {
        public string dataAreaId { get; set; }
        public string tr { get; set; }
    }

    public class GetTempAxDataResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    public class GetTempAxDataOffset
    {
        public string dataAreaId { get; set; }
        public string tr { get; set; }
    }

    public class GetTempAxDataOffsetResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// The order id property is spelt saleId.
    /// </summary>
    public class GetvRemark
    {
        public string dataAreaId { get; set; }
        public string saleId { get; set; }
    }

    public class GetvRemarkResponse : ServiceResponse<PRINOVIO2D365_AXProdDetail[], Infolog>
    {
    }

    /// <summary>
    /// Sends one time-table record and receives an array of the same type.
    /// </summary>
    public class GetWorkCenterBreakTime
    {
        public string dataAreaId { get; set; }
        public PRINOVIO2D365_WORKCENTERTIMETABLE timeTables { get; set; }
    }

    public class GetWorkCenterBreakTimeResponse : ServiceResponse<PRINOVIO2D365_WORKCENTERTIMETABLE[], Infolog>
    {
    }

    /// <summary>
    /// The decimal payload reads 0 when unset.
    /// </summary>
    public class GetWorkCenterHourPrice
    {
        public string categoryId { get; set; }
        public string dataAreaId { get; set; }
    }

    public class GetWorkCenterHourPriceResponse : ServiceResponse<decimal, Infolog>
    {
    }

    /// <summary>
    /// Three strings: company, correlation id and element id.
    /// </summary>
    public class GetWorkflowHistory
    {
        public string dataAreaId { get; set; }
        public string correlationId { get; set; }
        public string elementId { get; set; }
    }

    public class GetWorkflowHistoryResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// GetWRKCTRID returns a string, while GetWRKCTRIDDigital returns AXWRKCTRIDDigital records for
    /// the same input.
    /// </summary>
    public class GetWRKCTRID
    {
        public string dataAreaId { get; set; }
    }

    public class GetWRKCTRIDResponse : ServiceResponse<string, Infolog>
    {
    }

    public class GetWRKCTRIDDigital
    {
        public string dataAreaId { get; set; }
    }

    public class GetWRKCTRIDDigitalResponse : ServiceResponse<PRINOVIO2D365_AXWRKCTRIDDigital[], Infolog>
    {
    }

    /// <summary>
    /// The int payload reads 0 when unset.
    /// </summary>
    public class GetWrkCtrType
    {
        public string dataAreaId { get; set; }
        public string wrkctrid { get; set; }
    }

    public class GetWrkCtrTypeResponse : ServiceResponse<int, Infolog>
    {
    }

    /// <summary>
    /// The property is named List_Empeo, but its element type is Vallemex_clsListEmpExpense, not
    /// the employee type that CreateEmployee uses.
    /// </summary>
    public class ImportEmpExpense
    {
        public string DataareaId { get; set; }
        public Vallemex_clsListEmpExpense[] List_Empeo { get; set; }
    }

    public class ImportEmpExpenseResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Takes a journal id and returns a bool.
    /// </summary>
    public class IsJobPosted
    {
        public string dataAreaId { get; set; }
        public string journalid { get; set; }
    }

    public class IsJobPostedResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Qty is an int while the response payload is a long, so the result can hold values beyond the
    /// int range.
    /// </summary>
    public class ItemConverted
    {
        public int Qty { get; set; }
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
    }

    public class ItemConvertedResponse : ServiceResponse<long, Infolog>
    {
    }

    /// <summary>
    /// Moves one production id to the order named by newSalesOrder.
    /// </summary>
    public class MoveProductionOrder
    {
        public string dataAreaId { get; set; }
        public string newSalesOrder { get; set; }
        public string prodId { get; set; }
    }

    public class MoveProductionOrderResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Names the order with PascalCase SalesId and the company with DataareaId.
    /// </summary>
    public class PostConfirmation
    {
        public string DataareaId { get; set; }
        public string SalesId { get; set; }
    }

    public class PostConfirmationResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// PostInvoice takes one PackingSlipId. PostInvoicebyMultiPacking carries ListPackingSlipId as
    /// a single string rather than an array.
    /// </summary>
    public class PostInvoice
    {
        public string DataareaId { get; set; }
        public string PackingSlipId { get; set; }
    }

    public class PostInvoiceResponse : ServiceResponse<string, Infolog>
    {
    }

    public class PostInvoicebyMultiPacking
    {
        public string DataareaId { get; set; }
        public string ListPackingSlipId { get; set; }
    }

    public class PostInvoicebyMultiPackingResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The company is spelt dataareaId, and a user string is included.
    /// </summary>
    public class PostMovement
    {
        public string dataareaId { get; set; }
        public string journalId { get; set; }
        public string user { get; set; }
    }

    public class PostMovementResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// PostPackingSlip and PostPickinglist declare the same three properties in a different order,
    /// which does not matter when setting them.
    /// </summary>
    public class PostPackingSlip
    {
        public string DataareaId { get; set; }
        public string SalesId { get; set; }
        public string BPC_PrintSales { get; set; }
    }

    public class PostPackingSlipResponse : ServiceResponse<string, Infolog>
    {
    }

    public class PostPickinglist
    {
        public string BPC_PrintSales { get; set; }
        public string DataareaId { get; set; }
        public string SalesId { get; set; }
    }

    public class PostPickinglistResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The purchase id is _purchId, with a leading underscore.
    /// </summary>
    public class PostPurchConfirm
    {
        public string DataareaId { get; set; }
        public string _purchId { get; set; }
    }

    public class PostPurchConfirmResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Adds the receipt number to the PostPurchConfirm inputs.
    /// </summary>
    public class PostPurchReceipt
    {
        public string DataareaId { get; set; }
        public string _productReceiptNumber { get; set; }
        public string _purchId { get; set; }
    }

    public class PostPurchReceiptResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// documentDate defaults to DateTime.MinValue when unset. Purchase lines travel as an array in
    /// listPurchLine.
    /// </summary>
    public class PostPurchReceiptNow
    {
        public string dataAreaId { get; set; }
        public string purchId { get; set; }
        public string packId { get; set; }
        public DateTime documentDate { get; set; }
        public PRINOVIO2D365_PurchLine[] listPurchLine { get; set; }
    }

    public class PostPurchReceiptNowResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Has no quantity input, only two units and an item. The response returns one UNITCONVERT
    /// record.
    /// </summary>
    public class QtyConverted
    {
        public string dataAreaId { get; set; }
        public string fromUnit { get; set; }
        public string itemId { get; set; }
        public string toUnit { get; set; }
    }

    public class QtyConvertedResponse : ServiceResponse<PRINOVIO2D365_UNITCONVERT, Infolog>
    {
    }

    /// <summary>
    /// Uses the same picking range names as AxQueryByPickingNo, without its checkWarehouseNo and
    /// salesresponsible properties.
    /// </summary>
    public class QueryByPickingNo
    {
        public string dataAreaId { get; set; }
        public string pickingEnd { get; set; }
        public string pickingstart { get; set; }
    }

    public class QueryByPickingNoResponse : ServiceResponse<PRINOVIO2D365_AxGetPicking[], Infolog>
    {
    }

    /// <summary>
    /// Returns one ReportPickingList record rather than an array.
    /// </summary>
    public class ReportPickingList
    {
        public string dataAreaId { get; set; }
        public string invoiceNo { get; set; }
    }

    public class ReportPickingListResponse : ServiceResponse<PRINOVIO2D365_ReportPickingList, Infolog>
    {
    }

    /// <summary>
    /// The statement text is passed as a single string, StrExce. The response returns a string.
    /// </summary>
    public class RunStoredProcedureReturnStr
    {
        public string StrExce { get; set; }
        public string dataAreaId { get; set; }
    }

    public class RunStoredProcedureReturnStrResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// SCB_, TNB_ and CIMB_ requests share the dataAreaId/tr shape.
    /// </summary>
    public class SCB_BatchTransportsPicking
    {
        public string dataAreaId { get; set; }
        public string tr { get; set; }
    }

    public class SCB_BatchTransportsPickingResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// Same shape as SCB_BatchTransportsPicking.
    /// </summary>
    public class SCB_NoPriceTransports
    {
        public string dataAreaId { get; set; }
        public string tr { get; set; }
    }

    public class SCB_NoPriceTransportsResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// Same shape as TNB_BatchTransportsPicking.
    /// </summary>
    public class TNB_BatchTransportsPacking
    {
        public string dataAreaId { get; set; }
        public string tr { get; set; }
    }

    public class TNB_BatchTransportsPackingResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    public class TNB_BatchTransportsPicking
    {
        public string dataAreaId { get; set; }
        public string tr { get; set; }
    }

    public class TNB_BatchTransportsPickingResponse : ServiceResponse<PRINOVIO2D365_AxGetInvoiceAndItem[], Infolog>
    {
    }

    /// <summary>
    /// The address array is named addresses here and dirPartyAddressViews in
    /// CreateAddressCustomerService. The element type is the same.
    /// </summary>
    public class UpdateAddressCustomer
    {
        public string custAccount { get; set; }
        public string dataAreaId { get; set; }
        public Vallemex_SVclsDirPartyAddressView[] addresses { get; set; }
    }

    public class UpdateAddressCustomerResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same properties as CreateAssetTable.
    /// </summary>
    public class UpdateAssetTable
    {
        public string dataAreaId { get; set; }
        public Vallemex_svcls_AssetTable[] listAssetTable { get; set; }
    }

    public class UpdateAssetTableResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Sends a single report-entry record, a different type from the statement record that
    /// CreateBankStatementTransaction sends.
    /// </summary>
    public class UpdateBankStatementTransaction
    {
        public string dataAreaId { get; set; }
        public Vallemex_svcls_BankStmtISOReportEntry data { get; set; }
    }

    public class UpdateBankStatementTransactionResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// UpdateCancelProductionOrder and UpdateCancelSSO take an id string and return a bool.
    /// </summary>
    public class UpdateCancelProductionOrder
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class UpdateCancelProductionOrderResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// The order property is spelt salesorder, all lowercase.
    /// </summary>
    public class UpdateCancelSSO
    {
        public string dataAreaId { get; set; }
        public string salesorder { get; set; }
    }

    public class UpdateCancelSSOResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Same four properties as CreateCategoryItem.
    /// </summary>
    public class UpdateCategoryItem
    {
        public string dataAreaId { get; set; }
        public string itemId { get; set; }
        public long categoryHierarchy { get; set; }
        public long category { get; set; }
    }

    public class UpdateCategoryItemResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same three properties as CreateContactCustomer.
    /// </summary>
    public class UpdateContactCustomer
    {
        public string _custAccount { get; set; }
        public string _dataAreaId { get; set; }
        public Vallemex_SVcls_DirPartyContactInfo[] _listContactInfo { get; set; }
    }

    public class UpdateContactCustomerResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Co-products travel as ProdTable records under DataareaId.
    /// </summary>
    public class UpdateCoProduct
    {
        public string DataareaId { get; set; }
        public PRINOVIO2D365_ProdTable[] List_ProdCo { get; set; }
    }

    public class UpdateCoProductResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Three strings naming the order, the new account and the company. The payload is a bool.
    /// </summary>
    public class UpdateCustAccountSalesOrder
    {
        public string custAccount { get; set; }
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
    }

    public class UpdateCustAccountSalesOrderResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Pairs an _custAccount with an array of customer records. The class does not require them to
    /// agree.
    /// </summary>
    public class UpdateCustomer
    {
        public string _custAccount { get; set; }
        public string _dataAreaId { get; set; }
        public Vallemex_SVcls_CustTable[] _listCustTable { get; set; }
    }

    public class UpdateCustomerResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The class name is spelt UpdateDeliveryNoteAddess, and the id is deliverynoteId.
    /// </summary>
    public class UpdateDeliveryNoteAddess
    {
        public string dataAreaId { get; set; }
        public string deliverynoteId { get; set; }
        public string addressId { get; set; }
    }

    public class UpdateDeliveryNoteAddessResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// quantity is an int and unit a string, as in the CreateDeliveryNoteBy requests.
    /// </summary>
    public class UpdateDeliveryNoteLabel
    {
        public string dataAreaId { get; set; }
        public string deliveryNoteId { get; set; }
        public int quantity { get; set; }
        public string unit { get; set; }
    }

    public class UpdateDeliveryNoteLabelResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// prodIds is a single string.
    /// </summary>
    public class UpdateJobId
    {
        public string dataAreaId { get; set; }
        public string prodIds { get; set; }
    }

    public class UpdateJobIdResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// UpdateManifestLine and UpdateManifestTable hold only their arrays, with no company or
    /// manifest id.
    /// </summary>
    public class UpdateManifestLine
    {
        public Vallemex_svclsManifestLine[] listManifestline { get; set; }
    }

    public class UpdateManifestLineResponse : ServiceResponse<string, Infolog>
    {
    }

    public class UpdateManifestTable
    {
        public Vallemex_svclsManifestTable[] listManifestTable { get; set; }
    }

    public class UpdateManifestTableResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// UpdateNextRecApp and UpdatePreviousRecApp take an int dataTypeId. UpdateNextRecWH takes a
    /// sequence name instead. All three return an int.
    /// </summary>
    public class UpdateNextRecApp
    {
        public string dataAreaId { get; set; }
        public int dataTypeId { get; set; }
    }

    public class UpdateNextRecAppResponse : ServiceResponse<int, Infolog>
    {
    }

    public class UpdateNextRecWH
    {
        public string dataAreaId { get; set; }
        public string numberSequence { get; set; }
    }

    public class UpdateNextRecWHResponse : ServiceResponse<int, Infolog>
    {
    }

    public class UpdatePreviousRecApp
    {
        public string dataAreaId { get; set; }
        public int dataTypeId { get; set; }
    }

    public class UpdatePreviousRecAppResponse : ServiceResponse<int, Infolog>
    {
    }

    /// <summary>
    /// listBomArr is a single PRINOVIO2D365_BOMARR object, not a C# array.
    /// </summary>
    public class UpdateProdBom
    {
        public string dataAreaId { get; set; }
        public PRINOVIO2D365_BOMARR listBomArr { get; set; }
        public string prodId { get; set; }
    }

    public class UpdateProdBomResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Carries the same BOMARR type under the name bomlist, with no production id.
    /// </summary>
    public class UpdateProdBomByItem
    {
        public string dataAreaId { get; set; }
        public PRINOVIO2D365_BOMARR bomlist { get; set; }
    }

    public class UpdateProdBomByItemResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Identifies a line by journalId and a long lineNum, and carries one loss-time record.
    /// </summary>
    public class UpdateProdLossTime
    {
        public PRINOVIO2D365_BPCPRODLOSSTIME bpcProdLossTimes { get; set; }
        public string dataAreaId { get; set; }
        public string journalId { get; set; }
        public long lineNum { get; set; }
    }

    public class UpdateProdLossTimeResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// totime is an int here, while UpdateProductionJournalLine2 uses a long totime.
    /// </summary>
    public class UpdateProdLossTimeSJ
    {
        public string dataAreaId { get; set; }
        public string journalId { get; set; }
        public long lineNum { get; set; }
        public int totime { get; set; }
    }

    public class UpdateProdLossTimeSJResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Sends one ProdTable record and receives a bool.
    /// </summary>
    public class UpdateProdTable
    {
        public string dataAreaId { get; set; }
        public PRINOVIO2D365_ProdTable prodtables { get; set; }
    }

    public class UpdateProdTableResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Same shape as CreateProductionJournalLine.
    /// </summary>
    public class UpdateProductionJournalLine
    {
        public string dataAreaId { get; set; }
        public PRINOVIO2D365_ProdJournalRoute prodJournalRoutes { get; set; }
    }

    public class UpdateProductionJournalLineResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// goodQty, hour, linenum and totime are all long, and each reads 0 if unset.
    /// </summary>
    public class UpdateProductionJournalLine2
    {
        public string dataAreaId { get; set; }
        public long goodQty { get; set; }
        public long hour { get; set; }
        public string journalId { get; set; }
        public long linenum { get; set; }
        public long totime { get; set; }
    }

    public class UpdateProductionJournalLine2Response : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Same properties as CreatePurchLine.
    /// </summary>
    public class UpdatePurchLine
    {
        public string DataareaId { get; set; }
        public PRINOVIO2D365_PurchLine[] List_PurchLine { get; set; }
        public string PurchId { get; set; }
    }

    public class UpdatePurchLineResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Identical shape to UpdatePurchLine.
    /// </summary>
    public class UpdatePurchLine_AllDefaultDimension
    {
        public string DataareaId { get; set; }
        public PRINOVIO2D365_PurchLine[] List_PurchLine { get; set; }
        public string PurchId { get; set; }
    }

    public class UpdatePurchLine_AllDefaultDimensionResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Header records only, with no lines.
    /// </summary>
    public class UpdatePurchOrder
    {
        public string DataareaId { get; set; }
        public PRINOVIO2D365_PurchTable[] List_PurchTable { get; set; }
    }

    public class UpdatePurchOrderResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Three strings, with a bool response.
    /// </summary>
    public class UpdateSaleOrderCustomerInfo
    {
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
        public string customerCode { get; set; }
    }

    public class UpdateSaleOrderCustomerInfoResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// SaleLine_ITEMID and SaleLine_SALESID mix casing and must be written as declared. salesQty is
    /// a long.
    /// </summary>
    public class UpdateSalesLine
    {
        public string SaleLine_ITEMID { get; set; }
        public string SaleLine_SALESID { get; set; }
        public string dataAreaId { get; set; }
        public long salesQty { get; set; }
    }

    public class UpdateSalesLineResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same properties as CreateSalesLine_Vallemex.
    /// </summary>
    public class UpdateSalesLine_Price
    {
        public PRINOVIO2D365_AxdEntity_SalesLine[] List_SalesLine { get; set; }
        public string _SalesId { get; set; }
        public string dataAreaId { get; set; }
    }

    public class UpdateSalesLine_PriceResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// price, amount and inventConsump are three independent decimals. Nothing here derives amount
    /// from the other two, so the caller must keep them consistent.
    /// </summary>
    public class UpdateSalesLineAmount
    {
        public string dataAreaId { get; set; }
        public string inventTransId { get; set; }
        public decimal inventConsump { get; set; }
        public decimal price { get; set; }
        public decimal amount { get; set; }
    }

    public class UpdateSalesLineAmountResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// FinshGoodsPrice is spelt that way and is a long, so it holds whole amounts only, for example
    /// 12 but not 12.5.
    /// </summary>
    public class UpdateSalesLineApp
    {
        public string FinishGoodsCode { get; set; }
        public long FinshGoodsPrice { get; set; }
        public string ItemTag { get; set; }
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
    }

    public class UpdateSalesLineAppResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Header records only, under the camel-cased dataAreaId.
    /// </summary>
    public class UpdateSalesOrder
    {
        public PRINOVIO2D365_AxdEntity_SalesTable[] List_SalesTable { get; set; }
        public string dataAreaId { get; set; }
    }

    public class UpdateSalesOrderResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// UpdateSalesOrder1SSO and UpdateSalesOrderWH declare identical properties. BPC_HeadOffice is
    /// an int and reads 0 when unset.
    /// </summary>
    public class UpdateSalesOrder1SSO
    {
        public string BPC_BranchNo { get; set; }
        public int BPC_HeadOffice { get; set; }
        public string BPC_Tax_VATid { get; set; }
        public string SaleOrderId { get; set; }
        public string dataAreaId { get; set; }
    }

    public class UpdateSalesOrder1SSOResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Holds both oldSaleId and salesId as strings.
    /// </summary>
    public class UpdateSalesOrderApp
    {
        public string dataAreaId { get; set; }
        public string oldSaleId { get; set; }
        public string salesId { get; set; }
    }

    public class UpdateSalesOrderAppResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// Same shape as UpdateSalesOrder1SSO.
    /// </summary>
    public class UpdateSalesOrderWH
    {
        public string BPC_BranchNo { get; set; }
        public int BPC_HeadOffice { get; set; }
        public string BPC_Tax_VATid { get; set; }
        public string SaleOrderId { get; set; }
        public string dataAreaId { get; set; }
    }

    public class UpdateSalesOrderWHResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// AccountNum is in PascalCase and the other properties are camel-cased.
    /// </summary>
    public class UpdateSalesTableApp
    {
        public string AccountNum { get; set; }
        public string dataAreaId { get; set; }
        public string salesId { get; set; }
    }

    public class UpdateSalesTableAppResponse : ServiceResponse<bool, Infolog>
    {
    }

    /// <summary>
    /// One settlement record, with no company property.
    /// </summary>
    public class UpdateSettleTransaction
    {
        public Vallemex_svclsSettleTransaction settleTransaction { get; set; }
    }

    public class UpdateSettleTransactionResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// status is an int, and an unset status reads 0, which is indistinguishable from an explicit
    /// 0. The id keeps the deliveynoteId spelling.
    /// </summary>
    public class UpdateStatusDeliveryNote
    {
        public string dataAreaId { get; set; }
        public string deliveynoteId { get; set; }
        public int status { get; set; }
        public string description { get; set; }
    }

    public class UpdateStatusDeliveryNoteResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// prodStatus and bomAutoConsump are ints. UpdateStatusProductionStart takes bomAutoConsump
    /// without prodStatus.
    /// </summary>
    public class UpdateStatusProductionAll
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
        public int prodStatus { get; set; }
        public int bomAutoConsump { get; set; }
    }

    public class UpdateStatusProductionAllResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// This and the following UpdateStatusProduction requests down to ReStatus take only a company
    /// and a production id. Each returns a string.
    /// </summary>
    public class UpdateStatusProductionEnd
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class UpdateStatusProductionEndResponse : ServiceResponse<string, Infolog>
    {
    }

    public class UpdateStatusProductionEstimation
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class UpdateStatusProductionEstimationResponse : ServiceResponse<string, Infolog>
    {
    }

    public class UpdateStatusProductionJobScheduling
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class UpdateStatusProductionJobSchedulingResponse : ServiceResponse<string, Infolog>
    {
    }

    public class UpdateStatusProductionOperationSchedule
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class UpdateStatusProductionOperationScheduleResponse : ServiceResponse<string, Infolog>
    {
    }

    public class UpdateStatusProductionRAF
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class UpdateStatusProductionRAFResponse : ServiceResponse<string, Infolog>
    {
    }

    public class UpdateStatusProductionRelease
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class UpdateStatusProductionReleaseResponse : ServiceResponse<string, Infolog>
    {
    }

    public class UpdateStatusProductionReStatus
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
    }

    public class UpdateStatusProductionReStatusResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// The one single-status request that also takes bomAutoConsump.
    /// </summary>
    public class UpdateStatusProductionStart
    {
        public string dataAreaId { get; set; }
        public string prodId { get; set; }
        public int bomAutoConsump { get; set; }
    }

    public class UpdateStatusProductionStartResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Declares no properties, like GetDeliveryNote.
    /// </summary>
    public class UpdateStockDifference
    {
    }

    public class UpdateStockDifferenceResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Production records travel as an array of Vallemex_SVcls_ProdTable.
    /// </summary>
    public class UpdateVerifyProduction
    {
        public string dataAreaId { get; set; }
        public Vallemex_SVcls_ProdTable[] productionList { get; set; }
    }

    public class UpdateVerifyProductionResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// WorkflowApprove, WorkflowReject and WorkflowRequestChange share the same four strings. The
    /// comment property is spelt commnet.
    /// </summary>
    public class WorkflowApprove
    {
        public string dataAreaId { get; set; }
        public string userId { get; set; }
        public string commnet { get; set; }
        public string config { get; set; }
    }

    public class WorkflowApproveResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// WorkflowApproveNew and WorkflowRejectNew take only a task id.
    /// </summary>
    public class WorkflowApproveNew
    {
        public string workflowTaskId { get; set; }
    }

    public class WorkflowApproveNewResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same shape as WorkflowApprove.
    /// </summary>
    public class WorkflowReject
    {
        public string dataAreaId { get; set; }
        public string userId { get; set; }
        public string commnet { get; set; }
        public string config { get; set; }
    }

    public class WorkflowRejectResponse : ServiceResponse<string, Infolog>
    {
    }

    public class WorkflowRejectNew
    {
        public string workflowTaskId { get; set; }
    }

    public class WorkflowRejectNewResponse : ServiceResponse<string, Infolog>
    {
    }

    /// <summary>
    /// Same shape as WorkflowApprove and WorkflowReject.
    /// </summary>
    public class WorkflowRequestChange
    {
        public string dataAreaId { get; set; }
        public string userId { get; set; }
        public string commnet { get; set; }
        public string config { get; set; }
    }

    public class WorkflowRequestChangeResponse : ServiceResponse<string, Infolog>
    {
    }
}
