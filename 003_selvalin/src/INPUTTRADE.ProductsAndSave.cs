/*
 * Event handlers and helpers of a slip-entry form. It picks a counterparty and a staff member
 * through MULTISEARCH dialogs, keeps a product grid (Dt_product) and a payment list
 * (Listview_acount, mirrored row for row by decide_datatable), and writes the slip through Dbconn.
 * Changes to the tax mode or open amount recompute each product row's supply and tax with
 * tax_calculate, then fill_money refreshes the totals, and changes clear form_exit. Saving runs
 * through save_input, which writes the slip header first and then the product and payment rows as
 * positional string arrays. An atype of "2" takes the sales branches; any other value takes the
 * purchase branches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace selvalin
{
    public partial class INPUTTRADE : XtraFormExtendtion
    {
        #region 함수부분
        /// <summary>
        /// Formats a numeric string for display by passing it through Roundup(aa, 0). When com is
        /// true, a regex puts a comma before every group of three digits that runs to the end, so
        /// "1234567" becomes "1,234,567". Blank input comes back unchanged, and any failure is
        /// logged and returns the original text.
        /// </summary>
        string com_clong(string aa, bool com)
        {
            if (aa.Trim() == "") return aa;
            try
            {
                string aa1 = aa;
                if (com)
                {
                    // The lookbehind needs a digit on the left and the lookahead needs a multiple
                    // of three digits up to the end, so no comma lands at the front: "123456" gets
                    // one comma, as "123,456".
                    return System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None);

                }
                else
                {
                    return Roundup(aa1, 0);
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
                //붙여넣기 해서 숫자 형태가 아닌 데이터가 들어오면 원래 데이터를 반환한다.
                return aa;
            }
        }
        /// <summary>
        /// Undoes the comma formatting before values go to the database or into arithmetic: "1,234"
        /// becomes "1234".
        /// </summary>
        public string decom(string str)
        {
            //콤마 제거한 형태를 반환
            return str.Replace(",", "");
        }
        /// <summary>
        /// Maps a display name from the "sub_type" combo table to its numeric type code. Single
        /// quotes are doubled so the name can sit inside a DataTable.Select string literal. When
        /// two rows share the name, the first is used for atype "2" and the second otherwise, and a
        /// single match is used as is. No match, more than two matches or a conversion error falls
        /// back to 1 for atype "2" and 2 otherwise.
        /// </summary>
        public int Convert_type(string str)
        {
            //입력 형태변환
            DataTable dt = Dbconn.Language_GetCombo("sub_type", "type");
            DataRow[] dr = dt.Select("item_name='" + (str ?? "").Replace("'", "''") + "'");
            try
            {
                if (dr.Length == 2)
                {
                    if (atype == "2")
                        return Convert.ToInt32(dr[0]["type"]);
                    else
                        return Convert.ToInt32(dr[1]["type"]);
                }
                else
                    if (dr.Length == 1)
                        return Convert.ToInt32(dr[0]["type"]);
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }

            if (atype == "2")
                return 1;
            else
                return 2;
        }

        /// <summary>
        /// Reverse of Convert_type: returns the item_name of the single row whose type equals the
        /// code. When zero or several rows match, it returns the name in row 0 for atype "2" and
        /// row 1 otherwise, so the table must have at least that many rows.
        /// </summary>
        public string Convert_type2(int str)
        {
            //입력 형태변환 반대
            DataTable dt = Dbconn.Language_GetCombo("sub_type", "type");
            DataRow[] dr = dt.Select("type='" + str + "'");
            try
            {
                if (dr.Length == 1)
                {
                    return dr[0]["item_name"].ToString();
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }

            if (atype == "2")
                return dt.Rows[0]["item_name"].ToString();
            else
                return dt.Rows[1]["item_name"].ToString();
        }

        /// <summary>
        /// Returns 2 when the slip type text starts with "매출" and 1 for anything else. The text
        /// needs at least two characters or Substring throws. The result is the buy/sell flag
        /// written into the header, product and payment arrays.
        /// </summary>
        private int Type_change_int(string str)
        {
            int r_value = 1;
            if (str.Substring(0, 2) == "매출")
                r_value = 2;
            return r_value;
        }

        private void Button_del_Click(object sender, EventArgs e)
        {
            //분활회계 삭제
            try
            {
                // Only the first selected item is removed. Its list index is used as the row index
                // into decide_datatable, so the list and the table must stay in the same order.
                if (Listview_acount.SelectedItems.Count != 0)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC", "Message", "2"),
                        Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) ==
                        System.Windows.Forms.DialogResult.Yes)
                    {
                        // The row's num is queued in del_call so that, when an existing slip is
                        // saved, save_input deletes that stored payment before the remaining
                        // payments are written again.
                        del_call.Add(decide_datatable.Rows[Listview_acount.SelectedItems[0].Index]["num"].ToString());
                        decide_datatable.Rows[Listview_acount.SelectedItems[0].Index].Delete();
                        Listview_acount.SelectedItems[0].Remove();
                        // Once a payment is gone, the remaining amount in Textbox_bright_price is
                        // recomputed from the other payments: by accounts_set_sale for atype "2"
                        // and accounts_set_buy for "1". Other atype values leave it unchanged.
                        switch (atype)
                        {
                            case "2":
                                Textbox_bright_price.Text = com_clong(accounts_set_sale().ToString(), true);
                                break;
                            case "1":
                                Textbox_bright_price.Text = com_clong(accounts_set_buy().ToString(), true);
                                break;
                        }
                    }
                }

                // Totals are refreshed even when nothing was selected or the user answered No.
                fill_money();
            }
            catch (Exception eer)
            {
                Dbconn.exception(eer.ToString());
            }
        }

        private void Textbox_baamount_Leave(object sender, EventArgs e)
        {
            //오픈금액이 숫자인지 확인하여 숫자가 아니면 이전값으로 되돌린다.
            //올바른 숫자면 기존금액을 변경한다. 
            if (Combobox_bamount.SelectedIndex == 2)
            {
                Textbox_baamount.Text = "0";
            }
            // A valid number is stored in baamount. Invalid text is replaced with the last
            // accepted value, so baamount always holds the last good number.
            if (check_num(Textbox_baamount.Text))
            {
                baamount = Convert.ToDouble(Textbox_baamount.Text);
            }
            else
            {
                Textbox_baamount.Text = baamount.ToString();
            }

            try
            {
                if (Dt_product.Rows.Count != 0)
                {
                    string[] tax_arr;
                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                    {
                        DataRow dr = Dt_product.Rows[i];
                        // Each product row's amount is stock_price times unit. tax_calculate
                        // splits it into supply price (slot 0) and tax (slot 1), both are stored
                        // with thousands separators, and fill_money then totals the rows.
                        tax_arr = tax_calculate((Convert.ToDouble(dr["stock_price"].ToString()) * Convert.ToDouble(dr["unit"].ToString())).ToString());
                        dr["supply_price"] = com_clong(tax_arr[0], true);
                        dr["tax_price"] = com_clong(tax_arr[1], true);
                    }
                    fill_money();
                }
            }
            catch (Exception m_department)
            {
                Dbconn.exception(m_department.ToString());
            }
        }

        private void Button_search_office_Click(object sender, EventArgs e)
        {
            //거래처정보로 호출을 구분하여 따른 검색범위를 적용한다. 
            try
            {
                MULTISEARCH Search_Form;
                // The sender's type name separates a click on the search button, which opens an
                // empty search, from any other caller, which searches with the text already typed
                // in Textbox_office. The search scope is "OF" followed by atype.
                if (sender.GetType().Name == "Button")
                    Search_Form = new MULTISEARCH("OF" + atype, "", Dbconn);
                else
                    Search_Form = new MULTISEARCH("OF" + atype, Textbox_office.Text, Dbconn);

                // A counterparty that is already chosen is handed to the dialog as the current
                // selection.
                if (officename != "")
                {
                    Search_Form.select_num=office_num;
                    Search_Form.selectname=officename;
                }

                Search_Form.ShowDialog(this);

                // Nothing changes unless the dialog closes with OK and a number was picked.
                if (Search_Form.DialogResult == DialogResult.OK && Search_Form.select_num != "")
                {
                    officename = Search_Form.selectname;
                    office_num = Search_Form.select_num;
                    Textbox_office.Text = officename;
                    Fill_office_data(Search_Form.select_num);
                    Textbox_user.Focus();
                    string[] Buf_arr = new string[2];
                    // Db_office_user returns the counterparty's staff member as [number, name]:
                    // slot 0 goes to user_num and slot 1 fills the name box.
                    Buf_arr = Dbconn.Db_office_user(Search_Form.select_num);
                    username = Buf_arr[1];
                    user_num = Buf_arr[0];
                    Textbox_user.Text = Buf_arr[1];
                    // load_tax returns -1 when no tax mode is stored. Otherwise the stored value
                    // is one-based and the combo index is zero-based, so a stored 1 selects index
                    // 0.
                    int tax_val = Dbconn.load_tax(office_num);
                    if (tax_val != -1)
                    {
                        Combobox_bamount.SelectedIndex = tax_val - 1;
                    }
                    // A user_num of "0" means no staff member is linked, so focus goes to the user
                    // box for a manual choice. Otherwise the product dialog opens straight away.
                    if (user_num == "0")
                        Textbox_user.Focus();
                    else
                        Button_addproduct_Click(sender, e);

                    // form_exit is cleared whenever the slip changes and is set again by a save.
                    form_exit = false;
                }
            }
            catch (Exception eer)
            {
                Dbconn.exception(eer.ToString());
            }
        }
        
        private void Button_search_user_Click(object sender, EventArgs e)
        {
            try
            {
                MULTISEARCH Search_Form;
                // As in the counterparty search, a button click opens an empty "UR" search, while
                // any other sender, such as the KeyUp shortcut, searches with the text in
                // Textbox_user.
                if (sender.GetType().Name == "Button")
                    Search_Form = new MULTISEARCH("UR", "", Dbconn);
                else
                    Search_Form = new MULTISEARCH("UR", Textbox_user.Text, Dbconn);

                Search_Form.ShowDialog(this);
                // DialogResult is not checked here: any non-empty select_num is taken.
                if (Search_Form.select_num != "")
                {
                    username = Search_Form.selectname;
                    user_num = Search_Form.select_num;
                    Textbox_user.Text = username;
                    Textbox_sale_price.Focus();
                    form_exit = false;
                }

                // The product dialog opens after the search whether or not a staff member was
                // picked.
                Button_addproduct_Click(sender, e);
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }

        private void Combobox_bamount_SelectedIndexChanged(object sender, EventArgs e)
        {
            //면세구분을 확인하여 면세이면 오픈금액을 0으로 면세가 아닌경우 오픈금액을 10으로 설정한다. 
            try
            {
                // Indexes above 1 set the open amount box to "0", and indexes 0 and 1 set it to
                // "10". Only the text changes here; baamount is updated only in
                // Textbox_baamount_Leave.
                if (Combobox_bamount.SelectedIndex > 1)
                {
                    Textbox_baamount.Text = "0";
                }
                else
                {
                    Textbox_baamount.Text = "10";
                }

                // Dt_product can still be null when the combo first changes, hence the null test.
                if (Dt_product != null && Dt_product.Rows.Count != 0)
                {
                    //상품정보가 있는 경우에는 변경됨에 따라 공급가,세액을 다시 계산하여 화면에 적용한다. 
                    string[] tax_arr;
                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                    {
                        DataRow dr = Dt_product.Rows[i];
                        tax_arr = tax_calculate((Convert.ToDouble(dr["stock_price"].ToString()) * Convert.ToDouble(dr["unit"].ToString())).ToString());
                        // The raw values written here are overwritten a few lines later with
                        // comma-formatted strings. Those are what the grid shows and what decom
                        // strips again on save.
                        Dt_product.Rows[i]["supply_price"] = tax_arr[0];
                        Dt_product.Rows[i]["tax_price"] = tax_arr[1];

                        dr["supply_price"] = com_clong(tax_arr[0], true);
                        dr["tax_price"] = com_clong(tax_arr[1], true);
                    }
                    fill_money();
                }

            }
            catch (Exception e1)
            {
                Dbconn.exception(e1.ToString());
            }
        }
        private void Button_addproduct_Click(object sender, EventArgs e)
        {
            try
            {
                // A new ADDPRODUCT dialog is built on every call and given the current
                // counterparty number before it is shown modally. Focus returns to the sale-price
                // box once the dialog closes.
                Addproduct = new ADDPRODUCT(this, Dbconn, atype,lang,show_stock);
                Addproduct.o_num = office_num;
                Addproduct.ShowDialog(this);
                Textbox_sale_price.Focus();
            }
            catch (Exception r)
            {
                Dbconn.exception(r.ToString());
            }
        }
        private void INPUTTRADE_KeyUp(object sender, KeyEventArgs e)
        {
            //Ctrl+1~4=분활회계 / Ctrl+O=거래처 / Ctrl+U=담당직원 / Ctrl+R=관계 리스트 / Ctrl+G=상품입력
            //Ctrl+S=저장하기 / Ctrl+M=메모 / Ctrl+N=저장후 이동 / Esc=창닫기 / F1=도움말

            try
            {
                // Ctrl shortcuts reuse the button handlers and pass the KeyUp sender on unchanged.
                // Unless that sender is a Button, the search handlers take their typed-text
                // branch.
                if (e.Control)
                {

                    if (e.KeyCode == Keys.D1)
                    {
                        Button_cash_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.D2)
                    {
                        Button_bank_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.D3)
                    {
                        Button_bill_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.D4)
                    {
                        Button_card_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.O)
                    {
                        // Ctrl+O only moves focus to the counterparty box; it does not open the
                        // search.
                        Textbox_office.Focus();
                    }
                    else if (e.KeyCode == Keys.U)
                    {
                        Button_search_user_Click(sender, e);
                    }

                    else if (e.KeyCode == Keys.R)
                    {
                        // Ctrl+R drops the relation menu 12 pixels below the top-left corner of
                        // the link.
                        Contextmenu_relation.Show(Link_relation, new Point(0, 12));
                    }
                    else if (e.KeyCode == Keys.G)
                    {
                        Button_addproduct_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Button_save_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.M)
                    {
                        Link_memo_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        Button_savego_Click(sender, e);
                    }
                }
                else if (e.Alt)
                {
                    // 현재 별 거의 없음
                }
                else
                {

                    // With no modifier key, Esc closes the form. F1 opens probe.chm from the
                    // program folder at its keyword index, using the sales-slip keyword for atype
                    // "2" and the purchase-slip keyword otherwise.
                    if (e.KeyCode == Keys.Escape)
                    {
                        this.Close();
                    }
                    else if (e.KeyCode == Keys.F1)
                    {
                        if (atype == "2")
                        {
                            Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "매출전표");
                        }
                        else
                        {
                            Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "매입전표");
                        }
                    }
                }
            }
            catch (Exception r)
            {

                Dbconn.exception(r.ToString());
            }
        }
        private void Textbox_sale_price_keypress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Filters keys by character code. Codes 48–57 are the digits, 3, 22 and 26 are
                // Ctrl+C, Ctrl+V and Ctrl+Z, 8 is Backspace, and 37, 45 and 46 are '%', '-' and
                // '.'. Enter normalizes the text, and every other key is swallowed by setting
                // Handled.
                int v = Convert.ToInt32(e.KeyChar);
                if (v > 47 && v < 58)//숫자 
                {
                    e.Handled = false;
                }
                else if (v == 3 || v == 8 || v == 22 || v == 26 || v == 37 || v == 45 || v == 46)//^c 백스페이스 ^v ^z % - .
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == '\r')
                {
                    // Enter normalizes the text: empty becomes "0", and a minus sign followed by a
                    // number stays as typed. "N%" becomes N percent of the base supply price, and
                    // any other number is converted through ConvertInt64. Anything else is reset
                    // to "0" without refreshing the totals.
                    string bsupply = Textbox_sale_price.Text;
                    if (bsupply == "")
                    {
                        Textbox_sale_price.Text = "0";
                        fill_money();
                    }
                    else if (bsupply.Substring(0, 1) == "-" && num_check(bsupply.Substring(1)))
                    {
                        fill_money();
                    }
                    else if (bsupply.Length > 1 && bsupply.Substring(bsupply.Length - 1, 1) == "%" && num_check(bsupply.Substring(0, bsupply.Length - 1)))
                    {
                        // Example: with Textbox_bsupply_price showing "12,000" and "10%" typed,
                        // bsp is 12000, per is 10, and the box becomes 1200. The Length > 1 test
                        // keeps a lone "%" out of this branch.
                        long bsp = Dbconn.ConvertInt64(decom(Textbox_bsupply_price.Text));
                        long result;
                        Double per = Convert.ToDouble(bsupply.Substring(0, bsupply.Length - 1));

                        result = Dbconn.ConvertInt64(bsp * (per / 100));
                        Textbox_sale_price.Text = result.ToString();
                        fill_money();
                    }
                    else if (num_check(bsupply))
                    {
                        // A plain number is written back as the long that ConvertInt64 returns, so
                        // the box holds no separators or fraction text.
                        Textbox_sale_price.Text = Dbconn.ConvertInt64(Convert.ToDouble(bsupply)).ToString();
                        fill_money();
                    }
                    else
                    {
                        Textbox_sale_price.Text = "0";
                    }
                }
                else
                {
                    e.Handled = true;
                }

            }
            catch (Exception r)
            {

                Dbconn.exception(r.ToString());
            }
        }

        private void Listview_acount_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens the payment context menu at the mouse position, relative to
                // the list.
                Contexmenu_acount.Show(Listview_acount, new Point(e.X, e.Y));
            }
        }

        private void Textbox_betc_price_Leave(object sender, EventArgs e)
        {
            // The condition holds for any non-empty text, so totals refresh and focus moves to the
            // card-price box unless the box is empty and num_check rejects the empty string.
            if (num_check(Textbox_betc_price.Text) || Textbox_betc_price.Text != "")
            {
                fill_money();
                Textbox_card_price.Focus();
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Changing the slip date only marks the form as changed.
            form_exit = false;
        }
        private void Item_product_fix_Click(object sender, EventArgs e)
        {
            // block_double is cleared while fix_product runs, so a second click that arrives
            // during that call does nothing.
            if (block_double)
            {
                block_double = false;
                fix_product(false);
                block_double = true;
            }
        }

        private void Item_product_del_Click(object sender, EventArgs e)
        {
            // The context-menu delete shares the confirmation and removal path of
            // Button_remove_Click.
            Button_remove_Click(sender, e);
        }

        /// <summary>
        /// Applies the same normalization as the Enter branch of Textbox_sale_price_keypress.
        /// Afterwards focus always moves on to Textbox_betc_price, even when the text was reset to
        /// "0".
        /// </summary>
        private void Textbox_sale_price_Leave(object sender, EventArgs e)
        {
            //공급가가 숫자가 아니면 다시 입력하게 한다. 
            try
            {
                string bsupply = Textbox_sale_price.Text;
                if (bsupply == "")
                {
                    Textbox_sale_price.Text = "0";
                    fill_money();
                }
                else if (bsupply.Substring(0, 1) == "-" && num_check(bsupply.Substring(1)))
                {
                    fill_money();
                }
                else if (bsupply.Length > 1 && bsupply.Substring(bsupply.Length - 1, 1) == "%" && num_check(bsupply.Substring(0, bsupply.Length - 1)))
                {
                    long bsp = Dbconn.ConvertInt64(decom(Textbox_bsupply_price.Text));
                    long result;
                    Double per = Convert.ToDouble(bsupply.Substring(0, bsupply.Length - 1));

                    result = Dbconn.ConvertInt64(bsp * (per / 100));
                    Textbox_sale_price.Text = result.ToString();
                    fill_money();
                }
                else if (num_check(bsupply))
                {
                    Textbox_sale_price.Text = Dbconn.ConvertInt64(Convert.ToDouble(bsupply)).ToString();
                    fill_money();
                }
                else
                {
                    Textbox_sale_price.Text = "0";
                }
                Textbox_betc_price.Focus();
            }
            catch (Exception r)
            {

                Dbconn.exception(r.ToString());
            }
        }

        private void Button_remove_Click(object sender, EventArgs e)
        {
            //상품정보 삭제
            try
            {
                // In the DevExpress grid, negative row handles belong to group rows or the
                // new-item row, so only real data rows can be removed.
                if (gviewMain.FocusedRowHandle >= 0)
                {
                    if (
                        MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC", "Message", "2"),
                        Dbconn.Language_Message_Get("COMMON", "Message", "1"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // The focused row handle is converted to a data-source index because
                        // sorting or filtering the view can make the two differ.
                        Dt_product.Rows.RemoveAt(gviewMain.GetFocusedDataSourceRowIndex());
                        form_exit = false;
                        fill_money();
                    }
                }
            }
            catch (Exception r)
            {
                Dbconn.exception(r.ToString());
            }
        }
        /// <summary>
        /// Writes the whole slip and returns whether the header write succeeded. Both save buttons
        /// stay disabled while it runs. Nothing is written while Main.running is true, and an
        /// exception is logged and also ends in false. In both of those cases the buttons are
        /// re-enabled and form_exit is left as it was.
        /// </summary>
        private bool save_input()
        {
            Button_save.Enabled = false;
            Button_savego.Enabled = false;
            bool result = false;
            // Dbconn receives the slip key before call_check and the header write.
            Dbconn.keyindex = keyindex;

            if (!Main.running)
            {
                try
                {
                    call_check();

                    // A keyindex of -1 marks a slip that has not been stored yet.
                    if (keyindex == -1) //신규일 경우 
                    {
                        // The header row is created first from the date and the buy/sell flag. The
                        // date is the first ten characters of the "u" format, i.e. yyyy-MM-dd. The
                        // new key is read back from Dbconn.keyindex before the full header and the
                        // order state are written with it.
                        Dbconn.Db_appear_input(dateTimePicker1.DateTime.ToString("u").Substring(0, 10),  Type_change_int(type));
                        keyindex = Dbconn.keyindex;
                        result = Dbconn.Db_buysell_input(db_buysell_array_input(), keyindex);
                        Dbconn.Db_order_state(order_num);
                    }
                    else// 변경일 경우
                    {
                        // For a stored slip, its products and payments are removed first, along
                        // with every payment number queued in del_call. The current grid rows and
                        // payment list can then be inserted afresh after the header update.
                        Dbconn.delete_products_part(keyindex);
                        Dbconn.delete_call_part();
                        for (int i = 0; i < del_call.Count; i++)
                        {
                            Dbconn.delete_call_num(del_call[i].ToString());
                        }
                        result = Dbconn.Db_buysell_updates(db_buysell_array_input(), keyindex);
                    }
                    // Products and payments are written only when the header insert or update
                    // succeeded, and the method returns whether it did.
                    if (result)
                    {
                        Buysell_product_input();
                        Call_input();
                    }
                    // Main.start_reflash runs after every attempt, whether or not the save
                    // succeeded.
                    Main.start_reflash();
                    Button_save.Enabled = true;
                    Button_savego.Enabled = true;
                    form_exit = result;
                    return result;
                }
                catch (Exception r)
                {
                    Dbconn.exception(r.ToString());
                }
            }
            // Reached when Main.running was true or an exception was thrown. An exception from
            // Buysell_product_input also lands here, after the header has already been written.
            Main.start_reflash();
            Button_save.Enabled = true;
            Button_savego.Enabled = true;
            return false;
        }
        private void Button_save_Click(object sender, EventArgs e)
        {
            //저장 
            //keyindex가 -1이면 새로운 전표를 생성 
            //keyindex가 -1이 아니면 기존값을 수정  
            //수정시 관련된 상품,수금(현금,은행,어음,카드) 정보는 일단 삭제후 다시 입력
            if (save_input())
            {
                // On success the main list is updated for the saved key and the form closes. On
                // failure the form stays open with both buttons enabled again.
                Main.update_list(keyindex);
                form_exit = true;
                this.Close();
            }
        }
        string[] db_buysell_array_input()
        {
            // Builds the header as 19 positional strings: 0 date, 1 counterparty, 2 staff member,
            // 3 one-based tax mode, 4–13 amounts plus the buy/sell flag in 11, 14 open amount, 15
            // memo, 16 and 17 copies of 12 and 13, and 18 one_memo. Amount boxes have their commas
            // stripped, but slots 6 and 8 take the sale and other price text as typed. If a read
            // fails, slots not yet filled stay null and the array is still returned.
            string[] _buysell_array = new string[19];

            try
            {
                _buysell_array[0] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                _buysell_array[1] = office_num;
                _buysell_array[2] = user_num;
                _buysell_array[3] = (Combobox_bamount.SelectedIndex + 1).ToString();
                _buysell_array[4] = decom(Textbox_bsupply_price.Text);
                _buysell_array[5] = decom(Textbox_amount.Text);
                _buysell_array[6] = Textbox_sale_price.Text;
                _buysell_array[7] = decom(Textbox_bproduct_price.Text);
                _buysell_array[8] = Textbox_betc_price.Text;
                _buysell_array[9] = decom(Textbox_card_price.Text);
                _buysell_array[10] = decom(Textbox_bprice.Text);
                _buysell_array[11] = Type_change_int(type).ToString();
                _buysell_array[12] = decom(Textbox_bright_price.Text);
                _buysell_array[13] = decom(Textbox_bnright_price.Text);
                // baamount is a double, so this text can include a decimal part.
                _buysell_array[14] = baamount.ToString();
                _buysell_array[15] = memo_text;//메모

                _buysell_array[16] = decom(Textbox_bright_price.Text);//지난해 미수금
                _buysell_array[17] = decom(Textbox_bnright_price.Text);//이번년도 미수금

                _buysell_array[18] = one_memo;//메모의 가장 최근에 작성된 친구
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
            return _buysell_array;
        }
        private void Buysell_product_input()
        {
            try
            {
                // Writes one product record per Dt_product row, passing the row index and the slip
                // key. Unlike the other writers, it rethrows after logging, so a failure reaches
                // the catch in save_input and the save returns false.
                Dbconn.keyindex = keyindex;
                for (int i = 0; i < Dt_product.Rows.Count; i++)
                {
                    Dbconn.Db_buysell_product_input(db_buysell_product_input(i), i, keyindex);
                }
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
                throw;
            }
        }
        string[] db_buysell_product_input(int i)
        {
            // Builds one product record as 15 positional strings from grid row i. Slots 3 and 7
            // both carry the unit, and slot 6 is the code that Convert_type finds for the row's
            // sub_type name. Slot 10 is the open-amount box text, and the supply and tax prices
            // lose their separators. A failed read leaves the remaining slots null.
            string[] _buysell_product_array = new string[15];

            try
            {
                DataRow dr = Dt_product.Rows[i];
                    _buysell_product_array[0] = dr["pnum"].ToString();
                    _buysell_product_array[1] = office_num;
                    _buysell_product_array[2] = user_num;
                    _buysell_product_array[3] = dr["unit"].ToString();
                    _buysell_product_array[4] = dr["stock_price"].ToString();
                        _buysell_product_array[5] = (Combobox_bamount.SelectedIndex + 1).ToString();
                        _buysell_product_array[6] = Convert_type(dr["sub_type"].ToString()).ToString();
                        _buysell_product_array[7] = dr["unit"].ToString();
                    _buysell_product_array[8] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                    _buysell_product_array[9] = Type_change_int(type).ToString();
                    _buysell_product_array[10] = Textbox_baamount.Text;
                    _buysell_product_array[11] = decom(dr["supply_price"].ToString());
                    _buysell_product_array[12] = decom(dr["tax_price"].ToString());
                    _buysell_product_array[13] = Dt_product.Rows[i]["price_type"].ToString();
                    _buysell_product_array[14] = Dt_product.Rows[i]["memo"].ToString();
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
            return _buysell_product_array;
        }

        private void Call_input()
        {
            try
            {
                // The slip's stored in/out entries are deleted first. Then each payment list item
                // is written from the decide_datatable row at the same index. input_ok keeps only
                // the result of the last write. An exception is logged and not rethrown, so the
                // remaining items are skipped while the save still reports success.
                Dbconn.Db_stand_inout_del(keyindex);
                for (int i = 0; i < Listview_acount.Items.Count; i++)
                {
                    input_ok = Dbconn.Db_inout_call_input(Call_data_input(i),keyindex).ToString();
                }
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }
        /// <summary>
        /// Builds one payment record as 18 positional strings, choosing the layout by call_type:
        /// 1–9 cash, 11–19 bank, 21–29 bill, and anything else card, including 0, 10, 20 and values
        /// of 30 or more. Every layout fills slot 0 with its account label, and slots 1–4, 6, 7 and
        /// 16 (row num) the same way. Unused slots stay null. The call_type parse sits outside the
        /// try blocks, so non-numeric text throws to Call_input.
        /// </summary>
        string[] Call_data_input(int i)
        {
            string[] arr;
            //1.<현금> : 0< <10 : cash  추가 문자열 없음						
            //2.<은행> : 10< <20 : bank 문자열 있음	계좌번호, 예금주, 수수료	
            //3.<어음> : 20< <30 : bill 문자열 있음	어음번호, 어음 지급일
            //4.<카드> : 그 외 : card 문자열 있음	카드번호, 수수료, 부가세

            int sub_type_value = Convert.ToInt32(decide_datatable.Rows[i]["call_type"].ToString());
            if(0<sub_type_value&&sub_type_value<10)
            {
                // Cash needs no extra fields: slot 8 is empty and slot 9 holds "1".
                arr = new string[18];
                try
                {
                    arr[0] = "현금";		//0 acount
                    arr[1] = Type_change_int(type).ToString();		//1 buyorsell
                    arr[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);		//2 date1
                    arr[3] = office_num;		//3 position
                    arr[4] = user_num;		//4 part
                    arr[5] = "";	//5내부 번호
                    arr[6] = decide_datatable.Rows[i]["call_type"].ToString();		//6 subtype
                    arr[7] = decide_datatable.Rows[i]["call_price"].ToString();		//7 real_price
                    arr[8] = "";//일단 space
                    arr[9] = "1";		//9 number1
                    arr[16] = decide_datatable.Rows[i]["num"].ToString();
                }
                catch (Exception err)
                {
                    Dbconn.exception(err.ToString());
                }
            }
            else if(10<sub_type_value&&sub_type_value<20)
            {
                arr = new string[18];
                try
                {
                    arr[0] = "은행";		//0 acount
                    arr[1] = Type_change_int(type).ToString();		//1 buyorsell
                    arr[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);		//2 date1
                    arr[3] = office_num;		//3 position
                    arr[4] = user_num;		//4 part
                    arr[5] = "";	//5내부 번호
                    arr[6] = decide_datatable.Rows[i]["call_type"].ToString();		//6 subtype
                    arr[7] = decide_datatable.Rows[i]["call_price"].ToString();		//7 real_price

                    // Bank entries add both accounts' numbers and holders in slots 8–11, the fee
                    // option in 12, "1" in 14 and the charge in 17.
                    arr[8] = decide_datatable.Rows[i]["out__num"].ToString();		//8 ! outnumber 계좌번호
                    arr[9] = decide_datatable.Rows[i]["out_number"].ToString();		//9 ! outname 계좌주
                    arr[10] = decide_datatable.Rows[i]["in__num"].ToString();		//10 ! innumber 계좌번호
                    arr[11] = decide_datatable.Rows[i]["in_number"].ToString();		//11 ! inname  계좌주
                    arr[12] = decide_datatable.Rows[i]["call_option"].ToString();		//12 ! charge 수수료

                    arr[13] = "";//일단 space
                    arr[14] = "1";		//14 number1
                    

                    arr[16] = decide_datatable.Rows[i]["num"].ToString();
                    arr[17] = decide_datatable.Rows[i]["charge"].ToString();
                }
                catch (Exception err)
                {
                    Dbconn.exception(err.ToString());
                }
            }
            else if(20<sub_type_value&&sub_type_value<30)
            {
                arr = new string[18];
                try
                {
                    arr[0] = "어음";		//0 acount
                    arr[1] = Type_change_int(type).ToString();		//1 buyorsell
                    arr[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);		//2 date1
                    arr[3] = office_num;		//3 position
                    arr[4] = user_num;		//4 part
                    
                    
                    // Bill entries put the bill number in slot 5 and the payment date from
                    // call_option in slot 8. Slot 10 gets card_per only for call_type 23.
                    arr[5] = decide_datatable.Rows[i]["out__num"].ToString();		//5 ! 내부 번호  어음번호
                    arr[6] = decide_datatable.Rows[i]["call_type"].ToString();		//6 subtype
                    arr[7] = decide_datatable.Rows[i]["call_price"].ToString();		//7 real_price
                    arr[8] = decide_datatable.Rows[i]["call_option"].ToString();		//8 ! 어음 지급일
                    arr[9] = "1";		//9 number1
                    if (decide_datatable.Rows[i]["call_type"].ToString() == "23")
                        arr[10] = decide_datatable.Rows[i]["card_per"].ToString();

                    arr[16] = decide_datatable.Rows[i]["num"].ToString();
                }
                catch (Exception err)
                {
                    Dbconn.exception(err.ToString());
                }
            }
            else
            {
                arr = new string[18];
                try
                {
                    arr[0] = "카드";		//0 acount
                    arr[1] = Type_change_int(type).ToString();		//1 buyorsell
                    arr[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);		//2 date1
                    arr[3] = office_num;		//3 position
                    arr[4] = user_num;		//4 part
                    // Card entries put the card number in slot 5, the fee in 8, the tax in 9 and
                    // "1" in 10.
                    arr[5] = decide_datatable.Rows[i]["out__num"].ToString();		//5 ! 내부번호 카드번호
                    arr[6] = decide_datatable.Rows[i]["call_type"].ToString();		//6 subtype
                    arr[7] = decide_datatable.Rows[i]["call_price"].ToString();		//7 real_price
                    arr[8] = decide_datatable.Rows[i]["call_option"].ToString();		//8 ! frpay 수수료
                    arr[9] = decide_datatable.Rows[i]["card_per"].ToString();		//9 ! ctax    부가세
                    arr[10] = "1";		//10 number1
                    arr[16] = decide_datatable.Rows[i]["num"].ToString();
                }
                catch (Exception err)
                {
                    Dbconn.exception(err.ToString());
                }
            }
            return arr;
        }

        private void Fill_office_data(string _num)
        {
            //거래처 데이터를 로딩하여 텍스트박스에 적용한다. 
            //한도금액, 전화, 팩스, 날짜, 미수금, 미지급금
            try
            {
                // DoEvents lets pending UI messages run before the database read.
                Application.DoEvents();
                string[] Buf_arr;

                // Keys 0 and -1 query by counterparty alone. A stored slip sends "number,keyindex"
                // as one string.
                if (keyindex == 0 || keyindex == -1)
                    Buf_arr = Dbconn.Db_load_office_data(_num);
                else
                    Buf_arr = Dbconn.Db_load_office_data(_num + "," + keyindex);

                for (int i1 = 0; i1 < Buf_arr.Length; i1++)
                {
                    // Null slots become "(None)". A "(None)" in slot 0 means no data, so the boxes
                    // are left untouched, but Fill_office_price still runs.
                    if (Buf_arr[i1] == null)
                    {
                        Buf_arr[i1] = "(None)";
                    }
                }
                if (Buf_arr[0] != "(None)")
                {
                    Textbox_olimit_price.Text = com_clong(Buf_arr[0], true);
                    Textbox_ophone.Text = Buf_arr[1];
                    Textbox_ofax.Text = Buf_arr[2];
                    // Only a value of exactly ten characters is shown as the date; anything else
                    // shows "(None)".
                    if (Buf_arr[3].Length == 10)
                        Textbox_ordate.Text = Buf_arr[3].Substring(0, 10);
                    else
                        Textbox_ordate.Text = "(None)";
                    // Slot 0 is the credit limit, and slots 4 and 5 are the receivable and
                    // payable. They are kept as longs for Fill_office_price, and the receivable
                    // box turns red when the receivable exceeds the limit.
                    office_price_in = Dbconn.ConvertInt64(Buf_arr[4]);
                    office_price_out = Dbconn.ConvertInt64(Buf_arr[5]);
                    olimit_price = Dbconn.ConvertInt64(Buf_arr[0]);
                    if (Buf_arr[4] != "0")
                    {
                        if (Dbconn.ConvertInt64(Buf_arr[0]) < Dbconn.ConvertInt64(Buf_arr[4]))
                            Textbox_adabt.ForeColor = Color.Red;
                        Textbox_adabt.Text = com_clong(Buf_arr[4], true);
                    }
                    else
                    {
                        Textbox_adabt.Text = "0";
                    }
                    if (Buf_arr[5] != "0")
                    {
                        Textbox_ogive.Text = com_clong(Buf_arr[5], true);
                    }
                    else
                    {
                        Textbox_ogive.Text = "0";
                    }
                }
                Fill_office_price();
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }

        }
        /// <summary>
        /// Shows the counterparty balance including this slip. For atype "2" the outstanding amount
        /// in Textbox_bnright_price is added to the receivable; otherwise it is added to the
        /// payable. Example: a receivable of 50000 and a sale with "12,000" outstanding shows
        /// "62,000", in red if the credit limit is below 62000. Counterparty "0" clears both
        /// figures instead.
        /// </summary>
        private void Fill_office_price()
        {
            if (office_num == "0")
            {
                office_price_in = 0;
                office_price_out = 0;
                Textbox_adabt.Text = "";
                Textbox_ogive.Text = "";
            }
            else
            {
                long _in = office_price_in;
                long _out = office_price_out;

                if (atype == "2")
                {
                    _in = office_price_in + Dbconn.ConvertInt64(decom(Textbox_bnright_price.Text));
                }
                else
                {
                    _out = office_price_out + Dbconn.ConvertInt64(decom(Textbox_bnright_price.Text));
                }
                if (olimit_price < _in)
                    Textbox_adabt.ForeColor = Color.Red;
                Textbox_adabt.Text = com_clong(_in.ToString(), true);

                Textbox_ogive.Text = com_clong(_out.ToString(), true);
            }
        }

        /// <summary>
        /// Fills the product info boxes from the first row Db_product_infor returns for this
        /// product, counterparty and atype. Negative stock turns red, and an empty result leaves
        /// the boxes as they were.
        /// </summary>
        private void Fill_product_data(string _num)
        {
            //상품 데이터를 로딩하여 텍스트박스에 적용한다. 
            //현재고, 최근판매일, 최근판매단가, 적정재고,
            //상품정보의 재고가격
            try
            {
                DataTable _dt = Dbconn.Db_product_infor(_num, office_num, atype);
                if (_dt.Rows.Count != 0)
                {
                    if (Convert.ToDouble(_dt.Rows[0]["pnow_unit"].ToString()) < 0)
                        Textbox_pnow_unit.ForeColor = Color.Red;
                    Textbox_pnow_unit.Text = _dt.Rows[0]["pnow_unit"].ToString();
                    Textbox_lastsale.Text = _dt.Rows[0]["last_date"].ToString();
                    Textbox_lastprice.Text = _dt.Rows[0]["last_price"].ToString();
                    Textbox_pright_unit.Text = _dt.Rows[0]["pright_unit"].ToString();
                    Textbox_stock_price.Text = _dt.Rows[0]["pstock_price"].ToString();
                }

            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }
        #endregion
    }
}
