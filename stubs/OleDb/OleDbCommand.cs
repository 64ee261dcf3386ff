// Stands in for System.Data.OleDb.OleDbCommand, OleDbParameterCollection, OleDbParameter and
// OleDbType. The Access SQL is translated (JetSql) and run on the connection's SQLite database;
// parameters bind by position, as OleDb binds them: the n-th distinct @name or ? in the text takes the
// n-th parameter added, whatever its name (a @name used again takes the same one, as in Jet).
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand : IDisposable
    {
        public OleDbCommand() { Parameters = new OleDbParameterCollection(); }

        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (var cmd = Prepare())
            {
                int n = cmd.ExecuteNonQuery();
                if (Connection.Excel) Connection.Changed = true;
                return n;
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            using (var cmd = Prepare())
            using (var r = cmd.ExecuteReader())
                return new OleDbDataReader(r, cmd.CommandText);
        }

        public object ExecuteScalar()
        {
            var r = ExecuteReader();
            return r.Read() ? r[0] : null;
        }

        /// <summary>
        /// Does nothing in this stub, unlike OleDb, where disposing a command releases its
        /// resources.
        /// </summary>
        public void Dispose() { }

        SqliteCommand Prepare()
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("The connection is not open.");
            List<int> markers;
            var cmd = Connection.Sqlite.CreateCommand();
            cmd.CommandText = JetSql.Translate(CommandText, Connection.Excel, out markers);
            if (markers.Count > 0 && markers.Max() >= Parameters.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            foreach (int i in markers)
                cmd.Parameters.Add(new SqliteParameter { Value = JetSql.Bind(Parameters[i].Value) });
            return cmd;
        }
    }

    public class OleDbParameterCollection
    {
        readonly List<OleDbParameter> list = new List<OleDbParameter>();

        public int Count { get { return list.Count; } }
        public OleDbParameter this[int index] { get { return list[index]; } }
        /// <summary>
        /// A name that is not in the list gives null in this stub, unlike OleDb, which throws
        /// IndexOutOfRangeException.
        /// </summary>
        public OleDbParameter this[string name] { get { return list.Find(p => string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase)); } }

        public OleDbParameter Add(string name, object value)
        {
            var p = new OleDbParameter { ParameterName = name, Value = value };
            list.Add(p);
            return p;
        }

        /// <summary>
        /// The type is ignored in this stub, unlike OleDb, which stores it as the parameter's
        /// OleDbType.
        /// </summary>
        public OleDbParameter Add(string name, OleDbType type) { return Add(name, (object)null); }
        public OleDbParameter AddWithValue(string name, object value) { return Add(name, value); }
        public void Clear() { list.Clear(); }
    }

    public class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public enum OleDbType { Empty, Integer }
}
