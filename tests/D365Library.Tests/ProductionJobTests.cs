using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Managers;
using Xunit;

namespace D365Library.Tests;

public class ProductionJobTests
{
    [Fact]
    public void WarehouseQueriesAndTransportBatchesReachTheirOperations()
    {
        using var host = new D365TestHost("production.json");
        var warehouse = host.Get<IWarehourseMgrServiceManager>();
        var manager = host.Get<IPrinovio2D365ServiceManager>();

        Assert.Equal(2, warehouse.AxQueryByInvNo("usmf", "INV-0001", "INV-0009").Length);
        // Each Request check reads the parameter map recorded for the named operation's latest
        // call.
        Assert.Equal("INV-0009", host.Request("AxQueryByInvNo").Parameters["invEnd"]);
        Assert.Single(warehouse.CALDANO_BatchTransports("usmf", "TR-0007"));
        // The method and the operation it reaches have different names; the assertion pins that
        // mapping.
        Assert.Equal("TR-0007", host.Request("CIMB_BatchTransports").Parameters["tr"]);
        Assert.Equal(2, warehouse.CheckMoving("usmf", new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), "C-001", "IV", "").Length);
        // Only the leading date is asserted, so any time part or format suffix after it is
        // allowed.
        Assert.StartsWith("2024-01-31", host.Request("CheckMoving").Parameters["dtpTo"]);
        Assert.Single(warehouse.CheckRemaining("usmf", "WH-MAIN"));
        Assert.Single(warehouse.GetInvoiceInfoFromPONoELNOLOR("usmf", "PO-77"));
        // Another method whose operation name differs from its own.
        Assert.Equal("PO-77", host.Request("GetInvoiceInfoFromPONoTNC").Parameters["poNo"]);
        Assert.Equal("FG-MAIN", warehouse.GetItemsIdFromBarcode("usmf", "8850001000017"));
        Assert.Equal("WHM-000042", warehouse.GetNumberSequence("usmf", 5));
        Assert.Equal("JNL-000310", warehouse.CreateMovementJournalWH("usmf", new PRINOVIO2D365_INVENTJOURNALNAME(), new PRINOVIO2D365_CUSTTABLE(), "PO-77", "To dock", ""));
        Assert.Equal("To dock", host.Request("CreateMovementJournalWH").Parameters["remark"]);
        Assert.Equal("DN-000015", manager.CreateDeliveryNoteByMovement("usmf", "JNL-000310", 3, "Box"));
        // Numbers arrive as strings, so quantity 3 is recorded as "3".
        Assert.Equal("3", host.Request("CreateDeliveryNoteByMovement").Parameters["quantity"]);
        Assert.Single(manager.GetManifestTable("MF-0009"));
        Assert.Equal("MF-0009", host.Request("GetManifestTable").Parameters["manifestId"]);
    }

    [Fact]
    public void ProductionOrdersJournalsRoutesBomLinesAndReportQueries()
    {
        using var host = new D365TestHost("production.json");
        var manager = host.Get<IPrinovio2D365ServiceManager>();

        Assert.Equal("P-100", manager.CreateProductionOrder("usmf", "FG-MAIN", 500, "SO-1", "Flyer A5", "", "BOM-FG", "RT-FG"));
        var order = host.Request("CreateProductionOrder").Parameters;
        // Checks the quantity, BOM and route reach the call under their exact parameter names.
        Assert.Equal(("500", "BOM-FG", "RT-FG"), (order["qty"], order["BomId"], order["RouteId"]));
        Assert.Equal(new[] { "P-100", "P-101" }, manager.GetProdId("usmf").Select(x => x.ProdId));
        Assert.Equal("Started", manager.UpdateStatusProductionStart("usmf", "P-100", 1));
        Assert.Equal("1", host.Request("UpdateStatusProductionStart").Parameters["bomAutoConsump"]);
        Assert.Equal("RC-000021", manager.CreateProductionJournal("usmf", "RouteCard", "P-100", "admin", ""));
        Assert.True(manager.CreateProdLossTime("usmf", new PRINOVIO2D365_BPCPRODLOSSTIME(), "RC-000021", 2));
        Assert.Equal("2", host.Request("CreateProdLossTime").Parameters["lineNums"]);
        Assert.Equal(850.5m, manager.GetWorkCenterHourPrice("usmf", "CAT-PRINT"));
        Assert.Equal("Xerox-2800", Assert.Single(manager.GetProdRoute("usmf", "P-100", 480)).WRKCTRID);
        Assert.Equal(new[] { "PL-001", "PL-002" }, manager.GetPickingListProduction("usmf", "P-100").Select(x => x.JournalId));

        var bom = manager.GetBomLine("usmf", "BOM-FG");
        Assert.Equal(("Art paper 120g", "RM"), (bom[0].ITEMNAME, bom[0].ITEMGROUPID));
        Assert.Equal("Offset print (D365)", bom[1].ITEMNAME);
        // The third BOM line has no item name in the data and is expected to come back as null.
        Assert.Null(bom[2].ITEMNAME);

        // Production and machine ids are passed as pre-quoted, comma-separated lists.
        Assert.Equal(470m, Assert.Single(manager.ReportMachines_getListProd("usmf", "'P-100','P-101'", "'CUT-01'")).QTYGOOD);
        // Sorted with Order() so the assertion does not depend on the order rows come back in.
        Assert.Equal(new[] { "P-100", "P-101" }, manager.GenReport_listProd("usmf", "'P-100','P-101'").Select(x => x.PRODID).Order());
        // Unlike the lists above, this one is unquoted, with a space after the comma.
        Assert.Equal(new[] { "Xerox-2800" }, manager.ReportMachines_MACPrint("usmf", "P-100, P-101", "Xerox-2800"));
        // SO-9 with FG-MAIN has no result in the data, so null is expected.
        Assert.Null(manager.CheckResult("SO-9", "FG-MAIN", "usmf"));
        var dim = Assert.Single(manager.GetDefaultInventDim("usmf", "FG-MAIN"));
        Assert.Equal(("DIM-2", "WH-02"), (dim.INVENTDIMID, dim.INVENTLOCATIONID));
        Assert.Equal("D-PRINT", manager.GetSaleslineDimension("usmf", "SO-1", "FG-MAIN").DisplayValue);
    }

    [Fact]
    public void CoProductPriceListFormulaMainItemAndQuantities()
    {
        using var host = new D365TestHost("production.json");
        var manager = host.Get<IPrinovio2D365ServiceManager>();

        var merged = manager.GetBomCoWithPrice("usmf", "CO-A", "C-001");
        Assert.Equal(new[] { "RM-PAPER", "SV-COAT", "SV-CUT", "SV-PRINT" }, merged.Select(x => (string)x["ItemId"]).Order());
        // The co-product merge prices SV-PRINT at 15, unlike the 12.5 that GetBomWithPrice returns
        // for FG-MAIN.
        Assert.Equal(15, (double)merged.Single(x => (string)x["ItemId"] == "SV-PRINT")["Price"]);
        Assert.Equal("Die cutting", (string)manager.GetFormular("usmf", "CO-A", "C-001").Single(x => (string)x["ItemId"] == "SV-CUT")["ItemName"]);
        Assert.Equal("FG-MAIN", manager.FindMainItem("usmf", "CO-B"));

        // Quantities pair with items by position and are summed per item: CO-A 3+4=7, CO-B
        // 2+(-2)=0, and a zero total is left out of the single entry sent.
        manager.UpdateProdCoBy("usmf", "P-100", new[] { "CO-A", "CO-B", "CO-A", "CO-B" }, new[] { 3, 2, 4, -2 });
        var request = host.Request("UpdateCoProduct").Parameters;
        Assert.Equal("usmf", request["DataareaId"]);
        Assert.Equal("[{\"ITEMID\":\"CO-A\",\"PRODID\":\"P-100\",\"QTYSTUP\":\"7\"}]", request["List_ProdCo"]);
    }

    /// <summary>
    /// A message is expected only when combining fails: CO-N yields a fixed line followed by the
    /// item, CO-X one listing "+FG-OTHER" over "|-CO-X". Items of one formula combine, including a
    /// repeated item.
    /// </summary>
    [Theory]
    [InlineData("CO-A,CO-N", false, "ต่อไปนี้\nCO-N\n")]
    [InlineData("CO-A,CO-X", false, "+FG-OTHER\n|-CO-X\n")]
    [InlineData("CO-A,CO-B", true, null)]
    [InlineData("CO-A,CO-A", true, null)]
    public void CanCombineOnlyItemsOfOneActiveFormula(string items, bool expected, string inMessage)
    {
        using var host = new D365TestHost("production.json");

        Assert.Equal(expected, host.Get<IPrinovio2D365ServiceManager>().CanCombine("usmf", items.Split(','), out var message));
        if (inMessage == null) Assert.Null(message);
        else Assert.Contains(inMessage.Replace("\n", Environment.NewLine), message);
    }

    [Fact]
    public void BomWithPriceExcludesOnlyUnpricedServiceLines()
    {
        using var host = new D365TestHost("production.json");
        var manager = host.Get<IPrinovio2D365ServiceManager>();

        // Without excludeNoPrice, SV-COAT is included though unpriced; SV-CUT is not expected at
        // all for FG-MAIN.
        Assert.Equal(new[] { "RM-PAPER", "SV-COAT", "SV-PRINT" }, manager.GetBomWithPrice("usmf", "FG-MAIN", "C-001").Select(x => (string)x["ITEMID"]).Order());
        var priced = manager.GetBomWithPrice("usmf", "FG-MAIN", "C-001", excludeNoPrice: true);
        // excludeNoPrice drops only SV-COAT, the unpriced service line; the raw-material line
        // stays.
        Assert.Equal(new[] { "RM-PAPER", "SV-PRINT" }, priced.Select(x => (string)x["ITEMID"]).Order());
        Assert.Equal(12.5m, (decimal)priced.Single(x => (string)x["ITEMID"] == "SV-PRINT")["PRICE"]);
    }
}
