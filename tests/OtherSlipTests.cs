/*
 * Drives the collection, payment, cash in/out and assembly slip screens end to end against a
 * seeded database, then checks the rows they write. Each test seeds rows through Selvalin and
 * opens a slip from MAIN. It fills the slip through nested dialogs with the reflection helpers
 * from Screens and Dialogs (Call, Get, Modal, Pick), saves it, and compares Supply, Call, Inout
 * and BuySell rows and balances as pipe-joined strings. Reopen goes back through MAIN's slip list,
 * so a change is saved over the first save and its effect on the same rows is checked. The private
 * helpers at the end hold the dialog driving and the flattening of rows and list lines that every
 * test shares.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using selvalin;
using Xunit;

using static Tests.Dialogs;
using static Tests.Screens;

namespace Tests
{
    // The collection, payment, cash in/out and assembly slips (INPUTOTHER "3"/"4"/"5", INPUTBOM), opened
    // from MAIN's menu and reopened from its slip list. The partner, item, account and product come from
    // MULTISEARCH, the payment lines from INPUTAMOUNT, the memo from INPUTMEMO: each dialog is driven
    // through its own handlers inside its modal loop (Modal).
    [Collection("Application.StartupPath")]
    public class OtherSlipTests
    {
        // A partner (with its person Kim) that bought 100,000 on credit and sold 80,000 on credit
        // yesterday, and one bank account.
        static readonly string Yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
        /// <summary>
        /// Each string is one SQL statement run at setup. BuySell 90 (atype 2, 100,000 unpaid) is
        /// what the collection slips show as the partner's receivable, and 91 (atype 1, 80,000)
        /// what the payment slips show as payable, as Label_third reads before any line is added.
        /// </summary>
        static readonly string[] Partner =
        {
            "insert into Users (ucode, uname) values ('U01', 'Kim')",
            "insert into Office (ocode, onames, otype, use_type, ophone, olimit_price, commision, u_num) values ('C01', 'Hanbit Trading', 3, '0', '02-123-4567', 0, 0, 1)",
            "insert into Bank (bacode, baname, banumber) values ('B01', 'Kookmin', '123-45-678')",
            "insert into BuySell (keyindex, adate, atype, o_num, total_price, nright_price) values (90, '" + Yesterday + "', 2, 1, 100000, 100000)",
            "insert into BuySell (keyindex, adate, atype, o_num, total_price, nright_price) values (91, '" + Yesterday + "', 1, 1, 80000, 80000)",
        };

        [Fact]
        public void CollectionSlipWithCashAndBankLinesLowersTheReceivableAndIsChangedFromTheSlipList()
        {
            // Every query and every reopened screen in the using block works on this one seeded
            // instance; it is disposed when the block ends.
            using (var s = new Selvalin(Partner))
            {
                // 수금전표 is the name other screens pass to Menu_click.
                var form = s.Open<INPUTOTHER>("수금전표");
                // button1 opens the partner search. Picking the partner also fills its person
                // (Kim, from u_num 1) and its open receivable into Label_third.
                Modal<MULTISEARCH>(() => Call(form, "button1_Click", Get<Control>(form, "button1"), EventArgs.Empty), m => Pick(m, "Hanbit Trading"));
                Assert.Equal("Kim", Text(form, "Textbox_second"));
                Assert.Equal("100,000", Text(form, "Label_third"));
                AddCash(form, "30000");
                // A null charge makes AddBank use the in-number button, which gives the
                // collection's bank kind, call_type 13.
                AddBank(form, "20000", null);
                Memo(form, "March collection");
                // Each line reads kind|amount|call_type. The last column is the value later stored
                // in Call.call_type (1 for cash, 13 for the bank collection).
                Assert.Equal(new[] { "현금입금|30,000|1", "은행으로 수금:Kookmin,123-45-678|20,000|13" }, Lines(form));
                Assert.Equal("50,000", Text(form, "Label_total_price"));
                // Label_third is the receivable less the lines: 100,000 - 50,000 = 50,000.
                Assert.Equal("50,000", Text(form, "Label_third"));
                // With Checkbox_asign off, Save closes the slip screen.
                Call(form, "Button_save_Click", null, EventArgs.Empty);
                Assert.True(form.IsDisposed);

                // One Supply row: atype 3, partner and person 1, total 30,000 + 20,000 = 50,000,
                // and the memo in addinfo.
                Assert.Equal(new[] { "3|1|1|50000|0|March collection" }, Rows(s, "select atype, o_num, u_num, total_price, sale_price, addinfo from Supply"));
                // The cash line has no account, so in_num and in_number come back empty; the bank
                // line stores account 1 and its number.
                Assert.Equal(new[] { "3|1|30000||", "3|13|20000|1|123-45-678" }, Rows(s, "select atype, call_type, call_price, in_num, in_number from Call order by num"));
                // Receivable 100,000 - 50,000, cash on hand 30,000, account 1 holds 20,000.
                Assert.Equal(new[] { "50000", "30000", "20000" }, Balances(s, "nright"));

                // Reopened from MAIN's slip list: the cash line's amount becomes 35,000.
                form = Reopen(s, "수금전표|Hanbit Trading|Kim|50,000|March collection");
                // The reopened screen is loaded from the saved rows: partner, memo and both lines
                // are back.
                Assert.Equal("Hanbit Trading", Text(form, "Textbox_first"));
                Assert.Equal("March collection", Get<string>(form, "memo_text"));
                Assert.Equal(new[] { "현금입금|30,000|1", "은행으로 수금:Kookmin,123-45-678|20,000|13" }, Lines(form));
                // Only the first (cash) line changes; the total becomes 35,000 + 20,000.
                EditLine(form, 0, a => Get<Control>(a, "Textbox_cash_price").Text = "35000");
                Assert.Equal("55,000", Text(form, "Label_total_price"));
                Call(form, "Button_save_Click", null, EventArgs.Empty);

                // The re-save leaves a single Supply row with the new total instead of adding a
                // second slip.
                Assert.Equal(new[] { "3|1|1|55000|0|March collection" }, Rows(s, "select atype, o_num, u_num, total_price, sale_price, addinfo from Supply"));
                // Ordered by call_type, so the check holds whatever order the rewritten Call rows
                // are numbered in.
                Assert.Equal(new[] { "1|35000", "13|20000" }, Rows(s, "select call_type, call_price from Call order by call_type"));
                // Receivable 100,000 - 55,000 = 45,000, cash on hand 35,000, the account still
                // 20,000.
                Assert.Equal(new[] { "45000", "35000", "20000" }, Balances(s, "nright"));
                // MAIN's list shows the one slip with its new total.
                Assert.Equal(new[] { "수금전표|Hanbit Trading|Kim|55,000|March collection" }, SlipList(s));
            }
        }

        [Fact]
        public void PaymentSlipsSavedAndNewLowerThePayableAndALineIsDeletedFromTheReopenedSlip()
        {
            using (var s = new Selvalin(Partner))
            {
                // 연속 입력: Save&New keeps the slip screen open for the next slip.
                Get<CheckBox>(s.Main, "Checkbox_asign").Checked = true;
                // slip_03 is the menu code that opens the payment slip.
                var form = s.Open<INPUTOTHER>("slip_03");
                Modal<MULTISEARCH>(() => Call(form, "button1_Click", Get<Control>(form, "button1"), EventArgs.Empty), m => Pick(m, "Hanbit Trading"));
                Assert.Equal("80,000", Text(form, "Label_third"));
                AddCash(form, "10000");
                // A charge selects the out-number button, giving the payment's bank kind,
                // call_type 14, with the charge in Textbox_bank_etc.
                AddBank(form, "5000", "300");
                Memo(form, "Invoice 17");
                Assert.Equal(new[] { "현금출금|10,000|2", "은행으로 지급:Kookmin,123-45-678|5,000|14" }, Lines(form));
                // Save&New with the check box on saves, then clears the lines and the partner for
                // the next slip.
                Call(form, "Button_savego_Click", null, EventArgs.Empty);
                Assert.False(form.IsDisposed);
                Assert.Empty(Lines(form));
                Assert.Equal("", Text(form, "Textbox_first"));

                Modal<MULTISEARCH>(() => Call(form, "button1_Click", Get<Control>(form, "button1"), EventArgs.Empty), m => Pick(m, "Hanbit Trading"));
                AddCash(form, "20000");
                Call(form, "Button_save_Click", null, EventArgs.Empty);
                Assert.True(form.IsDisposed);

                // The first slip totals 10,000 + 5,000 = 15,000 (the 300 charge is not part of
                // it), and the memo does not carry over to the second slip.
                Assert.Equal(new[] { "4|1|15000|Invoice 17", "4|1|20000|" }, Rows(s, "select atype, o_num, total_price, addinfo from Supply order by keyindex"));
                // The charge is kept on the bank line itself, and out_num holds the account it was
                // paid from.
                Assert.Equal(new[] { "1|4|2|10000||", "1|4|14|5000|300|1", "2|4|2|20000||" }, Rows(s, "select keyindex, atype, call_type, call_price, charge, out_num from Call order by num"));
                // Payable 80,000 - 15,000 - 20,000 = 45,000, cash -10,000 - 20,000 = -30,000,
                // account -5,000 - 300 = -5,300, so the charge comes out of the account.
                Assert.Equal(new[] { "45000", "-30000", "-5300" }, Balances(s, "ngive"));

                // The first slip reopened from the list loses its bank line (answered Yes).
                form = Reopen(s, "지급전표|Hanbit Trading|Kim|15,000|Invoice 17");
                // Item 1 is the bank line, which menuItem3_Click_1 removes after its confirmation.
                Get<ListView>(form, "Listview").Items[1].Selected = true;
                // The Dialogs scope answers the delete prompt with Yes.
                using (new Dialogs { Answer = "Yes" }) Call(form, "menuItem3_Click_1", null, EventArgs.Empty);
                Assert.Equal(new[] { "현금출금|10,000|2" }, Lines(form));
                Call(form, "Button_save_Click", null, EventArgs.Empty);

                // The first slip's total drops to the remaining cash line. The second slip is
                // untouched.
                Assert.Equal(new[] { "4|1|10000|Invoice 17", "4|1|20000|" }, Rows(s, "select atype, o_num, total_price, addinfo from Supply order by keyindex"));
                Assert.Equal(new[] { "1|4|2|10000||", "2|4|2|20000||" }, Rows(s, "select keyindex, atype, call_type, call_price, charge, out_num from Call order by num"));
                // Payable 80,000 - 10,000 - 20,000 = 50,000, and the account is back to 0 with the
                // charge gone.
                Assert.Equal(new[] { "50000", "-30000", "0" }, Balances(s, "ngive"));
            }
        }

        [Fact]
        public void ALineDeletedFromACollectionSlipLeavesTheSignedTotalOfTheOthers()
        {
            using (var s = new Selvalin(Partner))
            {
                var form = s.Open<INPUTOTHER>("수금전표");
                Modal<MULTISEARCH>(() => Call(form, "button1_Click", Get<Control>(form, "button1"), EventArgs.Empty), m => Pick(m, "Hanbit Trading"));
                AddCash(form, "30000");
                // kind 1 picks 현금출금 from the combo box, so this 5,000 is signed against the
                // collection: 30,000 - 5,000 + 20,000 = 45,000.
                AddCash(form, "5000", 1);
                AddBank(form, "20000", null);
                Assert.Equal("45,000", Text(form, "Label_total_price"));
                // The refund (현금출금) stays and still counts against the collection.
                Get<ListView>(form, "Listview").Items[2].Selected = true;
                // The third line (the bank 20,000) goes, which leaves 30,000 - 5,000 = 25,000.
                using (new Dialogs { Answer = "Yes" }) Call(form, "menuItem3_Click_1", null, EventArgs.Empty);
                Assert.Equal("25,000", Text(form, "Label_total_price"));
                Call(form, "Button_save_Click", null, EventArgs.Empty);
                // The saved total is the signed one, not the sum of the absolute amounts.
                Assert.Equal(new[] { "25000" }, Rows(s, "select total_price from Supply"));
            }
        }

        [Fact]
        public void APartnerPickedWithF12InTheFirstFieldBringsItsOwnBalanceAndFee()
        {
            // A second partner, o_num 2, with a 3 in commision and a 50,000 receivable of its own.
            using (var s = new Selvalin(Partner.Concat(new[] {
                "insert into Office (ocode, onames, oname, otype, use_type, ophone, olimit_price, commision) values ('C02', 'Daehan Steel', 'Lee', 3, '0', '051-987-6543', 0, 3)",
                "insert into BuySell (keyindex, adate, atype, o_num, total_price, nright_price) values (92, '" + Yesterday + "', 2, 2, 50000, 50000)" }).ToArray()))
            {
                var form = s.Open<INPUTOTHER>("수금전표");
                Modal<MULTISEARCH>(() => Call(form, "button1_Click", Get<Control>(form, "button1"), EventArgs.Empty), m => Pick(m, "Hanbit Trading"));
                AddCash(form, "30000");
                // 100,000 less the 30,000 line.
                Assert.Equal("70,000", Text(form, "Label_third"));
                var first = Get<Control>(form, "Textbox_first");
                first.Text = "Daehan";
                // F12 in the first field searches with what was typed there and replaces the
                // partner. The existing cash line is kept.
                Modal<MULTISEARCH>(() => Call(form, "Textbox_first_KeyUp", first, new KeyEventArgs(Keys.F12)), m => Pick(m, "Daehan Steel"));
                Assert.Equal("3%", Text(form, "Label_fifth"));
                // The new partner's receivable less the same line: 50,000 - 30,000 = 20,000.
                Assert.Equal("20,000", Text(form, "Label_third"));
                // The 3% fee makes 30,000 the net of 30,928: the rest is the discount.
                Assert.Equal("928", Text(form, "Textbox_discount"));
            }
        }

        [Fact]
        public void TheRelatedPartyTypedOnACashItemIsLookedUpAmongTheItemsKind()
        {
            // irelative 2 makes Office rent a partner item, and 3 makes Staff advance a person
            // item.
            using (var s = new Selvalin(Partner.Concat(new[] {
                "insert into Item (icode, igname, iuname, itype, iuact, irelative) values ('I11', 'Rent', 'Office rent', 1, 1, 2)",
                "insert into Item (icode, igname, iuname, itype, iuact, irelative) values ('I12', 'Advance', 'Staff advance', 1, 1, 3)" }).ToArray()))
            {
                // slip_05 opens the cash in/out slip, where the first field holds an item instead
                // of a partner.
                var form = s.Open<INPUTOTHER>("slip_05");
                var second = Get<Control>(form, "Textbox_second");
                var list = Get<ListBox>(form, "Listbox_user");
                // A person item (kind 3) lists persons.
                Modal<MULTISEARCH>(() => Call(form, "button1_Click", Get<Control>(form, "button1"), EventArgs.Empty), m => Pick(m, "Staff advance"));
                second.Text = "Ki";
                // The KeyUp on the second field runs the lookup for the typed text and fills
                // Listbox_user with the matching names.
                Call(form, "Textbox_second_KeyUp", second, new KeyEventArgs(Keys.I));
                Assert.Equal(new[] { "Kim" }, list.Items.Cast<object>().Select(o => o.ToString()));
                // A partner item (kind 2) lists partners, and the one picked is saved as the slip's party.
                Get<Control>(form, "Textbox_first").Text = "";
                Modal<MULTISEARCH>(() => Call(form, "button1_Click", Get<Control>(form, "button1"), EventArgs.Empty), m => Pick(m, "Office rent"));
                second.Text = "Han";
                Call(form, "Textbox_second_KeyUp", second, new KeyEventArgs(Keys.N));
                // With the partner item chosen, the same typing lists partners instead of persons.
                Assert.Equal(new[] { "Hanbit Trading" }, list.Items.Cast<object>().Select(o => o.ToString()));
                list.SelectedIndex = 0;
                // Return in the list takes its selected entry as the slip's party.
                Call(form, "Listbox_user_KeyUp", list, new KeyEventArgs(Keys.Return));
                AddCash(form, "30000");
                Call(form, "Button_save_Click", null, EventArgs.Empty);
                // Inout stores the item's kind (2) as relation and the picked partner's number (1)
                // as ref_num.
                Assert.Equal(new[] { "2|1" }, Rows(s, "select relation, ref_num from Inout"));
            }
        }

        [Fact]
        public void TheBillsOfABillItemAreListedAsTypedAndEnterPicksOneAsTheMouseDoes()
        {
            // A bill item (irelative 5), and a bill already in Call with number B-100 and a date
            // in call_option.
            using (var s = new Selvalin(Partner.Concat(new[] {
                "insert into Item (icode, igname, iuname, itype, iuact, irelative) values ('I11', 'Bill', 'Bill received', 2, 1, 5)",
                "insert into Call (keyindex, atype, call_type, o_num, call_price, out_num, call_option) values (92, 1, 21, 1, 50000, 'B-100', '2027-01-31')" }).ToArray()))
            {
                // The same slip is entered twice, first picking with the mouse and then with
                // Return. ToArray forces both runs, since Select alone is lazy.
                var picks = new[] { true, false }.Select(mouse =>
                {
                    var form = s.Open<INPUTOTHER>("slip_05");
                    var second = Get<Control>(form, "Textbox_second");
                    var list = Get<ListBox>(form, "Listbox_user");
                    Modal<MULTISEARCH>(() => Call(form, "button1_Click", Get<Control>(form, "button1"), EventArgs.Empty), m => Pick(m, "Bill received"));
                    second.Text = "B-";
                    Call(form, "Textbox_second_KeyUp", second, new KeyEventArgs(Keys.OemMinus));
                    Assert.Equal(new[] { "B-100" }, list.Items.Cast<object>().Select(o => o.ToString()));
                    list.SelectedIndex = 0;
                    if (mouse)
                        Call(form, "Listbox_user_MouseUp", list, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    else
                        Call(form, "Listbox_user_KeyUp", list, new KeyEventArgs(Keys.Return));
                    // The values the pick leaves in the form's _num and bnum fields, read before
                    // the slip is saved.
                    var pick = Get<string>(form, "_num") + "|" + Get<string>(form, "bnum");
                    AddCash(form, "50000");
                    Call(form, "Button_save_Click", null, EventArgs.Empty);
                    return pick;
                }).ToArray();
                // Both ways of picking leave the same pair.
                Assert.Equal(new[] { "어음,1|2027-01-31", "어음,1|2027-01-31" }, picks);
                // Both saved slips refer to the bill's partner as relation 5, partner 1.
                Assert.Equal(new[] { "5|1", "5|1" }, Rows(s, "select relation, ref_num from Inout"));
            }
        }

        [Fact]
        public void APaymentSlipWhoseSaveFailsStaysOpenWithItsLines()
        {
            using (var s = new Selvalin(Partner))
            {
                var form = s.Open<INPUTOTHER>("slip_03");
                Modal<MULTISEARCH>(() => Call(form, "button1_Click", Get<Control>(form, "button1"), EventArgs.Empty), m => Pick(m, "Hanbit Trading"));
                AddCash(form, "10000");
                Memo(form, "Invoice 18");
                // This first save succeeds and writes the slip that is reopened below.
                Call(form, "Button_save_Click", null, EventArgs.Empty);

                // The database refuses the change's rewrite of the slip's Supply row: neither Save
                // nor Save&New drops the changed slip.
                s.Execute("create trigger keep_supply before delete on Supply begin select raise(abort, 'locked'); end");
                // The slip is reopened after the trigger is in place, so only its re-save meets
                // the refusal.
                form = Reopen(s, "지급전표|Hanbit Trading|Kim|10,000|Invoice 18");
                EditLine(form, 0, a => Get<Control>(a, "Textbox_cash_price").Text = "12000");
                Call(form, "Button_save_Click", null, EventArgs.Empty);
                // The failed save leaves the screen open.
                Assert.False(form.IsDisposed);
                Call(form, "Button_savego_Click", null, EventArgs.Empty);
                // The failed Save&New keeps the changed line instead of clearing the screen for a
                // new slip.
                Assert.Equal(new[] { "현금출금|12,000|2" }, Lines(form));

                // Once the database takes it, the same slip is saved.
                s.Execute("drop trigger keep_supply");
                // The same open screen, unchanged, is saved once the trigger is gone.
                Call(form, "Button_save_Click", null, EventArgs.Empty);
                Assert.True(form.IsDisposed);
                // There is still exactly one Supply row and one Call row, holding the changed
                // amount.
                Assert.Equal(new[] { "4|12000|Invoice 18" }, Rows(s, "select atype, total_price, addinfo from Supply"));
                Assert.Equal(new[] { "2|12000" }, Rows(s, "select call_type, call_price from Call"));
            }
        }

        [Fact]
        public void CashInOutSlipBooksAnItemAgainstAPartnerAndIsChanged()
        {
            // Both items have irelative 2 (partner); itype 1 and 2 set their side.
            using (var s = new Selvalin(Partner.Concat(new[] {
                "insert into Item (icode, igname, iuname, itype, iuact, irelative) values ('I11', 'Rent', 'Office rent', 1, 1, 2)",
                "insert into Item (icode, igname, iuname, itype, iuact, irelative) values ('I12', 'Interest', 'Bank interest', 2, 7, 2)" }).ToArray()))
            {
                var form = s.Open<INPUTOTHER>("slip_05");
                // The item search lists every item with its kind before Office rent is picked.
                Modal<MULTISEARCH>(() => Call(form, "button1_Click", Get<Control>(form, "button1"), EventArgs.Empty), m =>
                {
                    // Each item's kind: itype 1 is 출금, 2 is 입금.
                    Assert.Equal(new[] { "I11|Office rent|거래처|출금|Rent|2,1", "I12|Bank interest|거래처|입금|Interest|2,2" },
                        Get<ListView>(m, "Listview_result").Items.Cast<ListViewItem>().Select(Row));
                    Pick(m, "Office rent");
                });
                // button2 searches the item's related party, here a partner.
                Modal<MULTISEARCH>(() => Call(form, "button2_Click", Get<Control>(form, "button2"), EventArgs.Empty), m => Pick(m, "Hanbit Trading"));
                AddCash(form, "30000");
                // A bank payment with a 500 charge, as in the payment slip.
                AddBank(form, "20000", "500");
                Memo(form, "December rent");
                Assert.Equal(new[] { "현금출금|30,000|2", "은행으로 지급:Kookmin,123-45-678|20,000|14" }, Lines(form));
                Call(form, "Button_save_Click", null, EventArgs.Empty);

                // One Inout row: atype 5, the item's side and number, partner relation, and total
                // 30,000 + 20,000.
                Assert.Equal(new[] { "5|1|11|2|1|50000|December rent" }, Rows(s, "select atype, itype, i_num, relation, ref_num, total_price, addinfo from Inout"));
                Assert.Equal(new[] { "5|2|30000|1", "5|14|20000|1" }, Rows(s, "select atype, call_type, call_price, o_num from Call order by num"));
                // With no partner there is no receivable or payable. Cash is -30,000 and the
                // account is -20,000 - 500 = -20,500.
                Assert.Equal(new[] { "-30000", "-20500" }, Balances(s, null));

                // For this slip, MAIN's list shows the item and partner in its first two columns
                // and (None) for the person.
                form = Reopen(s, "Office rent|Hanbit Trading|(None)|50,000|December rent");
                Assert.Equal("Office rent", Text(form, "Textbox_first"));
                Assert.Equal("Hanbit Trading", Text(form, "Textbox_second"));
                EditLine(form, 1, a => Get<Control>(a, "Textbox_bank_price").Text = "25000");
                Assert.Equal("55,000", Text(form, "Label_total_price"));
                Call(form, "Button_save_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "5|1|11|2|1|55000|December rent" }, Rows(s, "select atype, itype, i_num, relation, ref_num, total_price, addinfo from Inout"));
                // Only the account moves: -25,000 - 500 = -25,500.
                Assert.Equal(new[] { "-30000", "-25500" }, Balances(s, null));
            }
        }

        [Fact]
        public void AssemblySlipMakesTheProductFromItsBomAndMovesTheStock()
        {
            // A desk is built from 1 board and 4 legs. The purchase lots (keyindex 0) hold 10
            // boards at 5,000 and 40 legs at 1,000.
            using (var s = new Selvalin(
                "insert into Products (pcode, pname, pstandard, punit, box) values ('P1', 'Desk', 'D', 'EA', 1), ('P2', 'Board', 'B', 'EA', 0), ('P3', 'Leg', 'L', 'EA', 0)",
                "insert into Bom (p_num, sp_num, sp_unit) values (1, 2, 1), (1, 3, 4)",
                "insert into BuySell_products (keyindex, list_num, atype, sub_type, p_num, unit, unit_price, stock_price, remain_unit, bsdate) values (0, 1, 1, 7, 2, 10, 5000, 5000, 10, '2020-01-01'), (0, 2, 1, 7, 3, 40, 1000, 1000, 40, '2020-01-01')"))
            {
                // DBCONN read straight from MAIN, to check stock after each save.
                var db = Get<DBCONN>(s.Main, "Dbconn");
                // Cancel asks before an unsaved slip closes; No keeps it open.
                var form = s.Open<INPUTBOM>("slip_06");
                using (new Dialogs()) Call(form, "Button_cancel_Click", null, EventArgs.Empty);
                Assert.False(form.IsDisposed);
                // Two desks are added through ADDPRODUCT_BOM, with the product found by its own
                // search.
                Modal<ADDPRODUCT_BOM>(() => Call(form, "Link_add_Click", null, EventArgs.Empty), a =>
                {
                    Modal<MULTISEARCH>(() => Call(a, "Button_search_Click", null, EventArgs.Empty), m => Pick(m, "Desk"));
                    Get<Control>(a, "Textbox_unit").Text = "2";
                    Call(a, "Button_addproduct_Click", null, EventArgs.Empty);
                });
                Modal<INPUTMEMO>(() => Call(form, "Button_memo_Click", null, EventArgs.Empty), m =>
                {
                    m.Memo_Text = "Two desks";
                    Call(m, "Button_ok_Click", null, EventArgs.Empty);
                });
                Call(form, "Button_save_Click", null, EventArgs.Empty);
                Assert.True(form.IsDisposed);

                // The desks' cost is 2 × 5,000 + 8 × 1,000 = 18,000.
                Assert.Equal(new[] { "7|18000" }, Rows(s, "select atype, total_price from BuySell"));
                // The components go out as atype 6, sub_type 20, at their lot prices. The desks
                // come in as atype 7, sub_type 21, at 18,000 / 2 = 9,000 each.
                Assert.Equal(new[] { "6|20|2|2|5000", "6|20|3|8|1000", "7|21|1|2|9000" }, Rows(s, "select atype, sub_type, p_num, unit, stock_price from BuySell_products where keyindex > 0 order by num"));
                // Stock of desks, boards and legs: 2, 10 - 2 = 8, 40 - 8 = 32.
                Assert.Equal(new[] { "2", "8", "32" }, new[] { "1", "2", "3" }.Select(p => db.Db_product_now_unit(p)));

                // Reopened from the list: three desks instead of two.
                form = Reopen<INPUTBOM>(s, "조립전표|(None)|(None)|18,000|Two desks");
                // The single line is selected so Link_fix edits it.
                Get<ListView>(form, "Listview").Items[0].Selected = true;
                Modal<ADDPRODUCT_BOM>(() => Call(form, "Link_fix_Click", null, EventArgs.Empty), a =>
                {
                    // Xvfb has no window manager to activate the dialog: its Activated handler
                    // (which loads the chosen line) runs as activation runs it.
                    Call(a, "ADDPRODUCT_BOM_Activated", a, EventArgs.Empty);
                    // The Activated handler loaded the chosen line's product into the dialog.
                    Assert.Equal("Desk", Text(a, "Textbox_p_num"));
                    Get<Control>(a, "Textbox_unit").Text = "3";
                    Call(a, "Button_addproduct_Click", null, EventArgs.Empty);
                });
                Call(form, "Button_save_Click", null, EventArgs.Empty);

                // Three desks cost 3 × 5,000 + 12 × 1,000 = 27,000.
                Assert.Equal(new[] { "7|27000" }, Rows(s, "select atype, total_price from BuySell"));
                // Stock of desks, boards and legs: 3, 10 - 3 = 7, 40 - 12 = 28.
                Assert.Equal(new[] { "3", "7", "28" }, new[] { "1", "2", "3" }.Select(p => db.Db_product_now_unit(p)));
                // The re-save gives the first save's components back to their purchase lots first.
                Assert.Equal(new[] { "7", "28" }, Rows(s, "select remain_unit from BuySell_products where keyindex = 0 order by num"));

                // A new slip left unsaved closes when the prompt is answered Yes.
                form = s.Open<INPUTBOM>("slip_06");
                // A new, empty slip still asks; Yes closes it.
                using (new Dialogs { Answer = "Yes" }) Call(form, "Button_cancel_Click", null, EventArgs.Empty);
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void ALetterInTheCashAmountIsRefusedAndNoLineIsAdded()
        {
            // This Dialogs scope is kept in a variable so the test can count the messages shown
            // during the input.
            using (var dialogs = new Dialogs())
            using (var s = new Selvalin(Partner))
            {
                var form = s.Open<INPUTOTHER>("slip_04");
                Modal<INPUTAMOUNT>(() => Call(form, "menuItem1_Click", null, EventArgs.Empty), a =>
                {
                    // The amount contains a non-digit character.
                    Get<Control>(a, "Textbox_cash_price").Text = "3만";
                    Call(a, "Button_input_Click", null, EventArgs.Empty);
                    // Exactly one message appears, and the amount dialog stays visible instead of
                    // closing with a line.
                    Assert.Single(dialogs.Shown);
                    Assert.True(a.Visible);
                    // Cancel is what closes the dialog here, so Modal's loop can end.
                    Call(a, "Button_cancel_Click", null, EventArgs.Empty);
                });
                // Nothing was added, and the total stays 0.
                Assert.Empty(Lines(form));
                Assert.Equal("0", Text(form, "Label_total_price"));
            }
        }

        // A cash line through INPUTAMOUNT, in the kind the slip proposes or the kind-th of the list
        // (0 현금입금, 1 현금출금).
        static void AddCash(INPUTOTHER form, string price, int kind = -1)
        {
            // menuItem1_Click opens the amount dialog for a cash line.
            Modal<INPUTAMOUNT>(() => Call(form, "menuItem1_Click", null, EventArgs.Empty), a =>
            {
                // The default of -1 leaves the kind the dialog preselected for this slip.
                if (kind >= 0) Get<DevExpress.XtraEditors.ComboBoxEdit>(a, "Combobox_cash_type").SelectedIndex = kind;
                Get<Control>(a, "Textbox_cash_price").Text = price;
                Call(a, "Button_input_Click", null, EventArgs.Empty);
            });
        }

        // A bank line on the account Kookmin (found with the account search), in the kind the slip
        // proposes: into the account for a collection, out of it with a bank charge otherwise.
        static void AddBank(INPUTOTHER form, string price, string charge)
        {
            // menuItem2_Click opens the amount dialog for a bank line.
            Modal<INPUTAMOUNT>(() => Call(form, "menuItem2_Click", null, EventArgs.Empty), a =>
            {
                // The charge decides the direction: null means into the account, so a caller
                // wanting a payment line must pass a charge, even "0".
                string side = charge == null ? "Button_bank_innumber_Click" : "Button_bank_outnumber_Click";
                Modal<MULTISEARCH>(() => Call(a, side, null, EventArgs.Empty), m => Pick(m, "Kookmin"));
                Get<Control>(a, "Textbox_bank_price").Text = price;
                if (charge != null) Get<Control>(a, "Textbox_bank_etc").Text = charge;
                Call(a, "Button_input_Click", null, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Link_memo_Click opens INPUTMEMO; OK hands Memo_Text back to the slip.
        /// </summary>
        static void Memo(INPUTOTHER form, string text)
        {
            Modal<INPUTMEMO>(() => Call(form, "Link_memo_Click", null, EventArgs.Empty), m =>
            {
                m.Memo_Text = text;
                Call(m, "Button_ok_Click", null, EventArgs.Empty);
            });
        }

        // Changes line i in INPUTAMOUNT (the list's double click) and confirms it.
        static void EditLine(INPUTOTHER form, int i, Action<INPUTAMOUNT> change)
        {
            // Selecting the item first is what tells menuItem2_Click_1 which line to open.
            Get<ListView>(form, "Listview").Items[i].Selected = true;
            Modal<INPUTAMOUNT>(() => Call(form, "menuItem2_Click_1", null, EventArgs.Empty), a =>
            {
                change(a);
                Call(a, "Button_input_Click", null, EventArgs.Empty);
            });
        }

        /// <summary>
        /// The slip's lines flattened through Row, so tests compare whole lines at once.
        /// </summary>
        static string[] Lines(INPUTOTHER form)
        {
            return Get<ListView>(form, "Listview").Items.Cast<ListViewItem>().Select(Row).ToArray();
        }

        /// <summary>
        /// Rows of MAIN's slip list, in the same flattened form Reopen matches against.
        /// </summary>
        static string[] SlipList(Selvalin s)
        {
            return Get<ListView>(s.Main, "Listview_main").Items.Cast<ListViewItem>().Select(Row).ToArray();
        }

        /// <summary>
        /// The common case, reopening a slip on the INPUTOTHER screen.
        /// </summary>
        static INPUTOTHER Reopen(Selvalin s, string slip) { return Reopen<INPUTOTHER>(s, slip); }

        // Double-clicks the slip of MAIN's list that shows these columns and returns the screen it opens.
        static T Reopen<T>(Selvalin s, string slip) where T : Form
        {
            var list = Get<ListView>(s.Main, "Listview_main");
            // Clearing first keeps an earlier selection from being opened instead.
            list.SelectedItems.Clear();
            // Single fails the test when no row, or more than one row, shows exactly these
            // columns.
            list.Items.Cast<ListViewItem>().Single(i => Row(i) == slip).Selected = true;
            Call(s.Main, "Listview_main_DoubleClick", list, EventArgs.Empty);
            // Pumps the message queue so the screen opened by the double click exists before
            // Opened<T> looks for it.
            Application.DoEvents();
            return Selvalin.Opened<T>();
        }

        // The partner's balance (nrihgt_ngive: "nright" receivable or "ngive" payable, none for
        // no partner), the cash on hand and the balance of account 1, as the screens read them.
        static string[] Balances(Selvalin s, string partner)
        {
            var db = Get<DBCONN>(s.Main, "Dbconn");
            // cash_now and account 1's balance as of now, each turned to a string for a plain
            // array comparison.
            var cash = new[] { db.cash_now().ToString(), new DBCONN4(db.Oledbconn).bank_remain_price("1", DateTime.Now).ToString() };
            if (partner == null) return cash;
            // Partner 1's pair: index 0 is taken for "ngive" and index 1 for any other non-null
            // name.
            string[] balance = db.nrihgt_ngive("1", "");
            return new[] { partner == "ngive" ? balance[0] : balance[1] }.Concat(cash).ToArray();
        }

        static string[] Rows(Selvalin s, string sql)
        {
            // Doubles are formatted with "0.##", so 50000.0 reads 50000. A DBNull turns into an
            // empty string.
            return s.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => v is double ? ((double)v).ToString("0.##") : v.ToString()))).ToArray();
        }

        static string Row(ListViewItem item)
        {
            // Joins every column of a list row, the main text included, with "|".
            return string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text));
        }

        static string Text(Control form, string name)
        {
            // Any control found by name on the form, by its Text.
            return Get<Control>(form, name).Text;
        }
    }
}
