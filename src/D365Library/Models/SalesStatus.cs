/*
 * NotFound is -1, so default(SalesStatus) is None (0), not NotFound.
 */
namespace D365Library.Models
{
    public enum SalesStatus
    {
        NotFound = -1,
        None = 0,
        Backorder = 1,
        Delivered = 2,
        Invoiced = 3,
        Canceled = 4
    }
}
