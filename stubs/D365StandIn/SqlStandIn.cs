// Stand-in for D365 Finance & Operations, its sign-in (token endpoint) and its SSRS report server: used to run and test D365Library on this machine.
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace D365StandIn;

// RunStoredProcedureReturnStr: T-SQL run on an in-memory SQLite database, rows answered as a JSON array string.
public sealed partial class D365StandInServer
{
    const RegexOptions IC = RegexOptions.IgnoreCase;
    // An expression with at most one level of nested parentheses.
    const string Expr = @"(?:[^(),]|\([^()]*\))+?";

    static readonly (Regex From, string To)[] TSqlRules =
    {
        (new Regex(@"(?:(?<!\w)N)?('(?:[^']|'')*')"), "$1"),            // N'...' -> '...'
        (new Regex(@"\bISNULL\s*\(", IC), "IFNULL("),
    };
    static readonly Regex FormatRule = new(@"\bFORMAT\s*\(\s*(" + Expr + @")\s*,\s*'([^']*)'\s*\)", IC);
    static readonly Regex TopRule = new(@"\bSELECT\s+(DISTINCT\s+)?TOP\s*\(?\s*(\d+)\s*\)?", IC);

    internal static string TranslateTSql(string sql)
    {
        foreach (var (from, to) in TSqlRules) sql = from.Replace(sql, to);
        // FORMAT(x, 'dd-MM-yyyy') -> strftime('%d-%m-%Y', x)
        sql = FormatRule.Replace(sql, m => $"strftime('{m.Groups[2].Value.Replace("yyyy", "%Y").Replace("MM", "%m").Replace("dd", "%d").Replace("HH", "%H").Replace("mm", "%M").Replace("ss", "%S")}', {m.Groups[1].Value.Trim()})");
        var top = TopRule.Match(sql);
        if (top.Success)
            sql = TopRule.Replace(sql, "SELECT $1", 1).Trim().TrimEnd(';') + " LIMIT " + top.Groups[2].Value;
        return sql;
    }

    string RunSql(string sql)
    {
        if (string.IsNullOrWhiteSpace(sql)) throw new ArgumentException("Stand-in: StrExce (SQL) is empty");
        lock (db)
        {
            using var cmd = db.CreateCommand();
            cmd.CommandText = TranslateTSql(sql);
            using var reader = cmd.ExecuteReader();
            var rows = new JArray();
            while (reader.Read())
            {
                var row = new JObject();
                for (int i = 0; i < reader.FieldCount; i++)
                    row[reader.GetName(i)] = reader.IsDBNull(i) ? JValue.CreateNull() : JToken.FromObject(reader.GetValue(i));
                rows.Add(row);
            }
            return rows.ToString(Formatting.None);
        }
    }
}
