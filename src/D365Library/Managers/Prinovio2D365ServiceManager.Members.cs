/*
 * Exposes the PRINOVIO2D365 SOAP operations and a set of direct SQL reads to the rest of the
 * library. Most methods pack their arguments into the request object of the same name, call it on
 * this.Client and return the reply's result member, so SOAP faults surface exactly as the client
 * raises them, since nothing here catches them. The SQL methods build T-SQL text, run it through
 * Query and bind the JSON rows by column alias. GetTaxInvoices runs three such queries over one
 * shared invoice filter and joins their rows in memory.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using D365.Models;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Models;
using Newtonsoft.Json.Linq;

namespace D365Library.Managers
{
    internal partial class Prinovio2D365ServiceManager
    {
        /// <summary>
        /// The reply text is returned without inspection, so any success or error wording in it
        /// must be read by the caller.
        /// </summary>
        public string UpdateBankStatementTransaction(string dataAreaId, Vallemex_svcls_BankStmtISOReportEntry data)
        {
            var result = this.Client.UpdateBankStatementTransaction(new UpdateBankStatementTransaction()
            {
                dataAreaId = dataAreaId,
                data = data
            });
            return result.result;
        }

        /// <summary>
        /// Only dataAreaId and recId identify the transaction; no lookup or existence check is made
        /// before the call, so the outcome is whatever the operation answers.
        /// </summary>
        public string DeleteBankStatementTransaction(string dataAreaId, long recId)
        {
            var result = this.Client.DeleteBankStatementTransaction(new DeleteBankStatementTransaction()
            {
                dataAreaId = dataAreaId,
                recId = recId
            });
            return result.result;
        }

        /// <summary>
        /// The whole employee array is sent in one request with no filtering, batching or null
        /// check on the array or its items.
        /// </summary>
        public string CreateUserInfoService(string dataAreaId, Vallemex_clsListEmpeo[] data)
        {
            var result = this.Client.CreateUserInfoService(new CreateUserInfoService()
            {
                dataAreaId = dataAreaId,
                data = data
            });
            return result.result;
        }

        /// <summary>
        /// Unlike the other bank statement calls this request has no dataAreaId member; only the
        /// statement object is sent.
        /// </summary>
        public string CreateBankStatementTransaction(Vallemex_svcls_BankStmtISOAccountStatement data)
        {
            var result = this.Client.CreateBankStatementTransaction(new CreateBankStatementTransaction()
            {
                data = data
            });
            return result.result;
        }

        /// <summary>
        /// Keyed by the same dataAreaId and bankAccountId pair as GetBankStatement, but this one
        /// answers with text rather than a statement object.
        /// </summary>
        public string CreateBankStatement(string dataAreaId, string bankAccountId)
        {
            var result = this.Client.CreateBankStatement(new CreateBankStatement()
            {
                dataAreaId = dataAreaId,
                bankAccountId = bankAccountId
            });
            return result.result;
        }

        /// <summary>
        /// Returns the typed statement object the reply carries, which
        /// CreateBankStatementTransaction can take as its input shape.
        /// </summary>
        public Vallemex_svcls_BankStmtISOAccountStatement GetBankStatement(string dataAreaId, string bankAccountId)
        {
            var result = this.Client.GetBankStatement(new GetBankStatement()
            {
                dataAreaId = dataAreaId,
                bankAccountId = bankAccountId
            });
            return result.result;
        }

        /// <summary>
        /// The returned object is the one deserialized from the reply, a new instance, not the data
        /// argument passed in.
        /// </summary>
        public Vallemex_SVcls_AssignRoleUser AssignRoleToUser(Vallemex_SVcls_AssignRoleUser data)
        {
            var result = this.Client.AssignRoleToUser(new AssignRoleToUser()
            {
                data = data
            });
            return result.result;
        }

        /// <summary>
        /// The lookup takes userId alone; no company is sent.
        /// </summary>
        public Vallemex_SVcls_AssignRoleUser GetRoleUser(string userId)
        {
            var result = this.Client.GetRoleUser(new GetRoleUser()
            {
                userId = userId
            });
            return result.result;
        }

        /// <summary>
        /// categoryHierarchy and category are passed as long values alongside the item; the reply
        /// is plain text.
        /// </summary>
        public string CreateCategoryItem(string dataAreaId, string itemId, long categoryHierarchy, long category)
        {
            var result = this.Client.CreateCategoryItem(new CreateCategoryItem()
            {
                dataAreaId = dataAreaId,
                itemId = itemId,
                categoryHierarchy = categoryHierarchy,
                category = category
            });
            return result.result;
        }

        /// <summary>
        /// Same four values and request shape as CreateCategoryItem; only the operation called
        /// differs.
        /// </summary>
        public string UpdateCategoryItem(string dataAreaId, string itemId, long categoryHierarchy, long category)
        {
            var result = this.Client.UpdateCategoryItem(new UpdateCategoryItem()
            {
                dataAreaId = dataAreaId,
                itemId = itemId,
                categoryHierarchy = categoryHierarchy,
                category = category
            });
            return result.result;
        }

        /// <summary>
        /// Returns the category object from the reply rather than text, so callers get the created
        /// record's fields back.
        /// </summary>
        public Vallemex_svcls_EcoResCategory CreateCategory(string dataAreaId, long hierarchy, long productCategory, string categoryName)
        {
            var result = this.Client.CreateCategory(new CreateCategory()
            {
                dataAreaId = dataAreaId,
                hierarchy = hierarchy,
                productCategory = productCategory,
                categoryName = categoryName
            });
            return result.result;
        }

        /// <summary>
        /// Takes an int level where CreateCategory takes productCategory; the category object from
        /// the reply is returned.
        /// </summary>
        public Vallemex_svcls_EcoResCategory GetCategory(string dataAreaId, long hierarchy, int level, string categoryName)
        {
            var result = this.Client.GetCategory(new GetCategory()
            {
                dataAreaId = dataAreaId,
                hierarchy = hierarchy,
                level = level,
                categoryName = categoryName
            });
            return result.result;
        }

        /// <summary>
        /// Answers with the same Vallemex_svcls_EcoResCategory type as the category calls, looked
        /// up by hierarchyName.
        /// </summary>
        public Vallemex_svcls_EcoResCategory GetCategoryHierarchy(string dataAreaId, string hierarchyName)
        {
            var result = this.Client.GetCategoryHierarchy(new GetCategoryHierarchy()
            {
                dataAreaId = dataAreaId,
                hierarchyName = hierarchyName
            });
            return result.result;
        }

        /// <summary>
        /// Only the recalculate object is sent; the reply is plain text.
        /// </summary>
        public string CreateJobRecalculate(Vallemex_svcls_Recalculate recalculate)
        {
            var result = this.Client.CreateJobRecalculate(new CreateJobRecalculate()
            {
                recalculate = recalculate
            });
            return result.result;
        }

        /// <summary>
        /// user defaults to an empty string, so omitting it sends "" rather than null; the
        /// parameter keeps the request member's spelling dataareaId.
        /// </summary>
        public string PostMovement(string dataareaId, string journalId, string user = "")
        {
            var result = this.Client.PostMovement(new PostMovement()
            {
                dataareaId = dataareaId,
                journalId = journalId,
                user = user
            });
            return result.result;
        }

        /// <summary>
        /// The whole list goes in one request and the operation answers with a single text for the
        /// batch.
        /// </summary>
        public string GenerateBatchMovement(Vallemex_SVcls_GenerateBatchMovement[] listGenerateBatchMovement)
        {
            var result = this.Client.GenerateBatchMovement(new GenerateBatchMovement()
            {
                listGenerateBatchMovement = listGenerateBatchMovement
            });
            return result.result;
        }

        /// <summary>
        /// Returns the Vallemex_SVcls_ImageToByte object from the reply as is; no decoding of its
        /// content is done here.
        /// </summary>
        public Vallemex_SVcls_ImageToByte GetAPBillingReport(string dataAreaId, string billingId)
        {
            var result = this.Client.GetAPBillingReport(new GetAPBillingReport()
            {
                dataAreaId = dataAreaId,
                billingId = billingId
            });
            return result.result;
        }

        /// <summary>
        /// Header and line arrays travel side by side in one request; nothing here links lines to
        /// headers or checks their counts.
        /// </summary>
        public string CreatePurchaseBilling(string dataAreaId, Vallemex_svcls_ARBillTable[] listBillTable, Vallemex_svcls_ARBillLine[] listBillLine)
        {
            var result = this.Client.CreatePurchaseBilling(new CreatePurchaseBilling()
            {
                dataAreaId = dataAreaId,
                listBillTable = listBillTable,
                listBillLine = listBillLine
            });
            return result.result;
        }

        /// <summary>
        /// Same request shape as UpdateAssetTable; the whole asset array goes in one call.
        /// </summary>
        public string CreateAssetTable(string dataAreaId, Vallemex_svcls_AssetTable[] listAssetTable)
        {
            var result = this.Client.CreateAssetTable(new CreateAssetTable()
            {
                dataAreaId = dataAreaId,
                listAssetTable = listAssetTable
            });
            return result.result;
        }

        /// <summary>
        /// Same shape as CreateAssetTable; only the operation called differs.
        /// </summary>
        public string UpdateAssetTable(string dataAreaId, Vallemex_svcls_AssetTable[] listAssetTable)
        {
            var result = this.Client.UpdateAssetTable(new UpdateAssetTable()
            {
                dataAreaId = dataAreaId,
                listAssetTable = listAssetTable
            });
            return result.result;
        }

        /// <summary>
        /// Looks up one asset by company and assetId and returns the typed record from the reply.
        /// </summary>
        public Vallemex_svcls_AssetTable GetAssetTable(string dataAreaId, string assetId)
        {
            var result = this.Client.GetAssetTable(new GetAssetTable()
            {
                dataAreaId = dataAreaId,
                assetId = assetId
            });
            return result.result;
        }

        /// <summary>
        /// Requisition headers and lines are sent together in one request; the parameter keeps the
        /// request member's spelling dataareaId.
        /// </summary>
        public string CreatePurchaseRequisition(string dataareaId, Vallemex_svcls_PurchReqTable[] listPurchReqTable, Vallemex_svcls_PurchReqLine[] listPurchReqLine)
        {
            var result = this.Client.CreatePurchaseRequisition(new CreatePurchaseRequisition()
            {
                dataareaId = dataareaId,
                listPurchReqTable = listPurchReqTable,
                listPurchReqLine = listPurchReqLine
            });
            return result.result;
        }

        /// <summary>
        /// The production journal array is passed through unchanged in one request.
        /// </summary>
        public string GenerateSummaryToSWSL(string dataAreaId, Vallemex_SVcls_ProdJournalTable[] prodJournallist)
        {
            var result = this.Client.GenerateSummaryToSWSL(new GenerateSummaryToSWSL()
            {
                dataAreaId = dataAreaId,
                prodJournallist = prodJournallist
            });
            return result.result;
        }

        /// <summary>
        /// Takes no arguments; an empty request object is sent.
        /// </summary>
        public string UpdateStockDifference()
        {
            var result = this.Client.UpdateStockDifference(new UpdateStockDifference());
            return result.result;
        }

        /// <summary>
        /// Keyed only by workflowTaskId, unlike WorkflowReject, which takes company, user, comment
        /// and config.
        /// </summary>
        public string WorkflowRejectNew(string workflowTaskId)
        {
            var result = this.Client.WorkflowRejectNew(new WorkflowRejectNew()
            {
                workflowTaskId = workflowTaskId
            });
            return result.result;
        }

        /// <summary>
        /// Keyed only by workflowTaskId, unlike WorkflowApprove, which takes company, user, comment
        /// and config.
        /// </summary>
        public string WorkflowApproveNew(string workflowTaskId)
        {
            var result = this.Client.WorkflowApproveNew(new WorkflowApproveNew()
            {
                workflowTaskId = workflowTaskId
            });
            return result.result;
        }

        /// <summary>
        /// Returns the location array from the reply as is.
        /// </summary>
        public Vallemex_svclsLocationWHM[] GetLocationByItemId(string dataAreaId, string itemId)
        {
            var result = this.Client.GetLocationByItemId(new GetLocationByItemId()
            {
                dataAreaId = dataAreaId,
                itemId = itemId
            });
            return result.result;
        }

        /// <summary>
        /// The parameter name packinglipId matches the request member exactly, so it must stay as
        /// written for the initializer to compile.
        /// </summary>
        public string CancelPackingSlip(string dataAreaId, string packinglipId)
        {
            var result = this.Client.CancelPackingSlip(new CancelPackingSlip()
            {
                dataAreaId = dataAreaId,
                packinglipId = packinglipId
            });
            return result.result;
        }

        /// <summary>
        /// Only the settle transaction object is sent; no company argument is taken.
        /// </summary>
        public string UpdateSettleTransaction(Vallemex_svclsSettleTransaction settleTransaction)
        {
            var result = this.Client.UpdateSettleTransaction(new UpdateSettleTransaction()
            {
                settleTransaction = settleTransaction
            });
            return result.result;
        }

        /// <summary>
        /// Each D365CustomerContact is converted with ToDirPartyContact before sending; a null
        /// array stays null through the ?. operator instead of throwing.
        /// </summary>
        public string UpdateContactCustomer(string _custAccount, string _dataAreaId, D365CustomerContact[] _listContactInfo)
        {
            var result = this.Client.UpdateContactCustomer(new UpdateContactCustomer()
            {
                _custAccount = _custAccount,
                _dataAreaId = _dataAreaId,
                _listContactInfo = _listContactInfo?.Select(item => item.ToDirPartyContact()).ToArray()
            });
            return result.result;
        }

        /// <summary>
        /// Same conversion as UpdateContactCustomer: items go through ToDirPartyContact, and a null
        /// array is sent as null.
        /// </summary>
        public string CreateContactCustomer(string _custAccount, string _dataAreaId, D365CustomerContact[] _listContactInfo)
        {
            var result = this.Client.CreateContactCustomer(new CreateContactCustomer()
            {
                _custAccount = _custAccount,
                _dataAreaId = _dataAreaId,
                _listContactInfo = _listContactInfo?.Select(item => item.ToDirPartyContact()).ToArray()
            });
            return result.result;
        }

        /// <summary>
        /// Returns a Vallemex_svcls_Result object rather than plain text.
        /// </summary>
        public Vallemex_svcls_Result CreateProductAndReleasedproduct(string dataAreaId, Vallemex_svcls_CreateProduct createProduct)
        {
            var result = this.Client.CreateProductAndReleasedproduct(new CreateProductAndReleasedproduct()
            {
                dataAreaId = dataAreaId,
                createProduct = createProduct
            });
            return result.result;
        }

        /// <summary>
        /// isPost defaults to NoYes.No, so callers that omit it send No.
        /// </summary>
        public string CreateLedgerTable(string dataAreaId, Vallemex_svcls_CreateLedgerTable[] List_CreateLedgerList, NoYes isPost = NoYes.No)
        {
            var result = this.Client.CreateLedgerTable(new CreateLedgerTable()
            {
                dataAreaId = dataAreaId,
                List_CreateLedgerList = List_CreateLedgerList,
                isPost = isPost
            });
            return result.result;
        }

        /// <summary>
        /// The parameter keeps the request member's spelling deliveynoteId; the typed delivery note
        /// from the reply is returned.
        /// </summary>
        public Vallemex_svcls_DeliveryNote GetDeliveryNoteList(string dataAreaId, string deliveynoteId)
        {
            var result = this.Client.GetDeliveryNoteList(new GetDeliveryNoteList()
            {
                dataAreaId = dataAreaId,
                deliveynoteId = deliveynoteId
            });
            return result.result;
        }

        /// <summary>
        /// vendorAccount defaults to an empty string rather than null; the vendor array from the
        /// reply is returned as is.
        /// </summary>
        public PRINOVIO2D365_VendTable[] GetListVendors(string dataAreaId, string vendorAccount = "")
        {
            var result = this.Client.GetListVendors(new GetListVendors()
            {
                dataAreaId = dataAreaId,
                vendorAccount = vendorAccount
            });
            return result.result;
        }

        /// <summary>
        /// Takes only manifestId, with no company argument; the header array from the reply is
        /// returned.
        /// </summary>
        public Vallemex_svclsManifestTable[] GetManifestTable(string manifestId)
        {
            var result = this.Client.GetManifestTable(new GetManifestTable()
            {
                manifestId = manifestId
            });
            return result.result;
        }

        /// <summary>
        /// Same key as GetManifestTable but returns the manifest's line array.
        /// </summary>
        public Vallemex_svclsManifestLine[] GetManifestLine(string manifestId)
        {
            var result = this.Client.GetManifestLine(new GetManifestLine()
            {
                manifestId = manifestId
            });
            return result.result;
        }

        /// <summary>
        /// Takes no arguments; an empty request object is sent and its text reply returned.
        /// </summary>
        public string GetDeliveryNote()
        {
            var result = this.Client.GetDeliveryNote(new GetDeliveryNote());
            return result.result;
        }

        /// <summary>
        /// All three strings are passed unchanged; the mapping array from the reply is returned.
        /// </summary>
        public Vallemex_svclsMappingMainAccount[] GetMappingMainAccount(string dataAreaId, string name, string type)
        {
            var result = this.Client.GetMappingMainAccount(new GetMappingMainAccount()
            {
                dataAreaId = dataAreaId,
                name = name,
                type = type
            });
            return result.result;
        }

        /// <summary>
        /// Takes only departmentId, with no company argument.
        /// </summary>
        public Vallemex_svclsDepartments[] GetDepartment(string departmentId)
        {
            var result = this.Client.GetDepartment(new GetDepartment()
            {
                departmentId = departmentId
            });
            return result.result;
        }

        /// <summary>
        /// Returns the raw Vallemex_SVcls_DirPartyContactInfo array; no conversion back to
        /// D365CustomerContact is made here.
        /// </summary>
        public Vallemex_SVcls_DirPartyContactInfo[] GetContactCustomer(string _custAccount, string _dataAreaId)
        {
            var result = this.Client.GetContactCustomer(new GetContactCustomer()
            {
                _custAccount = _custAccount,
                _dataAreaId = _dataAreaId
            });
            return result.result;
        }

        /// <summary>
        /// The address array goes in one request and a single text reply is returned.
        /// </summary>
        public string GetOrCreateDeliveryNoteAddress(string dataAreaId, Vallemex_svcls_DeliveryAddress[] list_DeliveryAddress)
        {
            var result = this.Client.GetOrCreateDeliveryNoteAddress(new GetOrCreateDeliveryNoteAddress()
            {
                dataAreaId = dataAreaId,
                list_DeliveryAddress = list_DeliveryAddress
            });
            return result.result;
        }

        /// <summary>
        /// correlationId and elementId are passed unchanged with the company; the reply is plain
        /// text.
        /// </summary>
        public string GetWorkflowHistory(string dataAreaId, string correlationId, string elementId)
        {
            var result = this.Client.GetWorkflowHistory(new GetWorkflowHistory()
            {
                dataAreaId = dataAreaId,
                correlationId = correlationId,
                elementId = elementId
            });
            return result.result;
        }

        /// <summary>
        /// namefile defaults to "*", and that literal string is sent as the name argument when the
        /// caller omits it.
        /// </summary>
        public Vallemex_SVcls_ImageToByte[] GetFileSSO(string dataAreaId, string salesId, string namefile = "*")
        {
            var result = this.Client.GetFileSSO(new GetFileSSO()
            {
                dataAreaId = dataAreaId,
                salesId = salesId,
                namefile = namefile
            });
            return result.result;
        }

        /// <summary>
        /// Returns the delivery address array for the customer account as is.
        /// </summary>
        public Vallemex_svcls_DeliveryAddress[] GetDeliveryNoteAddress(string dataAreaId, string custAccount)
        {
            var result = this.Client.GetDeliveryNoteAddress(new GetDeliveryNoteAddress()
            {
                dataAreaId = dataAreaId,
                custAccount = custAccount
            });
            return result.result;
        }

        /// <summary>
        /// Picking list journals (PRODJOURNALTABLE, journal type 0 = picking list) of a production order.
        /// </summary>
        public List<GetPickingListProduction> GetPickingListProduction(string dataAreaId, string prodId)
        {
            // Each column is aliased to the property name on GetPickingListProduction so Query can
            // bind it; both inputs go through EscapeSqlLiteral and are placed between single
            // quotes, and rows come back in journal id order.
            var sql = @"SELECT PRODJOURNALTABLE.PRODID ProdId
                                ,PRODJOURNALTABLE.JOURNALID JournalId
                                ,PRODJOURNALTABLE.VALLEMEX_MULTIPOST Vallemex_MultiPost
                                ,PRODJOURNALTABLE.VALLEMEX_MULTIPOSTUSERID Vallemex_MultiPostUserId
                                ,PRODJOURNALTABLE.PRISM_APPROVE Prism_Approve
                                ,PRODJOURNALTABLE.POSTED Posted
                                ,PRODJOURNALTABLE.PRISM_APPROVEDBY Prism_ApprovedBy
                                ,PRODJOURNALTABLE.PRISM_APPROVEDDATE Prism_ApprovedDate
                                ,PRODJOURNALTABLE.VALLEMEX_PAID Vallemex_Paid
                                ,PRODJOURNALTABLE.CREATEDBY createdBy
                                ,PRODJOURNALTABLE.CREATEDDATETIME createdDateTime
                        FROM PRODJOURNALTABLE
                        WHERE PRODJOURNALTABLE.DATAAREAID = '" + EscapeSqlLiteral(dataAreaId) + @"'
                        AND PRODJOURNALTABLE.PRODID = '" + EscapeSqlLiteral(prodId) + @"'
                        AND PRODJOURNALTABLE.JOURNALTYPE = 0
                        ORDER BY PRODJOURNALTABLE.JOURNALID";

            // A blank reply from the service becomes an empty list, so an order without picking
            // lists gives an empty list rather than null.
            return this.Query<GetPickingListProduction>(sql);
        }

        /// <summary>
        /// Creates headers and lines in one request; CreateManifestLine adds lines to an existing
        /// manifestId instead.
        /// </summary>
        public string CreateManifest(string dataAreaId, Vallemex_svclsManifestTable[] listManifestTable, Vallemex_svclsManifestLine[] listManifestline)
        {
            var result = this.Client.CreateManifest(new CreateManifest()
            {
                dataAreaId = dataAreaId,
                listManifestTable = listManifestTable,
                listManifestline = listManifestline
            });
            return result.result;
        }

        /// <summary>
        /// quantity is an int and post defaults to NoYes.No, so omitting post sends No.
        /// </summary>
        public string CreateDeliveryNoteByMovement(string dataAreaId, string journalId, int quantity, string unit, NoYes post = NoYes.No)
        {
            var result = this.Client.CreateDeliveryNoteByMovement(new CreateDeliveryNoteByMovement()
            {
                dataAreaId = dataAreaId,
                journalId = journalId,
                quantity = quantity,
                unit = unit,
                post = post
            });
            return result.result;
        }

        /// <summary>
        /// Same argument shape as CreateDeliveryNoteByMovement, with packingSlipId in place of
        /// journalId; post defaults to No.
        /// </summary>
        public string CreateDeliveryNoteByPackingSlip(string dataAreaId, string packingSlipId, int quantity, string unit, NoYes post = NoYes.No)
        {
            var result = this.Client.CreateDeliveryNoteByPackingSlip(new CreateDeliveryNoteByPackingSlip()
            {
                dataAreaId = dataAreaId,
                packingSlipId = packingSlipId,
                quantity = quantity,
                unit = unit,
                post = post
            });
            return result.result;
        }

        /// <summary>
        /// One file object is sent with the company and salesId.
        /// </summary>
        public string CreateDocumentSSO(string dataAreaId, string salesId, Vallemex_SVcls_ImageToByte file)
        {
            var result = this.Client.CreateDocumentSSO(new CreateDocumentSSO()
            {
                dataAreaId = dataAreaId,
                salesId = salesId,
                file = file
            });
            return result.result;
        }

        /// <summary>
        /// IsPost defaults to NoYes.Yes here, unlike CreateLedgerTable and the CreateDeliveryNoteBy
        /// calls, which default to No, so omitting it sends Yes.
        /// </summary>
        public string CreateDeliveryNote(string dataAreaId, Vallemex_svcls_DeliveryNote[] deliveryNote, Vallemex_svcls_DeliveryNoteItem[] deliveryNoteItem, NoYes IsPost = NoYes.Yes)
        {
            var result = this.Client.CreateDeliveryNote(new CreateDeliveryNote()
            {
                dataAreaId = dataAreaId,
                deliveryNote = deliveryNote,
                deliveryNoteItem = deliveryNoteItem,
                IsPost = IsPost
            });
            return result.result;
        }

        /// <summary>
        /// Lines are sent with only manifestId, no company argument.
        /// </summary>
        public string CreateManifestLine(string manifestId, Vallemex_svclsManifestLine[] listManifestline)
        {
            var result = this.Client.CreateManifestLine(new CreateManifestLine()
            {
                manifestId = manifestId,
                listManifestline = listManifestline
            });
            return result.result;
        }

        /// <summary>
        /// All five values are required and passed unchanged; the rate is a decimal.
        /// </summary>
        public string CreateExchangeRate(DateTime dateFrom, decimal exchangeRateValue, string fromCurrencyCode, string name, string toCurrencyCode)
        {
            var result = this.Client.CreateExchangeRate(new CreateExchangeRate()
            {
                dateFrom = dateFrom,
                exchangeRateValue = exchangeRateValue,
                fromCurrencyCode = fromCurrencyCode,
                name = name,
                toCurrencyCode = toCurrencyCode
            });
            return result.result;
        }

        /// <summary>
        /// The whole header array goes in one request, with no company argument.
        /// </summary>
        public string UpdateManifestTable(Vallemex_svclsManifestTable[] listManifestTable)
        {
            var result = this.Client.UpdateManifestTable(new UpdateManifestTable()
            {
                listManifestTable = listManifestTable
            });
            return result.result;
        }

        /// <summary>
        /// Same shape as UpdateManifestTable but for line records.
        /// </summary>
        public string UpdateManifestLine(Vallemex_svclsManifestLine[] listManifestline)
        {
            var result = this.Client.UpdateManifestLine(new UpdateManifestLine()
            {
                listManifestline = listManifestline
            });
            return result.result;
        }

        /// <summary>
        /// The method and request keep the operation's own spelling UpdateDeliveryNoteAddess, so
        /// renaming either would break the call to the client.
        /// </summary>
        public string UpdateDeliveryNoteAddess(string dataAreaId, string deliverynoteId, string addressId)
        {
            var result = this.Client.UpdateDeliveryNoteAddess(new UpdateDeliveryNoteAddess()
            {
                dataAreaId = dataAreaId,
                deliverynoteId = deliverynoteId,
                addressId = addressId
            });
            return result.result;
        }

        /// <summary>
        /// status is a plain int and description defaults to an empty string; the parameter keeps
        /// the spelling deliveynoteId.
        /// </summary>
        public string UpdateStatusDeliveryNote(string dataAreaId, string deliveynoteId, int status, string description = "")
        {
            var result = this.Client.UpdateStatusDeliveryNote(new UpdateStatusDeliveryNote()
            {
                dataAreaId = dataAreaId,
                deliveynoteId = deliveynoteId,
                status = status,
                description = description
            });
            return result.result;
        }

        /// <summary>
        /// unit defaults to an empty string; quantity is an int.
        /// </summary>
        public string UpdateDeliveryNoteLabel(string dataAreaId, string deliveryNoteId, int quantity, string unit = "")
        {
            var result = this.Client.UpdateDeliveryNoteLabel(new UpdateDeliveryNoteLabel()
            {
                dataAreaId = dataAreaId,
                deliveryNoteId = deliveryNoteId,
                quantity = quantity,
                unit = unit
            });
            return result.result;
        }

        /// <summary>
        /// Takes a List rather than an array; each item goes through ToDirPartyAddress into the
        /// request array, and a null list is sent as null.
        /// </summary>
        public string UpdateAddressCustomer(string custAccount, string dataAreaId, List<D365CustomerAddress> addresses)
        {
            var result = this.Client.UpdateAddressCustomer(new UpdateAddressCustomer()
            {
                custAccount = custAccount,
                dataAreaId = dataAreaId,
                addresses = addresses?.Select(item => item.ToDirPartyAddress()).ToArray()
            });
            return result.result;
        }

        /// <summary>
        /// The BOM object is passed through unchanged with the company.
        /// </summary>
        public string UpdateProdBomByItem(string dataAreaId, PRINOVIO2D365_BOMARR bomlist)
        {
            var result = this.Client.UpdateProdBomByItem(new UpdateProdBomByItem()
            {
                dataAreaId = dataAreaId,
                bomlist = bomlist
            });
            return result.result;
        }

        /// <summary>
        /// prodStatus is a plain int chosen by the caller, and bomAutoConsump defaults to 0.
        /// </summary>
        public string UpdateStatusProductionAll(string dataAreaId, string prodId, int prodStatus, int bomAutoConsump = 0)
        {
            var result = this.Client.UpdateStatusProductionAll(new UpdateStatusProductionAll()
            {
                dataAreaId = dataAreaId,
                prodId = prodId,
                prodStatus = prodStatus,
                bomAutoConsump = bomAutoConsump
            });
            return result.result;
        }

        /// <summary>
        /// Only this call and UpdateStatusProductionAll take bomAutoConsump; the other status steps
        /// take only company and prodId.
        /// </summary>
        public string UpdateStatusProductionStart(string dataAreaId, string prodId, int bomAutoConsump = 0)
        {
            var result = this.Client.UpdateStatusProductionStart(new UpdateStatusProductionStart()
            {
                dataAreaId = dataAreaId,
                prodId = prodId,
                bomAutoConsump = bomAutoConsump
            });
            return result.result;
        }

        /// <summary>
        /// Company and prodId only; the reply is plain text.
        /// </summary>
        public string UpdateStatusProductionRelease(string dataAreaId, string prodId)
        {
            var result = this.Client.UpdateStatusProductionRelease(new UpdateStatusProductionRelease()
            {
                dataAreaId = dataAreaId,
                prodId = prodId
            });
            return result.result;
        }

        /// <summary>
        /// Company and prodId only, like the other single-step status calls.
        /// </summary>
        public string UpdateStatusProductionRAF(string dataAreaId, string prodId)
        {
            var result = this.Client.UpdateStatusProductionRAF(new UpdateStatusProductionRAF()
            {
                dataAreaId = dataAreaId,
                prodId = prodId
            });
            return result.result;
        }

        /// <summary>
        /// Company and prodId only; the text reply is returned as is.
        /// </summary>
        public string UpdateStatusProductionOperationSchedule(string dataAreaId, string prodId)
        {
            var result = this.Client.UpdateStatusProductionOperationSchedule(new UpdateStatusProductionOperationSchedule()
            {
                dataAreaId = dataAreaId,
                prodId = prodId
            });
            return result.result;
        }

        /// <summary>
        /// Company and prodId only; same shape as the other status steps.
        /// </summary>
        public string UpdateStatusProductionJobScheduling(string dataAreaId, string prodId)
        {
            var result = this.Client.UpdateStatusProductionJobScheduling(new UpdateStatusProductionJobScheduling()
            {
                dataAreaId = dataAreaId,
                prodId = prodId
            });
            return result.result;
        }

        /// <summary>
        /// Company and prodId only; the text reply is returned as is.
        /// </summary>
        public string UpdateStatusProductionEstimation(string dataAreaId, string prodId)
        {
            var result = this.Client.UpdateStatusProductionEstimation(new UpdateStatusProductionEstimation()
            {
                dataAreaId = dataAreaId,
                prodId = prodId
            });
            return result.result;
        }

        /// <summary>
        /// Company and prodId only; same shape as UpdateStatusProductionRelease.
        /// </summary>
        public string UpdateStatusProductionEnd(string dataAreaId, string prodId)
        {
            var result = this.Client.UpdateStatusProductionEnd(new UpdateStatusProductionEnd()
            {
                dataAreaId = dataAreaId,
                prodId = prodId
            });
            return result.result;
        }

        /// <summary>
        /// Company and prodId only; same shape as the other status steps.
        /// </summary>
        public string UpdateStatusProductionReStatus(string dataAreaId, string prodId)
        {
            var result = this.Client.UpdateStatusProductionReStatus(new UpdateStatusProductionReStatus()
            {
                dataAreaId = dataAreaId,
                prodId = prodId
            });
            return result.result;
        }

        /// <summary>
        /// WorkflowApprove, WorkflowReject and WorkflowRequestChange share the same four-argument
        /// request shape; commnet and config are passed unchanged, and the names keep the request
        /// members' spelling.
        /// </summary>
        public string WorkflowApprove(string dataAreaId, string userId, string commnet, string config)
        {
            var result = this.Client.WorkflowApprove(new WorkflowApprove()
            {
                dataAreaId = dataAreaId,
                userId = userId,
                commnet = commnet,
                config = config
            });
            return result.result;
        }

        /// <summary>
        /// Same request shape as WorkflowApprove; only the operation called differs.
        /// </summary>
        public string WorkflowReject(string dataAreaId, string userId, string commnet, string config)
        {
            var result = this.Client.WorkflowReject(new WorkflowReject()
            {
                dataAreaId = dataAreaId,
                userId = userId,
                commnet = commnet,
                config = config
            });
            return result.result;
        }

        /// <summary>
        /// Same request shape as WorkflowApprove; only the operation called differs.
        /// </summary>
        public string WorkflowRequestChange(string dataAreaId, string userId, string commnet, string config)
        {
            var result = this.Client.WorkflowRequestChange(new WorkflowRequestChange()
            {
                dataAreaId = dataAreaId,
                userId = userId,
                commnet = commnet,
                config = config
            });
            return result.result;
        }

        /// <summary>
        /// unit is an int defaulting to 0, and the on-hand figure comes back as text, not a number.
        /// </summary>
        public string GetItemOnhand(string dataAreaId, string item, int unit = 0)
        {
            var result = this.Client.GetItemOnhand(new GetItemOnhand()
            {
                dataAreaId = dataAreaId,
                item = item,
                unit = unit
            });
            return result.result;
        }

        /// <summary>
        /// The BOM line array goes in one request with the site and item id.
        /// </summary>
        public string CreateBOM(string dataAreaId, string inventSite, string itemid, Vallemex_svclsBOM[] bomTmp)
        {
            var result = this.Client.CreateBOM(new CreateBOM()
            {
                dataAreaId = dataAreaId,
                inventSite = inventSite,
                itemid = itemid,
                bomTmp = bomTmp
            });
            return result.result;
        }

        /// <summary>
        /// Returns the production journal array from the reply as is.
        /// </summary>
        public PRINOVIO2D365_ProdJournal[] GetProdJournals(string dataAreaId, string customerCode, string jobOrderNo)
        {
            var result = this.Client.GetProdJournals(new GetProdJournals()
            {
                dataAreaId = dataAreaId,
                customerCode = customerCode,
                jobOrderNo = jobOrderNo
            });
            return result.result;
        }

        /// <summary>
        /// Customer invoice headers (CUSTINVOICEJOUR) invoiced from dateStart to dateEnd, optionally created from dateCreateStart to dateCreateEnd.
        /// </summary>
        public JArray GetInvoices(string dataAreaId, DateTime dateStart, DateTime dateEnd, DateTime? dateCreateStart = null, DateTime? dateCreateEnd = null)
        {
            // Columns have no aliases, so each row's keys are the names the JSON reply carries;
            // the date conditions are appended after the company filter, and rows are ordered by
            // invoice date then id.
            var sql = @"SELECT CUSTINVOICEJOUR.INVOICEID
                                ,CUSTINVOICEJOUR.INVOICEDATE
                                ,CUSTINVOICEJOUR.DUEDATE
                                ,CUSTINVOICEJOUR.INVOICEACCOUNT
                                ,CUSTINVOICEJOUR.ORDERACCOUNT
                                ,CUSTINVOICEJOUR.INVOICINGNAME
                                ,CUSTINVOICEJOUR.SALESID
                                ,CUSTINVOICEJOUR.PURCHASEORDER
                                ,CUSTINVOICEJOUR.CURRENCYCODE
                                ,CUSTINVOICEJOUR.SALESBALANCE
                                ,CUSTINVOICEJOUR.SUMTAX
                                ,CUSTINVOICEJOUR.INVOICEAMOUNT
                                ,CUSTINVOICEJOUR.CREATEDDATETIME
                                ,CUSTINVOICEJOUR.DATAAREAID
                        FROM CUSTINVOICEJOUR
                        WHERE CUSTINVOICEJOUR.DATAAREAID = '" + EscapeSqlLiteral(dataAreaId) + @"'"
                        + InvoiceDateCondition(dateStart, dateEnd, dateCreateStart, dateCreateEnd) + @"
                        ORDER BY CUSTINVOICEJOUR.INVOICEDATE, CUSTINVOICEJOUR.INVOICEID";

            // Query<JObject> keeps every column without a model class, and JArray.FromObject wraps
            // the list; a blank reply gives an empty JArray.
            return JArray.FromObject(this.Query<JObject>(sql));
        }

        /// <summary>
        /// Only the company id is sent; the reply text is returned as is.
        /// </summary>
        public string GetCompanyInfo(string dataAreaId)
        {
            var result = this.Client.GetCompanyInfo(new GetCompanyInfo()
            {
                dataAreaId = dataAreaId
            });
            return result.result;
        }

        /// <summary>
        /// Returns the reply text unparsed; callers must parse it themselves.
        /// </summary>
        public string GetCustomerInfo(string dataAreaId, string customerCode)
        {
            var result = this.Client.GetCustomerInfo(new GetCustomerInfo()
            {
                dataAreaId = dataAreaId,
                customerCode = customerCode
            });
            return result.result;
        }

        /// <summary>
        /// The reply's result is already a List here, so it is returned without conversion.
        /// </summary>
        public List<PRINOVIO2D365_SalesLineAmount> GetSalesLineAmount(string dataAreaId, string salesId)
        {
            var result = this.Client.GetSalesLineAmount(new GetSalesLineAmount()
            {
                dataAreaId = dataAreaId,
                salesId = salesId
            });
            return result.result;
        }

        /// <summary>
        /// Returns the reply's list of production records as is.
        /// </summary>
        public List<PRINOVIO2D365_ProdTable> GetCustomerJobs(string dataAreaId, string customerCode)
        {
            var result = this.Client.GetCustomerJobs(new GetCustomerJobs()
            {
                dataAreaId = dataAreaId,
                customerCode = customerCode
            });
            return result.result;
        }

        /// <summary>
        /// Returns the reply's list of consumption records as is.
        /// </summary>
        public List<PRINOVIO2D365_ItemConsump> GetItemConsumps(string dataAreaId, string customerCode, string itemId)
        {
            var result = this.Client.GetItemConsumps(new GetItemConsumps()
            {
                dataAreaId = dataAreaId,
                customerCode = customerCode,
                itemId = itemId
            });
            return result.result;
        }

        /// <summary>
        /// Lines (CUSTINVOICETRANS) of a customer invoice.
        /// </summary>
        public JArray GetInvoiceTrans(string dataAreaId, string invoiceId)
        {
            // Both inputs go through EscapeSqlLiteral and are placed between single quotes; lines
            // come back in line number order.
            var sql = @"SELECT CUSTINVOICETRANS.INVOICEID
                                ,CUSTINVOICETRANS.LINENUM
                                ,CUSTINVOICETRANS.ITEMID
                                ,CUSTINVOICETRANS.NAME
                                ,CUSTINVOICETRANS.QTY
                                ,CUSTINVOICETRANS.SALESUNIT
                                ,CUSTINVOICETRANS.SALESPRICE
                                ,CUSTINVOICETRANS.LINEAMOUNT
                                ,CUSTINVOICETRANS.TAXGROUP
                                ,CUSTINVOICETRANS.TAXITEMGROUP
                                ,CUSTINVOICETRANS.SALESID
                                ,CUSTINVOICETRANS.INVENTTRANSID
                                ,CUSTINVOICETRANS.CURRENCYCODE
                                ,CUSTINVOICETRANS.DATAAREAID
                        FROM CUSTINVOICETRANS
                        WHERE CUSTINVOICETRANS.DATAAREAID = '" + EscapeSqlLiteral(dataAreaId) + @"'
                        AND CUSTINVOICETRANS.INVOICEID = '" + EscapeSqlLiteral(invoiceId) + @"'
                        ORDER BY CUSTINVOICETRANS.LINENUM";

            // Rows stay as JObjects and are wrapped into one JArray; an invoice with no lines
            // gives an empty JArray.
            return JArray.FromObject(this.Query<JObject>(sql));
        }

        /// <summary>
        /// The operation answers the rows as a JSON array text.
        /// </summary>
        public JArray GetOrgContactPerson(string dataAreaId, long orgPartyId)
        {
            // The reply is a JSON text, not a typed array.
            var result = this.Client.GetOrgContactPerson(new GetOrgContactPerson()
            {
                dataAreaId = dataAreaId,
                orgPartyId = orgPartyId
            });
            // A blank or whitespace reply gives an empty JArray; any other text goes to
            // JArray.Parse, which throws if it is not a JSON array.
            return string.IsNullOrWhiteSpace(result.result) ? new JArray() : JArray.Parse(result.result);
        }

        /// <summary>
        /// Returns the reply's bool directly, so false is the only failure signal short of a fault.
        /// </summary>
        public bool UpdateSaleOrderCustomerInfo(string dataAreaId, string salesId, string customerCode)
        {
            var result = this.Client.UpdateSaleOrderCustomerInfo(new UpdateSaleOrderCustomerInfo()
            {
                dataAreaId = dataAreaId,
                salesId = salesId,
                customerCode = customerCode
            });
            return result.result;
        }

        /// <summary>
        /// The reply is discarded; only a SOAP fault tells the caller that the update failed.
        /// </summary>
        public void UpdateSalesLineAmount(string dataAreaId, string inventTransId, decimal inventConsump, decimal price, decimal amount)
        {
            this.Client.UpdateSalesLineAmount(new UpdateSalesLineAmount()
            {
                dataAreaId = dataAreaId,
                inventTransId = inventTransId,
                inventConsump = inventConsump,
                price = price,
                amount = amount
            });
        }

        /// <summary>
        /// Returns the quantity as a decimal from the reply.
        /// </summary>
        public decimal GetSalesLineQty(string dataAreaId, string salesId, string itemId)
        {
            var result = this.Client.GetSalesLineQty(new GetSalesLineQty()
            {
                dataAreaId = dataAreaId,
                salesId = salesId,
                itemId = itemId
            });
            return result.result;
        }

        /// <summary>
        /// The reply is discarded, so only an exception signals failure.
        /// </summary>
        public void CreateSalesLine(string dataAreaId, string salesId, PRINOVIO2D365_AxdEntity_SalesLine[] lines)
        {
            this.Client.CreateSalesLine(new CreateSalesLine()
            {
                dataAreaId = dataAreaId,
                salesId = salesId,
                lines = lines
            });
        }

        /// <summary>
        /// Released products (INVENTTABLE) with their name and item group (INVENTTABLEEXPANDED) and sales price and unit
        /// (INVENTTABLEMODULE, module type 2 = sales); all companies and items unless dataAreaId / itemNumber are given.
        /// </summary>
        public List<InvenItemReleaseProduct> GetReleasedProducts(string dataAreaId = null, string itemNumber = null)
        {
            // The INNER JOIN drops items with no INVENTTABLEEXPANDED row; the sales module filter
            // sits in the LEFT JOIN's ON clause so items without a sales row stay, with PRICE 0
            // and UNITID empty.
            var sql = @"SELECT INVENTTABLE.ITEMID
                                ,ISNULL(INVENTTABLEMODULE.PRICE, 0) PRICE
                                ,ISNULL(INVENTTABLEMODULE.UNITID, '') UNITID
                                ,INVENTTABLEX.PRODUCTNAME Description
                                ,INVENTTABLEX.ITEMGROUPID ItemGroupId
                        FROM INVENTTABLE
                        INNER JOIN INVENTTABLEEXPANDED [INVENTTABLEX] ON INVENTTABLE.DATAAREAID = INVENTTABLEX.DATAAREAID AND INVENTTABLE.ITEMID = INVENTTABLEX.ITEMID
                        LEFT JOIN INVENTTABLEMODULE ON INVENTTABLE.DATAAREAID = INVENTTABLEMODULE.DATAAREAID AND INVENTTABLE.ITEMID = INVENTTABLEMODULE.ITEMID AND INVENTTABLEMODULE.MODULETYPE = 2";

            // Filters are collected so WHERE appears only when at least one is given: with
            // dataAreaId set and itemNumber null one condition is added and no AND is needed; with
            // both set they are joined by AND.
            var conditions = new List<string>();
            if (!string.IsNullOrEmpty(dataAreaId))
            {
                conditions.Add("INVENTTABLE.DATAAREAID = '" + EscapeSqlLiteral(dataAreaId) + "'");
            }
            if (!string.IsNullOrEmpty(itemNumber))
            {
                conditions.Add("INVENTTABLE.ITEMID = '" + EscapeSqlLiteral(itemNumber) + "'");
            }
            if (conditions.Count > 0)
            {
                sql += @"
                        WHERE " + string.Join(" AND ", conditions);
            }
            // ORDER BY is appended after any WHERE, so it is placed correctly whether or not
            // filters were added.
            sql += @"
                        ORDER BY INVENTTABLE.DATAAREAID, INVENTTABLE.ITEMID";

            return this.Query<InvenItemReleaseProduct>(sql);
        }

        /// <summary>
        /// Credit limit (CUSTTABLE.CREDITMAX) of a customer.
        /// </summary>
        public List<GetCreditMax> GetCreditMax(string dataAreaId, string custId)
        {
            // A customer that does not exist gives an empty list rather than null.
            var sql = @"SELECT CUSTTABLE.CREDITMAX CreditMax
                        FROM CUSTTABLE
                        WHERE CUSTTABLE.DATAAREAID = '" + EscapeSqlLiteral(dataAreaId) + @"'
                        AND CUSTTABLE.ACCOUNTNUM = '" + EscapeSqlLiteral(custId) + "'";

            return this.Query<GetCreditMax>(sql);
        }

        /// <summary>
        /// Production order numbers (PRODTABLE.PRODID); all companies unless dataAreaId is given.
        /// </summary>
        public List<GetProdId> GetProdId(string dataAreaId = null)
        {
            // A null or empty dataAreaId leaves out the WHERE, so order numbers of every company
            // come back.
            var sql = @"SELECT PRODTABLE.PRODID ProdId
                        FROM PRODTABLE";
            if (!string.IsNullOrEmpty(dataAreaId))
            {
                sql += @"
                        WHERE PRODTABLE.DATAAREAID = '" + EscapeSqlLiteral(dataAreaId) + "'";
            }
            sql += @"
                        ORDER BY PRODTABLE.PRODID";

            return this.Query<GetProdId>(sql);
        }

        /// <summary>
        /// The payment array is sent in one request with the company.
        /// </summary>
        public string CreateCustomerPaymentJournal(string dataAreaId, Vallemex_svcls_CustPayment[] custPayments)
        {
            var result = this.Client.CreateCustomerPaymentJournal(new CreateCustomerPaymentJournal()
            {
                dataAreaId = dataAreaId,
                custPayments = custPayments
            });
            return result.result;
        }

        /// <summary>
        /// numberId comes first here, before dataAreaId, unlike most calls in this class.
        /// </summary>
        public string GetARBillFromInvoiceId(string numberId, string dataAreaId)
        {
            var result = this.Client.GetARBillFromInvoiceId(new GetARBillFromInvoiceId()
            {
                numberId = numberId,
                dataAreaId = dataAreaId
            });
            return result.result;
        }

        /// <summary>
        /// numberId comes before dataAreaId, as in GetARBillFromInvoiceId.
        /// </summary>
        public string CreateAddressCustomerService(string numberId, string dataAreaId, Vallemex_SVclsDirPartyAddressView[] dirPartyAddressViews)
        {
            var result = this.Client.CreateAddressCustomerService(new CreateAddressCustomerService()
            {
                numberId = numberId,
                dataAreaId = dataAreaId,
                dirPartyAddressViews = dirPartyAddressViews
            });
            return result.result;
        }

        /// <summary>
        /// The parameter Item keeps the request member's capitalisation; the image array from the
        /// reply is returned.
        /// </summary>
        public Vallemex_SVcls_ImageToByte[] GetImageItemByte(string dataAreaId, string Item)
        {
            var result = this.Client.GetImageItemByte(new GetImageItemByte()
            {
                dataAreaId = dataAreaId,
                Item = Item
            });
            return result.result;
        }

        /// <summary>
        /// Tax invoices: customer invoice headers (CUSTINVOICEJOUR with the invoice address from LOGISTICSPOSTALADDRESS and the
        /// return reason and payment mode of the sales order from SALESTABLE), each with its lines (CUSTINVOICETRANS with the
        /// tax rate from TAXTRANS) and the customer's primary e-mail and phone (CUSTTABLE, DIRPARTYTABLE, LOGISTICSELECTRONICADDRESS).
        /// </summary>
        public List<TaxInvoice> GetTaxInvoices(string dataAreaId, DateTime dateStart, DateTime dateEnd, DateTime? dateCreateStart = null, DateTime? dateCreateEnd = null)
        {
            // This one condition is spliced into all three queries below, so headers, lines and
            // recipients are drawn from the same invoice set.
            var invoiceCondition = @"CUSTINVOICEJOUR.DATAAREAID = '" + EscapeSqlLiteral(dataAreaId) + @"'"
                + InvoiceDateCondition(dateStart, dateEnd, dateCreateStart, dateCreateEnd);

            // Both joins are LEFT so an invoice stays even without a postal address or sales
            // order; ISNULL turns their missing columns into empty strings.
            var sql = @"SELECT CUSTINVOICEJOUR.INVOICEACCOUNT
                                ,CUSTINVOICEJOUR.INVOICEID
                                ,CUSTINVOICEJOUR.INVOICEDATE
                                ,ISNULL(SALESTABLE.RETURNREASONCODEID, '') RETURNREASONCODEID
                                ,CUSTINVOICEJOUR.CREATEDDATETIME
                                ,CUSTINVOICEJOUR.INVOICINGNAME
                                ,CUSTINVOICEJOUR.BELRELIO_TAX_VATID
                                ,ISNULL(LOGISTICSPOSTALADDRESS.COUNTRYREGIONID, '') INVCOUNTRYREGIONID
                                ,CUSTINVOICEJOUR.BELRELIO_BRANCHNO
                                ,ISNULL(LOGISTICSPOSTALADDRESS.ZIPCODE, '') INVZIPCODE
                                ,ISNULL(LOGISTICSPOSTALADDRESS.STREET, '') INVOICESTREET
                                ,ISNULL(LOGISTICSPOSTALADDRESS.COUNTY, '') INVCOUNTY
                                ,ISNULL(LOGISTICSPOSTALADDRESS.STATE, '') INVSTATE
                                ,CUSTINVOICEJOUR.BELRELIO_REFINVOICENO
                                ,CUSTINVOICEJOUR.BELRELIO_REFINVOICEDATE
                                ,CUSTINVOICEJOUR.CURRENCYCODE
                                ,CUSTINVOICEJOUR.TAXGROUP
                                ,CUSTINVOICEJOUR.SALESBALANCEMST
                                ,CUSTINVOICEJOUR.SUMTAXMST
                                ,CUSTINVOICEJOUR.BELRELIO_REFINVIOCEAMOUNT
                                ,CUSTINVOICEJOUR.SALESBALANCE
                                ,CUSTINVOICEJOUR.SUMTAX
                                ,CUSTINVOICEJOUR.INVOICEAMOUNT
                                ,CUSTINVOICEJOUR.BELRELIO_PRINTINVOICE
                                ,CUSTINVOICEJOUR.PURCHASEORDER
                                ,CUSTINVOICEJOUR.BELRELIO_RETURNREASONCODEID
                                ,ISNULL(SALESTABLE.PAYMMODE, '') PaymMode
                        FROM CUSTINVOICEJOUR
                        LEFT JOIN LOGISTICSPOSTALADDRESS ON LOGISTICSPOSTALADDRESS.RECID = CUSTINVOICEJOUR.INVOICEPOSTALADDRESS
                        LEFT JOIN SALESTABLE ON SALESTABLE.SALESID = CUSTINVOICEJOUR.SALESID AND SALESTABLE.DATAAREAID = CUSTINVOICEJOUR.DATAAREAID
                        WHERE " + invoiceCondition + @"
                        ORDER BY CUSTINVOICEJOUR.INVOICEDATE, CUSTINVOICEJOUR.INVOICEID";

            // With no matching invoices the two further queries are skipped and the empty list is
            // returned.
            var invoices = this.Query<TaxInvoice>(sql);
            if (invoices.Count == 0)
            {
                return invoices;
            }

            // The join to CUSTINVOICEJOUR lets the shared invoice condition filter lines; a line
            // matched by two TAXTRANS rows appears twice, once per tax value, and a line with none
            // gets TAXVALUE 0.
            var detailSql = @"SELECT CUSTINVOICETRANS.LINENUM
                                ,CUSTINVOICETRANS.INVOICEID
                                ,CUSTINVOICETRANS.ITEMID
                                ,CUSTINVOICETRANS.NAME
                                ,CUSTINVOICETRANS.SALESPRICE
                                ,CUSTINVOICETRANS.QTY
                                ,CUSTINVOICETRANS.SALESUNIT UNITNATIONALCODE
                                ,CUSTINVOICETRANS.TAXGROUP
                                ,CUSTINVOICETRANS.TAXITEMGROUP
                                ,CUSTINVOICETRANS.LINEAMOUNT
                                ,ISNULL(TAXTRANS.TAXVALUE, 0) TAXVALUE
                        FROM CUSTINVOICETRANS
                        INNER JOIN CUSTINVOICEJOUR ON CUSTINVOICEJOUR.INVOICEID = CUSTINVOICETRANS.INVOICEID AND CUSTINVOICEJOUR.DATAAREAID = CUSTINVOICETRANS.DATAAREAID
                        LEFT JOIN TAXTRANS ON TAXTRANS.SOURCERECID = CUSTINVOICETRANS.RECID AND TAXTRANS.DATAAREAID = CUSTINVOICETRANS.DATAAREAID
                        WHERE " + invoiceCondition + @"
                        ORDER BY CUSTINVOICETRANS.INVOICEID, CUSTINVOICETRANS.LINENUM";

            // Lines are bucketed by invoice id ignoring case, with a null id stored under an empty
            // string key.
            var details = this.Query<TaxInvoiceDetail>(detailSql)
                .GroupBy(detail => detail.INVOICEID ?? string.Empty, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(group => group.Key, group => group.ToList(), StringComparer.OrdinalIgnoreCase);

            // The join starts from CUSTINVOICEJOUR, so a customer with three matching invoices
            // yields three identical rows; the INNER JOINs drop accounts without a CUSTTABLE or
            // DIRPARTYTABLE row.
            var recipientSql = @"SELECT CUSTTABLE.ACCOUNTNUM CUSTACCOUNT
                                ,DIRPARTYTABLE.NAME
                                ,ISNULL(EMAIL.LOCATOR, '') Email
                                ,ISNULL(PHONE.LOCATOR, '') Phone
                        FROM CUSTINVOICEJOUR
                        INNER JOIN CUSTTABLE ON CUSTTABLE.ACCOUNTNUM = CUSTINVOICEJOUR.INVOICEACCOUNT AND CUSTTABLE.DATAAREAID = CUSTINVOICEJOUR.DATAAREAID
                        INNER JOIN DIRPARTYTABLE ON DIRPARTYTABLE.RECID = CUSTTABLE.PARTY
                        LEFT JOIN LOGISTICSELECTRONICADDRESS [EMAIL] ON EMAIL.RECID = DIRPARTYTABLE.PRIMARYCONTACTEMAIL
                        LEFT JOIN LOGISTICSELECTRONICADDRESS [PHONE] ON PHONE.RECID = DIRPARTYTABLE.PRIMARYCONTACTPHONE
                        WHERE " + invoiceCondition;

            // Rows are bucketed by account ignoring case, so repeated rows for one customer land
            // in the same list.
            var recipients = this.Query<TaxInvoiceRecipient>(recipientSql)
                .GroupBy(recipient => recipient.CUSTACCOUNT ?? string.Empty, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(group => group.Key, group => group.ToList(), StringComparer.OrdinalIgnoreCase);

            foreach (var invoice in invoices)
            {
                // Invoices with no lines get a new empty list rather than null.
                invoice.TaxInvoiceDetails = details.TryGetValue(invoice.INVOICEID ?? string.Empty, out var lines) ? lines : new List<TaxInvoiceDetail>();

                // Invoices whose account has no recipient bucket keep Emails and Phones as the
                // deserializer left them; they are not assigned here.
                if (recipients.TryGetValue(invoice.INVOICEACCOUNT ?? string.Empty, out var contacts))
                {
                    // Blank addresses are dropped and Distinct uses the default case-sensitive
                    // string comparison: three rows holding the same e-mail yield one entry, but
                    // two spellings differing only in case both stay.
                    invoice.Emails = contacts.Select(contact => contact.Email).Where(value => !string.IsNullOrWhiteSpace(value)).Distinct().ToArray();
                    invoice.Phones = contacts.Select(contact => contact.Phone).Where(value => !string.IsNullOrWhiteSpace(value)).Distinct().ToArray();
                }
            }

            return invoices;
        }

        /// <summary>
        /// The invoice date range (and the optional creation date range) of a query on CUSTINVOICEJOUR, as "AND ..." conditions;
        /// each end date is included (compared as less than the next day).
        /// </summary>
        private static string InvoiceDateCondition(DateTime dateStart, DateTime dateEnd, DateTime? dateCreateStart, DateTime? dateCreateEnd)
        {
            // Starts with a line break and AND so it can follow an existing WHERE clause; a
            // dateEnd on day D at any hour becomes "< D+1", so an invoice dated D at 23:59 is
            // still included.
            var condition = @"
                        AND CUSTINVOICEJOUR.INVOICEDATE >= '" + SqlDate(dateStart) + @"'
                        AND CUSTINVOICEJOUR.INVOICEDATE < '" + SqlDate(dateEnd.AddDays(1)) + "'";
            // Each creation bound is added only when supplied, so either may be given without the
            // other.
            if (dateCreateStart.HasValue)
            {
                condition += @"
                        AND CUSTINVOICEJOUR.CREATEDDATETIME >= '" + SqlDate(dateCreateStart.Value) + "'";
            }
            if (dateCreateEnd.HasValue)
            {
                // The same next-day rule applies to the creation end, so rows created late on that
                // day pass.
                condition += @"
                        AND CUSTINVOICEJOUR.CREATEDDATETIME < '" + SqlDate(dateCreateEnd.Value.AddDays(1)) + "'";
            }
            return condition;
        }

        private static string SqlDate(DateTime value)
        {
            // Taking the Date drops the time part, and the invariant culture fixes the yyyy-MM-dd
            // text whatever the thread's culture.
            return value.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The production array is passed through unchanged with the company.
        /// </summary>
        public string UpdateVerifyProduction(string dataAreaId, Vallemex_SVcls_ProdTable[] productionList)
        {
            var result = this.Client.UpdateVerifyProduction(new UpdateVerifyProduction()
            {
                dataAreaId = dataAreaId,
                productionList = productionList
            });
            return result.result;
        }

        /// <summary>
        /// documentDate is sent as the DateTime value given, and the purchase lines travel with
        /// purchId and packId in one request.
        /// </summary>
        public string PostPurchReceiptNow(string dataAreaId, string purchId, string packId, DateTime documentDate, PRINOVIO2D365_PurchLine[] listPurchLine)
        {
            var result = this.Client.PostPurchReceiptNow(new PostPurchReceiptNow()
            {
                dataAreaId = dataAreaId,
                purchId = purchId,
                packId = packId,
                documentDate = documentDate,
                listPurchLine = listPurchLine
            });
            return result.result;
        }
    }
}
