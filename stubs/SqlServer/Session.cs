// Stand-in for Microsoft SQL Server: one client session over its own SQLite connection (transactions, batches, catalog).
using System.Collections.Concurrent;
using System.Globalization;
using Microsoft.Data.Sqlite;
namespace SqlServerStub;

static class ServerInfo
{
    /// <summary>
    /// These version, build and server name values are fixed whatever the host is, whereas a real
    /// SQL Server reports its own build and machine name.
    /// </summary>
    public const byte Major = 11, Minor = 0; public const ushort Build = 7001;
    public const string ServerName = "SQLSTANDIN";
    public const string VersionText = "Microsoft SQL Server 2012 - 11.0.7001.0 (X64) Stand-in over SQLite";
    public static object Property(string p) => p.ToLowerInvariant() switch
    {
        "engineedition" => 3L, "edition" => "Developer Edition (64-bit)", "productversion" => $"{Major}.{Minor}.{Build}.0",
        "productlevel" => "SP4", "servername" or "machinename" => ServerName, "collation" => "SQL_Latin1_General_CP1_CI_AS",
        "isintegratedsecurityonly" => 0L, "isfulltextinstalled" => 0L, "ishadrenabled" => 0L, _ => null,
    };
}

/// <summary>What the whole server shares: the database file, its name and the cached column catalog.</summary>
sealed class Shared
{
    public string DbPath;
    public readonly ConcurrentDictionary<string, TableInfo> Tables = new(StringComparer.OrdinalIgnoreCase);
    public void Invalidate() => Tables.Clear();
}

interface IOut
{
    void Rows(List<Col> cols, List<object[]> rows);
    void Done(byte curCmd, long count, bool hasCount);
    void Error(SqlError e);
    void TxEnv(byte type, long id);
}

sealed class Param { public SqlType Type; public object Value; }

sealed class Session : ICatalog, IDisposable
{
    static long txCounter;
    readonly Shared shared;
    readonly SqliteConnection db;
    public string Database { get; set; } = "master";
    public int Spid;
    public long RowCount; public long? ScopeIdentity, LastIdentity;
    public bool NoCount, InTransaction;
    bool sqliteTx, ddlInTx;
    public long TxId;

    public Session(Shared shared, int spid)
    {
        this.shared = shared; Spid = spid;
        db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = shared.DbPath, DefaultTimeout = 25, Pooling = false }.ToString());
        db.Open();
        // A lock wait gives up after about 20 seconds and then surfaces as error 1222, whereas SQL
        // Server's default lock timeout waits indefinitely.
        Exec("PRAGMA busy_timeout = 20000");
        Functions.Register(db, this);
    }

    public void Interrupt() => SQLitePCL.raw.sqlite3_interrupt(db.Handle);

    public void Dispose()
    {
        try { if (sqliteTx) Exec("ROLLBACK"); } catch (SqliteException) { }
        db.Dispose();
    }

    public static void InitDatabase(Shared shared)
    {
        using var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = shared.DbPath, Pooling = false }.ToString());
        c.Open();
        using var cmd = c.CreateCommand();
        cmd.CommandText = "PRAGMA journal_mode = WAL; CREATE TABLE IF NOT EXISTS __tds_columns (tbl TEXT COLLATE NOCASE, ord INTEGER, col TEXT COLLATE NOCASE, type TEXT, nullable INTEGER, ident INTEGER, dflt TEXT, isview INTEGER, PRIMARY KEY (tbl, col))";
        cmd.ExecuteNonQuery();
    }

    void Exec(string sql, object[] args = null)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = sql;
        for (int i = 0; args != null && i < args.Length; i++) cmd.Parameters.AddWithValue("$a" + i, args[i] ?? DBNull.Value);
        cmd.ExecuteNonQuery();
    }

    // ---------- catalog ----------
    public TableInfo Find(string name)
    {
        if (shared.Tables.TryGetValue(name, out var ti)) return ti;
        ti = Load(name);
        if (ti != null && !ddlInTx) shared.Tables[ti.Name] = ti;
        return ti;
    }

    TableInfo Load(string name)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = "SELECT m.name, m.type, c.col, c.type, c.nullable, c.ident, c.dflt FROM sqlite_master m LEFT JOIN __tds_columns c ON c.tbl = m.name WHERE m.type IN ('table','view') AND m.name = $n COLLATE NOCASE ORDER BY c.ord";
        cmd.Parameters.AddWithValue("$n", name);
        TableInfo ti = null;
        using (var r = cmd.ExecuteReader())
            while (r.Read())
            {
                ti ??= new TableInfo { Name = r.GetString(0), IsView = r.GetString(1) == "view" };
                if (r.IsDBNull(2)) break;
                ti.Cols.Add(new Col { Name = r.GetString(2), Type = SqlType.FromString(r.GetString(3)), Nullable = r.GetInt64(4) != 0, Identity = r.GetInt64(5) != 0, Default = r.IsDBNull(6) ? null : r.GetString(6) });
            }
        if (ti == null || ti.Cols.Count > 0) return ti;
        // a table made outside the stand-in: guess SQL Server types from SQLite's declared types
        cmd.CommandText = $"PRAGMA table_info({Translator.Q(ti.Name)})";
        cmd.Parameters.Clear();
        using var r2 = cmd.ExecuteReader();
        while (r2.Read())
        {
            string decl = r2.GetString(2).ToUpperInvariant();
            var t = decl.Contains("INT") ? SqlType.BigInt : decl.Contains("CHAR") || decl.Contains("TEXT") || decl.Contains("CLOB") ? SqlType.NVarCharMax
                : decl.Contains("REAL") || decl.Contains("FLOA") || decl.Contains("DOUB") ? SqlType.Float : decl.Contains("BLOB") || decl == "" ? new SqlType(TK.VarBinary, -1)
                : new SqlType(TK.Decimal, 0, 38, 10);
            ti.Cols.Add(new Col { Name = r2.GetString(1), Type = t, Nullable = r2.GetInt64(3) == 0, Identity = r2.GetInt64(5) == 1 && t.IsInteger });
        }
        return ti;
    }

    // ---------- transactions ----------
    public void Begin(IOut o)
    {
        // A nested BEGIN keeps the same transaction and adds no nesting level, so a single COMMIT
        // or ROLLBACK ends everything; SQL Server instead raises @@TRANCOUNT on each BEGIN and
        // commits only when the outermost COMMIT brings it back to zero.
        if (!InTransaction) { InTransaction = true; TxId = Interlocked.Increment(ref txCounter); }
        o?.TxEnv(8, TxId);
    }

    public void Commit(IOut o)
    {
        if (!InTransaction) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (sqliteTx && SQLitePCL.raw.sqlite3_get_autocommit(db.Handle) == 0) Exec("COMMIT");
        EndTx(o, 9);
    }

    public void Rollback(IOut o)
    {
        if (!InTransaction) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (sqliteTx) { try { Exec("ROLLBACK"); } catch (SqliteException) { } }
        if (ddlInTx) shared.Invalidate();
        EndTx(o, 10);
    }

    void EndTx(IOut o, byte env)
    {
        long id = TxId;
        sqliteTx = false; ddlInTx = false; InTransaction = false; TxId = 0;
        o?.TxEnv(env, id);
    }

    public void Reset(bool keepTransaction)
    {
        if (InTransaction && !keepTransaction) Rollback(null);
        NoCount = false; ScopeIdentity = null; RowCount = 0;
    }

    void EnsureWriteTx()
    {
        if (sqliteTx && SQLitePCL.raw.sqlite3_get_autocommit(db.Handle) != 0) sqliteTx = false;
        if (InTransaction && !sqliteTx) { Exec("BEGIN IMMEDIATE"); sqliteTx = true; }
    }

    // ---------- batches ----------
    static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTUB_TRACE") == "1";

    public void Execute(string sql, Dictionary<string, Param> prms, IOut o)
    {
        ScopeIdentity = null;
        if (Trace) Console.Error.WriteLine($"[spid {Spid}] << {sql}");
        List<Stmt> stmts;
        try { stmts = Parser.ParseBatch(sql); }
        catch (SqlError e) { o.Error(e); return; }
        // The batch stops at the first failing statement, whereas SQL Server carries on after
        // statement-level errors such as a key violation unless XACT_ABORT is on.
        foreach (var st in stmts) if (!Run(st, prms, o)) return;
    }

    bool Run(Stmt st, Dictionary<string, Param> prms, IOut o)
    {
        try
        {
            switch (st)
            {
                case NoOpStmt: return true;
                case NoCountStmt n: NoCount = n.On; return true;
                case TranStmt t:
                    switch (t.Kind)
                    {
                        case "BEGIN": Begin(o); break;
                        case "COMMIT": Commit(o); break;
                        case "ROLLBACK": Rollback(o); break;
                        // SAVE TRANSACTION always fails here, though SQL Server supports
                        // savepoints.
                        default: throw new SqlError(40000, "SAVE TRANSACTION is not supported by this server.");
                    }
                    o.Done(0, 0, false);
                    return true;
                case BlockStmt b:
                    foreach (var s in b.Body) if (!Run(s, prms, o)) return false;
                    return true;
                case IfStmt i:
                {
                    var cond = new SelectStmt { Q = new QueryExpr { Body = new SelectCore { Items = { new SelectItem { E = new CaseExpr { Whens = { (i.Cond, new Lit { Kind = LitKind.Num, Text = "1" }) }, Else = new Lit { Kind = LitKind.Num, Text = "0" } } } } } } };
                    var tr = Tr(prms).Translate(cond);
                    bool yes = Convert.ToInt64(Query(tr.Sql, prms)[0][0]) == 1;
                    var next = yes ? i.Then : i.Else;
                    return next == null || Run(next, prms, o);
                }
                case BackupStmt b:
                {
                    // SQLite's online backup: the file gets what the live database holds now; a restore puts it back for every connection.
                    string disk = b.Disk is ParamRef pr ? prms?.GetValueOrDefault(pr.Name)?.Value as string : (b.Disk as Lit)?.Text;
                    if (string.IsNullOrEmpty(disk)) throw new SqlError(3201, "Cannot open backup device ''.");
                    using var file = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = disk, Pooling = false, Mode = b.Restore ? SqliteOpenMode.ReadWrite : SqliteOpenMode.ReadWriteCreate }.ToString());
                    file.Open();
                    // The backup file is a SQLite database, not SQL Server's backup media format,
                    // so it cannot be exchanged with a real server; a restore also replaces the
                    // data under other open sessions, which SQL Server would not allow.
                    if (b.Restore) { file.BackupDatabase(db); shared.Invalidate(); } else db.BackupDatabase(file);
                    o.Done(0, 0, false);
                    return true;
                }
            }
            var x = Tr(prms).Translate(st);
            if (Trace) Console.Error.WriteLine($"[spid {Spid}] >> {x.Sql ?? string.Join("; ", x.Ddl.Select(d => d.Sql))}");
            if (x.IsWrite) EnsureWriteTx();
            if (x.Ddl != null) { Ddl(x); o.Done(0, 0, false); return true; }
            if (x.Cols != null)
            {
                var rows = Query(x.Sql, prms, x.Cols, out var cols);
                RowCount = rows.Count;
                o.Rows(cols, rows);
                o.Done(0xC1, rows.Count, !NoCount);
                return true;
            }
            using (var cmd = Command(x.Sql, prms))
            {
                int n = cmd.ExecuteNonQuery();
                RowCount = n;
                if (x.InsertTable?.IdentityCol != null && n > 0)
                {
                    cmd.CommandText = "SELECT last_insert_rowid()"; cmd.Parameters.Clear();
                    ScopeIdentity = LastIdentity = (long)cmd.ExecuteScalar();
                }
                o.Done(x.CurCmd, n, !NoCount);
            }
            return true;
        }
        catch (SqlError e) { if (Trace) Console.Error.WriteLine($"[spid {Spid}] !! {e.Number} {e.Message}"); o.Error(e); return false; }
        catch (SqliteException e) { if (Trace) Console.Error.WriteLine($"[spid {Spid}] !! {e.Message}"); o.Error(Map(e)); return false; }
    }

    Translator Tr(Dictionary<string, Param> prms) =>
        new(this, n => prms != null && prms.TryGetValue(n, out var p) ? p.Type : null);

    void Ddl(Translated x)
    {
        bool own = !sqliteTx;
        Exec(own ? "BEGIN IMMEDIATE" : "SAVEPOINT ddl");
        try
        {
            if (x.Sql != null) Exec(x.Sql);
            foreach (var (sql, args) in x.Ddl) Exec(sql, args);
            Exec(own ? "COMMIT" : "RELEASE ddl");
            if (!own) ddlInTx = true;
        }
        catch
        {
            try { Exec(own ? "ROLLBACK" : "ROLLBACK TO ddl"); if (!own) Exec("RELEASE ddl"); } catch (SqliteException) { }
            throw;
        }
        finally { shared.Invalidate(); }
    }

    SqliteCommand Command(string sql, Dictionary<string, Param> prms)
    {
        var cmd = db.CreateCommand();
        cmd.CommandText = sql;
        if (prms != null)
            foreach (var (name, p) in prms)
                if (sql.Contains(name, StringComparison.OrdinalIgnoreCase)) cmd.Parameters.AddWithValue(name, Bind(p));
        return cmd;
    }

    static object Bind(Param p)
    {
        var v = p.Value;
        switch (v)
        {
            case null or DBNull: return DBNull.Value;
            case DateTime d: return DateUtil.Store(d, p.Type.Kind is TK.Date or TK.Time ? p.Type.Kind : TK.DateTime);
            case DateTimeOffset dto: return DateUtil.Store(dto.DateTime, TK.DateTime);
            case TimeSpan ts: return DateUtil.Store(DateTime.MinValue + ts, TK.Time);
            case bool b: return b ? 1L : 0L;
            case Guid g: return g.ToString().ToUpperInvariant();
            // Decimal parameters are stored as double, so values beyond about 15 significant
            // digits lose precision, unlike SQL Server's exact decimal, which holds up to 38
            // digits.
            case decimal m: return (double)m;
            default: return v;
        }
    }

    List<object[]> Query(string sql, Dictionary<string, Param> prms) => Query(sql, prms, null, out _);

    List<object[]> Query(string sql, Dictionary<string, Param> prms, List<Col> want, out List<Col> cols)
    {
        using var cmd = Command(sql, prms);
        using var r = cmd.ExecuteReader();
        var rows = new List<object[]>();
        while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); rows.Add(v); }
        cols = want != null && want.Count == r.FieldCount ? want.Select(c => c.Clone()).ToList()
            : Enumerable.Range(0, r.FieldCount).Select(i => new Col { Name = r.GetName(i), Type = SqlType.Unknown }).ToList();
        for (int i = 0; i < cols.Count; i++)
            if (cols[i].Type.IsUnknown || cols[i].Type.Kind == TK.Variant) cols[i].Type = FromData(rows, i, cols[i].Type.Kind == TK.Variant);
        return rows;
    }

    /// <summary>A SQL Server type for a column whose type the query does not tell, from the values it holds.</summary>
    static SqlType FromData(List<object[]> rows, int i, bool variant)
    {
        bool anyLong = false, anyDouble = false, anyText = false, anyBlob = false, big = false;
        foreach (var row in rows)
            switch (row[i])
            {
                case long l: anyLong = true; if (l < int.MinValue || l > int.MaxValue) big = true; break;
                case double: anyDouble = true; break;
                case string: anyText = true; break;
                case byte[]: anyBlob = true; break;
            }
        // For columns of unknown type, the type is guessed from the values returned; an empty
        // result is reported as int. SQL Server instead derives it from the expression.
        if (anyText || variant && !anyLong && !anyDouble) return new SqlType(TK.NVarChar, variant ? 4000 : -1);
        if (anyBlob) return new SqlType(TK.VarBinary, -1);
        if (anyDouble) return SqlType.Float;
        if (anyLong) return big ? SqlType.BigInt : SqlType.Int;
        return SqlType.Int;
    }

    static SqlError Map(SqliteException e)
    {
        string m = e.Message;
        int k = m.IndexOf("'", StringComparison.Ordinal);
        string detail = m.StartsWith("SQLite Error") && k >= 0 ? m[(k + 1)..].TrimEnd('.', '\'') : m;
        if (detail.StartsWith("no such table: ")) return new SqlError(208, $"Invalid object name '{detail[15..]}'.");
        if (detail.StartsWith("no such column: ")) return new SqlError(207, $"Invalid column name '{detail[16..].Split('.')[^1]}'.");
        if (detail.StartsWith("no such function: ")) return new SqlError(195, $"'{detail[18..]}' is not a recognized built-in function name.", 15);
        if (detail.StartsWith("UNIQUE constraint failed: "))
        {
            var parts = detail[26..].Split(", ")[0].Split('.');
            // Every unique violation is reported as error 2627 on a primary key named PK_ plus the
            // table name, even for other unique constraints or indexes; SQL Server names the
            // actual constraint and uses 2601 for a unique index.
            return new SqlError(2627, $"Violation of PRIMARY KEY constraint 'PK_{parts[0]}'. Cannot insert duplicate key in object 'dbo.{parts[0]}'.", 14);
        }
        if (detail.StartsWith("NOT NULL constraint failed: "))
        {
            var parts = detail[28..].Split('.');
            return new SqlError(515, $"Cannot insert the value NULL into column '{parts[^1]}', table 'dbo.{parts[0]}'; column does not allow nulls. INSERT fails.");
        }
        if (e.SqliteErrorCode is 5 or 6) return new SqlError(1222, "Lock request time out period exceeded.");
        if (detail.Contains("Conversion failed")) return new SqlError(245, detail);
        return new SqlError(50000, detail);
    }
}
