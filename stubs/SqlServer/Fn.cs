// Stands in for SQL Server: T-SQL built-in functions registered in SQLite under their own names, and value conversions.
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Fn
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";

    public static string Str(object v) => v switch
    {
        null => null,
        double d => d.ToString("0.###############", Inv),
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString()
    };

    public static DateTime? ParseDate(object v)
    {
        switch (v)
        {
            case null: return null;
            case DateTime dt: return dt;
            case long l: return new DateTime(1900, 1, 1).AddDays(l);
            case double d: return new DateTime(1900, 1, 1).AddDays(d);
            default:
                var s = v.ToString().Trim();
                if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out var r)) return r;
                if (DateTime.TryParseExact(s, new[] { "yyyyMMdd", "yyyyMMdd HH:mm:ss" }, Inv, DateTimeStyles.None, out r)) return r;
                return null;
        }
    }

    public static string FmtDate(DateTime? d) => d?.ToString(DateFmt, Inv);

    static object N(object o) => o is DBNull ? null : o;

    /// <summary>The value as SQLite stores it (long, double, string, byte[] or null).</summary>
    public static object ToDb(object v) => v switch
    {
        null or DBNull => null,
        bool b => b ? 1L : 0L,
        byte or short or int or long or sbyte or ushort or uint => Convert.ToInt64(v),
        decimal m => (double)m,
        float f => (double)f,
        double => v,
        DateTime d => FmtDate(d),
        Guid g => g.ToString(),
        byte[] => v,
        _ => v.ToString()
    };

    /// <summary>Converts a stored value to a declared T-SQL type (assignment to a variable or parameter).</summary>
    public static object Coerce(object v, string type)
    {
        v = ToDb(v); if (v == null || type == null) return v;
        var t = TT.FromDecl(type);
        if (t.Type == 0xE7 || t.Type == 0xA5) return t.Type == 0xA5 ? v : (v is byte[] ? v : Str(v));
        if (v is string e && e.Trim().Length == 0 && (t.Type == 0x26 || t.Type == 0x68 || t.Type == 0x6F)) return t.Type == 0x6F ? "1900-01-01 00:00:00.000" : 0L;
        var x = t.FromDb(v);
        if (x == null)
            throw new SqlError(245, $"Conversion failed when converting the value '{Str(v)}' to data type {type}.");
        return ToDb(x);
    }

    static double Dbl(object v) => v is string s ? double.Parse(s.Trim(), Inv) : Convert.ToDouble(v, Inv);
    static bool IsNum(object v) => v is long || v is double;

    static object Add(object a, object b)
    {
        if (a == null || b == null) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if (a is long la && b is long lb) return la + lb;
        if (a is string && IsNum(b) || b is string && IsNum(a))
        {
            var o = a is string ? a : b; var n = a is string ? b : a;
            if (!double.TryParse(o.ToString().Trim(), NumberStyles.Float, Inv, out var d))
                throw new SqlError(245, $"Conversion failed when converting the varchar value '{o}' to data type int.");
            if (n is long nl && d == Math.Floor(d)) return nl + (long)d;
            return Dbl(n) + d;
        }
        return Dbl(a) + Dbl(b);
    }

    static long Diff(string part, DateTime a, DateTime b) => part.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => b.Year - a.Year,
        "quarter" or "qq" or "q" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
        "month" or "mm" or "m" => (b.Year - a.Year) * 12 + b.Month - a.Month,
        "week" or "wk" or "ww" => ((b.Date - a.Date).Days + (int)a.DayOfWeek - (int)b.DayOfWeek) / 7,
        "hour" or "hh" => (long)(b.Date.AddHours(b.Hour) - a.Date.AddHours(a.Hour)).TotalHours,
        "minute" or "mi" or "n" => (long)(b.Date.AddHours(b.Hour).AddMinutes(b.Minute) - a.Date.AddHours(a.Hour).AddMinutes(a.Minute)).TotalMinutes,
        "second" or "ss" or "s" => (long)(b.AddTicks(-(b.Ticks % TimeSpan.TicksPerSecond)) - a.AddTicks(-(a.Ticks % TimeSpan.TicksPerSecond))).TotalSeconds,
        "millisecond" or "ms" => (long)(b - a).TotalMilliseconds,
        _ => (b.Date - a.Date).Days
    };

    /// <summary>Registers the T-SQL functions on a connection.</summary>
    public static void Register(SqliteConnection c, Session s)
    {
        c.CreateFunction("getdate", () => FmtDate(DateTime.Now));
        c.CreateFunction("newid", () => Guid.NewGuid().ToString());
        c.CreateFunction("len", (object a) => N(a) == null ? null : (object)(long)Str(a).TrimEnd(' ').Length, true);
        c.CreateFunction("tsql_add", (object a, object b) => Add(N(a), N(b)), true);
        c.CreateFunction("datediff", (object p, object a, object b) => ParseDate(N(a)) is DateTime x && ParseDate(N(b)) is DateTime y ? Diff(Str(p), x, y) : (object)null, true);
        foreach (var f in Catalog.ScalarFunctions()) s.RegisterUdf(f);
    }
}
