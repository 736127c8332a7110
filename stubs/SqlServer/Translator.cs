// Stand-in for Microsoft SQL Server: turns parsed T-SQL into SQLite SQL and works out the SQL Server type of each result column.
using System.Globalization;
using System.Text;
namespace SqlServerStub;

/// <summary>
/// Translates parsed T-SQL statements into SQLite SQL and works out a SQL Server type for every
/// result column. Translate dispatches on the statement kind. Queries pass through Query, Member
/// and Core, which build a chain of scopes so that column references can resolve outward.
/// Expressions pass through X, which returns SQL text together with a type that later drives
/// coercions and collation choices. DDL statements add extra commands to Ddl that keep the
/// __tds_columns catalog table in step with SQLite's schema.
/// </summary>
sealed class Col
{
    public string Name; public SqlType Type; public bool Nullable = true, Identity; public string Default;
    public Col Clone(string name = null) => new() { Name = name ?? Name, Type = Type, Nullable = Nullable, Identity = Identity, Default = Default };
}

sealed class TableInfo
{
    public string Name; public bool IsView; public List<Col> Cols = new();
    public Col IdentityCol => Cols.Find(c => c.Identity);
    public Col Find(string name) => Cols.Find(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
}

interface ICatalog { TableInfo Find(string name); string Database { get; } }

/// <summary>One statement ready for SQLite: its SQL, its result columns (queries) and what the session must do around it.</summary>
sealed class Translated
{
    public string Sql; public List<Col> Cols; public byte CurCmd; public TableInfo InsertTable;
    public List<(string Sql, object[] Args)> Ddl; public bool IsWrite;
}

sealed class Translator
{
    sealed class Src { public string Alias, Table, ApplySql; public List<Col> Cols; }
    sealed class Scope { public Scope Parent; public List<Src> Srcs = new(); public List<Col> Output; public List<string> ExtraWhere = new(); }

    readonly ICatalog cat;
    readonly Func<string, SqlType> paramType;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public Translator(ICatalog cat, Func<string, SqlType> paramType) { this.cat = cat; this.paramType = paramType; }

    public static string Q(string name) => "`" + name.Replace("`", "``") + "`";
    static string Str(string s) => "'" + s.Replace("'", "''") + "'";

    // ---------------- statements ----------------
    public Translated Translate(Stmt s)
    {
        switch (s)
        {
            case SelectStmt sel:
                return new Translated { Sql = Query(sel.Q, null, out var cols), Cols = cols, CurCmd = 0xC1 };
            case InsertStmt ins: return Insert(ins);
            case UpdateStmt up: return Update(up);
            case DeleteStmt del: return Delete(del);
            case CreateTableStmt ct: return CreateTable(ct);
            case AlterTableStmt at: return AlterTable(at);
            case CreateIndexStmt ci:
            {
                var ti = Table(ci.Table);
                var ixCols = string.Join(", ", ci.Cols.Select(c => Q(ColOf(ti, c.Col).Name) + (c.Desc ? " DESC" : "")));
                return Ddl($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX {Q(ti.Name + "__" + ci.Name)} ON {Q(ti.Name)} ({ixCols})");
            }
            case CreateViewStmt cv:
            {
                if (cv.ColAliases != null) ApplyAliases(cv.Q, cv.ColAliases);
                string sql = Query(cv.Q, null, out var vcols);
                string name = cv.Name[^1];
                var t = new Translated { Sql = $"CREATE VIEW {Q(name)} AS {sql}", Ddl = new(), IsWrite = true };
                AddCatalogRows(t, name, vcols, true);
                return t;
            }
            case DropStmt dr:
            {
                var t = new Translated { Ddl = new(), IsWrite = true };
                foreach (var n in dr.Names)
                {
                    if (dr.Kind == "INDEX")
                    {
                        string ix = n.Count >= 2 ? n[^2] + "__" + n[^1] : n[^1];
                        t.Ddl.Add(($"DROP INDEX {(dr.IfExists ? "IF EXISTS " : "")}{Q(ix)}", null));
                        continue;
                    }
                    if (!dr.IfExists && cat.Find(n[^1]) == null) throw new SqlError(3701, $"Cannot drop the {dr.Kind.ToLowerInvariant()} '{string.Join(".", n)}', because it does not exist or you do not have permission.");
                    t.Ddl.Add(($"DROP {dr.Kind} IF EXISTS {Q(n[^1])}", null));
                    t.Ddl.Add(("DELETE FROM __tds_columns WHERE tbl = $a0", new object[] { n[^1] }));
                }
                return t;
            }
            case TruncateStmt tr:
            {
                var ti = Table(tr.Table);
                var t = new Translated { Ddl = new(), IsWrite = true };
                t.Ddl.Add(($"DELETE FROM {Q(ti.Name)}", null));
                // Deleting the sqlite_sequence row makes the next identity value start over from
                // the table's maximum, which is 1 after the DELETE, whatever seed was declared.
                // SQL Server's TRUNCATE TABLE instead resets the identity to its seed.
                if (ti.IdentityCol != null) t.Ddl.Add(("DELETE FROM sqlite_sequence WHERE name = $a0", new object[] { ti.Name }));
                return t;
            }
        }
        // SQL Server runs many more statement kinds. Anything not matched above is refused here
        // with error 40000.
        throw new SqlError(40000, "Statement not supported by this server.");
    }

    static Translated Ddl(string sql) => new() { Ddl = new() { (sql, null) }, IsWrite = true };

    TableInfo Table(List<string> parts)
    {
        // Only the last name part is looked up, so database and schema qualifiers are ignored. SQL
        // Server resolves the object within the named schema and database.
        var ti = cat.Find(parts[^1]);
        if (ti == null) throw new SqlError(208, $"Invalid object name '{string.Join(".", parts)}'.");
        return ti;
    }

    static Col ColOf(TableInfo ti, string name) =>
        ti.Find(name) ?? throw new SqlError(207, $"Invalid column name '{name}'.");

    Translated Insert(InsertStmt s)
    {
        var ti = Table(s.Table);
        if (ti.IsView) throw new SqlError(4405, $"View or function '{ti.Name}' is not updatable.");
        var cols = s.Cols != null ? s.Cols.Select(c => ColOf(ti, c)).ToList() : ti.Cols.Where(c => !c.Identity).ToList();
        var scope = new Scope();
        var sb = new StringBuilder();
        if (s.Rows != null)
        {
            foreach (var row in s.Rows)
                if (row.Count != cols.Count && !(row.Count == 0 && s.Rows.Count == 1))
                    throw new SqlError(row.Count > cols.Count ? 110 : 109, $"There are {(row.Count > cols.Count ? "fewer" : "more")} columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
            // DEFAULT in a single row leaves the column out, so SQLite applies the column default
            var keep = Enumerable.Range(0, cols.Count).Where(i => s.Rows.Count > 1 || s.Rows[0].Count > 0 && s.Rows[0][i] is not DefaultExpr).ToList();
            if (keep.Count == 0) sb.Append($"INSERT INTO {Q(ti.Name)} DEFAULT VALUES");
            else
            {
                sb.Append($"INSERT INTO {Q(ti.Name)} ({string.Join(", ", keep.Select(i => Q(cols[i].Name)))}) VALUES ");
                sb.Append(string.Join(", ", s.Rows.Select(row => "(" + string.Join(", ", keep.Select(i =>
                    row[i] is DefaultExpr ? cols[i].Default ?? "NULL" : Assign(row[i], scope, cols[i].Type))) + ")")));
            }
        }
        else
        {
            string q = Query(s.Select, null, out var qcols);
            if (qcols.Count != cols.Count) throw new SqlError(120, "The select list for the INSERT statement contains fewer items than the insert list. The number of SELECT values must match the number of INSERT columns.");
            var names = Enumerable.Range(0, cols.Count).Select(i => "c" + i).ToList();
            sb.Append($"WITH __src({string.Join(", ", names)}) AS ({q}) INSERT INTO {Q(ti.Name)} ({string.Join(", ", cols.Select(c => Q(c.Name)))}) SELECT ");
            sb.Append(string.Join(", ", cols.Select((c, i) => Coerce(names[i], qcols[i].Type, c.Type, null))));
            sb.Append(" FROM __src WHERE 1");
        }
        return new Translated { Sql = sb.ToString(), CurCmd = 0xC3, InsertTable = ti, IsWrite = true };
    }

    /// <summary>A value written into a column of type <paramref name="to"/>, converted the way SQL Server converts it implicitly.</summary>
    string Assign(Expr e, Scope scope, SqlType to)
    {
        if (e is Lit { Kind: LitKind.Str or LitKind.NStr } lit) return LiteralFor(lit.Text, to) ?? Str(lit.Text);
        string sql = X(e, scope, out var from);
        return Coerce(sql, from, to, e);
    }

    static string LiteralFor(string text, SqlType to)
    {
        if (to.Kind == TK.Bit)
        {
            if (text.Equals("true", StringComparison.OrdinalIgnoreCase)) return "1";
            if (text.Equals("false", StringComparison.OrdinalIgnoreCase)) return "0";
            return null;
        }
        if (to.IsDateTime)
        {
            var d = DateUtil.Parse(text, -1);
            if (d == null) throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
            return Str(DateUtil.Store(d.Value, to.Kind));
        }
        if (to.Kind == TK.UniqueIdentifier) return Str(text.ToUpperInvariant());
        if (to.IsNumeric)
        {
            string t = text.Trim();
            if (t.Length == 0) return "0";
            if (double.TryParse(t, System.Globalization.NumberStyles.Float, Inv, out _)) return t;
            throw new SqlError(245, $"Conversion failed when converting the varchar value '{text}' to data type {to}.");
        }
        return null;
    }

    static string Coerce(string sql, SqlType from, SqlType to, Expr e)
    {
        if (e is Lit { Kind: LitKind.Null }) return sql;
        switch (to.Kind)
        {
            case TK.Bit: return from.IsInteger ? sql : $"__bit({sql})";
            case TK.Date: return from.Kind == TK.Date ? sql : $"__date({sql})";
            case TK.Time: return from.Kind == TK.Time ? sql : $"__time({sql})";
            case TK.DateTime: case TK.DateTime2: case TK.SmallDateTime: case TK.DateTimeOffset:
                return from.Kind is TK.DateTime or TK.DateTime2 or TK.SmallDateTime or TK.DateTimeOffset ? sql : $"__dt({sql})";
            case TK.UniqueIdentifier: return from.Kind == TK.UniqueIdentifier ? sql : $"upper({sql})";
        }
        if (to.IsString && from.IsDateTime) return $"__fmtdate({sql}, -1, '{from.Kind}')";
        return sql;
    }

    Translated Update(UpdateStmt s)
    {
        // SQL Server accepts UPDATE and DELETE with TOP or a FROM clause. This stub rejects both
        // with error 40000.
        if (s.Top != null || s.From != null) throw new SqlError(40000, "UPDATE with TOP or FROM is not supported by this server.");
        var ti = Table(s.Target);
        if (ti.IsView) throw new SqlError(4405, $"View or function '{ti.Name}' is not updatable.");
        var scope = new Scope();
        scope.Srcs.Add(new Src { Alias = ti.Name, Table = ti.Name, Cols = ti.Cols });
        var sets = new List<string>();
        foreach (var (colParts, op, val) in s.Sets)
        {
            var col = ColOf(ti, colParts[^1]);
            Expr v = op == "=" ? val : new Binary { Op = op[..1], L = new ColRef { Parts = colParts }, R = val };
            sets.Add($"{Q(col.Name)} = {(v is DefaultExpr ? col.Default ?? "NULL" : Assign(v, scope, col.Type))}");
        }
        string sql = $"UPDATE {Q(ti.Name)} SET {string.Join(", ", sets)}";
        if (s.Where != null) sql += " WHERE " + X(s.Where, scope, out _);
        return new Translated { Sql = sql, CurCmd = 0xC5, IsWrite = true };
    }

    Translated Delete(DeleteStmt s)
    {
        if (s.Top != null || s.From != null) throw new SqlError(40000, "DELETE with TOP or FROM is not supported by this server.");
        var ti = Table(s.Target);
        var scope = new Scope();
        scope.Srcs.Add(new Src { Alias = ti.Name, Table = ti.Name, Cols = ti.Cols });
        string sql = $"DELETE FROM {Q(ti.Name)}";
        if (s.Where != null) sql += " WHERE " + X(s.Where, scope, out _);
        return new Translated { Sql = sql, CurCmd = 0xC4, IsWrite = true };
    }

    Translated CreateTable(CreateTableStmt s)
    {
        string name = s.Name[^1];
        // Tables whose names begin with # are refused here, whereas SQL Server creates them as
        // temporary tables in tempdb.
        if (name.StartsWith('#')) throw new SqlError(40000, "Temporary tables are not supported by this server.");
        if (cat.Find(name) != null) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        var ident = s.Cols.Find(c => c.Identity);
        var pk = s.PkCols ?? s.Cols.Where(c => c.Pk).Select(c => c.Name).ToList();
        var defs = new List<string>();
        var cols = new List<Col>();
        foreach (var c in s.Cols)
        {
            if (c.Type.Length == -2) c.Type.Length = 1;
            var col = new Col { Name = c.Name, Type = c.Type, Nullable = c.Nullable && !pk.Contains(c.Name, StringComparer.OrdinalIgnoreCase), Identity = c.Identity };
            if (c.Default != null) col.Default = Assign(c.Default, new Scope(), c.Type);
            cols.Add(col);
            // Only an integer IDENTITY column becomes an AUTOINCREMENT key. SQL Server also allows
            // a decimal or numeric identity with scale 0. Here such a column is stored as an
            // ordinary column and gets no generated values.
            if (c == ident && c.Type.IsInteger) { defs.Add($"{Q(c.Name)} INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
            var d = new StringBuilder($"{Q(c.Name)} {c.Type.SqliteDecl}");
            if (!col.Nullable) d.Append(" NOT NULL");
            if (col.Default != null) d.Append($" DEFAULT ({col.Default})");
            if (c.Unique) d.Append(" UNIQUE");
            defs.Add(d.ToString());
        }
        bool pkIsIdent = ident != null && ident.Type.IsInteger && pk.Count == 1 && pk[0].Equals(ident.Name, StringComparison.OrdinalIgnoreCase);
        if (pk.Count > 0 && !pkIsIdent)
            defs.Add((ident != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk.Select(Q)) + ")");
        foreach (var u in s.Uniques) defs.Add("UNIQUE (" + string.Join(", ", u.Select(Q)) + ")");
        var t = new Translated { Sql = $"CREATE TABLE {Q(name)} ({string.Join(", ", defs)})", Ddl = new(), IsWrite = true };
        AddCatalogRows(t, name, cols, false);
        if (ident != null && ident.Seed != 1) t.Ddl.Add(("INSERT INTO sqlite_sequence (name, seq) VALUES ($a0, $a1)", new object[] { name, ident.Seed - 1 }));
        return t;
    }

    static void AddCatalogRows(Translated t, string table, List<Col> cols, bool view, int first = 0)
    {
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i];
            t.Ddl.Add(("INSERT INTO __tds_columns (tbl, ord, col, type, nullable, ident, dflt, isview) VALUES ($a0, $a1, $a2, $a3, $a4, $a5, $a6, $a7)",
                new object[] { table, first + i, c.Name, c.Type.IsUnknown ? "sql_variant" : c.Type.ToString(), c.Nullable ? 1 : 0, c.Identity ? 1 : 0, c.Default, view ? 1 : 0 }));
        }
    }

    Translated AlterTable(AlterTableStmt s)
    {
        var ti = Table(s.Name);
        var t = new Translated { Ddl = new(), IsWrite = true };
        var added = new List<Col>();
        foreach (var c in s.Add)
        {
            if (c.Type.Length == -2) c.Type.Length = 1;
            // SQL Server can add an IDENTITY column to an existing table and fill it with values.
            // This stub refuses.
            if (c.Identity) throw new SqlError(40000, "Adding an IDENTITY column is not supported by this server.");
            var col = new Col { Name = c.Name, Type = c.Type, Nullable = c.Nullable };
            if (c.Default != null) col.Default = Assign(c.Default, new Scope(), c.Type);
            string d = $"ALTER TABLE {Q(ti.Name)} ADD COLUMN {Q(c.Name)} {c.Type.SqliteDecl}";
            if (col.Default != null) d += $" DEFAULT ({col.Default})";
            // A NOT NULL column without a default is given DEFAULT '', so existing rows receive an
            // empty value. SQL Server refuses to add such a column to a table that already holds
            // rows.
            if (!col.Nullable) d += col.Default != null ? " NOT NULL" : " NOT NULL DEFAULT ''";
            t.Ddl.Add((d, null));
            added.Add(col);
        }
        AddCatalogRows(t, ti.Name, added, false, ti.Cols.Count);
        return t;
    }

    static void ApplyAliases(QueryExpr q, List<string> aliases)
    {
        var body = q.Body;
        while (body is SetOp so) body = so.L;
        if (body is ParenQuery pq) { ApplyAliases(pq.Q, aliases); return; }
        var sc = (SelectCore)body;
        if (sc.Items.Any(i => i.E is StarExpr) || sc.Items.Count != aliases.Count) throw new SqlError(8158, "The column alias list does not match the select list.");
        for (int i = 0; i < aliases.Count; i++) sc.Items[i].Alias = aliases[i];
    }

    // ---------------- queries ----------------
    string Query(QueryExpr q, Scope outer, out List<Col> cols)
    {
        Expr limit = q.Fetch, offset = q.Offset;
        if (q.Body is SelectCore sc)
        {
            if (sc.Top != null)
            {
                // Only TOP (100) PERCENT is accepted here, while SQL Server supports any
                // percentage.
                if (sc.TopPercent) { if (!(sc.Top is Lit l && l.Text == "100")) throw new SqlError(40000, "TOP PERCENT is not supported by this server."); }
                else limit = sc.Top;
            }
            return Core(sc, outer, q.OrderBy, limit, offset, out cols);
        }
        if (q.Body is ParenQuery pq && q.OrderBy == null && limit == null) return Query(pq.Q, outer, out cols);
        var sb = new StringBuilder(Member(q.Body, outer, out cols));
        if (q.OrderBy != null)
        {
            var scope = new Scope { Parent = outer, Output = cols };
            sb.Append(" ORDER BY ").Append(OrderSql(q.OrderBy, scope));
        }
        AppendLimit(sb, limit, offset, outer);
        return sb.ToString();
    }

    string Member(QueryBody b, Scope outer, out List<Col> cols)
    {
        switch (b)
        {
            case SelectCore sc when sc.Top == null: return Core(sc, outer, null, null, null, out cols);
            case SelectCore sc: return "SELECT * FROM (" + Query(new QueryExpr { Body = sc }, outer, out cols) + ")";
            case ParenQuery pq: return "SELECT * FROM (" + Query(pq.Q, outer, out cols) + ")";
            case SetOp so:
            {
                string l = Member(so.L, outer, out var lc), r = Member(so.R, outer, out var rc);
                if (lc.Count != rc.Count) throw new SqlError(205, "All queries combined using a UNION, INTERSECT or EXCEPT operator must have an equal number of expressions in their target lists.");
                cols = lc.Select((c, i) => new Col { Name = c.Name, Type = Higher(c.Type, rc[i].Type) }).ToList();
                return $"{l} {so.Op} {r}";
            }
        }
        throw new InvalidOperationException();
    }

    void AppendLimit(StringBuilder sb, Expr limit, Expr offset, Scope scope)
    {
        if (limit == null && offset == null) return;
        sb.Append(" LIMIT ").Append(limit == null ? "-1" : X(limit, scope ?? new Scope(), out _));
        if (offset != null) sb.Append(" OFFSET ").Append(X(offset, scope ?? new Scope(), out _));
    }

    string OrderSql(List<OrderItem> items, Scope scope) => string.Join(", ", items.Select(o =>
    {
        string e = X(o.E, scope, out var t);
        if (t.IsString) e += " COLLATE NOCASE";
        return e + (o.Desc ? " DESC" : "");
    }));

    string Core(SelectCore sc, Scope outer, List<OrderItem> orderBy, Expr limit, Expr offset, out List<Col> cols)
    {
        var scope = new Scope { Parent = outer };
        var sb = new StringBuilder("SELECT ");
        string from = sc.From.Count > 0 ? " FROM " + string.Join(", ", sc.From.Select(f => TableSql(f, scope))) : "";
        if (sc.Distinct) sb.Append("DISTINCT ");
        cols = new List<Col>();
        var items = new List<string>();
        foreach (var it in sc.Items)
        {
            if (it.E is StarExpr st)
            {
                if (st.Qualifier == null)
                {
                    if (scope.Srcs.Count == 0) throw new SqlError(263, "Must specify table to select from.");
                    // SQL Server allows SELECT * over APPLY. Here APPLY columns exist only as
                    // correlated subqueries, so a bare * is refused.
                    if (scope.Srcs.Any(s => s.ApplySql != null)) throw new SqlError(40000, "SELECT * over APPLY is not supported by this server.");
                    foreach (var s in scope.Srcs) cols.AddRange(s.Cols.Select(c => c.Clone()));
                    items.Add("*");
                }
                else
                {
                    var s = FindSrc(scope, st.Qualifier[^1], false) ?? throw new SqlError(4104, $"The multi-part identifier \"{string.Join(".", st.Qualifier)}\" could not be bound.");
                    cols.AddRange(s.Cols.Select(c => c.Clone()));
                    items.Add(Q(s.Alias) + ".*");
                }
                continue;
            }
            string e = X(it.E, scope, out var t, out var srcCol);
            string name = it.Alias ?? (it.E is ColRef cr ? cr.Name : "");
            var col = srcCol != null ? srcCol.Clone(name) : new Col { Name = name, Type = t };
            col.Identity = false;
            cols.Add(col);
            items.Add(name.Length > 0 ? $"{e} AS {Q(name)}" : e);
        }
        sb.Append(string.Join(", ", items)).Append(from);
        var where = new List<string>(scope.ExtraWhere);
        if (sc.Where != null) where.Add(X(sc.Where, scope, out _));
        if (where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", where));
        if (sc.GroupBy != null) sb.Append(" GROUP BY ").Append(string.Join(", ", sc.GroupBy.Select(g => { var s = X(g, scope, out var gt); return gt.IsString ? s + " COLLATE NOCASE" : s; })));
        if (sc.Having != null) sb.Append(" HAVING ").Append(X(sc.Having, scope, out _));
        if (orderBy != null)
        {
            scope.Output = cols;
            sb.Append(" ORDER BY ").Append(OrderSql(orderBy, scope));
            scope.Output = null;
        }
        AppendLimit(sb, limit, offset, scope);
        return sb.ToString();
    }

    static bool OneRow(QueryExpr q)
    {
        if (q.Body is not SelectCore sc) return false;
        if (sc.Top is Lit { Kind: LitKind.Num, Text: "1" } || q.Fetch is Lit { Kind: LitKind.Num, Text: "1" }) return true;
        return sc.GroupBy == null && sc.Items.All(i => i.E is FuncCall { Over: null } f && f.Name is "COUNT" or "COUNT_BIG" or "SUM" or "MIN" or "MAX" or "AVG");
    }

    static Src FindSrc(Scope s, string name, bool byTable)
    {
        return s.Srcs.Find(x => x.Alias != null && x.Alias.Equals(name, StringComparison.OrdinalIgnoreCase))
            ?? s.Srcs.Find(x => x.Table != null && x.Table.Equals(name, StringComparison.OrdinalIgnoreCase));
    }

    string TableSql(TableRef r, Scope scope)
    {
        switch (r)
        {
            case NamedTable nt:
            {
                var sys = SystemView(nt.Parts, out var sysCols);
                if (sys != null)
                {
                    string a = nt.Alias ?? nt.Name;
                    scope.Srcs.Add(new Src { Alias = a, Cols = sysCols });
                    return $"({sys}) AS {Q(a)}";
                }
                var ti = Table(nt.Parts);
                scope.Srcs.Add(new Src { Alias = nt.Alias ?? ti.Name, Table = ti.Name, Cols = ti.Cols });
                return nt.Alias != null ? $"{Q(ti.Name)} AS {Q(nt.Alias)}" : Q(ti.Name);
            }
            case DerivedTable dt:
            {
                if (dt.Alias == null) throw new SqlError(102, "Incorrect syntax near ')'.", 15);
                if (dt.ColAliases != null) ApplyAliases(dt.Q, dt.ColAliases);
                string inner = Query(dt.Q, scope.Parent, out var cols);
                scope.Srcs.Add(new Src { Alias = dt.Alias, Cols = cols });
                return $"({inner}) AS {Q(dt.Alias)}";
            }
            case JoinRef j when j.Kind.EndsWith("APPLY"):
            {
                // APPLY of a one-row subquery: its columns become correlated scalar subqueries
                string l = TableSql(j.L, scope);
                // SQL Server allows CROSS and OUTER APPLY over any table expression returning many
                // rows. Here the right side must be a TOP (1) or aggregate subquery.
                if (j.R is not DerivedTable dt || !OneRow(dt.Q)) throw new SqlError(40000, "APPLY is supported by this server only over a TOP (1) or aggregate subquery.");
                string inner = Query(dt.Q, scope, out var cols);
                scope.Srcs.Add(new Src { Alias = dt.Alias, Cols = cols, ApplySql = inner });
                if (j.Kind == "CROSS APPLY") scope.ExtraWhere.Add($"EXISTS ({inner})");
                return l;
            }
            case JoinRef j:
            {
                string l = TableSql(j.L, scope);
                string rr = TableSql(j.R, scope);
                if (j.R is JoinRef) rr = "(" + rr + ")";
                if (j.Kind == "CROSS") return $"{l} CROSS JOIN {rr}";
                return $"{l} {j.Kind} JOIN {rr} ON {X(j.On, scope, out _)}";
            }
        }
        throw new InvalidOperationException();
    }

    static readonly SqlType Name128 = new(TK.NVarChar, 128);

    string SystemView(List<string> parts, out List<Col> cols)
    {
        cols = null;
        string schema = parts.Count >= 2 ? parts[^2] : "", name = parts[^1];
        bool IsS(string a) => schema.Equals(a, StringComparison.OrdinalIgnoreCase);
        bool IsN(string a) => name.Equals(a, StringComparison.OrdinalIgnoreCase);
        const string user = "type IN ('table','view') AND name NOT LIKE 'sqlite~_%' ESCAPE '~' AND name NOT LIKE '~_~_tds~_%' ESCAPE '~'";
        string db = Str(cat.Database);
        Col C(string n, SqlType t) => new() { Name = n, Type = t };
        if (IsS("INFORMATION_SCHEMA") && IsN("TABLES"))
        {
            cols = new() { C("TABLE_CATALOG", Name128), C("TABLE_SCHEMA", Name128), C("TABLE_NAME", Name128), C("TABLE_TYPE", new SqlType(TK.VarChar, 10)) };
            return $"SELECT {db} AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM sqlite_master WHERE {user}";
        }
        if (IsS("INFORMATION_SCHEMA") && IsN("COLUMNS"))
        {
            cols = new() { C("TABLE_CATALOG", Name128), C("TABLE_SCHEMA", Name128), C("TABLE_NAME", Name128), C("COLUMN_NAME", Name128),
                C("ORDINAL_POSITION", SqlType.Int), C("COLUMN_DEFAULT", new SqlType(TK.NVarChar, 4000)), C("IS_NULLABLE", new SqlType(TK.VarChar, 3)), C("DATA_TYPE", Name128) };
            return $"SELECT {db} AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, tbl AS TABLE_NAME, col AS COLUMN_NAME, ord + 1 AS ORDINAL_POSITION, dflt AS COLUMN_DEFAULT, CASE nullable WHEN 1 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE, CASE WHEN instr(type, '(') > 0 THEN substr(type, 1, instr(type, '(') - 1) ELSE type END AS DATA_TYPE FROM __tds_columns";
        }
        if (IsS("sys") && IsN("tables"))
        {
            cols = new() { C("name", Name128), C("object_id", SqlType.Int), C("schema_id", SqlType.Int) };
            return $"SELECT name, rowid AS object_id, 1 AS schema_id FROM sqlite_master WHERE {user} AND type = 'table'";
        }
        // Only master and the current database are listed, with fixed ids, whereas SQL Server
        // lists every database on the instance. The name sysdatabases also matches here under any
        // schema or none.
        if (IsS("sys") && IsN("databases") || IsN("sysdatabases"))
        {
            cols = new() { C("name", Name128), C("database_id", SqlType.Int), C("dbid", SqlType.SmallInt) };
            return $"SELECT 'master' AS name, 1 AS database_id, 1 AS dbid UNION ALL SELECT {db}, 5, 5";
        }
        return null;
    }

    // ---------------- expressions ----------------
    string X(Expr e, Scope s, out SqlType t) => X(e, s, out t, out _);

    string X(Expr e, Scope s, out SqlType t, out Col srcCol)
    {
        srcCol = null;
        switch (e)
        {
            case Lit l: return Literal(l, out t);
            case ColRef cr:
            {
                var (src, qual, col) = Resolve(cr, s);
                if (col == null)
                {
                    t = SqlType.Unknown;
                    return cr.Parts.Count >= 2 ? Q(cr.Parts[^2]) + "." + Q(cr.Name) : Q(cr.Name);
                }
                t = col.Type; srcCol = col;
                if (src?.ApplySql != null) return $"(SELECT {Q(col.Name)} FROM ({src.ApplySql}) LIMIT 1)";
                return qual != null ? Q(qual) + "." + Q(col.Name) : Q(col.Name);
            }
            case ParamRef pr:
                t = paramType(pr.Name) ?? throw new SqlError(137, $"Must declare the scalar variable \"{pr.Name}\".", 15);
                return pr.Name;
            case VarRef v: return Global(v.Name, out t);
            case Unary u:
            {
                string x = X(u.E, s, out t);
                if (u.Op == "NOT") { t = SqlType.Bit; return $"NOT ({x})"; }
                return $"{u.Op}({x})";
            }
            case Binary b: return BinaryX(b, s, out t);
            case FuncCall f: return Func(f, s, out t);
            case CastExpr c: return Cast(c, s, out t);
            case CaseExpr ce:
            {
                var sb = new StringBuilder("CASE");
                t = SqlType.Unknown;
                SqlType opT = null;
                if (ce.Operand != null) { sb.Append(' ').Append(X(ce.Operand, s, out opT)); if (opT.IsString) sb.Append(" COLLATE NOCASE"); }
                foreach (var (w, th) in ce.Whens)
                {
                    string ws = opT != null && w is Lit { Kind: LitKind.Str or LitKind.NStr } wl ? (LiteralFor(wl.Text, opT) ?? X(w, s, out _)) : X(w, s, out _);
                    sb.Append(" WHEN ").Append(ws).Append(" THEN ").Append(X(th, s, out var tt));
                    t = Higher(t, tt);
                }
                if (ce.Else != null) { sb.Append(" ELSE ").Append(X(ce.Else, s, out var et)); t = Higher(t, et); }
                return sb.Append(" END").ToString();
            }
            case SubqueryExpr sq:
            {
                string q = Query(sq.Q, s, out var cols);
                t = cols.Count > 0 ? cols[0].Type : SqlType.Unknown;
                return "(" + q + ")";
            }
            case ExistsExpr ex: t = SqlType.Bit; return "EXISTS (" + Query(ex.Q, s, out _) + ")";
            case InExpr ie:
            {
                string l = X(ie.E, s, out var lt);
                t = SqlType.Bit;
                string not = ie.Not ? "NOT " : "";
                if (ie.Q != null) return $"({l}{(lt.IsString ? " COLLATE NOCASE" : "")} {not}IN ({Query(ie.Q, s, out _)}))";
                var items = ie.List.Select(x => Operand(x, s, lt)).ToList();
                return $"({l}{(lt.IsString ? " COLLATE NOCASE" : "")} {not}IN ({string.Join(", ", items)}))";
            }
            case BetweenExpr be:
            {
                string l = X(be.E, s, out var lt);
                t = SqlType.Bit;
                return $"({l}{(lt.IsString ? " COLLATE NOCASE" : "")} {(be.Not ? "NOT " : "")}BETWEEN {Operand(be.Lo, s, lt)} AND {Operand(be.Hi, s, lt)})";
            }
            case LikeExpr le:
            {
                string l = X(le.E, s, out _), pt = X(le.Pattern, s, out _);
                t = SqlType.Bit;
                string esc = le.Escape != null ? " ESCAPE " + X(le.Escape, s, out _) : "";
                return $"({l} {(le.Not ? "NOT " : "")}LIKE {pt}{esc})";
            }
            case IsNullExpr isn: { string l = X(isn.E, s, out _); t = SqlType.Bit; return $"({l} IS {(isn.Not ? "NOT " : "")}NULL)"; }
            case CollateExpr co:
            {
                string x = X(co.E, s, out t);
                // Only the case-sensitivity part of the collation name has an effect here. SQL
                // Server also applies accent sensitivity and the collation's other rules.
                return x + (co.Collation.Contains("_CS", StringComparison.OrdinalIgnoreCase) || co.Collation.EndsWith("_BIN", StringComparison.OrdinalIgnoreCase) || co.Collation.EndsWith("_BIN2", StringComparison.OrdinalIgnoreCase) ? " COLLATE BINARY" : " COLLATE NOCASE");
            }
            case StarExpr: throw new SqlError(102, "Incorrect syntax near '*'.", 15);
            case DefaultExpr: throw new SqlError(102, "Incorrect syntax near the keyword 'DEFAULT'.", 15);
        }
        throw new InvalidOperationException(e.GetType().Name);
    }

    /// <summary>The other side of a comparison with an expression of type <paramref name="other"/>: literals become that type.</summary>
    string Operand(Expr e, Scope s, SqlType other)
    {
        if (e is Lit { Kind: LitKind.Str or LitKind.NStr } lit && (other.Kind == TK.Bit || other.IsDateTime || other.Kind == TK.UniqueIdentifier))
        {
            var v = LiteralFor(lit.Text, other);
            if (v != null) return v;
        }
        string x = X(e, s, out var t);
        if (t.IsString && !(e is Lit))
        {
            if (other.IsDateTime) return Coerce(x, t, other, e);
            if (other.Kind == TK.Bit) return $"__bit({x})";
        }
        return x;
    }

    static SqlType Higher(SqlType a, SqlType b) => a.IsUnknown ? b : b.IsUnknown ? a : SqlType.Higher(a, b);

    string Literal(Lit l, out SqlType t)
    {
        switch (l.Kind)
        {
            case LitKind.Null: t = SqlType.Unknown; return "NULL";
            case LitKind.Str: t = new SqlType(TK.VarChar, Math.Max(1, l.Text.Length)); return Str(l.Text);
            case LitKind.NStr: t = new SqlType(TK.NVarChar, Math.Max(1, l.Text.Length)); return Str(l.Text);
            case LitKind.Bin: t = new SqlType(TK.VarBinary, Math.Max(1, l.Text.Length / 2)); return "X'" + (l.Text.Length % 2 == 1 ? "0" : "") + l.Text + "'";
        }
        string n = l.Text;
        if (n.Contains('e') || n.Contains('E')) { t = SqlType.Float; return n; }
        if (n.Contains('.'))
        {
            string digits = n.TrimStart('-');
            int dot = digits.IndexOf('.');
            int scale = digits.Length - dot - 1, prec = Math.Max(digits.TrimStart('0').Replace(".", "").Length, scale);
            t = new SqlType(TK.Decimal, 0, (byte)Math.Clamp(prec, 1, 38), (byte)scale);
            return n;
        }
        // Integer literals outside the int range are typed bigint here. SQL Server types them as
        // numeric.
        t = long.TryParse(n, out var v) && v >= int.MinValue && v <= int.MaxValue ? SqlType.Int : (long.TryParse(n, out _) ? SqlType.BigInt : new SqlType(TK.Decimal, 0, 38, 0));
        return n;
    }

    string Global(string name, out SqlType t)
    {
        switch (name)
        {
            case "@@ROWCOUNT": t = SqlType.Int; return "__rowcount()";
            case "@@IDENTITY": t = SqlType.Numeric38; return "__identity()";
            case "@@TRANCOUNT": t = SqlType.Int; return "__trancount()";
            case "@@SPID": t = SqlType.SmallInt; return "__spid()";
            case "@@VERSION": t = new SqlType(TK.NVarChar, 300); return Str(ServerInfo.VersionText);
            case "@@SERVERNAME": case "@@SERVICENAME": t = Name128; return Str(ServerInfo.ServerName);
            case "@@LANGUAGE": t = Name128; return "'us_english'";
            // @@ERROR is always 0 in this stub. In SQL Server it holds the error number of the
            // previous statement.
            case "@@ERROR": t = SqlType.Int; return "0";
            case "@@OPTIONS": t = SqlType.Int; return "5496";
            case "@@MAX_PRECISION": t = new SqlType(TK.TinyInt); return "38";
            case "@@DATEFIRST": t = new SqlType(TK.TinyInt); return "7";
            case "@@TEXTSIZE": case "@@LOCK_TIMEOUT": t = SqlType.Int; return "-1";
        }
        throw new SqlError(137, $"Must declare the scalar variable \"{name}\".", 15);
    }

    (Src, string, Col) Resolve(ColRef cr, Scope s)
    {
        string name = cr.Name;
        if (cr.Parts.Count >= 2)
        {
            string q = cr.Parts[^2];
            for (var sc = s; sc != null; sc = sc.Parent)
            {
                var src = FindSrc(sc, q, false);
                if (src == null) continue;
                var col = src.Cols.Find(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (col == null) throw new SqlError(207, $"Invalid column name '{name}'.");
                return (src, src.Alias, col);
            }
            throw new SqlError(4104, $"The multi-part identifier \"{string.Join(".", cr.Parts)}\" could not be bound.");
        }
        for (var sc = s; sc != null; sc = sc.Parent)
        {
            Col found = null; Src fsrc = null;
            foreach (var src in sc.Srcs)
            {
                var col = src.Cols.Find(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (col == null) continue;
                if (found != null) throw new SqlError(209, $"Ambiguous column name '{name}'.");
                found = col; fsrc = src;
            }
            if (found != null) return (fsrc, sc.Srcs.Count > 1 || sc != s ? fsrc.Alias : null, found);
            if (sc.Output != null)
            {
                var oc = sc.Output.Find(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (oc != null) return (null, null, oc);
            }
        }
        return (null, null, null);
    }

    string BinaryX(Binary b, Scope s, out SqlType t)
    {
        switch (b.Op)
        {
            case "AND": case "OR":
                t = SqlType.Bit;
                return $"({X(b.L, s, out _)} {b.Op} {X(b.R, s, out _)})";
            case "=": case "<>": case "<": case ">": case "<=": case ">=":
            {
                X(b.L, s, out var lt); X(b.R, s, out var rt);
                string l = Operand(b.L, s, rt), r = Operand(b.R, s, lt);
                t = SqlType.Bit;
                bool text = (lt.IsString || lt.IsUnknown) && (rt.IsString || rt.IsUnknown) && (lt.IsString || rt.IsString);
                return $"({l} {b.Op} {r}{(text ? " COLLATE NOCASE" : "")})";
            }
        }
        string ls = X(b.L, s, out var a), rs = X(b.R, s, out var c);
        if (b.Op == "+")
        {
            if (a.IsString && !c.IsNumeric && !c.IsDateTime || c.IsString && !a.IsNumeric && !a.IsDateTime)
            {
                var str = a.IsString ? a : c;
                bool uni = a.IsUnicode || c.IsUnicode;
                int len = a.Length == -1 || c.Length == -1 ? -1 : a.Length + c.Length;
                if (len > (uni ? 4000 : 8000)) len = -1;
                t = new SqlType(uni ? TK.NVarChar : TK.VarChar, len);
                return $"({ls} || {rs})";
            }
            if (a.IsDateTime && c.IsNumeric) { t = a; return $"__dateadd('day', {rs}, {ls}, '{a.Kind}')"; }
            if (c.IsDateTime && a.IsNumeric) { t = c; return $"__dateadd('day', {ls}, {rs}, '{c.Kind}')"; }
            if (a.IsUnknown || c.IsUnknown) { t = Higher(a, c); return $"__plus({ls}, {rs})"; }
            if (a.IsString) ls = $"CAST({ls} AS NUMERIC)";
            if (c.IsString) rs = $"CAST({rs} AS NUMERIC)";
        }
        if (b.Op == "-" && a.IsDateTime && c.IsNumeric) { t = a; return $"__dateadd('day', -({rs}), {ls}, '{a.Kind}')"; }
        t = ArithType(a, c, b.Op);
        if (b.Op == "^") return $"(({ls} | {rs}) - ({ls} & {rs}))";
        // Decimal and money division is done in floating point, so results can differ in the last
        // digits from SQL Server's exact decimal arithmetic.
        if (b.Op == "/" && t.Kind is TK.Decimal or TK.Money or TK.Float or TK.Real) return $"(CAST({ls} AS REAL) / {rs})";
        return $"({ls} {b.Op} {rs})";
    }

    static SqlType ArithType(SqlType a, SqlType c, string op)
    {
        if (a.IsString && !c.IsUnknown) a = c; else if (c.IsString && !a.IsUnknown) c = a;
        var t = Higher(a, c);
        if (t.Kind == TK.Bit) t = SqlType.Int;
        if (t.Kind == TK.Decimal && a.Kind == TK.Decimal && c.Kind == TK.Decimal)
        {
            int s1 = a.Scale, s2 = c.Scale, p1 = a.Precision, p2 = c.Precision;
            int p, sc;
            if (op is "+" or "-") { sc = Math.Max(s1, s2); p = Math.Max(p1 - s1, p2 - s2) + sc + 1; }
            else if (op == "*") { sc = s1 + s2; p = p1 + p2 + 1; }
            else if (op == "/") { sc = Math.Max(6, s1 + p2 + 1); p = p1 - s1 + s2 + sc; }
            else { sc = Math.Max(s1, s2); p = Math.Min(p1 - s1, p2 - s2) + sc; }
            if (p > 38) { sc = Math.Max(Math.Min(sc, 6), sc - (p - 38)); p = 38; }
            t = new SqlType(TK.Decimal, 0, (byte)p, (byte)sc);
        }
        return t;
    }

    static readonly Dictionary<string, string> DateParts = new(StringComparer.OrdinalIgnoreCase)
    {
        ["year"] = "year", ["yy"] = "year", ["yyyy"] = "year", ["quarter"] = "quarter", ["qq"] = "quarter", ["q"] = "quarter",
        ["month"] = "month", ["mm"] = "month", ["m"] = "month", ["dayofyear"] = "dayofyear", ["dy"] = "dayofyear", ["y"] = "dayofyear",
        ["day"] = "day", ["dd"] = "day", ["d"] = "day", ["week"] = "week", ["wk"] = "week", ["ww"] = "week",
        ["weekday"] = "weekday", ["dw"] = "weekday", ["w"] = "weekday", ["hour"] = "hour", ["hh"] = "hour",
        ["minute"] = "minute", ["mi"] = "minute", ["n"] = "minute", ["second"] = "second", ["ss"] = "second", ["s"] = "second",
        ["millisecond"] = "millisecond", ["ms"] = "millisecond", ["microsecond"] = "microsecond", ["mcs"] = "microsecond",
        ["nanosecond"] = "nanosecond", ["ns"] = "nanosecond", ["iso_week"] = "iso_week", ["isowk"] = "iso_week", ["isoww"] = "iso_week",
    };

    static string DatePart(Expr e)
    {
        string n = e switch { ColRef c when c.Parts.Count == 1 => c.Name, Lit { Kind: LitKind.Str or LitKind.NStr } l => l.Text, _ => null };
        if (n == null || !DateParts.TryGetValue(n, out var part)) throw new SqlError(155, $"'{n}' is not a recognized datepart option.", 15);
        return "'" + part + "'";
    }

    void Args(FuncCall f, int min, int max)
    {
        if (f.Args.Count < min || f.Args.Count > max)
            throw new SqlError(174, $"The {f.Name.ToLowerInvariant()} function requires {min} argument(s).", 15);
    }

    string Func(FuncCall f, Scope s, out SqlType t)
    {
        string name = f.Name;
        List<SqlType> at = new();
        List<string> A() { at.Clear(); return f.Args.Select(a => { var x = X(a, s, out var ty); at.Add(ty); return x; }).ToList(); }
        string over = "";
        if (f.Over != null)
        {
            var parts = new List<string>();
            if (f.Over.Partition.Count > 0) parts.Add("PARTITION BY " + string.Join(", ", f.Over.Partition.Select(p => X(p, s, out _))));
            if (f.Over.Order.Count > 0) parts.Add("ORDER BY " + OrderSql(f.Over.Order, s));
            over = " OVER (" + string.Join(" ", parts) + ")";
        }
        string dist = f.Distinct ? "DISTINCT " : "";
        switch (name)
        {
            case "COUNT": case "COUNT_BIG":
                t = name == "COUNT" ? SqlType.Int : SqlType.BigInt;
                return f.Star ? "COUNT(*)" + over : $"COUNT({dist}{A()[0]}){over}";
            case "SUM": case "AVG": case "MIN": case "MAX":
            {
                var a = A(); Args(f, 1, 1);
                var ty = at[0];
                if (name is "MIN" or "MAX") { t = ty; return $"{name}({dist}{a[0]}){over}"; }
                if (name == "SUM")
                {
                    t = ty.Kind switch
                    {
                        TK.TinyInt or TK.SmallInt or TK.Int or TK.Bit => SqlType.Int, TK.BigInt => SqlType.BigInt,
                        TK.Decimal => new SqlType(TK.Decimal, 0, 38, ty.Scale), TK.Real => SqlType.Float, _ => ty,
                    };
                    return $"SUM({dist}{a[0]}){over}";
                }
                if (ty.IsInteger) { t = ty.Kind is TK.BigInt ? SqlType.BigInt : SqlType.Int; return $"CAST(AVG({dist}{a[0]}){over} AS INTEGER)"; }
                t = ty.Kind switch { TK.Decimal => new SqlType(TK.Decimal, 0, 38, (byte)Math.Max(6, (int)ty.Scale)), TK.Real => SqlType.Float, _ => ty };
                return $"AVG({dist}{a[0]}){over}";
            }
            case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE":
                t = SqlType.BigInt;
                return $"{name}({string.Join(", ", A())}){over}";
            case "ISNULL": { var a = A(); Args(f, 2, 2); t = at[0].IsUnknown ? at[1] : at[0]; return $"ifnull({a[0]}, {a[1]})"; }
            case "COALESCE": { var a = A(); t = at.Aggregate(SqlType.Unknown, Higher); return $"coalesce({string.Join(", ", a)})"; }
            case "NULLIF": { var a = A(); Args(f, 2, 2); t = at[0]; return $"nullif({a[0]}, {a[1]})"; }
            case "IIF":
            {
                Args(f, 3, 3);
                string c = X(f.Args[0], s, out _), x = X(f.Args[1], s, out var t1), y = X(f.Args[2], s, out var t2);
                t = Higher(t1, t2); return $"CASE WHEN {c} THEN {x} ELSE {y} END";
            }
            case "LEN": { var a = A(); Args(f, 1, 1); t = SqlType.Int; return $"length(rtrim({a[0]}))"; }
            case "DATALENGTH": { var a = A(); Args(f, 1, 1); t = SqlType.Int; return at[0].IsUnicode ? $"(length({a[0]}) * 2)" : at[0].IsString ? $"length(CAST({a[0]} AS BLOB))" : $"length({a[0]})"; }
            case "LOWER": case "UPPER": case "LTRIM": case "RTRIM": case "TRIM": case "REVERSE":
            {
                var a = A(); Args(f, 1, 1); t = StrType(at[0]);
                return name == "REVERSE" ? $"__reverse({a[0]})" : $"{name.ToLowerInvariant()}({a[0]})";
            }
            case "SUBSTRING":
            {
                var a = A(); Args(f, 3, 3);
                t = StrType(at[0]);
                if (f.Args[2] is Lit { Kind: LitKind.Num } ln && int.TryParse(ln.Text, out var n) && t.Length != -1) t = new SqlType(t.Kind, Math.Max(1, n));
                return $"substr({a[0]}, {a[1]}, {a[2]})";
            }
            case "LEFT": { var a = A(); Args(f, 2, 2); t = StrType(at[0]); return $"substr({a[0]}, 1, {a[1]})"; }
            case "RIGHT": { var a = A(); Args(f, 2, 2); t = StrType(at[0]); return $"__right({a[0]}, {a[1]})"; }
            case "CHARINDEX": { var a = A(); Args(f, 2, 3); t = SqlType.Int; return $"__charindex({string.Join(", ", a)})"; }
            case "REPLACE": { var a = A(); Args(f, 3, 3); t = StrType(at[0]); return $"__replace({string.Join(", ", a)})"; }
            case "REPLICATE": { var a = A(); Args(f, 2, 2); t = StrType(at[0]); t = new SqlType(t.Kind, -1); return $"__replicate({a[0]}, {a[1]})"; }
            case "SPACE": { var a = A(); Args(f, 1, 1); t = new SqlType(TK.VarChar, 8000); return $"__replicate(' ', {a[0]})"; }
            case "STUFF": { var a = A(); Args(f, 4, 4); t = StrType(at[0]); return $"__stuff({string.Join(", ", a)})"; }
            case "CONCAT":
            {
                var a = A();
                t = new SqlType(at.Any(x => x.IsUnicode) ? TK.NVarChar : TK.VarChar, -1);
                return "(" + string.Join(" || ", a.Select(x => $"ifnull(CAST({x} AS TEXT), '')")) + ")";
            }
            case "CHAR": case "NCHAR": { var a = A(); Args(f, 1, 1); t = new SqlType(name == "CHAR" ? TK.Char : TK.NChar, 1); return $"char({a[0]})"; }
            case "ASCII": case "UNICODE": { var a = A(); Args(f, 1, 1); t = SqlType.Int; return $"unicode({a[0]})"; }
            case "ABS": case "SIGN": { var a = A(); Args(f, 1, 1); t = at[0]; return $"{name.ToLowerInvariant()}({a[0]})"; }
            case "ROUND":
            {
                var a = A(); Args(f, 2, 3); t = at[0];
                return a.Count == 3 ? $"__round({a[0]}, {a[1]}, {a[2]})" : $"__round({a[0]}, {a[1]}, 0)";
            }
            case "CEILING": case "FLOOR":
            {
                var a = A(); Args(f, 1, 1);
                t = at[0].Kind == TK.Decimal ? new SqlType(TK.Decimal, 0, at[0].Precision, 0) : at[0];
                return $"__{name.ToLowerInvariant()}({a[0]})";
            }
            case "POWER": { var a = A(); Args(f, 2, 2); t = at[0].IsInteger ? SqlType.Int : at[0]; return $"__power({a[0]}, {a[1]})"; }
            // A second argument to LOG, the base, is allowed but not passed to __math, so it has
            // no effect here. SQL Server uses it as the logarithm's base.
            case "SQRT": case "EXP": case "LOG": case "LOG10": { var a = A(); Args(f, 1, 2); t = SqlType.Float; return $"__math('{name}', {a[0]})"; }
            case "GETDATE": case "CURRENT_TIMESTAMP": t = SqlType.DateTime; return "__getdate(0)";
            case "GETUTCDATE": t = SqlType.DateTime; return "__getdate(1)";
            case "SYSDATETIME": t = SqlType.DateTime2; return "__getdate(0)";
            case "SYSUTCDATETIME": t = SqlType.DateTime2; return "__getdate(1)";
            case "SYSDATETIMEOFFSET": t = new SqlType(TK.DateTimeOffset, 0, 0, 7); return "__getdate(0)";
            case "DATEPART": case "DATENAME":
            {
                Args(f, 2, 2);
                string x = X(f.Args[1], s, out _);
                t = name == "DATEPART" ? SqlType.Int : new SqlType(TK.NVarChar, 30);
                return $"__{name.ToLowerInvariant()}({DatePart(f.Args[0])}, {x})";
            }
            case "YEAR": case "MONTH": case "DAY":
            { var a = A(); Args(f, 1, 1); t = SqlType.Int; return $"__datepart('{name.ToLowerInvariant()}', {a[0]})"; }
            case "DATEADD":
            {
                Args(f, 3, 3);
                string n = X(f.Args[1], s, out _), x = X(f.Args[2], s, out var xt);
                t = xt.IsDateTime ? xt : SqlType.DateTime;
                return $"__dateadd({DatePart(f.Args[0])}, {n}, {x}, '{t.Kind}')";
            }
            case "DATEDIFF": case "DATEDIFF_BIG":
            {
                Args(f, 3, 3);
                string x = X(f.Args[1], s, out _), y = X(f.Args[2], s, out _);
                t = name == "DATEDIFF" ? SqlType.Int : SqlType.BigInt;
                return $"__datediff({DatePart(f.Args[0])}, {x}, {y})";
            }
            case "EOMONTH": { var a = A(); Args(f, 1, 1); t = SqlType.Date; return $"__eomonth({a[0]})"; }
            // No check is made that the parts form a real date, so DATEFROMPARTS(2021, 2, 30)
            // yields the text 2021-02-30 here. SQL Server raises an error instead.
            case "DATEFROMPARTS": { var a = A(); Args(f, 3, 3); t = SqlType.Date; return $"printf('%04d-%02d-%02d', {a[0]}, {a[1]}, {a[2]})"; }
            case "ISDATE": { var a = A(); Args(f, 1, 1); t = SqlType.Int; return $"(__date({a[0]}) IS NOT NULL)"; }
            case "ISNUMERIC": { var a = A(); Args(f, 1, 1); t = SqlType.Int; return $"__isnumeric({a[0]})"; }
            case "SCOPE_IDENTITY": t = SqlType.Numeric38; return "__scope_identity()";
            case "IDENT_CURRENT":
            {
                Args(f, 1, 1); t = SqlType.Numeric38;
                // IDENT_CURRENT and OBJECT_ID take only a literal name here, whereas SQL Server
                // accepts any expression.
                string tn = f.Args[0] is Lit l ? ObjName(l.Text) : throw new SqlError(40000, "IDENT_CURRENT needs a literal table name here.");
                return $"(SELECT seq FROM sqlite_sequence WHERE name = {Str(tn)} COLLATE NOCASE)";
            }
            case "NEWID": t = SqlType.Guid; return "__newid()";
            case "SERVERPROPERTY": { var a = A(); Args(f, 1, 1); t = new SqlType(TK.Variant); return $"__serverproperty({a[0]})"; }
            // DB_NAME ignores any argument and always returns the current database name. SQL
            // Server returns the name of the database with the given id.
            case "DB_NAME": t = Name128; return Str(cat.Database);
            // Any non-null argument to DB_ID gives 5 here. SQL Server returns NULL for a name that
            // is not a database.
            case "DB_ID": t = SqlType.SmallInt; if (f.Args.Count == 1) { var a = A(); return $"CASE WHEN {a[0]} IS NULL THEN NULL ELSE 5 END"; } return "5";
            case "OBJECT_ID":
            {
                Args(f, 1, 2); t = SqlType.Int;
                if (f.Args[0] is not Lit ol) throw new SqlError(40000, "OBJECT_ID needs a literal name here.");
                string type = f.Args.Count == 2 && f.Args[1] is Lit tl ? tl.Text.Trim().ToUpperInvariant() : null;
                string filter = type == "U" ? "type = 'table'" : type == "V" ? "type = 'view'" : "type IN ('table','view')";
                return $"(SELECT rowid FROM sqlite_master WHERE {filter} AND name = {Str(ObjName(ol.Text))} COLLATE NOCASE)";
            }
            case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": case "SCHEMA_NAME": case "ORIGINAL_LOGIN":
                // These login and user functions return fixed names here, while SQL Server returns
                // those of the connected login and user.
                t = Name128; return name is "SUSER_SNAME" or "SUSER_NAME" or "ORIGINAL_LOGIN" ? "'sa'" : "'dbo'";
            case "SCHEMA_ID": t = SqlType.Int; return "1";
            // HOST_NAME and APP_NAME return an empty string here. SQL Server returns the values
            // the client sent when it logged in.
            case "HOST_NAME": case "APP_NAME": t = Name128; return "''";
            // These permission and membership checks always return 1 here. SQL Server evaluates
            // them against the caller's actual rights.
            case "HAS_DBACCESS": case "IS_SRVROLEMEMBER": case "IS_MEMBER": t = SqlType.Int; return "1";
        }
        var args = A();
        t = SqlType.Unknown;
        return $"{name.ToLowerInvariant()}({dist}{string.Join(", ", args)}){over}";
    }

    static string ObjName(string s)
    {
        var parts = s.Split('.');
        return parts[^1].Trim().TrimStart('[').TrimEnd(']');
    }

    static SqlType StrType(SqlType t) => t.IsString ? (t.Kind is TK.Text ? new SqlType(TK.VarChar, -1) : t.Kind is TK.NText or TK.Xml ? SqlType.NVarCharMax : t)
        : t.IsUnknown ? SqlType.NVarCharMax : new SqlType(TK.VarChar, 8000);

    string Cast(CastExpr c, Scope s, out SqlType t)
    {
        string x = X(c.E, s, out var from);
        t = c.Type;
        if (t.Length == -2) t.Length = 30;
        int style = -1;
        if (c.Style != null)
        {
            if (c.Style is Lit { Kind: LitKind.Num } sl && int.TryParse(sl.Text, out var st)) style = st;
            else throw new SqlError(40000, "CONVERT style must be a number here.");
        }
        if (c.E is Lit { Kind: LitKind.Null }) return "NULL";
        if (c.E is Lit { Kind: LitKind.Str or LitKind.NStr } lit && t.IsDateTime && style < 0) { var v = LiteralFor(lit.Text, t); if (v != null) return v; }
        switch (t.Kind)
        {
            case TK.Bit: return from.IsInteger ? $"(({x}) <> 0)" : $"__bit({x})";
            case TK.TinyInt: case TK.SmallInt: case TK.Int: case TK.BigInt: return from.IsInteger && from.Kind != TK.Bit ? x : $"CAST({x} AS INTEGER)";
            case TK.Decimal:
                // Conversion to decimal goes through a floating-point round and never checks
                // precision. Values can therefore lose exact digits, and no arithmetic overflow
                // error is raised as it would be in SQL Server.
                return from.IsInteger ? x : $"round(CAST({x} AS REAL), {t.Scale})";
            case TK.Money: case TK.SmallMoney: return from.IsInteger ? x : $"round(CAST({x} AS REAL), 4)";
            case TK.Float: case TK.Real: return $"CAST({x} AS REAL)";
            case TK.Date: return $"__date({x}{(style >= 0 ? ", " + style : "")})";
            case TK.Time: return $"__time({x})";
            case TK.DateTime: case TK.SmallDateTime: case TK.DateTime2: case TK.DateTimeOffset:
                return $"__dt({x}{(style >= 0 ? ", " + style : "")})";
            case TK.UniqueIdentifier: return $"upper(CAST({x} AS TEXT))";
            case TK.Binary: case TK.VarBinary: case TK.Image: return $"CAST({x} AS BLOB)";
            case TK.Xml: case TK.Variant: return x;
        }
        // character types
        string r;
        if (from.IsDateTime) r = $"__fmtdate({x}, {style}, '{from.Kind}')";
        else if (from.Kind == TK.Decimal) r = $"printf('%.{from.Scale}f', {x})";
        else if (from.Kind is TK.Money or TK.SmallMoney) r = $"printf('%.2f', {x})";
        else if (from.IsString) r = x;
        else r = $"CAST({x} AS TEXT)";
        if (t.Length > 0) r = $"substr({r}, 1, {t.Length})";
        return r;
    }
}
