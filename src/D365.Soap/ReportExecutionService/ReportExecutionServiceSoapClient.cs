/*
 * Implements the report execution calls that load a report, set its parameters, render it and log
 * off. Each public method builds a body object whose type name is the operation. It then passes
 * that object and any headers to SoapMessageConverter, which builds the message, and sends it
 * through the untyped InvokeAsync channel. The reply is read back into the matching response type.
 * LoadReportResponse carries the ExecutionHeader that the parameter and render calls send back as
 * a header.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace D365.Soap.ReportExecutionService
{
    /// <summary>
    /// The contract adds no operations of its own, so every call goes through the inherited untyped
    /// InvokeAsync with whatever action the message carries.
    /// </summary>
    [ServiceContract(Namespace = ReportExecutionServiceSoapClient.ReportingNamespace)]
    public interface ReportExecutionServiceSoap : ISoapServiceContract
    {
    }

    /// <summary>
    /// Client of the SSRS execution service (reportexecution2005.asmx): load a report, set its parameters, render it.
    /// </summary>
    public class ReportExecutionServiceSoapClient : ClientBase<ReportExecutionServiceSoap>
    {
        /// <summary>
        /// One value serves three roles: the body wrapper namespace, the namespace of every header,
        /// and the prefix of each action, so LoadReport is sent with action ReportingNamespace +
        /// "/LoadReport".
        /// </summary>
        public const string ReportingNamespace = "http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices";

        public ReportExecutionServiceSoapClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public Task<LoadReportResponse> LoadReportAsync(TrustedUserHeader trustedUserHeader, string report, string historyID) =>
            CallAsync<LoadReportResponse>(new LoadReport { Report = report, HistoryID = historyID }, trustedUserHeader);

        /// <summary>
        /// The executionHeader passed here is the ExecutionHeader returned by LoadReportAsync. The
        /// response's ExecutionHeader is filled from a reply header of that name, if the reply has
        /// one.
        /// </summary>
        public Task<SetExecutionParametersResponse> SetExecutionParametersAsync(ExecutionHeader executionHeader, TrustedUserHeader trustedUserHeader, ParameterValue[] parameters, string parameterLanguage) =>
            CallAsync<SetExecutionParametersResponse>(new SetExecutionParameters { Parameters = parameters, ParameterLanguage = parameterLanguage }, executionHeader, trustedUserHeader);

        /// <summary>
        /// Only Format and DeviceInfo go into the body; the two headers from the request travel as
        /// SOAP headers.
        /// </summary>
        public Task<RenderResponse> RenderAsync(RenderRequest request) =>
            CallAsync<RenderResponse>(new Render { Format = request.Format, DeviceInfo = request.DeviceInfo }, request.ExecutionHeader, request.TrustedUserHeader);

        /// <summary>
        /// No headers are attached, so the message is just an empty Logoff wrapper element.
        /// </summary>
        public Task LogoffAsync() => CallAsync<LogoffResponse>(new Logoff());

        /// <summary>
        /// A null header is dropped by SoapMessageConverter.CreateMessage, so callers may pass null
        /// for a header they lack.
        /// </summary>
        private async Task<TResponse> CallAsync<TResponse>(object body, params object[] headers) where TResponse : new()
        {
            // The type name doubles as the wrapper element name and the last segment of the
            // action, so renaming a body class changes the wire format.
            var operation = body.GetType().Name;
            var request = SoapMessageConverter.CreateMessage(ReportingNamespace + "/" + operation, operation, ReportingNamespace, body, headers);
            return SoapMessageConverter.ReadReply<TResponse>(await Channel.InvokeAsync(request).ConfigureAwait(false));
        }
    }

    /// <summary>
    /// Sent as a SOAP header whose element name is the type name, TrustedUserHeader, in
    /// ReportingNamespace.
    /// </summary>
    [DataContract(Namespace = ReportExecutionServiceSoapClient.ReportingNamespace)]
    public class TrustedUserHeader
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public byte[] UserToken { get; set; }
    }

    [DataContract(Namespace = ReportExecutionServiceSoapClient.ReportingNamespace)]
    public class ExecutionHeader
    {
        [DataMember]
        public string ExecutionID { get; set; }
    }

    [DataContract(Namespace = ReportExecutionServiceSoapClient.ReportingNamespace)]
    public class ParameterValue
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Label { get; set; }
    }

    /// <summary>
    /// Never sent as a data contract: RequestBodyWriter writes each public property as an element
    /// named after it inside a LoadReport wrapper.
    /// </summary>
    public class LoadReport
    {
        public string Report { get; set; }
        public string HistoryID { get; set; }
    }

    /// <summary>
    /// ReadReply sets ExecutionHeader from a reply header or body element named ExecutionHeader,
    /// matching the name case-insensitively.
    /// </summary>
    public class LoadReportResponse
    {
        public ExecutionHeader ExecutionHeader { get; set; }
    }

    public class SetExecutionParameters
    {
        public ParameterValue[] Parameters { get; set; }
        public string ParameterLanguage { get; set; }
    }

    public class SetExecutionParametersResponse
    {
        public ExecutionHeader ExecutionHeader { get; set; }
    }

    /// <summary>
    /// Groups the render arguments so RenderAsync can split them into body fields and headers.
    /// </summary>
    public class RenderRequest
    {
        public RenderRequest(ExecutionHeader executionHeader, TrustedUserHeader trustedUserHeader, string format, string deviceInfo)
        {
            ExecutionHeader = executionHeader;
            TrustedUserHeader = trustedUserHeader;
            Format = format;
            DeviceInfo = deviceInfo;
        }

        public ExecutionHeader ExecutionHeader { get; }
        public TrustedUserHeader TrustedUserHeader { get; }
        public string Format { get; }
        public string DeviceInfo { get; }
    }

    public class Render
    {
        public string Format { get; set; }
        public string DeviceInfo { get; set; }
    }

    public class RenderResponse
    {
        /// <summary>
        /// Filled from the reply body element named Result; the same applies to Extension and
        /// MimeType.
        /// </summary>
        public byte[] Result { get; set; }
        public string Extension { get; set; }
        public string MimeType { get; set; }
    }

    public class Logoff
    {
    }

    public class LogoffResponse
    {
    }
}
