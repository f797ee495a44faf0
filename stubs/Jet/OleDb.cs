// Stand-in for the Jet (Access) engine behind System.Data.OleDb: only the members the program calls.
// It runs the program's Access SQL on SQLite (Mono.Data.Sqlite); an .mdb is an SQLite file, created from
// the .sql script of the same name beside it when missing; an Excel workbook (NPOI) opens as tables Sheet$.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    internal enum OleDbType { Double = 5, Date = 7, VarWChar = 202, LongVarWChar = 203 }

    internal static class OleDbSchemaGuid { public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d"); }

    internal sealed class OleDbParameter { public object Value { get; set; } }

    internal sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> List = new List<OleDbParameter>();
        public OleDbParameter AddWithValue(string name, object value) { var p = new OleDbParameter { Value = value }; List.Add(p); return p; }
        /// <summary>
        /// The name and type are ignored, and the parameter starts with a null value, which Value
        /// sends as DBNull. Real OleDb keeps the given OleDbType on the parameter.
        /// </summary>
        public OleDbParameter Add(string name, OleDbType type) { return AddWithValue(name, null); }
        public void Clear() { List.Clear(); }
    }

    internal sealed class OleDbConnection
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        string cs;
        internal SqliteConnection Db;
        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { cs = connectionString; }
        public string ConnectionString { set { cs = value; } }

        public void Open()
        {
            if (string.IsNullOrEmpty(cs)) throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            var b = new DbConnectionStringBuilder { ConnectionString = cs };
            object ext;
            string path = b["Data Source"].ToString().Trim().Replace('\\', '/');
            if (b.TryGetValue("Extended Properties", out ext) && ext.ToString().Contains("Excel"))
            {
                Db = new SqliteConnection("Data Source=:memory:");
                Db.Open();
                LoadWorkbook(path);
                return;
            }
            string script = Path.ChangeExtension(path, ".sql");
            if (!File.Exists(path) && File.Exists(script))
                using (var c = new SqliteConnection("Data Source=" + path))
                {
                    c.Open();
                    Exec(File.ReadAllText(script), c);
                }
            // WAL: a reader open on one connection does not block writers on another.
            Db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, FailIfMissing = true } + ";Journal Mode=WAL");
            Db.Open();
        }

        static void Exec(string sql, SqliteConnection db) { using (var c = new SqliteCommand(sql, db)) c.ExecuteNonQuery(); }

        public void Close() { if (Db != null) Db.Close(); Db = null; }
        public OleDbTransaction BeginTransaction() { return new OleDbTransaction(Db.BeginTransaction()); }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var t = new DataTable();
            // The schema and restrictions are ignored, so the result is always every user table of
            // the SQLite file with these four columns. Real OleDb applies the restrictions and
            // returns more columns, such as DESCRIPTION and DATE_CREATED.
            new SqliteDataAdapter("SELECT NULL AS TABLE_CATALOG, NULL AS TABLE_SCHEMA, name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY name", Db).Fill(t);
            return t;
        }

        // Every sheet becomes table Name$ ('Name$' when it holds a space) with columns F1..Fn; a column
        // holding one kind of value keeps its type (number, date, yes/no, text), a mixed one is text (IMEX=1).
        void LoadWorkbook(string path)
        {
            IWorkbook wb;
            using (var f = File.OpenRead(path)) wb = WorkbookFactory.Create(f);
            for (int s = 0; s < wb.NumberOfSheets; s++)
            {
                ISheet sh = wb.GetSheetAt(s);
                var rows = new List<object[]>();
                for (int r = sh.FirstRowNum; r <= sh.LastRowNum && sh.PhysicalNumberOfRows > 0; r++)
                {
                    IRow row = sh.GetRow(r);
                    rows.Add(Enumerable.Range(0, row == null ? 0 : Math.Max(0, (int)row.LastCellNum)).Select(c => Cell(row.GetCell(c))).ToArray());
                }
                int n = Math.Max(1, rows.Select(v => v.Length).DefaultIfEmpty().Max());
                var types = Enumerable.Range(0, n).Select(c =>
                {
                    var k = rows.Where(v => c < v.Length && v[c] != null).Select(v => v[c].GetType()).Distinct().ToList();
                    return k.Count != 1 ? typeof(string) : k[0];
                }).ToArray();
                string name = '"' + (sh.SheetName.Contains(" ") ? "'" + sh.SheetName + "$'" : sh.SheetName + "$").Replace("\"", "\"\"") + '"';
                Exec("CREATE TABLE " + name + " (" + string.Join(", ", types.Select((t, c) => "F" + (c + 1) + " " +
                    (t == typeof(double) ? "DOUBLE" : t == typeof(DateTime) ? "DATETIME" : t == typeof(bool) ? "BIT" : "TEXT"))) + ")", Db);
                foreach (var v in rows)
                {
                    using (var cmd = new SqliteCommand("INSERT INTO " + name + " VALUES (" + string.Join(", ", Enumerable.Repeat("?", n)) + ")", Db))
                    {
                        for (int c = 0; c < n; c++)
                            cmd.Parameters.Add(new SqliteParameter { Value = Value(c >= v.Length || v[c] == null ? DBNull.Value : types[c] == typeof(string) ? Convert.ToString(v[c]) : v[c]) });
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        static object Cell(ICell c)
        {
            if (c == null) return null;
            var t = c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType;
            if (t == CellType.Numeric) return DateUtil.IsCellDateFormatted(c) ? (object)c.DateCellValue : c.NumericCellValue;
            if (t == CellType.Boolean) return c.BooleanCellValue;
            return t == CellType.String && c.StringCellValue != "" ? c.StringCellValue : null;
        }

        // Jet stores dates as text yyyy-MM-dd HH:mm:ss here and yes/no as -1/0.
        internal static object Value(object v)
        {
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss");
            if (v is bool) return (bool)v ? -1 : 0;
            return v ?? DBNull.Value;
        }

        // Translates the Jet dialect outside string literals and binds the ? parameters by position.
        internal SqliteCommand Command(string sql, OleDbParameterCollection parameters)
        {
            var lits = new List<string>();
            string s = Regex.Replace(sql, "'(?:[^']|'')*'", m => { lits.Add(m.Value); return "\uE000" + (lits.Count - 1) + "\uE001"; });
            // Jet accepts DELETE * FROM and DELETE t.* FROM, but SQLite takes only DELETE FROM, so
            // the part before FROM is dropped.
            s = Regex.Replace(s, @"^\s*DELETE\s+(?:\*|[\w\[\]]+\.(?:\*|\w+))?\s*FROM\b", "DELETE FROM", I);
            var top = Regex.Match(s, @"\bSELECT\s+(TOP\s+(\d+)\s)", I);
            // Only the first SELECT TOP n is rewritten, as LIMIT n appended to the end of the
            // whole statement. Jet applies TOP to the SELECT it belongs to.
            if (top.Success) s = s.Remove(top.Groups[1].Index, top.Groups[1].Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[2].Value;
            s = Regex.Replace(s, @"\bFROM\s+([\w\[\]$]+)\s+IN\s+\uE000(\d+)\uE001", m =>
            {
                string file = lits[int.Parse(m.Groups[2].Value)].Replace('\\', '/'), alias = "in" + (uint)file.GetHashCode();
                try { Exec("ATTACH DATABASE " + file + " AS " + alias, Db); }
                catch (SqliteException) { } // already attached to this connection
                return "FROM " + alias + "." + m.Groups[1].Value;
            }, I);
            // Only yyyy, mm and dd in the Access format string become strftime codes. Other Access
            // format codes, such as hh or nn, pass through unchanged.
            s = Regex.Replace(s, @"\bFormat\s*\(([^,]+),\s*\uE000(\d+)\uE001\s*\)", m => "strftime(" + lits[int.Parse(m.Groups[2].Value)]
                .Replace("yyyy", "%Y").Replace("mm", "%m").Replace("dd", "%d") + ", " + m.Groups[1].Value + ")", I);
            // SQLite rejects a table-qualified column on the left of a SET assignment, so the
            // prefix is stripped from each target column; prefixes after WHERE stay.
            s = Regex.Replace(s, @"^(\s*UPDATE\s.*?\bSET\b)(.*?)(\bWHERE\b.*|$)", m => m.Groups[1].Value
                + Regex.Replace(m.Groups[2].Value, @"[\w\[\]]+\.(?=[\w\[\]]+\s*=)", "") + m.Groups[3].Value, I);
            s = Regex.Replace(s, @"\bTrue\b", "-1", I);
            s = Regex.Replace(s, @"\bFalse\b", "0", I);
            s = Regex.Replace(s, @"\bdate\s*\(\s*\)", "datetime('now','localtime','start of day')", I);
            s = Regex.Replace(s, @"\btime\s*\(\s*\)", "('1899-12-30 '||time('now','localtime'))", I);
            // Jet date literals put the month first, so #m/d/y h:n:s# becomes the quoted text
            // 'yyyy-MM-dd HH:mm:ss', the same form Value stores. A missing time gives 00:00:00.
            s = Regex.Replace(s, @"#(\d+)/(\d+)/(\d+)(?:\s+(\d+):(\d+):(\d+))?\s*#", m => "'" + new DateTime(int.Parse(m.Groups[3].Value),
                int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : 0,
                m.Groups[5].Success ? int.Parse(m.Groups[5].Value) : 0, m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0)
                .ToString("yyyy-MM-dd HH:mm:ss") + "'");
            s = Regex.Replace(s, "\uE000(\\d+)\uE001", m => lits[int.Parse(m.Groups[1].Value)]);
            var cmd = new SqliteCommand(s, Db);
            if (parameters != null)
                foreach (var p in parameters.List) cmd.Parameters.Add(new SqliteParameter { Value = Value(p.Value) });
            return cmd;
        }
    }

    internal sealed class OleDbTransaction
    {
        readonly SqliteTransaction t;
        internal OleDbTransaction(SqliteTransaction transaction) { t = transaction; }
        public void Commit() { t.Commit(); }
        public void Rollback() { t.Rollback(); }
    }

    internal sealed class OleDbCommand
    {
        string text;
        public OleDbConnection Connection { get; set; }
        /// <summary>
        /// Transaction is only kept, and every command runs in whatever transaction is open on the
        /// SQLite connection. Real OleDb throws when the connection has a pending transaction and
        /// the command has none set.
        /// </summary>
        public OleDbTransaction Transaction { get; set; }
        public string CommandText { set { text = value; } }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();
        public int ExecuteNonQuery() { using (var c = Connection.Command(text, Parameters)) return c.ExecuteNonQuery(); }
        public object ExecuteScalar() { using (var c = Connection.Command(text, Parameters)) return c.ExecuteScalar(); }
        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(Connection.Command(text, Parameters).ExecuteReader()); }
    }

    internal sealed class OleDbDataReader
    {
        readonly SqliteDataReader r;
        internal OleDbDataReader(SqliteDataReader reader) { r = reader; }
        public bool Read() { return r.Read(); }
        public object this[int i] { get { return r[i]; } }
        public object this[string name] { get { return r[name]; } }
        static void Exec(string sql, SqliteConnection db) { using (var c = new SqliteCommand(sql, db)) c.ExecuteNonQuery(); }

        public void Close() { r.Close(); }
    }

    internal sealed class OleDbDataAdapter
    {
        readonly string sql;
        readonly OleDbConnection conn;
        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection) { sql = selectCommandText; conn = connection; }
        public int Fill(DataTable table) { return Fill(a => a.Fill(table)); }
        public int Fill(DataSet dataSet) { return Fill(a => a.Fill(dataSet)); }

        int Fill(Func<SqliteDataAdapter, int> fill)
        {
            bool closed = conn.Db == null;
            if (closed) conn.Open();
            try { using (var a = new SqliteDataAdapter(conn.Command(sql, null))) return fill(a); }
            finally { if (closed) conn.Close(); }
        }
    }
}
