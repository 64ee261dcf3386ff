/*
 * Drives the quotation and purchase-order screens through their handlers, then checks the tables
 * and grids they leave behind. Start seeds one partner and two products. Menu clicks a menu entry
 * and picks up the REGISTER it opens. Write opens INPUTORDER modally, and Fill adds each line
 * through a nested ADDPRODUCT; every window is served by Dialogs.Modal inside its own message
 * loop. The Dialogs made first in each test answers message boxes and the print dialog, so its
 * Answer must be set before the call whose box it is meant to answer.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using selvalin;
using Xunit;

using static Tests.Dialogs;
using static Tests.Screens;

namespace Tests
{
    // Quotations and purchase orders: REGISTER from MAIN's menu (발주서관리 write_01,
    // 견적서관리 write_02), INPUTORDER with its lines from ADDPRODUCT, the report preview, REGISTER's
    // list printed through Print_allist, and an order taken on to a slip (MAIN.update_trade).
    [Collection("Application.StartupPath")]
    public class OrderTests
    {
        // A partner and two products, as the basic-data screens write them; the program's own
        // probe.xml (its preview on).
        static Selvalin Start()
        {
            return new Selvalin(true,
                "insert into Office (onames, otype, use_type) values ('Acme', 3, '0')",
                "insert into Products (pcode, pname, pstandard, punit, pstock_price, psale_price, pretail_price, last_price) values ('P1', 'Bolt', 'M6', 'ea', 100, 150, 200, 120), ('P2', 'Nut', 'M6', 'ea', 50, 70, 90, 60)");
        }

        // The rows of a query as "a,b|c,d".
        static string Values(Selvalin s, string sql)
        {
            // Rows are joined with "|" and columns with ","; an empty result gives "". For
            // example, rows (1,1,3,150) and (1,2,10,70) give "1,1,3,150|1,2,10,70".
            return string.Join("|", s.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        static DataTable Rows(Form form)
        {
            // The grid's DataSource is cast straight to DataTable, so a grid bound to anything
            // else throws here.
            return (DataTable)Get<GridControl>(form, "gridMain").DataSource;
        }

        // The screen of a menu entry, chosen by its name as the menu shows it.
        static REGISTER Menu(Selvalin s, string name)
        {
            // Only second-level menu items are searched, and Single throws when no item, or more
            // than one, carries the name.
            MenuItem item = s.Main.Menu.MenuItems.Cast<MenuItem>().SelectMany(m => m.MenuItems.Cast<MenuItem>()).Single(m => m.Text == name);
            item.PerformClick();
            // Gives the message loop a turn, so the screen the click opened is among the open
            // forms before Opened looks for it.
            Application.DoEvents();
            return Selvalin.Opened<REGISTER>();
        }

        // The partner typed and taken from the quick list, a title, then each line through ADDPRODUCT:
        // the product's name typed and taken, the quantity and the price.
        static void Fill(INPUTORDER f, string title, params string[][] lines)
        {
            var office = Get<TextEdit>(f, "Textbox_office");
            office.Text = "Ac";
            // Setting Text raises no key event, so the KeyUp handler is called by hand to fill the
            // quick list; Acme is the only partner seeded, so index 0 is Acme.
            Call(f, "Textbox_office_KeyUp", office, new KeyEventArgs(Keys.C));
            var list = Get<ListBox>(f, "Listbox_office");
            list.SelectedIndex = 0;
            Call(f, "Listbox_office_KeyUp", list, new KeyEventArgs(Keys.Return));
            Get<TextEdit>(f, "Textbox_title").Text = title;
            foreach (string[] line in lines)
            {
                // Each line gets its own ADDPRODUCT, and Modal returns only after that window's
                // action has run and Served has passed, so lines are added in the order given.
                Modal<ADDPRODUCT>(() => Call(f, "Item_product_add_Click", f, EventArgs.Empty), a =>
                {
                    var name = Get<TextEdit>(a, "Textbox_pname");
                    name.Text = line[0];
                    // A letter key, then Return, mirrors typing the name and then taking it from
                    // the matches.
                    Call(a, "Textbox_pname_KeyUp", name, new KeyEventArgs(Keys.T));
                    Call(a, "Textbox_pname_KeyUp", name, new KeyEventArgs(Keys.Return));
                    Get<TextEdit>(a, "Textbox_unit").Text = line[1];
                    Get<TextEdit>(a, "Textbox_price").Text = line[2];
                    Call(a, "Button_addproduct_Click", a, EventArgs.Empty);
                });
            }
        }

        // REGISTER's Add: a new document with two lines, saved.
        static void Write(REGISTER reg, string title)
        {
            Modal<INPUTORDER>(() => Call(reg, "item_insert_Click", reg, null), f =>
            {
                // Bolt 3 x 150 = 450 plus Nut 10 x 70 = 700 gives a supply of 1150, tax of 115
                // (10%) and a total of 1265, the figures the tests check.
                Fill(f, title, new[] { "Bolt", "3", "150" }, new[] { "Nut", "10", "70" });
                Call(f, "Button_save_Click", f, EventArgs.Empty);
            });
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

                // a_type is 1 from the first menu entry and 2 from the second, as the InlineData
                // pairs them.
                Assert.Equal("1," + atype, Values(s, "select num, a_type from Appear_ord"));
                Assert.Equal("1," + atype + ",1,Spring,1150,115,1265", Values(s, "select keyindex, atype, o_num, otitle, supply_price, amount_price, total_price from Orders"));
                Assert.Equal("1,1,3,150|1,2,10,70", Values(s, "select keyindex, p_num, unit, unit_price from Orders_products order by list_num"));
                // The grid row holds strings, with the total shown with a thousands separator.
                Assert.Equal(new object[] { "1", DateTime.Today.ToString("yyyy-MM-dd"), "Acme", "Spring", "1,265", "X" }, Rows(reg).Rows.Cast<DataRow>().Single().ItemArray);

                // Changed: the list's row opens with its lines; the preview, then the title and the
                // first line's quantity changed and saved.
                XtraReportCheck printed = null;
                // The Modal calls inside the action run in INPUTORDER's own message loop, so each
                // inner ShowDialog is served while the outer one still waits.
                Modal<INPUTORDER>(() => Call(reg, "item_fix_Click", reg, null), f =>
                {
                    Assert.Equal("Spring", Get<TextEdit>(f, "Textbox_title").Text);
                    Assert.Equal(2, Rows(f).Rows.Count);
                    Modal<Print_diagram>(() => Call(f, "Linklabel_print_Click", f, EventArgs.Empty), p =>
                    {
                        // Built before Close, because it reads the preview's printing system and
                        // viewer.
                        printed = new XtraReportCheck(p);
                        p.Close();
                    });
                    Get<TextEdit>(f, "Textbox_title").Text = "Summer";
                    ((GridView)Get<GridControl>(f, "gridMain").MainView).FocusedRowHandle = 0;
                    Modal<ADDPRODUCT>(() => Call(f, "Item_product_fix_Click", f, EventArgs.Empty), a =>
                    {
                        Get<TextEdit>(a, "Textbox_unit").Text = "5";
                        Call(a, "Button_addproduct_Click", a, EventArgs.Empty);
                    });
                    Call(f, "Button_save_Click", f, EventArgs.Empty);
                });

                // The preview was read before the change, so it still shows the saved lines and
                // 1,265.
                Assert.Equal(report, printed.Report);
                Assert.Equal(1, printed.Pages);
                Assert.Equal(new[] { "Bolt", "Nut" }, printed.Lines);
                Assert.Equal("1,265", printed.Total);
                Assert.Equal("Summer,1595", Values(s, "select otitle, total_price from Orders"));
                Assert.Equal("5|10", Values(s, "select unit from Orders_products order by list_num"));
                Assert.Equal("Summer", Rows(reg).Rows[0]["title"]);

                // Deleted: asked, then gone from the list and from the tables.
                d.Answer = "Yes";
                // Answer is already Yes, so the confirmation box this raises lets the delete go
                // ahead.
                Call(reg, "item_del_Click", reg, null);
                Assert.Empty(Rows(reg).Rows);
                // The three counts are summed, so a row left in any one of the tables fails the
                // check.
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
                // Reached through non-public members: the printing system's Source is the report,
                // and its DataSource holds the product and others tables.
                var printing = Get<DevExpress.XtraPrinting.PrintingSystem>(p, "printingSystem");
                var report = Get<DevExpress.XtraReports.UI.XtraReport>(printing, "Source");
                var data = (DataSet)report.DataSource;
                Report = report.GetType().Name;
                // Rows with an empty pname are left out, so only filled lines are counted.
                Lines = data.Tables["product"].Rows.Cast<DataRow>().Select(r => r["pname"].ToString()).Where(n => n != "").ToArray();
                Total = data.Tables["others"].Rows[0]["total_price"].ToString();
                // Pages lays the document out through a PreviewPrintController without printing
                // it.
                Pages = Previews.Pages((PrintDocument)Get<DevExpress.XtraPrinting.Control.PrintControl>(p, "Viewer").Document);
            }
        }

        [Fact]
        public void Register_list_printed_through_Print_allist()
        {
            // GetTempFileName creates the file; Printed converts it to PDF and then deletes both
            // files.
            using (var dialogs = new Dialogs { PrintFile = System.IO.Path.GetTempFileName() })
            using (var s = Start())
            {
                REGISTER reg = Menu(s, "견적서관리");
                Write(reg, "Spring");

                DataSet printed = null;
                int pages = 0;
                // Ctrl+P goes through REGISTER_KeyDown, which opens Print_allist modally.
                Modal<Print_allist>(() => Call(reg, "REGISTER_KeyDown", reg, new KeyEventArgs(Keys.Control | Keys.P)), p =>
                {
                    printed = Get<DataSet>(p, "printData");
                    // Pages is counted before Print, which prints to PrintFile and then closes the
                    // preview.
                    pages = Previews.Pages(Get<PrintDocument>(p, "doc"));
                    Print(p);
                });
                // The total must begin within 2 mm of 134 mm across and 45 mm down the printed
                // page.
                Assert.Contains(Printed(dialogs.PrintFile), At("1,265", 134, 45));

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

                // The slip outlives INPUTORDER's dialog, so it is looked up among the open forms
                // after Modal returns.
                Modal<INPUTORDER>(() => Call(reg, "item_fix_Click", reg, null), f => Call(f, "Linklabel_move_Click", f, EventArgs.Empty));
                INPUTTRADE slip = Selvalin.Opened<INPUTTRADE>();
                Assert.Equal("Acme", Get<TextEdit>(slip, "Textbox_office").Text);
                Assert.Equal(new[] { "Bolt", "Nut" }, Rows(slip).Rows.Cast<DataRow>().Select(r => r["pname"].ToString()).ToArray());

                Call(slip, "Button_save_Click", slip, EventArgs.Empty);
                // The slip keeps the order's type 1, partner 1 and its 1265 total.
                Assert.Equal("1,1,1265", Values(s, "select atype, o_num, total_price from BuySell"));
                Assert.Equal("1,3|2,10", Values(s, "select p_num, unit from BuySell_products order by list_num"));
                Call(reg, "Button_ok_Click", reg, EventArgs.Empty);
                // After the reload, the order's state shows O, where it showed X before it was
                // taken on.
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
                Modal<INPUTORDER>(() => Call(reg, "item_insert_Click", reg, null), f =>
                {
                    Fill(f, "Spring", new[] { "Bolt", "3", "150" });
                    Call(f, "Linklabel_print_Click", f, EventArgs.Empty);
                    // Answer is still No here, so declining to save first leaves no preview open.
                    Assert.Null(Selvalin.Opened<Print_diagram>());
                    d.Answer = "Yes";
                    f.Close();
                });

                // Two boxes were answered, the second of them Yes, and still no order row was
                // written.
                Assert.Equal(2, d.Shown.Count);
                Assert.Equal("0", Values(s, "select count(*) from Orders"));
            }
        }
    }
}
