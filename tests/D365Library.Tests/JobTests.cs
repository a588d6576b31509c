using D365.Auth;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Managers;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace D365Library.Tests;

public class JobTests
{
    [Fact]
    public void StartRegistersEveryManagerAndSignsEachCallIn()
    {
        using var host = new D365TestHost();
        // Writes the host's configuration under the "Local" key of the settings file so
        // AddD365LibraryServices("Local") loads the same endpoints by name.
        var settings = Newtonsoft.Json.Linq.JObject.FromObject(new { Local = host.Configuration });
        File.WriteAllText(Path.Combine(AppContext.BaseDirectory, ClientConfiguration.SettingsFileName), settings.ToString());
        var byName = new ServiceCollection();
        byName.AddD365LibraryServices("Local");
        using var provider = byName.BuildServiceProvider();
        using var scope = provider.CreateScope();

        // The null pass resolves through the host's own provider, so both registration paths are
        // checked for the same ten managers.
        foreach (var sp in new[] { scope.ServiceProvider, null })
        {
            Assert.NotNull(Resolve<IPrinovio2D365ServiceManager>(host, sp));
            Assert.NotNull(Resolve<ITOneAppServiceManager>(host, sp));
            Assert.NotNull(Resolve<IWarehourseMgrServiceManager>(host, sp));
            Assert.NotNull(Resolve<IUserManager>(host, sp));
            Assert.NotNull(Resolve<IVenioServiceManager>(host, sp));
            Assert.NotNull(Resolve<IInventoryManager>(host, sp));
            Assert.NotNull(Resolve<IProductionManagerReport>(host, sp));
            Assert.NotNull(Resolve<IEmpeoServiceManager>(host, sp));
            Assert.NotNull(Resolve<IVallemex_GlobalToolsServiceManager>(host, sp));
            Assert.NotNull(Resolve<IReportManager>(host, sp));
        }

        // The item codes come from jobs.json; the checks below confirm the call carried
        // saleOrderId and went to PRINOVIO2D365ServiceGroup.
        Assert.Equal(new[] { "A-1", "B-2" }, scope.ServiceProvider.GetRequiredService<IWarehourseMgrServiceManager>().GetItems("usmf", "SO-1"));
        Assert.Equal("SO-1", host.Request("GetItems").Parameters["saleOrderId"]);
        Assert.Equal("PRINOVIO2D365ServiceGroup", host.Request("GetItems").Group);
    }

    private static T Resolve<T>(D365TestHost host, IServiceProvider provider) =>
        provider == null ? host.Get<T>() : provider.GetRequiredService<T>();

    [Fact]
    public void SalesOrderIsCreatedAndTracked()
    {
        using var host = new D365TestHost();

        var response = host.Get<IPrinovio2D365ServiceManager>().CreateSalesOrder(
            "usmf",
            new[] { new PRINOVIO2D365_AxdEntity_SalesTable { CustAccount = "C-001" } },
            new[] { new PRINOVIO2D365_AxdEntity_SalesLine { ItemId = "A-1" } },
            "admin");

        Assert.True(response.Success, response.Error);
        // Projecting errors to "Stage: Message" makes a failing assertion show readable text.
        Assert.Empty(response.Data.StorageErrors.Select(x => x.Stage + ": " + x.Message));
        Assert.Equal("SO-000123", response.Data.SalesOrderId);
        Assert.Equal("Sales order SO-000123 created", Assert.Single(response.Data.Logs).Message);
        Assert.Contains("\"ItemId\":\"A-1\"", host.Request("CreateSalesOrder").Parameters["List_SalesLine"]);
        using var db = host.Tracking();
        // Exactly one tracking row per call, marked Succeeded and carrying the sales order id as
        // its result reference.
        var operation = Assert.Single(db.Operations);
        Assert.Equal("Succeeded", operation.Status);
        Assert.Equal("SO-000123", operation.ResultReference);
    }
}
