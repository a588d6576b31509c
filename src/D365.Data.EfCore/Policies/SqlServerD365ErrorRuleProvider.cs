/*
 * Finds the first enabled error rule that matches a failure message for an operation. Candidate
 * rows for the configured application and environment are read in priority order. Each row is
 * copied into the core settings type, and that type's own Matches check picks the winner.
 */
using System;
using System.Linq;
using D365.Data.EfCore.Configuration;
using D365Library.Operations;
using Microsoft.EntityFrameworkCore;
using System.Transactions;

namespace D365.Data.EfCore.Policies
{
    public sealed class SqlServerD365ErrorRuleProvider : ID365ErrorRuleProvider
    {
        private readonly IDbContextFactory<D365TrackingDbContext> factory;
        private readonly D365TrackingOptions options;

        public SqlServerD365ErrorRuleProvider(
            IDbContextFactory<D365TrackingDbContext> factory,
            D365TrackingOptions options)
        {
            this.factory = factory ?? throw new ArgumentNullException(nameof(factory));
            this.options = options ?? throw new ArgumentNullException(nameof(options));
        }

        public D365ErrorRuleSettings? GetRule(string operation, string message)
        {
            // A blank message returns no rule without touching the database.
            if (string.IsNullOrWhiteSpace(message))
            {
                return null;
            }

            // The read runs outside any ambient transaction of the caller, so an open caller
            // transaction does not take in this query.
            using var scope = new TransactionScope(TransactionScopeOption.Suppress);
            using var context = factory.CreateDbContext();
            // Rows for this operation and "*" wildcard rows share one ordered list; a wildcard
            // with Priority 1 is tried before an exact rule with Priority 2.
            var rules = context.ErrorRules.AsNoTracking()
                .Where(x => x.Enabled && x.ApplicationName == options.ApplicationName && x.Environment == options.Environment && (x.Operation == operation || x.Operation == "*"))
                .OrderBy(x => x.Priority).ThenBy(x => x.Id).ToArray();
            foreach (var rule in rules)
            {
                // The stored UpdatedAtUtc comes back with an unspecified kind and is marked as UTC
                // here.
                var setting = new D365ErrorRuleSettings
                {
                    Id = rule.Id,
                    ApplicationName = rule.ApplicationName,
                    Environment = rule.Environment,
                    Operation = rule.Operation,
                    MatchType = rule.MatchType,
                    Pattern = rule.Pattern,
                    ErrorCode = rule.ErrorCode,
                    Description = rule.Description,
                    Priority = rule.Priority,
                    UpdatedAtUtc = DateTime.SpecifyKind(rule.UpdatedAtUtc, DateTimeKind.Utc)
                };
                if (setting.Matches(operation, message))
                {
                    scope.Complete();
                    return setting;
                }
            }

            scope.Complete();
            return null;
        }
    }
}
