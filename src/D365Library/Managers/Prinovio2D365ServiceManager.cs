/*
 * Connects callers to the D365 SOAP service group, mostly by building the generated request
 * object, calling the same-named method on Client and returning that response's result field
 * unchanged. UpdateCustomer, CreateCustomerAsync and PostInvoice instead describe the call as a
 * D365OperationDefinition and hand it to operationExecutor, which uses its Validate, Send or
 * SendAsync, ReadResponse and retry options. Those three methods depend on InitializeOperations
 * having set operationExecutor and serviceOperationTransport. GetCustomerCompanyResponses,
 * GetDocumentInfo and GetDocumentBySalesId build SQL text themselves, put each argument through
 * EscapeSqlLiteral inside single quotes, and run it through Query.
 */
using D365;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Managers;
using AutoMapper;
using D365.Models;
using D365Library.Models;
using D365Library.Operations;

namespace D365Library.Managers
{
    internal partial class Prinovio2D365ServiceManager : SoapManagerBase<PRINOVIO2D365Service, PRINOVIO2D365ServiceClient>, IPrinovio2D365ServiceManager, IPrinovioWebServiceManager, ITOneOnlineServiceManager, IWarehourseMgrServiceManager, ITOneAppServiceManager, IFormulaCobyManager, ISwslConnectServiceManager, IPurchOrderServiceManager, IToolsManager
    {
        /// <summary>
        /// Joins the responsibilities table to HCMWORKER and CUSTTABLE by matching their RECID
        /// columns, so each result row pairs a responsibility with the worker's personnel number
        /// and the customer's account. Only rows for the given company and customer account are
        /// returned. The column aliases supply the names the rows are read under as
        /// CustomerCompanyResponse.
        /// </summary>
        public List<CustomerCompanyResponse> GetCustomerCompanyResponses(string dataAreaId, string customerCode)
        {
            var sql = @"SELECT [RESPONSIBILITYID] Responsibility
                                        ,[COMPANY_CUSTOM] CompanyResponse
		                                    ,w.PERSONNELNUMBER SalesResponse
		                                    ,c.ACCOUNTNUM CustomerCode
                                        ,s.[DATAAREAID]
                                        ,[ACCOUNT_CUSTOM] AccountRelation
                                FROM [SMMRESPONSIBILITIESEMPLTABLE] s INNER JOIN HCMWORKER w ON s.WORKER = w.RECID
		                                                                  INNER JOIN CUSTTABLE c ON s.REFRECID = c.RECID
                                WHERE s.DATAAREAID = '" + EscapeSqlLiteral(dataAreaId) + @"' AND c.ACCOUNTNUM = '" + EscapeSqlLiteral(customerCode) + @"'";

            // Both filter values are inlined into the text rather than sent as parameters, so this
            // method relies on EscapeSqlLiteral for the quoting.
            return this.Query<CustomerCompanyResponse>(sql);
        }

        public bool CancelProductionOrder(string dataAreaId, string jobOrderNo)
        {
            // jobOrderNo is sent as the service's prodId. There is no try/catch here, so a failed
            // call surfaces to the caller as an exception rather than as false.
            var result = this.Client.UpdateCancelProductionOrder(new UpdateCancelProductionOrder()
            {
                dataAreaId = dataAreaId,
                prodId = jobOrderNo
            });

            return result.result;
        }

        /// <summary>
        /// Create journal out to WHM.
        /// </summary>
        public string CreateJournalToWHM(string dataAreaId, Vallemex_clsJournalToWHMList[] listJournalToWHM)
        {
            // The array is forwarded as is, and the string returned is whatever the service puts
            // in result.
            var result = this.Client.CreateJournalToWHM(new CreateJournalToWHM()
            {
                dataAreaId = dataAreaId,
                List_JournalToWHM = listJournalToWHM
            });

            return result.result;
        }

        public string CreatePurchOrder(string dataAreaId, PRINOVIO2D365_PurchTable[] listPurchTable, PRINOVIO2D365_PurchLine[] listPurchLine)
        {

            // The header records and the line records go to the service in one request.
            var result = this.Client.CreatePurchOrder(new CreatePurchOrder()
            {
                DataareaId = dataAreaId,
                List_PurchTable = listPurchTable,
                List_PurchLine = listPurchLine
            });

            return result.result;

        }

        public void CreatePurchLine(string dataAreaId, string purchId, PRINOVIO2D365_PurchLine[] listPurchLine)
        {

            // The response is discarded, so a caller learns of failure only through an exception
            // thrown by the client.
            this.Client.CreatePurchLine(new CreatePurchLine()
            {
                DataareaId = dataAreaId,
                PurchId = purchId,
                List_PurchLine = listPurchLine
            });

        }
        public string CreatePurchOrderbySalesOrder(string dataAreaId, string salesId, string vendAccount)
        {

            // The service derives the purchase order from the given sales order and vendor
            // account, and its string result is returned as received.
            var result = this.Client.CreatePurchOrderbySalesOrder(new CreatePurchOrderbySalesOrder()
            {
                DataareaId = dataAreaId,
                SalesId = salesId,
                VendAccount = vendAccount
            });

            return result.result;

        }
        public string GetPOSOInterComBySalesOrder(string dataAreaId, string salesId)
        {
            // The lookup is keyed only by company and sales ID.
            var result = this.Client.GetPOSOInterComBySalesOrder(new GetPOSOInterComBySalesOrder()
            {
                DataareaId = dataAreaId,
                SalesId = salesId

            });

            return result.result;

        }
        public string PostPurchReceipt(string dataAreaId, string purchId, string productReceiptNumber)
        {

            // The parameter names with a leading underscore are the generated contract's own field
            // names.
            var result = this.Client.PostPurchReceipt(new PostPurchReceipt()
            {
                DataareaId = dataAreaId,
                _purchId = purchId,
                _productReceiptNumber = productReceiptNumber

            });

            return result.result;

        }

        /// <summary>
        /// this function is used to confirm purchase order by specific purchId.
        /// </summary>
        public string PostPurchConfirm(string dataAreaId, string purchId)
        {

            // The purchase ID goes into _purchId, and the service's string reply is returned
            // without interpretation.
            var result = this.Client.PostPurchConfirm(new PostPurchConfirm()
            {
                DataareaId = dataAreaId,
                _purchId = purchId
            });

            return result.result;

        }

        public string UpdatePurchOrder(string dataAreaId, PRINOVIO2D365_PurchTable[] listPurchTable)
        {

            // Only header records are sent; the lines are changed separately through
            // UpdatePurchLine.
            var result = this.Client.UpdatePurchOrder(new UpdatePurchOrder()
            {
                DataareaId = dataAreaId,
                List_PurchTable = listPurchTable
            });

            return result.result;

        }

        public string UpdatePurchLine(string dataAreaId, string purchId, PRINOVIO2D365_PurchLine[] listPurchLine)
        {

            // PurchId names the order that the listed lines belong to.
            var result = this.Client.UpdatePurchLine(new UpdatePurchLine()
            {
                DataareaId = dataAreaId,
                PurchId = purchId,
                List_PurchLine = listPurchLine
            });

            return result.result;

        }

        public string UpdatePurchLine_AllDefaultDimension(string dataAreaId, string purchId, PRINOVIO2D365_PurchLine[] listPurchLine)
        {

            // Takes the same inputs as UpdatePurchLine but calls a separate service operation.
            var result = this.Client.UpdatePurchLine_AllDefaultDimension(new UpdatePurchLine_AllDefaultDimension()
            {
                DataareaId = dataAreaId,
                PurchId = purchId,
                List_PurchLine = listPurchLine
            });

            return result.result;

        }

        public string RunStoredProcedureReturnStr(string dataAreaId, string strExce)
        {
            // strExce is forwarded unchanged as StrExce, and the string the service returns is
            // passed back.
            var result = this.Client.RunStoredProcedureReturnStr(new RunStoredProcedureReturnStr()
            {
                dataAreaId = dataAreaId,
                StrExce = strExce
            });
            return result.result;
        }


        public async Task<string> CreatePurchCreditNoteAsync(string dataAreaId, string purchIdFrom, string purchIdTo)
        {
            // The async methods await the client's generated Async variant and unwrap result, so
            // callers receive the value rather than the response object.
            var result = await this.Client.CreatePurchCreditNoteAsync(new CreatePurchCreditNote()
            {
                dataAreaId = dataAreaId,
                purchIdFrom = purchIdFrom,
                purchIdTo = purchIdTo
            });

            return result.result;

        }

        public async Task<string> CreatePurchCreditNoteFromInvoiceIdAsync(string dataAreaId, string invoiceIdFrom, string purchIdTo)
        {
            // The source is identified by invoice ID here, not by purchase ID as in
            // CreatePurchCreditNoteAsync.
            var result = await this.Client.CreatePurchCreditNoteFromInvoiceIdAsync(new CreatePurchCreditNoteFromInvoiceId()
            {
                dataAreaId = dataAreaId,
                InvoiceIdFrom = invoiceIdFrom,
                purchIdTo = purchIdTo
            });

            return result.result;

        }

        public async Task<string> CreateSalesCreditNoteFromInvoiceIdAsync(string dataAreaId, string invoiceIdFrom, string salesIdTo)
        {
            // This is the sales-side counterpart to the purchase credit note call above, and its
            // request uses DataareaId and SalesIdTo.
            var result = await this.Client.CreateSalesCreditNoteFromInvoiceIdAsync(new CreateSalesCreditNoteFromInvoiceId()
            {
                DataareaId = dataAreaId,
                InvoiceIdFrom = invoiceIdFrom,
                SalesIdTo = salesIdTo

            });

            return result.result;
        }


        public async Task<Vallemex_SVcls_CustTable[]> GetCustomerByCustomerNameAsync(string dataAreaId, string customerName)
        {
            // The search text goes in _CustName, and the matching customer records come back as an
            // array.
            var result = await this.Client.GetCustomerByCustomerNameAsync(new GetCustomerByCustomerName()
            {
                DataareaId = dataAreaId,
                _CustName = customerName
            });

            return result.result;
        }

        public async Task<Vallemex_SVcls_CustTable[]> GetCustomerByCustomerCodeAsync(string dataAreaId, string customerCode)
        {
            // The same request shape as the name search is used, but the account goes in
            // _CustAccount.
            var result = await this.Client.GetCustomerByCustomerCodeAsync(new GetCustomerByCustomerCode()
            {
                DataareaId = dataAreaId,
                _CustAccount = customerCode
            });

            return result.result;
        }

        public async Task<PRINOVIO2D365_InventTable[]> GetItems(string dataAreaId, string itemId, string custAccount, string type, string category)
        {
            // The method name differs from the service operation it calls, GetItemDetailListAsync;
            // all five filters are passed through unchanged.
            var result = await this.Client.GetItemDetailListAsync(new GetItemDetailList()
            {
                dataAreaId = dataAreaId,
                itemId = itemId,
                custAccount = custAccount,
                type = type,
                category = category
            });

            return result.result;
        }

        public DocumentInfo GetDocumentInfo(string dataAreaId, string invoiceId)
        {
            // The inner join means an invoice with no matching BPC_ARReceiptLines row in the same
            // company yields no rows at all.
            var sql = @"SELECT CUSTINVOICEJOUR.ORDERACCOUNT,
                                           CUSTINVOICEJOUR.SALESID,
                                           BPC_ARReceiptLines.RECEIPTNO,
                                           CUSTINVOICEJOUR.INVOICEID,
                                           CUSTINVOICEJOUR.INVOICINGNAME
                                           FROM CUSTINVOICEJOUR
                                           JOIN BPC_ARReceiptLines ON CUSTINVOICEJOUR.INVOICEID = BPC_ARReceiptLines.INVOICENO
                                           AND BPC_ARReceiptLines.DATAAREAID = CUSTINVOICEJOUR.DATAAREAID
                                           WHERE CUSTINVOICEJOUR.INVOICEID = '" + EscapeSqlLiteral(invoiceId) + @"'
                                           AND CUSTINVOICEJOUR.DATAAREAID = '" + EscapeSqlLiteral(dataAreaId) + "'";

            // FirstOrDefault gives null when nothing matches. With several receipt lines, the
            // query has no ORDER BY, so which row comes first is not fixed.
            return this.Query<DocumentInfo>(sql).FirstOrDefault();
        }

        public List<DocumentInfo> GetDocumentBySalesId(string dataAreaId, string salesId)
        {
            // Starts from InventTrans rows for the sales order, so each row is one packing slip,
            // invoice and receipt combination. The left joins keep slips that are not yet invoiced
            // or receipted, and isnull turns the missing values into '' and 0. The InvoiceId <> ''
            // join conditions stop blank invoice IDs from matching blank journal rows. The filter
            // keeps slips whose InternalPackingSlipId contains ".1" (for example "PS5.1", but also
            // "PS5.12") or that have no journal row, and it drops transactions with a blank
            // packing slip. The GROUP BY collapses per-transaction duplicates.
            var sql = @"select 
                                            SALESTABLE.InvoiceAccount as OrderAccount,
                                            InventTrans.ReferenceId as SalesId,
                                            isnull(BPC_ARReceiptLines.RECEIPTNO,'')as ReceiptNo,
                                            InventTrans.InvoiceId,
                                            SALESTABLE.SalesName as InvoicingName,
                                            InventTrans.PackingSlipId as PackingSlip,
                                            isnull(CUSTINVOICEJOUR.INVOICEAMOUNT,0) as InvoiceAmount
                                            from InventTrans
                                            join SALESTABLE on SalesTable.SALESID = InventTrans.ReferenceId and SALESTABLE.DATAAREAID = InventTrans.DATAAREAID
                                            left join CustPackingSlipJour on CustPackingSlipJour.PACKINGSLIPID = InventTrans.PackingSlipId and CustPackingSlipJour.DATAAREAID = InventTrans.DATAAREAID
                                            left JOIN BPC_ARReceiptLines ON InventTrans.InvoiceId = BPC_ARReceiptLines.INVOICENO and InventTrans.InvoiceId <> '' and BPC_ARReceiptLines.DATAAREAID = InventTrans.DATAAREAID
                                            left join CUSTINVOICEJOUR on CUSTINVOICEJOUR.invoiceid = InventTrans.InvoiceId and InventTrans.InvoiceId <> '' and CUSTINVOICEJOUR.DATAAREAID = InventTrans.DATAAREAID
                                            where InventTrans.ReferenceId = '" + EscapeSqlLiteral(salesId) + @"'
                                            and InventTrans.DATAAREAID = '" + EscapeSqlLiteral(dataAreaId) + @"'
                                            and (CustPackingSlipJour.InternalPackingSlipId like ('%.1%') or CustPackingSlipJour.PACKINGSLIPID IS NULL)
                                            and (InventTrans.PackingSlipId <> '')
                                            group by InventTrans.ReferenceId,
                                            InventTrans.PackingSlipId,
                                            InventTrans.InvoiceId,
                                            RECEIPTNO,
                                            CUSTINVOICEJOUR.INVOICEAMOUNT,
                                            SALESTABLE.InvoiceAccount,
                                            SALESTABLE.SalesName
                                            order by InventTrans.PackingSlipId desc,InventTrans.InvoiceId desc,RECEIPTNO desc";

            // Rows arrive ordered by packing slip, then invoice, then receipt, each in descending
            // order.
            return this.Query<DocumentInfo>(sql);
        }

        public ApiResponse<D365ServiceOperationData> UpdateCustomer(string custAccount, string dataAreaId, Vallemex_SVcls_CustTable[] listCustTable)
        {
            // custAccount appears twice in this method: once in the request, and once as the
            // reference reported for the result.
            var request = new UpdateCustomer()
            {
                _custAccount = custAccount,
                _dataAreaId = dataAreaId,
                _listCustTable = listCustTable
            };

            // Validate returns a message to reject the request and null to accept it. Here it
            // rejects a blank company or account, and a null, empty or null-containing record
            // list.
            var definition = new D365OperationDefinition<UpdateCustomer, UpdateCustomerResponse, D365ServiceOperationData>()
            {
                Name = "UpdateCustomer",
                SuccessMessage = "Customer updated successfully.",
                Validate = value => string.IsNullOrWhiteSpace(value._dataAreaId) || string.IsNullOrWhiteSpace(value._custAccount) || value._listCustTable == null || value._listCustTable.Length == 0 || value._listCustTable.Any(item => item == null)
                    ? "Company, customer account and customer update records are required."
                    : null,
                Send = serviceOperationTransport.UpdateCustomer,
                GetResponseMessage = response => D365ServiceResponseReader.GetRawMessage(response?.result, response?.Infolog),
                ClearResult = data => data.Result = null,
                ReadResponse = (response, data) => D365ServiceResponseReader.Read(response != null, response?.result, response?.Infolog, data, allowAcknowledgement: true, allowMultipleIds: false),
                GetResultReference = data => custAccount
            };

            // Uses the default options, so a rolled-back deadlock is the only failure this method
            // treats as safe to retry.
            return operationExecutor.Execute(definition, request, ServiceOptions<UpdateCustomer>(), dataAreaId);
        }

        public Task<ApiResponse<D365ServiceOperationData>> CreateCustomerAsync(
            string dataAreaId,
            List<D365Customer> customers,
            List<D365CustomerAddress> addresses,
            List<D365CustomerContact> contacts)
        {
            // Holds the caller's model lists until SendAsync converts them to the service's
            // contract types.
            var request = new CreateCustomerOperationRequest()
            {
                Company = dataAreaId,
                Customers = customers,
                Addresses = addresses,
                Contacts = contacts
            };

            var definition = new D365OperationDefinition<CreateCustomerOperationRequest, CreateCustomerServiceResponse, D365ServiceOperationData>()
            {
                Name = "CreateCustomerAsync",
                SuccessMessage = "Customer created successfully.",
                GetResponseMessage = response => D365ServiceResponseReader.GetRawMessage(response?.result, response?.Infolog),
                ClearResult = data => data.Result = null,
                Validate = value => string.IsNullOrWhiteSpace(value?.Company)
                    || value.Customers == null
                    || value.Customers.Count == 0
                    || value.Customers.Any(item => item == null || string.IsNullOrWhiteSpace(item.Name))
                    || value.Addresses?.Any(item => item == null) == true
                    || value.Contacts?.Any(item => item == null) == true
                    ? "Company and customers with names are required; address/contact entries must not be null."
                    : null,
                SendAsync = value =>
                {
                    // The conversion happens inside SendAsync, after Validate has passed, so
                    // ToCustTable is never called on a null customer.
                    var serviceRequest = new CreateCustomerService()
                    {
                        dataAreaId = value.Company,
                        List_CustTable = value.Customers.Select(item => item.ToCustTable()).ToArray()
                    };

                    // A null address or contact list is sent as an empty array, so the service
                    // always receives both arrays.
                    serviceRequest.List_DirPartyAddressView = value.Addresses?.Select(item => item.ToDirPartyAddress()).ToArray() ?? Array.Empty<Vallemex_SVclsDirPartyAddressView>();
                    serviceRequest.List_DirPartyContactInfo = value.Contacts?.Select(item => item.ToDirPartyContact()).ToArray() ?? Array.Empty<Vallemex_SVcls_DirPartyContactInfo>();

                    return serviceOperationTransport.CreateCustomerAsync(serviceRequest);
                },
                ReadResponse = (response, data) => D365ServiceResponseReader.Read(response != null, response?.result, response?.Infolog, data, allowAcknowledgement: false, allowMultipleIds: true),
                GetResultReference = data => data.Result
            };

            // ServiceOptions returns a new object on each call, so overriding CheckRetrySafety
            // here does not change the options used by other operations.
            var options = ServiceOptions<CreateCustomerOperationRequest>();
            // A retry counts as safe only for a single-customer batch that failed with a
            // rolled-back deadlock or a rejected customer insert. For example, two customers plus
            // a deadlock gives Count == 2, so SafeToRetry is false.
            options.CheckRetrySafety = context => new D365RetryDecision<D365ServiceOperationData>()
            {
                SafeToRetry = context.Request.Customers.Count == 1
                    && (D365ServiceRetrySafety.IsRolledBackDeadlock(context.Failure)
                        || D365ServiceRetrySafety.IsRejectedCustomerInsert(context.Failure))
            };

            return operationExecutor.ExecuteAsync(definition, request, options, dataAreaId);
        }

        private void InitializeOperations(
            ID365OperationErrorStore store,
            ID365OperationTracker tracker,
            ID365RetryPolicyProvider retryPolicies,
            D365.Auth.ClientConfiguration configuration,
            ID365ServiceOperationTransport serviceTransport,
            ID365ErrorRuleProvider errorRules)
        {
            // A null store is replaced with ExceptionlessD365OperationErrorStore, while tracker,
            // retryPolicies and errorRules are passed on exactly as given.
            operationExecutor = new D365OperationExecutor(
                store ?? new ExceptionlessD365OperationErrorStore(),
                tracker,
                retryPolicies,
                errorRules);

            // When no transport is supplied, a SOAP transport is built from configuration.
            serviceOperationTransport = serviceTransport ?? new D365ServiceOperationSoapTransport(configuration);
        }

        /// <summary>
        /// Turns retry on, sets ShouldRetry to D365ServiceRetrySafety.IsSqlError, and gives a
        /// CheckRetrySafety that reports SafeToRetry only when the failure is a rolled-back
        /// deadlock.
        /// </summary>
        private static D365OperationOptions<TRequest, D365ServiceOperationData> ServiceOptions<TRequest>()
        {
            return new D365OperationOptions<TRequest, D365ServiceOperationData>()
            {
                EnableRetry = true,
                ShouldRetry = D365ServiceRetrySafety.IsSqlError,
                CheckRetrySafety = context => new D365RetryDecision<D365ServiceOperationData>()
                {
                    SafeToRetry = D365ServiceRetrySafety.IsRolledBackDeadlock(context.Failure)
                }
            };
        }

        public ApiResponse<D365ServiceOperationData> PostInvoice(string dataAreaId, string packingSlipId)
        {
            var request = new PostInvoice()
            {
                DataareaId = dataAreaId,
                PackingSlipId = packingSlipId
            };

            // Requires both the company and the packing slip ID. The reply must carry exactly one
            // ID, because acknowledgement is not allowed and multiple IDs are not allowed, and
            // that ID becomes the result reference.
            var definition = new D365OperationDefinition<PostInvoice, PostInvoiceResponse, D365ServiceOperationData>()
            {
                Name = "PostInvoice",
                SuccessMessage = "Invoice posted successfully.",
                Validate = value => string.IsNullOrWhiteSpace(value.DataareaId) || string.IsNullOrWhiteSpace(value.PackingSlipId)
                    ? "Company and packing slip ID are required."
                    : null,
                Send = serviceOperationTransport.PostInvoice,
                GetResponseMessage = response => D365ServiceResponseReader.GetRawMessage(response?.result, response?.Infolog),
                ClearResult = data => data.Result = null,
                ReadResponse = (response, data) => D365ServiceResponseReader.Read(response != null, response?.result, response?.Infolog, data, allowAcknowledgement: false, allowMultipleIds: false),
                GetResultReference = data => data.Result
            };

            // dataAreaId is passed to the executor separately from the request, in the same way as
            // in the other two executor-based methods.
            return operationExecutor.Execute(definition, request, ServiceOptions<PostInvoice>(), dataAreaId);
        }
    }
}
