/*
 * Holds one configurable rule that maps D365 error text for an operation to an error code, along
 * with a priority and update time for selecting among several rules; Matches tests the rule
 * against one message.
 */
using System;

namespace D365Library.Operations
{
    public sealed class D365ErrorRuleSettings
    {
        public long Id { get; set; }
        public string ApplicationName { get; set; }
        public string Environment { get; set; }
        public string Operation { get; set; }
        /// <summary>Contains, Equals, or StartsWith; comparisons are case-insensitive.</summary>
        public string MatchType { get; set; }
        public string Pattern { get; set; }
        public int ErrorCode { get; set; }
        public string Description { get; set; }
        public int Priority { get; set; }
        public DateTime UpdatedAtUtc { get; set; }

        /// <summary>Matches only non-empty error text; invalid settings fail loudly.</summary>
        internal bool Matches(string operation,string message)
        {
            // Validation runs on every call and before the operation filter, so a malformed rule
            // throws even for operations it would not match.
            if(ErrorCode<=0||Priority<0||string.IsNullOrWhiteSpace(Pattern)||string.IsNullOrWhiteSpace(Description))throw new InvalidOperationException("Error rule requires a positive error code, nonnegative priority, pattern and description.");
            // "*" matches any operation; other names compare case-insensitively, and a null
            // Operation matches only a null operation.
            if(Operation!="*"&&!string.Equals(Operation,operation,StringComparison.OrdinalIgnoreCase))return false;
            if(string.IsNullOrWhiteSpace(message))return false;
            // MatchType is also compared case-insensitively, so "contains" works; a null or
            // unrecognized MatchType falls through to the final throw.
            if(string.Equals(MatchType,"Contains",StringComparison.OrdinalIgnoreCase))return message.IndexOf(Pattern,StringComparison.OrdinalIgnoreCase)>=0;
            if(string.Equals(MatchType,"Equals",StringComparison.OrdinalIgnoreCase))return string.Equals(message,Pattern,StringComparison.OrdinalIgnoreCase);
            if(string.Equals(MatchType,"StartsWith",StringComparison.OrdinalIgnoreCase))return message.StartsWith(Pattern,StringComparison.OrdinalIgnoreCase);
            throw new InvalidOperationException("Unsupported error rule MatchType. Use Contains, Equals or StartsWith.");
        }
    }
}
