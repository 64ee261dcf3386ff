// Stands in for System.Data.OleDb.OleDbConnection with the Jet 4.0 provider (Mono's OleDb throws
// "not implemented"). A Jet connection string opens the SQLite file named in Data Source; the
// database password part is ignored. An Excel one (Extended Properties=Excel ...) reads the
// workbook's sheets into tables named like Sheet1$ and writes the workbook back on Close when a
// statement created or changed a sheet.
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;
        internal bool Excel, Changed;
        bool header;
        string file;

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public ConnectionState State { get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; } }

        public void Open()
        {
            var cs = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            file = cs.ContainsKey("Data Source") ? cs["Data Source"].ToString().Replace('\\', Path.DirectorySeparatorChar) : "";
            string props = cs.ContainsKey("Extended Properties") ? cs["Extended Properties"].ToString() : "";
            JetSql.Register();
            Excel = props.IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0;
            if (Excel)
            {
                // HDR=NO: the first row is data and the columns are F1, F2, ...; IMEX=1: cells read as text.
                header = !Regex.IsMatch(props, @"HDR\s*=\s*NO", RegexOptions.IgnoreCase);
                var db = new SqliteConnection("Data Source=:memory:");
                db.Open();
                if (File.Exists(file)) ExcelBook.Load(db, file, header, Regex.IsMatch(props, @"IMEX\s*=\s*1", RegexOptions.IgnoreCase));
                Sqlite = db;
            }
            else
            {
                if (!File.Exists(file)) throw new FileNotFoundException("Could not find file '" + file + "'.");
                var db = new SqliteConnection("Data Source=" + file);
                db.Open();
                Sqlite = db;
            }
        }

        public void Close()
        {
            if (Sqlite == null) return;
            if (Changed) ExcelBook.Save(Sqlite, file, header);
            Sqlite.Close();
            Sqlite = null;
            Changed = false;
        }

        public void Dispose() { Close(); }

        /// <summary>Only the table list is asked for (004 lists the sheets): one row per table, TABLE_NAME sorted.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var cmd = new OleDbCommand { Connection = this, CommandText = "select null as TABLE_CATALOG, null as TABLE_SCHEMA, name as TABLE_NAME, 'TABLE' as TABLE_TYPE from sqlite_master where type='table' and name not like 'sqlite%' order by name" };
            var dt = new DataTable("Tables");
            new OleDbDataAdapter { SelectCommand = cmd }.Fill(dt);
            return dt;
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("5a1b0c3e-7f2d-4c61-9e0a-3b8d6f4c2e10");
    }
}
