using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using selvalin;
using Xunit;

namespace Tests
{
    // Quotations and purchase orders (issue 13): REGISTER from MAIN's menu (발주서관리 write_01,
    // 견적서관리 write_02), INPUTORDER with its lines from ADDPRODUCT, the report preview, REGISTER's
    // list printed through Print_allist, and an order taken on to a slip (MAIN.update_trade).
    [Collection("Application.StartupPath")]
    public class OrderTests : IDisposable
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        readonly List<Timer> timers = new List<Timer>();
        Exception stepError;

        public void Dispose()
        {
            foreach (Timer t in timers) t.Dispose();
        }

        // A partner and two products, as the basic-data screens write them; probe.xml's preview on,
        // as the program's default probe.xml has it.
        static Selvalin Start()
        {
            var s = new Selvalin(
                "insert into Office (onames, otype, use_type) values ('Acme', 3, '0')",
                "insert into Products (pcode, pname, pstandard, punit, pstock_price, psale_price, pretail_price, last_price) values ('P1', 'Bolt', 'M6', 'ea', 100, 150, 200, 120), ('P2', 'Nut', 'M6', 'ea', 50, 70, 90, 60)");
            string probe = Path.Combine(Application.StartupPath, "probe.xml");
            File.WriteAllText(probe, File.ReadAllText(probe).Replace("</basic>", "</basic><print><preview>True</preview></print>"));
            return s;
        }

        static object Call(object target, string method, params object[] args)
        {
            try { return target.GetType().GetMethod(method, Any).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // The rows of a query as "a,b|c,d".
        static string Values(Selvalin s, string sql)
        {
            return string.Join("|", s.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        static DataTable Rows(Form form)
        {
            return (DataTable)Get<GridControl>(form, "gridMain").DataSource;
        }

        // Runs act on the window of type T once it shows (a dialog the test thread is waiting on).
        void When<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timers.Add(timer);
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                try { act(form); }
                catch (Exception e) { stepError = stepError ?? e; form.Close(); }
            };
            timer.Start();
        }

        // A handler that opens dialogs, then what the steps given to When met.
        void Run(object target, string method, params object[] args)
        {
            Call(target, method, args);
            if (stepError != null) throw new Exception("step failed", stepError);
        }

        // The screen of a menu entry, chosen by its name as the menu shows it.
        static REGISTER Menu(Selvalin s, string name)
        {
            MenuItem item = s.Main.Menu.MenuItems.Cast<MenuItem>().SelectMany(m => m.MenuItems.Cast<MenuItem>()).Single(m => m.Text == name);
            item.PerformClick();
            Application.DoEvents();
            return Selvalin.Opened<REGISTER>();
        }

        // The partner typed and taken from the quick list, a title, then each line through ADDPRODUCT:
        // the product's name typed and taken, the quantity and the price.
        void Fill(INPUTORDER f, string title, params string[][] lines)
        {
            var office = Get<TextEdit>(f, "Textbox_office");
            office.Text = "Ac";
            Call(f, "Textbox_office_KeyUp", office, new KeyEventArgs(Keys.C));
            var list = Get<ListBox>(f, "Listbox_office");
            list.SelectedIndex = 0;
            Call(f, "Listbox_office_KeyUp", list, new KeyEventArgs(Keys.Return));
            Get<TextEdit>(f, "Textbox_title").Text = title;
            foreach (string[] line in lines)
            {
                When<ADDPRODUCT>(a =>
                {
                    var name = Get<TextEdit>(a, "Textbox_pname");
                    name.Text = line[0];
                    Call(a, "Textbox_pname_KeyUp", name, new KeyEventArgs(Keys.T));
                    Call(a, "Textbox_pname_KeyUp", name, new KeyEventArgs(Keys.Return));
                    Get<TextEdit>(a, "Textbox_unit").Text = line[1];
                    Get<TextEdit>(a, "Textbox_price").Text = line[2];
                    Call(a, "Button_addproduct_Click", a, EventArgs.Empty);
                });
                Run(f, "Item_product_add_Click", f, EventArgs.Empty);
            }
        }

        // REGISTER's Add: a new document with two lines, saved.
        void Write(REGISTER reg, string title)
        {
            When<INPUTORDER>(f =>
            {
                Fill(f, title, new[] { "Bolt", "3", "150" }, new[] { "Nut", "10", "70" });
                Call(f, "Button_save_Click", f, EventArgs.Empty);
            });
            Run(reg, "item_insert_Click", reg, null);
        }

        // The pages a preview holds, laid out as its print button would print them.
        static int Pages(PrintDocument doc)
        {
            var preview = new PreviewPrintController();
            doc.PrintController = preview;
            doc.Print();
            return preview.GetPreviewPageInfo().Length;
        }

        [Theory]
        [InlineData("발주서관리", 1, "Report_Order_kor")]
        [InlineData("견적서관리", 2, "Report_Quotation_kor")]
        public void Document_written_listed_changed_printed_and_deleted(string menu, int atype, string report)
        {
            using (var d = new Dialogs())
            using (var s = Start())
            {
                REGISTER reg = Menu(s, menu);
                Write(reg, "Spring");

                Assert.Equal("1," + atype, Values(s, "select num, a_type from Appear_ord"));
                Assert.Equal("1," + atype + ",1,Spring,1150,115,1265", Values(s, "select keyindex, atype, o_num, otitle, supply_price, amount_price, total_price from Orders"));
                Assert.Equal("1,1,3,150|1,2,10,70", Values(s, "select keyindex, p_num, unit, unit_price from Orders_products order by list_num"));
                Assert.Equal(new object[] { "1", DateTime.Today.ToString("yyyy-MM-dd"), "Acme", "Spring", "1,265", "X" }, Rows(reg).Rows.Cast<DataRow>().Single().ItemArray);

                // Changed: the list's row opens with its lines; the preview, then the title and the
                // first line's quantity changed and saved.
                XtraReportCheck printed = null;
                When<INPUTORDER>(f =>
                {
                    Assert.Equal("Spring", Get<TextEdit>(f, "Textbox_title").Text);
                    Assert.Equal(2, Rows(f).Rows.Count);
                    When<Print_diagram>(p =>
                    {
                        printed = new XtraReportCheck(p);
                        p.Close();
                    });
                    Call(f, "Linklabel_print_Click", f, EventArgs.Empty);
                    Get<TextEdit>(f, "Textbox_title").Text = "Summer";
                    ((GridView)Get<GridControl>(f, "gridMain").MainView).FocusedRowHandle = 0;
                    When<ADDPRODUCT>(a =>
                    {
                        Get<TextEdit>(a, "Textbox_unit").Text = "5";
                        Call(a, "Button_addproduct_Click", a, EventArgs.Empty);
                    });
                    Call(f, "Item_product_fix_Click", f, EventArgs.Empty);
                    Call(f, "Button_save_Click", f, EventArgs.Empty);
                });
                Run(reg, "item_fix_Click", reg, null);

                Assert.Equal(report, printed.Report);
                Assert.Equal(1, printed.Pages);
                Assert.Equal(new[] { "Bolt", "Nut" }, printed.Lines);
                Assert.Equal("1,265", printed.Total);
                Assert.Equal("Summer,1595", Values(s, "select otitle, total_price from Orders"));
                Assert.Equal("5|10", Values(s, "select unit from Orders_products order by list_num"));
                Assert.Equal("Summer", Rows(reg).Rows[0]["title"]);

                // Deleted: asked, then gone from the list and from the tables.
                d.Answer = "Yes";
                Run(reg, "item_del_Click", reg, null);
                Assert.Empty(Rows(reg).Rows);
                Assert.Equal("0", Values(s, "select (select count(*) from Appear_ord) + (select count(*) from Orders) + (select count(*) from Orders_products)"));
            }
        }

        // What the preview of INPUTORDER's print shows: the report, its pages, the lines and the total.
        sealed class XtraReportCheck
        {
            public readonly string Report, Total;
            public readonly int Pages;
            public readonly string[] Lines;

            public XtraReportCheck(Print_diagram p)
            {
                var printing = Field<DevExpress.XtraPrinting.PrintingSystem>(p, "printingSystem");
                var report = Field<DevExpress.XtraReports.UI.XtraReport>(printing, "Source");
                var data = (DataSet)report.DataSource;
                Report = report.GetType().Name;
                Lines = data.Tables["product"].Rows.Cast<DataRow>().Select(r => r["pname"].ToString()).Where(n => n != "").ToArray();
                Total = data.Tables["others"].Rows[0]["total_price"].ToString();
                Pages = OrderTests.Pages((PrintDocument)Get<DevExpress.XtraPrinting.Control.PrintControl>(p, "Viewer").Document);
            }
        }

        [Fact]
        public void Register_list_printed_through_Print_allist()
        {
            using (new Dialogs())
            using (var s = Start())
            {
                REGISTER reg = Menu(s, "견적서관리");
                Write(reg, "Spring");

                DataSet printed = null;
                int pages = 0;
                When<Print_allist>(p =>
                {
                    printed = Field<DataSet>(p, "printData");
                    pages = Pages(Field<PrintDocument>(p, "doc"));
                    p.Close();
                });
                Run(reg, "REGISTER_KeyDown", reg, new KeyEventArgs(Keys.Control | Keys.P));

                Assert.Equal(1, pages);
                Assert.Equal("write_02", printed.Tables["final2"].Rows[0]["first"]);
                Assert.Equal(new object[] { "1", DateTime.Today.ToString("yyyy-MM-dd"), "Acme", "Spring", "1,265", "X" },
                    printed.Tables["final"].Rows.Cast<DataRow>().Single().ItemArray.Take(6).ToArray());
            }
        }

        [Fact]
        public void Order_taken_on_to_a_purchase_slip()
        {
            using (new Dialogs())
            using (var s = Start())
            {
                REGISTER reg = Menu(s, "발주서관리");
                Write(reg, "Spring");

                When<INPUTORDER>(f => Call(f, "Linklabel_move_Click", f, EventArgs.Empty));
                Run(reg, "item_fix_Click", reg, null);
                INPUTTRADE slip = Selvalin.Opened<INPUTTRADE>();
                Assert.Equal("Acme", Get<TextEdit>(slip, "Textbox_office").Text);
                Assert.Equal(new[] { "Bolt", "Nut" }, Rows(slip).Rows.Cast<DataRow>().Select(r => r["pname"].ToString()).ToArray());

                Run(slip, "Button_save_Click", slip, EventArgs.Empty);
                Assert.Equal("1,1,1265", Values(s, "select atype, o_num, total_price from BuySell"));
                Assert.Equal("1,3|2,10", Values(s, "select p_num, unit from BuySell_products order by list_num"));
                Run(reg, "Button_ok_Click", reg, EventArgs.Empty);
                Assert.Equal("O", Rows(reg).Rows[0]["state"]);
            }
        }

        // A new quotation printed before it is saved: the code asks to save it first; No prints
        // nothing and saves nothing.
        [Fact]
        public void Unsaved_document_printed_asks_to_save_first()
        {
            using (var d = new Dialogs())
            using (var s = Start())
            {
                REGISTER reg = Menu(s, "견적서관리");
                bool previewed = false;
                When<Print_diagram>(p => { previewed = true; p.Close(); });
                When<INPUTORDER>(f =>
                {
                    Fill(f, "Spring", new[] { "Bolt", "3", "150" });
                    Call(f, "Linklabel_print_Click", f, EventArgs.Empty);
                    d.Answer = "Yes";
                    f.Close();
                });
                Run(reg, "item_insert_Click", reg, null);

                Assert.Equal(2, d.Shown.Count);
                Assert.False(previewed);
                Assert.Equal("0", Values(s, "select count(*) from Orders"));
            }
        }
    }
}
