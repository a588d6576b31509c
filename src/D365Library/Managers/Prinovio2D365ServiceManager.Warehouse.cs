/*
 * Wraps the PRINOVIO2D365 SOAP service group so that each operation is a plain method on the
 * manager. Nearly every method follows the same path: it copies its arguments into a generated
 * request object, calls the matching operation on the inherited Client, and returns the response's
 * result field unchanged. Two methods are asynchronous and convert the result into a local enum.
 * GetAdderss alone may replace its SOAP result with the output of an HTTP address-formatting API,
 * chosen from the SOAP endpoint's URL. No method keeps state between calls apart from the shared
 * Client, and none catches exceptions, so service and transport failures reach the caller.
 */
namespace D365Library.Managers
{
    using D365.Soap.PRINOVIO2D365ServiceGroup;
    using D365Library.Models;
    using Newtonsoft.Json;
    using System;
    using System.Net.Http;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using PRINOVIO2D365_AxAddress = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_AxAddress;
    using PRINOVIO2D365_AxGetInvoiceNoDetail = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_AxGetInvoiceNoDetail;
    using PRINOVIO2D365_AxItem = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_AxItem;
    using PRINOVIO2D365_CUSTTABLE = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_CUSTTABLE;
    using PRINOVIO2D365_INVENTJOURNALNAME = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_INVENTJOURNALNAME;
    using PRINOVIO2D365_INVENTLOCATION = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_INVENTLOCATION;
    using PRINOVIO2D365_INVENTTABLEMODULE = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_INVENTTABLEMODULE;
    using PRINOVIO2D365_InventDim = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_InventDim;
    using PRINOVIO2D365_InventTable = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_InventTable;
    using PRINOVIO2D365_ItemDetail = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_ItemDetail;
    using PRINOVIO2D365_ItemMoving = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_ItemMoving;
    using PRINOVIO2D365_ItemOnHand = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_ItemOnHand;
    using PRINOVIO2D365_NUMBERSEQUENCETABLE = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_NUMBERSEQUENCETABLE;
    using PRINOVIO2D365_Picking = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_Picking;
    using PRINOVIO2D365_PickingListItems = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_PickingListItems;
    using PRINOVIO2D365_SalesTable = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_SalesTable;
    using PRINOVIO2D365_SMMSALESUNIT = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_SMMSALESUNIT;
    using PRINOVIO2D365_UNITCONVERT = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_UNITCONVERT;
    using PRINOVIO2D365_WMSLOCATION = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_WMSLOCATION;

    internal partial class Prinovio2D365ServiceManager : SoapManagerBase<PRINOVIO2D365Service,
                                PRINOVIO2D365ServiceClient>,

                                        IPrinovio2D365ServiceManager,
                                        IPrinovioWebServiceManager,
                                        ITOneOnlineServiceManager,
                                        IWarehourseMgrServiceManager,
                                        ITOneAppServiceManager,
                                        IFormulaCobyManager,
                                        ISwslConnectServiceManager,
                                        IPurchOrderServiceManager,
                                        IToolsManager
    {
        /// <summary>
        /// Sends dataAreaId and parmId in a GetSalesIdAndPackingSlipId request and returns the
        /// service's single string result as is. The call blocks until the SOAP reply arrives, and
        /// any exception thrown by the client call reaches the caller.
        /// </summary>
        public string GetSalesIdAndPackingSlipId(string dataAreaId, string parmId)
        {
            var request = new GetSalesIdAndPackingSlipId
            {
                dataAreaId = dataAreaId,
                parmId = parmId
            };
            var response = Client.GetSalesIdAndPackingSlipId(request);

            return response.result;
        }

        /// <summary>
        /// Asks the service for the lines of one picking list, keyed by company id and picking list
        /// number. The array in the reply is returned by reference, with no filtering or null
        /// check.
        /// </summary>
        public PRINOVIO2D365_PickingListItems[] GetItemsFromPickingList(string dataAreaId, string pickingListNo)
        {
            var request = new GetItemsFromPickingList
            {
                dataAreaId = dataAreaId,
                pickingListNo = pickingListNo
            };
            var response = Client.GetItemsFromPickingList(request);

            return response.result;
        }

        /// <summary>
        /// Forwards a date window (dtpFrom, dtpTo), a customer account, an invoice prefix and an
        /// item filter to CheckMoving. The DateTime values go into the request unchanged, so their
        /// Kind and time of day are whatever the caller supplied.
        /// </summary>
        public PRINOVIO2D365_ItemMoving[] CheckMoving(string dataAreaId, DateTime dtpFrom, DateTime dtpTo, string customerAccount, string invoicePrefix, string filterItemNumber)
        {
            var request = new CheckMoving
            {
                dataAreaId = dataAreaId,
                dtpFrom = dtpFrom,
                dtpTo = dtpTo,
                customerAccount = customerAccount,
                invoicePrefix = invoicePrefix,
                filterItemNumber = filterItemNumber
            };
            var response = Client.CheckMoving(request);

            return response.result;
        }

        /// <summary>
        /// Takes exactly the same six arguments as CheckMoving and differs only in the operation it
        /// calls. Both return PRINOVIO2D365_ItemMoving arrays, so a caller can switch between them
        /// without reshaping the result.
        /// </summary>
        public PRINOVIO2D365_ItemMoving[] CheckMovingSummary(string dataAreaId, DateTime dtpFrom, DateTime dtpTo, string customerAccount, string invoicePrefix, string filterItemNumber)
        {
            var request = new CheckMovingSummary
            {
                dataAreaId = dataAreaId,
                dtpFrom = dtpFrom,
                dtpTo = dtpTo,
                customerAccount = customerAccount,
                invoicePrefix = invoicePrefix,
                filterItemNumber = filterItemNumber
            };
            var response = Client.CheckMovingSummary(request);

            return response.result;
        }

        /// <summary>
        /// Like CheckMoving but without filterItemNumber: the CheckMovingCompareMonth request is
        /// built from the other five arguments only.
        /// </summary>
        public PRINOVIO2D365_ItemMoving[] CheckMovingCompareMonth(string dataAreaId, DateTime dtpFrom, DateTime dtpTo, string customerAccount, string invoicePrefix)
        {
            var request = new CheckMovingCompareMonth
            {
                dataAreaId = dataAreaId,
                dtpFrom = dtpFrom,
                dtpTo = dtpTo,
                customerAccount = customerAccount,
                invoicePrefix = invoicePrefix
            };
            var response = Client.CheckMovingCompareMonth(request);

            return response.result;
        }

        /// <summary>
        /// Passes tr through untouched to GetConsignAxDataOffset. It returns the same
        /// PRINOVIO2D365_AxGetInvoiceAndItem element type as BatchTransports, GetTempAxData and the
        /// prefixed transport methods further down.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceAndItem[] GetConsignAxDataOffset(string dataAreaId, string tr)
        {
            var request = new GetConsignAxDataOffset
            {
                dataAreaId = dataAreaId,
                tr = tr
            };
            var response = Client.GetConsignAxDataOffset(request);

            return response.result;
        }

        /// <summary>
        /// Takes only the company id. This WH location list and the non-WH GetListLocation both
        /// return PRINOVIO2D365_WMSLOCATION arrays, but they call separate operations.
        /// </summary>
        public PRINOVIO2D365_WMSLOCATION[] GetListLocationWH(string dataAreaId)
        {
            var request = new GetListLocationWH
            {
                dataAreaId = dataAreaId
            };
            var response = Client.GetListLocationWH(request);

            return response.result;
        }

        /// <summary>
        /// The WH variant names its item field item, while GetAllUnitItem further down names it
        /// itemId. Both return PRINOVIO2D365_INVENTTABLEMODULE arrays, so keep the field names
        /// straight when editing either request.
        /// </summary>
        public PRINOVIO2D365_INVENTTABLEMODULE[] GetAllUnitItemWH(string dataAreaId, string item)
        {
            var request = new GetAllUnitItemWH
            {
                dataAreaId = dataAreaId,
                item = item
            };
            var response = Client.GetAllUnitItemWH(request);

            return response.result;
        }

        /// <summary>
        /// Sends site, wareHouse and location as separate fields and returns the inventory
        /// dimension id string from the reply. The non-WH twin, GetInventDimIdFromSiteWareLocation,
        /// fills inventSiteId, inventLocationId and wMSLocationId instead.
        /// </summary>
        public string GetInventDimIdFromSiteWareLocationWH(string dataAreaId, string site, string wareHouse, string location)
        {
            var request = new GetInventDimIdFromSiteWareLocationWH
            {
                dataAreaId = dataAreaId,
                site = site,
                wareHouse = wareHouse,
                location = location
            };
            var response = Client.GetInventDimIdFromSiteWareLocationWH(request);

            return response.result;
        }

        /// <summary>
        /// Returns the string array that the GetItems operation yields for one sales order id; no
        /// parsing or de-duplication happens here.
        /// </summary>
        public string[] GetItems(string dataAreaId, string saleOrderId)
        {
            var request = new GetItems
            {
                dataAreaId = dataAreaId,
                saleOrderId = saleOrderId
            };
            var response = Client.GetItems(request);

            return response.result;
        }

        /// <summary>
        /// Unlike GetListWareHouse, which returns PRINOVIO2D365_INVENTLOCATION records, this WH
        /// variant returns bare strings from GetListWareHouseWH.
        /// </summary>
        public string[] GetListWareHouseWH(string dataAreaId)
        {
            var request = new GetListWareHouseWH
            {
                dataAreaId = dataAreaId
            };
            var response = Client.GetListWareHouseWH(request);

            return response.result;
        }

        /// <summary>
        /// Resolves a barcode to an item id by forwarding it to GetItemsIdFromBarcode. The barcode
        /// string is sent exactly as given, without trimming.
        /// </summary>
        public string GetItemsIdFromBarcode(string dataAreaId, string itemBarcode)
        {
            var request = new GetItemsIdFromBarcode
            {
                dataAreaId = dataAreaId,
                itemBarcode = itemBarcode
            };
            var response = Client.GetItemsIdFromBarcode(request);

            return response.result;
        }

        /// <summary>
        /// Returns the string result of CheckEInvoiceIdPaymMode for one invoice id; interpreting
        /// that string is left to the caller.
        /// </summary>
        public string CheckEInvoiceIdPaymMode(string dataAreaId, string invoiceId)
        {
            var request = new CheckEInvoiceIdPaymMode
            {
                dataAreaId = dataAreaId,
                invoiceId = invoiceId
            };
            var response = Client.CheckEInvoiceIdPaymMode(request);

            return response.result;
        }

        /// <summary>
        /// The public name and the operation differ: this method builds a
        /// CheckEInvoiceIdPaymModeTTEC request and calls that operation, with the same two fields
        /// as CheckEInvoiceIdPaymMode.
        /// </summary>
        public string CheckEInvoiceIdPaymModeZENLAVO(string dataAreaId, string invoiceId)
        {
            var request = new CheckEInvoiceIdPaymModeTTEC
            {
                dataAreaId = dataAreaId,
                invoiceId = invoiceId
            };
            var response = Client.CheckEInvoiceIdPaymModeTTEC(request);

            return response.result;
        }

        /// <summary>
        /// Maps an item id to the string that the GetExternalItemId operation returns.
        /// </summary>
        public string GetExternalItemId(string dataAreaId, string itemId)
        {
            var request = new GetExternalItemId
            {
                dataAreaId = dataAreaId,
                itemId = itemId
            };
            var response = Client.GetExternalItemId(request);

            return response.result;
        }

        /// <summary>
        /// Calls BatchTransports with the tr argument and returns its invoice-and-item rows. The
        /// LORVIRA_ and RENVINIA_ methods further down send the same two fields to SCB_ and TNB_
        /// operations.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceAndItem[] BatchTransports(string dataAreaId, string tr)
        {
            var request = new BatchTransports
            {
                dataAreaId = dataAreaId,
                tr = tr
            };
            var response = Client.BatchTransports(request);

            return response.result;
        }

        /// <summary>
        /// Fetches the customer table rows for one company through GetListCustomers. Each element
        /// is a PRINOVIO2D365_CUSTTABLE, the type that CreateMovementJournal and its WH variants
        /// accept as paramCust.
        /// </summary>
        public PRINOVIO2D365_CUSTTABLE[] GetListCustomers(string dataAreaId)
        {
            var request = new GetListCustomers
            {
                dataAreaId = dataAreaId
            };
            var response = Client.GetListCustomers(request);

            return response.result;
        }

        /// <summary>
        /// Returns journal name records from the WH operation. An element of this array has the
        /// shape that CreateMovementJournalWH and CreateMovementJournalLineWH take as paramJournal.
        /// </summary>
        public PRINOVIO2D365_INVENTJOURNALNAME[] GetInventJournalNameWH(string dataAreaId)
        {
            var request = new GetInventJournalNameWH
            {
                dataAreaId = dataAreaId
            };
            var response = Client.GetInventJournalNameWH(request);

            return response.result;
        }

        /// <summary>
        /// The itemDetail value is sent as a plain string in the request's itemDetail field, and
        /// the reply is an array of PRINOVIO2D365_AxItem.
        /// </summary>
        public PRINOVIO2D365_AxItem[] GetItemUnitWH(string dataAreaId, string itemDetail)
        {
            var request = new GetItemUnitWH
            {
                dataAreaId = dataAreaId,
                itemDetail = itemDetail
            };
            var response = Client.GetItemUnitWH(request);

            return response.result;
        }

        /// <summary>
        /// Lists item details for one customer account through GetItemDetails, returning the
        /// reply's array unchanged.
        /// </summary>
        public PRINOVIO2D365_ItemDetail[] GetItemDetails(string dataAreaId, string customerAccount)
        {
            var request = new GetItemDetails
            {
                dataAreaId = dataAreaId,
                customerAccount = customerAccount
            };
            var response = Client.GetItemDetails(request);

            return response.result;
        }

        /// <summary>
        /// Sends an invoice range (invstart, invEnd) plus journalName. AxQueryByconfirm takes the
        /// same range without a journal name and returns the same element type.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceNoDetail[] AxQueryByMovement(string dataAreaId, string invstart, string invEnd, string journalName)
        {
            var request = new AxQueryByMovement
            {
                dataAreaId = dataAreaId,
                invstart = invstart,
                invEnd = invEnd,
                journalName = journalName
            };
            var response = Client.AxQueryByMovement(request);

            return response.result;
        }

        /// <summary>
        /// Uses the same range fields as AxQueryByMovement, minus journalName. The operation name
        /// has a lowercase c, and it has to match the generated client member exactly.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceNoDetail[] AxQueryByconfirm(string dataAreaId, string invstart, string invEnd)
        {
            var request = new AxQueryByconfirm
            {
                dataAreaId = dataAreaId,
                invstart = invstart,
                invEnd = invEnd
            };
            var response = Client.AxQueryByconfirm(request);

            return response.result;
        }

        /// <summary>
        /// The public name carries the LORVIRA_ prefix, but the request type and the client
        /// operation are SCB_BatchTransportsPicking; only dataAreaId and tr are sent.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceAndItem[] LORVIRA_BatchTransportsPicking(string dataAreaId, string tr)
        {
            var request = new SCB_BatchTransportsPicking
            {
                dataAreaId = dataAreaId,
                tr = tr
            };
            var response = Client.SCB_BatchTransportsPicking(request);

            return response.result;
        }

        /// <summary>
        /// Sends dataAreaId and tr to the TNB_BatchTransportsPacking operation. The matching
        /// picking call is RENVINIA_BatchTransportsPicking, which uses TNB_BatchTransportsPicking.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceAndItem[] RENVINIA_BatchTransportsPacking(string dataAreaId, string tr)
        {
            var request = new TNB_BatchTransportsPacking
            {
                dataAreaId = dataAreaId,
                tr = tr
            };
            var response = Client.TNB_BatchTransportsPacking(request);

            return response.result;
        }

        /// <summary>
        /// GetTempAxDataOffset and GetTempAxData take and return identical shapes and differ only
        /// in the operation called.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceAndItem[] GetTempAxDataOffset(string dataAreaId, string tr)
        {
            var request = new GetTempAxDataOffset
            {
                dataAreaId = dataAreaId,
                tr = tr
            };
            var response = Client.GetTempAxDataOffset(request);

            return response.result;
        }

        /// <summary>
        /// Calls GetTempAxData with dataAreaId and tr; GetTempAxDataOffset is the paired operation
        /// with the same fields.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceAndItem[] GetTempAxData(string dataAreaId, string tr)
        {
            var request = new GetTempAxData
            {
                dataAreaId = dataAreaId,
                tr = tr
            };
            var response = Client.GetTempAxData(request);

            return response.result;
        }

        /// <summary>
        /// Forwards an integer dataTypeId and returns the string result. GetNumberFormat takes the
        /// same pair of arguments but calls a different operation.
        /// </summary>
        public string GetNumberSequence(string dataAreaId, int dataTypeId)
        {
            var request = new GetNumberSequence
            {
                dataAreaId = dataAreaId,
                dataTypeId = dataTypeId
            };
            var response = Client.GetNumberSequence(request);

            return response.result;
        }

        /// <summary>
        /// Both timestamps are forwarded in parameter order, createdDateTime then createdDateTime1,
        /// together with the customer account. Swapping the arguments changes what the service
        /// receives.
        /// </summary>
        public PRINOVIO2D365_InvoiceInfoFromPONo[] GetPOInfoFromDate(string dataAreaId, DateTime createdDateTime, DateTime createdDateTime1, string custAccount)
        {
            var request = new GetPOInfoFromDate
            {
                dataAreaId = dataAreaId,
                createdDateTime = createdDateTime,
                createdDateTime1 = createdDateTime1,
                custAccount = custAccount
            };
            var response = Client.GetPOInfoFromDate(request);

            return response.result;
        }

        /// <summary>
        /// Returns a single PRINOVIO2D365_NUMBERSEQUENCETABLE record, not an array, for the named
        /// number sequence. UpdateNextRecWH takes the same two arguments but returns an int.
        /// </summary>
        public PRINOVIO2D365_NUMBERSEQUENCETABLE GenerateAnyId(string dataAreaId, string numberSequence)
        {
            var request = new GenerateAnyId
            {
                dataAreaId = dataAreaId,
                numberSequence = numberSequence
            };
            var response = Client.GenerateAnyId(request);

            return response.result;
        }

        /// <summary>
        /// Fetches addresses over SOAP. For one hard-coded data area id only, it may replace them
        /// with the output of an HTTP formatting API. When the caller omits bankBranchNo or
        /// location, their default values are forwarded into the request as literal strings.
        /// </summary>
        public PRINOVIO2D365_AxAddress[] GetAdderss(string dataAreaId, string customerCode, string bankBranchNo = "*", string location = "")
        {
            var request = new GetAdderss
            {
                dataAreaId = dataAreaId,
                customerCode = customerCode,
                bankBranchNo = bankBranchNo,
                location = location
            };
            var response = Client.GetAdderss(request);

            // results holds the SOAP array. The method returns it unless the formatting step below
            // produces data.
            var results = response.result;

            // Lowercasing and trimming let an id that differs from the literal only in case or
            // surrounding spaces still take the formatting path. A null dataAreaId gets through
            // the SOAP call and then throws NullReferenceException on this line.
            if (dataAreaId.ToLower().Trim() == "vallemex")
            {

                // The formatting API tier follows whichever SOAP endpoint the client is configured
                // with. The endpoint URL is matched by substring against a UAT host marker first,
                // then against a production one.
                var endpoint = Client.Endpoint.Address.Uri.AbsoluteUri;
                // Stays empty when the endpoint matches neither marker. The check below then skips
                // the HTTP call, and the SOAP results are returned unchanged.
                var url = string.Empty;
                if (endpoint.Contains("erp-uat.example"))
                {
                    url = "https://api-dev.example/d365api/Customers/AddressFormat";
                }
                else if (endpoint.Contains("erp-prod.example"))
                {
                    url = "https://api-prod.example/d365api/Customers/AddressFormat";
                }

                if (!string.IsNullOrEmpty(url))
                {
                    // A new HttpClient is created for each call, and the using declaration
                    // disposes it when this if block ends.
                    using var client = new HttpClient();
                    // The whole SOAP array is serialized with Newtonsoft.Json and sent as a UTF-8
                    // application/json body on a GET request, so the API receives every address in
                    // one call. A null results array serializes as the JSON literal null.
                    var jsonValue = JsonConvert.SerializeObject(results);
                    var message = new HttpRequestMessage(HttpMethod.Get, url);
                    message.Headers.Add("accept", "*/*");
                    message.Content = new StringContent(jsonValue, Encoding.UTF8, "application/json");
                    // Reading Result blocks the calling thread until the send finishes. A
                    // transport failure surfaces as an AggregateException from Result, and a
                    // non-success status code makes EnsureSuccessStatusCode throw
                    // HttpRequestException. In both cases the SOAP results are not returned.
                    var responseFormat = client.SendAsync(message);
                    responseFormat.Result.EnsureSuccessStatusCode();

                    // The body is read as a string, again synchronously through Result, and then
                    // deserialized into AddressApiResponse.
                    var jsonRes = responseFormat.Result.Content.ReadAsStringAsync();
                    var objRes = JsonConvert.DeserializeObject<AddressApiResponse>(jsonRes.Result);

                    // If the body deserializes to null or has null data, the SOAP results are
                    // kept. Otherwise the API's list replaces them wholesale, even when that list
                    // is empty.
                    if (objRes?.data != null)
                    {
                        results = objRes.data.ToArray();
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Returns customer branch rows for one customer code; GetCustomerBranchsDetail narrows
        /// this to a single record by city.
        /// </summary>
        public PRINOVIO2D365_CUSTTABLE[] GetListCustomerBranchs(string dataAreaId, string customerCode)
        {
            var request = new GetListCustomerBranchs
            {
                dataAreaId = dataAreaId,
                customerCode = customerCode
            };
            var response = Client.GetListCustomerBranchs(request);

            return response.result;
        }

        /// <summary>
        /// Sends customerCode and city and returns one PRINOVIO2D365_CUSTTABLE record rather than
        /// an array.
        /// </summary>
        public PRINOVIO2D365_CUSTTABLE GetCustomerBranchsDetail(string dataAreaId, string customerCode, string city)
        {
            var request = new GetCustomerBranchsDetail
            {
                dataAreaId = dataAreaId,
                customerCode = customerCode,
                city = city
            };
            var response = Client.GetCustomerBranchsDetail(request);

            return response.result;
        }

        /// <summary>
        /// Returns a single address chosen by customer code and delivery city. This path never goes
        /// through the HTTP formatting step that GetAdderss applies.
        /// </summary>
        public PRINOVIO2D365_AxAddress GetInvoiceAddress(string dataAreaId, string customerCode, string cityDelivery)
        {
            var request = new GetInvoiceAddress
            {
                dataAreaId = dataAreaId,
                customerCode = customerCode,
                cityDelivery = cityDelivery
            };
            var response = Client.GetInvoiceAddress(request);

            return response.result;
        }

        /// <summary>
        /// Returns the same kind of single address as GetInvoiceAddress, but keyed by customer code
        /// alone, through GetInvoiceAddressExport.
        /// </summary>
        public PRINOVIO2D365_AxAddress GetInvoiceAddressExport(string dataAreaId, string customerCode)
        {
            var request = new GetInvoiceAddressExport
            {
                dataAreaId = dataAreaId,
                customerCode = customerCode
            };
            var response = Client.GetInvoiceAddressExport(request);

            return response.result;
        }

        /// <summary>
        /// The public name has the LORVIRA_ prefix, while the request and operation are
        /// SCB_NoPriceTransports. It returns the same invoice-and-item rows as the other transport
        /// methods.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceAndItem[] LORVIRA_NoPriceTransports(string dataAreaId, string tr)
        {
            var request = new SCB_NoPriceTransports
            {
                dataAreaId = dataAreaId,
                tr = tr
            };
            var response = Client.SCB_NoPriceTransports(request);

            return response.result;
        }

        /// <summary>
        /// Returns item table rows from the WH operation. GetItemForMovementApp calls a separate
        /// operation that returns the same PRINOVIO2D365_InventTable type.
        /// </summary>
        public PRINOVIO2D365_InventTable[] GetItemForMovementWH(string dataAreaId)
        {
            var request = new GetItemForMovementWH
            {
                dataAreaId = dataAreaId
            };
            var response = Client.GetItemForMovementWH(request);

            return response.result;
        }

        /// <summary>
        /// Copies the camel-case arguments into the request's fields: saleOrderId to SaleOrderId,
        /// bpcTaxVatId to BPC_Tax_VATid, bpcHeadOffice to BPC_HeadOffice and bpcBranchNo to
        /// BPC_BranchNo. It then returns the service's boolean result.
        /// </summary>
        public bool UpdateSalesOrderWH(string dataAreaId, string saleOrderId, string bpcTaxVatId, int bpcHeadOffice, string bpcBranchNo)
        {
            var request = new UpdateSalesOrderWH
            {
                dataAreaId = dataAreaId,
                SaleOrderId = saleOrderId,
                BPC_Tax_VATid = bpcTaxVatId,
                BPC_HeadOffice = bpcHeadOffice,
                BPC_BranchNo = bpcBranchNo
            };
            var response = Client.UpdateSalesOrderWH(request);

            return response.result;
        }

        /// <summary>
        /// Fills exactly the same fields as UpdateSalesOrderWH but calls UpdateSalesOrder1SSO; the
        /// two methods differ only in the operation they reach.
        /// </summary>
        public bool UpdateSalesOrder1SSO(string dataAreaId, string saleOrderId, string bpcTaxVatId, int bpcHeadOffice, string bpcBranchNo)
        {
            var request = new UpdateSalesOrder1SSO
            {
                dataAreaId = dataAreaId,
                SaleOrderId = saleOrderId,
                BPC_Tax_VATid = bpcTaxVatId,
                BPC_HeadOffice = bpcHeadOffice,
                BPC_BranchNo = bpcBranchNo
            };
            var response = Client.UpdateSalesOrder1SSO(request);

            return response.result;
        }

        /// <summary>
        /// Takes invoiceNos as one string and passes it through unsplit; any list format inside it
        /// is left to the service.
        /// </summary>
        public PRINOVIO2D365_Picking[] GetSalesLine(string dataAreaId, string invoiceNos)
        {
            var request = new GetSalesLine
            {
                dataAreaId = dataAreaId,
                invoiceNos = invoiceNos
            };
            var response = Client.GetSalesLine(request);

            return response.result;
        }

        /// <summary>
        /// Forwards username and company, along with dataAreaId, to ChangeUserInfoCompany and
        /// returns its string reply.
        /// </summary>
        public string ChangeUserInfoCompany(string dataAreaId, string username, string company)
        {
            var request = new ChangeUserInfoCompany
            {
                dataAreaId = dataAreaId,
                username = username,
                company = company
            };
            var response = Client.ChangeUserInfoCompany(request);

            return response.result;
        }

        /// <summary>
        /// Returns the int result of UpdateNextRecWH for the named number sequence.
        /// </summary>
        public int UpdateNextRecWH(string dataAreaId, string numberSequence)
        {
            var request = new UpdateNextRecWH
            {
                dataAreaId = dataAreaId,
                numberSequence = numberSequence
            };
            var response = Client.UpdateNextRecWH(request);

            return response.result;
        }

        /// <summary>
        /// Returns the same element type as GetItemsFromPickingList, but keyed by invoice number
        /// instead of picking list number.
        /// </summary>
        public PRINOVIO2D365_PickingListItems[] GetItemsFromInvoice(string dataAreaId, string invoiceNo)
        {
            var request = new GetItemsFromInvoice
            {
                dataAreaId = dataAreaId,
                invoiceNo = invoiceNo
            };
            var response = Client.GetItemsFromInvoice(request);

            return response.result;
        }

        /// <summary>
        /// Returns on-hand rows for the inventory name passed as inventoryNameAX.
        /// CheckRemainingNotHold takes the same argument and returns the same type from a separate
        /// operation.
        /// </summary>
        public PRINOVIO2D365_ItemOnHand[] CheckRemaining(string dataAreaId, string inventoryNameAX)
        {
            var request = new CheckRemaining
            {
                dataAreaId = dataAreaId,
                inventoryNameAX = inventoryNameAX
            };
            var response = Client.CheckRemaining(request);

            return response.result;
        }

        /// <summary>
        /// Twin of CheckRemaining that calls CheckRemainingNotHold with the same two fields.
        /// </summary>
        public PRINOVIO2D365_ItemOnHand[] CheckRemainingNotHold(string dataAreaId, string inventoryNameAX)
        {
            var request = new CheckRemainingNotHold
            {
                dataAreaId = dataAreaId,
                inventoryNameAX = inventoryNameAX
            };
            var response = Client.CheckRemainingNotHold(request);

            return response.result;
        }

        /// <summary>
        /// Returns one PRINOVIO2D365_ReportPickingList object for an invoice number, rather than an
        /// array.
        /// </summary>
        public PRINOVIO2D365_ReportPickingList ReportPickingList(string dataAreaId, string invoiceNo)
        {
            var request = new ReportPickingList
            {
                dataAreaId = dataAreaId,
                invoiceNo = invoiceNo
            };
            var response = Client.ReportPickingList(request);

            return response.result;
        }

        /// <summary>
        /// Sends the journal name record, customer record, PO number, remark and journalId into the
        /// request as they are, and returns the string result.
        /// </summary>
        public string CreateMovementJournalWH(string dataAreaId, PRINOVIO2D365_INVENTJOURNALNAME paramJournal, PRINOVIO2D365_CUSTTABLE paramCust, string poNo, string remark, string journalId)
        {
            var request = new CreateMovementJournalWH
            {
                dataAreaId = dataAreaId,
                paramJournal = paramJournal,
                paramCust = paramCust,
                poNo = poNo,
                remark = remark,
                journalId = journalId
            };
            var response = Client.CreateMovementJournalWH(request);

            return response.result;
        }

        /// <summary>
        /// Takes the same six arguments and fills the same request fields as
        /// CreateMovementJournalWH, but calls CreateMovementJournalLineWH. The string result is
        /// returned unchanged.
        /// </summary>
        public string CreateMovementJournalLineWH(string dataAreaId, PRINOVIO2D365_INVENTJOURNALNAME paramJournal, PRINOVIO2D365_CUSTTABLE paramCust, string poNo, string remark, string journalId)
        {
            var request = new CreateMovementJournalLineWH
            {
                dataAreaId = dataAreaId,
                paramJournal = paramJournal,
                paramCust = paramCust,
                poNo = poNo,
                remark = remark,
                journalId = journalId
            };
            var response = Client.CreateMovementJournalLineWH(request);

            return response.result;
        }

        /// <summary>
        /// Sends a picking number range, a salesresponsible value and the checkWarehouseNo flag.
        /// QueryByPickingNo takes only the range.
        /// </summary>
        public PRINOVIO2D365_AxGetPicking[] AxQueryByPickingNo(string dataAreaId, string pickingstart, string pickingEnd, string salesresponsible, bool checkWarehouseNo)
        {
            var request = new AxQueryByPickingNo
            {
                dataAreaId = dataAreaId,
                pickingstart = pickingstart,
                pickingEnd = pickingEnd,
                salesresponsible = salesresponsible,
                checkWarehouseNo = checkWarehouseNo
            };
            var response = Client.AxQueryByPickingNo(request);

            return response.result;
        }

        /// <summary>
        /// The public name has the RENVINIA_ prefix, while the request and operation are
        /// TNB_BatchTransportsPicking; dataAreaId and tr are the only fields.
        /// </summary>
        public PRINOVIO2D365_AxGetInvoiceAndItem[] RENVINIA_BatchTransportsPicking(string dataAreaId, string tr)
        {
            var request = new TNB_BatchTransportsPicking
            {
                dataAreaId = dataAreaId,
                tr = tr
            };
            var response = Client.TNB_BatchTransportsPicking(request);

            return response.result;
        }

        /// <summary>
        /// Returns the boolean from CheckPoPicking for one sales order id. CheckPoPickingList
        /// returns a string array for the same input.
        /// </summary>
        public bool CheckPoPicking(string dataAreaId, string saleOrderId)
        {
            var request = new CheckPoPicking
            {
                dataAreaId = dataAreaId,
                saleOrderId = saleOrderId
            };
            var response = Client.CheckPoPicking(request);

            return response.result;
        }

        /// <summary>
        /// Returns the string array from CheckPoPickingList for one sales order id.
        /// </summary>
        public string[] CheckPoPickingList(string dataAreaId, string saleOrderId)
        {
            var request = new CheckPoPickingList
            {
                dataAreaId = dataAreaId,
                saleOrderId = saleOrderId
            };
            var response = Client.CheckPoPickingList(request);

            return response.result;
        }

        /// <summary>
        /// Range-only form of AxQueryByPickingNo, returning the same PRINOVIO2D365_AxGetPicking
        /// element type.
        /// </summary>
        public PRINOVIO2D365_AxGetPicking[] QueryByPickingNo(string dataAreaId, string pickingstart, string pickingEnd)
        {
            var request = new QueryByPickingNo
            {
                dataAreaId = dataAreaId,
                pickingstart = pickingstart,
                pickingEnd = pickingEnd
            };
            var response = Client.QueryByPickingNo(request);

            return response.result;
        }

        /// <summary>
        /// Sends the item id and the two unit codes into fields of the same names, so the argument
        /// order fromUnit then toUnit matters. It returns one PRINOVIO2D365_UNITCONVERT record.
        /// </summary>
        public PRINOVIO2D365_UNITCONVERT QtyConverted(string dataAreaId, string itemId, string fromUnit, string toUnit)
        {
            var request = new QtyConverted
            {
                dataAreaId = dataAreaId,
                itemId = itemId,
                fromUnit = fromUnit,
                toUnit = toUnit
            };
            var response = Client.QtyConverted(request);

            return response.result;
        }

        /// <summary>
        /// This ELNOLOR-suffixed public method builds a GetInvoiceInfoFromPONoTNC request and sends
        /// only the PO number. GetInvoiceInfoFromPONo adds an invoice field.
        /// </summary>
        public PRINOVIO2D365_InvoiceInfoFromPONo[] GetInvoiceInfoFromPONoELNOLOR(string dataAreaId, string poNo)
        {
            var request = new GetInvoiceInfoFromPONoTNC
            {
                dataAreaId = dataAreaId,
                PONo = poNo
            };
            var response = Client.GetInvoiceInfoFromPONoTNC(request);

            return response.result;
        }

        /// <summary>
        /// Fills invoice and PONo; the poNo argument goes into the upper-case PONo field.
        /// </summary>
        public PRINOVIO2D365_InvoiceInfoFromPONo[] GetInvoiceInfoFromPONo(string dataAreaId, string invoice, string poNo)
        {
            var request = new GetInvoiceInfoFromPONo
            {
                dataAreaId = dataAreaId,
                invoice = invoice,
                PONo = poNo
            };
            var response = Client.GetInvoiceInfoFromPONo(request);

            return response.result;
        }

        /// <summary>
        /// Returns the string result of GetPONo for one picking id.
        /// </summary>
        public string GetPONo(string dataAreaId, string pickingId)
        {
            var request = new GetPONo
            {
                dataAreaId = dataAreaId,
                pickingId = pickingId
            };
            var response = Client.GetPONo(request);

            return response.result;
        }

        /// <summary>
        /// Returns the string result of GetProdTable for one production id, without parsing it.
        /// </summary>
        public string GetProdTable(string dataAreaId, string prodId)
        {
            var request = new GetProdTable
            {
                dataAreaId = dataAreaId,
                prodId = prodId
            };
            var response = Client.GetProdTable(request);

            return response.result;
        }

        /// <summary>
        /// Lists the sales units for one company through GetListSalesUnit.
        /// </summary>
        public PRINOVIO2D365_SMMSALESUNIT[] GetListSalesUnit(string dataAreaId)
        {
            var request = new GetListSalesUnit
            {
                dataAreaId = dataAreaId
            };
            var response = Client.GetListSalesUnit(request);

            return response.result;
        }

        /// <summary>
        /// Returns the service's boolean result from DeleteSalesOrder. A false result is passed
        /// back as is and is not turned into an exception.
        /// </summary>
        public bool DeleteSalesOrder(string dataAreaId, string salesId)
        {
            var request = new DeleteSalesOrder
            {
                dataAreaId = dataAreaId,
                salesId = salesId
            };
            var response = Client.DeleteSalesOrder(request);

            return response.result;
        }

        /// <summary>
        /// Places accountNum in the request's AccountNum field and returns the boolean reply.
        /// </summary>
        public bool UpdateSalesTableApp(string dataAreaId, string salesId, string accountNum)
        {
            var request = new UpdateSalesTableApp
            {
                dataAreaId = dataAreaId,
                salesId = salesId,
                AccountNum = accountNum
            };
            var response = Client.UpdateSalesTableApp(request);

            return response.result;
        }

        /// <summary>
        /// finshGoodsPrice is a long and is copied to FinshGoodsPrice without scaling or
        /// conversion, along with the finished goods code and item tag.
        /// </summary>
        public bool UpdateSalesLineApp(string dataAreaId, string salesId, string finishGoodsCode, long finshGoodsPrice, string itemTag)
        {
            var request = new UpdateSalesLineApp
            {
                dataAreaId = dataAreaId,
                salesId = salesId,
                FinishGoodsCode = finishGoodsCode,
                FinshGoodsPrice = finshGoodsPrice,
                ItemTag = itemTag
            };
            var response = Client.UpdateSalesLineApp(request);

            return response.result;
        }

        /// <summary>
        /// Sends both the new salesId and oldSaleId to UpdateSalesOrderApp and returns its boolean.
        /// </summary>
        public bool UpdateSalesOrderApp(string dataAreaId, string salesId, string oldSaleId)
        {
            var request = new UpdateSalesOrderApp
            {
                dataAreaId = dataAreaId,
                salesId = salesId,
                oldSaleId = oldSaleId
            };
            var response = Client.UpdateSalesOrderApp(request);

            return response.result;
        }

        /// <summary>
        /// Returns the boolean from UpdateCustAccountSalesOrder for the given sales id and customer
        /// account.
        /// </summary>
        public bool UpdateCustAccountSalesOrder(string dataAreaId, string salesId, string custAccount)
        {
            var request = new UpdateCustAccountSalesOrder
            {
                dataAreaId = dataAreaId,
                salesId = salesId,
                custAccount = custAccount
            };
            var response = Client.UpdateCustAccountSalesOrder(request);

            return response.result;
        }

        /// <summary>
        /// Awaits the asynchronous client operation, then maps its string result onto
        /// DocumentStatus.
        /// </summary>
        public async Task<DocumentStatus> GetSaleDocumentStatusAsync(string dataAreaId, string salesId, CancellationToken cancellationToken = default)
        {
            var request = new GetSaleDocumentStatus
            {
                dataAreaId = dataAreaId,
                salesId = salesId
            };
            var response = await Client.GetSaleDocumentStatusAsync(request);

            // Enum.TryParse ignores case, so a reply that matches a member name in any casing
            // parses, and a null or unmatched string yields DocumentStatus.None. A numeric string
            // also parses, to that underlying value, even if no member defines it.
            return Enum.TryParse<DocumentStatus>(response.result, true, out var result)
                ? result
                : DocumentStatus.None;
        }

        /// <summary>
        /// Awaits GetSalesOrderStatusAsync and converts the numeric result to SalesStatus.
        /// </summary>
        public async Task<SalesStatus> GetSalesOrderStatusAsync(string dataAreaId, string salesId, CancellationToken cancellationToken = default)
        {
            var request = new GetSalesOrderStatus
            {
                dataAreaId = dataAreaId,
                salesId = salesId
            };
            var response = await Client.GetSalesOrderStatusAsync(request);

            // The direct cast does no range check: a value with no named SalesStatus member comes
            // back as that raw number instead of failing.
            return (SalesStatus)response.result;
        }

        /// <summary>
        /// Passes listSalesId as one string and returns an array of PRINOVIO2D365_SalesTable rows.
        /// </summary>
        public PRINOVIO2D365_SalesTable[] GetSalesOrderStatusList(string dataAreaId, string listSalesId)
        {
            var request = new GetSalesOrderStatusList
            {
                dataAreaId = dataAreaId,
                listSalesId = listSalesId
            };
            var response = Client.GetSalesOrderStatusList(request);

            return response.result;
        }

        /// <summary>
        /// salesId fills the capitalized SalesId field and itemId fills the lower-case itemId
        /// field; the method returns the dimension string.
        /// </summary>
        public string GetDimensionOfItemInSaleLineApp(string dataAreaId, string salesId, string itemId)
        {
            var request = new GetDimensionOfItemInSaleLineApp
            {
                dataAreaId = dataAreaId,
                SalesId = salesId,
                itemId = itemId
            };
            var response = Client.GetDimensionOfItemInSaleLineApp(request);

            return response.result;
        }

        /// <summary>
        /// Returns PRINOVIO2D365_AXSMO rows for one sales id through GetSaleOrderSMO.
        /// </summary>
        public PRINOVIO2D365_AXSMO[] GetSaleOrderSMO(string dataAreaId, string salesId)
        {
            var request = new GetSaleOrderSMO
            {
                dataAreaId = dataAreaId,
                SalesId = salesId
            };
            var response = Client.GetSaleOrderSMO(request);

            return response.result;
        }

        /// <summary>
        /// Returns PRINOVIO2D365_InventDim rows for one item id from the GetNVENTDIMIDCount
        /// operation. The result is an array of rows, not a count value.
        /// </summary>
        public PRINOVIO2D365_InventDim[] GetNVENTDIMIDCount(string dataAreaId, string itemId)
        {
            var request = new GetNVENTDIMIDCount
            {
                dataAreaId = dataAreaId,
                itemId = itemId
            };
            var response = Client.GetNVENTDIMIDCount(request);

            return response.result;
        }

        /// <summary>
        /// Returns the unit string for one item id from GetItemUnit.
        /// </summary>
        public string GetItemUnit(string dataAreaId, string itemId)
        {
            var request = new GetItemUnit
            {
                dataAreaId = dataAreaId,
                itemId = itemId
            };
            var response = Client.GetItemUnit(request);
            return response.result;
        }
        /// <summary>
        /// Returns the string result of GetBomId for one item id.
        /// </summary>
        public string GetBomId(string dataAreaId, string itemId)
        {
            var request = new GetBomId
            {
                dataAreaId = dataAreaId,
                itemId = itemId
            };
            var response = Client.GetBomId(request);

            return response.result;
        }

        /// <summary>
        /// Returns the inventory dimension id string from GetInventDimIdApp for one item id.
        /// </summary>
        public string GetInventDimIdApp(string dataAreaId, string itemId)
        {
            var request = new GetInventDimIdApp
            {
                dataAreaId = dataAreaId,
                itemId = itemId
            };
            var response = Client.GetInventDimIdApp(request);

            return response.result;
        }

        /// <summary>
        /// Non-WH counterpart of GetInventJournalNameWH, returning the same element type from a
        /// separate operation.
        /// </summary>
        public PRINOVIO2D365_INVENTJOURNALNAME[] GetInventJournalName(string dataAreaId)
        {
            var request = new GetInventJournalName
            {
                dataAreaId = dataAreaId
            };
            var response = Client.GetInventJournalName(request);

            return response.result;
        }

        /// <summary>
        /// Non-WH counterpart of GetAllUnitItemWH; here the item goes into the itemId field.
        /// </summary>
        public PRINOVIO2D365_INVENTTABLEMODULE[] GetAllUnitItem(string dataAreaId, string itemId)
        {
            var request = new GetAllUnitItem
            {
                dataAreaId = dataAreaId,
                itemId = itemId
            };
            var response = Client.GetAllUnitItem(request);

            return response.result;
        }

        /// <summary>
        /// Sends inventSiteId, inventLocationId and wMSLocationId, the field names this non-WH
        /// operation uses.
        /// </summary>
        public string GetInventDimIdFromSiteWareLocation(string dataAreaId, string inventSiteId, string inventLocationId, string wMSLocationId)
        {
            var request = new GetInventDimIdFromSiteWareLocation
            {
                dataAreaId = dataAreaId,
                inventSiteId = inventSiteId,
                inventLocationId = inventLocationId,
                wMSLocationId = wMSLocationId
            };
            var response = Client.GetInventDimIdFromSiteWareLocation(request);

            return response.result;
        }

        /// <summary>
        /// Sends qty as an int in the Qty field and returns the service's long result.
        /// </summary>
        public long ItemConverted(string dataAreaId, string itemId, int qty)
        {
            var request = new ItemConverted
            {
                dataAreaId = dataAreaId,
                itemId = itemId,
                Qty = qty
            };
            var response = Client.ItemConverted(request);

            return response.result;
        }

        /// <summary>
        /// Returns item rows from GetItemForMovementApp, the same element type as
        /// GetItemForMovementWH.
        /// </summary>
        public PRINOVIO2D365_InventTable[] GetItemForMovementApp(string dataAreaId)
        {
            var request = new GetItemForMovementApp
            {
                dataAreaId = dataAreaId
            };
            var response = Client.GetItemForMovementApp(request);

            return response.result;
        }

        /// <summary>
        /// Returns PRINOVIO2D365_INVENTLOCATION records, unlike the string list from
        /// GetListWareHouseWH.
        /// </summary>
        public PRINOVIO2D365_INVENTLOCATION[] GetListWareHouse(string dataAreaId)
        {
            var request = new GetListWareHouse
            {
                dataAreaId = dataAreaId
            };
            var response = Client.GetListWareHouse(request);

            return response.result;
        }

        /// <summary>
        /// Non-WH location list through GetListLocation, with the same element type as
        /// GetListLocationWH.
        /// </summary>
        public PRINOVIO2D365_WMSLOCATION[] GetListLocation(string dataAreaId)
        {
            var request = new GetListLocation
            {
                dataAreaId = dataAreaId
            };
            var response = Client.GetListLocation(request);

            return response.result;
        }

        /// <summary>
        /// Takes the same arguments as GetNumberSequence but calls GetNumberFormat.
        /// </summary>
        public string GetNumberFormat(string dataAreaId, int dataTypeId)
        {
            var request = new GetNumberFormat
            {
                dataAreaId = dataAreaId,
                dataTypeId = dataTypeId
            };
            var response = Client.GetNumberFormat(request);

            return response.result;
        }

        /// <summary>
        /// Takes the same arguments as CreateMovementJournalWH, but journalId goes into the
        /// request's JournalId field with a capital J, the name this non-WH request uses.
        /// </summary>
        public string CreateMovementJournal(string dataAreaId, PRINOVIO2D365_INVENTJOURNALNAME paramJournal, PRINOVIO2D365_CUSTTABLE paramCust, string poNo, string remark, string journalId)
        {
            var request = new CreateMovementJournal
            {
                dataAreaId = dataAreaId,
                paramJournal = paramJournal,
                paramCust = paramCust,
                poNo = poNo,
                remark = remark,
                JournalId = journalId
            };
            var response = Client.CreateMovementJournal(request);

            return response.result;
        }
    }
}
