using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using selvalin;
using Xunit;

using static Tests.Screens;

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
        public static long[] Keys;

        public static DBCONN Db(Selvalin s)
        {
            return Get<DBCONN>(s.Main, "Dbconn");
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
            Keys = keys;
            return keys;
        }
    }

    // The reports of MAIN's menu on the slips of Slips.Enter: each family through
    // DIAGRAM's own handlers (the filter boxes and their quick lists, the search button, the
    // double-click on a row, the preview), the daily sheet (total_02), its detail (total_03) and
    // the period statistics (total_04).
    [Collection("Application.StartupPath")]
    public class ReportTests
    {
        static Selvalin Start()
        {
            // Previews on, as the program's own probe.xml has them.
            var s = new Selvalin(true, Slips.Master);
            Slips.Enter(s);
            return s;
        }

        // Opens a report from the menu, picks each filter from its quick list as a user types it
        // (box 01, 11, 21: the filter rows' first boxes), sets the period's start and searches.
        static DIAGRAM Report(Selvalin s, string code, int days = 60, params string[] picks)
        {
            DIAGRAM f = s.Open<DIAGRAM>(code);
            for (int i = 0; i < picks.Length; i += 2) Pick(f, picks[i], picks[i + 1]);
            Get<DateEdit>(f, "Datetime_start").DateTime = DateTime.Today.AddDays(-days);
            Call(f, "Button_1_search_Click", null, EventArgs.Empty);
            return f;
        }

        static void Pick(DIAGRAM f, string box, string text)
        {
            var input = Get<TextEdit>(f, "Textbox_" + box);
            input.Text = text;
            Call(f, "Textbox_" + box + "_KeyUp", input, new KeyEventArgs(Keys.A));
            var list = Get<ListBox>(f, "Listbox_" + box);
            list.SelectedIndex = 0;
            Call(f, "Listbox_" + box + "_MouseUp", list, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        static DataTable Rows(Form f) { return Get<DataTable>(f, "dt"); }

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
            var view = Get<GridView>(f, "gviewMain");
            view.FocusedRowHandle = Rows(f).Rows.IndexOf(Row(f, column, text));
            int count = Application.OpenForms.Count;
            Call(f, "Listview_DoubleClick", null, EventArgs.Empty);
            Application.DoEvents();
            return Application.OpenForms.Count > count ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
        }

        [Fact]
        public void Sales_reports_sum_by_day_month_and_partner_and_lead_to_their_slips()
        {
            using (var dialogs = new Dialogs())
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
                Assert.Equal(3L, Get<long>(slip, "keyindex"));
                slip.Dispose();
                // The preview lays the grid out and prints it: the first line's size (규격).
                dialogs.PrintFile = Path.GetTempFileName();
                Dialogs.Modal<Print_diagram>(() => Call(f, "print_go"), Dialogs.Print);
                var printed = Dialogs.Printed(dialogs.PrintFile);
                Assert.Contains(printed, Dialogs.At("0.5mm", 70, 100));
                // Above the grid, the report's header: the period searched.
                Assert.Contains("검색기간: " + DateTime.Today.AddDays(-60).ToString("yyyy-MM-dd") + " ∼ " + Slips.Today, string.Join(" ", printed.Select(w => w.Item1)));
                // A period entered end first is searched the right way round.
                Get<DateEdit>(f, "Datetime_start").DateTime = DateTime.Today;
                Get<DateEdit>(f, "Datetime_end").DateTime = DateTime.Today.AddDays(-60);
                Call(f, "Button_1_search_Click", null, EventArgs.Empty);
                Assert.Equal("13,750", Row(f, "pstandard", "(누계)")["total_price"]);

                // 거래처별매출현황 (old tree): by partner, with what is still owed.
                f = Report(s, "거래처별매출현황");
                Assert.Equal(new[] { "가나상사", "13,750", "5,000", "8,750" }, Cells(Rows(f).Rows[0], "onames", "total_price", "right_price", "nright_price"));

                // 거래처원장 needs a partner: search stays off until one is picked.
                f = s.Open<DIAGRAM>("sell_10");
                Assert.False(Get<Control>(f, "Button_1_search").Enabled);
                f = Report(s, "sell_10", 60, "11", "가나");
                // The balance carried in, then each slip with the balance after it.
                Assert.Equal(new[] { "", "0" }, Cells(Rows(f).Rows[0], "date", "remain"));
                Assert.Equal(new[] { "11,000", "5,000", "8,750" }, Cells(Rows(f).Rows[2], "sale", "collect", "remain"));
                Assert.Equal(new[] { "13,750", "9,000", "4,750" }, Cells(Row(f, "atype", "(누계)"), "sale", "collect", "remain"));
                // The collection leads to its collection slip.
                slip = Open_row(f, "collect", "4,000");
                Assert.IsType<INPUTOTHER>(slip);
                Assert.Equal(4L, Get<long>(slip, "keyindex"));
            }
        }
        [Fact]
        public void Purchase_reports_and_the_old_trees_entries()
        {
            using (new Dialogs())
            using (Selvalin s = Start())
            {
                // The menu offers what the old rights tree names, e.g. 매입처원장 under 매입.
                MenuItem buy = s.Main.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "매입");
                Assert.Contains("매입처원장", buy.MenuItems.Cast<MenuItem>().Select(m => m.Text));

                DIAGRAM f = Report(s, "buy_01");
                Assert.Equal(new[] { "다라상사", "10", "1,000", "11,000" }, Cells(Rows(f).Rows[0], "oname", "unit", "unit_price", "total_price"));
                Assert.Equal(new[] { "10", "10,000", "1,000", "11,000" }, Cells(Row(f, "pstandard", "(누계)"), "unit", "supply_price", "amount", "total_price"));
                Form slip = Open_row(f, "keyindex", "1");
                Assert.IsType<INPUTTRADE>(slip);
                Assert.Equal(1L, Get<long>(slip, "keyindex"));
                slip.Dispose();

                // 매입처원장: the purchase, what was paid at once and later, and what is still owed.
                f = Report(s, "매입처원장", 60, "11", "다라");
                Assert.Equal(new[] { "11,000", "5,000", "6,000" }, Cells(Row(f, "keyindex", "1"), "total_price", "right_price", "nright_price"));
                Assert.Equal(new[] { "0", "2,000", "4,000" }, Cells(Row(f, "keyindex", "5"), "total_price", "right_price", "nright_price"));
                Assert.Equal(new[] { "11,000", "7,000" }, Cells(Row(f, "contents", "(누계)"), "total_price", "right_price"));

                // 매입매출장_일별: each day's sales, collections, purchases and payments.
                f = Report(s, "buy_05");
                Assert.Equal(new[] { "11,000", "4,000", "11,000", "2,000" }, Cells(Row(f, "date", Slips.Today), "sale", "collect", "buy", "give"));
                Assert.Equal(new[] { "13,750", "4,000", "11,000", "2,000" }, Cells(Row(f, "date", "(누계)"), "sale", "collect", "buy", "give"));

                // A payable carried over on the period's last day is listed and counted in the ledger.
                Slips.Db(s).Db_move_nright_update(Slips.B, "다라상사", "1000", Slips.Today, 91);
                f = Report(s, "매입처원장", 60, "11", "다라");
                Assert.Equal("12,000", Row(f, "contents", "(누계)")["total_price"]);
            }
        }

        [Fact]
        public void Collection_and_payment_reports_count_what_was_paid_and_what_remains()
        {
            using (new Dialogs())
            using (Selvalin s = Start())
            {
                // 수금명세서: the sale's cash and bank parts and the collection.
                DIAGRAM f = Report(s, "supply_01");
                Assert.Equal(new[] { "3,000", "2,000", "4,000" }, Rows(f).Rows.Cast<DataRow>().Take(3).Select(r => r["price"].ToString()));
                Assert.Equal("한빛은행,100-200", Rows(f).Rows[1]["note"]);
                Assert.Equal("9,000", Row(f, "oname", "(누계)")["price"]);
                Form slip = Open_row(f, "keyindex", "4");
                Assert.IsType<INPUTOTHER>(slip);
                Assert.Equal(4L, Get<long>(slip, "keyindex"));
                slip.Dispose();

                // 수금현황 and 지급현황: owed, settled, remaining by partner.
                f = Report(s, "supply_02");
                Assert.Equal(new[] { "가나상사", "8,750", "4,000", "4,750" }, Cells(Rows(f).Rows[0], "onames", "adds", "price", "remain"));
                f = Report(s, "supply_04");
                Assert.Equal(new[] { "다라상사", "6,000", "2,000", "4,000" }, Cells(Rows(f).Rows[0], "onames", "adds", "price", "remain"));
                // 지급명세서
                f = Report(s, "supply_03");
                Assert.Equal("7,000", Row(f, "oname", "(누계)")["price"]);
            }
        }

        [Fact]
        public void Cash_and_bank_books_carry_their_balance()
        {
            using (new Dialogs())
            using (Selvalin s = Start())
            {
                // 현금명세서: the running balance after each cash movement of the day.
                DIAGRAM f = Report(s, "payment_01");
                Assert.Equal(new[] { "-5,000", "-2,000", "2,000", "0", "-500" },
                    Rows(f).Rows.Cast<DataRow>().Where(r => r["keyindex"].ToString() != "").Select(r => r["remain_price"].ToString()));
                Assert.Equal(new[] { "7,000", "7,500" }, Cells(Row(f, "contents", "  (누계)"), "in_price", "out_price"));

                // 은행계좌잔고현황 leads to the account's 은행계좌명세서 (diagram_show_link).
                f = Report(s, "payment_03");
                Assert.Equal(new[] { "한빛은행", "2,000", "2,000" }, Cells(Rows(f).Rows[0], "bname", "in_price", "final_price"));
                var view = Get<GridView>(f, "gviewMain");
                view.FocusedRowHandle = 0;
                Call(f, "Listview_DoubleClick", null, EventArgs.Empty);
                DIAGRAM book = Selvalin.Opened<DIAGRAM>();
                Assert.NotSame(f, book);
                Assert.Equal("한빛은행,100-200", Get<TextEdit>(book, "Textbox_11").Text);
                Assert.Equal(new[] { "2,000", "2,000" }, Cells(Row(book, "keyindex", "3"), "bank_in", "bank_remain"));

                // 은행계좌명세서 of the account picked from the quick list.
                f = Report(s, "payment_02", 60, "11", "한빛");
                Assert.Equal(new[] { "2,000", "2,000" }, Cells(Row(f, "keyindex", "3"), "bank_in", "bank_remain"));
            }
        }

        [Fact]
        public void Cost_reports_show_the_cash_out_slip()
        {
            using (new Dialogs())
            using (Selvalin s = Start())
            {
                // 비용수익명세서 and 비용수익현황 (old tree): the office supplies.
                DIAGRAM f = Report(s, "비용수익명세서");
                Assert.Equal(new[] { "일반경비", "사무용품", "500", "0" }, Cells(Rows(f).Rows[0], "igname", "iname", "minus", "plus"));
                Assert.Equal("500", Row(f, "iname", "(누계)")["minus"]);
                Form slip = Open_row(f, "keyindex", Slips.Keys[5].ToString());
                Assert.IsType<INPUTOTHER>(slip);
                Assert.Equal(Slips.Keys[5], Get<long>(slip, "keyindex"));
                slip.Dispose();
                f = Report(s, "cost_04");
                Assert.Equal(new[] { "사무용품", "500" }, Cells(Rows(f).Rows[0], "iname", "result_price"));
                Assert.Equal(new[] { "500", "500" }, Rows(f).Rows.Cast<DataRow>().Where(r => r.RowError != "").Select(r => r["result_price"].ToString()));
            }
        }

        [Fact]
        public void Bond_debt_total_adds_the_card_fee_to_a_card_sale()
        {
            using (new Dialogs())
            using (Selvalin s = Start())
            {
                // 어음잔고표: 10,000 sold on a card of fee rate 3 (entry item 4, the program's own for
                // card sales); the card's row owes its fee, 300, which the total's remain takes off.
                s.Execute("INSERT INTO Card (bacode, baname, baamount) VALUES ('C01', '국민카드', 3);" +
                    "INSERT INTO Item (num, icode, igname, iuname, itype, iuact, irelative) VALUES (4, 'I04', '카드채권', '카드매출', 2, 2, 4)");
                var card = new string[18];
                card[0] = "카드"; card[1] = "2"; card[2] = Slips.Today; card[3] = Slips.A; card[4] = Slips.U; card[5] = "1"; card[6] = "31"; card[7] = "10000"; card[8] = ""; card[9] = "0";
                Slips.Db(s).Db_inout_call_input(card, Slips.Keys[2]);
                DIAGRAM f = Report(s, "cost_02");
                Assert.Equal(new[] { "10,000", "300" }, Cells(Row(f, "item", "국민카드"), "bond_up", "debt_up"));
                Assert.Equal(new[] { "10,000", "300", "9,700" }, Cells(Row(f, "item", "(누계)"), "bond_up", "debt_up", "remain"));
            }
        }

        [Fact]
        public void Price_reports_show_the_last_prices_and_the_margin()
        {
            using (new Dialogs())
            using (Selvalin s = Start())
            {
                DIAGRAM f = Report(s, "price_01");
                Assert.Equal(new[] { "볼펜", "1,000", "2,500" }, Cells(Rows(f).Rows[0], "product_name", "pstock_price", "psale_price"));
                // 업체별상품단가표 and 상품별업체단가표: the last price each partner got.
                f = Report(s, "price_02");
                Assert.Equal(new[] { "4", "2,500" }, Cells(Row(f, "onames", "가나상사"), "unit", "l_price"));
                Assert.Equal(new[] { "10", "1,000" }, Cells(Row(f, "onames", "다라상사"), "unit", "l_price"));
                f = Report(s, "price_03", 60, "01", "볼펜");
                Assert.Equal(2, Rows(f).Rows.Count);
                // 거래처별마진표: sales less their cost.
                f = Report(s, "price_04");
                Assert.Equal(new[] { "13,750", "13,750" }, Cells(Row(f, "onames", "가나상사"), "price", "merit"));
            }
        }

        [Fact]
        public void Stock_reports_follow_each_receipt_and_issue()
        {
            using (new Dialogs())
            using (Selvalin s = Start())
            {
                DIAGRAM f = Report(s, "입고명세서");
                Assert.Equal(new[] { "다라상사", "10", "11,000" }, Cells(Rows(f).Rows[0], "onames", "unit", "price"));
                f = Report(s, "출고명세서");
                Assert.Equal("5", Row(f, "pstandard", "(누계)")["unit"]);
                // The sale's amount, under its heading.
                Assert.Equal(new[] { "13,750", "매출" }, new[] { Row(f, "pstandard", "(누계)")["sale_price"].ToString(), Get<GridView>(f, "gviewMain").Columns["sale_price"].Caption });

                // 재고현황 leads to the product's 입출고명세서 (diagram_show_link) of the last month:
                // the sale of 40 days ago is carried in (-1), then 9 and 5 in stock.
                f = Report(s, "stock_08");
                Assert.Equal(new[] { "10", "5", "5" }, Cells(Rows(f).Rows[0], "input", "output", "remain"));
                var view = Get<GridView>(f, "gviewMain");
                view.FocusedRowHandle = 0;
                Call(f, "Listview_DoubleClick", null, EventArgs.Empty);
                DIAGRAM book = Selvalin.Opened<DIAGRAM>();
                Assert.NotSame(f, book);
                Assert.Equal(new[] { "", "-1" }, Cells(Rows(book).Rows[0], "adate", "remain"));
                Assert.Equal(new[] { "9", "5" }, Rows(book).Rows.Cast<DataRow>().Where(r => r["keyindex"].ToString() != "").Select(r => r["remain"].ToString()));
            }
        }

        [Fact]
        public void Business_and_slip_overview_reports()
        {
            using (new Dialogs())
            using (Selvalin s = Start())
            {
                // 사원별영업현황: the employee's sales, collections and what is still owed.
                DIAGRAM f = Report(s, "bussiness_01");
                Assert.Equal(new[] { "김영업", "13,750", "9,000", "4,750" }, Cells(Rows(f).Rows[0], "uname", "adds", "price", "nright"));
                // Over 30 days the older sale is carried over, in the total row too.
                f = Report(s, "bussiness_01", 30);
                Assert.Equal(new[] { "2,750", "11,000" }, Cells(Row(f, "uname", "(누계)"), "pre_nright", "adds"));
                f = Report(s, "사원별거래처영업현황");
                Assert.Equal(new[] { "13,750", "4,750" }, Cells(Row(f, "onames", "가나상사"), "adds", "nright"));
                // Its last column, receivable less payable, under its heading.
                Assert.Equal("잔액", Get<GridView>(f, "gviewMain").Columns["total"].Caption);

                // 종합전표현황: every slip; the grand total is the sum of the month totals.
                f = Report(s, "total_01");
                Assert.Equal(6, Rows(f).Rows.Cast<DataRow>().Count(r => r.RowError == ""));
                Assert.Equal("2,750", Row(f, "type", "(월계:" + Slips.Before.Substring(0, 7) + ")")["total_price"]);
                Assert.Equal("28,500", Row(f, "type", "(월계:" + Slips.Today.Substring(0, 7) + ")")["total_price"]);
                Assert.Equal("31,250", Row(f, "type", "(누계)")["total_price"]);
                Form slip = Open_row(f, "keyindex", "6");
                Assert.IsType<INPUTOTHER>(slip);
            }
        }

        [Fact]
        public void Tax_invoice_reports_list_the_issued_invoice()
        {
            using (new Dialogs())
            using (Selvalin s = Start())
            {
                s.Execute("INSERT INTO New_tax (atype, pdate, tax_number, o_num, onames, tax_option, supply_price, tax_price, total_price) VALUES (2, @p0, 'T-1', 1, '가나상사', 1, 10000, 1000, 11000)", DateTime.Today);
                // 세금계산서합계표 by issued invoices of sales (거래구분 2).
                DIAGRAM f = s.Open<DIAGRAM>("write_06");
                Get<ComboBoxEdit>(f, "Combobox_1").SelectedIndex = 2;
                Call(f, "Button_1_search_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "1", "10,000", "1,000" }, Cells(Row(f, "o_name", "가나상사"), "counts", "supply", "tax"));
                f = Report(s, "write_07");
                Assert.Equal(new[] { "T-1", "가나상사", "10,000", "1,000", "11,000" }, Cells(Rows(f).Rows[0], "number", "onames", "p1", "p2", "p3"));
            }
        }

        [Fact]
        public void Daily_sheet_shows_the_day_and_its_preview()
        {
            using (new Dialogs())
            using (var previews = new Previews())
            using (Selvalin s = Start())
            {
                DAILY2EXCEL f = s.Open<DAILY2EXCEL>("total_02");
                Call(f, "Bottun_ok_Click", null, EventArgs.Empty);
                var sheet = Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(f, "spreadsheetControl1").Document.Worksheets[0];
                // Cash, bank, receivable, payable at the day's end; the day's sales (what is still
                // owed of them, 미수금, and what was paid at the sale, 수금액), collections (at the
                // sale and later), purchases and payments; the account's balance.
                var cells = new[] { "C5", "C6", "J5", "J6", "C15", "C16", "C17", "J14", "J18", "C22", "J25", "Q23", "A30", "Q30" };
                Assert.Equal(new object[] { -500.0, 2000.0, 4750.0, 4000.0, 11000.0, 6000.0, 5000.0, 4000.0, 9000.0, 11000.0, 7000.0, 500.0, "한빛은행  100-200", 2000.0 },
                    cells.Select(c => sheet.Cells[c].Value));
                Call(f, "print_out");
                Assert.Equal(new[] { "Print_diagram:2" }, previews.Shown);
                // Its 매출 button opens the day's sales report.
                Call(f, "Button_sale_Click", null, EventArgs.Empty);
                DIAGRAM sales = Selvalin.Opened<DIAGRAM>();
                Assert.Equal("11,000", Rows(sales).Rows[0]["total_price"]);
            }
        }

        // With two bank accounts the sheets grow a row above their memo cells; a memo typed after
        // the search goes there (row 34, 52), not over the rows that moved down.
        [Fact]
        public void Daily_sheets_put_a_memo_below_two_bank_accounts()
        {
            using (new Dialogs())
            using (var s = new Selvalin(true, Slips.Master + "INSERT INTO Bank (bacode, baname, banumber, baremain) VALUES ('K02', '나라은행', '300-400', 0);"))
            {
                foreach (var day in new[] { Tuple.Create<Form, string>(s.Open<DAILY2EXCEL>("total_02"), "A34"), Tuple.Create<Form, string>(s.Open<DAILYDETAIL>("total_03"), "A52") })
                {
                    Form f = day.Item1;
                    Call(f, "Bottun_ok_Click", null, EventArgs.Empty);
                    Get<MemoEdit>(f, "Text_memo1").EditValue = "메모";
                    var sheet = Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(f, "spreadsheetControl1").Document.Worksheets[0];
                    Assert.Equal("메모", sheet.Cells[day.Item2].Value);
                    f.Close();
                }
            }
        }

        [Fact]
        public void Daily_detail_lists_the_days_slips_with_their_sums()
        {
            using (new Dialogs())
            using (var previews = new Previews())
            using (Selvalin s = Start())
            {
                DAILYDETAIL f = s.Open<DAILYDETAIL>("total_03");
                Call(f, "Bottun_ok_Click", null, EventArgs.Empty);
                var sheet = Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(f, "spreadsheetControl1").Document.Worksheets[0];
                // The sale, the collection, the purchase, the payment and the cash out, each
                // section summed below its rows.
                Assert.Equal(new object[] { "가나상사", 11000.0, 5000.0, 6000.0 }, new[] { "A17", "C17", "E17", "H17" }.Select(c => sheet.Cells[c].Value));
                Assert.Equal("=SUM(C17:C17)", sheet.Cells["C18"].Formula);
                Assert.Equal(new object[] { "가나상사", 4000.0 }, new[] { "A22", "C22" }.Select(c => sheet.Cells[c].Value));
                Assert.Equal(new object[] { "다라상사", 11000.0, 2000.0, "사무용품", 500.0 }, new[] { "A27", "C27", "C32", "A42", "C42" }.Select(c => sheet.Cells[c].Value));
                Call(f, "print_out");
                Assert.Equal(new[] { "Print_diagram:2" }, previews.Shown);
            }
        }

        [Fact]
        public void Period_statistics_show_the_days_figures_and_preview()
        {
            using (var dialogs = new Dialogs())
            using (var timer = new Timer { Interval = 100 })
            using (Selvalin s = Start())
            {
                ALLSTATUS f = s.Open<ALLSTATUS>("total_04");
                Get<SimpleButton>(f, "Button_ok").PerformClick();
                // Today's column: cash, bank, receivable, payable, bond, debt, sales, paid at the
                // sale, collected, purchases, paid at the purchase, paid, cash in, cash out.
                Assert.Equal(new[] { "-500", "2,000", "4,750", "4,000", "0", "0", "11,000", "5,000", "4,000", "11,000", "5,000", "2,000", "0", "500" },
                    Get<ListView>(f, "Listview_day").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
                // A week ago only the old sale was owed.
                Assert.Equal("2,750", Get<ListView>(f, "Listview_day").Items[2].SubItems[1].Text);
                // Its rows and columns are named (현금 first), none "None".
                var day = Get<ListView>(f, "Listview_day");
                Assert.Equal("현금", day.Items[0].Text);
                Assert.DoesNotContain("None", day.Items.Cast<ListViewItem>().Select(i => i.Text).Concat(day.Columns.Cast<ColumnHeader>().Select(c => c.Text)));

                // The preview from the menu: the day box's 14 rows stand 4 mm apart down its title
                // column (rows with ink 15-55 mm across, 40-103 mm down); 인쇄 there, the print
                // dialog answered to print to a file, prints the 2 pages; no trouble of the preview
                // brings up MAIN's exit question.
                string file = dialogs.PrintFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                int span = -1, pages = 0;
                timer.Tick += delegate
                {
                    Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible);
                    if (shown is Print_allstatus && span == -1)
                    {
                        span = 0;
                        shown.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                var viewer = Get<Control>(shown, "Viewer");
                                viewer.Refresh();
                                var doc = Get<PrintDocument>(shown, "doc");
                                PrintController own = doc.PrintController;
                                var preview = new PreviewPrintController();
                                doc.PrintController = preview;
                                doc.Print();
                                doc.PrintController = own;
                                pages = preview.GetPreviewPageInfo().Length;
                                var page = (System.Drawing.Bitmap)preview.GetPreviewPageInfo()[0].Image;
                                var inked = Enumerable.Range(157, 248).Where(y => Enumerable.Range(59, 157).Any(x => page.GetPixel(x, y).R < 128)).ToList();
                                span = inked.Count == 0 ? 0 : (int)((inked.Last() - inked.First()) * 0.254);
                                Get<SimpleButton>(shown, "Button_print").PerformClick();
                                viewer.Refresh();
                            }
                            finally { shown.Close(); }
                        }));
                    }
                };
                timer.Start();
                Get<MenuItem>(f, "item_preview").PerformClick();
                Assert.Equal(2, pages);
                Assert.InRange(span, 50, 60);
                Assert.True(File.Exists(file) && new FileInfo(file).Length > 0);
                Assert.DoesNotContain("프로그램을 종료하시겠습니까?", dialogs.Shown);
                // Both printed pages start at the same place (the scale is set on each page, not added).
                Assert.Equal(2, Dialogs.Printed(file).Count(w => Dialogs.At("검색기간", 13, 24)(w)));
            }
        }

        [Fact]
        public void Period_statistics_print_the_day_searched_last()
        {
            using (new Dialogs())
            using (var previews = new Previews())
            using (Selvalin s = Start())
            {
                ALLSTATUS f = s.Open<ALLSTATUS>("total_04");
                Call(f, "item_preview_Click");
                // A search a week back, then the preview again: it prints that day's receivable.
                Get<DateEdit>(f, "dateTimePicker1").DateTime = DateTime.Today.AddDays(-7);
                Get<SimpleButton>(f, "Button_ok").PerformClick();
                Call(f, "item_preview_Click");
                Assert.Equal(2, previews.Shown.Count);
                Assert.Equal("2,750", Get<DataSet>(f, "FinalDataset").Tables["day"].Rows[3]["today"]);
            }
        }
    }
}
