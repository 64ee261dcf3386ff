/*
 * Runs the settings, cost recalculation, stock adjustment, period close and new-site screens end
 * to end and checks what each one leaves behind: database rows, probe.xml, the registry, and files
 * beside the program or in temporary folders. Query and Rows read any SQLite file as "|"-joined
 * strings, so whole tables can be compared as string arrays. Config and Press drive the settings
 * dialog the same way a user would. Tests that change shared files or the registry restore or
 * delete them in finally blocks or after their using blocks. The xUnit collection keeps these
 * tests from running in parallel with the others that share the program's folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using selvalin;
using Xunit;

using static Tests.Dialogs;
using static Tests.Screens;

namespace Tests
{
    // Settings (INPUTCONFIG), cost recalculation (RECALCU), stock adjustment (MOVECHANGELIST,
    // MOVECHANGE2), period close (ENDING) and a new business site (MOVEOFFICE), each opened from
    // MAIN's menu and driven through its own handlers.
    [Collection("Application.StartupPath")]
    public class SettingsTests
    {
        /// <summary>
        /// Reads a database file that the shared Selvalin fixture does not cover, such as a new
        /// site's office.mdb. DataTable.Load pulls every row before the using block closes the
        /// connection, so the returned table still holds its data after the connection is gone.
        /// </summary>
        static System.Data.DataTable Query(string mdb, string sql)
        {
            using (var conn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + mdb))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                var table = new System.Data.DataTable();
                table.Load(cmd.ExecuteReader());
                return table;
            }
        }

        /// <summary>
        /// Turns each row into its values joined by "|", with null or DBNull as an empty field. For
        /// example, a row of (2, 4, 100, date) becomes "2|4|100|date", so a whole table can be
        /// asserted against a string array in row order.
        /// </summary>
        static string[] Rows(System.Data.DataTable table)
        {
            return table.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        // Opens 환경설정 (a dialog over MAIN) from the menu and acts on it, which must close it.
        static void Config(MAIN main, string code, Action<INPUTCONFIG> act)
        {
            // The menu code opens the dialog modally and act runs while it is up. The check
            // afterwards fails the test if act left the dialog open, for example by setting fields
            // without pressing OK or Cancel.
            Modal(() => main.Menu_click(code), act);
            Assert.Null(Selvalin.Opened<INPUTCONFIG>());
        }

        /// <summary>
        /// PerformClick runs the button's Click handlers as a real click would, including any
        /// validation the handler does before it closes the form.
        /// </summary>
        static void Press(Form form, string button) { Get<SimpleButton>(form, button).PerformClick(); }

        [Fact]
        public void CompanyInfoAndAnOptionStillHoldAfterARestart()
        {
            using (new Dialogs())
            using (var s = new Selvalin(true))
            {
                // The company page behind basic_01 is filled with a site name, a president and a
                // serial, then saved with OK.
                Config(s.Main, "basic_01", company =>
                {
                    Get<TextEdit>(company, "Textbox_office_names").Text = "Hanbit Trading";
                    Get<TextEdit>(company, "Textbox_office_name").Text = "Kim Hana";
                    Get<TextEdit>(company, "Textbox_office_number").Text = "123-45-67890";
                    Press(company, "Button_ok");
                });
                // The options page starts with the exit question turned on, which is asserted
                // before it is switched off and saved.
                Config(s.Main, "state_06", options =>
                {
                    Assert.True(Get<CheckBox>(options, "Checkbox_exitcheck").Checked);
                    Get<CheckBox>(options, "Checkbox_exitcheck").Checked = false;
                    Press(options, "Button_ok");
                });

                // Admin holds exactly one row, and its three columns hold the values typed in, in
                // the same order.
                Assert.Equal(new[] { "Hanbit Trading|Kim Hana|123-45-67890" }, Rows(s.Query("select company_name, president, serial from Admin")));
                // The print languages of quotation, purchase order and invoice stay Korean (2), as the first start wrote them,
                // and so does the e-tax/SMS server's address.
                var probe = System.Xml.Linq.XElement.Load(Path.Combine(Application.StartupPath, "probe.xml"));
                Assert.Equal(new[] { "2", "2", "2" }, probe.Element("language_report").Elements().Select(e => e.Value));
                Assert.Equal(DBCONN.server, (string)probe.Element("basic").Element("server"));
                // A fresh MAIN reads what was saved above. It is disposed in finally, so a failed
                // assertion does not leave a second main window open for the tests that follow.
                MAIN again = Selvalin.Start();
                try
                {
                    // The site's name in the title, no question at exit, and the company page as saved; 취소 closes.
                    Assert.EndsWith(" - Hanbit Trading", again.Text);
                    Assert.False(MdbHelper.mdbConn.exit_check);
                    Config(again, "basic_01", company =>
                    {
                        Assert.Equal("Kim Hana", Get<TextEdit>(company, "Textbox_office_name").Text);
                        Press(company, "Button_cancel");
                    });
                    Config(again, "state_06", options =>
                    {
                        Assert.False(Get<CheckBox>(options, "Checkbox_exitcheck").Checked);
                        Press(options, "Button_cancel");
                    });
                }
                finally { again.Dispose(); }
            }
        }

        // The company settings as Admin_Service writes them: Update sets the one row, Insert adds
        // one; each keeps its stamp image and its date and time.
        [Fact]
        public void CompanySettingsWrittenByAdminServiceKeepTheStampImageAndTheDateAndTime()
        {
            using (new Dialogs())
            using (var s = new Selvalin())
            {
                // An afternoon time, which the Korean culture writes with its own word (오후).
                Admin admin = Admin_Service.Get_Data();
                admin.stamp_image = new byte[] { 1, 2, 3 };
                admin.regdate = new DateTime(2024, 3, 5, 15, 4, 5);
                Assert.True(admin.Update());
                admin.stamp_image = new byte[] { 4, 5 };
                admin.regdate = new DateTime(2024, 3, 6, 21, 30, 0);
                Assert.True(admin.Insert());
                var rows = s.Query("select stamp_image, regdate from Admin").Rows.Cast<System.Data.DataRow>();
                Assert.Equal(new object[] { new byte[] { 1, 2, 3 }, new byte[] { 4, 5 } }, rows.Select(r => r[0]));
                // The second expected value is admin.regdate, which still holds the later time set
                // just before Insert.
                Assert.Equal(new object[] { new DateTime(2024, 3, 5, 15, 4, 5), admin.regdate }, rows.Select(r => r[1]));
            }
        }

        // Tooltips saved again beside the program, with a language update file there too: ToolTip.bak
        // keeps the tooltips saved before.
        [Fact]
        public void SavedTooltipsBackUpTheOnesSavedBefore()
        {
            // Builds a one-column, one-row table under the given name. The same shape is used both
            // for the language file and for the tooltip saves.
            Func<string, string, System.Data.DataTable> table = (name, text) =>
            {
                var t = new System.Data.DataTable(name);
                t.Columns.Add("text");
                t.Rows.Add(text);
                return t;
            };
            string[] files = { "ToolTip.dat", "ToolTip.bak", "db_language.dat", "db_language.bak" };
            try
            {
                // db_language.dat has to exist beside the program before the saves, and it is
                // deleted with the tooltip files in the finally block.
                table("db_language", "언어").WriteXml(Path.Combine(Application.StartupPath, "db_language.dat"));
                Assert.True(clsXML.SaveToFile(table("ToolTip", "first")));
                // The second save has to move the first one's content into ToolTip.bak, so the
                // backup holds "first" and not "second".
                Assert.True(clsXML.SaveToFile(table("ToolTip", "second")));
                var bak = new System.Data.DataSet();
                bak.ReadXml(Path.Combine(Application.StartupPath, "ToolTip.bak"));
                Assert.Equal("first", bak.Tables[0].Rows[0]["text"]);
            }
            finally
            {
                // File.Delete does not throw for a missing file, so cleanup also works when a save
                // never created its file.
                foreach (string file in files) File.Delete(Path.Combine(Application.StartupPath, file));
            }
        }

        [Fact]
        public void StatementWidthsOfASettingsFileWithoutTheFontAreSavedOnce()
        {
            using (new Dialogs())
            using (var s = new Selvalin(true))
            {
                // A settings file of an older version: the statement's column widths but no font.
                string file = Path.Combine(Application.StartupPath, "probe.xml");
                var probe = System.Xml.Linq.XElement.Load(file);
                // Only the font element is removed. The column widths under tran stay as they
                // were.
                probe.Element("tran").Element("tranfont").Remove();
                probe.Save(file);
                // Pressing OK on the options page rewrites the settings file.
                Config(s.Main, "state_06", options => Press(options, "Button_ok"));
                // Exactly one p_code element must remain, still 0.5: the width is neither lost nor
                // written a second time.
                Assert.Equal(new[] { "0.5" }, System.Xml.Linq.XElement.Load(file).Element("tran").Elements("p_code").Select(e => e.Value));
            }
        }

        [Fact]
        public void OfficeMdbIsBackedUpByHandAndAtExit()
        {
            // A uniquely named temporary folder keeps the hand-made backup apart from any other
            // .bak files. It is deleted only after the using block has closed everything.
            string folder = Path.Combine(Path.GetTempPath(), "backup_" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // Answer "Yes" accepts every confirmation, including the backup question and the exit
            // question when Main closes.
            using (var dialogs = new Dialogs { Answer = "Yes" })
            using (var s = new Selvalin(true, "update Admin set company_name = 'Hanbit Trading'"))
            {
                Config(s.Main, "state_06", options =>
                {
                    Get<TextEdit>(options, "Textbox_basic_backup").Text = folder;
                    Call(options, "Button_backup_Click");
                    Press(options, "Button_cancel");
                });
                // Exactly one copy is expected. Its name is twelve digits, the same yyyyMMddHHmm
                // shape that the exit backup test builds for its .pck names.
                string copy = Directory.GetFiles(folder, "*.bak").Single();
                Assert.Matches(@"^\d{12}\.bak$", Path.GetFileName(copy));
                // The copy must match office.mdb byte for byte, not just have the same tables.
                Assert.Equal(File.ReadAllBytes(s.Mdb), File.ReadAllBytes(copy));

                // 종료시 백업 (probe.xml's backup): closing the program zips office.mdb beside it.
                s.Main.Close();
                // The exit backup lands beside office.mdb, not in the hand-backup folder.
                // Unzipping it into the temporary folder lets its bytes be compared with the live
                // file.
                string zip = Directory.GetFiles(Path.GetDirectoryName(s.Mdb), "*.pck").Single();
                new backup.Zip().Unzip(zip, Path.Combine(folder, "restored.mdb"));
                Assert.Equal(File.ReadAllBytes(s.Mdb), File.ReadAllBytes(Path.Combine(folder, "restored.mdb")));
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AFailedBackupAtExitIsToldAndTheProgramStillCloses()
        {
            using (var dialogs = new Dialogs { Answer = "Yes" })
            using (var s = new Selvalin(true))
            {
                // Folders that hold the backup's names make the zip fail.
                string[] names = new[] { DateTime.Now, DateTime.Now.AddMinutes(1) }.Select(t =>
                    Path.Combine(Path.GetDirectoryName(s.Mdb), t.ToString("yyyyMMddHHmm") + ".pck")).ToArray();
                foreach (string name in names) Directory.CreateDirectory(name);
                s.Main.Close();
                // The blocking folders are removed only after Close has returned, so the backup
                // was attempted while they were in the way.
                foreach (string name in names) Directory.Delete(name);
                // The program closes anyway: Main is disposed, and the failure message is among
                // the dialogs shown.
                Assert.True(s.Main.IsDisposed);
                Assert.Contains("백업하지 못했습니다.", dialogs.Shown);
            }
        }

        [Fact]
        public void TheLanguageChangedInTheOptionsIsTheNextStartsLanguage()
        {
            const string path = @"SOFTWARE\SolleRex2015WORLD";
            // Reads the "lang" value fresh from the key on each call, so it sees what the options
            // page wrote.
            Func<object> lang = () => Registry.CurrentUser.OpenSubKey(path).GetValue("lang");
            // The value from before the test is kept so the finally block can put it back.
            // CreateSubKey also makes the key if it is missing, which lets the value be set to
            // Korean as a known starting point.
            object before = Registry.CurrentUser.CreateSubKey(path).GetValue("lang");
            Registry.CurrentUser.CreateSubKey(path).SetValue("lang", "kor");
            try
            {
                using (new Dialogs { Answer = "Yes" })
                using (var s = new Selvalin(true))
                {
                    // English; asked, then the program ends for the change to take effect.
                    Config(s.Main, "state_06", options => Get<ComboBoxEdit>(options, "Cmb_change_lang").SelectedIndex = 1);
                    // Registry "lang" is now "eng", and Main has been disposed by the change.
                    Assert.Equal("eng", lang());
                    Assert.True(s.Main.IsDisposed);
                    // Application.Exit leaves its quit message to the next message loop (in the program,
                    // Application.Run's): a dialog of no use takes it before the next start.
                    using (var sink = new Form())
                    using (var timer = new Timer { Interval = 500 })
                    {
                        timer.Tick += delegate { sink.Close(); };
                        timer.Start();
                        // ShowDialog runs a message loop that receives the pending quit. The timer
                        // closes the form after 500 ms, so the loop ends either way.
                        sink.ShowDialog();
                    }

                    MAIN again = Selvalin.Start();
                    // The new start reads the registry and switches the shared language setting to
                    // English.
                    Assert.Equal(clsCommon.language_enum.English, clsCommon.LANGUAGE_TYPE);
                    again.Dispose();
                }
            }
            finally
            {
                // Restores the earlier value, or Korean when there was none. check_lang then
                // rereads it, so later tests do not inherit English.
                Registry.CurrentUser.CreateSubKey(path).SetValue("lang", before ?? "kor");
                clsCommon.LANGUAGE_TYPE = new SYSCHECK().check_lang();
            }
        }

        [Fact]
        public void ANewBusinessSiteIsMadeAndOpened()
        {
            // Each site test makes its own temporary folder as the parent of the new site. The
            // folder is deleted once the using block has disposed the program.
            string folder = Path.Combine(Path.GetTempPath(), "sites_" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            using (new Dialogs { Answer = "Yes" })
            using (var s = new Selvalin(true,
                "insert into Products (pcode, pname, pstock_price, box) values ('P1', 'Bolt', 100, 0)",
                "insert into Office (onames) values ('Hanbit Trading')",
                "insert into BuySell (keyindex, adate, atype, o_num, total_price) values (1, '2026-01-05', 2, 1, 600)"))
            {
                // Yes to the new site: the program is to start again (which the test host refuses, as it
                // has no entry assembly), past the exit's question and backup.
                Assert.Throws<NotSupportedException>(() => Modal<MOVEOFFICE>(() => s.Main.Menu_click("office_02"), screen =>
                {
                    Get<TextEdit>(screen, "Textbox_mdbpoint").Text = folder;
                    Get<TextEdit>(screen, "Textbox_onames").Text = "Branch";
                    // The products go along to the new site, the partners and slips do not.
                    Get<CheckedListBox>(screen, "Checklist_move").SetItemChecked(1, true);
                    Press(screen, "Button_insert");
                }));
                // MAIN's language_close is still false after the new-site restart.
                Assert.False(s.Main.language_close);

                // The new site gets a folder named after it inside the chosen folder, with its own
                // office.mdb.
                string mdb = Path.Combine(folder, "Branch", "office.mdb");
                // Only the one product moved over. Office and BuySell are empty even though the
                // source site had a partner and a sale, and Admin carries the new site's name.
                Assert.Equal(new[] { "P1" }, Rows(Query(mdb, "select pcode from Products")));
                Assert.Empty(Rows(Query(mdb, "select * from Office")));
                Assert.Empty(Rows(Query(mdb, "select * from BuySell")));
                Assert.Equal(new[] { "Branch" }, Rows(Query(mdb, "select company_name from Admin")));
                // Listed in probe.xml and chosen: the next start opens it.
                MAIN again = Selvalin.Start();
                try
                {
                    // Any backslashes in the stored path are turned into '/' before it is compared
                    // with the path built here.
                    Assert.Equal(mdb, MdbHelper.mdbConn.mdbpoint.Replace('\\', '/'));
                    Assert.EndsWith(" - Branch", again.Text);
                }
                finally { again.Dispose(); }
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ANewSiteUnderTheNameOfOneListedAlreadyIsRefused()
        {
            string folder = Path.Combine(Path.GetTempPath(), "sites_" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            using (var dialogs = new Dialogs())
            using (var s = new Selvalin(true))
            {
                // The settings file's text is kept so the test can check that the refused site
                // changed nothing in it.
                string probe = File.ReadAllText(Path.Combine(Application.StartupPath, "probe.xml"));
                bool stays = false;
                Modal<MOVEOFFICE>(() => s.Main.Menu_click("office_02"), screen =>
                {
                    Get<TextEdit>(screen, "Textbox_mdbpoint").Text = folder;
                    // The name typed is one that probe.xml already lists, so the insert is
                    // refused.
                    Get<TextEdit>(screen, "Textbox_onames").Text = "Company";
                    Press(screen, "Button_insert");
                    // Recorded inside act, right after the refused insert: the screen is still
                    // open for a correction.
                    stays = !screen.IsDisposed;
                    Press(screen, "button1");
                });

                // Two message boxes in all over the refused insert and the button1 press that
                // follows. The folder gets no new entries and probe.xml is unchanged.
                Assert.Equal(2, dialogs.Shown.Count);
                Assert.True(stays);
                Assert.Empty(Directory.GetFileSystemEntries(folder));
                Assert.Equal(probe, File.ReadAllText(Path.Combine(Application.StartupPath, "probe.xml")));
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ANewSiteWithNoNameIsRefused()
        {
            string folder = Path.Combine(Path.GetTempPath(), "sites_" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            using (var dialogs = new Dialogs())
            using (var s = new Selvalin(true))
            {
                string probe = File.ReadAllText(Path.Combine(Application.StartupPath, "probe.xml"));
                Modal<MOVEOFFICE>(() => s.Main.Menu_click("office_02"), screen =>
                {
                    Get<TextEdit>(screen, "Textbox_mdbpoint").Text = folder;
                    // With no name typed, the insert is refused with a single message, and nothing
                    // is made or listed.
                    Press(screen, "Button_insert");
                    Press(screen, "button1");
                });

                Assert.Single(dialogs.Shown);
                Assert.Empty(Directory.GetFileSystemEntries(folder));
                Assert.Equal(probe, File.ReadAllText(Path.Combine(Application.StartupPath, "probe.xml")));
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void CostRecalculationRewritesTheStockPriceOfTheSales()
        {
            using (new Dialogs())
            using (var s = new Selvalin(
                "insert into Products (pcode, pname, pstock_price, box) values ('P1', 'Bolt', 0, 0)",
                "insert into BuySell_products (keyindex, list_num, atype, sub_type, p_num, unit, unit_price, stock_price, remain_unit, bsdate) values (1, 1, 1, 1, 1, 10, 100, 100, 10, '2026-01-02')",
                "insert into BuySell_products (keyindex, list_num, atype, sub_type, p_num, unit, unit_price, stock_price, remain_unit, bsdate) values (2, 1, 1, 1, 1, 10, 200, 200, 10, '2026-01-03')",
                "insert into BuySell_products (keyindex, list_num, atype, sub_type, p_num, unit, unit_price, stock_price, remain_unit, bsdate) values (3, 1, 2, 1, 1, 5, 300, 0, 0, '2026-01-04')",
                "insert into BuySell_products (keyindex, list_num, atype, sub_type, p_num, unit, unit_price, stock_price, remain_unit, bsdate) values (4, 1, 2, 1, 1, 10, 300, 0, 0, '2026-01-05')"))
            {
                RECALCU screen = s.Open<RECALCU>("state_01");
                // Recalculates every stock price from the slips: two purchases of 10, at 100 and
                // at 200, then sales of 5 and 10.
                Call(screen, "Button_go_Click");

                // The expected 100 and 150 fit units being taken oldest first. The first sale
                // takes 5 from the 100 lot. The second takes the 5 left there plus 5 at 200: (500
                // + 1000) / 10 = 150.
                Assert.Equal(new[] { 100.0, 150.0 }, s.Query("select stock_price from BuySell_products where atype=2 order by bsdate").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r[0])));
                // The go button's Tag becomes "End" once the run is over.
                Assert.Equal((object)"End", Get<SimpleButton>(screen, "Button_go").Tag);
            }
        }

        [Fact]
        public void CostRecalculationPricesASaleOfMoreThanTheStock()
        {
            using (new Dialogs())
            using (var s = new Selvalin(
                "insert into Products (pcode, pname, pstock_price, box) values ('P1', 'Bolt', 0, 0)",
                "insert into BuySell_products (keyindex, list_num, atype, sub_type, p_num, unit, unit_price, stock_price, remain_unit, bsdate) values (1, 1, 1, 1, 1, 10, 100, 100, 10, '2026-01-02')",
                "insert into BuySell_products (keyindex, list_num, atype, sub_type, p_num, unit, unit_price, stock_price, remain_unit, bsdate) values (2, 1, 2, 1, 1, 15, 300, 0, 0, '2026-01-04')"))
            {
                // Moving average (probe.xml's stock 0); 15 sold of the 10 bought: the sale still
                // takes the average of what was there.
                Get<DBCONN>(s.Main, "Dbconn").stock = 0;
                Call(s.Open<RECALCU>("state_01"), "Button_go_Click");

                // With only the 10 units at 100 bought, the moving average is 100, and the
                // oversold sale of 15 is priced at that 100 rather than at 0 or some other value.
                Assert.Equal(100.0, Convert.ToDouble(s.Query("select stock_price from BuySell_products where atype=2").Rows[0][0]));
            }
        }

        [Fact]
        public void AStockAdjustmentIsEnteredListedExportedAndPrinted()
        {
            // The workbook path is handed to Dialogs as FileToOpen, and excel_out writes the list
            // there. A temporary file takes the print output.
            string book = Path.Combine(Path.GetTempPath(), "adjust_" + Path.GetRandomFileName() + ".xlsx");
            using (var dialogs = new Dialogs { FileToOpen = book, PrintFile = Path.GetTempFileName() })
            using (var s = new Selvalin(true,
                "insert into Products (pcode, pname, pstock_price, box) values ('P1', 'Bolt', 120, 0)"))
            {
                // Bought 10 at 100 and 10 at 200 (10% tax on top): 165 on average, tax included.
                Slips.Trade(Slips.Db(s), "1", Slips.Before, "1", 10, 100, new string[0][]);
                Slips.Trade(Slips.Db(s), "1", Slips.Today, "1", 10, 200, new string[0][]);
                MOVECHANGELIST list = s.Open<MOVECHANGELIST>("state_02");

                // 추가: MOVECHANGE2 lists the products with their stock; -3 Bolts, as counted.
                System.Data.DataTable shown = null;
                Modal<MOVECHANGE2>(() => Call(list, "Move_add"), form =>
                {
                    shown = Get<System.Data.DataTable>(form, "dt_product").Copy();
                    Get<TextEdit>(form, "Textbox_memo").Text = "stocktaking";
                    // Column 6 is the adjustment quantity, "0" in the copied row. -3 means three
                    // units fewer than the stock of 20.
                    Get<System.Data.DataTable>(form, "dt_product").Rows[0][6] = "-3";
                    Call(form, "Button_save_Click");
                }, form => Get<Control>(form, "Button_save").Enabled && Get<System.Data.DataTable>(form, "dt_product").Rows.Count > 0);

                // Stock 20 (10 + 10) appears twice. The price is 165: the average of 100 and 200
                // is 150, and 10% tax on top gives 150 × 1.1 = 165.
                Assert.Equal(new object[] { "1", "P1", "Bolt", "", "", "20", "0", "165", "20" }, shown.Rows[0].ItemArray);
                // The adjustment is stored as atype 93 with unit -3. The query negates it so the
                // check reads 3.
                Assert.Equal("3", s.Query("select -unit from BuySell_products where atype=93").Rows[0][0].ToString());
                ListViewItem item = Get<ListView>(list, "Listview_main").Items.Cast<ListViewItem>().Single();
                // The first subitem is skipped. The rest are today's date, the memo, the count of
                // lines and the amount -3 × 165 = -495.
                Assert.Equal(new[] { DateTime.Today.ToString("yyyy-MM-dd"), "stocktaking", "1", "-495" }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(x => x.Text));

                Call(list, "excel_out");
                using (var stream = File.OpenRead(book))
                {
                    var sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(stream).GetSheetAt(0);
                    // The memo of the one adjustment is read back from the sheet's second row,
                    // third cell.
                    Assert.Equal("stocktaking", sheet.GetRow(1).GetCell(2).ToString());
                }

                // Starts at -1 so a preview that never ran act would fail the check on the page
                // count.
                int printed = -1;
                Modal<Print_allist>(() => Call(list, "print_go"), preview =>
                {
                    // The preview has reached page 1 before its page number is read and the page
                    // is printed.
                    Dialogs.WaitFor(() => Get<int>(preview, "unit_now") == 1);
                    printed = Get<int>(preview, "unit_now");
                    Dialogs.Print(preview);
                });
                Assert.Contains(Printed(dialogs.PrintFile), At("-495", 188, 41));
                Assert.Equal(1, printed);
                File.Delete(book);
            }
        }

        [Fact]
        public void AStockAdjustmentListWithASizeSettingNotANumberSaysSoAndCloses()
        {
            using (var dialogs = new Dialogs())
            using (var s = new Selvalin())
            {
                // The layout settings file is found the same way the program finds it, for the
                // current language.
                string file = Path.Combine(Application.StartupPath, clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                var config = System.Xml.Linq.XElement.Load(file);
                // The x value of the form named 재고조정 is set to a word that does not parse as a
                // number.
                config.Elements("form").Single(f => (string)f.Element("name") == "재고조정").Element("x").Value = "left";
                config.Save(file);
                // The message, then the screen closes as it loads.
                MOVECHANGELIST list = s.Open<MOVECHANGELIST>("state_02");

                Assert.Single(dialogs.Shown);
                // The list screen shows one message and is already disposed when Open returns.
                Assert.True(list.IsDisposed);
            }
        }

        [Fact]
        public void ScreensOpenedWithAnUnreadableSettingsFileSaySoAndClose()
        {
            string log = Path.Combine(Application.StartupPath, "err.log");
            // Deleting the log first means the final check only sees entries from this run.
            File.Delete(log);
            using (var dialogs = new Dialogs())
            using (var s = new Selvalin())
            {
                string file = Path.Combine(Application.StartupPath, clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                // Opened while the file still reads: a quotation list and a sales slip, whose 추가
                // (INPUTORDER) and partner search (MULTISEARCH) open below.
                REGISTER quotes = s.Open<REGISTER>("write_02");
                INPUTTRADE slip = s.Open<INPUTTRADE>("slip_02");
                var opens = new Func<Form>[]
                {
                    () => s.Open<DIAGRAM>("sell_02"), () => s.Open<INPUTBASIC>("basic_04"),
                    () => s.Open<REGISTER>("write_02"), () => s.Open<INPUTTRADE>("slip_02"),
                    () => { Call(quotes, "item_insert_Click"); return Selvalin.Opened<INPUTORDER>(); },
                    () => { Call(slip, "Button_search_office_Click"); return Selvalin.Opened<MULTISEARCH>(); },
                };
                foreach (var open in opens)
                {
                    // The settings file left empty: the message, then the screen closes as it
                    // loads and leaves the file as it is.
                    File.WriteAllText(file, "");
                    int shown = dialogs.Shown.Count;
                    Form screen = open();
                    Assert.True(dialogs.Shown.Count > shown);
                    // The child dialogs may never show, so Opened can return null. Either null or
                    // a disposed form counts as closed.
                    Assert.True(screen == null || screen.IsDisposed);
                    Assert.Equal("", File.ReadAllText(file));
                }
                // No screen in the loop touched a disposed control on its way out.
                Assert.DoesNotContain("ObjectDisposedException", File.ReadAllText(log));
            }
        }

        [Fact]
        public void APeriodIsClosed()
        {
            // The month being closed is the previous one. inside is its 5th, and after is the 1st
            // of the current month, so the sale falls past the close.
            DateTime month = DateTime.Today.AddMonths(-1);
            string inside = month.ToString("yyyy-MM-05"), after = DateTime.Today.ToString("yyyy-MM-01");
            // The last day of the closed month: take its 1st, move a month ahead, then step back a
            // day. For a 30-day month that lands on the 30th.
            string end = new DateTime(month.Year, month.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            using (var dialogs = new Dialogs())
            using (var s = new Selvalin(true,
                "insert into Products (pcode, pname, pstock_price, box) values ('P1', 'Bolt', 100, 0)",
                "insert into BuySell_products (p_num, atype, bsdate, stock_price, remain_unit, unit, unit_price) values (1, 99, '2026-01-01', 100, 0, 0, 0)",
                "insert into Office (onames) values ('Hanbit Trading')",
                "insert into Appear (adate, atype) values ('" + inside + "', 1)",
                "insert into BuySell (keyindex, adate, atype, o_num, total_price, nright_price) values (1, '" + inside + "', 1, 1, 1000, 1000)",
                "insert into BuySell_products (keyindex, list_num, atype, sub_type, p_num, o_num, unit, unit_price, stock_price, remain_unit, bsdate) values (1, 1, 1, 1, 1, 1, 10, 100, 100, 10, '" + inside + "')",
                "insert into Appear (adate, atype) values ('" + after + "', 2)",
                "insert into BuySell (keyindex, adate, atype, o_num, total_price, nright_price) values (2, '" + after + "', 2, 1, 600, 600)",
                "insert into BuySell_products (keyindex, list_num, atype, sub_type, p_num, o_num, unit, unit_price, stock_price, remain_unit, bsdate) values (2, 1, 2, 1, 1, 1, 4, 150, 100, 0, '" + after + "')"))
            {
                ENDING screen = s.Open<ENDING>("state_04");
                Get<ComboBoxEdit>(screen, "Combobox_year").Text = month.Year.ToString();
                Get<ComboBoxEdit>(screen, "Combobox_month").Text = month.Month.ToString();
                // The close runs on a thread of its own, which also shows the closing message and closes the screen.
                Call(screen, "button1_Click");
                // Waits for the worker thread to close the screen. Only then are the message and
                // the database final.
                Dialogs.WaitFor(() => screen.IsDisposed);

                Assert.True(screen.IsDisposed);
                Assert.Single(dialogs.Shown);
                // The month's purchase is gone: what it left is the carry-over at the month's end (the
                // product's stock, the partner's payable); the next month's sale stays.
                Assert.Equal(new[] { "2|2|600", "-1|91|1000" }, Rows(s.Query("select keyindex, atype, total_price from BuySell order by atype")));
                // The old atype 99 row gives way to one at the month's end: the 10 bought units at
                // 100. The sale line follows it unchanged.
                Assert.Equal(new[] { "99|10|100|" + end, "2|4|100|" + after }, Rows(s.Query("select atype, unit, stock_price, substr(bsdate, 1, 10) from BuySell_products order by bsdate")));
                // The closed month's copy, listed as a business site. A new site made in the same run
                // takes a number of its own, and both stay listed after the company page's save, which
                // writes probe.xml's sites from the program's own list.
                string copy = Path.Combine(Path.GetDirectoryName(s.Mdb), "Close_" + month.Year + "-" + month.Month, "office.mdb");
                Assert.True(File.Exists(copy));
                Modal<MOVEOFFICE>(() => s.Main.Menu_click("office_02"), site =>
                {
                    // The new site goes into the same folder as office.mdb, beside the close copy.
                    Get<TextEdit>(site, "Textbox_mdbpoint").Text = Path.GetDirectoryName(s.Mdb);
                    Get<TextEdit>(site, "Textbox_onames").Text = "Branch";
                    Press(site, "Button_insert");
                });
                // OK on the company page rewrites probe.xml's site list.
                Config(s.Main, "basic_01", company => Press(company, "Button_ok"));
                string probe = File.ReadAllText(Path.Combine(Application.StartupPath, "probe.xml"));
                // The close copy holds number 2 and the new site holds 3, so the two do not
                // collide on one number.
                Assert.Contains("num=\"2\" name=\"Close_" + month.Year + "-" + month.Month + "\"", probe);
                Assert.Contains("num=\"3\" name=\"Branch\"", probe);
            }
        }
    }
}
