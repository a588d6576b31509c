/*
 * Exposes the existing sales order id on a retry decision. Setting it to null or blank clears
 * ExistingResult instead of storing an empty id.
 */
using D365Library.Models;

namespace D365Library.Operations;

public sealed class SalesOrderRetryDecision : D365RetryDecision<CreateSalesOrderData>
{
    public string? ExistingSalesOrderId
    {
        get => ExistingResult?.SalesOrderId;
        set => ExistingResult = string.IsNullOrWhiteSpace(value) ? null : new CreateSalesOrderData { SalesOrderId = value };
    }
}
