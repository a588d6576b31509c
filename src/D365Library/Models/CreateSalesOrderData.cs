/*
 * Extends the shared operation data with an optional sales order id.
 */
using D365Library.Operations;

namespace D365Library.Models;

public sealed class CreateSalesOrderData : D365OperationData
{
    public string? SalesOrderId { get; set; }
}
