/*
 * Maps error rules to d365tracking.D365ErrorRule with database defaults for omitted values, a
 * composite lookup index, and check constraints that the database enforces on every insert and
 * update.
 */
using D365.Data.EfCore.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace D365.Data.EfCore.Configurations;

public sealed class D365ErrorRuleConfiguration : IEntityTypeConfiguration<D365ErrorRule>
{
    public void Configure(EntityTypeBuilder<D365ErrorRule> entity)
    {
        entity.ToTable("D365ErrorRule", "d365tracking");

        entity.HasKey(x => x.Id);

        entity.Property(x => x.ApplicationName)
            .IsRequired()
            .HasMaxLength(128);

        entity.Property(x => x.Environment)
            .IsRequired()
            .HasMaxLength(64);

        // A null Operation is left out of the insert, so the database stores "*" in its place.
        entity.Property(x => x.Operation)
            .IsRequired()
            .HasMaxLength(128)
            .HasDefaultValue("*");

        entity.Property(x => x.MatchType)
            .IsRequired()
            .HasMaxLength(20)
            .HasDefaultValue("Contains");

        entity.Property(x => x.Pattern)
            .IsRequired()
            .HasMaxLength(2000);

        entity.Property(x => x.Description)
            .IsRequired()
            .HasMaxLength(1000);

        // ValueGeneratedNever makes EF always send the property's value, so false and 0 are stored
        // as given; the database defaults apply only to rows inserted outside EF.
        entity.Property(x => x.Enabled)
            .HasDefaultValue(true)
            .ValueGeneratedNever();

        entity.Property(x => x.Priority)
            .HasDefaultValue(100)
            .ValueGeneratedNever();

        entity.Property(x => x.UpdatedAtUtc)
            .HasDefaultValueSql("(sysutcdatetime())");

        entity.Property(x => x.UpdatedBy)
            .HasMaxLength(128);

        // With this column order, a query that filters on application, environment, Enabled and
        // Operation reads rows already sorted by Priority, then Id.
        entity.HasIndex(x => new
        {
            x.ApplicationName,
            x.Environment,
            x.Enabled,
            x.Operation,
            x.Priority,
            x.Id
        })
        .HasDatabaseName("IX_D365ErrorRule_Lookup");

        // Only these three spellings pass, so adding a new match type means changing this
        // constraint as well.
        entity.HasCheckConstraint(
            "CK_D365ErrorRule_MatchType",
            "[MatchType] IN ('Contains', 'Equals', 'StartsWith')");

        entity.HasCheckConstraint(
            "CK_D365ErrorRule_ErrorCode",
            "[ErrorCode] > 0");

        entity.HasCheckConstraint(
            "CK_D365ErrorRule_Priority",
            "[Priority] >= 0");

        // Rejects a Pattern that is empty or only spaces; for example, '   ' trims to '' and
        // fails.
        entity.HasCheckConstraint(
            "CK_D365ErrorRule_Pattern",
            "LTRIM(RTRIM([Pattern])) <> ''");
    }
}
