/*
 * Registers the D365 library in a dependency-injection container. Both public overloads call one
 * core method that registers configuration, mapping, tracking, the operation transport, the error
 * store, a singleton SOAP client per client type and the scoped managers, then each adds the
 * report manager. The string overload builds a ClientConfiguration through
 * ClientConfiguration.GetConfiguration and passes the same string on as the tracking environment,
 * while the other overload passes null. SOAP clients read the registered ClientConfiguration when
 * first resolved.
 */
using D365.Auth;
using D365.Data.EfCore.Configuration;
using D365.Soap.Vallemex_EmpeoServiceGroup;
using D365.Soap.Vallemex_Global_ToolsServiceGroup;
using D365.Soap.Vallemex_TrvExpServiceG;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Managers;
using D365Library.Operations;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using System;

namespace D365Library
{
    public static class ServiceConfiguration
    {
        public static void AddD365LibraryServices(this IServiceCollection services
            , string configuration)
        {
            var d365Configuration = ClientConfiguration.GetConfiguration(configuration);

            AddD365LibraryServicesCore(services, d365Configuration, configuration);

            services.AddScoped<IReportManager, ReportManager>();
        }

        public static void AddD365LibraryServices(this IServiceCollection services
            , ClientConfiguration configuration)
        {
            AddD365LibraryServicesCore(services, configuration, null);

            services.AddScoped<IReportManager, ReportManager>();
        }

        private static void AddD365LibraryServicesCore(
            IServiceCollection services,
            ClientConfiguration configuration,
            string environment)
        {

            // Registered as a singleton so CreateSoapServiceClient can resolve it; calling this
            // twice registers it twice, and resolution returns the last registration.
            services.AddSingleton(configuration);
            services.AddAutoMapper(cfg => cfg.AddProfile<Models.AutoMapperProfile>());
            services.AddDefaultD365Tracking(configuration, environment);
            // The TryAdd calls keep any options, transport or error store the host registered
            // earlier, so a host customizes these by registering before this method runs.
            services.TryAddSingleton(new CreateSalesOrderOptions());
            services.TryAddScoped<ID365ServiceOperationTransport, D365ServiceOperationSoapTransport>();
            // Resolves to the same scoped instance as ID365ServiceOperationTransport, so within
            // one scope both interfaces share one transport.
            services.TryAddScoped<ICreateSalesOrderTransport>(sp =>
                sp.GetRequiredService<ID365ServiceOperationTransport>());
            services.TryAddTransient<ID365OperationErrorStore, ExceptionlessD365OperationErrorStore>();
            // Each client is built on first resolve and then shared for the container's lifetime;
            // several client types pass the PRINOVIO2D365ServiceGroup name and so get the same
            // service URI.
            services.AddSingleton(sp => CreateSoapServiceClient<PRINOVIO2D365ServiceClient>(sp, "PRINOVIO2D365ServiceGroup"));
            services.AddSingleton(sp => CreateSoapServiceClient<Vallemex_clsServiceEmpeoClient>(sp, "PRINOVIO2D365ServiceGroup"));
            services.AddSingleton(sp => CreateSoapServiceClient<Vallemex_TrvExpenseServiceClient>(sp, "Vallemex_TrvExpServiceG"));
            services.AddSingleton(sp => CreateSoapServiceClient<Vallemex_clsEmpeoServiceClient>(sp, "Vallemex_EmpeoServiceGroup"));
            services.AddSingleton(sp => CreateSoapServiceClient<Vallemex_Global_ToolsServiceClient>(sp, "Vallemex_Global_ToolsServiceGroup"));
            services.AddSingleton(sp => CreateSoapServiceClient<Vallemex_clsInventoryServiceClient>(sp, "PRINOVIO2D365ServiceGroup"));

            // Prinovio2D365ServiceManager is registered under three interfaces as separate
            // registrations, so each interface gets its own instance within a scope.
            services.AddScoped<IUserManager, UserManager>();
            services.AddScoped<IVenioServiceManager, VenioServiceManager>();
            services.AddScoped<IInventoryManager, InventoryManager>();
            services.AddScoped<IProductionManagerReport, ProductionManagerReport>();

            services.AddScoped<IEmpeoServiceManager, EmpeoServiceManager>();
            services.AddScoped<IPrinovio2D365ServiceManager, Prinovio2D365ServiceManager>();
            services.AddScoped<IVallemex_GlobalToolsServiceManager, Vallemex_GlobalToolsServiceManager>();
            services.AddScoped<ITOneAppServiceManager, Prinovio2D365ServiceManager>();
            services.AddScoped<IWarehourseMgrServiceManager, Prinovio2D365ServiceManager>();
        }

        /// <summary>
        /// Builds a client of type T by reflection. The URI comes from the service name and base
        /// URI, its scheme follows SoapHttpsEnabled, and T must have a public constructor taking
        /// (binding, endpoint) or CreateInstance throws at resolve time.
        /// </summary>
        private static T CreateSoapServiceClient<T>(IServiceProvider serviceProvider, string serviceName)
        {
            var configuration = serviceProvider.GetRequiredService<ClientConfiguration>();
            var soapUriString = D365.Soap.SoapHelper.GetSoapServiceUriString(serviceName, configuration.UriString);
            if (configuration.SoapHttpsEnabled)
            {
                soapUriString = soapUriString.Replace("http://", "https://");
            }
            else
            {
                soapUriString = soapUriString.Replace("https://", "http://");
            }
            var endpoint = new System.ServiceModel.EndpointAddress(soapUriString);
            // The binding gets the same HTTPS flag plus the configured send and receive timeouts.
            var binding = D365.Soap.SoapHelper.CreateSoapBinding(
                configuration.SoapHttpsEnabled,
                configuration.SendTimeout,
                configuration.ReceiveTimeout);
            return (T)Activator.CreateInstance(typeof(T), new object[] { binding, endpoint });
        }
    }
}
