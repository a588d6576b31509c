/*
 * Runs a named remote operation under validation, repeated attempts, optional error-rule mapping
 * and retry decisions, and returns an ApiResponse whose Data collects each attempt's logs,
 * failures and storage errors. ExecuteAsync drives the attempt loop. Its local functions Record,
 * Finish and ApplyRule share the response object and the reconciled flag. Every failed attempt
 * goes through SetError and then RecordFailure, which saves it to the required error store. Every
 * exit path passes through Finish, which stamps the time and emits a Completed event. The tracker,
 * retry policy provider and error rule provider may be null, and each is skipped when absent.
 */
using System; using System.Collections.Generic; using System.Threading.Tasks; using System.Net; using System.ServiceModel; using D365Library.Models; namespace D365Library.Operations { internal sealed class D365OperationExecutor { private readonly ID365OperationErrorStore store; private readonly ID365OperationTracker tracker; private readonly ID365RetryPolicyProvider retryPolicies; private readonly ID365ErrorRuleProvider errorRules;

public D365OperationExecutor(ID365OperationErrorStore store, ID365OperationTracker tracker = null, ID365RetryPolicyProvider retryPolicies = null, ID365ErrorRuleProvider errorRules = null)
{
    this.store = store ?? throw new ArgumentNullException(nameof(store)); this.tracker = tracker; this.retryPolicies = retryPolicies; this.errorRules = errorRules;
}

/// <summary>
/// Blocks the caller on ExecuteAsync run on the thread pool; GetAwaiter().GetResult() rethrows the
/// original exception rather than an AggregateException.
/// </summary>
public ApiResponse<TData> Execute<TRequest, TResponse, TData>(D365OperationDefinition<TRequest, TResponse, TData> operation, TRequest request, D365OperationOptions<TRequest, TData> options, string company, string user = "") where TData : D365OperationData, new()
=> Task.Run(() => ExecuteAsync(operation, request, options, company, user)).GetAwaiter().GetResult();

public async Task<ApiResponse<TData>> ExecuteAsync<TRequest, TResponse, TData>(D365OperationDefinition<TRequest, TResponse, TData> operation, TRequest request, D365OperationOptions<TRequest, TData> options, string company, string user = "") where TData : D365OperationData, new()
{
    // The response starts as a failure with a fresh correlation id; reconciled is set only when an
    // earlier attempt's existing result is accepted, and is reported in tracked events.
    var result = new ApiResponse<TData> { Success = false, Data = new TData { Operation = operation.Name, CorrelationId = Guid.NewGuid() } }; bool reconciled = false; Record(D365OperationEventKind.Started);
    // Options are validated only if the operation accepts the request; the flag tells them whether
    // a retry policy provider will override their own retry settings.
    var validationError = operation.Validate(request) ?? options.Validate(retryPolicies != null);
    // A validation failure is recorded under code 1001 without sending anything.
    if (validationError != null) { var error = new D365OperationError { Code = 1001, Message = validationError, OriginalMessage = validationError }; SetError(result, error); RecordFailure(result, company, user, error); return Finish(); }
    // With a policy provider the loop is capped at 10, and the policy's MaxAttempts stops it
    // earlier. For example, a policy allowing 20 still ends after attempt 10, with a final backoff
    // wait and without setting RetryExhausted.
    int maxAttempts = retryPolicies == null ? options.MaxAttempts : 10;
    for (int attempt = 1; attempt <= maxAttempts; attempt++)
    {
        // Logs and the rule-check error are reset so each failure record reflects only this
        // attempt.
        result.Data.Attempts = attempt; result.Data.Logs = new List<D365OperationLog>(); result.Data.ErrorRuleCheckError = null; Record(D365OperationEventKind.AttemptStarted);
        D365OperationError error;
        // SendAsync is preferred when set. A null error from ReadResponse means success, but
        // ApplyRule can still turn a matched response message into an error marked OutcomeUnknown.
        try { TResponse response = operation.SendAsync != null ? await operation.SendAsync(request).ConfigureAwait(false) : operation.Send(request); error = operation.ReadResponse(response, result.Data); error = ApplyRule(error, operation.GetResponseMessage?.Invoke(response) ?? error?.OriginalMessage); if (error == null) { Complete(result, operation.SuccessMessage); Record(D365OperationEventKind.AttemptCompleted); return Finish(); } }
        catch (Exception ex) { error = operation.ClassifyException(ex); error = ApplyRule(error, error?.OriginalMessage); }
        // Partial result data is cleared before the failure is saved, so the failure is stored
        // before any retry decision.
        operation.ClearResult?.Invoke(result.Data); SetError(result, error); var failure = RecordFailure(result, company, user, error); Record(D365OperationEventKind.AttemptCompleted);
        // A failed rule lookup ends the run without retrying.
        if (!options.EnableRetry || result.Data.ErrorRuleCheckError != null) return Finish();
        int max = options.MaxAttempts; var delay = options.RetryDelay; result.Data.AppliedRetryPolicy = null; bool policyRetry;
        // With a provider, only an enabled policy allows a retry and supplies its own limit and
        // delay; a throwing Validate ends the run as a RetryCheckError.
        try { if (retryPolicies != null) { var policy = retryPolicies.GetPolicy(operation.Name, error.Code); policyRetry = policy?.Enabled ?? false; if (policyRetry) { policy.Validate(operation.Name, error.Code); max = policy.MaxAttempts; delay = TimeSpan.FromSeconds(policy.DelaySeconds); } result.Data.AppliedRetryPolicy = policy; } else policyRetry = options.ShouldRetry(error.Code); }
        catch (Exception ex) { result.Data.RetryCheckError = ex.Message; return Finish(); }
        // This overrides the RetryAction chosen by SetError, since a retryable code also needs
        // verification.
        result.Data.RetryAction = policyRetry || error.OutcomeUnknown ? "VerifyBeforeRetry" : "DoNotRetry"; if (!policyRetry) return Finish(); if (attempt >= max) { result.Data.RetryExhausted = true; return Finish(); }
        // Before retrying, the safety check may find that the failed attempt actually succeeded.
        // Its result must pass the operation's own validity hook and is then applied as a success.
        // A null check result, or SafeToRetry not explicitly true, ends the run.
        try { var safety = options.CheckRetrySafety(new D365RetryContext<TRequest> { Request = request, Failure = failure }); if (safety?.ExistingResult != null) { if (operation.IsValidExistingResult == null || operation.ApplyExistingResult == null || !operation.IsValidExistingResult(safety.ExistingResult)) throw new InvalidOperationException("Retry safety check returned an invalid existing operation result."); operation.ApplyExistingResult(safety.ExistingResult, result.Data); Complete(result, operation.SuccessMessage); reconciled = true; return Finish(); } if (safety?.SafeToRetry != true) return Finish(); result.Data.RetryAction = "RetryAllowed"; }
        catch (Exception ex) { result.Data.RetryCheckError = ex.Message; return Finish(); }
        // The wait doubles each attempt and is capped at five minutes. With a 2 s delay it is 2,
        // 4, then 8 s; with 60 s, attempt 4 gives 480 s, capped to 300 s.
        var backoff = TimeSpan.FromMilliseconds(Math.Min(TimeSpan.FromMinutes(5).TotalMilliseconds, delay.TotalMilliseconds * Math.Pow(2, attempt - 1))); Record(D365OperationEventKind.RetryScheduled, DateTime.UtcNow.Add(backoff)); await Task.Delay(backoff).ConfigureAwait(false);
    }
    return Finish();

    void Record(D365OperationEventKind kind, DateTime? nextAttempt = null)
    {
        // Tracker errors never abort the operation; they are kept in StorageErrors under the event
        // kind's name.
        if (tracker == null) return;
        try { tracker.Record(new D365OperationEvent { Kind = kind, Operation = operation.Name, CorrelationId = result.Data.CorrelationId, DataAreaId = company, User = user, Timestamp = DateTime.UtcNow, Attempt = result.Data.Attempts, Success = result.Success, Message = result.Message, Error = result.Error, ErrorCode = result.Data.ErrorCode, OutcomeUnknown = result.Data.OutcomeUnknown, RetryExhausted = result.Data.RetryExhausted, ResolvedFromExistingResult = reconciled, ResultReference = result.Success ? operation.GetResultReference?.Invoke(result.Data) : null, NextAttemptAtUtc = nextAttempt, Data = result.Data }); }
        catch (Exception ex) { result.Data.StorageErrors.Add(new D365StorageError { Attempt = result.Data.Attempts, Stage = kind.ToString(), Message = ex.Message }); }
    }
    // Records the final state, including the attempt count and any reconciled result.
    ApiResponse<TData> Finish() { result.Timestamp = DateTime.UtcNow; Record(D365OperationEventKind.Completed); return result; }
    D365OperationError ApplyRule(D365OperationError error, string? message)
    {
        // Without a rule provider or a message to match, the error passes through unchanged.
        if (errorRules == null || string.IsNullOrWhiteSpace(message)) return error;
        // A rule returned by the provider must also match by itself. When it does, its code and
        // description replace the error's, while OriginalMessage keeps the raw text.
        try { var rule = errorRules.GetRule(operation.Name, message); if (rule == null) { if (error != null) result.Data.AppliedErrorRule = null; return error; } if (!rule.Matches(operation.Name, message)) throw new InvalidOperationException("Error rule provider returned a rule that does not match this operation/message."); error ??= new D365OperationError { OriginalMessage = message, OutcomeUnknown = true }; error.Code = rule.ErrorCode; error.Message = rule.Description; result.Data.AppliedErrorRule = rule; }
        catch (Exception ex) { result.Data.ErrorRuleCheckError = ex.Message; if (error != null) result.Data.AppliedErrorRule = null; }
        return error;
    }
}
/// <summary>
/// The failure is added to Data.Failures before saving, so it stays in the response even if the
/// store throws; the logs are copied so the next attempt's reset leaves them intact.
/// </summary>
private D365OperationFailure RecordFailure<TData>(ApiResponse<TData> result, string company, string user, D365OperationError error) where TData : D365OperationData
{ var failure = new D365OperationFailure { Operation = result.Data.Operation, CorrelationId = result.Data.CorrelationId, DataAreaId = company, User = user, Attempt = result.Data.Attempts, Timestamp = DateTime.UtcNow, ErrorCode = error.Code, Message = result.Message, OriginalMessage = result.Error, Logs = new List<D365OperationLog>(result.Data.Logs), OutcomeUnknown = error.OutcomeUnknown, ExceptionType = error.ExceptionType, ServerRequestId = error.ServerRequestId, AppliedErrorRule = result.Data.AppliedErrorRule, ErrorRuleCheckError = result.Data.ErrorRuleCheckError }; result.Data.Failures.Add(failure); try { store.Save(failure); } catch (Exception ex) { result.Data.StorageErrors.Add(new D365StorageError { Attempt = failure.Attempt, Stage = "ErrorStore", Message = ex.Message }); } return failure; }
/// <summary>
/// Error prefers the raw original message, and the HTTP status is derived from the error code.
/// </summary>
private static void SetError<TData>(ApiResponse<TData> result, D365OperationError error) where TData : D365OperationData { result.Success = false; result.Message = error.Message; result.Error = string.IsNullOrWhiteSpace(error.OriginalMessage) ? error.Message : error.OriginalMessage; result.Data.ErrorCode = error.Code; result.Data.OutcomeUnknown = error.OutcomeUnknown; result.Data.RetryAction = error.OutcomeUnknown ? "VerifyBeforeRetry" : "DoNotRetry"; result.StatusCode = D365ErrorClassifier.StatusCode(error.Code); }
/// <summary>
/// Clears every error field so a success after failed attempts reports cleanly.
/// </summary>
private static void Complete<TData>(ApiResponse<TData> result, string message) where TData : D365OperationData { result.Success = true; result.Message = message; result.Error = null; result.StatusCode = (int)HttpStatusCode.OK; result.Data.ErrorCode = 0; result.Data.OutcomeUnknown = false; result.Data.RetryAction = "DoNotRetry"; }
} }
