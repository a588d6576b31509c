/*
 * Typed client for the Global Tools service contract; each method hands its request to the
 * inherited CallAsync and returns the task of the matching response type.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace D365.Soap.Vallemex_Global_ToolsServiceGroup
{
    [ServiceContract(Namespace = "http://tempuri.org", Name = "Vallemex_Global_ToolsService")]
    public interface Vallemex_Global_ToolsService : ISoapServiceContract
    {
    }

    public partial class Vallemex_Global_ToolsServiceClient : SoapServiceClient<Vallemex_Global_ToolsService>
    {
        /// <summary>
        /// The contract name given to the base constructor equals the Name on the ServiceContract
        /// attribute above.
        /// </summary>
        public Vallemex_Global_ToolsServiceClient(Binding binding, EndpointAddress remoteAddress) : base("Vallemex_Global_ToolsService", binding, remoteAddress)
        {
        }

        public Task<getAxReportContextResponse> getAxReportContextAsync(getAxReportContext request) => CallAsync<getAxReportContextResponse>(request);

        public Task<getCurrentUserContextResponse> getCurrentUserContextAsync(getCurrentUserContext request) => CallAsync<getCurrentUserContextResponse>(request);

        public Task<getUserIdbyUserNameResponse> getUserIdbyUserNameAsync(getUserIdbyUserName request) => CallAsync<getUserIdbyUserNameResponse>(request);

        /// <summary>
        /// This operation uses request and response classes from the PRINOVIO2D365ServiceGroup
        /// namespace but is sent through this client and its contract name.
        /// </summary>
        public Task<PRINOVIO2D365ServiceGroup.RunStoredProcedureReturnStrResponse> RunStoredProcedureReturnStrAsync(PRINOVIO2D365ServiceGroup.RunStoredProcedureReturnStr request) => CallAsync<PRINOVIO2D365ServiceGroup.RunStoredProcedureReturnStrResponse>(request);
    }
}
