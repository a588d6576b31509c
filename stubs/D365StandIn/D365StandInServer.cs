// Stand-in for D365 Finance & Operations, its sign-in (token endpoint) and its SSRS report server: used to run and test D365Library on this machine.
using System.Collections.Concurrent;
using System.Net;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace D365StandIn;

/// <summary>One SOAP call received by the stand-in (D365 custom service or SSRS).</summary>
public sealed class RecordedRequest
{
    public string Group;
    public string Service;
    public string Operation;
    public Dictionary<string, string> Parameters;
}

/// <summary>HTTP stand-in: token endpoint, D365 custom SOAP services and SSRS ReportExecution2005.</summary>
public sealed partial class D365StandInServer : IDisposable
{
    internal static readonly XNamespace S = "http://schemas.xmlsoap.org/soap/envelope/";
    internal static readonly XNamespace I = "http://www.w3.org/2001/XMLSchema-instance";
    const string XmlType = "text/xml; charset=utf-8";

    static readonly HashSet<string> Groups = new(StringComparer.OrdinalIgnoreCase)
    {
        "PRINOVIO2D365ServiceGroup", "Vallemex_EmpeoServiceGroup", "Vallemex_Global_ToolsServiceGroup", "Vallemex_TrvExpServiceG",
    };

    readonly HttpListener listener = new();
    readonly ConcurrentDictionary<string, bool> tokens = new();
    readonly List<JObject> replies;
    readonly int[] replyCalls;
    readonly SqliteConnection db;
    readonly object logLock = new();

    public string Prefix { get; }
    public List<RecordedRequest> Requests { get; } = new();
    public TextWriter Log { get; set; } = Console.Out;

    public D365StandInServer(string prefix, string dataJson)
    {
        Prefix = prefix.EndsWith('/') ? prefix : prefix + "/";
        var data = ParseJson(dataJson);
        replies = (data["replies"] as JArray ?? new JArray()).OfType<JObject>().ToList();
        replyCalls = new int[replies.Count];
        db = new SqliteConnection("Data Source=:memory:");
        db.Open();
        foreach (var statement in data["sql"] as JArray ?? new JArray())
        {
            using var cmd = db.CreateCommand();
            cmd.CommandText = TranslateTSql((string)statement);
            cmd.ExecuteNonQuery();
        }
    }

    public static D365StandInServer FromFile(string prefix, string path) => new(prefix, File.ReadAllText(path));

    public void Start()
    {
        listener.Prefixes.Add(Prefix);
        listener.Start();
        Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await listener.GetContextAsync(); }
                catch { break; }
                _ = Task.Run(() => Handle(ctx));
            }
        });
    }

    public void Dispose()
    {
        try { listener.Stop(); listener.Close(); } catch { }
        lock (db) db.Dispose();
    }

    static JObject ParseJson(string json)
    {
        using var reader = new JsonTextReader(new StringReader(string.IsNullOrWhiteSpace(json) ? "{}" : json))
        {
            DateParseHandling = DateParseHandling.None,
            FloatParseHandling = FloatParseHandling.Decimal,
        };
        return JObject.Load(reader);
    }

    void Handle(HttpListenerContext ctx)
    {
        try
        {
            var req = ctx.Request;
            var path = req.Url.AbsolutePath;
            string body;
            using (var reader = new StreamReader(req.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            var soap = Regex.Match(path, @"/soap/services/([^/]+)/?$", RegexOptions.IgnoreCase);

            if (req.HttpMethod == "POST" && path.EndsWith("/oauth2/token", StringComparison.OrdinalIgnoreCase))
                Token(ctx, body);
            else if (req.HttpMethod == "POST" && path.EndsWith("/ReportServer/ReportExecution2005.asmx", StringComparison.OrdinalIgnoreCase))
                ReportServer(ctx, body);
            else if (req.HttpMethod == "POST" && soap.Success && Groups.Contains(soap.Groups[1].Value))
                SoapService(ctx, soap.Groups[1].Value, body);
            else if (req.HttpMethod == "GET")
                Send(ctx, 200, "text/plain", "D365 stand-in");   // liveness check
            else
                Send(ctx, 404, "text/plain", "Not found: " + path);
        }
        catch (Exception ex)
        {
            try { Send(ctx, 500, XmlType, FaultEnvelope("Stand-in error: " + ex.Message, "")); } catch { }
        }
    }

    // ---- 1. Sign-in token endpoint ----

    void Token(HttpListenerContext ctx, string body)
    {
        var form = HttpUtility.ParseQueryString(body);
        var grant = form["grant_type"];
        // Any non-empty client_id and client_secret, or username and password, get a fresh random
        // token in this stub; the real Microsoft identity platform token endpoint checks them
        // against a registered application or account and refuses wrong ones.
        bool ok = grant switch
        {
            "client_credentials" => !string.IsNullOrEmpty(form["client_id"]) && !string.IsNullOrEmpty(form["client_secret"]),
            "password" => !string.IsNullOrEmpty(form["username"]) && !string.IsNullOrEmpty(form["password"]),
            _ => false,
        };
        WriteLog($"TOKEN {grant} client_id={form["client_id"]} {(ok ? "granted" : "refused")}");
        if (!ok)
        {
            var error = new JObject { ["error"] = "invalid_client", ["error_description"] = $"Stand-in refused grant '{grant}': missing credentials." };
            Send(ctx, 401, "application/json", error.ToString(Formatting.None));
            return;
        }
        var token = Guid.NewGuid().ToString();
        tokens[token] = true;
        var answer = new JObject { ["token_type"] = "Bearer", ["expires_in"] = 3599, ["access_token"] = token };
        Send(ctx, 200, "application/json", answer.ToString(Formatting.None));
    }

    // ---- Shared helpers ----

    void Record(string kind, RecordedRequest r)
    {
        lock (Requests) Requests.Add(r);
        var args = r.Parameters.Select(kv => $"{kv.Key}={Flat(kv.Value)}");
        WriteLog($"{kind} {r.Group} {r.Service}.{r.Operation} {string.Join(" ", args)}".TrimEnd());
    }

    static string Flat(string value)
    {
        if (value == null) return "(nil)";
        value = Regex.Replace(value, @"\s*[\r\n]+\s*", " ");
        return value.Length > 200 ? value[..200] + "..." : value;
    }

    void WriteLog(string line)
    {
        lock (logLock) Log?.WriteLine(line);
    }

    static void Send(HttpListenerContext ctx, int status, string contentType, string body)
    {
        var bytes = Encoding.UTF8.GetBytes(body ?? "");
        var resp = ctx.Response;
        resp.StatusCode = status;
        if (contentType != null) resp.ContentType = contentType;
        resp.ContentLength64 = bytes.Length;
        resp.OutputStream.Write(bytes);
        resp.Close();
    }

    internal static string Esc(string text) => SecurityElement.Escape(text ?? "");

    internal static string Envelope(string header, string body) =>
        $"<s:Envelope xmlns:s=\"{S}\" xmlns:i=\"{I}\">" + (header == null ? "" : $"<s:Header>{header}</s:Header>") +
        $"<s:Body>{body}</s:Body></s:Envelope>";

    internal static string FaultEnvelope(string message, string detail) =>
        Envelope(null, $"<s:Fault><faultcode>s:Client</faultcode><faultstring xml:lang=\"en-US\">{Esc(message)}</faultstring>{detail}</s:Fault>");

    static string Child(XElement e, string localName) =>
        e?.Elements().FirstOrDefault(c => c.Name.LocalName == localName) is XElement child && !IsNil(child) ? child.Value : null;
}
