// Stand-in for Microsoft SQL Server: parses the T-SQL subset that the program and EF6 send.
namespace SqlServerStub;

sealed class Parser
{
    readonly List<Tok> t;
    int p;

    static readonly HashSet<string> Reserved = new(StringComparer.OrdinalIgnoreCase)
    {
        "FROM","WHERE","GROUP","ORDER","HAVING","UNION","EXCEPT","INTERSECT","JOIN","INNER","LEFT","RIGHT","FULL","CROSS",
        "OUTER","ON","AND","OR","NOT","AS","SELECT","INSERT","UPDATE","DELETE","SET","VALUES","INTO","WHEN","THEN","ELSE",
        "END","CASE","IS","NULL","IN","LIKE","BETWEEN","EXISTS","OFFSET","FETCH","OPTION","WITH","BEGIN","COMMIT","ROLLBACK",
        "IF","CREATE","DROP","ALTER","DECLARE","EXEC","EXECUTE","USE","TOP","DISTINCT","ALL","BY","ASC","DESC","COLLATE",
        "OUTPUT","PRINT","RETURN","WHILE","GO","SAVE","TRUNCATE","APPLY","FOR","ESCAPE","OVER","PRIMARY","KEY","DEFAULT",
        "CONSTRAINT","REFERENCES","FOREIGN","CHECK","UNIQUE","IDENTITY","PIVOT","UNPIVOT","TABLESAMPLE",
    };
    static readonly HashSet<string> StmtStart = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT","INSERT","UPDATE","DELETE","CREATE","DROP","ALTER","SET","BEGIN","COMMIT","ROLLBACK","SAVE","IF","USE",
        "DECLARE","EXEC","EXECUTE","PRINT","TRUNCATE","RETURN","END","ELSE","GO",
    };

    Parser(string sql) { t = Lexer.Lex(sql); }

    public static List<Stmt> ParseBatch(string sql)
    {
        var ps = new Parser(sql);
        var list = new List<Stmt>();
        while (true)
        {
            while (ps.Cur.IsOp(";")) ps.p++;
            if (ps.Cur.Type == T.End) break;
            list.Add(ps.Statement());
        }
        return list;
    }

    public static Expr ParseExpression(string sql) { var ps = new Parser(sql); var e = ps.Expression(); ps.ExpectEnd(); return e; }

    Tok Cur => t[p];
    Tok Peek(int k = 1) => t[Math.Min(p + k, t.Count - 1)];
    Tok Next() => t[p++];
    bool Kw(string k) { if (Cur.Is(k)) { p++; return true; } return false; }
    bool Op(string o) { if (Cur.IsOp(o)) { p++; return true; } return false; }
    void ExpectKw(string k) { if (!Kw(k)) throw Syntax(); }
    void ExpectOp(string o) { if (!Op(o)) throw Syntax(); }
    void ExpectEnd() { if (Cur.Type != T.End) throw Syntax(); }

    SqlError Syntax()
    {
        var c = Cur;
        string near = c.Type switch { T.End => "end of batch", T.Str => "'" + c.Text + "'", T.NStr => "'" + c.Text + "'", _ => c.Text };
        return c.Type == T.End ? new SqlError(102, "Incorrect syntax near the end of the batch.", 15) : new SqlError(102, $"Incorrect syntax near '{near}'.", 15);
    }

    string Name()
    {
        if (!Cur.IsName) throw Syntax();
        return Next().Text;
    }

    List<string> MultiName()
    {
        var parts = new List<string> { Name() };
        while (Cur.IsOp(".")) { p++; if (Cur.IsOp(".")) { parts.Add("dbo"); continue; } parts.Add(Name()); }
        return parts;
    }

    bool AtAlias => Cur.Type == T.QIdent || Cur.Type == T.Ident && !Reserved.Contains(Cur.Text);

    string OptAlias(bool allowString)
    {
        if (Kw("AS")) { if (allowString && Cur.Type is T.Str or T.NStr) return Next().Text; return Name(); }
        if (AtAlias) return Next().Text;
        if (allowString && Cur.Type is T.Str or T.NStr) return Next().Text;
        return null;
    }

    // ---------- statements ----------
    Stmt Statement()
    {
        var c = Cur;
        if (c.IsOp("(") || c.Is("SELECT")) return new SelectStmt { Q = Query() };
        if (c.Is("WITH")) throw new SqlError(40000, "Common table expressions are not supported by this server.");
        if (c.Is("INSERT")) return Insert();
        if (c.Is("UPDATE")) return Update();
        if (c.Is("DELETE")) return Delete();
        if (c.Is("CREATE")) return Create();
        if (c.Is("ALTER")) return Alter();
        if (c.Is("DROP")) return Drop();
        if (c.Is("TRUNCATE")) { p++; ExpectKw("TABLE"); return new TruncateStmt { Table = MultiName() }; }
        if (c.Is("IF")) { p++; var s = new IfStmt { Cond = Expression(), Then = Statement() }; while (Cur.IsOp(";")) p++; if (Kw("ELSE")) s.Else = Statement(); return s; }
        if (c.Is("BEGIN"))
        {
            p++;
            if (Kw("TRAN") || Kw("TRANSACTION")) { SkipTranName(); return new TranStmt { Kind = "BEGIN" }; }
            if (Kw("DISTRIBUTED")) { if (!Kw("TRAN")) ExpectKw("TRANSACTION"); SkipTranName(); return new TranStmt { Kind = "BEGIN" }; }
            var b = new BlockStmt();
            while (!Cur.Is("END")) { if (Cur.Type == T.End) throw Syntax(); if (Op(";")) continue; b.Body.Add(Statement()); }
            p++; return b;
        }
        if (c.Is("COMMIT") || c.Is("ROLLBACK") || c.Is("SAVE"))
        {
            p++; if (!Kw("TRAN") && !Kw("TRANSACTION")) Kw("WORK");
            // The transaction or savepoint name is skipped and not kept, so ROLLBACK TRANSACTION
            // with a savepoint name gives the same statement as a plain ROLLBACK, whereas SQL
            // Server then rolls back only to that savepoint.
            SkipTranName(); return new TranStmt { Kind = c.Text.ToUpperInvariant() };
        }
        if (c.Is("SET"))
        {
            p++;
            if (Cur.Type == T.Param) throw new SqlError(40000, "Variables are not supported by this server.");
            if (Cur.Is("NOCOUNT")) { p++; bool on = Cur.Is("ON"); p++; return new NoCountStmt { On = on }; }
            // Every SET option but NOCOUNT, such as DATEFIRST, XACT_ABORT or IDENTITY_INSERT,
            // becomes a no-op here, whereas each one changes session behaviour in SQL Server.
            SkipToStatementEnd(); return new NoOpStmt();
        }
        // USE switches no database and PRINT sends no message here, and GO is accepted, whereas
        // SQL Server rejects GO as a syntax error because it is only a client-side batch
        // separator.
        if (c.Is("USE") || c.Is("PRINT") || c.Is("GO")) { p++; SkipToStatementEnd(); return new NoOpStmt(); }
        if (c.Is("BACKUP") || c.Is("RESTORE"))
        {
            p++; ExpectKw("DATABASE"); Name(); ExpectKw(c.Is("BACKUP") ? "TO" : "FROM"); ExpectKw("DISK"); ExpectOp("=");
            var b = new BackupStmt { Restore = c.Is("RESTORE"), Disk = Primary() };
            SkipToStatementEnd(); return b;
        }
        if (c.Is("DECLARE") || c.Is("EXEC") || c.Is("EXECUTE") || c.Is("WHILE") || c.Is("RETURN"))
            throw new SqlError(40000, $"The statement '{c.Text.ToUpperInvariant()}' is not supported by this server.");
        throw Syntax();
    }

    void SkipTranName() { if (Cur.Type is T.Ident or T.QIdent or T.Param && !StmtStart.Contains(Cur.Text)) p++; }

    void SkipToStatementEnd()
    {
        int depth = 0;
        while (Cur.Type != T.End)
        {
            if (Cur.IsOp("(")) depth++;
            else if (Cur.IsOp(")")) depth--;
            else if (depth == 0 && (Cur.IsOp(";") || Cur.Type == T.Ident && StmtStart.Contains(Cur.Text) && !Cur.Is("SET"))) return;
            p++;
        }
    }

    void SkipParens()
    {
        ExpectOp("(");
        int depth = 1;
        while (depth > 0) { if (Cur.Type == T.End) throw Syntax(); if (Cur.IsOp("(")) depth++; else if (Cur.IsOp(")")) depth--; p++; }
    }

    Stmt Insert()
    {
        ExpectKw("INSERT");
        Kw("INTO");
        var s = new InsertStmt { Table = MultiName() };
        if (Cur.IsOp("(") && !Peek().Is("SELECT"))
        {
            p++; s.Cols = new List<string>();
            do s.Cols.Add(MultiName()[^1]); while (Op(","));
            ExpectOp(")");
        }
        if (Cur.Is("OUTPUT")) throw new SqlError(40000, "The OUTPUT clause is not supported by this server.");
        if (Kw("VALUES"))
        {
            s.Rows = new List<List<Expr>>();
            do
            {
                ExpectOp("(");
                var row = new List<Expr>();
                do row.Add(Cur.Is("DEFAULT") ? SkipDefault() : Expression()); while (Op(","));
                ExpectOp(")"); s.Rows.Add(row);
            } while (Op(","));
        }
        else if (Kw("DEFAULT")) { ExpectKw("VALUES"); s.Rows = new List<List<Expr>> { new() }; }
        else s.Select = Query();
        return s;
    }

    Expr SkipDefault() { p++; return new DefaultExpr(); }

    Expr OptTop()
    {
        if (!Kw("TOP")) return null;
        Expr e;
        if (Op("(")) { e = Expression(); ExpectOp(")"); } else e = Primary();
        return e;
    }

    Stmt Update()
    {
        ExpectKw("UPDATE");
        var s = new UpdateStmt { Top = OptTop(), Target = MultiName() };
        if (Kw("WITH")) SkipParens();
        ExpectKw("SET");
        do
        {
            if (Cur.Type == T.Param) throw new SqlError(40000, "Variables are not supported by this server.");
            var col = MultiName();
            string op = Cur.Type == T.Op && Cur.Text is "=" or "+=" or "-=" or "*=" or "/=" or "%=" ? Next().Text : throw Syntax();
            s.Sets.Add((col, op, Cur.Is("DEFAULT") ? SkipDefault() : Expression()));
        } while (Op(","));
        if (Cur.Is("OUTPUT")) throw new SqlError(40000, "The OUTPUT clause is not supported by this server.");
        if (Kw("FROM")) s.From = TableList();
        if (Kw("WHERE")) s.Where = Expression();
        if (Kw("OPTION")) SkipParens();
        return s;
    }

    Stmt Delete()
    {
        ExpectKw("DELETE");
        var s = new DeleteStmt { Top = OptTop() };
        Kw("FROM");
        s.Target = MultiName();
        if (Kw("WITH")) SkipParens();
        if (Cur.Is("OUTPUT")) throw new SqlError(40000, "The OUTPUT clause is not supported by this server.");
        if (Kw("FROM")) s.From = TableList();
        if (Kw("WHERE")) s.Where = Expression();
        if (Kw("OPTION")) SkipParens();
        return s;
    }

    Stmt Create()
    {
        ExpectKw("CREATE");
        if (Kw("TABLE")) return CreateTable();
        if (Kw("VIEW"))
        {
            var v = new CreateViewStmt { Name = MultiName() };
            if (Cur.IsOp("(")) { p++; v.ColAliases = new(); do v.ColAliases.Add(Name()); while (Op(",")); ExpectOp(")"); }
            if (Kw("WITH")) { while (Cur.IsName && !Cur.Is("AS")) { p++; Op(","); } }
            ExpectKw("AS"); v.Q = Query(); return v;
        }
        bool unique = Kw("UNIQUE");
        if (!Kw("CLUSTERED")) Kw("NONCLUSTERED");
        if (Kw("INDEX"))
        {
            var ix = new CreateIndexStmt { Unique = unique, Name = Name() };
            ExpectKw("ON"); ix.Table = MultiName();
            ExpectOp("(");
            do { string c = Name(); bool desc = Kw("DESC"); if (!desc) Kw("ASC"); ix.Cols.Add((c, desc)); } while (Op(","));
            ExpectOp(")");
            // INCLUDE columns, a filter WHERE clause and index options are skipped and not kept in
            // the statement, whereas SQL Server builds a filtered index from the WHERE clause.
            SkipToStatementEnd();
            return ix;
        }
        // These CREATE forms are accepted as no-ops and create nothing, unlike SQL Server.
        if (Cur.Is("DATABASE") || Cur.Is("SCHEMA") || Cur.Is("LOGIN") || Cur.Is("USER") || Cur.Is("STATISTICS")) { SkipToStatementEnd(); return new NoOpStmt(); }
        throw Syntax();
    }

    Stmt CreateTable()
    {
        var s = new CreateTableStmt { Name = MultiName() };
        ExpectOp("(");
        do
        {
            if (Cur.IsOp(")")) break;
            if (Kw("CONSTRAINT")) Name();
            // Table-level FOREIGN KEY and CHECK constraints are read past and not kept in the
            // statement, whereas SQL Server enforces both.
            if (Kw("PRIMARY")) { ExpectKw("KEY"); s.PkCols = IndexCols(); }
            else if (Kw("UNIQUE")) s.Uniques.Add(IndexCols());
            else if (Kw("FOREIGN")) { ExpectKw("KEY"); SkipParens(); SkipReferences(); }
            else if (Kw("CHECK")) SkipParens();
            else if (Kw("INDEX")) { Name(); SkipToCommaOrParen(); }
            else s.Cols.Add(ColumnDefinition());
        } while (Op(","));
        ExpectOp(")");
        SkipToStatementEnd();
        return s;
    }

    void SkipToCommaOrParen()
    {
        int depth = 0;
        while (Cur.Type != T.End && !(depth == 0 && (Cur.IsOp(",") || Cur.IsOp(")")))) { if (Cur.IsOp("(")) depth++; else if (Cur.IsOp(")")) depth--; p++; }
    }

    List<string> IndexCols()
    {
        if (!Kw("CLUSTERED")) Kw("NONCLUSTERED");
        ExpectOp("(");
        var cols = new List<string>();
        do { cols.Add(Name()); if (!Kw("ASC")) Kw("DESC"); } while (Op(","));
        ExpectOp(")");
        if (Kw("WITH")) SkipParens();
        if (Kw("ON")) Name();
        return cols;
    }

    void SkipReferences()
    {
        ExpectKw("REFERENCES"); MultiName();
        if (Cur.IsOp("(")) SkipParens();
        while (Cur.Is("ON") && (Peek().Is("DELETE") || Peek().Is("UPDATE")))
        {
            p += 2;
            if (Kw("NO")) ExpectKw("ACTION"); else if (Kw("SET")) { if (!Kw("NULL")) ExpectKw("DEFAULT"); } else ExpectKw("CASCADE");
        }
        if (Kw("NOT")) { ExpectKw("FOR"); ExpectKw("REPLICATION"); }
    }

    SqlType DataType(int defaultLength = 1)
    {
        string name = Name();
        if (name.Equals("double", StringComparison.OrdinalIgnoreCase)) Kw("PRECISION");
        if (Cur.IsOp("(") && SqlType.IsTypeName(name))
        {
            p++;
            string a1 = Next().Text, a2 = null;
            if (Op(",")) a2 = Next().Text;
            ExpectOp(")");
            return SqlType.Parse(name, a1, a2);
        }
        var ty = SqlType.Parse(name);
        if ((ty.IsString || ty.IsBinary) && ty.Length == 1 && defaultLength != 1 && ty.Kind is not (TK.Text or TK.NText or TK.Xml or TK.Image)
            && !name.Equals("sysname", StringComparison.OrdinalIgnoreCase)) ty.Length = defaultLength;
        return ty;
    }

    ColumnDef ColumnDefinition()
    {
        var c = new ColumnDef { Name = Name() };
        if (Cur.Is("AS")) throw new SqlError(40000, "Computed columns are not supported by this server.");
        c.Type = DataType();
        // Column CHECK and REFERENCES clauses and a COLLATE name are read and dropped, so a
        // case-sensitive collation or a foreign key on a column is not recorded, whereas SQL
        // Server applies them.
        while (true)
        {
            if (Kw("IDENTITY"))
            {
                c.Identity = true; c.Nullable = false;
                // The increment is read and not kept, so IDENTITY(1, 5) records only the seed 1,
                // whereas SQL Server steps by 5.
                if (Op("(")) { c.Seed = long.Parse(Next().Text); ExpectOp(","); Next(); ExpectOp(")"); }
            }
            else if (Kw("NULL")) c.Nullable = true;
            else if (Cur.Is("NOT") && Peek().Is("NULL")) { p += 2; c.Nullable = false; }
            else if (Cur.Is("NOT") && Peek().Is("FOR")) { p += 3; }
            else if (Kw("CONSTRAINT")) Name();
            else if (Kw("DEFAULT")) c.Default = UnaryExpr();
            else if (Kw("PRIMARY")) { ExpectKw("KEY"); if (!Kw("CLUSTERED")) Kw("NONCLUSTERED"); c.Pk = true; c.Nullable = false; if (Kw("WITH")) SkipParens(); }
            else if (Kw("UNIQUE")) { if (!Kw("CLUSTERED")) Kw("NONCLUSTERED"); c.Unique = true; }
            else if (Cur.Is("REFERENCES") || Cur.Is("FOREIGN")) { Kw("FOREIGN"); Kw("KEY"); SkipReferences(); }
            else if (Kw("CHECK")) SkipParens();
            else if (Kw("COLLATE")) Name();
            else if (Kw("ROWGUIDCOL") || Kw("SPARSE") || Kw("FILESTREAM")) { }
            else break;
        }
        return c;
    }

    Stmt Alter()
    {
        ExpectKw("ALTER");
        // ALTER forms other than ALTER TABLE, such as ALTER VIEW or ALTER INDEX, are no-ops here.
        if (!Kw("TABLE")) { SkipToStatementEnd(); return new NoOpStmt(); }
        var s = new AlterTableStmt { Name = MultiName() };
        if (Kw("WITH")) { if (!Kw("CHECK")) Kw("NOCHECK"); }
        if (Kw("ADD"))
        {
            do
            {
                // Constraints added with ALTER TABLE ... ADD are skipped and not recorded, whereas
                // SQL Server creates and enforces them.
                if (Cur.Is("CONSTRAINT") || Cur.Is("PRIMARY") || Cur.Is("UNIQUE") || Cur.Is("FOREIGN") || Cur.Is("CHECK") || Cur.Is("DEFAULT")) { SkipToCommaOrParen(); continue; }
                Kw("COLUMN");
                s.Add.Add(ColumnDefinition());
            } while (Op(","));
            SkipToStatementEnd();
            return s;
        }
        // ALTER COLUMN, DROP COLUMN and the other ALTER TABLE actions change nothing here.
        SkipToStatementEnd();
        return new NoOpStmt();
    }

    Stmt Drop()
    {
        ExpectKw("DROP");
        var s = new DropStmt();
        // Dropping anything but a table, view or index, such as a procedure or schema, is a silent
        // no-op here.
        if (Kw("TABLE")) s.Kind = "TABLE"; else if (Kw("VIEW")) s.Kind = "VIEW"; else if (Kw("INDEX")) s.Kind = "INDEX";
        else { SkipToStatementEnd(); return new NoOpStmt(); }
        if (Cur.Is("IF") && Peek().Is("EXISTS")) { p += 2; s.IfExists = true; }
        do
        {
            var n = MultiName();
            if (s.Kind == "INDEX" && Kw("ON")) { var tbl = MultiName(); n = new List<string> { tbl[^1], n[^1] }; }
            s.Names.Add(n);
        } while (Op(","));
        return s;
    }

    // ---------- queries ----------
    public QueryExpr Query()
    {
        var q = new QueryExpr { Body = SetExpr() };
        if (Cur.Is("ORDER") && Peek().Is("BY")) { p += 2; q.OrderBy = OrderList(); }
        // OFFSET is accepted without ORDER BY here, whereas SQL Server allows it only as part of
        // an ORDER BY clause.
        if (Kw("OFFSET"))
        {
            q.Offset = Expression(); if (!Kw("ROWS")) ExpectKw("ROW");
            if (Kw("FETCH"))
            {
                if (!Kw("NEXT")) ExpectKw("FIRST");
                q.Fetch = Expression(); if (!Kw("ROWS")) ExpectKw("ROW"); ExpectKw("ONLY");
            }
        }
        if (Cur.Is("FOR") && (Peek().Is("XML") || Peek().Is("BROWSE") || Peek().Is("JSON"))) throw new SqlError(40000, "FOR XML/JSON/BROWSE is not supported by this server.");
        if (Kw("OPTION")) SkipParens();
        return q;
    }

    QueryBody SetExpr()
    {
        var left = QueryTerm();
        // UNION, EXCEPT and INTERSECT chain left to right at one level, so A UNION B INTERSECT C
        // is read as (A UNION B) INTERSECT C, whereas SQL Server gives INTERSECT higher precedence
        // and reads A UNION (B INTERSECT C).
        while (Cur.Is("UNION") || Cur.Is("EXCEPT") || Cur.Is("INTERSECT"))
        {
            string op = Next().Text.ToUpperInvariant();
            if (op == "UNION" && Kw("ALL")) op = "UNION ALL";
            left = new SetOp { L = left, R = QueryTerm(), Op = op };
        }
        return left;
    }

    QueryBody QueryTerm()
    {
        if (Op("(")) { var q = Query(); ExpectOp(")"); return new ParenQuery { Q = q }; }
        ExpectKw("SELECT");
        var s = new SelectCore();
        if (Kw("DISTINCT")) s.Distinct = true; else Kw("ALL");
        s.Top = OptTop();
        // WITH TIES is consumed but not recorded, so the query keeps only the TOP count, whereas
        // SQL Server also returns rows that tie with the last one.
        if (s.Top != null) { if (Kw("PERCENT")) s.TopPercent = true; if (Kw("WITH")) ExpectKw("TIES"); }
        do s.Items.Add(SelectItemP()); while (Op(","));
        if (Cur.Is("INTO")) throw new SqlError(40000, "SELECT INTO is not supported by this server.");
        if (Kw("FROM")) s.From = TableList();
        if (Kw("WHERE")) s.Where = Expression();
        if (Cur.Is("GROUP") && Peek().Is("BY")) { p += 2; s.GroupBy = new(); do s.GroupBy.Add(Expression()); while (Op(",")); }
        if (Kw("HAVING")) s.Having = Expression();
        return s;
    }

    SelectItem SelectItemP()
    {
        if (Cur.IsOp("*")) { p++; return new SelectItem { E = new StarExpr() }; }
        if (Cur.Type == T.Param && Peek().IsOp("=")) throw new SqlError(40000, "Variables are not supported by this server.");
        if ((Cur.Type is T.Ident or T.QIdent or T.Str or T.NStr) && Peek().IsOp("=") && !(Cur.Type == T.Ident && Reserved.Contains(Cur.Text)))
        {
            string alias = Next().Text; p++;
            return new SelectItem { E = Expression(), Alias = alias };
        }
        var e = Expression();
        if (e is StarExpr) return new SelectItem { E = e };
        return new SelectItem { E = e, Alias = OptAlias(true) };
    }

    List<OrderItem> OrderList()
    {
        var list = new List<OrderItem>();
        do { var e = Expression(); bool d = Kw("DESC"); if (!d) Kw("ASC"); list.Add(new OrderItem { E = e, Desc = d }); } while (Op(","));
        return list;
    }

    List<TableRef> TableList()
    {
        var list = new List<TableRef>();
        do list.Add(TableWithJoins()); while (Op(","));
        return list;
    }

    TableRef TableWithJoins()
    {
        var left = TablePrimary();
        while (true)
        {
            string kind;
            if (Kw("JOIN")) kind = "INNER";
            else if (Cur.Is("INNER") && Peek().Is("JOIN")) { p += 2; kind = "INNER"; }
            else if ((Cur.Is("LEFT") || Cur.Is("RIGHT") || Cur.Is("FULL")) && (Peek().Is("JOIN") || Peek().Is("OUTER")))
            { kind = Next().Text.ToUpperInvariant(); Kw("OUTER"); ExpectKw("JOIN"); }
            else if (Cur.Is("CROSS") && Peek().Is("JOIN")) { p += 2; left = new JoinRef { L = left, R = TablePrimary(), Kind = "CROSS" }; continue; }
            else if (Cur.Is("CROSS") && Peek().Is("APPLY") || Cur.Is("OUTER") && Peek().Is("APPLY"))
            {
                kind = Next().Text.ToUpperInvariant() + " APPLY"; p++;
                left = new JoinRef { L = left, R = TablePrimary(), Kind = kind }; continue;
            }
            else return left;
            var right = TablePrimary();
            ExpectKw("ON");
            left = new JoinRef { L = left, R = right, Kind = kind, On = Expression() };
        }
    }

    TableRef TablePrimary()
    {
        if (Cur.IsOp("("))
        {
            p++;
            if (Cur.Is("SELECT") || Cur.IsOp("("))
            {
                // a derived table, or a parenthesised join that starts with one
                int save = p;
                try
                {
                    var q = Query(); ExpectOp(")");
                    var d = new DerivedTable { Q = q, Alias = OptAlias(false) };
                    if (d.Alias != null && Cur.IsOp("(")) { p++; d.ColAliases = new(); do d.ColAliases.Add(Name()); while (Op(",")); ExpectOp(")"); }
                    return d;
                }
                catch (SqlError e)
                {
                    p = save;
                    try { var j = TableWithJoins(); ExpectOp(")"); return j; } catch (SqlError) { throw e; }
                }
            }
            var inner = TableWithJoins(); ExpectOp(")");
            return inner;
        }
        var n = new NamedTable { Parts = MultiName() };
        if (Cur.IsOp("(")) throw new SqlError(40000, "Table-valued functions are not supported by this server.");
        n.Alias = OptAlias(false);
        if (Kw("WITH")) SkipParens();
        return n;
    }

    // ---------- expressions ----------
    public Expr Expression() => OrExpr();

    Expr OrExpr()
    {
        var l = AndExpr();
        while (Kw("OR")) l = new Binary { Op = "OR", L = l, R = AndExpr() };
        return l;
    }

    Expr AndExpr()
    {
        var l = NotExpr();
        while (Kw("AND")) l = new Binary { Op = "AND", L = l, R = NotExpr() };
        return l;
    }

    Expr NotExpr()
    {
        if (Kw("NOT")) return new Unary { Op = "NOT", E = NotExpr() };
        return Predicate();
    }

    Expr Predicate()
    {
        if (Kw("EXISTS")) { ExpectOp("("); var q = Query(); ExpectOp(")"); return new ExistsExpr { Q = q }; }
        var l = Additive();
        while (true)
        {
            // Comparisons chain in this loop, so a = b = c parses as (a = b) = c, whereas SQL
            // Server rejects it as a syntax error.
            if (Cur.Type == T.Op && Cur.Text is "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=" or "!<" or "!>")
            {
                string op = Next().Text;
                op = op switch { "!=" => "<>", "!<" => ">=", "!>" => "<=", _ => op };
                l = new Binary { Op = op, L = l, R = Additive() }; continue;
            }
            if (Kw("IS")) { bool not = Kw("NOT"); ExpectKw("NULL"); l = new IsNullExpr { E = l, Not = not }; continue; }
            bool neg = false;
            if (Cur.Is("NOT") && (Peek().Is("IN") || Peek().Is("LIKE") || Peek().Is("BETWEEN"))) { p++; neg = true; }
            if (Kw("IN"))
            {
                ExpectOp("(");
                var ie = new InExpr { E = l, Not = neg };
                if (Cur.Is("SELECT")) ie.Q = Query(); else { ie.List = new(); do ie.List.Add(Expression()); while (Op(",")); }
                ExpectOp(")"); l = ie; continue;
            }
            if (Kw("LIKE"))
            {
                var le = new LikeExpr { E = l, Pattern = Additive(), Not = neg };
                if (Kw("ESCAPE")) le.Escape = Additive();
                l = le; continue;
            }
            if (Kw("BETWEEN"))
            {
                var lo = Additive(); ExpectKw("AND");
                l = new BetweenExpr { E = l, Lo = lo, Hi = Additive(), Not = neg }; continue;
            }
            if (neg) throw Syntax();
            return l;
        }
    }

    Expr Additive()
    {
        var l = Multiplicative();
        while (Cur.Type == T.Op && Cur.Text is "+" or "-" or "&" or "|" or "^")
            l = new Binary { Op = Next().Text, L = l, R = Multiplicative() };
        return l;
    }

    Expr Multiplicative()
    {
        var l = UnaryExpr();
        while (Cur.Type == T.Op && Cur.Text is "*" or "/" or "%")
            l = new Binary { Op = Next().Text, L = l, R = UnaryExpr() };
        return l;
    }

    Expr UnaryExpr()
    {
        if (Cur.Type == T.Op && Cur.Text is "-" or "+" or "~")
        {
            string op = Next().Text;
            var e = UnaryExpr();
            if (op == "+") return e;
            if (op == "-" && e is Lit { Kind: LitKind.Num } num) return new Lit { Kind = LitKind.Num, Text = "-" + num.Text };
            return new Unary { Op = op, E = e };
        }
        var x = Primary();
        while (Kw("COLLATE")) x = new CollateExpr { E = x, Collation = Name() };
        return x;
    }

    Expr Primary()
    {
        var c = Cur;
        switch (c.Type)
        {
            case T.Num: p++; return new Lit { Kind = LitKind.Num, Text = c.Text };
            case T.Str: p++; return new Lit { Kind = LitKind.Str, Text = c.Text };
            case T.NStr: p++; return new Lit { Kind = LitKind.NStr, Text = c.Text };
            case T.Bin: p++; return new Lit { Kind = LitKind.Bin, Text = c.Text };
            case T.Param: p++; return new ParamRef { Name = c.Text };
            case T.Var: p++; return new VarRef { Name = c.Text.ToUpperInvariant() };
        }
        if (c.IsOp("("))
        {
            p++;
            if (Cur.Is("SELECT")) { var q = Query(); ExpectOp(")"); return new SubqueryExpr { Q = q }; }
            if (Cur.IsOp("("))
            {
                int save = p;
                try { var q = Query(); ExpectOp(")"); return new SubqueryExpr { Q = q }; } catch (SqlError) { p = save; }
            }
            var e = Expression(); ExpectOp(")");
            return e;
        }
        if (c.IsOp("*")) { p++; return new StarExpr(); }
        if (c.Type == T.QIdent || c.Type == T.Ident)
        {
            if (c.Type == T.Ident)
            {
                if (c.Is("NULL")) { p++; return new Lit { Kind = LitKind.Null }; }
                if (c.Is("CASE")) return Case();
                // TRY_CAST gives the same CastExpr as CAST, with nothing marking the TRY form,
                // whereas SQL Server's TRY_CAST returns NULL where CAST would fail; TRY_CONVERT
                // below is treated the same way.
                if ((c.Is("CAST") || c.Is("TRY_CAST")) && Peek().IsOp("("))
                {
                    p += 2; var e = Expression(); ExpectKw("AS"); var ty = DataType(30); ExpectOp(")");
                    return new CastExpr { E = e, Type = ty };
                }
                if ((c.Is("CONVERT") || c.Is("TRY_CONVERT")) && Peek().IsOp("("))
                {
                    p += 2; var ty = DataType(30); ExpectOp(","); var e = Expression();
                    Expr style = Op(",") ? Expression() : null; ExpectOp(")");
                    return new CastExpr { E = e, Type = ty, Style = style, IsConvert = true };
                }
                if (c.Is("CURRENT_TIMESTAMP")) { p++; return new FuncCall { Name = "GETDATE" }; }
                // All three map to one call, whereas SQL Server's SYSTEM_USER gives the login name
                // and CURRENT_USER and SESSION_USER give the database user name.
                if (c.Is("CURRENT_USER") || c.Is("SESSION_USER") || c.Is("SYSTEM_USER")) { p++; return new FuncCall { Name = "USER_NAME" }; }
                if (Reserved.Contains(c.Text) && !Peek().IsOp("(") || c.Is("SELECT") || c.Is("FROM") || c.Is("WHERE")) throw Syntax();
            }
            var parts = new List<string> { Next().Text };
            while (Cur.IsOp("."))
            {
                p++;
                if (Cur.IsOp("*")) { p++; return new StarExpr { Qualifier = parts }; }
                if (Cur.IsOp(".")) { parts.Add("dbo"); continue; }
                parts.Add(Name());
            }
            if (Cur.IsOp("(")) return Function(parts[^1]);
            return new ColRef { Parts = parts };
        }
        throw Syntax();
    }

    Expr Function(string name)
    {
        ExpectOp("(");
        var f = new FuncCall { Name = name.ToUpperInvariant() };
        if (Op("*")) f.Star = true;
        else if (!Cur.IsOp(")"))
        {
            if (Kw("DISTINCT")) f.Distinct = true; else Kw("ALL");
            do f.Args.Add(Expression()); while (Op(","));
        }
        ExpectOp(")");
        if (Kw("OVER"))
        {
            ExpectOp("(");
            f.Over = new Over();
            if (Cur.Is("PARTITION")) { p++; ExpectKw("BY"); do f.Over.Partition.Add(Expression()); while (Op(",")); }
            if (Cur.Is("ORDER")) { p++; ExpectKw("BY"); f.Over.Order = OrderList(); }
            ExpectOp(")");
        }
        return f;
    }

    Expr Case()
    {
        ExpectKw("CASE");
        var ce = new CaseExpr();
        if (!Cur.Is("WHEN")) ce.Operand = Expression();
        while (Kw("WHEN")) { var w = Expression(); ExpectKw("THEN"); ce.Whens.Add((w, Expression())); }
        if (Kw("ELSE")) ce.Else = Expression();
        ExpectKw("END");
        return ce;
    }
}
