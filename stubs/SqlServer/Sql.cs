// Part of the SQL Server stand-in (see Program.cs): the little T-SQL that SQLite lacks, parameter
// values, result column types and stored procedures.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Sql
{
    public static readonly Regex GoLine = new Regex(@"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
    // A comment or string literal (left alone) or datediff's unit, which SQL Server takes as a bare word.
    static readonly Regex DateDiffUnit = new Regex(@"--[^\n]*|'(?:[^']|'')*'|\bdatediff\s*\(\s*(\w+)\s*,", RegexOptions.IgnoreCase);
    static readonly Regex LiteralOrParameter = new Regex(@"--[^\n]*|'(?:[^']|'')*'|@@?\w+");
    static readonly Regex CreateProcedure = new Regex(@"^\s*(?:--[^\n]*\n\s*)*create\s+proc(?:edure)?\s+([\w.\[\]]+)(.*?)\bas\b(.*)$",
        RegexOptions.IgnoreCase | RegexOptions.Singleline);
    static readonly Regex DateString = new Regex(@"^\s*(\d{1,2}/\d{1,2}/\d{4}|\d{4}-\d{1,2}-\d{1,2})([ T]+\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?(\s*[AaPp][Mm])?)?\s*$");

    /// <summary>`datediff(n, a, b)` becomes `datediff('n', a, b)`, served by the function registered in
    /// Session.OpenDatabase. Everything else the page sends is SQL that SQLite takes as it is.</summary>
    public static string Translate(string sql) =>
        DateDiffUnit.Replace(sql, m => m.Groups[1].Success ? "datediff('" + m.Groups[1].Value + "'," : m.Value);

    /// <summary>Binds the call's parameters to the names the statement uses; SQL Server matches names
    /// without regard to case, SQLite does not.</summary>
    public static void Bind(SqliteCommand cmd, List<KeyValuePair<string, object>> parameters)
    {
        foreach (Match m in LiteralOrParameter.Matches(cmd.CommandText))
        {
            string name = m.Value;
            if (name[0] != '@' || name.StartsWith("@@") || cmd.Parameters.Contains(name))
                continue;
            foreach (var p in parameters)
                if (string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase))
                {
                    cmd.Parameters.AddWithValue(name, ToSqlite(p.Value));
                    break;
                }
        }
    }

    /// <summary>DateTime values, and strings holding a date such as "12/20/2026" (month first) or
    /// "2026-12-20" (which SQL Server would convert when comparing with or storing into a datetime
    /// column), are stored as 'yyyy-MM-dd HH:mm:ss' text, so that equal dates compare equal whatever
    /// form they came in.</summary>
    public static object ToSqlite(object v) => v switch
    {
        null => DBNull.Value,
        string s => DateString.IsMatch(s) && ParseDate(s) is DateTime d ? FormatDate(d) : s,
        bool b => b ? 1L : 0L,
        DateTime d => FormatDate(d),
        decimal m => (double)m,
        float f => (double)f,
        _ => v,
    };

    public static string FormatDate(DateTime d) =>
        d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

    public static DateTime? ParseDate(string s) =>
        DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : null;

    public static string Text(object v) => v switch
    {
        string s => s,
        double d => d.ToString("R", CultureInfo.InvariantCulture),
        byte[] b => "0x" + Convert.ToHexString(b),
        _ => Convert.ToString(v, CultureInfo.InvariantCulture),
    };

    /// <summary>The type a result column is sent as: from the column's declared type when it has one
    /// (int, varchar, datetime, bit ...), else from its values (integer -> int, real -> float,
    /// text or all NULL -> nvarchar). A column whose values do not fit its type is sent as nvarchar.</summary>
    public static Col ColumnType(string declared, List<object[]> rows, int i)
    {
        string d = (declared ?? "").ToLowerInvariant();
        Col c;
        if (d == "" || d == "blob")
        {
            object first = rows.Select(r => r[i]).FirstOrDefault(v => v is not DBNull);
            c = first is long ? Col.Int4 : first is double ? Col.Float : Col.NVarChar;
        }
        else if (d.Contains("int")) c = Col.Int4;
        else if (d.Contains("bit")) c = Col.Bit;
        else if (d.Contains("date")) c = Col.DateTime;
        else if (new[] { "real", "floa", "doub", "dec", "num", "money" }.Any(d.Contains)) c = Col.Float;
        else c = Col.NVarChar;

        var values = rows.Select(r => r[i]).Where(v => v is not DBNull).ToList();
        if (c == Col.Int4 && !values.All(v => v is long l && l >= int.MinValue && l <= int.MaxValue))
            c = Col.Int8;
        bool fits = values.All(v => c switch
        {
            Col.Int8 => v is long,
            Col.Bit => v is long l && (l == 0 || l == 1),
            Col.Float => v is long || v is double,
            Col.DateTime => v is string s && ParseDate(s) != null,
            _ => true,
        });
        if (!fits) c = Col.NVarChar;
        if (c == Col.NVarChar && values.Any(v => Text(v).Length > 4000))
            c = Col.NVarCharMax;
        return c;
    }

    public static void EnsureProcedureTable(SqliteConnection db)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = "create table if not exists sqlserver_procedures (name varchar(128) not null primary key collate nocase, body varchar(8000) not null)";
        cmd.ExecuteNonQuery();
    }

    /// <summary>Keeps `create procedure NAME @p type, ... as STATEMENT`: the statement runs with the
    /// call's named parameters when the procedure is called.</summary>
    public static bool TryStoreProcedure(SqliteConnection db, string sql)
    {
        Match m = CreateProcedure.Match(sql);
        if (!m.Success)
            return false;
        using var cmd = db.CreateCommand();
        cmd.CommandText = "insert or replace into sqlserver_procedures (name, body) values ($name, $body)";
        cmd.Parameters.AddWithValue("$name", ProcedureName(m.Groups[1].Value));
        cmd.Parameters.AddWithValue("$body", m.Groups[3].Value.Trim());
        cmd.ExecuteNonQuery();
        return true;
    }

    public static string ProcedureBody(SqliteConnection db, string name)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = "select body from sqlserver_procedures where name = $name";
        cmd.Parameters.AddWithValue("$name", ProcedureName(name));
        return cmd.ExecuteScalar() as string;
    }

    static string ProcedureName(string name) => name.Split('.').Last().Trim('[', ']', ' ');

    /// <summary>SQL Server's error number for a SQLite error: 2627 for a primary-key or unique
    /// violation, 515 for NULL in a NOT NULL column, 50000 for anything else.</summary>
    public static int ErrorNumber(Exception e) => e is SqliteException s
        ? s.SqliteExtendedErrorCode switch { 1555 or 2067 => 2627, 1299 => 515, _ => 50000 }
        : 50000;
}
