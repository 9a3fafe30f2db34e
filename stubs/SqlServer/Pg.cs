// Stand-in for SQL Server's engine: runs the client's statements, stored procedures and transactions on
// PostgreSQL through Npgsql and turns the results into TDS tokens.
using Npgsql;
using NpgsqlTypes;

sealed class Pg : IDisposable
{
    static readonly Dictionary<Type, NpgsqlDbType> Types = new()
    {
        [typeof(int)] = NpgsqlDbType.Integer, [typeof(long)] = NpgsqlDbType.Bigint, [typeof(bool)] = NpgsqlDbType.Boolean,
        [typeof(double)] = NpgsqlDbType.Double, [typeof(decimal)] = NpgsqlDbType.Numeric, [typeof(DateTime)] = NpgsqlDbType.Timestamp,
        [typeof(string)] = NpgsqlDbType.Unknown, [typeof(byte[])] = NpgsqlDbType.Bytea,
    };
    readonly NpgsqlConnection c;
    NpgsqlTransaction tx;
    long txId;

    // The database named in the login, else the one in the PostgreSQL connection string; the application
    // name (the program's user code) becomes PostgreSQL's application_name.
    public Pg(string connectionString, string database, string app)
    {
        var b = new NpgsqlConnectionStringBuilder(connectionString);
        if (database != "") b.Database = database;
        if (app != "") b.ApplicationName = app;
        c = new NpgsqlConnection(b.ConnectionString);
        c.Open();
    }

    public string Database => c.Database;

    public void Dispose() => c.Dispose();

    public long Begin() { tx = c.BeginTransaction(); return ++txId; }
    public long Commit() { if (tx == null) return 0; tx.Commit(); tx = null; return txId; }
    public long Rollback() { if (tx == null) return 0; tx.Rollback(); tx = null; return txId; }

    static NpgsqlParameter Arg(Param p, bool named)
    {
        var a = new NpgsqlParameter { NpgsqlDbType = Types[p.Type], Value = p.Value };
        if (named) a.ParameterName = p.Name.TrimStart('@');
        return a;
    }

    // SQL text: one result set per SELECT, else the count of rows changed.
    public void Text(Tw w, string sql, IEnumerable<Param> ps, byte done)
    {
        using var cmd = new NpgsqlCommand(TSql.Rewrite(sql), c);
        foreach (var p in ps) cmd.Parameters.Add(Arg(p, true));
        using var rd = cmd.ExecuteReader();
        bool sets = false;
        do
        {
            if (rd.FieldCount > 0) { Result(w, rd, done); sets = true; }
        } while (rd.NextResult());
        if (!sets && rd.RecordsAffected >= 0) w.Done(done, Tw.DoneMore | Tw.DoneCount, 0xC5, rd.RecordsAffected);
    }

    // A stored procedure is the function of that name, called with named arguments so that the ones left
    // out (sent as "default") take the function's defaults. Returns the return status.
    public int Proc(Tw w, string name, List<Param> ps)
    {
        string fn = name.ToLowerInvariant();
        using var cmd = new NpgsqlCommand("", c);
        var args = new List<string>();
        foreach (var p in ps.Where(p => (p.Flags & 2) == 0))
        {
            cmd.Parameters.Add(Arg(p, false));
            args.Add($"\"{p.Name.TrimStart('@').ToLowerInvariant()}\" => ${args.Count + 1}");
        }
        string call = $"\"{fn.Replace("\"", "\"\"")}\"({string.Join(", ", args)})";
        string returns;
        using (var q = new NpgsqlCommand("SELECT CASE WHEN proretset THEN 'setof ' ELSE '' END || prorettype::regtype::text FROM pg_proc WHERE proname = $1 LIMIT 1", c))
        {
            q.Parameters.Add(new NpgsqlParameter { Value = fn });
            returns = q.ExecuteScalar() as string;
        }
        switch (returns)
        {
            case "integer":
                cmd.CommandText = "SELECT " + call;
                return cmd.ExecuteScalar() is int status ? status : 0;
            case "void":
                cmd.CommandText = "SELECT " + call;
                cmd.ExecuteNonQuery();
                return 0;
            case "refcursor" or "setof refcursor":
                // cursors live until the transaction ends: one of our own unless the client has one open
                var own = tx == null ? c.BeginTransaction() : null;
                try
                {
                    cmd.CommandText = "SELECT * FROM " + call;
                    var cursors = new List<string>();
                    using (var rd = cmd.ExecuteReader())
                        while (rd.Read()) cursors.Add(rd.GetString(0));
                    foreach (var cur in cursors)
                    {
                        string quoted = "\"" + cur.Replace("\"", "\"\"") + "\"";
                        using (var fetch = new NpgsqlCommand("FETCH ALL FROM " + quoted, c))
                        using (var rd = fetch.ExecuteReader())
                            Result(w, rd, Tw.DONEINPROC);
                        using (var close = new NpgsqlCommand("CLOSE " + quoted, c)) close.ExecuteNonQuery();
                    }
                    own?.Commit();
                }
                catch { own?.Rollback(); throw; }
                return 0;
            default:
                cmd.CommandText = "SELECT * FROM " + call;
                using (var rd = cmd.ExecuteReader()) Result(w, rd, Tw.DONEINPROC);
                return 0;
        }
    }

    static void Result(Tw w, NpgsqlDataReader rd, byte done)
    {
        int n = rd.FieldCount;
        var names = new string[n];
        var types = new Type[n];
        for (int i = 0; i < n; i++) { names[i] = rd.GetName(i).ToUpperInvariant(); types[i] = rd.GetFieldType(i); }
        var rows = new List<object[]>();
        while (rd.Read()) { var row = new object[n]; rd.GetValues(row); rows.Add(row); }
        w.Result(names, types, rows, done);
    }
}
