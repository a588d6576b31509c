/*
 * Typed client for the Empeo service contract: each method passes its request object to the
 * inherited CallAsync, typed by the matching response class, and returns that task, so the client
 * adds no logic beyond pairing requests with responses.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace D365.Soap.Vallemex_EmpeoServiceGroup
{
    /// <summary>
    /// The contract interface declares no operations; its Name equals the string this client passes
    /// to its base constructor.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org", Name = "Vallemex_clsEmpeoService")]
    public interface Vallemex_clsEmpeoService : ISoapServiceContract
    {
    }

    public partial class Vallemex_clsEmpeoServiceClient : SoapServiceClient<Vallemex_clsEmpeoService>
    {
        /// <summary>
        /// Binding and endpoint go unchanged to the base class together with the contract name.
        /// </summary>
        public Vallemex_clsEmpeoServiceClient(Binding binding, EndpointAddress remoteAddress) : base("Vallemex_clsEmpeoService", binding, remoteAddress)
        {
        }

        /// <summary>
        /// Requests and responses are paired by name, CreateDefaultDimension with
        /// CreateDefaultDimensionResponse and so on; a new operation needs both classes and one
        /// such method.
        /// </summary>
        public Task<CreateDefaultDimensionResponse> CreateDefaultDimensionAsync(CreateDefaultDimension request) => CallAsync<CreateDefaultDimensionResponse>(request);

        public Task<CreateEmployeeResponse> CreateEmployeeAsync(CreateEmployee request) => CallAsync<CreateEmployeeResponse>(request);

        public Task<CreateLedgerResponse> CreateLedgerAsync(CreateLedger request) => CallAsync<CreateLedgerResponse>(request);

        public Task<CreateLedgerDimensionResponse> CreateLedgerDimensionAsync(CreateLedgerDimension request) => CallAsync<CreateLedgerDimensionResponse>(request);

        public Task<DisableUserResponse> DisableUserAsync(DisableUser request) => CallAsync<DisableUserResponse>(request);

        public Task<EnableUserResponse> EnableUserAsync(EnableUser request) => CallAsync<EnableUserResponse>(request);

        public Task<GetAccountStructureResponse> GetAccountStructureAsync(GetAccountStructure request) => CallAsync<GetAccountStructureResponse>(request);

        public Task<GetAllAccountStructureResponse> GetAllAccountStructureAsync(GetAllAccountStructure request) => CallAsync<GetAllAccountStructureResponse>(request);

        public Task<GetAllJournalNameResponse> GetAllJournalNameAsync(GetAllJournalName request) => CallAsync<GetAllJournalNameResponse>(request);
    }
}
