/*
 * Maps retry settings to d365tracking.D365RetryPolicy, one row per application, environment,
 * operation and error code, with ranges for attempts and delay that the database checks.
 */
using D365.Data.EfCore.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace D365.Data.EfCore.Configurations;

public sealed class D365RetryPolicyConfiguration : IEntityTypeConfiguration<D365RetryPolicy>
{
    public void Configure(EntityTypeBuilder<D365RetryPolicy> entity)
    {
        entity.ToTable("D365RetryPolicy", "d365tracking");

        // Because of this four-part key, saving a second policy for the same combination fails as
        // a duplicate key instead of adding a row.
        entity.HasKey(x => new
        {
            x.ApplicationName,
            x.Environment,
            x.Operation,
            x.ErrorCode
        });

        entity.Property(x => x.ApplicationName)
            .HasMaxLength(128);

        entity.Property(x => x.Environment)
            .HasMaxLength(64);

        entity.Property(x => x.Operation)
            .HasMaxLength(128);

        // EF always sends the value that is set, so the default of 3 applies only to inserts made
        // outside EF.
        entity.Property(x => x.MaxAttempts)
            .HasDefaultValue(3)
            .ValueGeneratedNever();

        entity.Property(x => x.DelaySeconds)
            .HasDefaultValue(2)
            .ValueGeneratedNever();

        entity.Property(x => x.UpdatedAtUtc)
            .HasDefaultValueSql("(sysutcdatetime())");

        entity.Property(x => x.UpdatedBy)
            .HasMaxLength(128);

        // For example, MaxAttempts 0 or 11, or DelaySeconds 301, fails the insert with a
        // constraint violation.
        entity.HasCheckConstraint(
            "CK_D365RetryPolicy_MaxAttempts",
            "[MaxAttempts] BETWEEN 1 AND 10");

        entity.HasCheckConstraint(
            "CK_D365RetryPolicy_DelaySeconds",
            "[DelaySeconds] BETWEEN 0 AND 300");
    }
}
