/*
 * Maps tracked operations to d365tracking.D365Operation, with a length limit on each text column
 * and two indexes: one for monitoring, one for finding operations by result.
 */
using D365.Data.EfCore.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace D365.Data.EfCore.Configurations;

public sealed class D365OperationConfiguration : IEntityTypeConfiguration<D365Operation>
{
    public void Configure(EntityTypeBuilder<D365Operation> entity)
    {
        entity.ToTable("D365Operation", "d365tracking");

        entity.HasKey(x => x.Id);

        // EF creates no key value, so the Id the caller sets is stored as it is.
        entity.Property(x => x.Id)
            .ValueGeneratedNever();

        entity.Property(x => x.ApplicationName)
            .IsRequired()
            .HasMaxLength(128);

        entity.Property(x => x.Environment)
            .IsRequired()
            .HasMaxLength(64);

        entity.Property(x => x.Operation)
            .IsRequired()
            .HasMaxLength(128);

        entity.Property(x => x.DataAreaId)
            .HasMaxLength(32);

        entity.Property(x => x.User)
            .HasMaxLength(128);

        entity.Property(x => x.Status)
            .IsRequired()
            .HasMaxLength(32);

        entity.Property(x => x.ResultReference)
            .HasMaxLength(128);

        entity.Property(x => x.Message)
            .HasMaxLength(2000);

        // Serves lookups by application, environment and status that are ordered or ranged by
        // UpdatedAtUtc.
        entity.HasIndex(x => new
        {
            x.ApplicationName,
            x.Environment,
            x.Status,
            x.UpdatedAtUtc
        })
        .HasDatabaseName("IX_D365Operation_Monitor");

        // DataAreaId is the leading column, so a ResultReference search uses this index only when
        // the company is given too.
        entity.HasIndex(x => new
        {
            x.DataAreaId,
            x.ResultReference
        })
        .HasDatabaseName("IX_D365Operation_ResultReference");
    }
}
