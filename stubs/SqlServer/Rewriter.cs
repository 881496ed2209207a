// Stands in for SQL Server: turns one T-SQL statement or expression (ScriptDom tree) into SQLite SQL text,
// rewriting where the dialects differ (TOP, + on strings, @@IDENTITY, brackets, N'', hints, T-SQL functions, TVFs).
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

class Rewriter : TSqlFragmentVisitor
{
    readonly Session S; readonly Scope Sc;
    IList<TSqlParserToken> T;
    readonly Dictionary<int, List<TSqlFragment>> starts = new();
    readonly HashSet<TSqlFragment> active = new();
    public Rewriter(Session s, Scope sc) { S = s; Sc = sc; }

    public static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";

    public string Sql(TSqlFragment f)
    {
        if (f == null) return "";
        T = f.ScriptTokenStream; starts.Clear(); active.Clear();
        f.Accept(this);
        return Emit(f);
    }

    void Reg(TSqlFragment f)
    {
        if (f.FirstTokenIndex < 0) return;
        if (!starts.TryGetValue(f.FirstTokenIndex, out var l)) starts[f.FirstTokenIndex] = l = new();
        l.Add(f);
    }
    public override void Visit(QuerySpecification n) => Reg(n);
    public override void Visit(BinaryExpression n) { if (n.BinaryExpressionType == BinaryExpressionType.Add) Reg(n); }
    public override void Visit(GlobalVariableExpression n) => Reg(n);
    public override void Visit(FunctionCall n) => Reg(n);
    public override void Visit(CastCall n) => Reg(n);
    public override void Visit(NamedTableReference n) => Reg(n);
    public override void Visit(SchemaObjectFunctionTableReference n) => Reg(n);
    public override void Visit(Identifier n) => Reg(n);
    public override void Visit(ColumnReferenceExpression n) => Reg(n);
    public override void Visit(SelectSetVariable n) => Reg(n);
    public override void Visit(InsertSpecification n) => Reg(n);
    public override void Visit(DeleteSpecification n) => Reg(n);
    public override void Visit(UpdateSpecification n) => Reg(n);
    public override void Visit(AssignmentSetClause n) => Reg(n);

    string Emit(TSqlFragment f)
    {
        if (f == null) return "";
        if (active.Contains(f)) return Range(f.FirstTokenIndex, f.LastTokenIndex);
        active.Add(f);
        try { return Rewrite(f) ?? Range(f.FirstTokenIndex, f.LastTokenIndex); }
        finally { active.Remove(f); }
    }

    string Range(int a, int b)
    {
        var sb = new StringBuilder();
        for (int i = a; i <= b; i++)
        {
            if (starts.TryGetValue(i, out var l))
            {
                TSqlFragment best = null;
                foreach (var n in l) if (!active.Contains(n) && n.LastTokenIndex <= b && (best == null || n.LastTokenIndex > best.LastTokenIndex)) best = n;
                if (best != null) { sb.Append(' ').Append(Emit(best)).Append(' '); i = best.LastTokenIndex; continue; }
            }
            var t = T[i];
            switch (t.TokenType)
            {
                case TSqlTokenType.WhiteSpace: case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: sb.Append(' '); break;
                case TSqlTokenType.Semicolon: break;
                case TSqlTokenType.QuotedIdentifier: sb.Append(Q(Unq(t.Text))); break;
                case TSqlTokenType.UnicodeStringLiteral: sb.Append(t.Text[1..]); break;
                case TSqlTokenType.HexLiteral: sb.Append("X'").Append(t.Text[2..]).Append('\''); break;
                default: sb.Append(t.Text); break;
            }
        }
        return sb.ToString();
    }

    static string Unq(string s) => s.StartsWith("[") ? s[1..^1].Replace("]]", "]") : s.StartsWith("\"") ? s[1..^1].Replace("\"\"", "\"") : s;

    public static string SqliteType(DataTypeReference dt)
    {
        var t = TT.FromDecl(Catalog.TypeName(dt));
        return t.Type switch { 0x26 or 0x68 => "INTEGER", 0x6A or 0x6D => "REAL", 0xA5 => "BLOB", _ => "TEXT" };
    }

    string Cast(ScalarExpression e, DataTypeReference dt)
    {
        var tn = Catalog.TypeName(dt); var t = TT.FromDecl(tn); var x = Emit(e);
        var s = $"CAST({x} AS {SqliteType(dt)})";
        if (dt is SqlDataTypeReference sd && t.Type == 0xE7 && sd.Parameters.Count == 1 && int.TryParse(sd.Parameters[0].Value, out var n)) s = $"substr({s}, 1, {n})";
        return s;
    }

    string Args(IEnumerable<ScalarExpression> ps) => string.Join(", ", ps.Select(Emit));

    string Rewrite(TSqlFragment f)
    {
        switch (f)
        {
            case Identifier id: return Q(id.Value);
            case ColumnReferenceExpression c when c.ColumnType == ColumnType.Regular && c.MultiPartIdentifier != null:
                return string.Join(".", c.MultiPartIdentifier.Identifiers.Skip(Math.Max(0, c.MultiPartIdentifier.Count - 2)).Select(i => Q(i.Value)));
            case QuerySpecification q:
                {
                    var top = q.TopRowFilter; if (top == null) return null;
                    var body = Range(q.FirstTokenIndex, top.FirstTokenIndex - 1) + " " + Range(top.LastTokenIndex + 1, q.LastTokenIndex);
                    return top.Percent ? body : body + " LIMIT " + Emit(top.Expression);
                }
            case AssignmentSetClause a when a.Column != null && a.Variable == null:
                return Q(a.Column.MultiPartIdentifier.Identifiers[^1].Value) + " = " + Emit(a.NewValue);
            case SelectSetVariable sv: return Emit(sv.Expression);
            case BinaryExpression b when b.BinaryExpressionType == BinaryExpressionType.Add:
                {
                    string l = Emit(b.FirstExpression), r = Emit(b.SecondExpression);
                    int kl = Kind(b.FirstExpression), kr = Kind(b.SecondExpression);
                    return kl + kr >= 3 ? $"({l} || {r})" : kl == 0 && kr == 0 ? $"({l} + {r})" : $"tsql_add({l}, {r})";
                }
            case GlobalVariableExpression g:
                return g.Name.ToLowerInvariant() switch
                {
                    "@@identity" => "last_insert_rowid()",
                    "@@rowcount" => S.RowCount.ToString(),
                    _ => "0"
                };
            case FunctionCall fc:
                {
                    var name = fc.FunctionName.Value.ToLowerInvariant(); var ps = fc.Parameters.ToList();
                    switch (name)
                    {
                        case "isnull": name = "ifnull"; break;
                        case "substring": name = "substr"; break;
                        case "scope_identity": return "last_insert_rowid()";
                        case "datediff":
                            if (ps.Count > 0 && ps[0] is not StringLiteral && ps[0].FirstTokenIndex == ps[0].LastTokenIndex)
                                return $"datediff('{T[ps[0].FirstTokenIndex].Text.Trim('[', ']')}', {Args(ps.Skip(1))})";
                            break;
                        default: name = fc.FunctionName.Value; break;
                    }
                    return $"{name}({Args(ps)})";
                }
            case CastCall cc: return Cast(cc.Parameter, cc.DataType);
            case NamedTableReference nt when string.Equals(nt.SchemaObject.SchemaIdentifier?.Value, "INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase):
                // INFORMATION_SCHEMA.TABLES / COLUMNS (DAL.DbOperate), from SQLite's own catalog.
                return (string.Equals(nt.SchemaObject.BaseIdentifier.Value, "COLUMNS", StringComparison.OrdinalIgnoreCase)
                    ? "(SELECT m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table', 'view'))"
                    : "(SELECT name AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%')")
                    + " AS " + Q(nt.Alias?.Value ?? nt.SchemaObject.BaseIdentifier.Value);
            case NamedTableReference nt:
                return Q(nt.SchemaObject.BaseIdentifier.Value) + (nt.Alias != null ? " AS " + Q(nt.Alias.Value) : "");
            case SchemaObjectFunctionTableReference tf:
                {
                    var def = Catalog.Func(tf.SchemaObject.BaseIdentifier.Value)
                        ?? throw new SqlError(208, $"Invalid object name '{tf.SchemaObject.BaseIdentifier.Value}'.");
                    var tmp = S.Tvf(def, tf.Parameters.ToList(), Sc);
                    return Q(tmp) + " AS " + Q(tf.Alias?.Value ?? tf.SchemaObject.BaseIdentifier.Value);
                }
            case InsertSpecification ins:
                {
                    var s = "INSERT INTO " + Emit(ins.Target);
                    if (ins.Columns.Count > 0) s += " (" + string.Join(", ", ins.Columns.Select(c => Q(c.MultiPartIdentifier.Identifiers[^1].Value))) + ")";
                    return s + " " + Emit(ins.InsertSource);
                }
            case DeleteSpecification del:
                return "DELETE FROM " + Emit(del.Target) + (del.WhereClause != null ? " " + Emit(del.WhereClause) : "");
            case UpdateSpecification upd when upd.FromClause?.TableReferences.Count == 1 && upd.FromClause.TableReferences[0] is NamedTableReference ft
                && ft.Alias == null && upd.Target is NamedTableReference ut
                && string.Equals(ft.SchemaObject.BaseIdentifier.Value, ut.SchemaObject.BaseIdentifier.Value, StringComparison.OrdinalIgnoreCase):
                // UPDATE t SET … FROM t WHERE …: the FROM names the target again, which SQLite would take as a second table.
                return "UPDATE " + Emit(upd.Target) + " SET " + string.Join(", ", upd.SetClauses.Select(Emit)) + (upd.WhereClause != null ? " " + Emit(upd.WhereClause) : "");
        }
        return null;
    }

    /// <summary>What an expression is statically, for choosing || or + : 0 number, 1 unknown, 2 string.</summary>
    int Kind(ScalarExpression e)
    {
        var t = Infer(e); if (t == null) return 1;
        var k = TT.FromDecl(t).Type;
        return k == 0xE7 ? 2 : k == 0x26 || k == 0x68 || k == 0x6A || k == 0x6D ? 0 : 1;
    }

    /// <summary>The T-SQL type of an expression where it can be told from the tree (null when not).</summary>
    public string Infer(ScalarExpression e, TSqlFragment query = null)
    {
        switch (e)
        {
            case ParenthesisExpression p: return Infer(p.Expression, query);
            case StringLiteral: return "varchar";
            case IntegerLiteral: return "int";
            case NumericLiteral n: return $"decimal(18,{(n.Value.Contains('.') ? n.Value.Length - n.Value.IndexOf('.') - 1 : 0)})";
            case VariableReference v: return Sc?.Get(v.Name)?.Type;
            case CastCall c: return Catalog.TypeName(c.DataType);
            case GlobalVariableExpression g: return g.Name.Equals("@@identity", StringComparison.OrdinalIgnoreCase) ? "numeric(38,0)" : "int";
            case ScalarSubquery sq when sq.QueryExpression is QuerySpecification qs && qs.SelectElements.FirstOrDefault() is SelectScalarExpression se:
                return Infer(se.Expression, qs);
            case SearchedCaseExpression sc: return sc.WhenClauses.Select(w => Infer(w.ThenExpression, query)).FirstOrDefault(t => t != null);
            case SimpleCaseExpression sc: return sc.WhenClauses.Select(w => Infer(w.ThenExpression, query)).FirstOrDefault(t => t != null);
            case BinaryExpression b: return Infer(b.FirstExpression, query) ?? Infer(b.SecondExpression, query);
            case ColumnReferenceExpression cr when cr.MultiPartIdentifier != null && query != null:
                {
                    var col = cr.MultiPartIdentifier.Identifiers[^1].Value;
                    var tables = new TableNames(); query.Accept(tables);
                    return tables.Names.Select(t => Catalog.ColType(t, col)).FirstOrDefault(t => t != null);
                }
            case FunctionCall f:
                switch (f.FunctionName.Value.ToLowerInvariant())
                {
                    case "count": case "len": case "datediff": return "int";
                    case "getdate": return "datetime";
                    case "newid": return "uniqueidentifier";
                    case "scope_identity": return "numeric(38,0)";
                    case "substring": case "upper": case "lower": case "ltrim": case "rtrim": case "replace": return "varchar";
                    case "max": case "min": case "sum": case "avg": case "isnull": case "abs": case "round": case "coalesce":
                        return f.Parameters.Count > 0 ? Infer(f.Parameters[0], query) : null;
                    default:
                        var udf = Catalog.Func(f.FunctionName.Value);
                        return udf?.ReturnType is ScalarFunctionReturnType sr ? Catalog.TypeName(sr.DataType) : null;
                }
        }
        return null;
    }

    class TableNames : TSqlFragmentVisitor
    {
        public List<string> Names = new();
        public override void Visit(NamedTableReference n) => Names.Add(n.SchemaObject.BaseIdentifier.Value);
    }
}
