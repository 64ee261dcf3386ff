using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using selvalin;
using Xunit;

using static Tests.Screens;

namespace Tests
{
    // The purchase (slip_01) and sales (slip_02) slips, INPUTTRADE, from MAIN's menu and
    // from MAIN's slip list, driven through the handlers its buttons call; the partner through
    // MULTISEARCH, the lines through ADDPRODUCT, a payment through INPUTAMOUNT, the memo through
    // INPUTMEMO, the discount rate through INPUTTRADE_SALE, and the statement, tax invoice and
    // invoice previews.
    [Collection("Application.StartupPath")]
    public class SlipTests : IDisposable
    {
        // A partner of both kinds with its employee, and two products, as the basic-data screens
        // write them.
        static readonly string[] Master =
        {
            "insert into Users (ucode, uname) values ('U1', '김담당')",
            "insert into Office (ocode, onames, otype, ophone, oname, oserial, use_type, olimit_price, u_num) values ('A01', '가나상사', 3, '02-111-2222', '홍길동', '123-45-67890', '0', 10000000, 1)",
            "insert into Products (pcode, pname, pstandard, punit, pstock_price, psale_price, pretail_price, last_price) values ('P1', '볼펜', '0.5mm', '개', 1000, 1500, 2000, 0)",
            "insert into Products (pcode, pname, pstandard, punit, pstock_price, psale_price, pretail_price, last_price) values ('P2', '공책', 'A4', '권', 2000, 3000, 4000, 0)",
        };

        // ----- driving the screens -----

        static T Ctl<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static Control Ctl(Control form, string name) { return Ctl<Control>(form, name); }

        // The modal dialogs a handler opens are answered by show, each once (message boxes are Dialogs').
        readonly OnShow show = new OnShow();

        public void Dispose() { show.Dispose(); }

        // The partner whose name holds text, picked in MULTISEARCH's list (the partner button of
        // the slip searches for the text typed in its box).
        void Partner(INPUTTRADE slip, string text)
        {
            Ctl(slip, "Textbox_office").Text = text;
            show.Do<MULTISEARCH>(m =>
            {
                ListView list = Ctl<ListView>(m, "Listview_result");
                list.Items[0].Selected = true;
                Call(m, "Listview_result_DoubleClick", list, EventArgs.Empty);
            });
        }

        // Product lines typed into ADDPRODUCT: name (its quick list's first hit), quantity and
        // price; each but the last by "save and add", the last by "save".
        void Lines(params string[][] lines)
        {
            show.Do<ADDPRODUCT>(a =>
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    Control name = Ctl(a, "Textbox_pname");
                    name.Text = lines[i][0];
                    Call(a, "Textbox_pname_KeyUp", name, new KeyEventArgs(Keys.A));
                    Call(a, "Textbox_pname_KeyUp", name, new KeyEventArgs(Keys.Return));
                    Ctl(a, "Textbox_unit").Text = lines[i][1];
                    Ctl(a, "Textbox_price").Text = lines[i][2];
                    Call(a, i < lines.Length - 1 ? "Button_conadd_Click" : "Button_addproduct_Click");
                }
            });
        }

        static string Stock(Selvalin s, string pcode)
        {
            return Get<DBCONN>(s.Main, "Dbconn").Db_product_now_unit(s.Query("select num from Products where pcode=@p0", pcode).Rows[0][0].ToString());
        }

        static ListView SlipList(Selvalin s) { return Ctl<ListView>(s.Main, "Listview_main"); }

        // ----- the jobs -----

        // 매입전표: partner, two lines, a cash payment and the memo; the statement asks to save the
        // new slip first and shows it; then the tax invoice and the invoice; Save closes the slip.
        [Fact]
        public void PurchaseSlipIsSavedWithItsStatementTaxInvoiceAndInvoice()
        {
            using (var dialogs = new Dialogs())
            using (var previews = new Previews())
            using (var s = new Selvalin(true, Master))
            {
                INPUTTRADE slip = s.Open<INPUTTRADE>("slip_01");
                Partner(slip, "가나");
                Lines(new[] { "볼펜", "10", "1000" }, new[] { "공책", "5", "2000" });
                Call(slip, "Button_search_office_Click", Ctl(slip, "Button_search_office"), EventArgs.Empty);
                Assert.Equal("가나상사", Ctl(slip, "Textbox_office").Text);
                Assert.Equal("김담당", Ctl(slip, "Textbox_user").Text);
                Assert.Equal("22,000", Ctl(slip, "Textbox_bprice").Text);

                show.Do<INPUTAMOUNT>(a => { Ctl(a, "Textbox_cash_price").Text = "20000"; Call(a, "Button_input_Click"); });
                Call(slip, "Button_cash_Click");
                Assert.Equal("2,000", Ctl(slip, "Textbox_bnright_price").Text);
                // 저장 closes the memo without asking to discard it.
                show.Do<INPUTMEMO>(m => { m.Memo_Text = "첫 매입"; Ctl<Button>(m, "Button_ok").PerformClick(); });
                Call(slip, "Link_memo_Click");
                Assert.Empty(dialogs.Shown);

                dialogs.Answer = "Yes";
                Call(slip, "Link_tran1_Click");
                dialogs.Answer = "No";
                Call(slip, "Link_tax_Click");
                // The invoice in each of its languages (probe.xml's invoice: 0 English, 1 Chinese,
                // 2 Korean, 3 Vietnamese).
                foreach (string language in new[] { "2", "0", "1", "3" })
                {
                    slip.GetType().GetField("invoice_type", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(slip, language);
                    Call(slip, "btn_invoice_Click");
                }
                Assert.Equal(new[] { "Print_tran:1", "Print_tax:1", "Print_diagram:1", "Print_diagram:1", "Print_diagram:1", "Print_diagram:1" }, previews.Shown);
                Call(slip, "Button_save_Click");
                Assert.True(slip.IsDisposed);

                DataRow buy = s.Query("select * from BuySell").Rows.Cast<DataRow>().Single();
                Assert.Equal("1", buy["atype"].ToString());
                Assert.Equal(22000.0, buy["total_price"]);
                Assert.Equal(20000.0, buy["right_price"]);
                Assert.Equal("첫 매입", buy["addinfo"]);
                Assert.Equal(new[] { "1:10", "2:5" }, s.Query("select p_num, unit from BuySell_products order by list_num").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
                Assert.Equal(20000.0, s.Query("select call_price from Call where keyindex=@p0", buy["keyindex"]).Rows[0][0]);
                Assert.Equal("10", Stock(s, "P1"));
                // The tax invoice takes the month's first number and is the slip's; the statement is the slip's too.
                DataRow tax = s.Query("select num, tax_number from New_tax").Rows[0];
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-") + "0001", tax["tax_number"]);
                Assert.Equal(tax["num"].ToString(), buy["tax_out"].ToString());
                Assert.Equal(buy["keyindex"].ToString(), s.Query("select b_num from Tran where o_num=1").Rows.Cast<DataRow>().Single()[0].ToString());
                Assert.Equal("가나상사", SlipList(s).Items.Cast<ListViewItem>().Single().SubItems[1].Text);
                show.Served();
            }
        }

        // 매출전표 with 연속 입력 on: partner, two lines, a 10% discount rate on every line
        // (INPUTTRADE_SALE), the balance paid in cash; Save&New saves it and leaves an empty slip open,
        // whose line dialog's 구분 list shows the sales kinds.
        [Fact]
        public void SalesSlipWithADiscountRateIsSavedAndANewOneStarted()
        {
            using (var dialogs = new Dialogs())
            using (var s = new Selvalin(true, Master))
            {
                Ctl<CheckBox>(s.Main, "Checkbox_asign").Checked = true;
                INPUTTRADE slip = s.Open<INPUTTRADE>("slip_02");
                Partner(slip, "가나");
                Lines(new[] { "볼펜", "3", "1500" }, new[] { "공책", "2", "3000" });
                Call(slip, "Button_search_office_Click", Ctl(slip, "Button_search_office"), EventArgs.Empty);
                Assert.Equal("11,550", Ctl(slip, "Textbox_bprice").Text);
                show.Do<INPUTTRADE_SALE>(d => { Ctl(d, "Textbox_sales").Text = "10"; Call(d, "button1_Click_1"); });
                Call(slip, "Link_discount_Click");
                Assert.Equal("10,395", Ctl(slip, "Textbox_bprice").Text);
                show.Do<INPUTAMOUNT>(a => Call(a, "Button_input_Click"));
                Call(slip, "Button_cash_Click");
                Assert.Equal("0", Ctl(slip, "Textbox_bnright_price").Text);
                Call(slip, "Button_savego_Click");
                Assert.False(slip.IsDisposed);
                Assert.Equal("", Ctl(slip, "Textbox_office").Text);
                Assert.Equal(0, Get<DataTable>(slip, "Dt_product").Rows.Count);
                // Each kind drawn in its row of the opened list (Mono's own list window).
                int shown = -1;
                show.Do<ADDPRODUCT>(a =>
                {
                    shown = RowsDrawn(Ctl<DevExpress.XtraEditors.ComboBoxEdit>(a, "Combobox_type"));
                    a.Close();
                });
                Call(slip, "add_product");
                Assert.Equal(6, shown);

                DataRow sale = s.Query("select * from BuySell").Rows.Cast<DataRow>().Single();
                Assert.Equal("2", sale["atype"].ToString());
                Assert.Equal(10395.0, sale["total_price"]);
                Assert.Equal(new[] { "1:3:1350", "2:2:2700" }, s.Query("select p_num, unit, unit_price from BuySell_products order by list_num").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]));
                Assert.Equal(10395.0, s.Query("select call_price from Call").Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal("-3", Stock(s, "P1"));
                Assert.Equal("10,395", SlipList(s).Items.Cast<ListViewItem>().Single().SubItems[3].Text);
                show.Served();
            }
        }

        // A saved purchase slip opened from MAIN's slip list (update_trade): the first line's
        // quantity changed in ADDPRODUCT, the second line and the payment deleted, saved again;
        // then the slip deleted from the list.
        [Fact]
        public void SavedSlipIsReopenedFromTheSlipListChangedAndItsLinesDeleted()
        {
            using (var dialogs = new Dialogs())
            using (var s = new Selvalin(Master))
            {
                INPUTTRADE slip = s.Open<INPUTTRADE>("slip_01");
                Partner(slip, "가나");
                Lines(new[] { "볼펜", "10", "1000" }, new[] { "공책", "5", "2000" });
                Call(slip, "Button_search_office_Click", Ctl(slip, "Button_search_office"), EventArgs.Empty);
                show.Do<INPUTAMOUNT>(a => Call(a, "Button_input_Click"));
                Call(slip, "Button_cash_Click");
                Call(slip, "Button_save_Click");
                Assert.Equal("5", Stock(s, "P2"));

                ListView list = SlipList(s);
                list.Items[0].Selected = true;
                Call(s.Main, "Listview_main_DoubleClick", list, EventArgs.Empty);
                slip = Selvalin.Opened<INPUTTRADE>();
                Assert.Equal("가나상사", Ctl(slip, "Textbox_office").Text);
                Assert.Equal(2, Get<DataTable>(slip, "Dt_product").Rows.Count);
                Assert.Single(Ctl<ListView>(slip, "Listview_acount").Items);

                // Enter changes the focused line, Delete removes it: a key's messages come to the grid's own DataGridView.
                var grid = Get<DevExpress.XtraGrid.Views.Grid.GridView>(slip, "gviewMain");
                Control lines = Ctl(slip, "gridMain").Controls[0];
                Action<Keys> press = key => { Application.DoEvents(); foreach (int m in new[] { 0x100, 0x101 }) typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lines, new object[] { Message.Create(lines.Handle, m, (IntPtr)key, IntPtr.Zero) }); };
                grid.FocusedRowHandle = 0;
                show.Do<ADDPRODUCT>(a => { Ctl(a, "Textbox_unit").Text = "20"; Call(a, "Button_addproduct_Click"); });
                press(Keys.Enter);
                dialogs.Answer = "Yes";
                grid.FocusedRowHandle = 1;
                press(Keys.Delete);
                Ctl<ListView>(slip, "Listview_acount").Items[0].Selected = true;
                Call(slip, "Button_del_Click");
                dialogs.Answer = "No";
                Assert.Equal("22,000", Ctl(slip, "Textbox_bprice").Text);
                Call(slip, "Button_save_Click");

                Assert.Equal(new[] { "1:20" }, s.Query("select p_num, unit from BuySell_products").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
                Assert.Empty(s.Query("select * from Call").Rows);
                Assert.Equal(22000.0, s.Query("select total_price from BuySell").Rows[0][0]);
                Assert.Equal("20", Stock(s, "P1"));
                Assert.Equal("0", Stock(s, "P2"));
                Assert.Equal("22,000", SlipList(s).Items.Cast<ListViewItem>().Single().SubItems[3].Text);
                show.Served();

                // 전표삭제 on MAIN's slip list removes the slip whole and takes its stock back out.
                dialogs.Answer = "Yes";
                SlipList(s).Items[0].Selected = true;
                Call(s.Main, "menuItem_delete_Click", null, EventArgs.Empty);
                Assert.Empty(SlipList(s).Items);
                Assert.Empty(s.Query("select * from BuySell_products where keyindex > 0").Rows);
                Assert.Equal(0L, s.Query("select (select count(*) from BuySell) + (select count(*) from Appear)").Rows[0][0]);
                Assert.Equal("0", Stock(s, "P1"));
            }
        }

        // A product scanned into a saved purchase slip adds its line; the statement then asks to
        // save the changed slip first, and No prints nothing.
        [Fact]
        public void AProductScannedIntoASavedSlipIsToBeSavedBeforeItsStatementPrints()
        {
            using (var dialogs = new Dialogs())
            using (var previews = new Previews())
            using (var s = new Selvalin(Master.Concat(new[] { "update Products set pbacode='8801234000022' where pcode='P2'" }).ToArray()))
            {
                Slips.Trade(Slips.Db(s), "1", Slips.Today, "1", 10, 1000, new string[0][]);
                s.Main.update_list(-1);
                SlipList(s).Items[0].Selected = true;
                Call(s.Main, "Listview_main_DoubleClick", SlipList(s), EventArgs.Empty);
                INPUTTRADE slip = Selvalin.Opened<INPUTTRADE>();

                Ctl(slip, "Textbox_pbacode").Text = "8801234000022";
                Call(slip, "Textbox_pbacode_KeyUp", Ctl(slip, "Textbox_pbacode"), new KeyEventArgs(Keys.Return));
                Assert.Equal(2, Get<DataTable>(slip, "Dt_product").Rows.Count);
                Call(slip, "Link_tran1_Click");
                Assert.Single(dialogs.Shown);
                Assert.Empty(previews.Shown);
            }
        }

        // With stock prices kept (the stackprice setting), a sale takes its units from the
        // purchase; 전표삭제 of the sale gives them back to it.
        [Fact]
        public void DeletedSaleGivesItsUnitsBackToThePurchase()
        {
            using (new Dialogs { Answer = "Yes" })
            using (var s = new Selvalin(Master))
            {
                DBCONN db = Slips.Db(s);
                db.bool_stack_price = true;
                Slips.Trade(db, "1", Slips.Today, "1", 10, 1000, new string[0][]);
                Slips.Trade(db, "2", Slips.Today, "1", 4, 1500, new string[0][]);
                Assert.Equal(6.0, Convert.ToDouble(s.Query("select remain_unit from BuySell_products where atype=1").Rows[0][0]));

                s.Main.update_list(-1);
                SlipList(s).Items.Cast<ListViewItem>().Single(i => ((DataRow)i.Tag)["atype"].ToString() == "2").Selected = true;
                Call(s.Main, "menuItem_delete_Click", null, EventArgs.Empty);
                Assert.Equal(10.0, Convert.ToDouble(s.Query("select remain_unit from BuySell_products where atype=1").Rows[0][0]));
            }
        }

        // The partner's ledger (관련항목 > 매출처원장) with no partner chosen: the slip says so and
        // opens no report.
        [Fact]
        public void LedgerOfNoPartnerIsRefused()
        {
            using (var dialogs = new Dialogs())
            using (var s = new Selvalin(Master))
            {
                INPUTTRADE slip = s.Open<INPUTTRADE>("slip_02");
                Call(slip, "menuItem1_Click");
                Assert.Single(dialogs.Shown);
                Assert.Null(Selvalin.Opened<DIAGRAM>());
            }
        }
    }
}
