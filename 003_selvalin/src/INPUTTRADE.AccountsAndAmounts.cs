/*
 * Part of the INPUTTRADE form that keeps the product grid, the list of payments, and the totals
 * text boxes in step with each other. The four payment buttons open an INPUTAMOUNT dialog. Its
 * result array goes to acount_add, which adds a list item and a matching decide_datatable row,
 * then recomputes the received amount and the balance. Button_fix edits an existing payment the
 * same way. List_add and List_update write product rows using tax_calculate, and fill_money then
 * rebuilds every total from Dt_product and decide_datatable. The com, Roundup and Mathup helpers
 * format numbers with thousands separators and a configured number of decimal places.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSpreadsheet.Commands;
using MySql.Data.MySqlClient;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;

namespace selvalin
{
    public partial class INPUTTRADE : XtraFormExtendtion
    {
        /// <summary>
        /// Opens the cash-payment dialog, starting it with the outstanding balance taken from
        /// Textbox_bnright_price. If the user confirms, the dialog's data array becomes a new
        /// payment through acount_add, and focus returns to the save button.
        /// </summary>
        private void Button_cash_Click(object sender, EventArgs e)
        {
            // Every failure here, including a bad number in the balance box, goes to
            // Dbconn.exception rather than out of the click handler.
            try
            {
                price = decom(Textbox_bnright_price.Text);
                Inputamount = new INPUTAMOUNT("cash", atype, price, Dbconn, Main);
                Inputamount.ShowDialog(this);

                // The dialog result is compared by its enum name, so only the OK result records
                // the payment; Cancel or closing the dialog leaves the list unchanged.
                if (Inputamount.DialogResult.ToString() == "OK")
                {
                    acount_add(Inputamount.load_data(), "현금");
                    // Clearing form_exit after a payment is added appears to mark the form as
                    // holding unsaved changes.
                    form_exit = false;
                }
                Button_save.Focus();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the bank-transfer dialog the same way as the cash button and records the result
        /// under the account label when the user confirms.
        /// </summary>
        private void Button_bank_Click(object sender, EventArgs e)
        {
            try
            {
                price = decom(Textbox_bnright_price.Text);
                Inputamount = new INPUTAMOUNT("bank", atype, price, Dbconn, Main);
                Inputamount.ShowDialog(this);

                if (Inputamount.DialogResult.ToString() == "OK")
                {
                    acount_add(Inputamount.load_data(), "계좌");
                    form_exit = false;
                }

            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the bill dialog and records the result under the bill label when the user
        /// confirms.
        /// </summary>
        private void Button_bill_Click(object sender, EventArgs e)
        {
            try
            {
                price = decom(Textbox_bnright_price.Text);
                Inputamount = new INPUTAMOUNT("bill", atype, price, Dbconn, Main);
                // The trading partner is passed to the dialog only when an office number is set.
                // With an empty office_num, the dialog keeps whatever office fields it sets
                // itself.
                if (office_num != "")
                {
                    Inputamount.office_name = officename;
                    Inputamount.office_num = office_num;
                }
                Inputamount.ShowDialog(this);

                if (Inputamount.DialogResult.ToString() == "OK")
                {
                    acount_add(Inputamount.load_data(), "어음");
                    form_exit = false;
                }

            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the card dialog and records the result under the card label. It also passes the
        /// form's auto_card_amount setting on to the dialog.
        /// </summary>
        private void Button_card_Click(object sender, EventArgs e)
        {
            try
            {
                price = decom(Textbox_bnright_price.Text);
                Inputamount = new INPUTAMOUNT("card", atype, price, Dbconn, Main);
                Inputamount.auto_card_amount = auto_card_amount;
                Inputamount.ShowDialog(this);

                if (Inputamount.DialogResult.ToString() == "OK")
                {
                    acount_add(Inputamount.load_data(), "카드");
                    form_exit = false;
                }

            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Appends one payment to Listview_acount, then to decide_datatable through input_amount,
        /// and then recomputes all totals. Every list item has three columns: display text,
        /// formatted amount (data[1]), and the type code (data[0]). accounts_set_sale and
        /// accounts_set_buy read those last two columns back. The data array uses the column order
        /// set up in decide_dataset_set.
        /// </summary>
        private void acount_add(string[] data, string call_type)
        {
            try
            {

                bool supply = false;
                // The call_type label picks how the display text is built; each button passes its
                // own fixed label. Any other label adds no list item but still reaches
                // input_amount.
                if (call_type == "현금")
                {
                    ListViewItem Lt_item = new ListViewItem(Dbconn.typeToShowName("amount_option", data[0]));
                    Lt_item.SubItems.Add(com_clong(data[1],true));
                    Lt_item.SubItems.Add(data[0]);
                    Listview_acount.Items.Add(Lt_item);
                }
                else if (call_type == "계좌")
                {
                    supply = false;

                    // For bank entries, codes 12, 14 and any code not listed show the out_name and
                    // out_number fields (indexes 4 and 5). Codes 11 and 13 show in_name and
                    // in_number (indexes 7 and 8). For example, code 13 with in_name "A" and
                    // in_number "123" shows as "<name>:A,123".
                    if (data[0] == "11") supply = false;
                    else if (data[0] == "12") supply = true;
                    else if (data[0] == "13") supply = false;
                    else if (data[0] == "14") supply = true;
                    else supply = true;

                    ListViewItem Lt_item;
                    if (supply)
                        Lt_item = new ListViewItem(Dbconn.typeToShowName("amount_option", data[0]) + ":" + data[4] + "," + data[5]);
                    else
                        Lt_item = new ListViewItem(Dbconn.typeToShowName("amount_option", data[0]) + ":" + data[7] + "," + data[8]);

                    Lt_item.SubItems.Add(com_clong(data[1],true));
                    Lt_item.SubItems.Add(data[0]);
                    Listview_acount.Items.Add(Lt_item);
                }
                else if (call_type == "어음")
                {
                    // Bill entries show the out__num field (index 3) after the option's display
                    // name.
                    ListViewItem Lt_item = new ListViewItem(Dbconn.typeToShowName("amount_option", data[0]) + ":" + data[3].ToString());
                    Lt_item.SubItems.Add(com_clong(data[1],true));
                    Lt_item.SubItems.Add(data[0]);
                    Listview_acount.Items.Add(Lt_item);
                }
                else if (call_type == "카드")
                {
                    // Card entries show the out_name field (index 4) after the option's display
                    // name.
                    ListViewItem Lt_item = new ListViewItem(Dbconn.typeToShowName("amount_option", data[0]) + ":" + data[4]);
                    Lt_item.SubItems.Add(com_clong(data[1],true));
                    Lt_item.SubItems.Add(data[0]);
                    Listview_acount.Items.Add(Lt_item);
                }
                // The decide_datatable row has to be added before fill_money runs. fill_money
                // reads decide_datatable.Rows[i] for every list item i, so the list and the table
                // must stay the same length and in the same order.
                input_amount(data);
                fill_money();

                // atype "2" adds up the payments with sale signs and "1" with purchase signs. Any
                // other atype leaves the received-amount box unchanged.
                switch (atype)
                {
                    case "2": Textbox_bright_price.Text = com_clong(accounts_set_sale().ToString(),true); break;
                    case "1": Textbox_bright_price.Text = com_clong(accounts_set_buy().ToString(),true); break;
                }

                // The balance is the total price minus the received amount. For example, a total
                // of 50,000 and 30,000 received gives 20,000.
                Textbox_bnright_price.Text = com_clong((Dbconn.ConvertInt64(decom(Textbox_bprice.Text)) - Dbconn.ConvertInt64(decom(Textbox_bright_price.Text))).ToString(),true);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Appends one product row to Dt_product and refreshes the grid. The line amount is price
        /// times quantity, split by tax_calculate into supply and tax parts. For example, price
        /// "1000" and unit "3" give "3000" to split. Both price and unit must parse as doubles,
        /// otherwise the whole call is caught and logged and no row is added.
        /// </summary>
        public void List_add(string p_num, string pname, string pstandard, string pdstandard, string type, string unit, string price, string punit, string pcode, String price_type, String memo)
        {
            try
            {
                DataRow newRow;
                string[] bal = tax_calculate((Convert.ToDouble(price) * Convert.ToDouble(unit)).ToString());

                // When add_data is set, both warning flags are re-armed, so the stock and
                // credit-limit messages can appear again for this product.
                if (add_data)
                {
                    message_price = true;
                    message_unit = true;
                }

                try
                {
                    newRow = Dt_product.NewRow();
                    // The row number is 1-based and comes from the current row count. Adding a
                    // third row gives it num 3.
                    newRow["num"] = Dt_product.Rows.Count + 1;
                    newRow["pnum"] = p_num;
                    newRow["pname"] = pname;
                    newRow["pstandard"] = pstandard;
                    newRow["pdstandard"] = pdstandard;
                    newRow["sub_type"] = type;
                    newRow["unit"] = unit;
                    newRow["punit"] = punit;
                    newRow["stock_price"] = price;
                    newRow["pcode"] = pcode;
                    newRow["supply_price"] = bal[0];
                    newRow["tax_price"] = bal[1];
                    newRow["price_type"] = price_type;
                    newRow["memo"] = memo;
                    Dt_product.Rows.Add(newRow);
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }

                // Selects the row just added, which is the last grid row, so the user sees it.
                if (Dt_product.Rows.Count != 0)
                {
                    gviewMain.Focus();                
                    gviewMain.SelectRow(Dt_product.Rows.Count - 1);
                }
                
                #region 수량 검사

                // The stock warning applies only to sales (atype "2") and only when the config
                // row's remainunit flag is the string "True". It fires when the product's
                // remaining stock is below the quantity being added. After it shows once,
                // message_unit is cleared so later rows don't repeat it until add_data re-arms it.
                if (atype == "2")
                {
                    if (message_unit)
                    {
                        if (dt_config.Rows[0]["remainunit"].ToString() == "True")
                        {

                            if (Dbconn.product_remain_unit(p_num) < Convert.ToDouble(unit))
                            {
                                MessageBox.Show(Dbconn.Language_Message_Get("INPUTTRADE","Message","1"));
                                message_unit = false;
                            }
                        }
                    }
                }
                #endregion

                gridMain.DataSource = Dt_product;

                // While updating is set, totals are not recomputed here; the form is only marked
                // as changed.
                if (!updating)
                    fill_money();
                else
                    form_exit = false;

            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Overwrites the Dt_product row at the 0-based index number with new values, recomputing
        /// supply and tax from price times quantity the same way List_add does. An index out of
        /// range is caught by the inner handler, so the stock check, grid rebind and totals still
        /// run.
        /// </summary>
        public void List_update(string p_num, string pname, string pstandard, string pdstandard, string type, string unit, string price, string punit, int number, string pcode, String price_type, String memo)
        {
            try
            {
                string[] bal = tax_calculate((Convert.ToDouble(price) * Convert.ToDouble(unit)).ToString());
                DataRow dr;

                if (add_data)
                {
                    message_price = true;
                    message_unit = true;
                }

                try
                {
                    dr = Dt_product.Rows[number];
                    dr["pnum"] = p_num;
                    dr["pname"] = pname;
                    dr["pstandard"] = pstandard;
                    dr["pdstandard"] = pdstandard;
                    dr["sub_type"] = type;
                    dr["unit"] = unit;
                    dr["punit"] = punit;
                    dr["stock_price"] = price;
                    dr["pcode"] = pcode;
                    dr["supply_price"] = bal[0];
                    dr["tax_price"] = bal[1];
                    dr["price_type"] = price_type;
                    dr["memo"] = memo;
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }

                #region 수량 검사
                // The stock check here fires when remaining stock is below 1, not below the
                // entered quantity. It also leaves message_unit set, so it can show on every
                // update.
                if (atype == "2")
                {
                    if (message_unit)
                    {
                        if (dt_config.Rows[0]["remainunit"].ToString() == "True")
                        {
                            if (Dbconn.product_remain_unit(p_num) < 1)
                            {

                                MessageBox.Show(Dbconn.Language_Message_Get("INPUTTRADE", "Message", "1"));
                            }
                        }
                    }
                }
                #endregion

                gridMain.DataSource = Dt_product;
                form_exit = false;
                // fill_money runs whether or not updating is set, although fill_money itself does
                // nothing to the totals while updating is true.
                fill_money();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Creates a fresh decide dataset with a single 14-column table, dropping any payments held
        /// before. The column order is the index contract shared by every data array: 0 type code,
        /// 1 amount, 3 out__num, 4 out_name, 5 out_number, 7 in_name, 8 in_number, 9 call_option,
        /// 10 card percentage, 11 update marker, 13 charge. This must run before acount_add or
        /// input_amount can add rows.
        /// </summary>
        public void decide_dataset_set()
        {
            try
            {
                decide_dataset = new DataSet();
                decide_datatable = new DataTable("decide");
                decide_datatable.Columns.Add("call_type");   //호출타입
                decide_datatable.Columns.Add("call_price");  //가격
                decide_datatable.Columns.Add("call_type2");  //세부타입
                decide_datatable.Columns.Add("out__num");    //출금번호
                decide_datatable.Columns.Add("out_name");    //출금명
                decide_datatable.Columns.Add("out_number");  //출금계좌
                decide_datatable.Columns.Add("in__num");     //입금번호
                decide_datatable.Columns.Add("in_name");     //입금명
                decide_datatable.Columns.Add("in_number");   //입금계좌
                decide_datatable.Columns.Add("call_option"); //기타
                decide_datatable.Columns.Add("card_per");   //카드퍼
                decide_datatable.Columns.Add("update");     //업데이트
                decide_datatable.Columns.Add("num");    //거래내역
                decide_datatable.Columns.Add("charge");    //카드수수료
                decide_dataset.Tables.Add(decide_datatable);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Copies str[0] to str[13] into a new decide_datatable row by position. If str has fewer
        /// entries than the table has columns, the index error is logged and the row is not added,
        /// which leaves the table one row behind the list.
        /// </summary>
        private void input_amount(string[] str)
        {
            try
            {
                DataRow Row;
                Row = decide_datatable.NewRow();
                for (int i = 0; i < decide_datatable.Columns.Count; i++)
                {
                    Row[i] = str[i];
                }
                decide_datatable.Rows.Add(Row);

            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Overwrites, column by column, the decide_datatable row at the index of the first
        /// selected list item. It relies on a list item being selected and on list and table
        /// indexes matching.
        /// </summary>
        private void update_amount(string[] str)
        {
            try
            {
                for (int j = 0; j < decide_datatable.Columns.Count; j++)
                {
                    decide_datatable.Rows[Listview_acount.SelectedItems[0].Index][j] = str[j];
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Reopens the dialog for the selected payment, preloaded with its stored row, and writes
        /// the edited values back to the list item and to decide_datatable. The dialog is started
        /// with the total price text (Textbox_bprice) as it stands, not the balance.
        /// </summary>
        private void Button_fix_Click(object sender, EventArgs e)
        {
            try
            {
                price = Textbox_bprice.Text;
                if (Listview_acount.SelectedItems.Count != 0)
                {
                    string type = "";
                    // The kind of payment is taken from the stored type code: below 10 is cash, 11
                    // to 19 bank, 21 to 29 bill, 31 to 39 card. For example, code 22 reopens the
                    // bill dialog. Codes 10, 20 and 30 or above 39 match no branch.
                    int type_num = Convert.ToInt32(decide_datatable.Rows[Listview_acount.SelectedItems[0].Index][0].ToString());
                    if (type_num < 10) { type = "현금"; }
                    else if (type_num > 10 && type_num < 20) { type = "은행"; }
                    else if (type_num > 20 && type_num < 30) { type = "어음"; }
                    else if (type_num > 30 && type_num < 40) { type = "카드"; }
                    if (type == "현금")
                    {
                        Inputamount = new INPUTAMOUNT("cash", this.type, price, Dbconn, Main);

                        for (int i = 0; i < decide_datatable.Columns.Count; i++)
                        {
                            Inputamount.data[i] = decide_datatable.Rows[Listview_acount.SelectedItems[0].Index][i].ToString();
                        }
                        // Index 11 is the update column. It is set to the Korean kind label before
                        // inputtrade_acount_update is called on the dialog.
                        Inputamount.data[11] = type;
                        Inputamount.inputtrade_acount_update();
                        Inputamount.ShowDialog(this);

                        if (Inputamount.DialogResult.ToString() == "OK")
                        {
                            Listview_acount.SelectedItems[0].SubItems[0].Text = Dbconn.typeToShowName("amount_option", Inputamount.data[0]);
                        }
                    }
                    else if (type == "은행")
                    {
                        Inputamount = new INPUTAMOUNT("bank", this.type, price, Dbconn, Main);
                        bool supply = false;

                        for (int i = 0; i < decide_datatable.Columns.Count; i++)
                        {
                            Inputamount.data[i] = decide_datatable.Rows[Listview_acount.SelectedItems[0].Index][i].ToString();
                        }
                        Inputamount.data[11] = type;
                        Inputamount.inputtrade_acount_update();

                        Inputamount.ShowDialog(this);

                        if (Inputamount.DialogResult.ToString() == "OK")
                        {
                            supply = false;

                            // Uses the same in/out choice as acount_add: codes 11 and 13 show the
                            // in_ fields, and all other bank codes show the out_ fields.
                            if (Inputamount.data[0] == "11") supply = false;
                            else if (Inputamount.data[0] == "12") supply = true;
                            else if (Inputamount.data[0] == "13") supply = false;
                            else if (Inputamount.data[0] == "14") supply = true;
                            else supply = true;

                            if (supply)
                                Listview_acount.SelectedItems[0].SubItems[0].Text = Dbconn.typeToShowName("amount_option", Inputamount.data[0]) + ":" + Inputamount.data[4] + "," + Inputamount.data[5];
                            else
                                Listview_acount.SelectedItems[0].SubItems[0].Text = Dbconn.typeToShowName("amount_option", Inputamount.data[0]) + ":" + Inputamount.data[7] + "," + Inputamount.data[8];
                        }
                    }
                    else if (type == "어음")
                    {
                        Inputamount = new INPUTAMOUNT("bill", this.type, price, Dbconn, Main);
                        for (int i = 0; i < decide_datatable.Columns.Count; i++)
                        {
                            Inputamount.data[i] = decide_datatable.Rows[Listview_acount.SelectedItems[0].Index][i].ToString();
                        }
                        Inputamount.data[11] = type;
                        Inputamount.inputtrade_acount_update();
                        // Unlike Button_bill_Click, the office name and number are always passed
                        // here, even when office_num is empty.
                        Inputamount.office_name = officename;
                        Inputamount.office_num = office_num;
                        Inputamount.ShowDialog(this);

                        if (Inputamount.DialogResult.ToString() == "OK")
                        {
                            Listview_acount.SelectedItems[0].SubItems[0].Text = Dbconn.typeToShowName("amount_option", Inputamount.data[0]) + ":" + Inputamount.data[3].ToString();
                        }
                    }
                    else if (type == "카드")
                    {
                        Inputamount = new INPUTAMOUNT("card", this.type, price, Dbconn, Main);
                        Inputamount.auto_card_amount = auto_card_amount;
                        for (int i = 0; i < decide_datatable.Columns.Count; i++)
                        {
                            Inputamount.data[i] = decide_datatable.Rows[Listview_acount.SelectedItems[0].Index][i].ToString();
                        }
                        Inputamount.data[11] = type;
                        Inputamount.inputtrade_acount_update();
                        Inputamount.ShowDialog(this);

                        if (Inputamount.DialogResult.ToString() == "OK")
                        {
                            Listview_acount.SelectedItems[0].SubItems[0].Text = Dbconn.typeToShowName("amount_option", Inputamount.data[0]) + ":" + Inputamount.data[4];
                        }
                    }
                    // The amount column and the stored row are rewritten from Inputamount.data
                    // after any branch, whatever result the dialog returned.
                    Listview_acount.SelectedItems[0].SubItems[1].Text = com_clong(Inputamount.data[1], true);
                    update_amount(Inputamount.data);
                    switch (atype)
                    {
                        case "2": Textbox_bright_price.Text = com_clong(accounts_set_sale().ToString(),true); break;
                        case "1": Textbox_bright_price.Text = com_clong(accounts_set_buy().ToString(),true); break;
                    }
                }
                // The balance is recomputed even when no payment is selected.
                Textbox_bnright_price.Text = com_clong((Dbconn.ConvertInt64(decom(Textbox_bprice.Text)) - Dbconn.ConvertInt64(decom(Textbox_bright_price.Text))).ToString(),true);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        //계좌 관리
        private long accounts_set_sale()
        {
            // Adds up the payments for a sale. Type codes "1", 13, 21 and 31 count as received
            // (added). Codes "2", 14, 22, 23 and any unlisted code, including 32, count as paid
            // back (subtracted). Codes 11, 12 and 15 don't change the total. For example, a 31
            // card payment of 10,000 and a "2" cash refund of 1,000 give 9,000.
            long Amount = 0;
            long price = 0;
            long charge_price = 0;
            try
            {
                string ac_type;
                for (int i = 0; i < Listview_acount.Items.Count; i++)
                {
                    // The amount is read back from the formatted list text after decom, not from
                    // decide_datatable.
                    price = Dbconn.ConvertInt64(decom(Listview_acount.Items[i].SubItems[1].Text));
                    ac_type = Listview_acount.Items[i].SubItems[2].Text;
                    if (Listview_acount.Items[i].SubItems[2].Text == "1") { Amount += price; }
                    else if (Listview_acount.Items[i].SubItems[2].Text == "2") { Amount -= price; }
                    else if (ac_type == "13") { Amount += price; }
                    else if (ac_type == "14") { Amount -= price; }
                    else if (ac_type == "15") { }
                    else if (ac_type == "11") { }
                    else if (ac_type == "12") { }
                    else if (ac_type == "21") { Amount += price; }
                    else if (ac_type == "22") { Amount -= price; }
                    else if (ac_type == "23") { Amount -= price; }
                    else if (ac_type == "31") { Amount += price; }
                    else { Amount -= price; }

                    //카드판매입금
                    if (ac_type == "31" || ac_type == "32")
                    {
                        charge_price += Dbconn.ConvertInt64(decide_datatable.Rows[i][1]) - Dbconn.ConvertInt64(Dbconn.ConvertInt64(decide_datatable.Rows[i][1]) / (1 + (Convert.ToSingle(decide_datatable.Rows[i][10])) / 100));
                        Textbox_card_price.Text = com_clong(charge_price.ToString(), true);
                    }
                }
                // fill_money runs before the balance is set here and rewrites the card-fee box
                // with its own calculation. The balance uses this method's own Amount rather than
                // the received-amount box, which has not yet been updated.
                fill_money();
                Textbox_bnright_price.Text = com_clong((Dbconn.ConvertInt64(decom(Textbox_bprice.Text)) - Amount).ToString(),true);

            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return Amount;
        }

        /// <summary>
        /// Adds up the payments for a purchase with every sign reversed from accounts_set_sale.
        /// Codes "1", 13, 21 and 31 are subtracted, and "2", 14, 22, 23 and all unlisted codes are
        /// added. Codes 11, 12 and 15 are ignored, and no card fee is worked out.
        /// </summary>
        private long accounts_set_buy()
        {
            long Amount = 0;
            long price = 0;
            try
            {
                string ac_type;
                for (int i = 0; i < Listview_acount.Items.Count; i++)
                {
                    price = Dbconn.ConvertInt64(decom(Listview_acount.Items[i].SubItems[1].Text));
                    ac_type = Listview_acount.Items[i].SubItems[2].Text;
                    if (Listview_acount.Items[i].SubItems[2].Text == "1") { Amount -= price; }
                    else if (Listview_acount.Items[i].SubItems[2].Text == "2") { Amount += price; }
                    else if (ac_type == "13") { Amount -= price; }
                    else if (ac_type == "14") { Amount += price; }
                    else if (ac_type == "15") { }
                    else if (ac_type == "11") { }
                    else if (ac_type == "12") { }
                    else if (ac_type == "21") { Amount -= price; }
                    else if (ac_type == "22") { Amount += price; }
                    else if (ac_type == "23") { Amount += price; }
                    else if (ac_type == "31") { Amount -= price; }
                    else { Amount += price; }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return Amount;
        }

        //환산
        private string[] tax_calculate(string str)
        {
            // Splits a line amount into supply price (bal[0]) and VAT (bal[1]) using the tax mode
            // combo box and the rate in Textbox_baamount.
            string[] bal = new string[2];

            try
            {
            // Mode index 2 forces the rate box to "0" before the rate is read, so no tax is
            // applied.
            if (Combobox_bamount.SelectedIndex == 2)
            {
                Textbox_baamount.Text = "0";
            }

            // Only whole numbers, with an optional leading minus, are accepted as the rate. Any
            // other text is replaced by the last good baamount, which stays in use.
            if (check_num(Textbox_baamount.Text))
            {
                baamount = Convert.ToDouble(Textbox_baamount.Text);
            }
            else
            {
                Textbox_baamount.Text = baamount.ToString();
            }

            // Mode 0 treats the amount as tax-exclusive. For example, 10000 at rate 10 gives
            // supply "10000" and tax "1000".
            if (Combobox_bamount.SelectedIndex == 0)
            {
                bal[0] = str; // 공급가
                bal[1] = (Convert.ToDouble(str) * baamount / 100).ToString(); //부가세
            }
            else if (Combobox_bamount.SelectedIndex == 1)
            {
                bal[0] = (Convert.ToDouble(str) / (baamount / 100 + 1)).ToString();
                bal[1] = (Convert.ToDouble(str) - Convert.ToDouble(bal[0])).ToString();
            }
            else if (Textbox_baamount.Text == "0" || Combobox_bamount.SelectedIndex == 2)
            {
                bal[0] = Convert.ToDouble(str).ToString();
                bal[1] = "0";
            }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return bal;
        }

        /// <summary>
        /// Recomputes every total from Dt_product and the payment list unless updating is set: card
        /// fees, the charge total, supply and tax sums, the applied price, the total price and the
        /// balance. It then checks the credit limit once per arming of message_price.
        /// Fill_office_price runs in every case, including while updating.
        /// </summary>
        public void fill_money()
        {
            long supply_price = 0;
            long tax_price = 0;
            long charge_price = 0;
            long relax_money = 0;           /// 여신액
            try
            {
                if (!updating)
                {
                    DataRow rows;

                    #region 판매액 구하기

                    try
                    {
                        long card_num = 0;
                        Label_product.Text = "( " + Dt_product.Rows.Count + " )";

                        if (Listview_acount.Items.Count == 0)
                        {
                            Textbox_card_price.Text = "0";
                        }
                        else
                        {
                            for (int i = 0; i < Listview_acount.Items.Count; i++)
                            {
                                card_num = 0;
                                string ac_type = Listview_acount.Items[i].SubItems[2].Text;
                                if (ac_type == "31" || ac_type == "32")
                                {
                                    // When call_option holds more than five comma-separated
                                    // fields, the fifth field is taken as the net card amount. If
                                    // that field doesn't parse as a whole number, or the option is
                                    // shorter, the net amount is worked out from the stored
                                    // percentage instead.
                                    if (decide_datatable.Rows[i]["call_option"].ToString().Split(',').Length > 5)
                                    {
                                        try
                                        {
                                            card_num = Convert.ToInt64(decide_datatable.Rows[i]["call_option"].ToString().Split(',')[4]);
                                        }
                                        catch
                                        {
                                            card_num = (Dbconn.ConvertInt64(decide_datatable.Rows[i][1])) - Dbconn.ConvertInt64(com_clong((Dbconn.ConvertInt64(decide_datatable.Rows[i][1]) * (Convert.ToSingle(decide_datatable.Rows[i][10]) / 100)).ToString(), false));
                                        }
                                    }
                                    else
                                    {
                                        // The net amount is the amount minus amount ×
                                        // percentage/100, passed through com_clong without the
                                        // flag. For example, 10,000 at 3 percent gives 9,700, so
                                        // 300 is added to the card fee.
                                        card_num = (Dbconn.ConvertInt64(decide_datatable.Rows[i][1])) - Dbconn.ConvertInt64(com_clong((Dbconn.ConvertInt64(decide_datatable.Rows[i][1]) * (Convert.ToSingle(decide_datatable.Rows[i][10]) / 100)).ToString(), false));
                                    }

                                    charge_price += ((Dbconn.ConvertInt64(decide_datatable.Rows[i][1])) - card_num);
                                }

                                // Sums the stored charge column for every payment type. Empty
                                // values are skipped because a null charge from the database
                                // arrives as an empty string.
                                if (decide_datatable.Rows[i]["charge"].ToString() != null || decide_datatable.Rows[i]["charge"].ToString() != "")
                                {
                                    try
                                    {
                                        //DB에 charge란 널로 저장되면서 받는 Data 값에 널을 확인할 수 없어 빈값 체크 추가
                                        if (decide_datatable.Rows[i]["charge"].ToString() != "")
                                            relax_money += Dbconn.ConvertInt64(decide_datatable.Rows[i]["charge"].ToString());
                                    }
                                    catch (Exception ex)
                                    {

                                        Dbconn.exception(ex.ToString());
                                    }
                                }

                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                    #endregion

                    Textbox_card_price.Text = com_clong(charge_price.ToString(),true);
                    Textbox_charge_price.Text = com_clong(relax_money.ToString(),true);

                    // Product rows with sub_type 3, 5, 6, 9, 11 or 12 don't count toward the
                    // totals. On a sale, sub_type 8 is subtracted; on a purchase, sub_type 2 is
                    // subtracted. Every other row is added.
                    for (int i = 0; i < Dt_product.Rows.Count; i++) //합계
                    {
                        rows = Dt_product.Rows[i];
                        int sub_type = Convert_type(rows["sub_type"].ToString());

                        if (sub_type == 3 || sub_type == 5 || sub_type == 6 || sub_type == 9 || sub_type == 11 || sub_type == 12)
                        {

                        }
                        else if (atype == "2" && sub_type == 8)
                        {
                            supply_price -= Dbconn.ConvertInt64(rows["supply_price"]);
                            tax_price -= Dbconn.ConvertInt64(rows["tax_price"]);
                        }
                        else if (atype == "1" && sub_type == 2)
                        {
                            supply_price -= Dbconn.ConvertInt64(rows["supply_price"]);
                            tax_price -= Dbconn.ConvertInt64(rows["tax_price"]);
                        }
                        else
                        {
                            supply_price += Dbconn.ConvertInt64(rows["supply_price"]);
                            tax_price += Dbconn.ConvertInt64(rows["tax_price"]);
                        }
                    }
                    Textbox_bsupply_price.Text = com_clong(supply_price.ToString(),true);
                    Textbox_amount.Text = com_clong(tax_price.ToString(),true);

                    // The applied price is supply plus tax minus the discount box. An empty
                    // discount box means no discount.
                    if (Textbox_sale_price.Text == "")
                    {
                        Textbox_bproduct_price.Text = com_clong((supply_price + tax_price).ToString(), true);// 적용 합계금액 계산
                    }
                    else
                    {
                        Textbox_bproduct_price.Text = com_clong((supply_price + tax_price - Dbconn.ConvertInt64(Textbox_sale_price.Text)).ToString(), true);// 적용 합계금액 계산
                    }
                    // The total price adds the card fees and the extra-cost box to the applied
                    // price. Text that num_check rejects, or an empty box, is reset to "0" and
                    // left out of the sum.
                    if (Textbox_betc_price.Text != "" && num_check(Textbox_betc_price.Text))
                    {

                        Textbox_bprice.Text = com_clong((Convert.ToInt64(decom(Textbox_bproduct_price.Text)) + charge_price + Dbconn.ConvertInt64(Textbox_betc_price.Text)).ToString(),true);
                    }
                    else
                    {
                        Textbox_betc_price.Text = "0";
                        Textbox_bprice.Text = com_clong((Convert.ToInt64(decom(Textbox_bproduct_price.Text)) + charge_price).ToString(),true);
                    }

                    Textbox_bnright_price.Text = com_clong((Dbconn.ConvertInt64(decom(Textbox_bprice.Text)) - Dbconn.ConvertInt64(decom(Textbox_bright_price.Text))).ToString(),true);

                    /// 여신액 검사
                    if (message_price)
                    {
                        // The credit-limit warning fires only when the config row's limitprice
                        // flag is "True" and office_num isn't "0", and only if the office's limit
                        // is below the total price. Clearing message_price keeps it from repeating
                        // until List_add or List_update re-arms it.
                        if (dt_config.Rows[0]["limitprice"].ToString() == "True")
                        {
                            if (office_num != "0")
                            {
                                if (Dbconn.office_limitprice(office_num) < Convert.ToDouble(decom(Textbox_bprice.Text)))
                                {
                                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTTRADE", "Message", "4"));
                                    message_price = false;
                                }
                            }
                        }
                    }
                }
                Fill_office_price();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the price raised by a card percentage, worked through a float. For example,
        /// "10000" at "3" gives 10000 + 300 = "10300".
        /// </summary>
        private string input_card_per(string price, string per)
        {
            float card_price = 0;
            card_price = Dbconn.ConvertInt64(price) * (Convert.ToSingle(per) / 100);
            return Dbconn.ConvertInt64(Dbconn.ConvertInt64(price) + card_price).ToString();
        }

        /// <summary>
        /// Accepts digits with at most one dot. The loop never runs on an empty string, so it
        /// returns true. When the string starts with '-', the first branch lets every non-digit
        /// character pass.
        /// </summary>
        private bool num_check(string str)
        {
            int a = 0;

            try
            {
            for (int i = 0; i < str.Length; i++)
            {
                if (!char.IsNumber(str, i))
                {
                    if (str.Substring(0, 1) == "-") { }
                    else if (str.Substring(i, 1) == ".")
                    {
                        // The counter counts the dots already seen, so a second dot fails.
                        if (a > 0)
                        {
                            return false;
                        }
                        else { a++; }
                    }
                    else { return false; }
                }
            }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return true;
        }

        /// <summary>
        /// Accepts only whole numbers: blank or whitespace-only text is rejected, and a minus sign
        /// is allowed only in the first position. For example, "-12" passes while "1.5" and "1-2"
        /// fail.
        /// </summary>
        private bool check_num(string str)
        {
            try
            {
            if (str.Trim() == "")
            {
                return false;
            }
            else
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                    {
                        if (i == 0 && str.Substring(0, 1) == "-") { }

                        else { return false; }
                    }
                }
            }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return true;
        }

        #region 콤마 & 소숫점 처리
        /// <summary>
        /// Formats a numeric string for display. type "price" uses the p_num and p_pro settings,
        /// "unit" uses u_num and u_pro, and any other type uses 0 decimals with mode 0. dot_num is
        /// the number of decimal places. dot_pro picks how extra digits are cut: 0 uses Mathup, 1
        /// (and 3) uses Roundup, 2 truncates. When com is true, commas are inserted every three
        /// integer digits.
        /// </summary>
        public string com(string str, bool com, string type)
        {
            int dot_num = 0;
            int dot_pro = 0;

            if (type == "price")
            {
                dot_num = p_num;
                dot_pro = p_pro;
            }
            else if (type == "unit")
            {
                dot_num = u_num;
                dot_pro = u_pro;
            }

            // Null, empty and "NaN" input are formatted as zero.
            if (str == null || str == "" || str == "NaN") str = "0";

            if (dot_pro == 3)
            {
                dot_pro = 1;
            }

            string[] strs = str.Split('.');



            try
            {
                // Whole numbers get a zero-padded fraction when decimals are configured. For
                // example, "1234567" with 2 places and commas gives "1,234,567.00". The \d
                // lookbehind stops a comma being placed right after a leading minus sign.
                if (strs.Length == 1)
                {
                    if (com)
                    {
                        if (dot_num == 0)
                        {
                            return
                            System.Text.RegularExpressions.Regex.Replace(strs[0], @"(?<=\d)(?=(\d\d\d)+$)", ",",
                            System.Text.RegularExpressions.RegexOptions.None);
                        }
                        else
                        {
                            return
                            System.Text.RegularExpressions.Regex.Replace(strs[0], @"(?<=\d)(?=(\d\d\d)+$)", ",",
                            System.Text.RegularExpressions.RegexOptions.None) + ".".PadRight(dot_num + 1, '0');
                        }
                    }
                    else
                    {
                        if (dot_num == 0) return strs[0];
                        else return strs[0] + ".".PadRight(dot_num + 1, '0');
                    }
                }
                else if (strs[1].Length > dot_num)
                {
                    if (dot_pro == 0)
                    {
                        str = Mathup(str, dot_num);
                    }
                    else if (dot_pro == 1)
                    {
                        str = Roundup(str, dot_num);
                    }
                    else if (dot_pro == 2)
                    {
                        if (dot_num == 0) str = strs[0];
                        else str = strs[0] + '.' + (strs[1].Substring(0, dot_num));
                    }
                    if (com)
                    {

                        // After rounding, the result may have no fraction left; for example,
                        // Roundup of "2.96" to 0 places gives "3". That case is formatted as a
                        // whole number, with no padding added back.
                        if (str.Split('.').Length == 1)
                        {
                            return
                            System.Text.RegularExpressions.Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",",
                            System.Text.RegularExpressions.RegexOptions.None);
                        }
                        else
                        {
                            return
                            System.Text.RegularExpressions.Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",",
                            System.Text.RegularExpressions.RegexOptions.None) + '.' + str.Split('.')[1];
                        }
                    }
                    else
                    {
                        if (str.Split('.').Length == 1) return str;
                        else return str.Split('.')[0] + '.' + str.Split('.')[1];
                    }
                }
                else
                {
                    if (com)
                    {
                        return System.Text.RegularExpressions.Regex.Replace(strs[0], @"(?<=\d)(?=(\d\d\d)+$)", ",",
                            System.Text.RegularExpressions.RegexOptions.None) + '.' + strs[1].PadRight(dot_num, '0');
                    }
                    else
                    {
                        return strs[0] + '.' + strs[1].PadRight(dot_num, '0');
                    }
                }
            }
            catch (Exception ex)
            {
                // If formatting fails, the error is logged and the input is returned, possibly
                // already rounded.
                Dbconn.exception(ex.ToString());
            }

            return str;
        }

        /// <summary>
        /// Rounds half away from zero to the given number of decimals by scaling, adding 0.5 to the
        /// absolute value, and flooring. For example, 1.25 to 1 place gives 13 / 10 = 1.3, and
        /// -1.25 gives -1.3. Text that doesn't parse is returned as-is.
        /// </summary>
        private string Roundup(string value, int digits)
        {
            try
            {
                double dbl_value = Convert.ToDouble(value);
                int sign_num = Math.Sign(dbl_value);
                double pow_dig = Math.Pow(10, digits);
                double numc = Math.Floor(Math.Abs(dbl_value) * pow_dig + 0.5);
                double fin_value = sign_num * numc / pow_dig;

                return fin_value.ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Works like Roundup but adds 0.9 before flooring, so the digit after the cut rounds up
        /// only at 1 or above. For example, 1.22 to 1 place gives floor(13.1) / 10 = 1.3, while
        /// 1.205 gives floor(12.95) / 10 = 1.2. The sign is put back afterwards.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                double dbl_value = Convert.ToDouble(value);
                int sign_num = Math.Sign(dbl_value);
                double pow_dig = Math.Pow(10, digits);
                double numc = Math.Floor(Math.Abs(dbl_value) * pow_dig + 0.9);
                double fin_value = sign_num * numc / pow_dig;

                return fin_value.ToString();
            }
            catch
            {
                return value;
            }

        }
        #endregion

    }
}
