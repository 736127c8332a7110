// Stand-in for Microsoft SQL Server: the SQL Server data types the stand-in reports and stores.
namespace SqlServerStub;

enum TK
{
    Unknown, Binary, VarBinary, Char, VarChar, NChar, NVarChar, UniqueIdentifier, Image, Text, NText,
    Bit, TinyInt, SmallInt, Int, BigInt, SmallMoney, Money, Decimal, Real, Float,
    Time, Date, SmallDateTime, DateTime, DateTime2, DateTimeOffset, Xml, Variant
}

sealed class SqlType
{
    public TK Kind;
    public int Length;          // characters for text, bytes for binary; -1 = max
    public byte Precision, Scale;

    public SqlType(TK kind, int length = 0, byte precision = 0, byte scale = 0)
    { Kind = kind; Length = length; Precision = precision; Scale = scale; }

    public static readonly SqlType Unknown = new(TK.Unknown), Int = new(TK.Int), BigInt = new(TK.BigInt),
        Bit = new(TK.Bit), Float = new(TK.Float), DateTime = new(TK.DateTime), Date = new(TK.Date),
        NVarCharMax = new(TK.NVarChar, -1), SmallInt = new(TK.SmallInt), Guid = new(TK.UniqueIdentifier),
        Numeric38 = new(TK.Decimal, 0, 38, 0), DateTime2 = new(TK.DateTime2, 0, 0, 7);

    /// <summary>
    /// Types that SQL Server supports but this table lacks, such as geography, geometry and
    /// hierarchyid, fail in Parse with error 2715 here.
    /// </summary>
    static readonly Dictionary<string, TK> Names = new(StringComparer.OrdinalIgnoreCase)
    {
        ["bit"] = TK.Bit, ["tinyint"] = TK.TinyInt, ["smallint"] = TK.SmallInt, ["int"] = TK.Int, ["integer"] = TK.Int,
        ["bigint"] = TK.BigInt, ["decimal"] = TK.Decimal, ["numeric"] = TK.Decimal, ["dec"] = TK.Decimal,
        ["money"] = TK.Money, ["smallmoney"] = TK.SmallMoney, ["float"] = TK.Float, ["real"] = TK.Real,
        ["double"] = TK.Float, ["date"] = TK.Date, ["time"] = TK.Time, ["datetime"] = TK.DateTime,
        ["datetime2"] = TK.DateTime2, ["smalldatetime"] = TK.SmallDateTime, ["datetimeoffset"] = TK.DateTimeOffset,
        ["char"] = TK.Char, ["character"] = TK.Char, ["varchar"] = TK.VarChar, ["nchar"] = TK.NChar,
        ["nvarchar"] = TK.NVarChar, ["text"] = TK.Text, ["ntext"] = TK.NText, ["binary"] = TK.Binary,
        ["varbinary"] = TK.VarBinary, ["image"] = TK.Image, ["uniqueidentifier"] = TK.UniqueIdentifier,
        ["xml"] = TK.Xml, ["sql_variant"] = TK.Variant, ["sysname"] = TK.NVarChar, ["rowversion"] = TK.Binary,
        ["timestamp"] = TK.Binary,
    };

    public static bool IsTypeName(string name) => Names.ContainsKey(name);

    /// <summary>Builds a type from its T-SQL name and optional arguments (null when absent, "max" allowed).</summary>
    public static SqlType Parse(string name, string a1 = null, string a2 = null)
    {
        // SQL Server's text for error 2715 puts a '#n' position after 'variable'; this message
        // leaves it out.
        if (!Names.TryGetValue(name, out var k)) throw new SqlError(2715, $"Column, parameter, or variable: Cannot find data type {name}.");
        // Lengths and precisions are taken without range checks, so varchar(9000) or decimal(50,2)
        // build a type here where SQL Server raises an error. A non-numeric argument throws
        // FormatException from int.Parse rather than a SqlError.
        int n1 = a1 == null ? -2 : a1.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(a1);
        int n2 = a2 == null ? 0 : int.Parse(a2);
        switch (k)
        {
            case TK.Char: case TK.VarChar: case TK.NChar: case TK.NVarChar: case TK.Binary: case TK.VarBinary:
                if (name.Equals("sysname", StringComparison.OrdinalIgnoreCase)) return new SqlType(k, 128);
                if (name.Equals("rowversion", StringComparison.OrdinalIgnoreCase) || name.Equals("timestamp", StringComparison.OrdinalIgnoreCase)) return new SqlType(k, 8);
                return new SqlType(k, n1 == -2 ? 1 : n1);
            case TK.Decimal: return new SqlType(k, 0, (byte)(n1 < 0 ? 18 : n1), (byte)n2);
            case TK.Float: return n1 > 0 && n1 <= 24 ? new SqlType(TK.Real) : new SqlType(TK.Float);
            case TK.Time: case TK.DateTime2: case TK.DateTimeOffset: return new SqlType(k, 0, 0, (byte)(n1 < 0 ? 7 : n1));
            case TK.Money: return new SqlType(k, 0, 19, 4);
            case TK.SmallMoney: return new SqlType(k, 0, 10, 4);
            default: return new SqlType(k);
        }
    }

    /// <summary>Parses a spelled-out type such as "nvarchar(50)" or "decimal(18,2)".</summary>
    public static SqlType FromString(string s)
    {
        s = s.Trim();
        int p = s.IndexOf('(');
        if (p < 0) return Parse(s);
        var args = s[(p + 1)..s.LastIndexOf(')')].Split(',');
        return Parse(s[..p].Trim(), args[0].Trim(), args.Length > 1 ? args[1].Trim() : null);
    }

    public bool IsString => Kind is TK.Char or TK.VarChar or TK.NChar or TK.NVarChar or TK.Text or TK.NText or TK.Xml;
    public bool IsUnicode => Kind is TK.NChar or TK.NVarChar or TK.NText or TK.Xml;
    public bool IsInteger => Kind is TK.Bit or TK.TinyInt or TK.SmallInt or TK.Int or TK.BigInt;
    public bool IsNumeric => Kind >= TK.Bit && Kind <= TK.Float;
    public bool IsDateTime => Kind >= TK.Time && Kind <= TK.DateTimeOffset;
    public bool IsBinary => Kind is TK.Binary or TK.VarBinary or TK.Image;
    public bool IsUnknown => Kind == TK.Unknown;

    /// <summary>SQL Server's data type precedence: the higher rank wins in an expression.</summary>
    public int Rank => Kind switch
    {
        TK.Unknown => -1, TK.Binary => 0, TK.VarBinary => 1, TK.Char => 2, TK.VarChar => 3, TK.NChar => 4, TK.NVarChar => 5,
        TK.UniqueIdentifier => 6, TK.Image => 7, TK.Text => 8, TK.NText => 9, TK.Bit => 10, TK.TinyInt => 11, TK.SmallInt => 12,
        TK.Int => 13, TK.BigInt => 14, TK.SmallMoney => 15, TK.Money => 16, TK.Decimal => 17, TK.Real => 18, TK.Float => 19,
        TK.Time => 20, TK.Date => 21, TK.SmallDateTime => 22, TK.DateTime => 23, TK.DateTime2 => 24, TK.DateTimeOffset => 25,
        TK.Xml => 26, _ => 27,
    };

    public static SqlType Higher(SqlType a, SqlType b)
    {
        if (a.Rank != b.Rank) return a.Rank > b.Rank ? a : b;
        if (a.IsString || a.IsBinary) return a.Length == -1 || (b.Length != -1 && a.Length >= b.Length) ? a : b;
        if (a.Kind == TK.Decimal)
        {
            int s = Math.Max(a.Scale, b.Scale), ip = Math.Max(a.Precision - a.Scale, b.Precision - b.Scale);
            return new SqlType(TK.Decimal, 0, (byte)Math.Min(38, ip + s), (byte)s);
        }
        return a;
    }

    /// <summary>The column type written into the SQLite table (gives the storage affinity).</summary>
    public string SqliteDecl => Kind switch
    {
        _ when IsInteger => "INTEGER",
        TK.Decimal or TK.Money or TK.SmallMoney => "NUMERIC",
        TK.Float or TK.Real => "REAL",
        _ when IsBinary => "BLOB",
        _ when IsDateTime => "TEXT",
        _ => "TEXT COLLATE NOCASE",
    };

    public override string ToString()
    {
        string n = Kind.ToString().ToLowerInvariant();
        if (Kind == TK.Variant) return "sql_variant";
        if (IsString && Kind is not (TK.Text or TK.NText or TK.Xml) || Kind is TK.Binary or TK.VarBinary) return $"{n}({(Length == -1 ? "max" : Length.ToString())})";
        if (Kind == TK.Decimal) return $"decimal({Precision},{Scale})";
        if (Kind is TK.Time or TK.DateTime2 or TK.DateTimeOffset) return $"{n}({Scale})";
        return n;
    }
}

/// <summary>An error the stand-in reports to the client as a SQL Server ERROR token.</summary>
sealed class SqlError : Exception
{
    public int Number; public byte Class;
    public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
}
