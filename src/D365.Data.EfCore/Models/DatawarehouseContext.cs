/*
 * Defines a context over the four d365tracking tables and builds their model inline, repeating the
 * table names, keys, indexes and lengths of the separate configuration classes. It differs from
 * them in places: it has no check constraints, no ValueGeneratedNever on the defaulted numeric and
 * boolean columns, and ClientSetNull instead of Restrict for attempts. OnModelCreatingPartial runs
 * last, so a partial implementation can add to or override anything set here.
 */
using Microsoft.EntityFrameworkCore;

namespace D365.Data.EfCore.Models
{
    public partial class DatawarehouseContext : DbContext
    {
        public DatawarehouseContext(DbContextOptions<DatawarehouseContext> options)
            : base(options)
        {
        }

        public virtual DbSet<D365ErrorRule> D365ErrorRules { get; set; }
        public virtual DbSet<D365Operation> D365Operations { get; set; }
        public virtual DbSet<D365OperationAttempt> D365OperationAttempts { get; set; }
        public virtual DbSet<D365RetryPolicy> D365retryPolicies { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<D365ErrorRule>(entity =>
            {
                entity.ToTable("D365ErrorRule", "d365tracking");

                // The index name is passed as the second argument and matches the name set through
                // HasDatabaseName in the configuration class.
                entity.HasIndex(e => new { e.ApplicationName, e.Environment, e.Enabled, e.Operation, e.Priority, e.Id },
                    "IX_D365ErrorRule_Lookup");

                entity.Property(e => e.ApplicationName)
                    .IsRequired()
                    .HasMaxLength(128);

                entity.Property(e => e.Description)
                    .IsRequired()
                    .HasMaxLength(1000);

                // Without ValueGeneratedNever, EF treats false as unset and omits it, so a new
                // rule saved with Enabled false is stored as true.
                entity.Property(e => e.Enabled).HasDefaultValue(true);

                entity.Property(e => e.Environment)
                    .IsRequired()
                    .HasMaxLength(64);

                entity.Property(e => e.MatchType)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasDefaultValue("Contains");

                entity.Property(e => e.Operation)
                    .IsRequired()
                    .HasMaxLength(128)
                    .HasDefaultValue("*");

                entity.Property(e => e.Pattern)
                    .IsRequired()
                    .HasMaxLength(2000);

                // The same rule holds for Priority: a new rule with Priority 0 leaves the column
                // out and is stored with 100.
                entity.Property(e => e.Priority).HasDefaultValue(100);

                // An UpdatedAtUtc left at its CLR default is omitted from the insert and filled by
                // sysutcdatetime().
                entity.Property(e => e.UpdatedAtUtc).HasDefaultValueSql("(sysutcdatetime())");

                entity.Property(e => e.UpdatedBy).HasMaxLength(128);
            });

            modelBuilder.Entity<D365Operation>(entity =>
            {
                entity.ToTable("D365Operation", "d365tracking");

                entity.HasIndex(e => new { e.ApplicationName, e.Environment, e.Status, e.UpdatedAtUtc },
                    "IX_D365Operation_Monitor");

                entity.HasIndex(e => new { e.DataAreaId, e.ResultReference },
                    "IX_D365Operation_ResultReference");

                // Key values come from the caller, as in the configuration class.
                entity.Property(e => e.Id).ValueGeneratedNever();

                entity.Property(e => e.ApplicationName)
                    .IsRequired()
                    .HasMaxLength(128);

                entity.Property(e => e.DataAreaId).HasMaxLength(32);

                entity.Property(e => e.Environment)
                    .IsRequired()
                    .HasMaxLength(64);

                entity.Property(e => e.Message).HasMaxLength(2000);

                entity.Property(e => e.Operation)
                    .IsRequired()
                    .HasMaxLength(128);

                entity.Property(e => e.ResultReference).HasMaxLength(128);

                entity.Property(e => e.Status)
                    .IsRequired()
                    .HasMaxLength(32);

                entity.Property(e => e.User).HasMaxLength(128);
            });

            modelBuilder.Entity<D365OperationAttempt>(entity =>
            {
                // One row per attempt number within an operation.
                entity.HasKey(e => new { e.OperationId, e.AttemptNumber });

                entity.ToTable("D365OperationAttempt", "d365tracking");

                entity.Property(e => e.Message).HasMaxLength(2000);

                entity.Property(e => e.Status)
                    .IsRequired()
                    .HasMaxLength(32);

                // ClientSetNull creates the foreign key without cascade, so the database refuses
                // to delete an operation that still has attempts.
                entity.HasOne(d => d.Operation)
                    .WithMany(p => p.AttemptHistory)
                    .HasForeignKey(d => d.OperationId)
                    .OnDelete(DeleteBehavior.ClientSetNull);
            });

            modelBuilder.Entity<D365RetryPolicy>(entity =>
            {
                // The text key columns lack IsRequired, but EF treats key parts as non-null
                // anyway.
                entity.HasKey(e => new { e.ApplicationName, e.Environment, e.Operation, e.ErrorCode });

                entity.ToTable("D365RetryPolicy", "d365tracking");

                entity.Property(e => e.ApplicationName).HasMaxLength(128);

                // Here DelaySeconds 0 and MaxAttempts 0 are omitted on insert and stored as 2 and
                // 3.
                entity.Property(e => e.DelaySeconds).HasDefaultValue(2);

                entity.Property(e => e.Environment).HasMaxLength(64);

                entity.Property(e => e.MaxAttempts).HasDefaultValue(3);

                entity.Property(e => e.Operation).HasMaxLength(128);

                entity.Property(e => e.UpdatedAtUtc).HasDefaultValueSql("(sysutcdatetime())");

                entity.Property(e => e.UpdatedBy).HasMaxLength(128);
            });

            OnModelCreatingPartial(modelBuilder);
        }

        partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
    }
}
