/*
 * Maps each attempt of an operation to d365tracking.D365OperationAttempt, keyed by operation id
 * plus attempt number, so a given number appears at most once per operation.
 */
using D365.Data.EfCore.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace D365.Data.EfCore.Configurations;

public sealed class D365OperationAttemptConfiguration
    : IEntityTypeConfiguration<D365OperationAttempt>
{
    public void Configure(EntityTypeBuilder<D365OperationAttempt> entity)
    {
        entity.ToTable("D365OperationAttempt", "d365tracking");

        entity.HasKey(x => new { x.OperationId, x.AttemptNumber });

        entity.Property(x => x.Status)
            .IsRequired()
            .HasMaxLength(32);

        entity.Property(x => x.Message)
            .HasMaxLength(2000);

        // Restrict blocks deleting an operation that still has attempt rows, so its attempts must
        // be removed first.
        entity.HasOne(x => x.Operation)
            .WithMany(x => x.AttemptHistory)
            .HasForeignKey(x => x.OperationId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
