/*
 * Saves operation failures by submitting an error-level Exceptionless log titled with the
 * operation name, with the failure object attached.
 */
using Exceptionless;
using Exceptionless.Logging;

namespace D365Library.Operations;

internal sealed class ExceptionlessD365OperationErrorStore : ID365OperationErrorStore
{
    public void Save(D365OperationFailure failure) =>
        ExceptionlessClient.Default.CreateLog($"{failure.Operation} failed", LogLevel.Error).AddObject(failure).Submit();
}
