// Stand-in for Microsoft SQL Server: the SQL work. One SQLite connection (Mono.Data.Sqlite over the system
// libsqlite3) per client session; T-SQL is rewritten only where SQLite lacks the form (TSql.cs), and result
// columns are typed from the declared column types, else from the expression, else from the values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public delegate void ResultSink(List<Col> cols, List<object[]> rows, int cmd, long count);

    public class Engine : IDisposable
    {
        [ThreadStatic] public static string Current;
        readonly SqliteConnection con;
        int tranCount;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public Engine()
        {
            con = new SqliteConnection("Data Source=" + Program.DbFile);
            con.Open();
            // Another session's write lock is waited on for at most ten seconds before the
            // statement fails as busy, where SQL Server by default waits without limit.
            Exec("PRAGMA busy_timeout=10000");
            Exec("PRAGMA foreign_keys=ON");
        }

        public void Dispose()
        {
            Reset();
            con.Dispose();
        }

        /// <summary>Dates are stored as text in their shortest form ("2026-03-01", "2026-03-01 10:00:00", "... 10:00:00.123"),
        /// the form seed rows use, so equal dates compare equal and order as text.</summary>
        public static string DateText(DateTime t)
        {
            string s = t.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
            if (s.EndsWith(".000")) s = s.Substring(0, 19);
            return s.EndsWith(" 00:00:00") ? s.Substring(0, 10) : s;
        }

        public void Exec(string sql)
        {
            using (var cmd = new SqliteCommand(sql, con)) cmd.ExecuteNonQuery();
        }

        public void Begin()
        {
            // BEGIN IMMEDIATE takes SQLite's single write lock for the whole database, so two
            // sessions' transactions exclude each other even on unrelated tables, unlike SQL
            // Server's row and page locks.
            if (tranCount++ == 0) Exec("BEGIN IMMEDIATE");
        }

        public void Commit()
        {
            if (tranCount == 0) throw new Exception("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--tranCount == 0) Exec("COMMIT");
        }

        public void Rollback()
        {
            if (tranCount == 0) throw new Exception("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            tranCount = 0;
            Exec("ROLLBACK");
        }

        public void Reset()
        {
            if (tranCount > 0) Rollback();
        }

        /// <summary>Runs a T-SQL batch; each statement's result (or row count) goes to the sink.</summary>
        public void Run(string sql, Dictionary<string, Param> ps, ResultSink sink)
        {
            Current = sql;
            var t = new TSql(sql);
            foreach (string statement in t.Statements())
            {
                string s = statement.Trim();
                Match m = Regex.Match(s, @"^(\w+)(\s+(\w+))?", RegexOptions.IgnoreCase);
                string w1 = m.Groups[1].Value.ToUpperInvariant(), w2 = m.Groups[3].Value.ToUpperInvariant();
                // SET, USE and PRINT statements, and ALTER statements that add constraints or
                // checks, are dropped without effect, where SQL Server would apply them or send
                // the message.
                if (s.Length == 0 || w1 == "SET" || w1 == "USE" || w1 == "PRINT" || (w1 == "ALTER" && Regex.IsMatch(s, @"\b(CONSTRAINT|CHECK)\b", RegexOptions.IgnoreCase)))
                    continue;
                if (w1 == "BEGIN" && (w2 == "TRAN" || w2 == "TRANSACTION")) { Begin(); continue; }
                if (w1 == "COMMIT") { Commit(); continue; }
                if (w1 == "ROLLBACK") { Rollback(); continue; }
                // Savepoints, IF, DECLARE, EXEC, WHILE and BEGIN...END blocks are all valid T-SQL,
                // but they fail here.
                if (w1 == "SAVE" || w1 == "IF" || w1 == "DECLARE" || w1 == "EXEC" || w1 == "EXECUTE" || w1 == "BEGIN" || w1 == "WHILE")
                    throw new NotSupportedException("The SQL Server stand-in does not run '" + w1 + "' statements.");
                s = s.Replace("@@TRANCOUNT", tranCount.ToString()).Replace("@@trancount", tranCount.ToString());
                string text = Current = t.Final(s, x => { Col c = Types.Of(x, s, ps, Schema(), 0); return c != null && c.Kind == 's'; });
                using (var cmd = new SqliteCommand(text, con))
                {
                    foreach (Match p in Regex.Matches(s, @"@\w+"))
                    {
                        Param v;
                        if (cmd.Parameters.Contains(p.Value)) continue;
                        if (ps == null || !ps.TryGetValue(p.Value, out v)) throw new Exception("Must declare the scalar variable \"" + p.Value + "\".");
                        cmd.Parameters.Add(new SqliteParameter(p.Value, v.Value ?? DBNull.Value));
                    }
                    using (var r = cmd.ExecuteReader())
                    {
                        if (r.FieldCount == 0)
                        {
                            int code = w1 == "INSERT" ? 0xC3 : w1 == "DELETE" ? 0xC4 : w1 == "UPDATE" ? 0xC5 : 0;
                            if (sink != null) sink(null, null, code, code == 0 ? -1 : r.RecordsAffected);
                            continue;
                        }
                        var raw = new List<object[]>();
                        var decl = new string[r.FieldCount];
                        for (int i = 0; i < decl.Length; i++) decl[i] = r.GetDataTypeName(i) ?? "";
                        while (r.Read())
                        {
                            var row = new object[decl.Length];
                            for (int i = 0; i < row.Length; i++) row[i] = Raw(r, i, decl[i]);
                            raw.Add(row);
                        }
                        var cols = new List<Col>();
                        List<string> items = TSql.SelectItems(s);
                        for (int i = 0; i < decl.Length; i++)
                        {
                            Col c = Types.FromDecl(decl[i]);
                            if (c == null && items != null && items.Count == decl.Length) c = Types.Of(items[i], s, ps, Schema(), 0);
                            if (c == null) c = Types.Of("[" + r.GetName(i) + "]", s, ps, Schema(), 0) ?? Types.FromValues(raw, i);
                            c.Name = r.GetName(i);
                            cols.Add(c);
                        }
                        foreach (object[] row in raw)
                            for (int i = 0; i < row.Length; i++) row[i] = Types.Convert(row[i], cols[i]);
                        if (sink != null) sink(cols, raw, 0xC1, raw.Count);
                    }
                }
            }
        }

        static object Raw(SqliteDataReader r, int i, string decl)
        {
            if (r.IsDBNull(i)) return null;
            if (decl.Length == 0) return r.GetValue(i);
            char kind = Types.KindOf(decl);
            if (kind == 'x') { try { return r.GetValue(i); } catch (Exception) { } }
            if (kind == 's' || kind == 't' || kind == 'g') { try { return r.GetString(i); } catch (InvalidCastException) { } }
            try { return r.GetInt64(i); } catch (InvalidCastException) { }
            try { return r.GetDouble(i); } catch (InvalidCastException) { }
            return r.GetString(i);
        }

        static Dictionary<string, Dictionary<string, string>> schema;
        static long schemaVersion = -1;
        static readonly object schemaLock = new object();

        /// <summary>Declared type of every table and view column (view expressions as "=expr" text), by table.</summary>
        Dictionary<string, Dictionary<string, string>> Schema()
        {
            lock (schemaLock)
            {
                long v;
                using (var cmd = new SqliteCommand("PRAGMA schema_version", con)) v = (long)cmd.ExecuteScalar();
                if (v == schemaVersion) return schema;
                var map = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = new SqliteCommand("SELECT m.name, p.name, p.type, m.type, m.sql FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type IN ('table','view')", con))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        Dictionary<string, string> cols;
                        if (!map.TryGetValue(r.GetString(0), out cols)) map[r.GetString(0)] = cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        string type = r.IsDBNull(2) ? "" : r.GetString(2);
                        if (type.Length == 0 && r.GetString(3) == "view")
                        {
                            string view = r.GetString(4);
                            type = "=" + (TSql.AliasExpr(view.Substring(Regex.Match(view, @"\bAS\b", RegexOptions.IgnoreCase).Index + 2), r.GetString(1)) ?? "");
                        }
                        cols[r.GetString(1)] = type;
                    }
                schema = map;
                schemaVersion = v;
                return map;
            }
        }
    }
}
