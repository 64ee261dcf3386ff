using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using selvalin;
using Xunit;

using static Tests.Screens;

namespace Tests
{
    // Issue 10: the purchase (slip_01) and sales (slip_02) slips, INPUTTRADE, from MAIN's menu and
    // from MAIN's slip list, driven through the handlers its buttons call; the partner through
    // MULTISEARCH, the lines through ADDPRODUCT, a payment through INPUTAMOUNT, the memo through
    // INPUTMEMO, the discount rate through INPUTTRADE_SALE, and the statement, tax invoice and
    // invoice previews.
    [Collection("Application.StartupPath")]
    public class SlipTests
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

        // The print and statement settings of the program's default probe.xml (DBCONN.xml_setting)
        // that the previews read.
        static void DefaultPrintSettings()
        {
            string probe = Path.Combine(Application.StartupPath, "probe.xml");
            File.WriteAllText(probe, File.ReadAllText(probe).Replace("</probe>",
                "<print><top>15</top><buttom>15</buttom><left>15</left><right>15</right><margin_top>5</margin_top><margin_left>5</margin_left>"
                + "<preview>True</preview><colors>True</colors><autocash>False</autocash><remainunit>False</remainunit><limitprice>False</limitprice></print>"
                + "<tran><tranremain1>True</tranremain1><tranremain2>True</tranremain2><tranremain3>True</tranremain3><tranuser>True</tranuser>"
                + "<tranpage>True</tranpage><trantax>True</trantax><tranpreview>True</tranpreview><trantool>True</trantool><trannumber>True</trannumber>"
                + "<tranresult>0</tranresult><tranaccepter>True</tranaccepter><tranmemocheck>False</tranmemocheck><tranmemo> </tranmemo><tranfont>Tahoma</tranfont>"
                + "<p_code>0.5</p_code><p_name>2.5</p_name><p_stan>6.0</p_stan><p_dstan>50.0</p_dstan><p_unit>7.5</p_unit><p_count>9.5</p_count>"
                + "<p_price>12.0</p_price><p_gong>14.5</p_gong><p_tax>16.5</p_tax><p_memo>17.5</p_memo><taxpreview>True</taxpreview><taxtool2>True</taxtool2>"
                + "<taxtool>True</taxtool><taxnumber>True</taxnumber><taxitem>0</taxitem><taxfont>Tahoma</taxfont></tran></probe>"));
        }

        // ----- driving the screens -----

        static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        static T Ctl<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static Control Ctl(Control form, string name) { return Ctl<Control>(form, name); }

        static void Click(Form form, string handler) { Call(form, handler, form, EventArgs.Empty); }

        // The modal dialogs a handler opens are answered by these, each once, on a timer that ticks
        // inside the dialog's message loop (message boxes are Dialogs').
        readonly List<KeyValuePair<Type, Action<Form>>> answers = new List<KeyValuePair<Type, Action<Form>>>();
        readonly List<string> previews = new List<string>();
        readonly List<string> failures = new List<string>();
        Timer timer;

        void When<T>(Action<T> answer) where T : Form
        {
            answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => answer((T)f)));
            if (timer != null) return;
            timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToArray())
                {
                    int i = answers.FindIndex(a => a.Key == f.GetType());
                    if (i < 0) continue;
                    Action<Form> answer = answers[i].Value;
                    answers.RemoveAt(i);
                    try { answer(f); } catch (Exception e) { failures.Add(e.ToString()); f.Close(); }
                    return;
                }
            };
            timer.Start();
        }

        // Every dialog was answered, without a fault.
        void Answered()
        {
            timer.Dispose();
            Assert.Empty(failures);
            Assert.Empty(answers);
        }

        // The partner whose name holds text, picked in MULTISEARCH's list (the partner button of
        // the slip searches for the text typed in its box).
        void Partner(INPUTTRADE slip, string text)
        {
            Ctl(slip, "Textbox_office").Text = text;
            When<MULTISEARCH>(m =>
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
            When<ADDPRODUCT>(a =>
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    Control name = Ctl(a, "Textbox_pname");
                    name.Text = lines[i][0];
                    Call(a, "Textbox_pname_KeyUp", name, new KeyEventArgs(Keys.A));
                    Call(a, "Textbox_pname_KeyUp", name, new KeyEventArgs(Keys.Return));
                    Ctl(a, "Textbox_unit").Text = lines[i][1];
                    Ctl(a, "Textbox_price").Text = lines[i][2];
                    Click(a, i < lines.Length - 1 ? "Button_conadd_Click" : "Button_addproduct_Click");
                }
            });
        }

        // The pages a preview window shows: its preview control's document printed to pictures.
        void Preview<T>() where T : Form
        {
            When<T>(p =>
            {
                PrintPreviewControl viewer = All(p).OfType<PrintPreviewControl>().First();
                var pages = new PreviewPrintController();
                viewer.Document.PrintController = pages;
                viewer.Document.Print();
                previews.Add(typeof(T).Name + ":" + pages.GetPreviewPageInfo().Length);
                p.Close();
            });
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        static DBCONN Db(Selvalin s) { return (DBCONN)Field(s.Main, "Dbconn"); }

        static string Stock(Selvalin s, string pcode)
        {
            return Db(s).Db_product_now_unit(s.Query("select num from Products where pcode=@p0", pcode).Rows[0][0].ToString());
        }

        static ListView SlipList(Selvalin s) { return Ctl<ListView>(s.Main, "Listview_main"); }

        // ----- the jobs -----

        // 매입전표: partner, two lines, a cash payment and the memo; the statement asks to save the
        // new slip first and shows it; then the tax invoice and the invoice; Save closes the slip.
        [Fact]
        public void PurchaseSlipIsSavedWithItsStatementTaxInvoiceAndInvoice()
        {
            using (var dialogs = new Dialogs())
            using (var s = new Selvalin(Master))
            {
                DefaultPrintSettings();
                INPUTTRADE slip = s.Open<INPUTTRADE>("slip_01");
                Partner(slip, "가나");
                Lines(new[] { "볼펜", "10", "1000" }, new[] { "공책", "5", "2000" });
                Call(slip, "Button_search_office_Click", Ctl(slip, "Button_search_office"), EventArgs.Empty);
                Assert.Equal("가나상사", Ctl(slip, "Textbox_office").Text);
                Assert.Equal("김담당", Ctl(slip, "Textbox_user").Text);
                Assert.Equal("22,000", Ctl(slip, "Textbox_bprice").Text);

                When<INPUTAMOUNT>(a => { Ctl(a, "Textbox_cash_price").Text = "20000"; Click(a, "Button_input_Click"); });
                Click(slip, "Button_cash_Click");
                Assert.Equal("2,000", Ctl(slip, "Textbox_bnright_price").Text);
                // 저장 closes the memo without asking to discard it.
                When<INPUTMEMO>(m => { m.Memo_Text = "첫 매입"; Ctl<Button>(m, "Button_ok").PerformClick(); });
                Click(slip, "Link_memo_Click");
                Assert.Empty(dialogs.Shown);

                dialogs.Answer = "Yes";
                Preview<Print_tran>();
                Click(slip, "Link_tran1_Click");
                dialogs.Answer = "No";
                Preview<Print_tax>();
                Click(slip, "Link_tax_Click");
                // The invoice in each of its languages (probe.xml's invoice: 0 English, 1 Chinese,
                // 2 Korean, 3 Vietnamese).
                foreach (string language in new[] { "2", "0", "1", "3" })
                {
                    slip.GetType().GetField("invoice_type", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(slip, language);
                    Preview<Print_diagram>();
                    Click(slip, "btn_invoice_Click");
                }
                Assert.Equal(new[] { "Print_tran:1", "Print_tax:1", "Print_diagram:1", "Print_diagram:1", "Print_diagram:1", "Print_diagram:1" }, previews);
                Click(slip, "Button_save_Click");
                Assert.True(slip.IsDisposed);

                DataRow buy = s.Query("select * from BuySell").Rows.Cast<DataRow>().Single();
                Assert.Equal("1", buy["atype"].ToString());
                Assert.Equal(22000.0, buy["total_price"]);
                Assert.Equal(20000.0, buy["right_price"]);
                Assert.Equal("첫 매입", buy["addinfo"]);
                Assert.Equal(new[] { "1:10", "2:5" }, s.Query("select p_num, unit from BuySell_products order by list_num").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
                Assert.Equal(20000.0, s.Query("select call_price from Call where keyindex=@p0", buy["keyindex"]).Rows[0][0]);
                Assert.Equal("10", Stock(s, "P1"));
                // The tax invoice takes the month's first number, the statement its own.
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-") + "0001", s.Query("select tax_number from New_tax").Rows[0][0]);
                Assert.Single(s.Query("select * from Tran where o_num=1").Rows);
                Assert.Equal("가나상사", SlipList(s).Items.Cast<ListViewItem>().Single().SubItems[1].Text);
                Answered();
            }
        }

        // 매출전표 with 연속 입력 on: partner, two lines, a 10% discount rate on every line
        // (INPUTTRADE_SALE), the balance paid in cash; the statement saves the slip first and shows
        // it; Save&New saves again and leaves an empty slip open.
        [Fact]
        public void SalesSlipWithADiscountRateIsSavedAndANewOneStarted()
        {
            using (var dialogs = new Dialogs())
            using (var s = new Selvalin(Master))
            {
                DefaultPrintSettings();
                Ctl<CheckBox>(s.Main, "Checkbox_asign").Checked = true;
                INPUTTRADE slip = s.Open<INPUTTRADE>("slip_02");
                Partner(slip, "가나");
                Lines(new[] { "볼펜", "3", "1500" }, new[] { "공책", "2", "3000" });
                Call(slip, "Button_search_office_Click", Ctl(slip, "Button_search_office"), EventArgs.Empty);
                Assert.Equal("11,550", Ctl(slip, "Textbox_bprice").Text);
                When<INPUTTRADE_SALE>(d => { Ctl(d, "Textbox_sales").Text = "10"; Click(d, "button1_Click_1"); });
                Click(slip, "Link_discount_Click");
                Assert.Equal("10,395", Ctl(slip, "Textbox_bprice").Text);
                When<INPUTAMOUNT>(a => Click(a, "Button_input_Click"));
                Click(slip, "Button_cash_Click");
                Assert.Equal("0", Ctl(slip, "Textbox_bnright_price").Text);

                dialogs.Answer = "Yes";
                Preview<Print_tran>();
                Click(slip, "Link_tran1_Click");
                dialogs.Answer = "No";
                Assert.Equal(new[] { "Print_tran:1" }, previews);
                Click(slip, "Button_savego_Click");
                Assert.False(slip.IsDisposed);
                Assert.Equal("", Ctl(slip, "Textbox_office").Text);
                Assert.Equal(0, ((DataTable)Field(slip, "Dt_product")).Rows.Count);

                DataRow sale = s.Query("select * from BuySell").Rows.Cast<DataRow>().Single();
                Assert.Equal("2", sale["atype"].ToString());
                Assert.Equal(10395.0, sale["total_price"]);
                Assert.Equal(new[] { "1:3:1350", "2:2:2700" }, s.Query("select p_num, unit, unit_price from BuySell_products order by list_num").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]));
                Assert.Equal(10395.0, s.Query("select call_price from Call").Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal("-3", Stock(s, "P1"));
                Assert.Equal("10,395", SlipList(s).Items.Cast<ListViewItem>().Single().SubItems[3].Text);
                Answered();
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
                When<INPUTAMOUNT>(a => Click(a, "Button_input_Click"));
                Click(slip, "Button_cash_Click");
                Click(slip, "Button_save_Click");
                Assert.Equal("5", Stock(s, "P2"));

                ListView list = SlipList(s);
                list.Items[0].Selected = true;
                Call(s.Main, "Listview_main_DoubleClick", list, EventArgs.Empty);
                slip = Selvalin.Opened<INPUTTRADE>();
                Assert.Equal("가나상사", Ctl(slip, "Textbox_office").Text);
                Assert.Equal(2, ((DataTable)Field(slip, "Dt_product")).Rows.Count);
                Assert.Single(Ctl<ListView>(slip, "Listview_acount").Items);

                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)Field(slip, "gviewMain");
                grid.FocusedRowHandle = 0;
                When<ADDPRODUCT>(a => { Ctl(a, "Textbox_unit").Text = "20"; Click(a, "Button_addproduct_Click"); });
                Click(slip, "Item_product_fix_Click");
                dialogs.Answer = "Yes";
                grid.FocusedRowHandle = 1;
                Click(slip, "Button_remove_Click");
                Ctl<ListView>(slip, "Listview_acount").Items[0].Selected = true;
                Click(slip, "Button_del_Click");
                dialogs.Answer = "No";
                Assert.Equal("22,000", Ctl(slip, "Textbox_bprice").Text);
                Click(slip, "Button_save_Click");

                Assert.Equal(new[] { "1:20" }, s.Query("select p_num, unit from BuySell_products").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
                Assert.Empty(s.Query("select * from Call").Rows);
                Assert.Equal(22000.0, s.Query("select total_price from BuySell").Rows[0][0]);
                Assert.Equal("20", Stock(s, "P1"));
                Assert.Equal("0", Stock(s, "P2"));
                Assert.Equal("22,000", SlipList(s).Items.Cast<ListViewItem>().Single().SubItems[3].Text);
                Answered();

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

        // The partner's ledger (관련항목 > 매출처원장) with no partner chosen: the slip says so and
        // opens no report.
        [Fact]
        public void LedgerOfNoPartnerIsRefused()
        {
            using (var dialogs = new Dialogs())
            using (var s = new Selvalin(Master))
            {
                INPUTTRADE slip = s.Open<INPUTTRADE>("slip_02");
                Click(slip, "menuItem1_Click");
                Assert.Single(dialogs.Shown);
                Assert.Null(Selvalin.Opened<DIAGRAM>());
            }
        }
    }
}
