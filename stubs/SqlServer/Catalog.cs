// Stands in for SQL Server: the catalog (declared column types, procedures, functions) and CREATE TABLE turned into SQLite DDL.
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

static class Catalog
{
    static readonly StringComparer Ci = StringComparer.OrdinalIgnoreCase;
    public static readonly Dictionary<string, Dictionary<string, string>> Cols = new(Ci);
    public static readonly Dictionary<string, ProcedureStatementBody> Procs = new(Ci);
    public static readonly Dictionary<string, FunctionStatementBody> Funcs = new(Ci);

    public static string Name(SchemaObjectName n) => n.BaseIdentifier.Value;
    public static string Bare(string n)
    {
        n = n.Trim(); var parts = n.Split('.'); n = parts[^1];
        return n.Trim('[', ']', '"');
    }

    public static List<FunctionStatementBody> ScalarFunctions() { lock (Funcs) return Funcs.Values.Where(f => f.ReturnType is ScalarFunctionReturnType).ToList(); }
    public static ProcedureStatementBody Proc(string n) { lock (Procs) return Procs.TryGetValue(Bare(n), out var p) ? p : null; }
    public static FunctionStatementBody Func(string n) { lock (Funcs) return Funcs.TryGetValue(Bare(n), out var f) ? f : null; }
    public static string ColType(string table, string col)
    {
        lock (Cols) return Cols.TryGetValue(table, out var t) && t.TryGetValue(col, out var ty) ? ty : null;
    }
    public static void SetCols(string table, Dictionary<string, string> cols) { lock (Cols) Cols[table] = cols; }

    public static string TypeName(DataTypeReference dt)
    {
        switch (dt)
        {
            case SqlDataTypeReference s:
                var n = s.SqlDataTypeOption.ToString().ToLowerInvariant();
                return s.Parameters.Count == 0 ? n : n + "(" + string.Join(",", s.Parameters.Select(p => p.Value.ToLowerInvariant())) + ")";
            default: return "nvarchar";
        }
    }

    public static bool IsText(string type) => TT.FromDecl(type).Type == 0xE7 || type.StartsWith("uniqueidentifier", StringComparison.OrdinalIgnoreCase);

    /// <summary>SQLite DDL for a T-SQL table definition; records the declared column types.</summary>
    public static string CreateTableSql(Rewriter rw, string name, TableDefinition def)
    {
        var ident = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null);
        var types = new Dictionary<string, string>(Ci); var parts = new List<string>();
        bool pkIsIdent(IList<ColumnWithSortOrder> cs) => ident != null && cs.Count == 1 && Ci.Equals(cs[0].Column.MultiPartIdentifier.Identifiers[^1].Value, ident.ColumnIdentifier.Value);
        foreach (var c in def.ColumnDefinitions)
        {
            var cn = Rewriter.Q(c.ColumnIdentifier.Value);
            var ty = TypeName(c.DataType); types[c.ColumnIdentifier.Value] = ty;
            if (c == ident) { parts.Add($"{cn} INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
            var s = cn + " " + (ty.Contains("max") ? ty[..ty.IndexOf('(')] : ty);
            foreach (var k in c.Constraints)
            {
                if (k is NullableConstraintDefinition nc && !nc.Nullable) s += " NOT NULL";
                if (k is UniqueConstraintDefinition u) s += u.IsPrimaryKey == true && ident == null ? " PRIMARY KEY" : " UNIQUE";
            }
            if (c.DefaultConstraint != null) s += " DEFAULT (" + rw.Sql(c.DefaultConstraint.Expression) + ")";
            if (IsText(ty)) s += " COLLATE NOCASE";
            parts.Add(s);
        }
        foreach (var k in def.TableConstraints.OfType<UniqueConstraintDefinition>())
        {
            if (pkIsIdent(k.Columns)) continue;
            parts.Add((k.IsPrimaryKey == true && ident == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", k.Columns.Select(c => Rewriter.Q(c.Column.MultiPartIdentifier.Identifiers[^1].Value))) + ")");
        }
        SetCols(name, types);
        return $"CREATE TABLE {Rewriter.Q(name)} ({string.Join(", ", parts)})";
    }
}
