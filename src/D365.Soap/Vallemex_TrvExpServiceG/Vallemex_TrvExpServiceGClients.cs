/*
 * Typed client for the travel expense service contract; each method passes its request to an
 * inherited call helper typed by the matching response class.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace D365.Soap.Vallemex_TrvExpServiceG
{
    [ServiceContract(Namespace = "http://tempuri.org", Name = "Vallemex_TrvExpenseService")]
    public interface Vallemex_TrvExpenseService : ISoapServiceContract
    {
    }

    public partial class Vallemex_TrvExpenseServiceClient : SoapServiceClient<Vallemex_TrvExpenseService>
    {
        public Vallemex_TrvExpenseServiceClient(Binding binding, EndpointAddress remoteAddress) : base("Vallemex_TrvExpenseService", binding, remoteAddress)
        {
        }

        public Task<CreateTrvExpenseResponse> CreateTrvExpenseAsync(CreateTrvExpense request) => CallAsync<CreateTrvExpenseResponse>(request);

        public Task<GetCostTypeResponse> GetCostTypeAsync(GetCostType request) => CallAsync<GetCostTypeResponse>(request);

        public Task<SubmitTrvExpenseResponse> SubmitTrvExpenseAsync(SubmitTrvExpense request) => CallAsync<SubmitTrvExpenseResponse>(request);

        /// <summary>
        /// TrvExpAttachFile is the only operation in these clients with a blocking form: it uses
        /// Call instead of CallAsync and returns the response directly, next to its async form
        /// below.
        /// </summary>
        public TrvExpAttachFileResponse TrvExpAttachFile(TrvExpAttachFile request) => Call<TrvExpAttachFileResponse>(request);

        public Task<TrvExpAttachFileResponse> TrvExpAttachFileAsync(TrvExpAttachFile request) => CallAsync<TrvExpAttachFileResponse>(request);
    }
}
