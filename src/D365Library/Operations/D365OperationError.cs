/*
 * Internal result of classifying a failure: numeric code, fixed message, raw text, whether the
 * outcome is unknown, exception type and an optional server request id.
 */
using System;

namespace D365Library.Operations
{
    internal sealed class D365OperationError
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public string OriginalMessage { get; set; }
        public bool OutcomeUnknown { get; set; }
        public string ExceptionType { get; set; }
        public Guid? ServerRequestId { get; set; }
    }
}
