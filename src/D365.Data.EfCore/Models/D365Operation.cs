/*
 * One row per tracked operation, keyed by the correlation id of its events. It holds the latest
 * status, error details and result written by the SQL operation tracker, and links its attempts
 * through AttemptHistory.
 */
using System;
using System.Collections.Generic;

namespace D365.Data.EfCore.Models
{
    public class D365Operation
    {
        public Guid Id { get; set; }

        public string ApplicationName { get; set; }

        public string Environment { get; set; }

        public string Operation { get; set; }

        public string DataAreaId { get; set; }

        public string User { get; set; }

        public string Status { get; set; }

        public string ResultReference { get; set; }

        /// <summary>
        /// Overwritten with the attempt number of each recorded event, so it reflects the latest
        /// attempt seen.
        /// </summary>
        public int Attempts { get; set; }

        public bool SucceededAfterRetry { get; set; }

        public bool ResolvedFromExistingResult { get; set; }

        public int ErrorCode { get; set; }

        public string Message { get; set; }

        public string Error { get; set; }

        /// <summary>
        /// JSON of the event data, written only when the Completed event arrives.
        /// </summary>
        public string ResultJson { get; set; }

        public bool OutcomeUnknown { get; set; }

        public bool RetryExhausted { get; set; }

        public DateTime StartedAtUtc { get; set; }

        public DateTime UpdatedAtUtc { get; set; }

        public DateTime? CompletedAtUtc { get; set; }

        public DateTime? NextAttemptAtUtc { get; set; }

        public virtual ICollection<D365OperationAttempt> AttemptHistory { get; set; } = new List<D365OperationAttempt>();
    }
}
