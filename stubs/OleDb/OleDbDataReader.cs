// Stands in for System.Data.OleDb.OleDbDataReader and OleDbDataAdapter. The rows are read at once,
// so a reader left open never holds the SQLite file, and the values come back as Jet gives them:
// whole numbers as Int32 (Jet has no 64-bit integer), dates as DateTime, and a column name that
// appears twice in the result named alias.column (bs.total_price), as Jet names it.
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader : IDisposable
    {
        readonly string[] names;
        readonly Type[] types;
        readonly List<object[]> rows = new List<object[]>();
        int pos = -1;

        internal OleDbDataReader(SqliteDataReader r, string sql)
        {
            int n = r.FieldCount;
            names = new string[n];
            types = new Type[n];
            var declared = new bool[n];
            for (int i = 0; i < n; i++)
            {
                names[i] = r.GetName(i);
                declared[i] = r.GetDataTypeName(i) != "";
                if (declared[i]) types[i] = r.GetFieldType(i);
            }
            if (names.GroupBy(s => s, StringComparer.OrdinalIgnoreCase).Any(g => g.Count() > 1))
                Qualify(r, sql);
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++)
                {
                    object v;
                    try { v = r.GetValue(i); }
                    catch (FormatException) { v = JetSql.TryDate(r.GetString(i)); }
                    if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue) v = (int)(long)v;
                    row[i] = v;
                }
                rows.Add(row);
            }
            for (int i = 0; i < n; i++)
            {
                var seen = rows.Select(x => x[i]).Where(v => !(v is DBNull)).Select(v => v.GetType()).Distinct().ToList();
                Type t = declared[i] ? types[i] : seen.Count == 0 ? typeof(string) : seen[0];
                foreach (var s in seen)
                    if (s != t) t = IsNumber(s) && IsNumber(t) ? (s == typeof(double) || t == typeof(double) ? typeof(double) : typeof(long)) : typeof(string);
                if (t == typeof(long) && !seen.Contains(typeof(long))) t = typeof(int);
                types[i] = t;
                foreach (var row in rows)
                    if (!(row[i] is DBNull) && row[i].GetType() != t)
                        row[i] = t == typeof(string) ? Convert.ToString(row[i]) : Convert.ChangeType(row[i], t);
            }
        }

        static bool IsNumber(Type t) { return t == typeof(int) || t == typeof(long) || t == typeof(double); }

        /// <summary>Names each repeated column by the alias it is selected through: from the select list when it
        /// names the columns one by one, else from the table each column comes from.</summary>
        void Qualify(SqliteDataReader r, string sql)
        {
            var items = JetSql.SelectItems(sql);
            DataTable schema = null;
            // A table joined twice (Bank AS in_bk, Bank AS out_bk) brings its columns under *
            // once per alias, in the FROM clause's order: a column name seen again starts the next.
            var block = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
            var nth = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            var dup = names.GroupBy(s => s, StringComparer.OrdinalIgnoreCase).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
            for (int i = 0; i < names.Length; i++)
            {
                if (!dup.Contains(names[i], StringComparer.OrdinalIgnoreCase)) continue;
                string q = null;
                if (items.Count == names.Length && !items.Any(s => s.EndsWith("*")))
                {
                    var m = System.Text.RegularExpressions.Regex.Match(items[i], @"^\[?(\w+)\]?\s*\.\s*\[?\w+\]?$");
                    if (m.Success) q = m.Groups[1].Value;
                }
                else
                {
                    if (schema == null) schema = r.GetSchemaTable();
                    string table = schema.Rows[i]["BaseTableName"].ToString();
                    var aliases = JetSql.AliasesOf(sql, table);
                    if (!block.ContainsKey(table)) { block[table] = new HashSet<string>(StringComparer.OrdinalIgnoreCase); nth[table] = 0; }
                    if (!block[table].Add(names[i])) { block[table] = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { names[i] }; nth[table]++; }
                    q = aliases.Count == 0 ? table : aliases[Math.Min(nth[table], aliases.Count - 1)];
                }
                if (q != null) names[i] = q + "." + names[i];
            }
        }

        /// <summary>
        /// After Close this stub's Read returns false, while the real OleDbDataReader throws
        /// InvalidOperationException when Read is called on a closed reader.
        /// </summary>
        public bool Read() { return !IsClosed && ++pos < rows.Count; }
        public void Close() { IsClosed = true; }
        public void Dispose() { Close(); }
        public bool IsClosed { get; private set; }

        /// <summary>
        /// Before the first Read, or after the last row, pos is out of range and List throws
        /// ArgumentOutOfRangeException, while the real reader throws InvalidOperationException
        /// because no row is current.
        /// </summary>
        public object this[int i] { get { return rows[pos][i]; } }
        public object this[string name] { get { return rows[pos][Ordinal(name)]; } }

        public string GetName(int i) { return names[i]; }
        public string GetString(int i) { return (string)this[i]; }
        /// <summary>
        /// This stub also turns text and numeric OLE Automation dates into DateTime through
        /// JetSql.ToDate, while the real OleDbDataReader's GetDateTime throws InvalidCastException
        /// for a value that is not already a DateTime.
        /// </summary>
        public DateTime GetDateTime(int i) { return JetSql.ToDate(this[i]); }

        int Ordinal(string name)
        {
            int i = Array.IndexOf(names, name);
            if (i < 0) i = Array.FindIndex(names, s => string.Equals(s, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }

        internal int Fill(DataTable table)
        {
            var cols = new DataColumn[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i];
                for (int k = 1; cols.Any(c => c != null && c.ColumnName.Equals(name, StringComparison.OrdinalIgnoreCase)); k++) name = names[i] + k;
                cols[i] = table.Columns.Contains(name) ? table.Columns[name] : table.Columns.Add(name, types[i]);
            }
            table.BeginLoadData();
            foreach (var row in rows)
            {
                var dr = table.NewRow();
                for (int i = 0; i < cols.Length; i++) dr[cols[i]] = row[i];
                table.Rows.Add(dr);
            }
            table.EndLoadData();
            return rows.Count;
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable) { return SelectCommand.ExecuteReader().Fill(dataTable); }

        public void Dispose() { }
    }
}
