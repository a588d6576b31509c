/*
 * EF Core context for the tracking tables: operations, their per-attempt history, retry policies
 * and error rules. The tracker and both policy providers create short-lived instances through the
 * registered context factory. Table mappings come from the four configuration classes applied in
 * OnModelCreating.
 */
using Microsoft.EntityFrameworkCore;

namespace D365.Data.EfCore
{
    /// <summary>
    /// Stores D365 operation state in the caller's application database. Used only
    /// when tracking is enabled.
    /// </summary>
    public sealed class D365TrackingDbContext : DbContext
    {
        public D365TrackingDbContext(DbContextOptions<D365TrackingDbContext> options) : base(options)
        {
        }

        public DbSet<Models.D365Operation> Operations { get; set; } = null!;

        public DbSet<Models.D365OperationAttempt> Attempts { get; set; } = null!;

        public DbSet<Models.D365RetryPolicy> RetryPolicies { get; set; } = null!;

        public DbSet<Models.D365ErrorRule> ErrorRules { get; set; } = null!;

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Mappings for all four entity sets come from these configuration classes, so a new
            // entity set needs its own ApplyConfiguration call here.
            modelBuilder.ApplyConfiguration(new Configurations.D365OperationConfiguration());
            modelBuilder.ApplyConfiguration(new Configurations.D365OperationAttemptConfiguration());
            modelBuilder.ApplyConfiguration(new Configurations.D365RetryPolicyConfiguration());
            modelBuilder.ApplyConfiguration(new Configurations.D365ErrorRuleConfiguration());
        }
    }
}
