// Stands in for Jet's Excel driver (Extended Properties=Excel ...): each sheet of an .xls/.xlsx
// becomes a table named like Sheet1$ (read with ExcelDataReader), and the tables are written back
// as the workbook's sheets (with NPOI) after the code created or filled one.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ExcelDataReader;
using Mono.Data.Sqlite;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace System.Data.OleDb
{
    static class ExcelBook
    {
        /// <summary>With header the first row names the columns, else they are F1, F2, ...; text turns every cell into text (IMEX=1).</summary>
        internal static void Load(SqliteConnection db, string file, bool header, bool text)
        {
            using (var stream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    var rows = new List<object[]>();
                    int width = 1;
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                        {
                            object v = reader.GetValue(i);
                            if (v is DateTime) v = JetSql.Text((DateTime)v);
                            else if (text && v != null) v = Convert.ToString(v, CultureInfo.InvariantCulture);
                            row[i] = v;
                        }
                        rows.Add(row);
                        width = Math.Max(width, row.Length);
                    }
                    var names = new List<string>();
                    for (int i = 0; i < width; i++)
                    {
                        string name = header && rows.Count > 0 && i < rows[0].Length ? Convert.ToString(rows[0][i]) : "";
                        names.Add(name == "" || names.Contains(name) ? "F" + (i + 1) : name);
                    }
                    if (header && rows.Count > 0) rows.RemoveAt(0);
                    string table = "[" + reader.Name + "$]";
                    using (var tx = db.BeginTransaction())
                    using (var cmd = db.CreateCommand())
                    {
                        cmd.CommandText = "create table " + table + " (" + string.Join(",", names.Select(n => "[" + n + "]")) + ")";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "insert into " + table + " values (" + string.Join(",", names.Select(n => "?")) + ")";
                        foreach (var row in rows)
                        {
                            cmd.Parameters.Clear();
                            for (int i = 0; i < width; i++) cmd.Parameters.Add(new SqliteParameter { Value = i < row.Length && row[i] != null ? row[i] : DBNull.Value });
                            cmd.ExecuteNonQuery();
                        }
                        tx.Commit();
                    }
                } while (reader.NextResult());
            }
        }

        internal static void Save(SqliteConnection db, string file, bool header)
        {
            // A new, empty workbook is built and File.Create overwrites the file, so formatting,
            // formulas and charts of the old workbook are lost, whereas Jet writes into the
            // existing workbook.
            IWorkbook book = file.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            var tables = new List<string>();
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "select name from sqlite_master where type='table' order by rowid";
                using (var r = cmd.ExecuteReader()) while (r.Read()) tables.Add(r.GetString(0));
                foreach (string table in tables)
                {
                    var sheet = book.CreateSheet(table.TrimEnd('$'));
                    cmd.CommandText = "select * from [" + table + "]";
                    using (var r = cmd.ExecuteReader())
                    {
                        int n = 0;
                        if (header)
                        {
                            var head = sheet.CreateRow(n++);
                            for (int i = 0; i < r.FieldCount; i++) head.CreateCell(i).SetCellValue(r.GetName(i));
                        }
                        while (r.Read())
                        {
                            var row = sheet.CreateRow(n++);
                            for (int i = 0; i < r.FieldCount; i++)
                            {
                                object v = r.GetValue(i);
                                // Only double, long and int values become numeric cells; dates,
                                // booleans and every other value are written as text, and a null
                                // leaves the cell empty, where Jet writes a date as a date.
                                if (v is double || v is long || v is int) row.CreateCell(i).SetCellValue(Convert.ToDouble(v));
                                else if (!(v is DBNull)) row.CreateCell(i).SetCellValue(Convert.ToString(v));
                            }
                        }
                    }
                }
            }
            using (var stream = File.Create(file)) book.Write(stream);
        }
    }
}
