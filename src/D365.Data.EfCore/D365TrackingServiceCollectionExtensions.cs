/*
 * Registers SQL Server tracking in dependency injection: options, a singleton context factory, and
 * a scoped SQL-backed tracker, retry policy provider and error rule provider. AddD365Tracking
 * reads the configuration section and the connection string, then hands off to the public
 * SqlServer method, which overrides earlier registrations. The internal default method only fills
 * gaps, so registrations already present win. Both paths share one validation routine that must
 * pass before anything is registered.
 */
using System;
using System.Linq;
using D365.Data.EfCore.Configuration;
using D365.Data.EfCore.Policies;
using D365.Data.EfCore.Tracking;
using D365Library.Operations;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.DependencyInjection;

namespace D365.Data.EfCore
{
    public static class D365TrackingServiceCollectionExtensions
    {
        /// <summary>
        /// Enables SQL Server tracking and replaces the core observer/policy
        /// providers. The caller's connection string and lifecycle remain in control
        /// of the application database and transaction environment.
        /// </summary>
        public static IServiceCollection AddD365Tracking(this IServiceCollection services, IConfiguration configuration)
        {
            // A missing section yields default options, so Enabled alone decides whether anything
            // is registered.
            var options = configuration.GetSection(D365TrackingOptions.SectionName).Get<D365TrackingOptions>() ?? new D365TrackingOptions();
            // When disabled, the collection is returned untouched, leaving any tracker and
            // providers already registered in place.
            if (!options.Enabled)
            {
                return services;
            }

            // The connection string is looked up by the configured name under ConnectionStrings; a
            // blank or absent value fails at startup rather than on first use.
            var connectionString = configuration.GetConnectionString(options.ConnectionStringName);
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new InvalidOperationException($"ConnectionStrings:{options.ConnectionStringName} is required when D365Tracking is enabled.");
            }
            return services.AddD365TrackingSqlServer(connectionString, options);
        }

        public static IServiceCollection AddD365TrackingSqlServer(
            this IServiceCollection services,
            string connectionString,
            D365TrackingOptions options)
            => RegisterSqlServer(services, connectionString, options, replaceExisting: true);

        internal static IServiceCollection AddDefaultD365TrackingSqlServer(
            this IServiceCollection services,
            string connectionString,
            D365TrackingOptions options)
            => RegisterSqlServer(services, connectionString, options, replaceExisting: false);

        private static IServiceCollection RegisterSqlServer(
            IServiceCollection services,
            string connectionString,
            D365TrackingOptions options,
            bool replaceExisting)
        {
            if (options is null)
            {
                throw new ArgumentNullException(nameof(options));
            }

            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new ArgumentException("A tracking connection string is required.", nameof(connectionString));
            }
            // An ApplicationName of 129 characters or an Environment of 65 is rejected, as is a
            // blank value; these two values scope every row the tracker writes and the providers
            // read.
            if (string.IsNullOrWhiteSpace(options.ApplicationName) ||
                options.ApplicationName.Length > 128 ||
                string.IsNullOrWhiteSpace(options.Environment) ||
                options.Environment.Length > 64)
            {
                throw new ArgumentException("Tracking ApplicationName (max 128) and Environment (max 64) are required.", nameof(options));
            }
            // The string must name both a server and a database, so a string that leaves either
            // unset is refused.
            var connectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
            if (string.IsNullOrWhiteSpace(connectionStringBuilder.DataSource) || string.IsNullOrWhiteSpace(connectionStringBuilder.InitialCatalog))
            {
                throw new ArgumentException("Tracking connection must specify both Server and Database.", nameof(connectionString));
            }
            if (replaceExisting)
            {
                // Earlier options, factory and context-options registrations are removed so that
                // this call's connection string and options are the ones resolved.
                services.RemoveAll<D365TrackingOptions>();
                services.RemoveAll<IDbContextFactory<D365TrackingDbContext>>();
                services.RemoveAll<DbContextOptions<D365TrackingDbContext>>();
                services.AddSingleton(options);
            }
            else
            {
                // On the default path, an options object that is already registered is kept.
                services.TryAddSingleton(options);
            }
            // A factory is added when replacing, or when none exists yet. Its singleton lifetime
            // lets the scoped services share it, and transient SQL failures get up to three
            // retries.
            if (replaceExisting || !services.Any(x => x.ServiceType == typeof(IDbContextFactory<D365TrackingDbContext>)))
            {
                services.AddDbContextFactory<D365TrackingDbContext>(
                    builder => builder.UseSqlServer(
                        connectionString,
                        sql => sql.EnableRetryOnFailure(3)),
                    ServiceLifetime.Singleton);
            }

            if (replaceExisting)
            {
                // Replace swaps out an existing registration for each interface, so the SQL-backed
                // tracker and providers supersede the core ones.
                services.Replace(ServiceDescriptor.Scoped<ID365OperationTracker, SqlServerD365OperationTracker>());

                services.Replace(ServiceDescriptor.Scoped<ID365RetryPolicyProvider, SqlServerD365RetryPolicyProvider>());
                services.Replace(ServiceDescriptor.Scoped<ID365ErrorRuleProvider, SqlServerD365ErrorRuleProvider>());
            }
            else
            {
                // TryAddScoped leaves any tracker or provider already registered in place.
                services.TryAddScoped<ID365OperationTracker, SqlServerD365OperationTracker>();
                services.TryAddScoped<ID365RetryPolicyProvider, SqlServerD365RetryPolicyProvider>();
                services.TryAddScoped<ID365ErrorRuleProvider, SqlServerD365ErrorRuleProvider>();
            }

            return services;
        }
    }
}
