/*
 * Describes one event in an operation's life, identified by Kind and CorrelationId. It records
 * attempt number, success and error details, retry flags, whether an existing result was reused, a
 * result reference, the next attempt time and the operation data.
 */
using System;

namespace D365Library.Operations
{
    public sealed class D365OperationEvent
    {
        public D365OperationEventKind Kind { get; set; }
        public string Operation { get; set; }
        public Guid CorrelationId { get; set; }
        public string DataAreaId { get; set; }
        public string User { get; set; }
        public DateTime Timestamp { get; set; }
        public int Attempt { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
        public string Error { get; set; }
        public int ErrorCode { get; set; }
        public bool OutcomeUnknown { get; set; }
        public bool RetryExhausted { get; set; }
        public bool ResolvedFromExistingResult { get; set; }
        public string ResultReference { get; set; }
        /// <summary>
        /// Nullable; null means no next attempt time was set.
        /// </summary>
        public DateTime? NextAttemptAtUtc { get; set; }
        public D365OperationData Data { get; set; }
    }
}
