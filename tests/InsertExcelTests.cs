/*
 * Runs Form1's Excel import against a private database copy and checks what it writes there. The
 * constructor gives each test its own temporary folder with a copy of office.mdb, and points
 * probe.xml at that copy. A test writes an .xls with WriteSheet, and a Dialogs instance answers
 * Form1's Open dialog with that file and notes every message box. Map pairs sheet columns with
 * fields, Btn_o_convert_Click runs the import, and Query reads the rows back through SQLite.
 * Dispose removes probe.xml, the log and the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using insert_excel;
using Mono.Data.Sqlite;
using NPOI.HSSF.UserModel;
using Xunit;

using static Tests.Screens;

namespace Tests
{
    // 004_insertexcel: Form1 imports the rows of an Excel sheet into office.mdb. Each test builds the real
    // Form1 over a fresh copy of the shipped office.mdb (named in probe.xml, where Form1 looks for it),
    // fills its controls as a user does and calls the handlers its buttons call. probe.xml and Form1's
    // err_excel.log lie in Application.StartupPath, the test host's folder.
    [Collection("Application.StartupPath")]
    public class InsertExcelTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the random name keeps each test's folder
        /// and database apart.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "insertexcel_" + Path.GetRandomFileName());
        readonly string mdb;

        public InsertExcelTests()
        {
            Directory.CreateDirectory(dir);
            mdb = Path.Combine(dir, "office.mdb");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "office.mdb"), mdb);
            // This overwrites the shared probe.xml before the test makes its Form1, so the single
            // office entry, num 1, names this test's copy.
            File.WriteAllText(Path.Combine(Application.StartupPath, "probe.xml"),
                "<probe><basic><select>1</select></basic><office num=\"1\" name=\"Company\">" + mdb + "</office></probe>");
        }

        [Fact]
        public void InputDbPutsTheMappedColumnsOfTheSheetIntoProducts()
        {
            string book = Path.Combine(dir, "products.xls");
            WriteSheet(book,
                new object[] { "Code", "Name", "Specification", "Wholesale Amt.", "Warehousing Amt." },
                new object[] { "", "Bolt", "M6", "1,200", 800.0 },
                new object[] { "", "Nut", "M8", 300.0, 150.0 });

            // Dialogs must exist before Btn_excel_Click opens the file dialog, because its timer
            // types FileToOpen into the dialog's editable combo box and clicks Open.
            using (var dialogs = new Dialogs { FileToOpen = book })
            using (var form = new Form1())
            {
                form.Show();
                Call(form, "Btn_excel_Click");
                var preview = Get<ListView>(form, "Listview_excel");
                // The wait spins the message loop until the preview holds the header plus two data
                // rows, or until 30 s pass.
                Dialogs.WaitFor(() => preview.Items.Count == 3);
                Assert.Equal("Sheet1$", Get<ComboBox>(form, "Com").SelectedItem);

                Map(form, "B", "Name");
                Map(form, "C", "Specification");
                Map(form, "D", "Wholesale Amt.");
                Map(form, "E", "Warehousing Amt.");
                Call(form, "Btn_o_convert_Click");

                // This is the message box text exactly as Form1 builds it, with no space before
                // "material"; it counts the two data rows.
                Assert.Contains("2material(s) are entered.", dialogs.Shown);
            }

            // Row 1 (the header) is outside the default range 2 to 10000; codes count up from Start No 1 (P0001);
            // the warehousing amount also opens the product's stock (atype 99).
            Assert.Equal(new[] { "P0001|Bolt|M6||1200|800", "P0002|Nut|M8||300|150" },
                Query("select pcode, pname, pstandard, pdstandard, psale_price, pstock_price from Products order by num"));
            // The "1,200" text cell and the numeric 800 both end up as plain numbers, so the
            // conversion handles both cell kinds.
            Assert.Equal(new[] { "99|800|800", "99|150|150" },
                Query("select bp.atype, bp.stock_price, bp.unit_price from BuySell_products bp join Products p on p.num = bp.p_num order by p.num"));
        }

        [Fact]
        public void CustomersGetTheTypeCodeOfTheirTypeLabel()
        {
            string book = Path.Combine(dir, "customers.xls");
            WriteSheet(book,
                new object[] { "Code", "Name", "Type" },
                new object[] { "", "Acme", "매출처" },
                new object[] { "", "Beta", "고객" },
                new object[] { "", "Gamma", "supplier" });

            using (var dialogs = new Dialogs { FileToOpen = book })
            using (var form = new Form1())
            {
                form.Show();
                // Index 1 sends the import to Office instead of Products, as the assertions after
                // the block show.
                Get<ComboBox>(form, "Combo_point").SelectedIndex = 1;
                Call(form, "Btn_excel_Click");
                var preview = Get<ListView>(form, "Listview_excel");
                // Four items: the header row and three customers.
                Dialogs.WaitFor(() => preview.Items.Count == 4);

                Map(form, "B", "Name");
                Map(form, "C", "Type");
                Call(form, "Btn_o_convert_Click");

                Assert.Contains("3material(s) are entered.", dialogs.Shown);

                // Imported again without the Type column: the rows get the default type 2.
                Get<ListView>(form, "Listview_office").Items.RemoveAt(1);
                Call(form, "Btn_o_convert_Click");
            }

            // 매출처 (sales) is 2, 고객 (customer) 4, any other label 3; customers open no stock.
            Assert.Equal(new[] { "O0001|Acme|2|0|0|0", "O0002|Beta|4|0|0|0", "O0003|Gamma|3|0|0|0" },
                Query("select ocode, onames, otype, use_type, commision, olimit_price from Office order by num").GetRange(0, 3));
            // Rows 4 to 6 come from the second import, which had no Type column.
            Assert.Equal(new[] { "Acme|2", "Beta|2", "Gamma|2" }, Query("select onames, otype from Office order by num").GetRange(3, 3));
            Assert.Empty(Query("select num from BuySell_products"));
        }

        [Fact]
        public void AStartNumberThatIsNoNumberIsReportedAndNothingIsImported()
        {
            // No FileToOpen is set and no sheet is loaded, because the start number check has to
            // refuse before any import.
            using (var dialogs = new Dialogs())
            using (var form = new Form1())
            {
                form.Show();
                Map(form, "B", "Name");
                Get<TextBox>(form, "Textbox_startcode").Text = "one";
                Call(form, "Btn_o_convert_Click");

                // Equal, not Contains: the refusal must be the only message box shown.
                Assert.Equal(new[] { "Please enter a number the starting number of automatic code." }, dialogs.Shown);
            }
            Assert.Empty(Query("select pname from Products"));
        }

        static void Map(Form1 form, string column, string field)
        {
            Get<ComboBox>(form, "Combo_o_cell").SelectedItem = column;
            Get<ComboBox>(form, "Combo_o_item").SelectedItem = field;
            Call(form, "Btn_o_add_Click");
        }

        static void WriteSheet(string path, params object[][] rows)
        {
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // Double values become numeric cells and everything else is cast to string, so
                    // "1,200" stays text; a value of any other type makes the cast throw.
                    if (rows[r][c] is double) row.CreateCell(c).SetCellValue((double)rows[r][c]);
                    else row.CreateCell(c).SetCellValue((string)rows[r][c]);
                }
            }
            using (var stream = File.Create(path)) book.Write(stream);
        }

        List<string> Query(string sql)
        {
            var rows = new List<string>();
            // Each call opens its own connection, so Query also works after the form is disposed.
            using (var db = new SqliteConnection("Data Source=" + mdb))
            {
                db.Open();
                using (var cmd = db.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            var cells = new string[r.FieldCount];
                            // Convert.ToString turns a DBNull into "", which is why an empty
                            // pdstandard shows as "||" in the expected rows.
                            for (int i = 0; i < cells.Length; i++) cells[i] = Convert.ToString(r.GetValue(i));
                            rows.Add(string.Join("|", cells));
                        }
                }
            }
            return rows;
        }

        public void Dispose()
        {
            // File.Delete does nothing for a missing file, so a test that never wrote
            // err_excel.log still cleans up.
            File.Delete(Path.Combine(Application.StartupPath, "probe.xml"));
            File.Delete(Path.Combine(Application.StartupPath, "err_excel.log"));
            Directory.Delete(dir, true);
        }
    }
}
