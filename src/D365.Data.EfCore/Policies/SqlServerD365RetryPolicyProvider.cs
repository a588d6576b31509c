/*
 * Looks up the retry policy for one operation and error code within the configured application and
 * environment. It maps the row to the core settings type, or returns null when no row exists. No
 * wildcard matching is done.
 */
using System;
using System.Linq;
using D365.Data.EfCore.Configuration;
using D365Library.Operations;
using Microsoft.EntityFrameworkCore;
using System.Transactions;

namespace D365.Data.EfCore.Policies
{
    /// <summary>
    /// Reads operation-specific retry policies from the caller's
    /// application SQL Server database.
    /// </summary>
    public sealed class SqlServerD365RetryPolicyProvider : ID365RetryPolicyProvider
    {
        private readonly IDbContextFactory<D365TrackingDbContext> factory;
        private readonly D365TrackingOptions options;

        public SqlServerD365RetryPolicyProvider(
            IDbContextFactory<D365TrackingDbContext> factory,
            D365TrackingOptions options)
        {
            this.factory = factory ?? throw new ArgumentNullException(nameof(factory));
            this.options = options ?? throw new ArgumentNullException(nameof(options));
        }

        public D365RetryPolicySettings? GetPolicy(string operation, int errorCode)
        {
            // Suppressing the ambient transaction keeps this read independent of any caller
            // transaction in progress.
            using var scope = new TransactionScope(TransactionScopeOption.Suppress);
            using var context = factory.CreateDbContext();
            // Matches exactly on all four fields; SingleOrDefault throws if more than one row
            // matches, so duplicate rows for one combination surface as an error.
            var data = context.RetryPolicies.AsNoTracking()
                .SingleOrDefault(x =>
                    x.ApplicationName == options.ApplicationName &&
                    x.Environment == options.Environment &&
                    x.Operation == operation &&
                    x.ErrorCode == errorCode);
            scope.Complete();
            // A disabled row is still returned, with Enabled false, leaving the decision to the
            // caller; UpdatedAtUtc is marked as UTC.
            return data is null ? null : new D365RetryPolicySettings
            {
                ApplicationName = data.ApplicationName,
                Environment = data.Environment,
                Operation = data.Operation,
                ErrorCode = data.ErrorCode,
                Enabled = data.Enabled,
                MaxAttempts = data.MaxAttempts,
                DelaySeconds = data.DelaySeconds,
                UpdatedAtUtc = DateTime.SpecifyKind(data.UpdatedAtUtc, DateTimeKind.Utc)
            };
        }
    }
}
