/*
 * Records each operation event by upserting the operation row, plus the attempt row for attempt
 * events, and saving both in one SaveChanges call. The first event for a correlation id creates
 * the row in Processing status. Later events update it according to their kind: attempt start and
 * completion, retry scheduling, and final completion. Each call uses a fresh context and runs
 * outside the caller's ambient transaction.
 */
using System;
using D365.Data.EfCore.Configuration;
using D365.Data.EfCore.Models;
using D365Library.Operations;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.Transactions;

namespace D365.Data.EfCore.Tracking
{
    /// <summary>
    /// Persists operation intent and terminal status in the caller's SQL Server
    /// application database. Tracking flushes execute outside any caller ambient
    /// transaction so they survive caller rollback.
    /// </summary>
    public sealed class SqlServerD365OperationTracker : ID365OperationTracker
    {
        private readonly IDbContextFactory<D365TrackingDbContext> factory;
        private readonly D365TrackingOptions options;

        public SqlServerD365OperationTracker(
            IDbContextFactory<D365TrackingDbContext> factory,
            D365TrackingOptions options)
        {
            this.factory = factory;
            this.options = options;
        }

        public void Record(D365OperationEvent value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            // Suppress runs the save without the caller's transaction, so a caller rollback does
            // not undo the tracking rows.
            using var scope = new TransactionScope(TransactionScopeOption.Suppress);
            using var context = factory.CreateDbContext();
            // Find on a new context queries the database by primary key; a missing row means this
            // is the first event seen for the correlation id.
            var operation = context.Operations.Find(value.CorrelationId);
            if (operation is null)
            {
                operation = new D365Operation
                {
                    Id = value.CorrelationId,
                    ApplicationName = options.ApplicationName,
                    Environment = options.Environment,
                    Operation = value.Operation,
                    DataAreaId = value.DataAreaId,
                    User = value.User,
                    StartedAtUtc = value.Timestamp,
                    Status = D365OperationStatuses.Processing
                };
                context.Operations.Add(operation);
            }

            // Every event kind refreshes the timestamp and attempt count, including kinds that no
            // branch below handles.
            operation.UpdatedAtUtc = value.Timestamp;
            operation.Attempts = value.Attempt;

            if (value.Kind is D365OperationEventKind.AttemptStarted or D365OperationEventKind.AttemptCompleted)
            {
                // Attempts are keyed by correlation id plus attempt number. A completion event
                // with no earlier start still creates the row, with StartedAtUtc set to the
                // completion time.
                var attempt = context.Attempts.Find(value.CorrelationId, value.Attempt);
                if (attempt is null)
                {
                    attempt = new D365OperationAttempt
                    {
                        OperationId = value.CorrelationId,
                        AttemptNumber = value.Attempt,
                        StartedAtUtc = value.Timestamp
                    };
                    context.Attempts.Add(attempt);
                }

                if (value.Kind == D365OperationEventKind.AttemptStarted)
                {
                    attempt.Status = D365OperationStatuses.Processing;
                    operation.Status = D365OperationStatuses.Processing;
                    // A new attempt clears any pending retry time.
                    operation.NextAttemptAtUtc = null;
                }
                else
                {
                    attempt.Status = value.Success ? D365OperationStatuses.Succeeded : D365OperationStatuses.Failed;
                    attempt.CompletedAtUtc = value.Timestamp;
                    attempt.ErrorCode = value.ErrorCode;
                    attempt.Message = value.Message;
                    attempt.Error = value.Error;
                    attempt.DiagnosticsJson = JsonConvert.SerializeObject(value.Data);
                    // The operation mirrors the latest attempt's error details but keeps its
                    // status; only RetryScheduled and Completed events set a status other than
                    // Processing.
                    operation.ErrorCode = value.ErrorCode;
                    operation.Message = value.Message;
                    operation.Error = value.Error;
                    operation.OutcomeUnknown = value.OutcomeUnknown;
                }
            }

            if (value.Kind == D365OperationEventKind.RetryScheduled)
            {
                operation.Status = D365OperationStatuses.RetryScheduled;
                operation.NextAttemptAtUtc = value.NextAttemptAtUtc;
            }

            if (value.Kind == D365OperationEventKind.Completed)
            {
                // Success gives Succeeded; a failure with an unknown outcome gives NeedsReview;
                // any other failure gives Failed.
                operation.Status = value.Success
                    ? D365OperationStatuses.Succeeded
                    : value.OutcomeUnknown
                        ? D365OperationStatuses.NeedsReview
                        : D365OperationStatuses.Failed;
                operation.ResultReference = value.ResultReference;
                operation.CompletedAtUtc = value.Timestamp;
                operation.NextAttemptAtUtc = null;
                operation.ErrorCode = value.ErrorCode;
                operation.Message = value.Message;
                operation.Error = value.Error;
                operation.ResultJson = JsonConvert.SerializeObject(value.Data);
                operation.OutcomeUnknown = value.OutcomeUnknown;
                operation.RetryExhausted = value.RetryExhausted;
                // Success on attempt 3 sets this true and success on attempt 1 sets it false; a
                // success resolved from an existing result never counts.
                operation.SucceededAfterRetry = value.Success && value.Attempt > 1 && !value.ResolvedFromExistingResult;
                operation.ResolvedFromExistingResult = value.ResolvedFromExistingResult;
            }

            // Changes to the operation and the attempt are written together in this single save.
            context.SaveChanges();
            scope.Complete();
        }
    }
}
