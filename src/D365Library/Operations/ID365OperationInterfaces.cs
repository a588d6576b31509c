using System.Threading.Tasks;
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Operations
{
    /// <summary>
    /// Keeps each failed attempt of a tracked operation.
    /// </summary>
    public interface ID365OperationErrorStore
    {
        void Save(D365OperationFailure failure);
    }

    /// <summary>
    /// Records the events of a tracked operation and its attempts.
    /// </summary>
    public interface ID365OperationTracker
    {
        void Record(D365OperationEvent value);
    }

    /// <summary>
    /// Gives the retry policy of an operation for an error code, or null when none is configured.
    /// </summary>
    public interface ID365RetryPolicyProvider
    {
        D365RetryPolicySettings? GetPolicy(string operation, int errorCode);
    }

    /// <summary>
    /// Gives the first error rule that matches an operation's error message, or null.
    /// </summary>
    public interface ID365ErrorRuleProvider
    {
        D365ErrorRuleSettings? GetRule(string operation, string message);
    }

    /// <summary>
    /// CreateSalesOrder alone. ServiceConfiguration resolves this interface to the same scoped
    /// instance as ID365ServiceOperationTransport.
    /// </summary>
    public interface ICreateSalesOrderTransport
    {
        CreateSalesOrderResponse Create(CreateSalesOrder request);
    }

    /// <summary>
    /// Sends the tracked service operations to D365.
    /// </summary>
    public interface ID365ServiceOperationTransport : ICreateSalesOrderTransport
    {
        PostInvoiceResponse PostInvoice(PostInvoice request);
        PostPackingSlipResponse PostPackingSlip(PostPackingSlip request);
        UpdateCustomerResponse UpdateCustomer(UpdateCustomer request);
        Task<CreateCustomerServiceResponse> CreateCustomerAsync(CreateCustomerService request);
    }

    /// <summary>
    /// The step a D365OperationEvent reports.
    /// </summary>
    public enum D365OperationEventKind
    {
        Started,
        AttemptStarted,
        AttemptCompleted,
        RetryScheduled,
        Completed
    }
}
