/*
 * One row per attempt of an operation, found by the tracker through OperationId and AttemptNumber
 * and filled in as the attempt starts and completes.
 */
using System;

namespace D365.Data.EfCore.Models
{
    public class D365OperationAttempt
    {
        public Guid OperationId { get; set; }

        public int AttemptNumber { get; set; }

        public string Status { get; set; }

        public int ErrorCode { get; set; }

        public string Message { get; set; }

        public string Error { get; set; }

        public string DiagnosticsJson { get; set; }

        public DateTime StartedAtUtc { get; set; }

        public DateTime? CompletedAtUtc { get; set; }

        public virtual D365Operation Operation { get; set; }
    }
}
