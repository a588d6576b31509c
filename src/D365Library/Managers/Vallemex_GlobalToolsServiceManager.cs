/*
 * Wraps a SOAP tools service and renders reports through a Reporting Services report-execution
 * endpoint. To render a report, it picks a report server from the configured service address,
 * fetches user and report context strings from the tools service, adds them to the caller's
 * parameters, and hands everything to GetReport. GetReport loads, parameterises and renders the
 * report in one execution session. Delivery-note labels are one such rendering, returned wrapped
 * with a content type and name; the remaining methods each forward one request to the tools
 * service and return its string result.
 */
using AutoMapper;
using D365.Auth;
using D365.Soap.Vallemex_Global_ToolsServiceGroup;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using D365.Soap;
using D365.Soap.ReportExecutionService;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using PRINOVIOLibrary;

namespace D365Library.Managers
{

    internal class Vallemex_GlobalToolsServiceManager : SoapManagerBase<Vallemex_Global_ToolsService, Vallemex_Global_ToolsServiceClient>, IVallemex_GlobalToolsServiceManager
    {
        /// <summary>
        /// Path root for reports rendered by RunReportExecutionServiceAsync; a name that already
        /// starts with it is not prefixed twice.
        /// </summary>
        private const string D365ReportPrefix = "/Dynamics/";
        /// <summary>
        /// Path root for report-center reports, stripped and re-added the same way.
        /// </summary>
        private const string ReportCenterReportPrefix = "/PRINOVIO/";


        /// <summary>
        /// Renders the label for a single delivery note by passing the same id as both ends of the
        /// range. The bytes are returned with content type PDF and the note id as the name.
        /// </summary>
        public async Task<Vallemex_SVcls_ImageToByte> GetDeliveryNoteLabel(string dataAreaId, string deliveynoteId)
        {
            var imgByte = await RunReportExecutionServiceAsync(dataAreaId, "Vallemex_rptLabelTransport", "Report", new Dictionary<string, string>
            {
                ["AX_PartitionKey"] = "initial",
                ["AX_CompanyName"] = dataAreaId,
                ["AX_RenderingCulture"] = "en-us",
                ["AX_RdpPreProcessedId"] = "0",
                ["LabelTransportTmp_TableId"] = "21412",
                ["LabelTransportTmp_Id"] = deliveynoteId,
                ["LabelTransportTmp_IdTo"] = deliveynoteId,
            }, "PDF", true);

            return new Vallemex_SVcls_ImageToByte()
            {
                __k_getsetByte = imgByte,
                __k_getsetContentType = "PDF",
                __k_getsetName = deliveynoteId
            };

        }

        public Vallemex_GlobalToolsServiceManager(Vallemex_Global_ToolsServiceClient client, ClientConfiguration clientConfiguration, IMapper mapper) : base(client, clientConfiguration, mapper)
        {
        }

        /// <summary>
        /// Sends the given text to the service's stored-procedure operation and returns its string
        /// result as is.
        /// </summary>
        public async Task<string> RunStoredProcedureReturnStrAsync(string dataAreaId, string strExce)
        {
            var response = await this.Client.RunStoredProcedureReturnStrAsync(new RunStoredProcedureReturnStr() { dataAreaId = dataAreaId, StrExce = strExce });
            return response.result;
        }
        public async Task<string> GetCurrentUserContextAsync(string dataAreaId, string userId)
        {
            var response = await this.Client.getCurrentUserContextAsync(new getCurrentUserContext() { dataAreaId = dataAreaId, userId = userId });
            return response.result;
        }

        public async Task<string> GetAxReportContextAsync(string dataAreaId)
        {
            var response = await this.Client.getAxReportContextAsync(new getAxReportContext() { dataAreaId = dataAreaId });
            return response.result;
        }

        /// <summary>
        /// Example: reportName Rpt with design Main becomes /Dynamics/Rpt.Main, and /Dynamics/Rpt
        /// gives the same path. The caller's parameterSet is modified in place, gaining the two
        /// context entries.
        /// </summary>
        public async Task<byte[]> RunReportExecutionServiceAsync(string dataAreaId, string reportName, string designName, Dictionary<string, string> parameterSet, string format = "PDF", bool skipLogin = false)
        {
            string reportServer = string.Empty;
            bool https = false;

            // An unrecognised service address leaves the server name empty. A configured report
            // server, when set, replaces whatever is chosen here.
            switch (this.clientConfiguration.UriString)
            {
                case "https://usnconeboxax1aos.cloud.onebox.dynamics.com/":
                    reportServer = "dev10-13-aot02.erp.example";
                    break;
                case "https://uat-aos.erp.example/namespaces/AXSF/":
                    reportServer = "uat-ssrs.erp.example";
                    break;
                case "https://dev-aos.erp.example/namespaces/AXSF/":
                    reportServer = "dev-ssrs.erp.example";
                    break;
                case "https://d365.erp.example/namespaces/AXSF/":
                    reportServer = "ssrs.erp.example";
                    break;
            }

            // Both contexts are fetched on every render as two sequential service calls, and the
            // user context is always requested for the fixed user id admin.
            var axUserContext = await GetCurrentUserContextAsync(dataAreaId, "admin");
            var axReportContext = await GetAxReportContextAsync(dataAreaId);

            // TryAdd keeps any value the caller already supplied under these keys.
            parameterSet.TryAdd("AX_UserContext", axUserContext);
            parameterSet.TryAdd("AX_ReportContext", axReportContext);

            if (reportName.StartsWith(D365ReportPrefix))
            {
                reportName = reportName.Substring(D365ReportPrefix.Length);
            }

            return await GetReport(reportServer, D365ReportPrefix + reportName + "." + designName, parameterSet, format,
                this.clientConfiguration.UserName, this.clientConfiguration.Password, https, skipLogin);

        }

        /// <summary>
        /// Report-center reports are addressed by path alone, with no design suffix and no user or
        /// report context added. A configured report server still overrides the fixed host.
        /// </summary>
        public Task<byte[]> RunReportExecutionServiceReportCenterAsync(string reportName, Dictionary<string, string> parameterSet, string format = "PDF")
        {
            const string reportServer = "d365-ssrs.erp.example";
            if (reportName.StartsWith(ReportCenterReportPrefix))
            {
                reportName = reportName.Substring(ReportCenterReportPrefix.Length);
            }

            return GetReport(reportServer, ReportCenterReportPrefix + reportName, parameterSet, format, this.clientConfiguration.UserName, this.clientConfiguration.Password, false);
        }

        public async Task<string> GetUserIdbyUserNameAsync(string dataAreaId, string userName)
        {
            var response = await this.Client.getUserIdbyUserNameAsync(new getUserIdbyUserName() { dataAreaId = dataAreaId, userName = userName });
            return response.result;
        }

        public Task<string> InsertAutoPrintAsync(string dataAreaId, string docuNum, string docType, string userId, int eDocu = 0, string filePath = "")
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Runs one report-execution session: load the report to get an execution header, set
        /// parameters on that execution, then render it. The header ties the three calls together,
        /// so their order cannot change.
        /// </summary>
        private async Task<byte[]> GetReport(string reportServer, string reportName, Dictionary<string, string> parameterSet, string format,
            string username, string password, bool https, bool skipLogin = false)
        {

            // The format must name a ReportFormat value such as PDF. The format string itself, not
            // the parsed enum, is what the render call receives.
            if (!Enum.TryParse(format, out ReportFormat reportFormat))
            {
                throw new NotSupportedException($"Format '{format}' is not supported.");
            }

            // Makes the item path absolute, so Rpt becomes /Rpt.
            if (!reportName.StartsWith("/"))
            {
                reportName = "/" + reportName;
            }


            // A non-null configured report server takes precedence over the host passed in.
            var uri = new Uri($"http{(https ? "s" : string.Empty)}://{this.clientConfiguration.ReportServer ?? reportServer}/ReportServer/reportexecution2005.asmx", UriKind.Absolute);
            var endpointAddress = new EndpointAddress(uri);
            var soapBinding = SoapHelper.CreateSoapBinding(https) as BasicHttpBinding;
            var reportExecService = new ReportExecutionServiceSoapClient(soapBinding, endpointAddress);

            var mailAdr = new MailAddress(username);
            soapBinding.Security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
            soapBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Ntlm;
            reportExecService.ClientCredentials.Windows.ClientCredential = new NetworkCredential(mailAdr.User, password, mailAdr.Host);
            // The same name and password are also set as user-name credentials.
            reportExecService.ClientCredentials.UserName.UserName = username;
            reportExecService.ClientCredentials.UserName.Password = password;
            reportExecService.ClientCredentials.ServiceCertificate.SslCertificateAuthentication = new X509ServiceCertificateAuthentication();
            reportExecService.ClientCredentials.ServiceCertificate.SslCertificateAuthentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;

            // Asks the renderer to leave out the toolbar.
            var devInfo = "<DeviceInfo><Toolbar>False</Toolbar></DeviceInfo>";

            // No trusted-user header is sent; null is passed wherever one is expected.
            TrustedUserHeader tHeader = null;
            var loggedIn = false;

            try
            {
                var loadReportResponse = await reportExecService.LoadReportAsync(tHeader, reportName, null);
                var eHeader = loadReportResponse.ExecutionHeader;

                // Each dictionary entry becomes one named report parameter.
                var parameterValues = parameterSet.Select(s => new ParameterValue()
                {
                    Name = s.Key,
                    Value = s.Value
                }).ToArray();

                await reportExecService.SetExecutionParametersAsync(eHeader, tHeader, parameterValues, "en-us");

                var res = await reportExecService.RenderAsync(new RenderRequest(eHeader, tHeader, format, devInfo));

                if (loggedIn)
                {
                    await reportExecService.LogoffAsync();
                }

                // The client is closed only after rendering has completed; res already holds the
                // rendered bytes.
                await reportExecService.CloseAsync();
                return res.Result;
            }
            catch
            {
                // On any failure the client is aborted rather than closed, and the exception is
                // rethrown unchanged.
                reportExecService.Abort();
                throw;
            }

        }
    }
}
