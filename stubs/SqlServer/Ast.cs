// Stand-in for Microsoft SQL Server: syntax tree of the T-SQL subset the stand-in understands.
namespace SqlServerStub;

abstract class Expr { }
enum LitKind { Num, Str, NStr, Null, Bin }
sealed class Lit : Expr { public LitKind Kind; public string Text; }
sealed class ColRef : Expr { public List<string> Parts; public string Name => Parts[^1]; }
sealed class StarExpr : Expr { public List<string> Qualifier; }
sealed class ParamRef : Expr { public string Name; }
sealed class VarRef : Expr { public string Name; }
sealed class DefaultExpr : Expr { }
sealed class Unary : Expr { public string Op; public Expr E; }
sealed class Binary : Expr { public string Op; public Expr L, R; }
sealed class FuncCall : Expr { public string Name; public List<Expr> Args = new(); public bool Distinct, Star; public Over Over; }
sealed class Over { public List<Expr> Partition = new(); public List<OrderItem> Order = new(); }
sealed class CastExpr : Expr { public Expr E; public SqlType Type; public Expr Style; public bool IsConvert; }
sealed class CaseExpr : Expr { public Expr Operand; public List<(Expr When, Expr Then)> Whens = new(); public Expr Else; }
sealed class SubqueryExpr : Expr { public QueryExpr Q; }
sealed class ExistsExpr : Expr { public QueryExpr Q; }
sealed class InExpr : Expr { public Expr E; public List<Expr> List; public QueryExpr Q; public bool Not; }
sealed class BetweenExpr : Expr { public Expr E, Lo, Hi; public bool Not; }
sealed class LikeExpr : Expr { public Expr E, Pattern, Escape; public bool Not; }
sealed class IsNullExpr : Expr { public Expr E; public bool Not; }
sealed class CollateExpr : Expr { public Expr E; public string Collation; }

sealed class OrderItem { public Expr E; public bool Desc; }
/// <summary>
/// No field holds a WITH clause, so the common table expressions SQL Server allows before a query
/// have no place here.
/// </summary>
sealed class QueryExpr { public QueryBody Body; public List<OrderItem> OrderBy; public Expr Offset, Fetch; }
abstract class QueryBody { }
sealed class SelectCore : QueryBody
{
    public bool Distinct, TopPercent; public Expr Top;
    public List<SelectItem> Items = new(); public List<TableRef> From = new();
    public Expr Where, Having; public List<Expr> GroupBy;
}
sealed class SetOp : QueryBody { public QueryBody L, R; public string Op; }
sealed class ParenQuery : QueryBody { public QueryExpr Q; }
sealed class SelectItem { public Expr E; public string Alias; }

abstract class TableRef { }
sealed class NamedTable : TableRef { public List<string> Parts; public string Alias; public string Name => Parts[^1]; }
sealed class DerivedTable : TableRef { public QueryExpr Q; public string Alias; public List<string> ColAliases; }
sealed class JoinRef : TableRef { public TableRef L, R; public string Kind; public Expr On; }

abstract class Stmt { }
sealed class SelectStmt : Stmt { public QueryExpr Q; }
sealed class InsertStmt : Stmt { public List<string> Table; public List<string> Cols; public List<List<Expr>> Rows; public QueryExpr Select; }
sealed class UpdateStmt : Stmt { public List<string> Target; public List<(List<string> Col, string Op, Expr Val)> Sets = new(); public List<TableRef> From; public Expr Where, Top; }
sealed class DeleteStmt : Stmt { public List<string> Target; public List<TableRef> From; public Expr Where, Top; }
sealed class ColumnDef
{
    public string Name; public SqlType Type; public bool Nullable = true, Identity, Pk, Unique;
    /// <summary>
    /// The IDENTITY increment has no field, only the seed.
    /// </summary>
    public long Seed = 1; public Expr Default;
}
/// <summary>
/// No field holds FOREIGN KEY or CHECK constraints, which SQL Server's CREATE TABLE can declare.
/// </summary>
sealed class CreateTableStmt : Stmt { public List<string> Name; public List<ColumnDef> Cols = new(); public List<string> PkCols; public List<List<string>> Uniques = new(); }
sealed class AlterTableStmt : Stmt { public List<string> Name; public List<ColumnDef> Add = new(); }
sealed class CreateIndexStmt : Stmt { public bool Unique; public string Name; public List<string> Table; public List<(string Col, bool Desc)> Cols = new(); }
sealed class CreateViewStmt : Stmt { public List<string> Name; public List<string> ColAliases; public QueryExpr Q; }
sealed class DropStmt : Stmt { public string Kind; public List<List<string>> Names = new(); public bool IfExists; }
sealed class TruncateStmt : Stmt { public List<string> Table; }
sealed class TranStmt : Stmt { public string Kind; }
sealed class IfStmt : Stmt { public Expr Cond; public Stmt Then, Else; }
sealed class BlockStmt : Stmt { public List<Stmt> Body = new(); }
sealed class NoCountStmt : Stmt { public bool On; }
sealed class NoOpStmt : Stmt { }
/// <summary>
/// Only the disk target and the direction are kept, while SQL Server's BACKUP and RESTORE also name
/// a database and accept WITH options.
/// </summary>
sealed class BackupStmt : Stmt { public bool Restore; public Expr Disk; }
