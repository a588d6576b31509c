/*
 * Classifies recorded failures by error code and message text to decide whether an operation may
 * be retried. Codes 1101 and 1102 are the ones treated as SQL errors.
 */
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Models;

namespace D365Library.Operations;

internal static class D365ServiceRetrySafety
{
    internal static bool IsSqlError(int code) => code is 1101 or 1102;

    /// <summary>
    /// A sales order may be retried when an insert into SalesTable was rejected, when a deadlock
    /// was rolled back, or when the failure's outcome is known.
    /// </summary>
    internal static D365RetryDecision<CreateSalesOrderData> CheckSalesOrder(D365RetryContext<CreateSalesOrder> context) =>
        new SalesOrderRetryDecision
        {
            SafeToRetry = IsRejectedInsert(context.Failure, "Sales orders (SalesTable)") ||
                IsRolledBackDeadlock(context.Failure) ||
                !context.Failure.OutcomeUnknown
        };

    /// <summary>
    /// Requires code 1102, the word "deadlock", and either "victim" or "rolled back" in the
    /// original message.
    /// </summary>
    internal static bool IsRolledBackDeadlock(D365OperationFailure failure) =>
        failure.ErrorCode == 1102 &&
        (D365ErrorClassifier.Contains(failure.OriginalMessage, "deadlock") &&
         (D365ErrorClassifier.Contains(failure.OriginalMessage, "victim") ||
          D365ErrorClassifier.Contains(failure.OriginalMessage, "rolled back")));

    internal static bool IsRejectedCustomerInsert(D365OperationFailure failure) =>
        IsRejectedInsert(failure, "Customers (CustTable)");

    /// <summary>
    /// Requires code 1101 and the phrase "Cannot create a record in" followed by the given table
    /// name.
    /// </summary>
    private static bool IsRejectedInsert(D365OperationFailure failure, string table) =>
        failure.ErrorCode == 1101 &&
        D365ErrorClassifier.Contains(failure.OriginalMessage, $"Cannot create a record in {table}");
}
