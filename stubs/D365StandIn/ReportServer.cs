// Stand-in for D365 Finance & Operations, its sign-in (token endpoint) and its SSRS report server: used to run and test D365Library on this machine.
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace D365StandIn;

// ---- 3. SSRS stand-in: POST /ReportServer/ReportExecution2005.asmx (no token needed) ----
public sealed partial class D365StandInServer
{
    const string R = "http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices";

    sealed class Execution
    {
        public string Path;
        public List<KeyValuePair<string, string>> Parameters = new();
    }

    readonly ConcurrentDictionary<string, Execution> executions = new();

    void ReportServer(HttpListenerContext ctx, string body)
    {
        var envelope = XDocument.Parse(body).Root;
        var call = envelope?.Element(S + "Body")?.Elements().FirstOrDefault();
        var action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim().Trim('"');
        action = action[(action.LastIndexOf('/') + 1)..];
        if (action == "") action = call?.Name.LocalName ?? "";
        var executionId = envelope?.Element(S + "Header")?.Descendants().FirstOrDefault(e => e.Name.LocalName == "ExecutionID")?.Value ?? "";
        executions.TryGetValue(executionId, out var execution);

        var parameters = new Dictionary<string, string>();
        string header = null, reply = null, error = null;
        switch (action)
        {
            // Any report path is accepted and gets a new execution id, unlike SSRS, which returns
            // a fault when the report does not exist.
            case "LoadReport":
                parameters["Report"] = Child(call, "Report");
                executionId = Guid.NewGuid().ToString();
                executions[executionId] = new Execution { Path = parameters["Report"] };
                header = ExecutionHeader(executionId);
                reply = $"<LoadReportResponse xmlns=\"{R}\"/>";
                break;
            case "SetExecutionParameters":
                foreach (var pv in call?.Descendants().Where(e => e.Name.LocalName == "ParameterValue") ?? [])
                {
                    string name = Child(pv, "Name"), value = Child(pv, "Value");
                    parameters[name ?? ""] = parameters.TryGetValue(name ?? "", out var earlier) ? earlier + "," + value : value;
                    if (execution != null) lock (execution) execution.Parameters.Add(new(name, value));
                }
                header = ExecutionHeader(executionId);
                reply = $"<SetExecutionParametersResponse xmlns=\"{R}\"/>";
                break;
            case "Render":
                // The requested Format is recorded but ignored: the reply is always a one-page PDF
                // listing the report path and the parameters set, at most 55 lines with
                // non-printable characters shown as ?, unlike SSRS, which renders the report
                // itself in the format asked for.
                parameters["Format"] = Child(call, "Format");
                if (execution == null) break;
                var lines = new List<string> { "Report: " + execution.Path };
                lock (execution) lines.AddRange(execution.Parameters.Select(p => $"{p.Key} = {p.Value}"));
                header = ExecutionHeader(executionId);
                reply = $"<RenderResponse xmlns=\"{R}\"><Encoding i:nil=\"true\"/><Extension>pdf</Extension>" +
                        $"<MimeType>application/pdf</MimeType><Result>{Convert.ToBase64String(Pdf(lines))}</Result></RenderResponse>";
                break;
            case "Logoff":
                reply = $"<LogoffResponse xmlns=\"{R}\"/>";
                break;
            default:
                error = $"Stand-in report server does not support '{action}'";
                break;
        }
        if (error == null)
            Record("SSRS", new RecordedRequest { Group = "ReportServer", Service = "ReportExecutionService", Operation = action, Parameters = parameters });
        if (reply == null && error == null)
            error = $"Stand-in report server: unknown execution id '{executionId}'";

        if (error != null) Send(ctx, 500, XmlType, FaultEnvelope(error, ""));
        else Send(ctx, 200, XmlType, Envelope(header, reply));
    }

    static string ExecutionHeader(string id) => $"<ExecutionHeader xmlns=\"{R}\"><ExecutionID>{Esc(id)}</ExecutionID></ExecutionHeader>";

    // A one-page PDF (Helvetica), one text line per item.
    static byte[] Pdf(IEnumerable<string> lines)
    {
        var text = new StringBuilder("BT /F1 11 Tf 14 TL 50 800 Td\n");
        foreach (var line in lines.Take(55))
        {
            var safe = string.Concat(line.Select(c => c < 32 || c > 126 ? "?" : c is '\\' or '(' or ')' ? "\\" + c : c.ToString()));
            text.Append('(').Append(safe).Append(") Tj T*\n");
        }
        text.Append("ET");
        string[] objects =
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            $"<< /Length {text.Length} >>\nstream\n{text}\nendstream",
        };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (int i = 0; i < objects.Length; i++)
        {
            offsets.Add(pdf.Length);
            pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
        }
        int xref = pdf.Length;
        pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
        foreach (var offset in offsets) pdf.Append($"{offset:D10} 00000 n \n");
        pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.ASCII.GetBytes(pdf.ToString());
    }
}
