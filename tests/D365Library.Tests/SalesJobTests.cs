/*
 * Drives the sales-side manager methods through a D365TestHost built from sales.json. Each call is
 * checked on up to three things: the value it returns, the parameters of the request the host
 * recorded for that operation, and, for postings and customer writes, the rows written to the
 * tracking database. Tracked reads those rows back as sorted text, so the order in which rows were
 * written does not affect the assertions. Every test builds its own host and disposes it at the
 * end.
 */
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Managers;
using D365Library.Models;
using Xunit;

namespace D365Library.Tests;

public class SalesJobTests
{
    /// <summary>
    /// Opens a tracking context for the host and disposes it before returning. Each row is
    /// flattened to "Operation Status ResultReference" and the list is sorted, so "PostInvoice ..."
    /// comes before "PostPackingSlip ...".
    /// </summary>
    private static string[] Tracked(D365TestHost host)
    {
        using var db = host.Tracking();
        return db.Operations.Select(x => x.Operation + " " + x.Status + " " + x.ResultReference).OrderBy(x => x).ToArray();
    }

    [Fact]
    public void PostingsAreSentAndTracked()
    {
        using var host = new D365TestHost("sales.json");
        var manager = host.Get<IPrinovio2D365ServiceManager>();

        // PostPickinglist returns the bare document id, while PostPackingSlip and PostInvoice
        // return a response wrapper. The packing slip's Data.Result is the argument of the invoice
        // call, so the invoice posting depends on the packing slip id.
        Assert.Equal("PL-000012", manager.PostPickinglist("usmf", "SO-1", "Yes"));
        var packingSlip = manager.PostPackingSlip("usmf", "SO-1", "PL-000012");
        var invoice = manager.PostInvoice("usmf", packingSlip.Data.Result);

        Assert.True(packingSlip.Success, packingSlip.Error);
        Assert.Equal("PS-000045", packingSlip.Data.Result);
        // The picking list id travels in the BPC_PrintSales parameter of the packing-slip request.
        Assert.Equal("PL-000012", host.Request("PostPackingSlip").Parameters["BPC_PrintSales"]);
        Assert.True(invoice.Success, invoice.Error);
        Assert.Equal("INV-000067", invoice.Data.Result);
        // Only the packing slip and the invoice left tracking rows, each with its document id as
        // reference. The picking-list post made before them added none.
        Assert.Equal(new[] { "PostInvoice Succeeded INV-000067", "PostPackingSlip Succeeded PS-000045" }, Tracked(host));
        Assert.Equal("INV-000067", manager.GetInvoiceId("usmf", "PS-000045"));
        Assert.Equal("PS-000045", host.Request("GetInvoiceId").Parameters["packingSlipId"]);
        // The comma-joined packing-slip list goes out unchanged as ListPackingSlipId.
        Assert.Equal("INV-000068", manager.PostInvoicebyMultiPacking("usmf", "PS-000045,PS-000046"));
        Assert.Equal("PS-000045,PS-000046", host.Request("PostInvoicebyMultiPacking").Parameters["ListPackingSlipId"]);
        Assert.Equal("SO-1-1", manager.PostConfirmation("usmf", "SO-1"));
        Assert.Equal("SO-1", host.Request("PostConfirmation").Parameters["SalesId"]);
    }

    [Fact]
    public async Task CustomersAreCreatedUpdatedAndLookedUp()
    {
        using var host = new D365TestHost("sales.json");
        var manager = host.Get<IPrinovio2D365ServiceManager>();

        // Two customers, one address and one contact are sent in a single CreateCustomerService
        // request. Each list is serialized to JSON into its own parameter.
        var created = await manager.CreateCustomerAsync("usmf",
            new List<D365Customer> { new() { Name = "Contoso" }, new() { Name = "Fabrikam" } },
            new List<D365CustomerAddress> { new() { City = "Seattle" } },
            new List<D365CustomerContact> { new() { Locator = "ap@contoso.example" } });
        // UpdateCustomer takes the account first and the company second, the reverse of most calls
        // in this file; UpdateAddressCustomer and GetContactCustomer follow the same order.
        var updated = manager.UpdateCustomer("C-001", "usmf", new[] { new Vallemex_SVcls_CustTable { AccountNum = "C-001", CreditMax = 7500 } });

        Assert.True(created.Success, created.Error);
        Assert.Equal("C-1,C-2", created.Data.Result);   // one id per customer: accepted as one result
        var sent = host.Request("CreateCustomerService").Parameters;
        Assert.Contains("\"Name\":\"Fabrikam\"", sent["List_CustTable"]);
        Assert.Contains("\"City\":\"Seattle\"", sent["List_DirPartyAddressView"]);
        Assert.Contains("\"Locator\":\"ap@contoso.example\"", sent["List_DirPartyContactInfo"]);
        Assert.True(updated.Success, updated.Error);   // D365 acknowledges the update with "true"
        // The decimal CreditMax is written as the string "7500" inside the JSON.
        Assert.Contains("\"CreditMax\":\"7500\"", host.Request("UpdateCustomer").Parameters["_listCustTable"]);
        // The update's tracking row carries the customer account as its reference, not the "true"
        // acknowledgement that came back.
        Assert.Equal(new[] { "CreateCustomerAsync Succeeded C-1,C-2", "UpdateCustomer Succeeded C-001" }, Tracked(host));

        Assert.Equal("Contoso", Assert.Single(await manager.GetCustomerByCustomerCodeAsync("usmf", "C-001")).Name);
        Assert.Equal("C-001", host.Request("GetCustomerByCustomerCode").Parameters["_CustAccount"]);
        // Unlike UpdateCustomer, UpdateAddressCustomer hands back the raw reply string "true"
        // instead of a response wrapper.
        Assert.Equal("true", manager.UpdateAddressCustomer("C-001", "usmf", new List<D365CustomerAddress> { new() { City = "Redmond" } }));
        Assert.Contains("\"City\":\"Redmond\"", host.Request("UpdateAddressCustomer").Parameters["addresses"]);
        Assert.Equal("ap@contoso.example", Assert.Single(manager.GetContactCustomer("C-001", "usmf")).Locator);
        // The read helpers return parsed values directly: a decimal for available credit, and
        // typed rows for credit limit and responsibilities.
        Assert.Equal(1250.5m, manager.CustCreditAvailable("usmf", "C-001"));
        Assert.Equal(5000, Assert.Single(manager.GetCreditMax("usmf", "C-001")).CreditMax);
        var responsible = Assert.Single(manager.GetCustomerCompanyResponses("usmf", "C-001"));
        Assert.Equal(("Sales", "E-007", "C-001"), (responsible.Responsibility, responsible.SalesResponse, responsible.AccountRelation));
    }

    [Fact]
    public async Task CustomerWithoutNameIsRejectedBeforeD365()
    {
        using var host = new D365TestHost("sales.json");

        // A name made only of whitespace fails the manager's own validation with code 1001. The
        // recorded-request check proves nothing reached the service.
        var response = await host.Get<IPrinovio2D365ServiceManager>().CreateCustomerAsync(
            "usmf", new List<D365Customer> { new() { Name = " " } }, null, null);

        Assert.False(response.Success);
        Assert.Equal(1001, response.Data.ErrorCode);
        Assert.DoesNotContain(host.StandIn.Requests, x => x.Operation == "CreateCustomerService");
    }

    [Fact]
    public async Task SalesOrdersAreUpkeptAndTheirStatusRead()
    {
        using var host = new D365TestHost("sales.json");
        var manager = host.Get<IPrinovio2D365ServiceManager>();

        // UpdateSalesOrder answers with the order id, while DeleteSalesOrder reduces its reply to
        // a bool.
        Assert.Equal("SO-1", manager.UpdateSalesOrder("usmf", new[] { new PRINOVIO2D365_AxdEntity_SalesTable { CustAccount = "C-002" } }));
        Assert.Contains("\"CustAccount\":\"C-002\"", host.Request("UpdateSalesOrder").Parameters["List_SalesTable"]);
        manager.CreateSalesLine_Vallemex("usmf", "SO-1", new[] { new PRINOVIO2D365_AxdEntity_SalesLine { ItemId = "A-1" } });
        Assert.Contains("\"ItemId\":\"A-1\"", host.Request("CreateSalesLine_Vallemex").Parameters["List_SalesLine"]);
        Assert.True(manager.DeleteSalesOrder("usmf", "SO-9"));
        Assert.Equal("SO-9", host.Request("DeleteSalesOrder").Parameters["salesId"]);
        // The status comes back as a SalesStatus value. The list call passes the comma-joined ids
        // as listSalesId and returns one row per order.
        Assert.Equal(SalesStatus.Invoiced, await manager.GetSalesOrderStatusAsync("usmf", "SO-1"));
        Assert.Equal(new[] { "SO-1", "SO-2" }, manager.GetSalesOrderStatusList("usmf", "SO-1,SO-2").Select(x => x.SalesID));
        Assert.Equal("SO-1,SO-2", host.Request("GetSalesOrderStatusList").Parameters["listSalesId"]);
        Assert.Equal("SO-CN-1", await manager.CreateSalesCreditNoteFromInvoiceIdAsync("usmf", "INV-000067", "SO-CN-1"));
        Assert.Equal("INV-000067", host.Request("CreateSalesCreditNoteFromInvoiceId").Parameters["InvoiceIdFrom"]);
        // The cutoff date is passed as yyyy-MM-dd text, but the open order's DateDelivery is
        // expected in dd-MM-yyyy form.
        var open = Assert.Single(manager.GetSSONotConfirm("usmf", "2024-03-01"));
        Assert.Equal(("SO-2", "20-03-2024"), (open.SalesID, open.DateDelivery));
    }

    [Theory]
    [InlineData("SO-INV", DocumentStatus.Invoice)]
    [InlineData("SO-ODD", DocumentStatus.None)]   // D365 answers "Shipped", no DocumentStatus name
    public async Task SaleDocumentStatusIsReadByName(string salesId, DocumentStatus expected)
    {
        using var host = new D365TestHost("sales.json");

        // The status text is matched by enum name; a reply with no matching name falls back to
        // DocumentStatus.None instead of throwing. The request is recorded with the sales id in
        // both cases.
        Assert.Equal(expected, await host.Get<IPrinovio2D365ServiceManager>().GetSaleDocumentStatusAsync("usmf", salesId));
        Assert.Equal(salesId, host.Request("GetSaleDocumentStatus").Parameters["salesId"]);
    }

    [Theory]
    [InlineData("SO-CXL", SalesStatus.Canceled)]
    [InlineData("SO-FLT", SalesStatus.None)]   // D365 answers a SOAP fault
    public async Task CancelSalesOrderAnswersNoneWhenD365Fails(string salesId, SalesStatus expected)
    {
        using var host = new D365TestHost("sales.json");

        // A SOAP fault during cancellation is absorbed and reported as SalesStatus.None. The
        // request assertion shows the call went out in both cases.
        Assert.Equal(expected, await host.Get<IPrinovio2D365ServiceManager>().CancelSalesOrderAsync("usmf", salesId));
        Assert.Equal(salesId, host.Request("CancelSalesOrder").Parameters["salesId"]);
    }

    [Fact]
    public async Task PurchaseOrdersAreCreatedConfirmedReceivedAndBilled()
    {
        using var host = new D365TestHost("sales.json");
        var manager = host.Get<IPrinovio2D365ServiceManager>();

        // The purchase operations each spell the company parameter differently (DataareaId,
        // dataareaId, dataAreaId), so every assertion looks it up under that operation's own name.
        Assert.Equal("PO-000101", manager.CreatePurchOrder("usmf", new[] { new PRINOVIO2D365_PurchTable() }, new[] { new PRINOVIO2D365_PurchLine() }));
        Assert.Equal("usmf", host.Request("CreatePurchOrder").Parameters["DataareaId"]);
        Assert.Equal("PO-000101-1", manager.PostPurchConfirm("usmf", "PO-000101"));
        Assert.Equal("PO-000101", host.Request("PostPurchConfirm").Parameters["_purchId"]);
        // The receipt date is checked with StartsWith because only its date part is fixed;
        // whatever follows the 2024-03-15 prefix is left open.
        Assert.Equal("PR-000201", manager.PostPurchReceiptNow("usmf", "PO-000101", "VPS-88", new DateTime(2024, 3, 15), new[] { new PRINOVIO2D365_PurchLine() }));
        Assert.Equal("VPS-88", host.Request("PostPurchReceiptNow").Parameters["packId"]);
        Assert.StartsWith("2024-03-15", host.Request("PostPurchReceiptNow").Parameters["documentDate"]);
        // Creating a purchase order from a sales order sends the vendor account as VendAccount and
        // answers with the new order id.
        Assert.Equal("PO-000102", manager.CreatePurchOrderbySalesOrder("usmf", "SO-1", "V-001"));
        Assert.Equal("V-001", host.Request("CreatePurchOrderbySalesOrder").Parameters["VendAccount"]);
        // The credit note is built from the vendor invoice id, sent as InvoiceIdFrom, just as the
        // sales credit note is built from the customer invoice id.
        Assert.Equal("PO-CN-1", await manager.CreatePurchCreditNoteFromInvoiceIdAsync("usmf", "VINV-5", "PO-CN-1"));
        Assert.Equal("VINV-5", host.Request("CreatePurchCreditNoteFromInvoiceId").Parameters["InvoiceIdFrom"]);
        Assert.Equal("PRQ-000001", manager.CreatePurchaseRequisition("usmf", new[] { new Vallemex_svcls_PurchReqTable() }, new[] { new Vallemex_svcls_PurchReqLine() }));
        Assert.Equal("usmf", host.Request("CreatePurchaseRequisition").Parameters["dataareaId"]);
        Assert.Equal("APB-000001", manager.CreatePurchaseBilling("usmf", new[] { new Vallemex_svcls_ARBillTable() }, new[] { new Vallemex_svcls_ARBillLine() }));
        Assert.Equal("usmf", host.Request("CreatePurchaseBilling").Parameters["dataAreaId"]);
    }
}
