// Stand-in for D365 Finance & Operations, its sign-in (token endpoint) and its SSRS report server: used to run and test D365Library on this machine.
using System.Globalization;
using System.Net;
using System.Text;
using XmlConvert = System.Xml.XmlConvert;
using XmlDateTimeSerializationMode = System.Xml.XmlDateTimeSerializationMode;
using System.Xml.Linq;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace D365StandIn;

// ---- 2. D365 custom SOAP services: POST /soap/services/{group} ----
public sealed partial class D365StandInServer
{
    const string Tempuri = "http://tempuri.org";
    const string DataContracts = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts";
    const string AxNs = "http://schemas.datacontract.org/2004/07/Dynamics.AX.Application";
    const string ArraysNs = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";

    void SoapService(HttpListenerContext ctx, string group, string body)
    {
        var auth = ctx.Request.Headers["Authorization"] ?? "";
        if (!auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) || !tokens.ContainsKey(auth[7..].Trim()))
        {
            Send(ctx, 401, null, "");
            return;
        }

        var request = XDocument.Parse(body).Root?.Element(S + "Body")?.Elements().FirstOrDefault();
        if (request == null)
        {
            Send(ctx, 500, XmlType, FaultEnvelope("Stand-in: SOAP body is empty", ""));
            return;
        }
        // SOAPAction: "http://tempuri.org/{Service}/{Operation}"
        var action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim().Trim('"').Split('/', StringSplitOptions.RemoveEmptyEntries);
        var service = action.Length >= 4 ? action[^2] : "";
        var operation = action.Length >= 4 ? action[^1] : request.Name.LocalName.Replace("Request", "");

        var parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var p in request.Elements())
            parameters[p.Name.LocalName] = IsNil(p) ? null : p.HasElements ? ToJson(p).ToString(Formatting.None) : p.Value;
        Record("SOAP", new RecordedRequest { Group = group, Service = service, Operation = operation, Parameters = parameters });

        var responseName = request.Name.LocalName.EndsWith("Request")
            ? request.Name.LocalName[..^"Request".Length] + "Response"
            : service + operation + "Response";
        var ns = request.Name.NamespaceName == "" ? Tempuri : request.Name.NamespaceName;

        // The reply is a configured entry picked by operation, optional service, call count and
        // parameter match, not the result of running service logic as D365 does; with no entry the
        // call faults with System.InvalidOperationException, except RunStoredProcedureReturnStr,
        // which falls back to running SQL on SQLite.
        var entry = FindReply(service, operation, parameters);
        if (entry == null && operation == "RunStoredProcedureReturnStr")
        {
            string rows;
            try { rows = RunSql(parameters.GetValueOrDefault("StrExce")); }
            catch (Exception ex) when (ex is SqliteException || ex is ArgumentException)
            {
                Send(ctx, 500, XmlType, D365Fault(ex.Message, ex.GetType().FullName, null));
                return;
            }
            Send(ctx, 200, XmlType, Envelope("", $"<{responseName} xmlns=\"{ns}\"><result>{Esc(rows)}</result></{responseName}>"));
            return;
        }
        if (entry == null)
        {
            Send(ctx, 500, XmlType, D365Fault($"No stand-in reply for {service}.{operation}", "System.InvalidOperationException", null));
            return;
        }
        if (entry["fault"] is JObject fault)
        {
            Send(ctx, 500, XmlType, D365Fault((string)fault["message"], (string)fault["exceptionType"], (string)fault["requestId"]));
            return;
        }

        var header = new StringBuilder();
        if (entry["infolog"] is JArray infolog)
        {
            header.Append($"<Infolog xmlns=\"{DataContracts}\"><Entries>");
            foreach (var item in infolog)
                header.Append($"<InfologEntry><Message>{Esc((string)item["message"])}</Message><Type>{Esc((string)item["type"] ?? "Info")}</Type></InfologEntry>");
            header.Append("</Entries></Infolog>");
        }
        var result = entry.TryGetValue("result", out var value)
            ? RenderElement("result", $" xmlns:a=\"{AxNs}\" xmlns:b=\"{ArraysNs}\"", value, (string)entry["resultType"])
            : "";
        Send(ctx, 200, XmlType, Envelope(header.ToString(), $"<{responseName} xmlns=\"{ns}\">{result}</{responseName}>"));
    }

    static bool IsNil(XElement e) => e.Attribute(I + "nil")?.Value == "true";

    // Parameter rendering: object -> {"Member":"value"}, repeated items -> array, nil -> null.
    static JToken ToJson(XElement e)
    {
        if (IsNil(e)) return JValue.CreateNull();
        if (!e.HasElements) return new JValue(e.Value);
        var kids = e.Elements().ToList();
        bool isArray = kids.All(k => k.Name == kids[0].Name) && (kids.Count > 1 || kids[0].HasElements || kids[0].Name.Namespace == ArraysNs);
        if (isArray) return new JArray(kids.Select(ToJson));
        var obj = new JObject();
        foreach (var k in kids) obj[k.Name.LocalName] = ToJson(k);
        return obj;
    }

    // First entry with this operation (and service, if given), matching parameters and calls left.
    JObject FindReply(string service, string operation, Dictionary<string, string> parameters)
    {
        lock (replies)
        {
            for (int i = 0; i < replies.Count; i++)
            {
                var e = replies[i];
                if ((string)e["operation"] != operation) continue;
                if (e["service"] != null && (string)e["service"] != service) continue;
                if (e["times"] != null && replyCalls[i] >= (int)e["times"]) continue;
                if (e["match"] is JObject match && !match.Properties().All(m => Matches(parameters.GetValueOrDefault(m.Name), m.Value))) continue;
                replyCalls[i]++;
                return e;
            }
            return null;
        }
    }

    static bool Matches(string actual, JToken expected)
    {
        if (expected.Type == JTokenType.Null) return actual == null;
        var want = expected.Type == JTokenType.String ? (string)expected : expected.ToString(Formatting.None);
        if (actual == null) return false;
        return actual == want || ((actual.StartsWith('{') || actual.StartsWith('[')) && actual.Contains(want));
    }

    // Result rendering for DataContractSerializer: objects' members in ordinal order, prefix a: (Dynamics.AX.Application), b: (Arrays).
    static string RenderElement(string name, string attrs, JToken value, string itemType)
    {
        switch (value)
        {
            case null:
            case JValue { Type: JTokenType.Null }:
                return $"<{name}{attrs} i:nil=\"true\"/>";
            case JValue v:
                return $"<{name}{attrs}>{Esc(Text(v))}</{name}>";
            case JObject o:
                var members = o.Properties().Where(p => !p.Name.StartsWith('$')).OrderBy(p => p.Name, StringComparer.Ordinal)
                    .Select(p => RenderElement("a:" + p.Name, "", p.Value, null));
                return $"<{name}{attrs}>{string.Concat(members)}</{name}>";
            case JArray a:
                var items = new StringBuilder();
                foreach (var item in a)
                {
                    if (item is JObject obj)
                    {
                        var type = (string)obj["$type"] ?? itemType;
                        if (type == null) return "";   // unnamed objects in a nested array: skip the field
                        items.Append(RenderElement("a:" + type, "", obj, null));
                    }
                    else items.Append(RenderElement("b:" + PrimitiveName(item), "", item, null));
                }
                return $"<{name}{attrs}>{items}</{name}>";
            default:
                return "";
        }
    }

    static string PrimitiveName(JToken t) => t.Type switch
    {
        JTokenType.Integer => "int",
        JTokenType.Float => "decimal",
        JTokenType.Boolean => "boolean",
        _ => "string",
    };

    static string Text(JValue v) => v.Type switch
    {
        JTokenType.Boolean => (bool)v ? "true" : "false",
        JTokenType.Date => XmlConvert.ToString((DateTime)v, XmlDateTimeSerializationMode.RoundtripKind),
        _ => Convert.ToString(v.Value, CultureInfo.InvariantCulture),
    };

    static string D365Fault(string message, string exceptionType, string requestId) =>
        FaultEnvelope(message, $"<detail><Fault xmlns=\"{DataContracts}\"><ExceptionMessage>{Esc(message)}</ExceptionMessage>" +
            $"<ExceptionType>{Esc(exceptionType)}</ExceptionType>" +
            (requestId == null ? "" : $"<RequestId>{Esc(requestId)}</RequestId>") + "</Fault></detail>");
}
