/*
 * Holds the fixed status strings for an operation record; each constant's value is exactly its own
 * name, so stored text and identifier match.
 */
namespace D365.Data.EfCore.Models
{
    public static class D365OperationStatuses
    {
        public const string Processing = "Processing";
        public const string RetryScheduled = "RetryScheduled";
        public const string Succeeded = "Succeeded";
        public const string Failed = "Failed";
        public const string NeedsReview = "NeedsReview";
    }
}
