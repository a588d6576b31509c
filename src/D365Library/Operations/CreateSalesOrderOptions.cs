/*
 * Configures the create-sales-order operation. Retries are on by default, with a pre-retry safety
 * check and a retry filter taken from D365ServiceRetrySafety, and a predicate decides whether the
 * returned string counts as an order id.
 */
using System;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using SOCreateSalesOrder = D365.Soap.PRINOVIO2D365ServiceGroup.CreateSalesOrder;

namespace D365Library.Operations
{
    public sealed class CreateSalesOrderOptions :
        D365OperationOptions<SOCreateSalesOrder, Models.CreateSalesOrderData>
    {
        /// <summary>
        /// Custom predicate may classify the AX return string as an order id.
        /// </summary>
        public Func<string, bool> IsSalesOrderId { get; set; } =
            D365ServiceResultValidator.IsIdentifier;

        /// <summary>
        /// The defaults are set in the constructor, so an object initializer can still override any
        /// of them.
        /// </summary>
        public CreateSalesOrderOptions()
        {
            EnableRetry = true;
            CheckRetrySafety =
                D365ServiceRetrySafety.CheckSalesOrder;
            ShouldRetry =
                D365ServiceRetrySafety.IsSqlError;
        }
    }
}
