/*
 * Describes one operation as a set of delegates: request validation, synchronous and asynchronous
 * send, reading the response into the result type, and response text. It also holds exception
 * classification and helpers to clear, check, copy and reference an existing result.
 */
using System;
using System.Threading.Tasks;

namespace D365Library.Operations
{
    /// <summary>
    /// The new() constraint lets code holding this definition create a fresh TData.
    /// </summary>
    internal sealed class D365OperationDefinition<TRequest, TResponse, TData>
        where TData : D365OperationData, new()
    {
        public string Name { get; set; }
        public string SuccessMessage { get; set; }
        public Func<TRequest, string> Validate { get; set; }
        public Func<TRequest, TResponse> Send { get; set; }
        public Func<TRequest, Task<TResponse>> SendAsync { get; set; }
        public Func<TResponse, TData, D365OperationError> ReadResponse { get; set; }
        public Func<TResponse, string> GetResponseMessage { get; set; }
        /// <summary>
        /// Defaults to D365ErrorClassifier.FromException, so a definition sets this only to
        /// override that mapping.
        /// </summary>
        public Func<Exception, D365OperationError> ClassifyException { get; set; } = D365ErrorClassifier.FromException;
        public Action<TData> ClearResult { get; set; }
        public Func<TData, bool> IsValidExistingResult { get; set; }
        public Action<TData, TData> ApplyExistingResult { get; set; }
        public Func<TData, string> GetResultReference { get; set; }
    }
}
