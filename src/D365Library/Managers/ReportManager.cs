/*
 * Produces a customer bill as report bytes for an invoice. It first asks the service manager for
 * the bill number tied to that invoice, then has the report-execution manager render a fixed
 * report design as PDF, passing that bill number and company-specific parameters.
 */
using System.Threading.Tasks;

namespace D365Library.Managers
{
    public class ReportManager : IReportManager
    {
        private readonly IVallemex_GlobalToolsServiceManager globalToolsServiceManager;
        private readonly IPrinovio2D365ServiceManager prinovio2D365ServiceManager;

        public ReportManager(IVallemex_GlobalToolsServiceManager globalToolsServiceManager, IPrinovio2D365ServiceManager prinovio2D365ServiceManager)
        {
            this.globalToolsServiceManager = globalToolsServiceManager;
            this.prinovio2D365ServiceManager = prinovio2D365ServiceManager;
        }
        /// <summary>
        /// The two calls run in order because the bill number is a report parameter. The lookup is
        /// synchronous, so this async method blocks until it returns.
        /// </summary>
        public async Task<byte[]> GetARBillReportAsync(string dataAreaId, string invoiceId)
        {
            var menuItem = "1";
            var billNo = prinovio2D365ServiceManager.GetARBillFromInvoiceId(invoiceId, dataAreaId);
            return await globalToolsServiceManager.RunReportExecutionServiceAsync(dataAreaId, "Vallemex_BillReportWithPayInSlip", "BillReportWithPayInSlipNewWHT",
                new Dictionary<string, string>
                {
                    ["AX_PartitionKey"] = "initial",
                    ["AX_CompanyName"] = dataAreaId,
                    ["AX_RenderingCulture"] = "en-us",
                    ["AX_RdpPreProcessedId"] = "0",
                    ["BillNo"] = billNo,
                    ["MenuItem"] = menuItem,
                }, "PDF", false);
        }
    }
}
