/*
 * Entity Framework Core context that exposes three address database views as keyless entity sets
 * and maps each property to its upper-case view column. The connector queries these sets with
 * LINQ, and EF translates the filters into SQL against the views named in OnModelCreating. Because
 * all three entities have no key, EF never tracks them and cannot insert, update or delete them
 * through SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace D365Library.Models.Datawarehouse
{
    public partial class DatawarehouseContext : DbContext
    {
        /// <summary>
        /// Creates a context with no options. The provider and connection must then come from an
        /// OnConfiguring override, or the first query throws.
        /// </summary>
        public DatawarehouseContext()
        {
        }

        /// <summary>
        /// Receives the provider, connection and other settings as DbContextOptions, typically from
        /// dependency injection or a test setup.
        /// </summary>
        public DatawarehouseContext(DbContextOptions<DatawarehouseContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// The sets are virtual so test doubles can replace them. Each set reads from a view
        /// configured below, not from a table.
        /// </summary>
        public virtual DbSet<Go5VwLogisticsAddressCity> Go5VwLogisticsAddressCities { get; set; }
        public virtual DbSet<Go5VwLogisticsAddressCounty> Go5VwLogisticsAddressCounties { get; set; }
        public virtual DbSet<Go5VwLogisticsAddressState> Go5VwLogisticsAddressStates { get; set; }

        /// <summary>
        /// Runs when EF builds the model. EF caches that model and reuses it for later instances of
        /// the context.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            

            // City view mapping. The property names differ from the columns only in casing and
            // underscores, so each HasColumnName keeps the exact view column name.
            modelBuilder.Entity<Go5VwLogisticsAddressCity>(entity =>
            {
                // Keyless rows come back untracked, cannot be loaded with Find, and are not merged
                // when two rows hold identical values.
                entity.HasNoKey();

                // ToView points queries at the named database view, and EF migrations never create
                // or alter it.
                entity.ToView("Vallemex_vwLogisticsAddressCity");

                // Non-string columns only get a name. Their nullability follows the non-nullable
                // int and long properties, so a NULL in the view makes materialization throw.
                entity.Property(e => e.AddresslevelRu).HasColumnName("ADDRESSLEVEL_RU");

                // IsRequired and HasMaxLength describe this text column as non-null and at most 20
                // characters. They shape the model's column type; they are not checks on the data
                // read.
                entity.Property(e => e.CitycodeIt)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnName("CITYCODE_IT")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                // SQL_Latin1_General_CP1_CI_AS is a case-insensitive, accent-sensitive SQL Server
                // collation, and the same name is set on every text column of all three views.
                entity.Property(e => e.CitykanaJp)
                    .IsRequired()
                    .HasMaxLength(60)
                    .HasColumnName("CITYKANA_JP")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.Citykey)
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnName("CITYKEY")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.Cityrecid).HasColumnName("CITYRECID");

                entity.Property(e => e.Countryregionid)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnName("COUNTRYREGIONID")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                // Countyid and Stateid are the other two filters in the city lookup. Stateid is
                // limited to 10 characters in all three views, so lookups between them compare
                // values of the same width.
                entity.Property(e => e.Countyid)
                    .IsRequired()
                    .HasMaxLength(30)
                    .HasColumnName("COUNTYID")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.Description)
                    .IsRequired()
                    .HasMaxLength(60)
                    .HasColumnName("DESCRIPTION")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.IbgecodeBr)
                    .IsRequired()
                    .HasMaxLength(7)
                    .HasColumnName("IBGECODE_BR")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.MunicipalitycodeIt)
                    .IsRequired()
                    .HasMaxLength(4)
                    .HasColumnName("MUNICIPALITYCODE_IT")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                // Name is the city column compared with the connector's cityId argument. It allows
                // 60 characters.
                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasMaxLength(60)
                    .HasColumnName("NAME")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                // PARTITION, RECID and RECVERSION appear in all three views and map to long, long
                // and int properties.
                entity.Property(e => e.Partition).HasColumnName("PARTITION");

                entity.Property(e => e.PropertiesRu).HasColumnName("PROPERTIES_RU");

                entity.Property(e => e.Recid).HasColumnName("RECID");

                entity.Property(e => e.Recversion).HasColumnName("RECVERSION");

                entity.Property(e => e.Settlementrecid).HasColumnName("SETTLEMENTRECID");

                entity.Property(e => e.Stateid)
                    .IsRequired()
                    .HasMaxLength(10)
                    .HasColumnName("STATEID")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");
            });

            // County view mapping follows the same pattern. The connector filters it on Countyid
            // and Stateid and takes the first row.
            modelBuilder.Entity<Go5VwLogisticsAddressCounty>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("Vallemex_vwLogisticsAddressCounty");

                entity.Property(e => e.Countryregionid)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnName("COUNTRYREGIONID")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.CountycodeIt)
                    .IsRequired()
                    .HasMaxLength(4)
                    .HasColumnName("COUNTYCODE_IT")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.CountycodeSp)
                    .IsRequired()
                    .HasMaxLength(2)
                    .HasColumnName("COUNTYCODE_SP")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.Countyid)
                    .IsRequired()
                    .HasMaxLength(30)
                    .HasColumnName("COUNTYID")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                // The county Name allows 255 characters, against 60 for the city Name.
                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasMaxLength(255)
                    .HasColumnName("NAME")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.Partition).HasColumnName("PARTITION");

                entity.Property(e => e.PropertiesRu).HasColumnName("PROPERTIES_RU");

                entity.Property(e => e.Recid).HasColumnName("RECID");

                entity.Property(e => e.Recversion).HasColumnName("RECVERSION");

                entity.Property(e => e.Stateid)
                    .IsRequired()
                    .HasMaxLength(10)
                    .HasColumnName("STATEID")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");
            });

            // State view mapping. The connector looks rows up by Stateid alone with no ordering,
            // so if several rows share an id, which one comes first is not fixed.
            modelBuilder.Entity<Go5VwLogisticsAddressState>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("Vallemex_vwLogisticsAddressState");

                entity.Property(e => e.Countryregionid)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnName("COUNTRYREGIONID")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                // DEFAULTSTATEFORCOUNTRYREGION maps to an int property with no length or required
                // setting.
                entity.Property(e => e.Defaultstateforcountryregion).HasColumnName("DEFAULTSTATEFORCOUNTRYREGION");

                entity.Property(e => e.Gnislocation)
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnName("GNISLOCATION")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.IbgecodeBr)
                    .IsRequired()
                    .HasMaxLength(2)
                    .HasColumnName("IBGECODE_BR")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.Intrastatcode)
                    .IsRequired()
                    .HasMaxLength(10)
                    .HasColumnName("INTRASTATCODE")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasMaxLength(255)
                    .HasColumnName("NAME")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.Partition).HasColumnName("PARTITION");

                entity.Property(e => e.PropertiesRu).HasColumnName("PROPERTIES_RU");

                entity.Property(e => e.Recid).HasColumnName("RECID");

                entity.Property(e => e.Recversion).HasColumnName("RECVERSION");

                entity.Property(e => e.StatecodeIn)
                    .IsRequired()
                    .HasMaxLength(2)
                    .HasColumnName("STATECODE_IN")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.StatecodeIt)
                    .IsRequired()
                    .HasMaxLength(2)
                    .HasColumnName("STATECODE_IT")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                entity.Property(e => e.Stateid)
                    .IsRequired()
                    .HasMaxLength(10)
                    .HasColumnName("STATEID")
                    .UseCollation("SQL_Latin1_General_CP1_CI_AS");

                // TIMEZONE and UNIONTERRITORY_IN, like the other numeric columns, get only a
                // column name and rely on their int property types.
                entity.Property(e => e.Timezone).HasColumnName("TIMEZONE");

                entity.Property(e => e.UnionterritoryIn).HasColumnName("UNIONTERRITORY_IN");
            });

        }
    }
}
