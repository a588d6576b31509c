using D365.Auth;
using D365.Data.EfCore;
using D365.Data.EfCore.Configuration;
using D365.Data.EfCore.Models;
using D365.Data.EfCore.Tracking;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Managers;
using D365Library.Models;
using D365Library.Operations;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace D365Library.Tests;

public class OperationTests
{
    /// <summary>
    /// The same line instance is repeated lines times; lines: 0 sends an empty line list, which the
    /// Validation case expects to be rejected before any request is made.
    /// </summary>
    private static ApiResponse<CreateSalesOrderData> CreateSalesOrder(D365TestHost host, string customer, int lines = 1) =>
        host.Get<IPrinovio2D365ServiceManager>().CreateSalesOrder(
            "usmf",
            new[] { new PRINOVIO2D365_AxdEntity_SalesTable { CustAccount = customer } },
            Enumerable.Repeat(new PRINOVIO2D365_AxdEntity_SalesLine { ItemId = "A-1" }, lines).ToArray(),
            "admin");

    /// <summary>
    /// Writes through a fresh context on the shared connection, so the rows are visible to the
    /// library's own contexts.
    /// </summary>
    private static void Seed(D365TestHost host, params object[] rows)
    {
        using var db = host.Tracking();
        db.AddRange(rows);
        db.SaveChanges();
    }

    /// <summary>
    /// DelaySeconds 0 keeps retries from waiting; ApplicationName "TOne" and Environment "Local"
    /// match the D365TrackingOptions the host registers.
    /// </summary>
    private static D365RetryPolicy Policy(int errorCode, bool enabled = true, int maxAttempts = 3) => new()
    {
        ApplicationName = "TOne", Environment = "Local", Operation = "CreateSalesOrder", ErrorCode = errorCode,
        Enabled = enabled, MaxAttempts = maxAttempts, DelaySeconds = 0, UpdatedAtUtc = DateTime.UtcNow
    };

    /// <summary>
    /// Scope and priority vary per rule so a test can see which rule sets the code when several
    /// match the same text.
    /// </summary>
    private static D365ErrorRule Rule(string operation, string matchType, string pattern, int errorCode, int priority, string description = "Customer is on hold") => new()
    {
        ApplicationName = "TOne", Environment = "Local", Operation = operation, MatchType = matchType, Pattern = pattern,
        ErrorCode = errorCode, Description = description, Priority = priority, Enabled = true, UpdatedAtUtc = DateTime.UtcNow
    };

    [Fact]
    public void DeadlockedSalesOrderIsRetriedAndTrackedPerAttempt()
    {
        using var host = new D365TestHost("operations.json");
        Seed(host, Policy(1102));

        var response = CreateSalesOrder(host, "C-DEAD");

        Assert.True(response.Success, response.Error);
        Assert.Equal("SO-000124", response.Data.SalesOrderId);
        Assert.Equal(2, response.Data.Attempts);
        Assert.Equal(1102, Assert.Single(response.Data.Failures).ErrorCode);
        Assert.Equal(2, host.StandIn.Requests.Count(x => x.Operation == "CreateSalesOrder"));
        Assert.Contains("C-DEAD", host.Request("CreateSalesOrder").Parameters["List_SalesTable"]);
        using var db = host.Tracking();
        var operation = Assert.Single(db.Operations);
        // Attempts 2 with SucceededAfterRetry true shows the retried success is recorded on the
        // single operation row.
        Assert.Equal(("Succeeded", 2, true, "SO-000124", "admin"), (operation.Status, operation.Attempts, operation.SucceededAfterRetry, operation.ResultReference, operation.User));
        // One attempt row per call, in order: "1:Failed:1102" then "2:Succeeded:0".
        Assert.Equal(new[] { "1:Failed:1102", "2:Succeeded:0" },
            db.Attempts.OrderBy(x => x.AttemptNumber).AsEnumerable().Select(x => $"{x.AttemptNumber}:{x.Status}:{x.ErrorCode}"));
    }

    [Theory]
    [InlineData("Validation", 1001, "Failed")]
    [InlineData("PostPackingSlip", 1002, "NeedsReview")]
    [InlineData("PostInvoice", 1401, "NeedsReview")]
    [InlineData("UpdateCustomer", 1402, "NeedsReview")]
    [InlineData("CreateCustomerAsync", 1501, "NeedsReview")]
    [InlineData("SignIn", 1201, "Failed")]
    public async Task ExecutorClassifiesFailuresAndTracksThem(string call, int errorCode, string status)
    {
        // Only the SignIn case blanks the client secret; every other case uses the normal secret.
        using var host = new D365TestHost("operations.json", c => c.ActiveDirectoryClientAppSecret = call == "SignIn" ? "" : "secret");
        var manager = host.Get<IPrinovio2D365ServiceManager>();

        D365OperationData data = call switch
        {
            "Validation" => CreateSalesOrder(host, "C-001", lines: 0).Data,
            "PostPackingSlip" => manager.PostPackingSlip("usmf", "SO-2", "PL-2").Data,
            "PostInvoice" => manager.PostInvoice("usmf", "PS-2").Data,
            "UpdateCustomer" => manager.UpdateCustomer("C-001", "usmf", new[] { new Vallemex_SVcls_CustTable { Name = "Contoso" } }).Data,
            "CreateCustomerAsync" => (await manager.CreateCustomerAsync("usmf", new List<D365Customer> { new() { Name = "Fabrikam", CustGroupId = "ZZ" } }, null, null)).Data,
            _ => CreateSalesOrder(host, "C-001").Data
        };

        Assert.Equal(errorCode, data.ErrorCode);
        var failure = Assert.Single(data.Failures);
        // No policy is seeded, so no retry happens: 1001 and 1201 expect no request recorded at
        // all, the others exactly one.
        Assert.Equal(errorCode is 1001 or 1201 ? 0 : 1, host.StandIn.Requests.Count);
        if (errorCode == 1501)
        {
            Assert.Equal("XppException", failure.ExceptionType);
            Assert.Equal(Guid.Parse("5b1f6c2e-8a44-4c1e-9f0e-2d7a3b9c1e11"), failure.ServerRequestId);
            Assert.Contains("ZZ", host.Request("CreateCustomerService").Parameters["List_CustTable"]);
        }
        using var db = host.Tracking();
        var operation = Assert.Single(db.Operations);
        Assert.Equal((status, errorCode), (operation.Status, operation.ErrorCode));
    }

    /// <summary>
    /// Rows: maxAttempts 2 gives two calls then RetryExhausted; a disabled policy gives one call;
    /// maxAttempts 11 gives one call and a RetryCheckError; customer C-SQL fails with 1101 and its
    /// policy still yields one call; Reconciled stops after one call because CheckRetrySafety
    /// reports an existing order.
    /// </summary>
    [Theory]
    [InlineData("C-LOCK", 1102, true, 2, 2, "RetryExhausted")]
    [InlineData("C-LOCK", 1102, false, 3, 1, "Disabled")]
    [InlineData("C-LOCK", 1102, true, 11, 1, "RetryCheckError")]
    [InlineData("C-SQL", 1101, true, 3, 1, "NotCleared")]
    [InlineData("C-LOCK", 1102, true, 3, 1, "Reconciled")]
    public void RetryPoliciesFromTheTrackingDatabaseSteerRetries(string customer, int errorCode, bool enabled, int maxAttempts, int attempts, string outcome)
    {
        // Only the Reconciled case registers CreateSalesOrderOptions, whose check reports
        // SO-000777 as already created.
        using var host = new D365TestHost("operations.json", services: outcome != "Reconciled" ? null : s => s.AddSingleton(new CreateSalesOrderOptions
        {
            CheckRetrySafety = _ => new SalesOrderRetryDecision { ExistingSalesOrderId = "SO-000777" }
        }));
        using (var db = host.Tracking())
        {
            db.Database.ExecuteSqlRaw("PRAGMA ignore_check_constraints = 1"); // as on a table made without its checks
        }
        Seed(host, Policy(errorCode, enabled, maxAttempts));

        var response = CreateSalesOrder(host, customer);

        Assert.Equal(attempts, response.Data.Attempts);
        Assert.Equal(attempts, host.StandIn.Requests.Count(x => x.Operation == "CreateSalesOrder"));
        // Only reconciliation yields a sales order id; every other outcome leaves it null.
        Assert.Equal(outcome == "Reconciled" ? "SO-000777" : null, response.Data.SalesOrderId);
        Assert.Equal(outcome == "RetryExhausted", response.Data.RetryExhausted);
        Assert.Equal(outcome == "RetryCheckError", response.Data.RetryCheckError != null);
        using var tracking = host.Tracking();
        var operation = Assert.Single(tracking.Operations);
        Assert.Equal(outcome == "Reconciled" ? "Succeeded" : "NeedsReview", operation.Status);
        Assert.Equal(outcome == "Reconciled", operation.ResolvedFromExistingResult);
        // No row succeeds after a retry: reconciliation counts as resolved from an existing result
        // instead.
        Assert.False(operation.SucceededAfterRetry);
        Assert.Equal(outcome == "RetryExhausted", operation.RetryExhausted);
        Assert.Equal(attempts, tracking.Attempts.Count());
    }

    /// <summary>
    /// Three rules are seeded: a wildcard "*" Contains "hold" at priority 50 with code 2999, a
    /// PostInvoice rule, and the CreateSalesOrder rule under test at priority 5 with code 2001.
    /// When the test rule matches, as with "ON HOLD" against "Customer on hold", 2001 is expected;
    /// when it does not, as with Equals "on hold", the wildcard's 2999. A blank description yields
    /// 1402 and a rule-check error.
    /// </summary>
    [Theory]
    [InlineData("Contains", "ON HOLD", "Customer is on hold", 2001)]
    [InlineData("Equals", "customer on hold", "Customer is on hold", 2001)]
    [InlineData("Equals", "on hold", "Customer is on hold", 2999)]
    [InlineData("StartsWith", "Customer", "Customer is on hold", 2001)]
    [InlineData("StartsWith", "on hold", "Customer is on hold", 2999)]
    [InlineData("Contains", "hold", " ", 1402)]
    public void ErrorRulesFromTheTrackingDatabaseSetTheErrorCode(string matchType, string pattern, string description, int errorCode)
    {
        using var host = new D365TestHost("operations.json");
        Seed(host,
            Rule("*", "Contains", "hold", 2999, 50, "Blocked"),
            Rule("PostInvoice", "Contains", "hold", 2888, 0),
            Rule("CreateSalesOrder", matchType, pattern, 2001, 5, description));

        var response = CreateSalesOrder(host, "C-HOLD");

        Assert.False(response.Success);
        Assert.Equal(errorCode, response.Data.ErrorCode);
        Assert.Equal("Customer on hold", response.Error);
        Assert.Equal(errorCode switch { 2001 => "Customer is on hold", 2999 => "Blocked", _ => "D365 returned an unrecognized sales order result." }, response.Message);
        Assert.Equal(errorCode == 1402, response.Data.ErrorRuleCheckError != null);
        using var db = host.Tracking();
        Assert.Equal(errorCode, Assert.Single(db.Operations).ErrorCode);
    }

    [Fact]
    public void TrackingRegistrationValidatesItsSettings()
    {
        // Split on the first '=' only: "ConnectionStrings:Ops=Server=sql01;Database=D365Tracking"
        // gives key "ConnectionStrings:Ops" and value "Server=sql01;Database=D365Tracking".
        static IServiceCollection AddTracking(params string[] settings)
        {
            var configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(settings.Select(x => x.Split('=', 2)).Select(x => KeyValuePair.Create(x[0], x[1])))
                .Build();
            return new ServiceCollection().AddD365Tracking(configuration);
        }

        // Disabled tracking registers nothing, even with a connection string present.
        Assert.Empty(AddTracking("D365Tracking:Enabled=false", "ConnectionStrings:D365Tracking=Server=sql01;Database=D365Tracking"));
        // Enabled with no connection string throws InvalidOperationException; one without a
        // Database part throws ArgumentException.
        Assert.Throws<InvalidOperationException>(() => AddTracking("D365Tracking:Enabled=true"));
        Assert.Throws<ArgumentException>(() => AddTracking("D365Tracking:Enabled=true", "ConnectionStrings:D365Tracking=Server=sql01"));
        // ConnectionStringName chooses which entry under ConnectionStrings is used.
        var services = AddTracking("D365Tracking:Enabled=true", "D365Tracking:ApplicationName=Portal", "D365Tracking:ConnectionStringName=Ops", "ConnectionStrings:Ops=Server=sql01;Database=D365Tracking");
        Assert.Equal("Portal", ((D365TrackingOptions)services.Single(x => x.ServiceType == typeof(D365TrackingOptions)).ImplementationInstance).ApplicationName);
        Assert.Equal(typeof(SqlServerD365OperationTracker), services.Single(x => x.ServiceType == typeof(ID365OperationTracker)).ImplementationType);

        var local = new ServiceCollection();
        // A loopback URI is expected to get the "Local" environment profile; the non-loopback URI
        // below has none and throws.
        local.AddD365LibraryServices(new ClientConfiguration { UriString = "http://127.0.0.1:8080/" });
        Assert.Equal("Local", ((D365TrackingOptions)local.Single(x => x.ServiceType == typeof(D365TrackingOptions)).ImplementationInstance).Environment);
        var unknown = Assert.Throws<InvalidOperationException>(() => new ServiceCollection().AddD365LibraryServices(new ClientConfiguration { UriString = "https://d365.example/" }));
        Assert.Contains("No internal tracking profile", unknown.Message);
    }
}
