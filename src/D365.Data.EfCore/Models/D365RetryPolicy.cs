/*
 * Retry settings for one combination of application, environment, operation and error code; the
 * retry policy provider expects at most one row per combination.
 */
using System;

namespace D365.Data.EfCore.Models
{
    public class D365RetryPolicy
    {
        public string ApplicationName { get; set; }

        public string Environment { get; set; }

        public string Operation { get; set; }

        public int ErrorCode { get; set; }

        public bool Enabled { get; set; }

        public int MaxAttempts { get; set; }

        public int DelaySeconds { get; set; }

        public DateTime UpdatedAtUtc { get; set; }

        public string UpdatedBy { get; set; }
    }
}
