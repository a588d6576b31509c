/*
 * Base result record for one D365 operation run. It carries the error code, correlation id,
 * attempt count, retry and outcome flags, the retry policy or error rule applied, and lists of
 * logs, failures and storage errors.
 */
using System;
using System.Collections.Generic;

namespace D365Library.Operations
{
    public class D365OperationData
    {
        public string Operation { get; set; }
        public int ErrorCode { get; set; }
        public Guid CorrelationId { get; set; }
        public int Attempts { get; set; }
        public bool RetryExhausted { get; set; }
        public bool OutcomeUnknown { get; set; }
        /// <summary>
        /// The default of "DoNotRetry" means a result that is never updated advises against
        /// retrying.
        /// </summary>
        public string RetryAction { get; set; } = "DoNotRetry";
        public string RetryCheckError { get; set; }
        public D365RetryPolicySettings AppliedRetryPolicy { get; set; }
        public D365ErrorRuleSettings AppliedErrorRule { get; set; }
        public string ErrorRuleCheckError { get; set; }
        public List<D365OperationLog> Logs { get; set; } = new List<D365OperationLog>();
        /// <summary>
        /// Failures and StorageErrors have no setter, so they are never null and are filled in
        /// place; Logs can be replaced, even with null.
        /// </summary>
        public List<D365OperationFailure> Failures { get; } = new List<D365OperationFailure>();
        public List<D365StorageError> StorageErrors { get; } = new List<D365StorageError>();
    }
}
