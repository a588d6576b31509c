/*
 * Wires a PRINOVIO2D365 service manager from its SOAP client, configuration and mapper, and adds a
 * generic SQL read that turns the service's JSON reply into typed rows.
 */
using System.Collections.Generic;
using AutoMapper;
using D365.Auth;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Operations;
using Newtonsoft.Json;

namespace D365Library.Managers
{
	internal partial class Prinovio2D365ServiceManager
	{
		private D365OperationExecutor operationExecutor;
		private ID365ServiceOperationTransport serviceOperationTransport;
		private ICreateSalesOrderTransport salesOrderTransport;
		private CreateSalesOrderOptions salesOrderOptions;

		/// <summary>
		/// Optional collaborators default to null and go straight to InitializeOperations and then
		/// InitializeSalesOrder; clientConfiguration reaches both the base constructor and
		/// InitializeOperations.
		/// </summary>
		public Prinovio2D365ServiceManager(
			PRINOVIO2D365ServiceClient client,
			ClientConfiguration clientConfiguration,
			IMapper mapper,
			ID365OperationErrorStore errorStore = null,
			ID365OperationTracker tracker = null,
			ID365RetryPolicyProvider retryPolicies = null,
			ID365ErrorRuleProvider errorRules = null,
			ID365ServiceOperationTransport serviceTransport = null,
			ICreateSalesOrderTransport createSalesOrderTransport = null,
			CreateSalesOrderOptions createSalesOrderOptions = null)
			: base(client, clientConfiguration, mapper)
		{
			InitializeOperations(errorStore, tracker, retryPolicies, clientConfiguration, serviceTransport, errorRules);
			InitializeSalesOrder(createSalesOrderTransport, createSalesOrderOptions);
		}

		/// <summary>
		/// Runs a SQL query on the D365 database through RunStoredProcedureReturnStr, which answers the rows as a JSON array.
		/// </summary>
		internal List<T> Query<T>(string sql)
		{
			// A blank or whitespace reply becomes an empty list rather than going to the
			// deserializer; otherwise Newtonsoft binds each JSON object to T by property name,
			// ignoring case.
			var json = RunStoredProcedureReturnStr(string.Empty, sql);
			return string.IsNullOrWhiteSpace(json) ? new List<T>() : JsonConvert.DeserializeObject<List<T>>(json);
		}
	}
}
