// Stand-in for Microsoft SQL Server: date parsing, storage format and CONVERT styles.
using System.Globalization;
namespace SqlServerStub;

static class DateUtil
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public static readonly DateTime Base1900 = new(1900, 1, 1);

    static readonly string[] Iso =
    {
        "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
        "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm", "yyyyMMdd", "yyyyMMdd HH:mm:ss.FFF", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm",
        "yyyy-MM-dd HH:mm:ss.FFFFFFFzzz", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "yyyy.MM.dd", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss",
        "MMM d yyyy h:mmtt", "MMM d yyyy  h:mmtt", "MMM  d yyyy h:mmtt", "MMM  d yyyy  h:mmtt", "MMM d, yyyy", "MMM dd, yyyy",
        "d MMM yyyy", "dd MMM yyyy HH:mm:ss:fff", "HH:mm:ss.FFFFFFF", "HH:mm:ss", "HH:mm",
    };

    /// <summary>Reads a date the way SQL Server reads a string under us_english (mdy); a style picks dmy forms.</summary>
    public static DateTime? Parse(string s, int style)
    {
        if (s == null) return null;
        s = s.Trim();
        if (s.Length == 0) return Base1900;
        if (style is 3 or 103 or 4 or 104 or 5 or 105)
        {
            foreach (var f in new[] { "d/M/yyyy", "d.M.yyyy", "d-M-yyyy", "d/M/yy", "d.M.yy", "d-M-yy", "d/M/yyyy H:mm:ss", "d-M-yyyy H:mm:ss" })
                if (DateTime.TryParseExact(s, f, Inv, DateTimeStyles.None, out var dd)) return dd;
        }
        if (DateTime.TryParseExact(s, Iso, Inv, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault, out var d))
            return d.Year == 1 && d.Month == 1 && d.Day == 1 && s.Contains(':') && !s.Contains('-') ? Base1900 + d.TimeOfDay : d;
        if (DateTimeOffset.TryParseExact(s, new[] { "yyyy-MM-dd HH:mm:ss.FFFFFFF zzz", "yyyy-MM-ddTHH:mm:ss.FFFFFFFzzz" }, Inv, DateTimeStyles.None, out var dto)) return dto.DateTime;
        if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
        return null;
    }

    public static DateTime? FromValue(object v, int style = -1) => v switch
    {
        null or DBNull => null,
        string s => Parse(s, style),
        long l => Base1900.AddDays(l),
        double x => Base1900.AddDays(x),
        DateTime dt => dt,
        _ => Parse(Convert.ToString(v, Inv), style),
    };

    public static DateTime Need(object v) =>
        FromValue(v) ?? throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");

    /// <summary>The text stored in SQLite for a value of the given kind.</summary>
    public static string Store(DateTime d, TK kind) => kind switch
    {
        TK.Date => d.ToString("yyyy-MM-dd", Inv),
        TK.Time => d.ToString("HH:mm:ss.fffffff", Inv),
        TK.SmallDateTime => d.AddSeconds(d.Second >= 30 ? 60 - d.Second : -d.Second).AddTicks(-(d.Ticks % TimeSpan.TicksPerSecond)).ToString("yyyy-MM-dd HH:mm:ss.fff", Inv),
        _ => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv),
    };

    static string Pad2(int n) => n < 10 ? " " + n : n.ToString(Inv);

    /// <summary>CONVERT(varchar, date, style); style -1 is CAST's default for the source type.</summary>
    public static string Format(DateTime d, int style, string fromKind)
    {
        if (style < 0)
        {
            switch (fromKind)
            {
                case "Date": return d.ToString("yyyy-MM-dd", Inv);
                case "Time": return d.ToString("HH:mm:ss.fffffff", Inv);
                // DateTime2 always prints seven fraction digits here, whereas SQL Server prints as
                // many as the column's declared scale, so a datetime2(3) value shows three.
                case "DateTime2": return d.ToString("yyyy-MM-dd HH:mm:ss.fffffff", Inv);
                // The offset is always written as +00:00 here, whereas SQL Server prints the
                // offset stored with each datetimeoffset value.
                case "DateTimeOffset": return d.ToString("yyyy-MM-dd HH:mm:ss.fffffff +00:00", Inv);
                default: style = 0; break;
            }
        }
        string mon = d.ToString("MMM", Inv);
        string h12 = Pad2(d.Hour % 12 == 0 ? 12 : d.Hour % 12), ampm = d.Hour < 12 ? "AM" : "PM";
        return style switch
        {
            0 or 100 => $"{mon} {Pad2(d.Day)} {d.Year} {h12}:{d:mm}{ampm}",
            1 => d.ToString("MM/dd/yy", Inv), 101 => d.ToString("MM/dd/yyyy", Inv),
            2 => d.ToString("yy.MM.dd", Inv), 102 => d.ToString("yyyy.MM.dd", Inv),
            3 => d.ToString("dd/MM/yy", Inv), 103 => d.ToString("dd/MM/yyyy", Inv),
            4 => d.ToString("dd.MM.yy", Inv), 104 => d.ToString("dd.MM.yyyy", Inv),
            5 => d.ToString("dd-MM-yy", Inv), 105 => d.ToString("dd-MM-yyyy", Inv),
            6 => d.ToString("dd MMM yy", Inv), 106 => d.ToString("dd MMM yyyy", Inv),
            7 => d.ToString("MMM dd, yy", Inv), 107 => d.ToString("MMM dd, yyyy", Inv),
            8 or 108 => d.ToString("HH:mm:ss", Inv),
            9 or 109 => $"{mon} {Pad2(d.Day)} {d.Year} {h12}:{d:mm}:{d:ss}:{d:fff}{ampm}",
            10 => d.ToString("MM-dd-yy", Inv), 110 => d.ToString("MM-dd-yyyy", Inv),
            11 => d.ToString("yy/MM/dd", Inv), 111 => d.ToString("yyyy/MM/dd", Inv),
            12 => d.ToString("yyMMdd", Inv), 112 => d.ToString("yyyyMMdd", Inv),
            13 or 113 => d.ToString("dd MMM yyyy HH:mm:ss:fff", Inv),
            14 or 114 => d.ToString("HH:mm:ss:fff", Inv),
            20 or 120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv),
            21 or 121 => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv),
            126 or 127 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv),
            _ => throw new SqlError(281, $"{style} is not a valid style number when converting from datetime to a character string."),
        };
    }

    static int Week(DateTime d)
    {
        var jan1 = new DateTime(d.Year, 1, 1);
        return (d.DayOfYear - 1 + (int)jan1.DayOfWeek) / 7 + 1;
    }

    /// <summary>
    /// Week and weekday always take Sunday as the first day of the week, whereas SQL Server's
    /// DATEPART follows SET DATEFIRST for both, so the same date can give other numbers there.
    /// </summary>
    public static long Part(string part, DateTime d) => part switch
    {
        "year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear, "day" => d.Day,
        "week" => Week(d), "weekday" => (int)d.DayOfWeek + 1, "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second,
        "millisecond" => d.Millisecond, "microsecond" => d.Ticks % TimeSpan.TicksPerSecond / 10, "nanosecond" => d.Ticks % TimeSpan.TicksPerSecond * 100,
        "iso_week" => ISOWeek.GetWeekOfYear(d), _ => throw new SqlError(155, $"'{part}' is not a recognized datepart option."),
    };

    public static string Name(string part, DateTime d) => part switch
    {
        "month" => d.ToString("MMMM", Inv), "weekday" => d.ToString("dddd", Inv), _ => Part(part, d).ToString(Inv),
    };

    public static DateTime Add(string part, long n, DateTime d) => part switch
    {
        "year" => d.AddYears((int)n), "quarter" => d.AddMonths((int)n * 3), "month" => d.AddMonths((int)n),
        "dayofyear" or "day" or "weekday" => d.AddDays(n), "week" => d.AddDays(7 * n), "hour" => d.AddHours(n),
        "minute" => d.AddMinutes(n), "second" => d.AddSeconds(n), "millisecond" => d.AddMilliseconds(n),
        "microsecond" => d.AddTicks(n * 10), "nanosecond" => d.AddTicks(n / 100),
        _ => throw new SqlError(155, $"'{part}' is not a recognized datepart option."),
    };

    static long Floor(long ticks, long unit) => ticks >= 0 ? ticks / unit : (ticks - unit + 1) / unit;

    /// <summary>
    /// Every part returns a long with no range check, whereas SQL Server's DATEDIFF returns int and
    /// raises an overflow error when the count does not fit, as with nanoseconds across more than
    /// about two seconds.
    /// </summary>
    public static long Diff(string part, DateTime a, DateTime b) => part switch
    {
        "year" => b.Year - a.Year,
        "quarter" => (b.Year * 4 + (b.Month - 1) / 3) - (a.Year * 4 + (a.Month - 1) / 3),
        "month" => (b.Year * 12 + b.Month) - (a.Year * 12 + a.Month),
        "dayofyear" or "day" or "weekday" => (long)(b.Date - a.Date).TotalDays,
        "week" => Floor(b.Date.Ticks + TimeSpan.TicksPerDay, TimeSpan.TicksPerDay * 7) - Floor(a.Date.Ticks + TimeSpan.TicksPerDay, TimeSpan.TicksPerDay * 7),
        "hour" => Floor(b.Ticks, TimeSpan.TicksPerHour) - Floor(a.Ticks, TimeSpan.TicksPerHour),
        "minute" => Floor(b.Ticks, TimeSpan.TicksPerMinute) - Floor(a.Ticks, TimeSpan.TicksPerMinute),
        "second" => Floor(b.Ticks, TimeSpan.TicksPerSecond) - Floor(a.Ticks, TimeSpan.TicksPerSecond),
        "millisecond" => Floor(b.Ticks, TimeSpan.TicksPerMillisecond) - Floor(a.Ticks, TimeSpan.TicksPerMillisecond),
        "microsecond" => (b.Ticks - a.Ticks) / 10,
        "nanosecond" => (b.Ticks - a.Ticks) * 100,
        _ => throw new SqlError(155, $"'{part}' is not a recognized datepart option."),
    };
}
