// Creates a sales order through D365Library, posts its packing slip and invoice, writes the AR bill report PDF and
// prints the tracked operations. Runs against the D365 stand-in (see README); SQL Server does not run here, so the
// tracking database is registered on SQLite before AddD365LibraryServices, which then skips its default.
using D365.Data.EfCore;
using D365.Data.EfCore.Configuration;
using D365.Data.EfCore.Policies;
using D365.Data.EfCore.Tracking;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library;
using D365Library.Managers;
using D365Library.Operations;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

// Builds a container whose tracking store is an in-memory SQLite database and creates its schema.
// It then runs three D365 calls in a chain, each taking its identifier from the previous call's
// Data, fetches the report for the resulting invoice, and lists what the tracker recorded, oldest
// start first.
using var tracking = new SqliteConnection("Data Source=:memory:");
// An in-memory SQLite database lasts only while a connection to it stays open, so this one
// connection is opened first and shared with every context the factory makes; each context then
// sees the same database and the tables created below.
tracking.Open();
var services = new ServiceCollection();
services.AddSingleton(new D365TrackingOptions { Enabled = true, ApplicationName = "TOne", Environment = "Local" });
services.AddDbContextFactory<D365TrackingDbContext>(o => o.UseSqlite(tracking), ServiceLifetime.Singleton);
services.AddScoped<ID365OperationTracker, SqlServerD365OperationTracker>();
services.AddScoped<ID365RetryPolicyProvider, SqlServerD365RetryPolicyProvider>();
services.AddScoped<ID365ErrorRuleProvider, SqlServerD365ErrorRuleProvider>();
services.AddD365LibraryServices("Local");

using var provider = services.BuildServiceProvider();
var trackingDatabase = provider.GetRequiredService<IDbContextFactory<D365TrackingDbContext>>();
using (var db = trackingDatabase.CreateDbContext())
{
    // The in-memory database starts empty, so EnsureCreated builds the tracking tables from the
    // model before any D365 call needs them.
    db.Database.EnsureCreated();
}
using var scope = provider.CreateScope();
var d365 = scope.ServiceProvider.GetRequiredService<IPrinovio2D365ServiceManager>();

var order = d365.CreateSalesOrder("usmf",
    new[] { new PRINOVIO2D365_AxdEntity_SalesTable { CustAccount = "US-001" } },
    new[] { new PRINOVIO2D365_AxdEntity_SalesLine { ItemId = "A0001" } },
    "admin");
Console.WriteLine($"Sales order: {order.Data.SalesOrderId} ({order.Message}{order.Error})");
var packingSlip = d365.PostPackingSlip("usmf", order.Data.SalesOrderId, "");
Console.WriteLine($"Packing slip: {packingSlip.Data.Result} ({packingSlip.Message}{packingSlip.Error})");
var invoice = d365.PostInvoice("usmf", packingSlip.Data.Result);
Console.WriteLine($"Invoice: {invoice.Data.Result} ({invoice.Message}{invoice.Error})");

var pdf = await scope.ServiceProvider.GetRequiredService<IReportManager>().GetARBillReportAsync("usmf", invoice.Data.Result);
File.WriteAllBytes("ar-bill.pdf", pdf);
Console.WriteLine($"AR bill report: ar-bill.pdf ({pdf.Length} bytes)");

// A fresh context from the same factory reads back the rows the tracker wrote during the calls
// above.
using var tracked = trackingDatabase.CreateDbContext();
foreach (var operation in tracked.Operations.OrderBy(x => x.StartedAtUtc))
{
    Console.WriteLine($"Tracked: {operation.Operation} {operation.Status} attempts={operation.Attempts} result={operation.ResultReference}");
}
