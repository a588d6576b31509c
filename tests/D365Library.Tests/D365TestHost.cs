using System.Net;
using System.Net.Sockets;
using D365.Auth;
using D365.Data.EfCore;
using D365.Data.EfCore.Configuration;
using D365.Data.EfCore.Policies;
using D365.Data.EfCore.Tracking;
using D365Library.Operations;
using D365StandIn;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace D365Library.Tests;

/// <summary>
/// Starts the D365 stand-in in-process with the test's data, registers the tracking database on SQLite the way the
/// example does, then the library through AddD365LibraryServices.
/// </summary>
internal sealed class D365TestHost : IDisposable
{
    /// <summary>
    /// An in-memory SQLite database lives only while this connection is open, so every context made
    /// by Tracking() shares this one connection and sees the rows earlier contexts wrote; disposing
    /// it discards all tracking data.
    /// </summary>
    private readonly SqliteConnection trackingConnection = new("Data Source=:memory:");
    private readonly ServiceProvider provider;
    private readonly IServiceScope scope;

    public D365TestHost(string dataFile = "jobs.json", Action<ClientConfiguration> configure = null, Action<IServiceCollection> services = null)
    {
        var port = FreePort();
        StandIn = new D365StandInServer($"http://127.0.0.1:{port}/", File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "TestData", dataFile)))
        {
            Log = TextWriter.Null
        };
        StandIn.Start();
        Configuration = new ClientConfiguration
        {
            UriString = $"http://127.0.0.1:{port}/",
            SoapHttpsEnabled = false,
            ActiveDirectoryTenant = $"http://127.0.0.1:{port}/tenant",
            ActiveDirectoryResource = $"http://127.0.0.1:{port}",
            ActiveDirectoryClientAppId = "app",
            ActiveDirectoryClientAppSecret = "secret",
            UserName = "admin@contoso.example",
            Password = "pass",
            ReportServer = $"127.0.0.1:{port}"
        };
        // Runs after the defaults are set, so a test overrides just one setting, such as blanking
        // the app secret for the sign-in case.
        configure?.Invoke(Configuration);

        trackingConnection.Open();
        var collection = new ServiceCollection();
        collection.AddSingleton(new D365TrackingOptions { Enabled = true, ApplicationName = "TOne", Environment = "Local" });
        collection.AddDbContextFactory<D365TrackingDbContext>(o => o.UseSqlite(trackingConnection), ServiceLifetime.Singleton);
        collection.AddScoped<ID365OperationTracker, SqlServerD365OperationTracker>();
        collection.AddScoped<ID365RetryPolicyProvider, SqlServerD365RetryPolicyProvider>();
        collection.AddScoped<ID365ErrorRuleProvider, SqlServerD365ErrorRuleProvider>();
        // Test registrations are added before AddD365LibraryServices, ahead of the library's own.
        services?.Invoke(collection);
        collection.AddD365LibraryServices(Configuration);
        provider = collection.BuildServiceProvider();
        using (var db = Tracking())
        {
            // Creates the tracking schema on the shared connection before any test seeds rows or
            // the library writes operations.
            db.Database.EnsureCreated();
        }
        // One scope for the host's whole life: each Get<T> resolves from it, so scoped services
        // are the same instances across calls within a test.
        scope = provider.CreateScope();
    }

    public D365StandInServer StandIn { get; }

    public ClientConfiguration Configuration { get; }

    public T Get<T>() => scope.ServiceProvider.GetRequiredService<T>();

    public D365TrackingDbContext Tracking() => provider.GetRequiredService<IDbContextFactory<D365TrackingDbContext>>().CreateDbContext();

    /// <summary>
    /// Takes the last matching request, so after retries it reflects the latest attempt; throws
    /// InvalidOperationException if the operation was never called.
    /// </summary>
    public RecordedRequest Request(string operation) => StandIn.Requests.Last(x => x.Operation == operation);

    public void Dispose()
    {
        scope.Dispose();
        provider.Dispose();
        StandIn.Dispose();
        trackingConnection.Dispose();
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}
