using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using selvalin;
using Xunit;

namespace Tests
{
    // The slips the reports are read from, written the way the slip screens write them: through
    // DBCONN's own save calls (Db_appear_input, Db_buysell_input, Db_buysell_product_input,
    // Db_inout_call_input, Db_supply_collect_input, Db_stand_call_input, Db_inout_supply_input),
    // with the arrays INPUTTRADE and INPUTOTHER build. Partners, product, employee, bank account
    // and entry item are master rows.
    static class Slips
    {
        public static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");
        public static readonly string Before = DateTime.Today.AddDays(-40).ToString("yyyy-MM-dd");

        public const string Master =
            "INSERT INTO Office (ocode, onames, otype, use_type) VALUES ('A01', '가나상사', 2, '0'), ('B01', '다라상사', 1, '0');" +
            "INSERT INTO Products (pcode, pname, c_num, t_num, pstandard, pdstandard, punit, pstock_price, psale_price, pright_unit, pact, ptype) " +
            "VALUES ('P01', '볼펜', 0, 0, '0.5mm', '흑색', 'EA', 1000, 2500, 0, 0, 0);" +
            "INSERT INTO Users (ucode, uname, part_num) VALUES ('U01', '김영업', 0);" +
            "INSERT INTO Bank (bacode, baname, banumber, baremain) VALUES ('K01', '한빛은행', '100-200', 0);" +
            "INSERT INTO Item (icode, igname, iuname, itype, iuact, irelative) VALUES ('I01', '일반경비', '사무용품', 1, 1, 1);";

        // Numbers of the master rows (the first of each table).
        public const string A = "1", B = "2", P = "1", U = "1", Bank = "1";
        public static string Item;

        public static DBCONN Db(Selvalin s)
        {
            return (DBCONN)typeof(MAIN).GetField("Dbconn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(s.Main);
        }

        static string[] Cash(string atype, string date, string o, string u, string type, string price)
        {
            var a = new string[18];
            a[0] = "현금"; a[1] = atype; a[2] = date; a[3] = o; a[4] = u; a[5] = ""; a[6] = type; a[7] = price; a[8] = ""; a[9] = "1"; a[16] = "";
            return a;
        }

        // A purchase ("1") or sale ("2") slip of one product line (10% tax on top), and what was
        // paid on it at once; returns its keyindex.
        public static long Trade(DBCONN db, string atype, string date, string office, double unit, double price, string[][] calls)
        {
            long supply = (long)(unit * price), tax = supply / 10, paid = calls.Sum(c => long.Parse(c[7]));
            long key = db.Db_appear_input(date, int.Parse(atype));
            db.Db_buysell_input(new[] { date, office, U, "1", supply.ToString(), tax.ToString(), "0", supply.ToString(), "0", "0",
                (supply + tax).ToString(), atype, paid.ToString(), (supply + tax - paid).ToString(), "10", "", paid.ToString(), (supply + tax - paid).ToString(), "" }, key);
            db.Db_buysell_product_input(new[] { P, office, U, unit.ToString(), price.ToString(), "1", atype == "1" ? "7" : "1", unit.ToString(), date, atype,
                "10", supply.ToString(), tax.ToString(), "1", "" }, 0, key);
            foreach (string[] call in calls) db.Db_inout_call_input(call, key);
            return key;
        }

        // A collection ("3") or payment ("4") slip paid in cash.
        public static long Settle(DBCONN db, string atype, string office, string price)
        {
            long key = db.Db_appear_input(Today, int.Parse(atype));
            db.Db_supply_collect_input(new[] { atype, "", Today, office, U, price, "0", "" }, key);
            db.Db_inout_call_input(Cash(atype, Today, office, U, atype == "3" ? "1" : "2", price), key);
            return key;
        }

        // Enters the day's slips; returns the keyindex of each: purchase, old sale, sale,
        // collection, payment, cash out.
        public static long[] Enter(Selvalin s)
        {
            DBCONN db = Db(s);
            Item = s.Query("select num from Item where icode='I01'").Rows[0][0].ToString();
            var keys = new long[6];
            // 다라상사: 10 x 1,000 bought today (11,000 with tax), 5,000 paid in cash.
            keys[0] = Trade(db, "1", Today, B, 10, 1000, new[] { Cash("1", Today, B, U, "2", "5000") });
            // 가나상사: 1 x 2,500 sold 40 days ago, not paid; 4 x 2,500 sold today (11,000),
            // 3,000 in cash and 2,000 into the bank account.
            keys[1] = Trade(db, "2", Before, A, 1, 2500, new string[0][]);
            var bank = new string[18];
            bank[0] = "은행"; bank[1] = "2"; bank[2] = Today; bank[3] = A; bank[4] = U; bank[5] = ""; bank[6] = "13"; bank[7] = "2000";
            bank[8] = ""; bank[9] = ""; bank[10] = Bank; bank[11] = "100-200"; bank[12] = ""; bank[13] = ""; bank[14] = "1"; bank[16] = ""; bank[17] = "0";
            keys[2] = Trade(db, "2", Today, A, 4, 2500, new[] { Cash("2", Today, A, U, "1", "3000"), bank });
            // 4,000 collected from 가나상사, 2,000 paid to 다라상사, 500 of office supplies.
            keys[3] = Settle(db, "3", A, "4000");
            keys[4] = Settle(db, "4", B, "2000");
            keys[5] = db.Db_appear_input(Today, 5);
            db.Db_stand_call_input(new[] { Item, Today, "1", "0", "500", "", "", "1" }, keys[5]);
            db.Db_inout_supply_input(new[] { "1,1", "", "500", Today }, keys[5]);
            db.Db_inout_call_input(Cash("5", Today, null, null, "2", "500"), keys[5]);
            return keys;
        }
    }

    // A print preview a screen opens modally (Print_diagram, Print_allstatus): its title and the
    // number of pages its document lays out are noted, then it is closed.
    sealed class Previews : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        readonly Timer timer = new Timer { Interval = 100 };

        public Previews()
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name.StartsWith("Print_")).ToArray())
                {
                    var preview = All(f).OfType<PrintPreviewControl>().First();
                    var pages = new PreviewPrintController();
                    preview.Document.PrintController = pages;
                    preview.Document.Print();
                    Shown.Add(f.GetType().Name + ":" + pages.GetPreviewPageInfo().Length);
                    f.Close();
                }
            };
            timer.Start();
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public void Dispose() { timer.Dispose(); }
    }

    // The reports of MAIN's menu (issue 12) on the slips of Slips.Enter: each family through
    // DIAGRAM's own handlers (the filter boxes and their quick lists, the search button, the
    // double-click on a row, the preview), the daily sheet (total_02), its detail (total_03) and
    // the period statistics (total_04).
    [Collection("Application.StartupPath")]
    public class ReportTests
    {
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        static void Invoke(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        static Selvalin Start()
        {
            var s = new Selvalin(Slips.Master);
            Slips.Enter(s);
            // Previews on, as a new probe.xml has them.
            string probe = Path.Combine(Application.StartupPath, "probe.xml");
            File.WriteAllText(probe, File.ReadAllText(probe).Replace("</probe>", "<print><preview>True</preview></print></probe>"));
            return s;
        }

        // Opens a report from the menu, picks each filter from its quick list as a user types it
        // (box 11 is the first filter, 21 the second), sets the period's start and searches.
        static DIAGRAM Report(Selvalin s, string code, int days = 60, params string[] picks)
        {
            DIAGRAM f = s.Open<DIAGRAM>(code);
            for (int i = 0; i < picks.Length; i += 2) Pick(f, picks[i], picks[i + 1]);
            ((DateEdit)Field(f, "Datetime_start")).DateTime = DateTime.Today.AddDays(-days);
            Invoke(f, "Button_1_search_Click", null, EventArgs.Empty);
            return f;
        }

        static void Pick(DIAGRAM f, string box, string text)
        {
            var input = (TextEdit)Field(f, "Textbox_" + box);
            input.Text = text;
            Invoke(f, "Textbox_" + box + "_KeyUp", input, new KeyEventArgs(Keys.A));
            var list = (ListBox)Field(f, "Listbox_" + box);
            list.SelectedIndex = 0;
            Invoke(f, "Listbox_" + box + "_MouseUp", list, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        static DataTable Rows(Form f) { return (DataTable)Field(f, "dt"); }

        // The row whose column holds the text (a total row is found by its label).
        static DataRow Row(Form f, string column, string text)
        {
            return Rows(f).Rows.Cast<DataRow>().Single(r => r[column].ToString() == text);
        }

        static string[] Cells(DataRow r, params string[] columns)
        {
            return columns.Select(c => r[c].ToString()).ToArray();
        }

        // Double-clicks the grid row of the slip, as DIAGRAM hooks the grid for reports that lead
        // to their slips; returns the screen that opened.
        static Form Open_row(Form f, string column, string text)
        {
            var view = (GridView)Field(f, "gviewMain");
            view.FocusedRowHandle = Rows(f).Rows.IndexOf(Row(f, column, text));
            int count = Application.OpenForms.Count;
            Invoke(f, "Listview_DoubleClick", null, EventArgs.Empty);
            Application.DoEvents();
            return Application.OpenForms.Count > count ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
        }

        [Fact]
        public void Sales_reports_sum_by_day_month_and_partner_and_lead_to_their_slips()
        {
            using (new Dialogs())
            using (var previews = new Previews())
            using (Selvalin s = Start())
            {
                // 매출명세서: each sale line, then the day's, the month's and the grand total.
                DIAGRAM f = Report(s, "sell_01");
                Assert.Equal(new[] { Slips.Before, "가나상사", "1", "2,750" }, Cells(Rows(f).Rows[0], "bsdate", "oname", "unit", "total_price"));
                DataRow day = Row(f, "pstandard", "(일계:" + Slips.Today + ")");
                Assert.Equal(new[] { "1", "4", "11,000" }, new[] { day.RowError }.Concat(Cells(day, "unit", "total_price")));
                Assert.Equal("11", Row(f, "pstandard", "(월계:" + Slips.Today.Substring(0, 7) + ")").RowError);
                Assert.Equal(new[] { "5", "12,500", "1,250", "13,750" }, Cells(Row(f, "pstandard", "(누계)"), "unit", "supply_price", "amount", "total_price"));
                // A line leads to its sales slip.
                Form slip = Open_row(f, "keyindex", "3");
                Assert.IsType<INPUTTRADE>(slip);
                Assert.Equal(3L, Field(slip, "keyindex"));
                slip.Dispose();
                // The preview lays the grid out.
                Invoke(f, "print_go");
                Assert.Equal(new[] { "Print_diagram:1" }, previews.Shown);

                // 거래처별매출현황 (old tree): by partner, with what is still owed.
                f = Report(s, "거래처별매출현황");
                Assert.Equal(new[] { "가나상사", "13,750", "5,000", "8,750" }, Cells(Rows(f).Rows[0], "onames", "total_price", "right_price", "nright_price"));

                // 거래처원장 needs a partner: search stays off until one is picked.
                f = s.Open<DIAGRAM>("sell_10");
                Assert.False(((Control)Field(f, "Button_1_search")).Enabled);
                f = Report(s, "sell_10", 60, "11", "가나");
                Assert.Equal(new[] { "(전기이월)", "0" }, Cells(Rows(f).Rows[0], "atype", "remain"));
                Assert.Equal(new[] { "11,000", "5,000", "8,750" }, Cells(Rows(f).Rows[2], "sale", "collect", "remain"));
                Assert.Equal(new[] { "13,750", "9,000", "4,750" }, Cells(Row(f, "atype", "(누계)"), "sale", "collect", "remain"));
                // The collection leads to its collection slip.
                slip = Open_row(f, "collect", "4,000");
                Assert.IsType<INPUTOTHER>(slip);
                Assert.Equal(4L, Field(slip, "keyindex"));
            }
        }
    }
}

