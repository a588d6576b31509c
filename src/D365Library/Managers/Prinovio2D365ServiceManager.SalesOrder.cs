/*
 * Builds operation definitions for posting a packing slip and for creating a sales order against
 * the D365 SOAP service, and hands each one to operationExecutor with its request, options and
 * company. Each definition pairs input validation, a send delegate, response reading and result
 * clearing, so the executor can run every call the same way. Sales-order creation depends on
 * InitializeSalesOrder having set salesOrderTransport and salesOrderOptions. Those supply the send
 * delegate, the retry settings and the sales order ID check used by validation and response
 * reading.
 */
using D365Library.Models;
using D365Library.Operations;
using System;
using System.Linq;
using ServiceClient = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365ServiceClient;
using ServiceContract = D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365Service;

namespace D365Library.Managers
{
	internal partial class Prinovio2D365ServiceManager : SoapManagerBase<ServiceContract, ServiceClient>, IPrinovio2D365ServiceManager, IPrinovioWebServiceManager, ITOneOnlineServiceManager, IWarehourseMgrServiceManager, ITOneAppServiceManager, IFormulaCobyManager, ISwslConnectServiceManager, IPurchOrderServiceManager, IToolsManager
	{
		public ApiResponse<D365ServiceOperationData> PostPackingSlip(string dataAreaId, string salesId, string pickingList)
		{
			// The picking list argument travels in BPC_PrintSales, and all three strings are
			// passed as given, without trimming.
			var request = new D365.Soap.PRINOVIO2D365ServiceGroup.PostPackingSlip
			{
				DataareaId = dataAreaId,
				SalesId = salesId,
				BPC_PrintSales = pickingList
			};

			var definition = new D365OperationDefinition<
				D365.Soap.PRINOVIO2D365ServiceGroup.PostPackingSlip,
				D365.Soap.PRINOVIO2D365ServiceGroup.PostPackingSlipResponse,
				D365ServiceOperationData>
			{
				// Validate yields null when both company and sales order ID have non-whitespace
				// text, and a message otherwise. Acknowledgements and multiple IDs are both
				// disallowed when the reply is read.
				Name = "PostPackingSlip",
				SuccessMessage = "Packing slip posted successfully.",
				Validate = value => string.IsNullOrWhiteSpace(value.DataareaId) || string.IsNullOrWhiteSpace(value.SalesId) ? "Company and sales order ID are required." : null,
				Send = serviceOperationTransport.PostPackingSlip,
				GetResponseMessage = response => D365ServiceResponseReader.GetRawMessage(response?.result, response?.Infolog),
				ClearResult = data => data.Result = null,
				ReadResponse = (response, data) => D365ServiceResponseReader.Read(
					response != null,
					response?.result,
					response?.Infolog,
					data,
					allowAcknowledgement: false,
					allowMultipleIds: false),
				GetResultReference = data => data.Result
			};

			// Uses the generic service options for this request type rather than
			// salesOrderOptions, so the sales-order retry settings from InitializeSalesOrder do
			// not apply here.
			return operationExecutor.Execute(definition, request, ServiceOptions<D365.Soap.PRINOVIO2D365ServiceGroup.PostPackingSlip>(), dataAreaId);
		}

		private void InitializeSalesOrder(ICreateSalesOrderTransport transport, CreateSalesOrderOptions options)
		{
			// A null transport falls back to serviceOperationTransport, which must already be set
			// when this runs.
			salesOrderTransport = transport ?? serviceOperationTransport;
			var settings = options ?? new CreateSalesOrderOptions();
			// EnableRetry is forced to true whatever the caller passed, and the other settings are
			// copied. A missing retry-safety check defaults to
			// D365ServiceRetrySafety.CheckSalesOrder, while IsSalesOrderId is copied even when
			// null, which ValidateCreateSalesOrder then reports.
			salesOrderOptions = new CreateSalesOrderOptions
			{
				EnableRetry = true,
				MaxAttempts = settings.MaxAttempts,
				RetryDelay = settings.RetryDelay,
				ShouldRetry = settings.ShouldRetry,
				CheckRetrySafety = settings.CheckRetrySafety ?? (context => D365ServiceRetrySafety.CheckSalesOrder(context)),
				IsSalesOrderId = settings.IsSalesOrderId
			};
		}

		/// <summary>
		/// user defaults to an empty string and is passed both in the request and to the executor.
		/// </summary>
		public ApiResponse<CreateSalesOrderData> CreateSalesOrder(
			string dataAreaId,
			D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_AxdEntity_SalesTable[] salesTable,
			D365.Soap.PRINOVIO2D365ServiceGroup.PRINOVIO2D365_AxdEntity_SalesLine[] salesLine,
			string user = "")
		{
			var request = new D365.Soap.PRINOVIO2D365ServiceGroup.CreateSalesOrder
			{
				dataAreaId = dataAreaId,
				List_SalesTable = salesTable,
				List_SalesLine = salesLine,
				user = user
			};

			var definition = new D365OperationDefinition<
				D365.Soap.PRINOVIO2D365ServiceGroup.CreateSalesOrder,
				D365.Soap.PRINOVIO2D365ServiceGroup.CreateSalesOrderResponse,
				CreateSalesOrderData>
			{
				// Send is bound to salesOrderTransport when the definition is built, so
				// InitializeSalesOrder must have run before this method. An earlier result counts
				// as valid only if its trimmed SalesOrderId passes IsSalesOrderId, and it is then
				// copied, trimmed, into the current data.
				Name = "CreateSalesOrder",
				SuccessMessage = "Sales order created successfully.",
				Validate = ValidateCreateSalesOrder,
				Send = salesOrderTransport.Create,
				ReadResponse = ReadCreateSalesOrderResponse,
				GetResponseMessage = response => D365ServiceResponseReader.GetRawMessage(response?.result, response?.Infolog),
				ClearResult = data => data.SalesOrderId = null,
				IsValidExistingResult = existing => salesOrderOptions.IsSalesOrderId(existing.SalesOrderId?.Trim()),
				ApplyExistingResult = (existing, current) => current.SalesOrderId = existing.SalesOrderId.Trim(),
				GetResultReference = data => data.SalesOrderId
			};

			return operationExecutor.Execute(definition, request, salesOrderOptions, dataAreaId, user);
		}

		private string ValidateCreateSalesOrder(D365.Soap.PRINOVIO2D365ServiceGroup.CreateSalesOrder request)
		{
			// The null and length checks come before the Any calls, so a null array short-circuits
			// before it is enumerated. A single null header or line, or one with a blank
			// CustAccount or ItemId, fails the whole request.
			if (string.IsNullOrWhiteSpace(request.dataAreaId) || request.List_SalesTable == null || request.List_SalesTable.Length == 0 || request.List_SalesLine == null || request.List_SalesLine.Length == 0 || request.List_SalesTable.Any(x => x == null || string.IsNullOrWhiteSpace(x.CustAccount)) || request.List_SalesLine.Any(x => x == null || string.IsNullOrWhiteSpace(x.ItemId)))
			{
				return "Company, sales headers with customer accounts, and sales lines with item IDs are required.";
			}
			// Input checks come first, so a missing ID validator is reported only for otherwise
			// valid input.
			return salesOrderOptions.IsSalesOrderId == null ? "A sales order ID validator is required." : null;
		}

		private D365OperationError ReadCreateSalesOrderResponse(D365.Soap.PRINOVIO2D365ServiceGroup.CreateSalesOrderResponse response, CreateSalesOrderData data)
		{
			// The ID found in the reply is checked with IsSalesOrderId and stored through the
			// setter lambda, reply text is classified by ContainsSalesOrderError, and the last
			// argument is a fixed SQL-error message handed to the reader.
			return D365ServiceResponseReader.Read(
				response != null,
				response?.result,
				response?.Infolog,
				data,
				salesOrderOptions.IsSalesOrderId,
				value => data.SalesOrderId = value,
				"sales order",
				ContainsSalesOrderError,
				"D365 could not create the sales order because of a SQL error.");
		}

		private static bool ContainsSalesOrderError(string text)
		{
			// Text counts as an error if D365ErrorClassifier.Contains finds any of the five words,
			// or if the trimmed text equals "false" ignoring case. For example, " False " matches
			// by the last test, while null text turns into a null comparison through ?. and does
			// not match it.
			return D365ErrorClassifier.Contains(text, "failed")
				|| D365ErrorClassifier.Contains(text, "error")
				|| D365ErrorClassifier.Contains(text, "failure")
				|| D365ErrorClassifier.Contains(text, "cannot")
				|| D365ErrorClassifier.Contains(text, "exception")
				|| string.Equals(text?.Trim(), "false", StringComparison.OrdinalIgnoreCase);
		}
	}
}
