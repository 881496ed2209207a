// Stands in for SQL Server: one session's T-SQL interpreter on SQLite (batches, procedures, functions,
// DECLARE/SET/SELECT @v=/IF/WHILE/BEGIN..END/RETURN/EXEC, transactions, typed result sets).
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using SQLitePCL;

namespace SqlServerStandIn;

class Var { public string Type; public object Val; }

class Scope
{
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public Var Get(string n) => Vars.TryGetValue(n, out var v) ? v : null;
}

class ReturnSignal : Exception { public object Value; }

class Session : IDisposable
{
    public static string File;
    static readonly Dictionary<string, TSqlScript> cache = new();
    public readonly SqliteConnection Conn; readonly sqlite3 Db; public TokenWriter Out;
    public long RowCount; public int TranCount; long txDesc; int depth; int tmpN;
    readonly List<string> temps = new();

    public Session(TokenWriter o)
    {
        Out = o;
        Conn = new SqliteConnection($"Data Source={File};Pooling=False"); Conn.Open(); Db = Conn.Handle;
        Run("PRAGMA busy_timeout = 15000; PRAGMA journal_mode = WAL; PRAGMA synchronous = OFF; PRAGMA trusted_schema = ON");
        raw.sqlite3_db_config(Db, 1013, 0, out int _); raw.sqlite3_db_config(Db, 1014, 0, out int _); // "x" is an identifier, never a string
        Fn.Register(Conn, this);
    }
    public void Dispose() { try { if (TranCount > 0) Run("ROLLBACK"); } catch { } Conn.Dispose(); }

    void Run(string sql) { using var c = Conn.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }

    public void Reset()
    {
        if (TranCount > 0) { try { Run("ROLLBACK"); } catch { } TranCount = 0; }
        DropTemps();
    }

    void DropTemps()
    {
        foreach (var t in temps) { try { Run($"DROP TABLE IF EXISTS temp.{Rewriter.Q(t)}"); } catch { } }
        temps.Clear();
    }

    static TSqlScript Parse(string text)
    {
        lock (cache) if (cache.TryGetValue(text, out var s)) return s;
        var f = new TSql160Parser(true).Parse(new StringReader(text), out var errs);
        if (errs.Count > 0) throw new SqlError(102, errs[0].Message);
        lock (cache) { if (cache.Count > 5000) cache.Clear(); cache[text] = (TSqlScript)f; }
        return (TSqlScript)f;
    }

    // ---------- requests ----------

    /// <summary>Runs a T-SQL text as one or more batches; returns false when it failed (the error is in the reply).</summary>
    public bool Batch(string text)
    {
        bool ok = true;
        try { RunText(text, new Scope()); }
        catch (ReturnSignal) { }
        catch (Exception e) { ok = false; Fail(e, ""); }
        finally { DropTemps(); depth = 0; }
        Out.Done(0xFD, (ushort)(ok ? 0 : 2), 0, 0);
        return ok;
    }

    void Fail(Exception e, string proc)
    {
        var se = e as SqlError ?? (e.InnerException as SqlError);
        if (se == null) Console.Error.WriteLine(e);
        Out.Error(se?.Number ?? 50000, se?.Message ?? e.Message, proc, 1);
    }

    public void Rpc(string name, List<RpcParam> ps)
    {
        Scope sc; int ret = 0; ushort st = 0;
        try
        {
            depth = 1;
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                sc = new Scope();
                foreach (var p in ps.Skip(2)) sc.Vars[p.Name] = new Var { Type = p.T.Decl(), Val = Fn.ToDb(p.Value) };
                RunText(ps[0].Value as string ?? "", sc);
            }
            else (ret, sc) = CallProc(name, ps.Select(p => (p.Name, Fn.ToDb(p.Value))).ToList());
            Out.ReturnStatus(ret);
            for (int i = 0; i < ps.Count; i++)
                if (ps[i].Output) Out.ReturnValue(i, ps[i].Name, ps[i].T, ps[i].T.FromDb(sc.Get(ps[i].Name)?.Val));
        }
        catch (Exception e) when (e is not IOException) { st = 2; Fail(e, Catalog.Bare(name)); }
        finally { DropTemps(); depth = 0; }
        Out.Done(0xFE, st, 0, 0);
    }

    public void TmBegin() => TxBegin();
    public void TmEnd(bool commit) { if (!commit) TxRollback(); else if (TranCount > 0) { TranCount = 1; TxCommit(); } }

    byte[] Desc => BitConverter.GetBytes(txDesc);
    void TxBegin()
    {
        if (TranCount > 0) { TranCount++; return; }
        Run("BEGIN IMMEDIATE"); TranCount = 1; txDesc++; Out.Env(8, Desc, new byte[0]);
    }
    void TxCommit()
    {
        if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--TranCount > 0) return;
        Run("COMMIT"); Out.Env(9, new byte[0], Desc);
    }
    void TxRollback()
    {
        if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        TranCount = 0; Run("ROLLBACK"); Out.Env(10, new byte[0], Desc);
    }

    // ---------- interpreter ----------

    public void RunText(string text, Scope sc)
    {
        foreach (var b in Parse(text).Batches) foreach (var s in b.Statements) Exec(s, sc);
    }

    void ExecList(StatementList l, Scope sc) { if (l != null) foreach (var s in l.Statements) Exec(s, sc); }

    byte DoneTok => (byte)(depth > 0 ? 0xFF : 0xFD);

    void Exec(TSqlStatement st, Scope sc)
    {
        var rw = new Rewriter(this, sc);
        switch (st)
        {
            case SelectStatement s: Select(s, sc); break;
            case InsertStatement: Dml(st, sc, 0xC3); break;
            case UpdateStatement: Dml(st, sc, 0xC5); break;
            case DeleteStatement: Dml(st, sc, 0xC4); break;
            case DeclareVariableStatement d:
                foreach (var e in d.Declarations)
                {
                    var ty = Catalog.TypeName(e.DataType);
                    if (e.Value == null && sc.Get(e.VariableName.Value) is Var old && old.Type == ty) continue; // a DECLARE met again in a loop keeps the value
                    sc.Vars[e.VariableName.Value] = new Var { Type = ty, Val = e.Value == null ? null : Fn.Coerce(Eval(e.Value, sc), ty) };
                }
                break;
            case SetVariableStatement sv:
                {
                    var v = sc.Get(sv.Variable.Name) ?? throw Undeclared(sv.Variable.Name);
                    v.Val = Fn.Coerce(Eval(sv.Expression, sc), v.Type); break;
                }
            case SetIdentityInsertStatement: break;
            case IfStatement i:
                if (EvalBool(i.Predicate, sc)) Exec(i.ThenStatement, sc); else if (i.ElseStatement != null) Exec(i.ElseStatement, sc);
                break;
            case WhileStatement w:
                while (EvalBool(w.Predicate, sc)) Exec(w.Statement, sc);
                break;
            case BeginEndBlockStatement be: ExecList(be.StatementList, sc); break;
            case ReturnStatement r: throw new ReturnSignal { Value = r.Expression == null ? null : Eval(r.Expression, sc) };
            case ExecuteStatement es: Execute(es.ExecuteSpecification, sc); break;
            case CreateTableStatement ct: Run(Catalog.CreateTableSql(rw, Catalog.Name(ct.SchemaObjectName), ct.Definition)); break;
            case CreateViewStatement v:
                {
                    var n = Catalog.Name(v.SchemaObjectName);
                    var cols = v.Columns.Count > 0 ? " (" + string.Join(", ", v.Columns.Select(c => Rewriter.Q(c.Value))) + ")" : "";
                    Run($"CREATE VIEW {Rewriter.Q(n)}{cols} AS {rw.Sql(v.SelectStatement)}");
                    using var stmt = Prepare($"SELECT * FROM {Rewriter.Q(n)}", sc);
                    var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < raw.sqlite3_column_count(stmt); i++)
                        types[raw.sqlite3_column_name(stmt, i).utf8_to_string()] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
                    Catalog.SetCols(n, types); break;
                }
            case ProcedureStatementBody p: lock (Catalog.Procs) Catalog.Procs[Catalog.Name(p.ProcedureReference.Name)] = p; break;
            case FunctionStatementBody f:
                lock (Catalog.Funcs) Catalog.Funcs[Catalog.Name(f.Name)] = f;
                if (f.ReturnType is ScalarFunctionReturnType) RegisterUdf(f);
                break;
            default: throw new SqlError(50000, $"The SQL Server stand-in does not run {st.GetType().Name}.");
        }
    }

    static SqlError Undeclared(string n) => new(137, $"Must declare the scalar variable \"{n}\".");

    void Execute(ExecuteSpecification spec, Scope sc)
    {
        switch (spec.ExecutableEntity)
        {
            case ExecutableProcedureReference pr:
                {
                    var name = pr.ProcedureReference?.ProcedureReference?.Name?.BaseIdentifier.Value
                        ?? Fn.Str(Eval(pr.ProcedureReference.ProcedureVariable, sc));
                    var args = pr.Parameters.Select(p => (Name: p.Variable?.Name, Val: Eval(p.ParameterValue, sc))).ToList();
                    var (ret, psc) = CallProc(name, args);
                    var proc = Catalog.Proc(name);
                    for (int i = 0; i < pr.Parameters.Count; i++)
                    {
                        var p = pr.Parameters[i];
                        if (!p.IsOutput || p.ParameterValue is not VariableReference vr) continue;
                        var pn = p.Variable?.Name ?? (i < proc.Parameters.Count ? proc.Parameters[i].VariableName.Value : null);
                        var target = sc.Get(vr.Name) ?? throw Undeclared(vr.Name);
                        if (pn != null) target.Val = Fn.Coerce(psc.Get(pn)?.Val, target.Type);
                    }
                    if (spec.Variable != null) (sc.Get(spec.Variable.Name) ?? throw Undeclared(spec.Variable.Name)).Val = (long)ret;
                    break;
                }
            case ExecutableStringList sl:
                RunText(string.Concat(sl.Strings.Select(s => Fn.Str(Eval(s, sc)))), new Scope()); break;
        }
    }

    (int, Scope) CallProc(string name, List<(string Name, object Val)> args)
    {
        var p = Catalog.Proc(name) ?? throw new SqlError(2812, $"Could not find stored procedure '{Catalog.Bare(name)}'.");
        var sc = new Scope();
        for (int i = 0; i < p.Parameters.Count; i++)
        {
            var par = p.Parameters[i]; var pn = par.VariableName.Value; var ty = Catalog.TypeName(par.DataType);
            int k = args.FindIndex(a => pn.Equals(a.Name, StringComparison.OrdinalIgnoreCase));
            if (k < 0 && i < args.Count && string.IsNullOrEmpty(args[i].Name)) k = i;
            var val = k >= 0 ? args[k].Val : par.Value != null ? Eval(par.Value, new Scope()) : null;
            sc.Vars[pn] = new Var { Type = ty, Val = Fn.Coerce(val, ty) };
        }
        int saved = depth; depth = 1;
        try { ExecList(p.StatementList, sc); return (0, sc); }
        catch (ReturnSignal r) { return (r.Value == null ? 0 : Convert.ToInt32(r.Value), sc); }
        finally { depth = saved; }
    }

    Scope FuncScope(FunctionStatementBody f, IList<object> vals)
    {
        var sc = new Scope();
        for (int i = 0; i < f.Parameters.Count; i++)
        {
            var ty = Catalog.TypeName(f.Parameters[i].DataType);
            sc.Vars[f.Parameters[i].VariableName.Value] = new Var { Type = ty, Val = Fn.Coerce(i < vals.Count ? vals[i] : null, ty) };
        }
        return sc;
    }

    public void RegisterUdf(FunctionStatementBody f)
    {
        Conn.CreateFunction(Catalog.Name(f.Name), (object[] a) =>
        {
            var sc = FuncScope(f, a.Select(x => x is DBNull ? null : x).ToList());
            try { ExecList(f.StatementList, sc); return null; }
            catch (ReturnSignal r) { return Fn.Coerce(r.Value, Catalog.TypeName(((ScalarFunctionReturnType)f.ReturnType).DataType)); }
        });
    }

    /// <summary>Runs an inline table-valued function into a temp table and returns its name.</summary>
    public string Tvf(FunctionStatementBody f, List<ScalarExpression> args, Scope caller)
    {
        var sc = FuncScope(f, args.Select(a => Eval(a, caller)).ToList());
        var tmp = "_tmp" + (++tmpN); temps.Add(tmp);
        using var stmt = Prepare($"CREATE TEMP TABLE {Rewriter.Q(tmp)} AS SELECT * FROM ({new Rewriter(this, sc).Sql(((SelectFunctionReturnType)f.ReturnType).SelectStatement)})", sc);
        Step(stmt); return tmp;
    }

    // ---------- SQLite ----------

    SqlError Err()
    {
        var m = raw.sqlite3_errmsg(Db).utf8_to_string(); Match x;
        if ((x = Regex.Match(m, "^no such table: (?:\\w+\\.)?(.*)")).Success) return new SqlError(208, $"Invalid object name '{x.Groups[1].Value}'.");
        if ((x = Regex.Match(m, "^no such column: \"?([^\" ]*)")).Success) return new SqlError(207, $"Invalid column name '{x.Groups[1].Value}'.");
        if (m.StartsWith("UNIQUE constraint failed")) return new SqlError(2627, $"Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key ({m}).");
        if ((x = Regex.Match(m, "^NOT NULL constraint failed: (.*)\\.(.*)")).Success)
            return new SqlError(515, $"Cannot insert the value NULL into column '{x.Groups[2].Value}', table '{x.Groups[1].Value}'; column does not allow nulls. INSERT fails.");
        if (m.Contains("syntax error")) return new SqlError(102, "Incorrect syntax: " + m);
        return new SqlError(50000, m);
    }

    static readonly bool trace = Environment.GetEnvironmentVariable("STANDIN_TRACE") == "1";
    sqlite3_stmt Prepare(string sql, Scope sc)
    {
        if (trace) Console.Error.WriteLine("sqlite> " + sql);
        if (raw.sqlite3_prepare_v2(Db, sql, out var stmt) != raw.SQLITE_OK) { var e = Err(); stmt.Dispose(); throw e; }
        for (int i = 1; i <= raw.sqlite3_bind_parameter_count(stmt); i++)
        {
            var n = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
            var v = sc.Get(n); if (v == null) { stmt.Dispose(); throw Undeclared(n); }
            switch (v.Val)
            {
                case null: raw.sqlite3_bind_null(stmt, i); break;
                case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                default: raw.sqlite3_bind_text(stmt, i, v.Val.ToString()); break;
            }
        }
        return stmt;
    }

    bool Step(sqlite3_stmt stmt)
    {
        int rc = raw.sqlite3_step(stmt);
        if (rc == raw.SQLITE_ROW) return true;
        if (rc == raw.SQLITE_DONE) return false;
        throw Err();
    }

    static object Value(sqlite3_stmt s, int i) => raw.sqlite3_column_type(s, i) switch
    {
        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(s, i),
        raw.SQLITE_FLOAT => raw.sqlite3_column_double(s, i),
        raw.SQLITE_TEXT => raw.sqlite3_column_text(s, i).utf8_to_string(),
        raw.SQLITE_BLOB => raw.sqlite3_column_blob(s, i).ToArray(),
        _ => null
    };

    List<object[]> Rows(sqlite3_stmt stmt)
    {
        var rows = new List<object[]>(); int n = raw.sqlite3_column_count(stmt);
        while (Step(stmt)) { var r = new object[n]; for (int i = 0; i < n; i++) r[i] = Value(stmt, i); rows.Add(r); }
        return rows;
    }

    object ScalarIn(string sql, Scope sc) { using var stmt = Prepare(sql, sc); var rows = Rows(stmt); return rows.Count > 0 ? rows[0][0] : null; }

    object Eval(ScalarExpression e, Scope sc) => e switch
    {
        null or NullLiteral => null,
        IntegerLiteral i => long.Parse(i.Value),
        StringLiteral s => s.Value,
        VariableReference v => (sc.Get(v.Name) ?? throw Undeclared(v.Name)).Val,
        _ => ScalarIn("SELECT " + new Rewriter(this, sc).Sql(e), sc)
    };

    bool EvalBool(BooleanExpression b, Scope sc) => Equals(ScalarIn($"SELECT CASE WHEN {new Rewriter(this, sc).Sql(b)} THEN 1 ELSE 0 END", sc), 1L);

    void Dml(TSqlStatement st, Scope sc, ushort cmd)
    {
        using (var stmt = Prepare(new Rewriter(this, sc).Sql(st), sc)) while (Step(stmt)) { }
        RowCount = raw.sqlite3_changes(Db);
        Out.Done(DoneTok, 0x11, cmd, RowCount);
    }

    void Select(SelectStatement ss, Scope sc)
    {
        var rw = new Rewriter(this, sc);
        var qe = ss.QueryExpression; while (qe is BinaryQueryExpression bq) qe = bq.FirstQueryExpression;
        while (qe is QueryParenthesisExpression qp) qe = qp.QueryExpression;
        var qs = qe as QuerySpecification;
        using var stmt = Prepare(rw.Sql(ss), sc);
        int n = raw.sqlite3_column_count(stmt);
        var names = new string[n]; var decls = new string[n];
        for (int i = 0; i < n; i++) { names[i] = raw.sqlite3_column_name(stmt, i).utf8_to_string(); decls[i] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string(); }
        var rows = Rows(stmt); RowCount = rows.Count;
        if (qs != null && qs.SelectElements.Any(e => e is SelectSetVariable))
        {
            if (rows.Count == 0) return;
            for (int i = 0; i < qs.SelectElements.Count; i++)
                if (qs.SelectElements[i] is SelectSetVariable sv)
                {
                    var v = sc.Get(sv.Variable.Name) ?? throw Undeclared(sv.Variable.Name);
                    v.Val = Fn.Coerce(rows[^1][i], v.Type);
                }
            return;
        }
        bool plain = qs != null && !qs.SelectElements.Any(e => e is SelectStarExpression) && qs.SelectElements.Count == n;
        var cols = new List<Col>();
        for (int i = 0; i < n; i++)
        {
            string decl = decls[i] is string d && d.Length > 0 && !d.Equals("num", StringComparison.OrdinalIgnoreCase) ? d : null;
            if (plain && qs.SelectElements[i] is SelectScalarExpression se)
            {
                if (se.ColumnName != null) names[i] = se.ColumnName.Value;
                else if (se.Expression is not ColumnReferenceExpression) names[i] = "";
                decl ??= rw.Infer(se.Expression, qs);
            }
            if (decl == null)
            {
                var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
                decl = vals.Count == 0 ? "nvarchar" : vals.Any(v => v is string) ? "nvarchar" : vals.Any(v => v is byte[]) ? "varbinary"
                    : vals.Any(v => v is double) ? "float" : vals.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? "int" : "bigint";
            }
            cols.Add(new Col { Name = names[i], T = TT.FromDecl(decl) });
        }
        Out.ColMetadata(cols);
        foreach (var r in rows) Out.Row(cols, r.Select((v, i) => cols[i].T.FromDb(v)).ToArray());
        Out.Done(DoneTok, 0x11, 0xC1, rows.Count);
    }
}
