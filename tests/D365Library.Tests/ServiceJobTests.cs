/*
 * Covers the remaining managers: finance and master data, SQL-backed reads, inventory, production,
 * users and employees, travel expenses and reports. Most tests run through a D365TestHost built
 * from services.json. Assertions pair each returned value with the recorded request for that
 * operation, checking parameter names, the group and service the call was routed to, and the exact
 * JSON or text the arguments were serialized into. One test skips the host and runs the
 * datawarehouse connector against an in-memory SQLite table. Another checks how IsSuccess and Logs
 * follow the infolog carried in a reply.
 */
using System.Text;
using D365.Models;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Managers;
using D365Library.Models;
using D365Library.Models.Datawarehouse;
using D365Library.Models.Datawarehouse.Connectors;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace D365Library.Tests;

public class ServiceJobTests
{
    /// <summary>
    /// Shared start date; the date-range tests pair it with May 31 to cover the whole month.
    /// </summary>
    private static readonly DateTime May1 = new(2024, 5, 1);

    [Fact]
    public void FinanceAndMasterDataCallTheirOperations()
    {
        using var host = new D365TestHost("services.json");
        var d365 = host.Get<IPrinovio2D365ServiceManager>();

        Assert.Equal("BS-000031", d365.CreateBankStatement("usmf", "BA-01"));
        Assert.NotNull(d365.GetBankStatement("usmf", "BA-01"));
        Assert.Equal("GJ-000045", d365.CreateLedgerTable("usmf", new[] { new Vallemex_svcls_CreateLedgerTable() }, NoYes.Yes));
        Assert.Equal("Exchange rate created", d365.CreateExchangeRate(May1, 36.25m, "USD", "Default", "THB"));
        // The decimal rate 36.25 is sent as the text "36.25" in exchangeRateValue.
        Assert.Equal("36.25", host.Request("CreateExchangeRate").Parameters["exchangeRateValue"]);
        Assert.Equal("Settled", d365.UpdateSettleTransaction(new Vallemex_svclsSettleTransaction()));
        Assert.Equal("APJ-000010", d365.CreateCustomerPaymentJournal("usmf", new[] { new Vallemex_svcls_CustPayment() }));
        Assert.Equal("BILL-0001", d365.GetARBillFromInvoiceId("INV-1", "usmf"));
        var apBill = d365.GetAPBillingReport("usmf", "APB-0007");
        // The AP billing report comes back as a name, a content type and a byte payload, and read
        // as ASCII the bytes start with a PDF header.
        Assert.Equal(("APB-0007", "PDF", "%PDF-1.4"), (apBill.__k_getsetName, apBill.__k_getsetContentType, Encoding.ASCII.GetString(apBill.__k_getsetByte)));
        Assert.Equal("APB-0007", host.Request("GetAPBillingReport").Parameters["billingId"]);
        Assert.Equal("FA-000001", d365.CreateAssetTable("usmf", new[] { new Vallemex_svcls_AssetTable() }));
        Assert.NotNull(d365.GetCategoryHierarchy("usmf", "Retail"));
        Assert.NotNull(d365.CreateProductAndReleasedproduct("usmf", new Vallemex_svcls_CreateProduct()));
        Assert.Equal(2, d365.GetListVendors("usmf").Length);
        Assert.Single(d365.GetMappingMainAccount("usmf", "Sales", "Revenue"));
        Assert.Equal(2, d365.GetDepartment("D-01").Length);
        Assert.Equal("Approved", d365.WorkflowApproveNew("WF-77"));
        Assert.NotNull(d365.GetRoleUser("jdoe"));
        Assert.Equal("jdoe", host.Request("GetRoleUser").Parameters["userId"]);
        // The last two checks fix routing: GetRoleUser sends the user id as userId, and
        // WorkflowApproveNew goes to the PRINOVIO2D365Service service.
        Assert.Equal("PRINOVIO2D365Service", host.Request("WorkflowApproveNew").Service);
    }

    [Fact]
    public void DocumentsInvoicesAndProductsAreReadBySql()
    {
        using var host = new D365TestHost("services.json");
        var d365 = host.Get<IPrinovio2D365ServiceManager>();

        var document = d365.GetDocumentInfo("usmf", "INV-1");
        // GetDocumentInfo maps the SQL result onto named fields such as order account, sales id,
        // receipt and invoicing name.
        Assert.Equal(("US-001", "SO-1", "RC-1", "Contoso Retail"), (document.OrderAccount, document.SalesId, document.ReceiptNo, document.InvoicingName));
        var bySales = d365.GetDocumentBySalesId("usmf", "SO-1");
        // Slip PS-2 has no invoice yet, so its invoice id and receipt come back empty and its
        // amount as 0, while PS-1 carries INV-1 and 1070. The expected sequence lists PS-2 first.
        Assert.Equal(new[] { "PS-2:::0", "PS-1:INV-1:RC-1:1070" }, bySales.Select(x => $"{x.PackingSlip}:{x.InvoiceId}:{x.ReceiptNo}:{x.InvoiceAmount}"));
        // GetInvoices and GetInvoiceTrans return loose rows that are read by upper-case column
        // name and cast to string.
        Assert.Equal(new[] { "INV-1", "INV-2" }, d365.GetInvoices("usmf", May1, new DateTime(2024, 5, 31)).Select(x => (string)x["INVOICEID"]));
        Assert.Equal(new[] { "A-1", "B-2" }, d365.GetInvoiceTrans("usmf", "INV-1").Select(x => (string)x["ITEMID"]));
        var product = Assert.Single(d365.GetReleasedProducts("usmf", "A-1"));
        Assert.Equal(("12.5", "box", "Paper A4", "Paper"), (product.PRICE, product.UNITID, product.Description, product.ItemGroupId));
        // The raw SQL text travels as StrExce, and the result set comes back as a JSON array with
        // one object per row.
        Assert.Equal("[{\"n\":2}]", d365.RunStoredProcedureReturnStr("usmf", "SELECT COUNT(*) n FROM CUSTTABLE"));
        Assert.Equal("SELECT COUNT(*) n FROM CUSTTABLE", host.Request("RunStoredProcedureReturnStr").Parameters["StrExce"]);
    }

    [Fact]
    public void CityIsLookedUpWithinItsCountyAndState()
    {
        // An in-memory SQLite database lasts only while its connection stays open. The test
        // therefore opens the connection itself and hands that connection, not a connection
        // string, to the context.
        using var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        using var command = connection.CreateCommand();
        // Every column of the view is created, text columns defaulting to '' and numeric ones to
        // 0. This lets the entity mapping read each row even though the insert fills only four
        // columns.
        var columns = new[] { "CITYKEY", "COUNTRYREGIONID", "COUNTYID", "DESCRIPTION", "IBGECODE_BR", "MUNICIPALITYCODE_IT", "NAME", "STATEID", "CITYKANA_JP", "CITYCODE_IT" }.Select(c => c + " DEFAULT ''")
            .Concat(new[] { "PROPERTIES_RU", "PARTITION", "RECID", "RECVERSION", "ADDRESSLEVEL_RU", "SETTLEMENTRECID", "CITYRECID" }.Select(c => c + " DEFAULT 0"));
        // Two rows share the city name and differ only by county and state.
        command.CommandText = $"CREATE TABLE Vallemex_vwLogisticsAddressCity ({string.Join(",", columns)});"
            + "INSERT INTO Vallemex_vwLogisticsAddressCity (NAME, COUNTYID, STATEID, RECID) VALUES ('Springfield','GREENE','MO',1),('Springfield','SANGAMON','IL',2)";
        command.ExecuteNonQuery();
        using var context = new DatawarehouseContext(new DbContextOptionsBuilder<DatawarehouseContext>().UseSqlite(connection).Options);

        // Expecting RECID 2 shows the lookup filters on county and state as well as on name;
        // matching on the name alone could return the first row.
        Assert.Equal(2, new DatawarehouseConnector(context).Go5LogisticsAddressCity("Springfield", "SANGAMON", "IL").Recid);
    }

    [Fact]
    public void TaxInvoicesOfTheDateRangeCarryTheirOwnLinesAndContacts()
    {
        using var host = new D365TestHost("services.json");

        // GetTaxInvoices returns the headers of the date range with their detail lines and contact
        // fields attached.
        var invoices = host.Get<ITOneAppServiceManager>().GetTaxInvoices("usmf", May1, new DateTime(2024, 5, 31));

        Assert.Equal(new[] { "INV-1", "INV-2" }, invoices.Select(x => x.INVOICEID));
        // INV-1 keeps exactly its two lines and INV-2 its single line, so details are grouped per
        // invoice and never shared between headers. The second line of INV-1 has a tax value of 0.
        Assert.Equal(new[] { "INV-1/1/A-1/7", "INV-1/2/B-2/0" }, invoices[0].TaxInvoiceDetails.Select(x => $"{x.INVOICEID}/{x.LINENUM}/{x.ITEMID}/{x.TAXVALUE}"));
        var line = Assert.Single(invoices[1].TaxInvoiceDetails);
        Assert.Equal(("INV-2", "A-1", 500d), (line.INVOICEID, line.ITEMID, line.LINEAMOUNT));
        // Contact fields are flattened onto the header. An invoice without e-mails gets an empty
        // Emails collection and an empty PaymMode string rather than null.
        Assert.Equal(("ap@contoso.example", "+1 555 0100", "WA", "CHECK"), (invoices[0].Email, invoices[0].Phone, invoices[0].INVSTATE, invoices[0].PaymMode));
        Assert.Empty(invoices[1].Emails);
        Assert.Equal("", invoices[1].PaymMode);
    }

    [Fact]
    public void InventoryJournalsGoToTheInventoryService()
    {
        using var host = new D365TestHost("services.json");
        var inventory = host.Get<IInventoryManager>();
        var table = new[] { new Vallemex_SVcls_InventJournalTable() };
        var trans = new[] { new Vallemex_SVcls_InventJournalTrans() };

        Assert.Equal("IJ-000101", inventory.CreateMovementInventory("usmf", table, trans, NoYes.No));
        Assert.Equal("BOM-000011", inventory.CreateJournalBOM("usmf", table, trans));
        Assert.Equal("DIM-000777", inventory.findOrCreateInventDimId_DefaultItem("usmf", "A-1", new[] { new Vallemex_SVcls_InventDim() }));

        // The NoYes argument is sent by its name, "No". CreateJournalBOM takes no posting flag,
        // yet its request carries "Yes".
        Assert.Equal("No", host.Request("CreateMovementInventory").Parameters["IsPost"]);
        Assert.Equal(("usmf", "Yes"), (host.Request("CreateJournalBOM").Parameters["DataareaId"], host.Request("CreateJournalBOM").Parameters["IsPost"]));
        var dim = host.Request("findOrCreateInventDimId_DefaultItem");
        // The dimension call is routed to the inventory service inside the shared group, with the
        // item id sent as _ItemId.
        Assert.Equal(("PRINOVIO2D365ServiceGroup", "Vallemex_clsInventoryService", "A-1"), (dim.Group, dim.Service, dim.Parameters["_ItemId"]));
    }

    [Fact]
    public void ProductionJournalsAreCreated()
    {
        using var host = new D365TestHost("services.json");
        var production = host.Get<IProductionManagerReport>();
        var table = new[] { new Vallemex_SVcls_ProdJournalTable() };
        var route = new[] { new PRINOVIO2D365_ProdJournalRoute { PRODID = "P-1", WRKCTRID = "CUT", QTYGOOD = 40 } };

        // Each production call takes the same journal table plus its own line type and answers
        // with the id of the journal it created.
        Assert.Equal("RAF-000001", production.CreateReportAsFinish("usmf", table, new[] { new Vallemex_SVcls_ProdJournalProd() }));
        Assert.Equal("PL-000002", production.CreatePickingList("usmf", table, new[] { new Vallemex_SVcls_ProdJournalBom() }, NoYes.No, "jdoe"));
        Assert.Equal("RC-000003", production.CreateRouteCard("usmf", table, route));
        Assert.Equal("JC-000004", production.CreateJobCard("usmf", table, route, NoYes.No));

        // CreatePickingList passes the approving user as _userApprove next to the posting flag.
        Assert.Equal(("No", "jdoe"), (host.Request("CreatePickingList").Parameters["IsPost"], host.Request("CreatePickingList").Parameters["_userApprove"]));
        // The exact string fixes three things: keys in alphabetical order, the numeric QTYGOOD
        // sent as the string "40", and only the three set route fields appearing.
        Assert.Equal("[{\"PRODID\":\"P-1\",\"QTYGOOD\":\"40\",\"WRKCTRID\":\"CUT\"}]", host.Request("CreateRouteCard").Parameters["_listProdJournalRoute"]);
        Assert.Equal(("usmf", "No"), (host.Request("CreateJobCard").Parameters["_dataAreaId"], host.Request("CreateJobCard").Parameters["_isPost"]));
    }

    [Fact]
    public void UsersAreAddedEndedAndSwitched()
    {
        using var host = new D365TestHost("services.json");
        var users = host.Get<IUserManager>();
        var jane = new D365User { UserId = "jane", Name = "Jane Roe", Title = "Clerk", EmployeeId = "E-7", StartDate = May1 };

        Assert.Equal("Employees created", users.AddUser("usmf", jane));
        // AddUser and AddUsers both send CreateEmployee with the users serialized into List_Empeo,
        // and UserId appears under the key Id. The check for the second user reads the request
        // made by the later AddUsers call.
        Assert.Contains("\"Id\":\"jane\"", host.Request("CreateEmployee").Parameters["List_Empeo"]);
        Assert.Equal("Employees created", users.AddUsers("usmf", jane, new D365User { UserId = "joe" }));
        Assert.Contains("\"Id\":\"joe\"", host.Request("CreateEmployee").Parameters["List_Empeo"]);
        Assert.Equal("Employee ended", users.InactiveUser("usmf", "jane", new DateTime(2024, 6, 30)));
        // Ending a user sends EndDateEmployee with the end date in ISO form, midnight included.
        Assert.Contains("\"EndDate\":\"2024-06-30T00:00:00\"", host.Request("EndDateEmployee").Parameters["List_Empeo"]);
        // The disable and enable replies are checked with Contains, so they may carry more text
        // than the status phrase. DisableUser sends the employee id inside List_Empeo.
        Assert.Contains("User disabled", users.DisableUser("usmf", "jdoe", "E-9"));
        Assert.Contains("\"EmployeeId\":\"E-9\"", host.Request("DisableUser").Parameters["List_Empeo"]);
        Assert.Contains("User enabled", users.EnableUser("usmf", "jdoe"));
        Assert.Equal(("PRINOVIO2D365ServiceGroup", "Vallemex_clsServiceEmpeo"), (host.Request("EnableUser").Group, host.Request("EnableUser").Service));
    }

    [Fact]
    public async Task EmployeesAndLedgersAreMappedToTheEmpeoService()
    {
        using var host = new D365TestHost("services.json");
        var empeo = host.Get<IEmpeoServiceManager>();

        var added = await empeo.AddUserAsync("usmf", new D365User { UserId = "jane", Name = "Jane Roe", Title = "Clerk" });
        // The empeo manager returns a result object with Result and IsSuccess instead of a bare
        // string.
        Assert.Equal(("EMP-0001", true), (added.Result, added.IsSuccess));
        var employee = host.Request("CreateEmployee");
        // CreateEmployee goes here to a different group and service than the user manager's call
        // of the same operation name.
        Assert.Equal(("Vallemex_EmpeoServiceGroup", "Vallemex_clsEmpeoService"), (employee.Group, employee.Service));
        // The serialized user keeps a null LastName and uses the keys NAME and title. Those exact
        // spellings and that key order are what the assertions pin down.
        Assert.Contains("\"Id\":\"jane\",\"LastName\":null,\"NAME\":\"Jane Roe\"", employee.Parameters["List_Empeo"]);
        Assert.Contains("\"title\":\"Clerk\"", employee.Parameters["List_Empeo"]);

        var ledger = new D365Ledger(LedgerJournalACType.Ledger, "110110") { Amount = 100.5m, JournalName = "GenJrn" };
        Assert.Equal("GJ-000046", (await empeo.CreateLedgerAsync(new List<D365Ledger> { ledger }, "usmf")).Result);
        // The constructor's account argument, 110110, appears as AccountTypeValue, and the decimal
        // Amount as the string "100.5".
        Assert.Contains("\"AccountTypeValue\":\"110110\",\"Amount\":\"100.5\"", host.Request("CreateLedger").Parameters["List_CreateLedgerList"]);
        Assert.Equal(new[] { "MainAccount-Department" }, (await empeo.GetAccountStructuresAsync("usmf")).Result);
    }

    [Fact]
    public async Task TravelExpensesAreCreatedAndAttached()
    {
        using var host = new D365TestHost("services.json");
        var venio = host.Get<IVenioServiceManager>();
        var expense = new D365Expense
        {
            PersonnelNumber = "000123", Purpose = "Customer visit", Department = "D-01",
            Transactions = new() { new D365ExpenseTransaction { Amount = 120.5m, CostType = "Taxi", TransactionDate = May1 } }
        };

        var created = await venio.CreateExpenseAsync(expense, "usmf");
        Assert.Equal("EXP-0001", created.Result);
        Assert.Contains("\"PersonnelNumber\":\"000123\"", host.Request("CreateTrvExpense").Parameters["List_TrvExpTable"]);
        // The expense header and its transactions are serialized into separate parameters. A
        // transaction's Amount goes out as AmountCurr, and unset fields stay null.
        Assert.Contains("\"AmountCurr\":\"120.5\",\"BOINONBOI\":null,\"BusinessUnit\":null,\"CostType\":\"Taxi\",\"Department\":\"D-01\"", host.Request("CreateTrvExpense").Parameters["List_TrvExpTrans"]);
        var costType = Assert.Single(await venio.GetCostTypesAsync("usmf"));
        Assert.Equal(("Taxi fare", "Taxi", 3, "Cash"), (costType.CostName, costType.CostType, costType.CostTypeId, costType.StdPaiMethod));
        var file = new D365ExpenseFile { DocumentType = D365DocumentType.Image, FileName = "receipt.jpg", ContentByte = new byte[] { 1, 2 } };
        Assert.Equal("Attached", (await venio.AttachExpenseFileAsync("EXP-0001", new() { file }, "usmf")).Result);
        // The synchronous and asynchronous attach calls give the same result. The request check
        // that follows reads the attachment as sent.
        Assert.Equal("Attached", venio.AttachExpenseFile("EXP-0001", new() { file }, "usmf").Result);
        // The two bytes 1 and 2 are sent Base64-encoded as "AQI=", the file name is upper-cased,
        // and an unset note becomes an empty string.
        Assert.Equal("[{\"Byte\":\"AQI=\",\"Docutype\":\"Image\",\"FileName\":\"RECEIPT.JPG\",\"Note\":\"\"}]", host.Request("TrvExpAttachFile").Parameters["List_TrvExpAttachFile"]);
        Assert.Equal("Vallemex_TrvExpServiceG", host.Request("TrvExpAttachFile").Group);
    }

    [Fact]
    public async Task IsSuccessFollowsTheInfolog()
    {
        using var host = new D365TestHost("services.json");
        var empeo = host.Get<IEmpeoServiceManager>();
        var venio = host.Get<IVenioServiceManager>();

        // An infolog of info lines only gives IsSuccess true, with Logs holding those lines. For
        // company zz, an error entry turns IsSuccess false, and Logs keeps the earlier info line
        // too.
        var info = await empeo.GetJournalNamesAsync("usmf");
        Assert.True(info.IsSuccess);
        Assert.Equal(new[] { "GenJrn", "Payroll" }, info.Result);
        Assert.Equal(new[] { "2 journal names" }, info.Logs);
        var error = await empeo.GetJournalNamesAsync("zz");
        Assert.False(error.IsSuccess);
        Assert.Equal(new[] { "Reading journal names", "Company zz does not exist" }, error.Logs);

        // A reply with no infolog counts as success and leaves Logs null rather than empty; an
        // infolog holding only an error marks the submit as rejected.
        var noInfolog = await venio.SubmitExpenseAsync("EXP-0001", "usmf");
        Assert.Equal(("Submitted", true), (noInfolog.Result, noInfolog.IsSuccess));
        Assert.Null(noInfolog.Logs);
        var rejected = await venio.SubmitExpenseAsync("EXP-9", "usmf");
        Assert.False(rejected.IsSuccess);
        Assert.Equal(new[] { "Expense EXP-9 has no lines" }, rejected.Logs);
    }

    [Fact]
    public async Task ReportsAreRenderedWithTheirParametersAndToolsAnswer()
    {
        using var host = new D365TestHost("services.json");
        var tools = host.Get<IVallemex_GlobalToolsServiceManager>();

        // The delivery-note label is rendered as PDF bytes. Their text carries the report path,
        // the label id parameter, and the user and report context values.
        var label = await tools.GetDeliveryNoteLabel("usmf", "DN-000001");
        Assert.Equal(("DN-000001", "PDF"), (label.__k_getsetName, label.__k_getsetContentType));
        var labelText = Encoding.ASCII.GetString(label.__k_getsetByte);
        Assert.StartsWith("%PDF", labelText);
        Assert.Contains("(Report: /Dynamics/Vallemex_rptLabelTransport.Report)", labelText);
        Assert.Contains("(LabelTransportTmp_Id = DN-000001)", labelText);
        Assert.Contains("(AX_UserContext = ctx-admin)", labelText);
        Assert.Contains("(AX_ReportContext = ctx-report)", labelText);

        // The AR bill report first resolves the bill number from the invoice id through
        // GetARBillFromInvoiceId, which receives it as numberId. It then renders with BillNo set
        // to the number found, BILL-0001.
        var bill = Encoding.ASCII.GetString(await host.Get<IReportManager>().GetARBillReportAsync("usmf", "INV-1"));
        Assert.Contains("(Report: /Dynamics/Vallemex_BillReportWithPayInSlip.BillReportWithPayInSlipNewWHT)", bill);
        Assert.Contains("(BillNo = BILL-0001)", bill);
        Assert.Equal("INV-1", host.Request("GetARBillFromInvoiceId").Parameters["numberId"]);

        // Report-center rendering passes the caller's parameter dictionary into the report and
        // requests PDF as the render format.
        var center = Encoding.ASCII.GetString(await tools.RunReportExecutionServiceReportCenterAsync("/PRINOVIO/SalesSummary", new() { ["Month"] = "2024-05" }));
        Assert.Contains("(Report: /PRINOVIO/SalesSummary)", center);
        Assert.Contains("(Month = 2024-05)", center);
        Assert.Equal("PDF", host.Request("Render").Parameters["Format"]);

        Assert.Equal("ctx-admin", await tools.GetCurrentUserContextAsync("usmf", "admin"));
        Assert.Equal("jdoe", await tools.GetUserIdbyUserNameAsync("usmf", "John Doe"));
        // RunStoredProcedureReturnStrAsync returns the result rows as JSON text, and its request
        // is routed to the global tools group.
        Assert.Equal("[{\"INVOICEID\":\"INV-2\"}]", await tools.RunStoredProcedureReturnStrAsync("usmf", "SELECT INVOICEID FROM CUSTINVOICEJOUR WHERE INVOICEAMOUNT = 535"));
        Assert.Equal("Vallemex_Global_ToolsServiceGroup", host.Request("RunStoredProcedureReturnStr").Group);
        // InsertAutoPrintAsync throws NotSupportedException.
        await Assert.ThrowsAsync<NotSupportedException>(() => tools.InsertAutoPrintAsync("usmf", "INV-1", "Invoice", "jdoe"));
    }
}
