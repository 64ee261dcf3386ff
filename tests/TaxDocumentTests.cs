using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using selvalin;
using Xunit;

using static Tests.Dialogs;
using static Tests.Screens;

namespace Tests
{
    // Transaction statements and tax invoices: REGISTER's write_03 (거래명세표관리),
    // write_04 (매출세금계산서) and write_05 (매입세금계산서) from MAIN's menu, the statement entry
    // (INPUTTAX with its line dialog ADDPRODUCT2), the tax invoice form (FORMTAX) and their prints
    // (Print_tran, Print_tax) in the preview.
    [Collection("Application.StartupPath")]
    public class TaxDocumentTests
    {
        // A partner of both kinds (otype 3), in use (use_type 0).
        const string Partner = "INSERT INTO Office (ocode, onames, onamed, oname, oserial, oaddress1, ooption1, ooption2, ophone, otype, use_type) "
            + "VALUES ('A001', '한빛상사', '(주)한빛상사', '김대표', '123-45-67890', '서울 중구', '도소매', '문구', '02-123-4567', 3, '0')";

        static void Text(Form form, string control, string text)
        {
            form.Controls.Find(control, true)[0].Text = text;
        }

        // A line through ADDPRODUCT2 as its Add button saves it.
        static void AddLine(INPUTTAX form, string name, string unit, string price)
        {
            Modal<ADDPRODUCT2>(() => Call(form, "Link_add_Click", null, EventArgs.Empty), line =>
            {
                Text(line, "Textbox_pname", name);
                Text(line, "Textbox_unit", unit);
                Text(line, "Textbox_price", price);
                Call(line, "Button_addproduct_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void Statement_written_in_INPUTTAX_is_listed_changed_printed_and_deleted()
        {
            using (var dialogs = new Dialogs())
            using (var app = new Selvalin(true, Partner))
            {
                var register = app.Open<REGISTER>("write_03");
                int linesAfterMistake = -1;

                Modal<INPUTTAX>(() => Call(register, "Menuitem_insert_Click", null, EventArgs.Empty), entry =>
                {
                    // The captions lower than a line of their text (12 and 13 px high) are drawn.
                    foreach (string caption in new[] { "label2", "label4", "label9", "Label_tel", "labelControl2" })
                    {
                        Control label = entry.Controls.Find(caption, true)[0];
                        var image = new System.Drawing.Bitmap(label.Width, label.Height);
                        label.DrawToBitmap(image, label.ClientRectangle);
                        Assert.True(Enumerable.Range(0, image.Width).Any(x => Enumerable.Range(0, image.Height).Any(y => image.GetPixel(x, y) != image.GetPixel(0, 0))), caption);
                    }
                    entry.load_office_data(1);
                    // A harmless mistake: a quantity that is no number. The line dialog says so and
                    // adds nothing.
                    Modal<ADDPRODUCT2>(() => Call(entry, "Link_add_Click", null, EventArgs.Empty), line =>
                    {
                        Text(line, "Textbox_pname", "볼펜");
                        Text(line, "Textbox_unit", "열");
                        Call(line, "Button_addproduct_Click", null, EventArgs.Empty);
                        line.Close();
                    });
                    linesAfterMistake = Get<DataTable>(entry, "Dt_product").Rows.Count;

                    AddLine(entry, "볼펜", "10", "1000");
                    AddLine(entry, "공책", "5", "2000");
                    Call(entry, "Button_save_Click", null, EventArgs.Empty);
                });
                Assert.Single(dialogs.Shown);
                Assert.Equal(0, linesAfterMistake);

                DataTable tran = app.Query("SELECT num, o_num, supply_price, tax_price, total_price FROM Tran");
                Assert.Equal(1, tran.Rows.Count);
                Assert.Equal(20000.0, Convert.ToDouble(tran.Rows[0]["supply_price"]));
                Assert.Equal(2000.0, Convert.ToDouble(tran.Rows[0]["tax_price"]));
                Assert.Equal("한빛상사", app.Query("SELECT onames FROM Tran_office").Rows[0][0]);
                Assert.Equal(2, app.Query("SELECT * FROM Tran_products").Rows.Count);
                DataTable list = (DataTable)Get<DevExpress.XtraGrid.GridControl>(register, "gridMain").DataSource;
                Assert.Equal(1, list.Rows.Count);

                // Changed: the second line's quantity, through the line dialog.
                Modal<INPUTTAX>(() => Call(register, "Menuitem_fix_Click", null, EventArgs.Empty), entry =>
                {
                    Get<DevExpress.XtraGrid.Views.Grid.GridView>(entry, "gviewMain").FocusedRowHandle = 1;
                    Modal<ADDPRODUCT2>(() => Call(entry, "Link_fix_Click", null, EventArgs.Empty), line =>
                    {
                        Text(line, "Textbox_unit", "10");
                        Call(line, "Button_addproduct_Click", null, EventArgs.Empty);
                    });
                    Call(entry, "Button_save_Click", null, EventArgs.Empty);
                });
                Assert.Equal(30000.0, Convert.ToDouble(app.Query("SELECT supply_price FROM Tran").Rows[0][0]));
                Assert.Equal(10.0, Convert.ToDouble(app.Query("SELECT p_unit FROM Tran_products WHERE p_name='공책'").Rows[0][0]));

                // Opened for printing, the entry asks to save first (its lines count as an edit): yes.
                dialogs.Answer = "Yes";
                dialogs.PrintFile = Path.GetTempFileName();
                Modal<INPUTTAX>(() => Call(register, "Menuitem_fix_Click", null, EventArgs.Empty), entry =>
                {
                    Modal<Print_tran>(() => Call(entry, "Link_print_Click", null, EventArgs.Empty), Print);
                    entry.Close();
                });
                // 인쇄 there prints both copies as the preview shows them: the receiver's total, and the
                // 9 pt label 거래일자 at its size (a 9 pt em).
                var printed = Printed(dialogs.PrintFile);
                Assert.Contains(printed, At("33,000", 108, 271));
                Assert.Contains(printed, At("거래일자", 8, 10, 9));
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-") + "0001", app.Query("SELECT tran_number FROM Tran").Rows[0][0]);

                // The list itself in the preview (미리보기).
                Modal<Print_diagram>(() => Call(register, "item_preview_Click", null, null), print => print.Close());

                Call(register, "Menuitem_del_Click", null, EventArgs.Empty);
                Assert.Equal(0, app.Query("SELECT * FROM Tran").Rows.Count);
                Assert.Equal(0, app.Query("SELECT * FROM Tran_products").Rows.Count);
            }
        }

        // A statement's fee line (제비용, as a slip's statement stores its extra charge: no quantity or
        // price, only amounts) keeps its amounts when the statement is opened and saved again.
        [Fact]
        public void Statement_fee_line_keeps_its_amounts_when_saved_again()
        {
            using (new Dialogs())
            using (var app = new Selvalin(Partner))
            {
                var register = app.Open<REGISTER>("write_03");
                Modal<INPUTTAX>(() => Call(register, "Menuitem_insert_Click", null, EventArgs.Empty), entry =>
                {
                    entry.load_office_data(1);
                    AddLine(entry, "볼펜", "10", "1000");
                    Call(entry, "Button_save_Click", null, EventArgs.Empty);
                });
                app.Execute("INSERT INTO Tran_products (t_num, p_name, p_unit, p_stock, p_price, p_tax) VALUES (1, '제비용', 0, 0, 5000, 500)");

                Modal<INPUTTAX>(() => Call(register, "Menuitem_fix_Click", null, EventArgs.Empty), entry => Call(entry, "Button_save_Click", null, EventArgs.Empty));
                DataTable fee = app.Query("SELECT p_price, p_tax FROM Tran_products WHERE p_name='제비용'");
                Assert.Equal(5000.0, Convert.ToDouble(fee.Rows[0]["p_price"]));
                Assert.Equal(500.0, Convert.ToDouble(fee.Rows[0]["p_tax"]));
            }
        }

        // The partner box (FORMTAX's, a slip's) as a user picks from it: typing lists the partners, a
        // click takes one.
        static void PickPartner(Form form, string text)
        {
            Text(form, "Textbox_office", text);
            Call(form, "Textbox_office_KeyUp", null, new KeyEventArgs(Keys.H));
            Get<ListBox>(form, "Listbox_office").SelectedIndex = 0;
            Call(form, "Listbox_office_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        // A line of FORMTAX's direct-entry grid (month, day, item, quantity, unit price); moving on
        // in the grid works the amounts out.
        static void GridLine(FORMTAX form, int row, string item, string unit, string price)
        {
            DataRow dr = Get<DataSet>(form, "ds").Tables[0].Rows[row];
            dr[0] = DateTime.Today.ToString("MM");
            dr[1] = DateTime.Today.ToString("dd");
            dr[2] = item;
            dr[3] = unit;
            dr[4] = price;
            Call(form, "Datagrid_CurrentCellChanged", null, EventArgs.Empty);
        }

        [Fact]
        public void Tax_invoice_written_in_FORMTAX_is_listed_changed_printed_and_deleted()
        {
            using (var dialogs = new Dialogs())
            using (var app = new Selvalin(true, Partner))
            {
                var register = app.Open<REGISTER>("write_04");
                Modal<FORMTAX>(() => Call(register, "Menuitem_insert_Click", null, EventArgs.Empty), form =>
                {
                    PickPartner(form, "한빛");
                    Get<RadioButton>(form, "Radio_write_type_1").Checked = true;
                    GridLine(form, 0, "볼펜", "10", "1000");
                    GridLine(form, 1, "공책", "5", "2000");
                    Call(form, "Button_save_Click", null, EventArgs.Empty);
                });

                DataTable tax = app.Query("SELECT atype, tax_number, onames, oserial, supply_price, tax_price, total_price, product_0, product_1 FROM New_tax");
                Assert.Equal(1, tax.Rows.Count);
                Assert.Equal(2, Convert.ToInt32(tax.Rows[0]["atype"]));
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-") + "0001", tax.Rows[0]["tax_number"]);
                Assert.Equal("(주)한빛상사", tax.Rows[0]["onames"]);
                Assert.Equal(22000.0, Convert.ToDouble(tax.Rows[0]["total_price"]));
                Assert.Equal("공책", tax.Rows[0]["product_1"]);
                var grid = Get<DevExpress.XtraGrid.GridControl>(register, "gridMain");
                Assert.Equal(1, ((DataTable)grid.DataSource).Rows.Count);

                // Changed: a stored invoice opens with its amounts as stored; ticking the automatic
                // amounts works them out again from the changed quantity.
                Modal<FORMTAX>(() => Call(register, "Menuitem_fix_Click", null, EventArgs.Empty), form =>
                {
                    GridLine(form, 1, "공책", "10", "2000");
                    Get<CheckBox>(form, "Check_automoney").Checked = true;
                    Call(form, "Button_save_Click", null, EventArgs.Empty);
                });
                Assert.Equal(33000.0, Convert.ToDouble(app.Query("SELECT total_price FROM New_tax").Rows[0][0]));

                dialogs.PrintFile = Path.GetTempFileName();
                Modal<Print_tax>(() => Call(register, "BarButtonEtaxPreview_ItemClick", null, null), Print);
                // Printed, the receiver's copy ends on the A4 page at the default margins: its 청구 mark,
                // the rightmost text, whether the form is printed too or the paper has it (taxtool); its
                // 9 pt font, drawn with the form at 93 %, gives an 8 pt em.
                Assert.Contains(Printed(dialogs.PrintFile), At("청구", 190, 234, 8));

                dialogs.Answer = "Yes";
                Call(register, "Menuitem_del_Click", null, EventArgs.Empty);
                Assert.Equal(0, app.Query("SELECT * FROM New_tax").Rows.Count);
            }
        }

        [Fact]
        public void Purchase_tax_invoice_is_written_and_listed()
        {
            using (new Dialogs())
            using (var app = new Selvalin(Partner))
            {
                var register = app.Open<REGISTER>("write_05");
                Modal<FORMTAX>(() => Call(register, "Menuitem_insert_Click", null, EventArgs.Empty), form =>
                {
                    PickPartner(form, "한빛");
                    Get<RadioButton>(form, "Radio_write_type_1").Checked = true;
                    GridLine(form, 0, "복사용지", "4", "25000");
                    Call(form, "Button_save_Click", null, EventArgs.Empty);
                });

                DataTable tax = app.Query("SELECT atype, monames, moserial, onames, total_price FROM New_tax");
                Assert.Equal(1, Convert.ToInt32(tax.Rows[0]["atype"]));
                Assert.Equal("(주)한빛상사", tax.Rows[0]["monames"]);
                Assert.Equal(110000.0, Convert.ToDouble(tax.Rows[0]["total_price"]));
                DataTable list = (DataTable)Get<DevExpress.XtraGrid.GridControl>(register, "gridMain").DataSource;
                Assert.Equal("한빛상사", list.Rows[0]["onames"]);
                Assert.Equal(0, ((DataTable)Get<DevExpress.XtraGrid.GridControl>(app.Open<REGISTER>("write_04"), "gridMain").DataSource).Rows.Count);
            }
        }

        const string Product = "INSERT INTO Products (pcode, pname, punit) VALUES ('P001', '볼펜', '개')";

        // FORMTAX writes the invoice from a saved slip, picked among the partner's slips of the day;
        // the invoice deleted releases the slip.
        [Fact]
        public void Tax_invoice_written_in_FORMTAX_from_a_saved_slip_is_listed_and_deleted()
        {
            using (new Dialogs { Answer = "Yes" })
            using (var app = new Selvalin(Partner, Product))
            {
                var slip = app.Open<INPUTTRADE>("slip_02");
                PickPartner(slip, "한빛");
                slip.List_add("1", "볼펜", "", "", "매출", "10", "1000", "개", "P001", "4", "");
                Call(slip, "Button_save_Click", null, EventArgs.Empty);

                var invoices = app.Open<REGISTER>("write_04");
                Modal<FORMTAX>(() => Call(invoices, "Menuitem_insert_Click", null, EventArgs.Empty), form =>
                {
                    PickPartner(form, "한빛");
                    var pages = Get<DevExpress.XtraTab.XtraTabControl>(form, "Tab_main");
                    pages.SelectedTabPageIndex = 2;
                    Get<CheckedListBox>(form, "Checklist").SetItemChecked(0, true);
                    pages.SelectedTabPageIndex = 3;
                    Call(form, "Button_save_Click", null, EventArgs.Empty);
                });
                DataTable invoice = app.Query("SELECT num, write_type, supply_price, tax_price, product_0 FROM New_tax");
                Assert.Equal(1, invoice.Rows.Count);
                Assert.Equal("2", invoice.Rows[0]["write_type"].ToString());
                Assert.Equal(11000.0, Convert.ToDouble(invoice.Rows[0]["supply_price"]) + Convert.ToDouble(invoice.Rows[0]["tax_price"]));
                Assert.StartsWith("볼펜", invoice.Rows[0]["product_0"].ToString());
                Assert.Equal(invoice.Rows[0]["num"].ToString(), app.Query("SELECT tax_out FROM BuySell").Rows[0][0].ToString());
                Assert.Equal(1, ((DataTable)Get<DevExpress.XtraGrid.GridControl>(invoices, "gridMain").DataSource).Rows.Count);

                Call(invoices, "Menuitem_del_Click", null, EventArgs.Empty);
                Assert.Equal("0", app.Query("SELECT tax_out FROM BuySell").Rows[0][0].ToString());
            }
        }

        // Of two slips, the one ticked on the slip page and saved from there is the one linked.
        [Fact]
        public void Tax_invoice_saved_from_the_slip_page_takes_only_the_ticked_slip()
        {
            using (new Dialogs { Answer = "Yes" })
            using (var app = new Selvalin(Partner, Product))
            {
                foreach (string unit in new[] { "10", "20" })
                {
                    var slip = app.Open<INPUTTRADE>("slip_02");
                    PickPartner(slip, "한빛");
                    slip.List_add("1", "볼펜", "", "", "매출", unit, "1000", "개", "P001", "4", "");
                    Call(slip, "Button_save_Click", null, EventArgs.Empty);
                }

                Modal<FORMTAX>(() => Call(app.Open<REGISTER>("write_04"), "Menuitem_insert_Click", null, EventArgs.Empty), form =>
                {
                    PickPartner(form, "한빛");
                    Get<DevExpress.XtraTab.XtraTabControl>(form, "Tab_main").SelectedTabPageIndex = 2;
                    Get<CheckedListBox>(form, "Checklist").SetItemChecked(0, true);
                    Call(form, "Button_save_Click", null, EventArgs.Empty);
                });
                DataTable invoice = app.Query("SELECT num, supply_price FROM New_tax");
                Assert.Equal(10000.0, Convert.ToDouble(invoice.Rows[0]["supply_price"]));
                DataTable slips = app.Query("SELECT tax_out FROM BuySell ORDER BY keyindex");
                Assert.Equal(invoice.Rows[0]["num"].ToString() + ",0", slips.Rows[0][0] + "," + slips.Rows[1][0]);
            }
        }
    }
}
