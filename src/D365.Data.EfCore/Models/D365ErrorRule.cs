/*
 * Row shape for one error rule, read by the SQL error rule provider when it matches a failure
 * message against the configured application and environment.
 */
using System;

namespace D365.Data.EfCore.Models
{
    /// <summary>
    /// SQL-backed error rule used by <see cref="Policies.SqlServerD365ErrorRuleProvider"/>.
    /// </summary>
    public class D365ErrorRule
    {
        public long Id { get; set; }

        public string ApplicationName { get; set; }

        public string Environment { get; set; }

        /// <summary>
        /// Either an exact operation name or "*", which the provider loads for every operation.
        /// </summary>
        public string Operation { get; set; }

        public string MatchType { get; set; }

        public string Pattern { get; set; }

        public int ErrorCode { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Lower values are tried first; ties fall back to ascending Id.
        /// </summary>
        public int Priority { get; set; }

        public bool Enabled { get; set; }

        public DateTime UpdatedAtUtc { get; set; }

        public string UpdatedBy { get; set; }
    }
}
