// Stand-in for Microsoft SQL Server: SQL Server built-in functions added to each SQLite connection.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;
namespace SqlServerStub;

static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static bool IsNull(object v) => v is null or DBNull;

    static readonly System.Collections.Concurrent.ConcurrentDictionary<(string, string), System.Text.RegularExpressions.Regex> Likes = new();

    /// <summary>T-SQL LIKE (%, _, [set], [^set], ESCAPE), case-insensitive as the default collation.</summary>
    static bool Like(string pattern, string value, string escape)
    {
        var re = Likes.GetOrAdd((pattern, escape), k =>
        {
            var sb = new StringBuilder("^");
            string p = k.Item1; char? esc = string.IsNullOrEmpty(k.Item2) ? null : k.Item2[0];
            for (int i = 0; i < p.Length; i++)
            {
                char ch = p[i];
                if (esc == ch && i + 1 < p.Length) { sb.Append(System.Text.RegularExpressions.Regex.Escape(p[++i].ToString())); continue; }
                if (ch == '%') sb.Append(".*");
                else if (ch == '_') sb.Append('.');
                else if (ch == '[' && p.IndexOf(']', i + 1) > i + 1)
                {
                    int end = p.IndexOf(']', i + 1);
                    string set = p[(i + 1)..end];
                    bool neg = set.StartsWith('^');
                    if (neg) set = set[1..];
                    sb.Append('[').Append(neg ? "^" : "").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                    i = end;
                }
                else sb.Append(System.Text.RegularExpressions.Regex.Escape(ch.ToString()));
            }
            return new System.Text.RegularExpressions.Regex(sb.Append('$').ToString(),
                System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
        });
        return re.IsMatch(value);
    }

    public static void Register(SqliteConnection c, Session s)
    {
        c.CreateCollation("NOCASE", (a, b) => string.Compare(a, b, StringComparison.OrdinalIgnoreCase));
        c.CreateFunction("lower", (string v) => v?.ToLowerInvariant(), true);
        c.CreateFunction("upper", (string v) => v?.ToUpperInvariant(), true);
        c.CreateFunction("like", (string pat, object v) => pat == null || IsNull(v) ? null : (object)(Like(pat, Text(v), null) ? 1L : 0L), true);
        c.CreateFunction("like", (string pat, object v, string esc) => pat == null || IsNull(v) ? null : (object)(Like(pat, Text(v), esc) ? 1L : 0L), true);
        c.CreateFunction("__rowcount", () => s.RowCount);
        c.CreateFunction("__scope_identity", () => (object)s.ScopeIdentity);
        c.CreateFunction("__identity", () => (object)s.LastIdentity);
        c.CreateFunction("__trancount", () => s.InTransaction ? 1L : 0L);
        c.CreateFunction("__spid", () => (long)s.Spid);
        // The time is stored to whole milliseconds, whereas SQL Server's GETDATE returns a
        // datetime rounded to .000, .003 or .007 seconds.
        c.CreateFunction("__getdate", (long utc) => DateUtil.Store(utc != 0 ? DateTime.UtcNow : DateTime.Now, TK.DateTime));
        c.CreateFunction("__newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
        c.CreateFunction("__serverproperty", (object p) => ServerInfo.Property(Convert.ToString(p, Inv)));

        c.CreateFunction("__bit", (object v) => IsNull(v) ? null : (object)(ToBit(v) ? 1L : 0L), true);
        c.CreateFunction("__dt", (object v) => IsNull(v) ? null : DateUtil.Store(DateUtil.Need(v), TK.DateTime), true);
        c.CreateFunction("__dt", (object v, long style) => IsNull(v) ? null : DateUtil.Store(DateUtil.FromValue(v, (int)style) ?? DateUtil.Need(v), TK.DateTime), true);
        c.CreateFunction("__date", (object v) => IsNull(v) ? null : DateUtil.Store(DateUtil.Need(v), TK.Date), true);
        c.CreateFunction("__date", (object v, long style) => IsNull(v) ? null : DateUtil.Store(DateUtil.FromValue(v, (int)style) ?? DateUtil.Need(v), TK.Date), true);
        c.CreateFunction("__time", (object v) => IsNull(v) ? null : DateUtil.Store(DateUtil.Need(v), TK.Time), true);
        c.CreateFunction("__fmtdate", (object v, long style, string kind) => IsNull(v) ? null : DateUtil.Format(DateUtil.Need(v), (int)style, kind), true);
        c.CreateFunction("__datepart", (string part, object v) => IsNull(v) ? null : (object)DateUtil.Part(part, DateUtil.Need(v)), true);
        c.CreateFunction("__datename", (string part, object v) => IsNull(v) ? null : DateUtil.Name(part, DateUtil.Need(v)), true);
        c.CreateFunction("__dateadd", (string part, object n, object v, string kind) =>
            IsNull(v) || IsNull(n) ? null : DateUtil.Store(DateUtil.Add(part, Convert.ToInt64(n, Inv), DateUtil.Need(v)), Enum.Parse<TK>(kind)), true);
        c.CreateFunction("__datediff", (string part, object a, object b) =>
            IsNull(a) || IsNull(b) ? null : (object)DateUtil.Diff(part, DateUtil.Need(a), DateUtil.Need(b)), true);
        c.CreateFunction("__eomonth", (object v) =>
        {
            if (IsNull(v)) return null;
            var d = DateUtil.Need(v);
            return DateUtil.Store(new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month)), TK.Date);
        }, true);

        c.CreateFunction("__plus", (object a, object b) =>
        {
            if (IsNull(a) || IsNull(b)) return null;
            if (a is string sa && b is string sb) return sa + sb;
            // Text holding a dot makes the sum a float here, so '1.5' + 2 gives 3.5, whereas SQL
            // Server converts the text to int by type precedence and fails with a conversion
            // error.
            if (a is double || b is double || a is string x && x.Contains('.') || b is string y && y.Contains('.'))
                return (object)(ToDouble(a) + ToDouble(b));
            return ToLong(a) + ToLong(b);
        }, true);
        c.CreateFunction("__charindex", (string f, string s) => CharIndex(f, s, 1), true);
        c.CreateFunction("__charindex", (string f, string s, object start) => CharIndex(f, s, IsNull(start) ? 1 : Convert.ToInt64(start, Inv)), true);
        c.CreateFunction("__replace", (string s, string a, string b) =>
            s == null || a == null || b == null ? null : a.Length == 0 ? s : s.Replace(a, b, StringComparison.OrdinalIgnoreCase), true);
        c.CreateFunction("__right", (string s, object n) =>
        {
            if (s == null || IsNull(n)) return null;
            // A negative length is clamped to zero and gives an empty string, whereas SQL Server's
            // RIGHT raises an invalid length error.
            int k = (int)Math.Clamp(Convert.ToInt64(n, Inv), 0, s.Length);
            return s[^k..];
        }, true);
        // A negative count gives an empty string here, whereas SQL Server's REPLICATE returns
        // NULL.
        c.CreateFunction("__replicate", (string s, object n) => s == null || IsNull(n) ? null : string.Concat(Enumerable.Repeat(s, (int)Math.Max(0, Convert.ToInt64(n, Inv)))), true);
        c.CreateFunction("__reverse", (string s) => s == null ? null : new string(s.Reverse().ToArray()), true);
        c.CreateFunction("__stuff", (string s, long start, long len, string ins) =>
        {
            if (s == null || start < 1 || start > s.Length) return null;
            int st = (int)start - 1, l = (int)Math.Min(len, s.Length - st);
            return s.Remove(st, l).Insert(st, ins ?? "");
        }, true);
        c.CreateFunction("__round", (object v, long digits, long trunc) =>
        {
            if (IsNull(v)) return null;
            if (v is long l)
            {
                if (digits >= 0) return (object)l;
                long p = (long)Math.Pow(10, -digits);
                return trunc != 0 ? l / p * p : (long)Math.Round((decimal)l / p, MidpointRounding.AwayFromZero) * p;
            }
            decimal d = (decimal)ToDouble(v);
            if (digits < 0) { decimal p = (decimal)Math.Pow(10, -digits); d = trunc != 0 ? decimal.Truncate(d / p) * p : Math.Round(d / p, MidpointRounding.AwayFromZero) * p; }
            else d = trunc != 0 ? Math.Truncate(d * (decimal)Math.Pow(10, digits)) / (decimal)Math.Pow(10, digits) : Math.Round(d, (int)Math.Min(digits, 28), MidpointRounding.AwayFromZero);
            return (double)d;
        }, true);
        c.CreateFunction("__ceiling", (object v) => IsNull(v) ? null : v is long ? v : (object)Math.Ceiling(ToDouble(v)), true);
        c.CreateFunction("__floor", (object v) => IsNull(v) ? null : v is long ? v : (object)Math.Floor(ToDouble(v)), true);
        c.CreateFunction("__power", (object a, object b) => IsNull(a) || IsNull(b) ? null : a is long la && b is long lb && lb >= 0 ? (object)(long)Math.Pow(la, lb) : Math.Pow(ToDouble(a), ToDouble(b)), true);
        // Input outside a function's domain, as SQRT(-1) or LOG(0), yields NaN or infinity here,
        // whereas SQL Server raises an invalid floating point operation error.
        c.CreateFunction("__math", (string f, object v) => IsNull(v) ? null : (object)(f switch
        {
            "SQRT" => Math.Sqrt(ToDouble(v)), "EXP" => Math.Exp(ToDouble(v)), "LOG" => Math.Log(ToDouble(v)), _ => Math.Log10(ToDouble(v)),
        }), true);
        // Only numbers and text that parse as a float count here, whereas SQL Server's ISNUMERIC
        // also returns 1 for some other text, such as a lone currency sign.
        c.CreateFunction("__isnumeric", (object v) => v is long or double ? 1L : v is string s && double.TryParse(s, NumberStyles.Float, Inv, out _) ? 1L : 0L, true);
    }

    static string Text(object v) => v switch { string t => t, double d => d.ToString("R", Inv), _ => Convert.ToString(v, Inv) };

    static object CharIndex(string f, string s, long start)
    {
        if (f == null || s == null) return null;
        int st = (int)Math.Max(0, start - 1);
        if (st >= s.Length) return 0L;
        return (long)(s.IndexOf(f, st, StringComparison.OrdinalIgnoreCase) + 1);
    }

    public static bool ToBit(object v) => v switch
    {
        long l => l != 0,
        double d => d != 0,
        bool b => b,
        string s when s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) => true,
        string s when s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) => false,
        string s when double.TryParse(s, NumberStyles.Float, Inv, out var d) => d != 0,
        _ => throw new SqlError(245, $"Conversion failed when converting the value '{v}' to data type bit."),
    };

    public static double ToDouble(object v) => v switch
    {
        long l => l, double d => d, decimal m => (double)m, bool b => b ? 1 : 0,
        string s when double.TryParse(s, NumberStyles.Float, Inv, out var d) => d,
        _ => throw new SqlError(8114, $"Error converting data type varchar to float."),
    };

    public static long ToLong(object v) => v switch
    {
        long l => l, double d => (long)d, decimal m => (long)m, bool b => b ? 1 : 0,
        string s when long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l) => l,
        string s when s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) => 1,
        string s when s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) => 0,
        _ => throw new SqlError(245, $"Conversion failed when converting the value '{v}' to data type int."),
    };
}
