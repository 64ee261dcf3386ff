/*
 * Builds the data behind the printed order and quotation reports, and handles the form's keyboard,
 * mouse and closing events. DataSet_input copies the product rows, formats their numbers, adds a
 * discount row and blank filler rows, and packs them with a header table and an office table;
 * print_setting hands that set to a report class chosen by language. transToHan spells the grand
 * total in Korean numerals for the printout. Key handlers move focus from field to field on Enter
 * and clear form_exit on other keys. form_exit and keyindex decide whether printing saves first
 * and whether closing asks the user. The office and user quick-search lists both read the
 * quick_num id array, which is filled in step with the list items.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;

namespace selvalin
{
    /// <summary>
    /// INPUTORDER에 대한 요약 설명입니다.
    /// </summary>
    public partial class INPUTORDER : XtraFormExtendtion
    {
        /// <summary>
        /// Assembles the DataSet bound to the reports from three tables: a formatted copy of
        /// Dt_product, a one-row "others" table of totals, dates and header text, and a "users"
        /// table for the office. If anything inside the try throws, the error goes to
        /// Dbconn.exception and the set is returned holding only the tables added before the
        /// failure, possibly none.
        /// </summary>
        private System.Data.DataSet DataSet_input()
        {
            System.Data.DataSet dsPrint = new System.Data.DataSet("DS_ORDER");
            System.Data.DataTable dtUser = new System.Data.DataTable("users");
            System.Data.DataTable dtMain;
            System.Data.DataTable dtOther = new System.Data.DataTable("others");

            // Working on a copy keeps the formatting below off Dt_product, which clean_up binds to
            // gridMain.
            dtMain = Dt_product.Copy();
            // Each row's "unit" cell is passed through com with the "unit" kind, and its three
            // price cells with the "price" kind, so the report gets com's output rather than the
            // stored values.
            foreach (System.Data.DataRow dtRow in dtMain.Rows)
            {
                dtRow["unit"] = com(dtRow["unit"].ToString(), true, "unit");
                dtRow["stock_price"] = com(dtRow["stock_price"].ToString(), true, "price");
                dtRow["supply_price"] = com(dtRow["supply_price"].ToString(), true, "price");
                dtRow["tax_price"] = com(dtRow["tax_price"].ToString(), true, "price");
            }
            try
            {
                // Columns added by name alone are string columns, so every header value below is
                // stored as text.
                dtOther.Columns.Add("product_price");
                dtOther.Columns.Add("tax_price");
                dtOther.Columns.Add("total_price");
                dtOther.Columns.Add("total_price_kor");
                dtOther.Columns.Add("adate");
                dtOther.Columns.Add("validate");
                dtOther.Columns.Add("enddate");
                dtOther.Columns.Add("etcorder");
                dtOther.Columns.Add("tran_number");
                dtOther.Columns.Add("type");
                dtOther.Columns.Add("title");
                dtOther.Columns.Add("order_memo");
                dtOther.Columns.Add("manager");

                #region 할인액 행 추가
                // A nonzero sale amount becomes one more product row. Its first two columns get
                // "-1", the third gets the label text, and column 8 gets the negated amount
                // through com_clong, so a sale of 5000 is written as -5000.
                if (Textbox_sale_price.Text != null && Dbconn.ConvertInt64(Textbox_sale_price.Text) != 0)
                {
                    System.Data.DataRow dtRowdis = dtMain.NewRow();
                    dtRowdis[0] = "-1";
                    dtRowdis[1] = "-1";
                    dtRowdis[2] = "할인액";
                    dtRowdis[8] = com_clong((Dbconn.ConvertInt64(decom(Textbox_sale_price.Text)) * -1).ToString(), true);
                    dtMain.Rows.Add(dtRowdis);
                }
                #endregion

                // The header treats Textbox_bprice as the total and Textbox_amount as the tax, so
                // product_price is their difference: a total of 11000 with tax 1000 gives 10000.
                System.Data.DataRow crow = dtOther.NewRow();
                crow["product_price"] = com_clong((Dbconn.ConvertInt64(decom(Textbox_bprice.Text)) - Dbconn.ConvertInt64(decom(Textbox_amount.Text))).ToString(), true);
                crow["tax_price"] = com_clong(Dbconn.ConvertInt64(decom(Textbox_amount.Text)).ToString(), true);
                // The Korean-numeral spelling of the total comes from transToHan, followed by the
                // fixed suffix.
                crow["total_price_kor"] = transToHan(Dbconn.ConvertInt64(decom(Textbox_bprice.Text))) + " 원정";
                crow["total_price"] = com_clong(Dbconn.ConvertInt64(decom(Textbox_bprice.Text)).ToString(), true);
                // The "u" format begins with yyyy-MM-dd, so the first ten characters keep only the
                // date part.
                crow["adate"] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                crow["validate"] = Datetime_validate.DateTime.ToString("u").Substring(0, 10);
                crow["enddate"] = Datetime_enddate.DateTime.ToString("u").Substring(0, 10);
                crow["etcorder"] = Textbox_etcorder.Text;
                // keyindex identifies the saved record; clean_up sets it to -1 for a new entry.
                crow["tran_number"] = keyindex;
                // The print flag is checked first. Without it, atype "1" picks the second text and
                // any other atype picks the third.
                if (print) crow["type"] = "납품";
                else
                {
                    if (atype == "1") crow["type"] = "발주";
                    else crow["type"] = "견적";
                }
                crow["title"] = Textbox_title.Text;
                crow["order_memo"] = Textbox_order_memo.Text;
                crow["manager"] = Textbox_manager.Text;
                dtOther.Rows.Add(crow);

                // Crystal_member must return at least one row. Its office and cname are
                // overwritten with the form's text, so the printout shows what is typed on screen.
                dtUser = Dbconn.Crystal_member(office_num, 0, true);
                dtUser.Rows[0]["office"] = Textbox_office.Text;
                dtUser.Rows[0]["cname"] = Textbox_manager.Text;

                dsPrint.Tables.Add(dtUser);

                // Pads the product table with numbered blank rows up to a multiple of 17. With 20
                // rows, the discount row included, the remainder is 3, so 14 rows numbered 21 to
                // 34 are added, for 34 in all. The clone keeps the schema so Merge can append
                // them, and each blank row carries only its num.
                System.Data.DataTable dtNull = dtMain.Clone();
                var reminder = (dtMain.Rows.Count % 17);
                if (reminder < 17)
                {
                    for (int i = 0; i < (17 - reminder); i++)
                    {
                        System.Data.DataRow crow1 = dtNull.NewRow();
                        crow1["num"] = dtMain.Rows.Count + (i + 1);
                        dtNull.Rows.Add(crow1);
                    }
                    dtMain.Merge(dtNull);
                }
                dsPrint.Tables.Add(dtMain);
                dsPrint.Tables.Add(dtOther);
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            };
            return dsPrint;
        }

        /// <summary>
        /// Spells a number in Korean numerals, grouping digits by four with a group unit after each
        /// nonzero group. The digit word is kept before every place unit, so 12345 gives
        /// "일만이천삼백사십오", 10 gives "일십" and 0 gives an empty string.
        /// </summary>
        public string transToHan(long num)
        {
            string[] dig = { "", "일", "이", "삼", "사", "오", "육", "칠", "팔", "구" };
            string[] pos = { "천", "백", "십", "" };
            string[] mun = { "", "만", "억", "조" };
            // ret is reused: the splitting loop consumes it down to an empty string, and the
            // result is then built onto that empty string.
            string ret = num.ToString();
            ArrayList sp = new ArrayList();
            int j = 0;
            // Cuts up to four digits at a time off the right end, so sp[0] is the lowest group;
            // 1234567 becomes "4567" then "123".
            while (ret.Length > 0)
            {
                int n = 4;
                if (ret.Length > 4)
                {
                    n = 4;
                }
                else
                {
                    n = ret.Length;
                }
                sp.Add(ret.Substring(ret.Length - n, n));
                ret = ret.Substring(0, ret.Length - n);
                j++;
            }
            // Groups are processed from lowest to highest and each is prepended, so higher groups
            // end up on the left. mun has four entries, covering up to sixteen digits.
            for (int i = 0; i < sp.Count; i++)
            {
                string tmpStr = (string)sp[i];
                if (tmpStr.Length < 4)
                    tmpStr = tmpStr.PadLeft(4, '0');
                // The group unit is added only for a nonzero group, so 100000000 gives "일억" with
                // no empty "만" group.
                if (int.Parse(tmpStr) != 0)
                    ret = mun[i] + ret;
                // Digits are prepended from the ones place (m = 3) up to the thousands place (m =
                // 0), so the thousands digit ends leftmost. A zero digit adds nothing, because
                // dig[0] is empty and its place unit is blanked.
                for (int m = 3; m >= 0; m--)
                {
                    string unitStr = pos[m];
                    if (tmpStr.Substring(m, 1) == "0") unitStr = "";
                    ret = dig[int.Parse(tmpStr.Substring(m, 1))] + unitStr + ret;
                }
            }
            return ret;
        }

        /// <summary>
        /// Spells a number in Korean numerals, reading from left to right. It drops "일" before 십, 백
        /// and 천 but keeps it before a group unit: 12345 gives "일만이천삼백사십오", 110 gives "백십" and 0
        /// gives an empty string.
        /// </summary>
        public static string Number2Hangle(Int64 lngNumber)
        {
            bool blnFlag = false;
            string strNumber = "";
            int nPoint = 0;
            int nLen = 0;
            string[] udigHan = new string[] { "", "일", "이", "삼", "사", "오", "육", "칠", "팔", "구" };
            string[] udigBp = new string[] { "", "십", "백", "천" };
            string[] udigMp = new string[] { "", "만", "억", "조", "경" };
            string strTmp = string.Format("{0}", lngNumber);
            string UniValue = strNumber;

            blnFlag = false;
            // nLen counts the digits from the current one to the end. (nLen - 1) % 4 is the place
            // within a group, 0 for ones through 3 for thousands, and (nLen - 1) / 4 picks the
            // group unit from udigMp.
            for (nPoint = 0; nPoint < strTmp.Length; nPoint++)
            {
                nLen = strTmp.Length - nPoint;
                if (strTmp.Substring(nPoint, 1) != "0")
                {
                    // blnFlag records that the current group has a nonzero digit written but its
                    // group unit not yet appended.
                    blnFlag = true;
                    if ((nLen - 1) % 4 == 0)
                    {
                        UniValue = UniValue + udigHan[int.Parse(strTmp.Substring(nPoint, 1))] + udigMp[(nLen - 1) / 4];
                        blnFlag = false;
                    }
                    else
                    {
                        // A 1 in the tens, hundreds or thousands place writes only the place unit,
                        // so 110 becomes "백십".
                        if (strTmp.Substring(nPoint, 1) == "1") UniValue += udigBp[(nLen - 1) % 4];
                        else UniValue = UniValue + udigHan[int.Parse(strTmp.Substring(nPoint, 1))] + udigBp[(nLen - 1) % 4];
                    }
                }
                else
                {
                    // For numbers up to eight digits, a zero on a group boundary still appends
                    // that group's unit. For 100000, the 1 writes "십", then the zero at nLen 5
                    // adds "만", giving "십만".
                    if ((nLen - 1) % 4 == 0 && strTmp.Length <= 8)
                    {
                        UniValue += udigMp[(nLen - 1) / 4];
                        blnFlag = false;
                    }
                    // Numbers longer than eight digits get their group unit here, one place later.
                    // For 1000000000, the 1 writes "십" and sets the flag. The zero at nLen 9 fails
                    // the length test, and the zero at nLen 8 appends udigMp[2], giving "십억".
                    if (nLen % 4 == 0 & blnFlag)
                    {
                        UniValue += udigMp[nLen / 4];
                        blnFlag = false;
                    }
                }
            }
            return UniValue;
        }

        #region 매출 및 매입 버튼 효과
        /// <summary>
        /// label mouse enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Visible = false;
        }

        /// <summary>
        /// label mouse leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_MouseLeave(object sender, EventArgs e)
        {
            // Re-shows every hidden Label among the form's direct Controls only; labels nested in
            // other containers are not visited here.
            try
            {
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    Label control = this.Controls[i] as Label;
                    if (control != null && !control.Visible)
                    {
                        control.Visible = true;
                    }
                }
            }
            catch (Exception exc) { Dbconn.exception(exc.ToString()); }
        }
        #endregion

        /// <summary>
        /// 취소
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 프린트 셋팅 화면
        /// </summary>
        private void print_setting(bool deliveryPrint = false)
        {
            try
            {
                // A null report type is set from the language: China "1", Korea "2", Vietnam "3",
                // anything else "0". The switches below map these codes to the English, Chinese,
                // Korean and Vietnamese report classes. A value already set is kept.
                if (quotation_type == null)
                {
                    if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.China)
                    {
                        quotation_type = "1";
                    }
                    else if(clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Korea)
                    {
                        quotation_type = "2";
                    }
                    else if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Vietnam)
                    {
                        quotation_type = "3";
                    }
                    else
                    {
                        quotation_type = "0";
                    }
                }

                if (purchase_order_type == null)
                {
                    if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.China)
                    {
                        purchase_order_type = "1";
                    }
                    else if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Korea)
                    {
                        purchase_order_type = "2";
                    }
                    else if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Vietnam)
                    {
                        purchase_order_type = "3";
                    }
                    else
                    {
                        purchase_order_type = "0";
                    }
                }

                // Asks first when there are unsaved edits (form_exit false) or the record is new
                // (keyindex -1). On Yes, save_db runs before the data set is built, so the
                // printout follows the save. On No, nothing is printed.
                if (!form_exit || keyindex == -1)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTORDER", "Message", "1"), Dbconn.Language_Message_Get("COMMON", "Message", "1"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        save_db();
                        try
                        {
                            show_wait();
                            Print_diagram vc;
                            // atype "2" prints a quotation report; every other atype prints an
                            // order report.
                            if (atype == "2")
                            {
                                XtraReport report = null;
                                // A type outside "0" to "3" leaves report null. Setting DataSource
                                // then throws, and the catch just below passes the error to
                                // Dbconn.exception.
                                switch (quotation_type)
                                {
                                    case "0":
                                        report = new Report_Quotation_eng();
                                        break;
                                    case "1":
                                        report = new Report_Quotation_chn();
                                        break;
                                    case "2":
                                        report = new Report_Quotation_kor();
                                        break;
                                    case "3":
                                        report = new Report_Quotation_viet();
                                        break;
                                }
                                report.DataSource = DataSet_input();
                                vc = new Print_diagram(report, this.Text, false);
                                // With preview on, the report is shown in the Print_diagram
                                // dialog. Otherwise ReportPrintTool prints it straight away, and
                                // vc is built but never shown.
                                if (preview)
                                {
                                    vc.ShowDialog();
                                }
                                else
                                {
                                    new ReportPrintTool(report).Print();
                                }
                            }
                            else
                            {
                                XtraReport report = null;
                                switch (purchase_order_type)
                                {
                                    case "0":
                                        report = new Report_Order_eng();
                                        break;
                                    case "1":
                                        report = new Report_Order_chn();
                                        break;
                                    case "2":
                                        report = new Report_Order_kor();
                                        break;
                                    case "3":
                                        report = new Report_Order_viet();
                                        break;
                                }
                                report.DataSource = DataSet_input();
                                vc = new Print_diagram(report, this.Text, false);
                                if (preview)
                                {
                                    vc.ShowDialog();
                                }
                                else
                                {
                                    new ReportPrintTool(report).Print();
                                }
                            }
                        }
                        catch (Exception exc) { Dbconn.exception(exc.ToString()); }
                    }
                }
                else
                {
                    // Same report choice and output as above, without the save prompt, for a
                    // record that has a key and no edits.
                    try
                    {
                        show_wait();
                        Print_diagram vc;
                        if (atype == "2")
                        {
                            XtraReport report = null;
                            switch (quotation_type)
                            {
                                case "0":
                                    report = new Report_Quotation_eng();
                                    break;
                                case "1":
                                    report = new Report_Quotation_chn();
                                    break;
                                case "2":
                                    report = new Report_Quotation_kor();
                                    break;
                                case "3":
                                    report = new Report_Quotation_viet();
                                    break;
                            }
                            report.DataSource = DataSet_input();
                            vc = new Print_diagram(report, this.Text, false);
                            if (preview)
                            {
                                vc.ShowDialog();
                            }
                            else
                            {
                                new ReportPrintTool(report).Print();
                            }
                        }
                        else
                        {
                            XtraReport report = null;
                            switch (purchase_order_type)
                            {
                                case "0":
                                    report = new Report_Order_eng();
                                    break;
                                case "1":
                                    report = new Report_Order_chn();
                                    break;
                                case "2":
                                    report = new Report_Order_kor();
                                    break;
                                case "3":
                                    report = new Report_Order_viet();
                                    break;
                            }
                            report.DataSource = DataSet_input();
                            vc = new Print_diagram(report, this.Text, false);
                            if (preview)
                            {
                                vc.ShowDialog();
                            }
                            else
                            {
                                new ReportPrintTool(report).Print();
                            }
                        }
                    }
                    catch (Exception exc) { Dbconn.exception(exc.ToString()); }
                }
            }
            catch (Exception exc) { Dbconn.exception(exc.ToString()); }
            // Runs after both paths and after any caught exception, so Panel_wait is hidden and
            // Main.running is cleared each time printing ends.
            this.Panel_wait.Visible = false;
            Main.running = false;
        }
        #region textbox
        /// <summary>
        /// 운반비등기타 textbox keypress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Textbox_betc_price_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Enter recalculates and moves to the memo field; any other key clears form_exit,
            // marking the form as edited.
            if (e.KeyChar == (char)13)
            {
                // fill_money runs whenever the text is non-empty or num_check accepts it.
                if (num_check(Textbox_betc_price.Text) || Textbox_betc_price.Text != "")
                {
                    fill_money();
                }
                Textbox_order_memo.Focus();
            }
            else form_exit = false;
        }

        /// <summary>
        /// 운반비등기타 textbox leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Textbox_betc_price_Leave_1(object sender, EventArgs e)
        {
            if (num_check(Textbox_betc_price.Text) || Textbox_betc_price.Text != "")
            {
                fill_money();
            }
        }

        /// <summary>
        /// 부가세 textbox lost focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Textbox_baamount_Leave(object sender, EventArgs e)
        {
            // Selection 2 in the combo forces the value to 0 before it is parsed.
            if (Combobox_bamount.SelectedIndex == 2)
            {
                Textbox_baamount.Text = "0";
            }
            // A value check_num rejects is replaced by the last accepted baamount, so the box
            // always shows a usable number.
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
                    // Recomputes each product from stock_price times unit through tax_calculate,
                    // storing element 0 as supply_price and element 1 as tax_price, both formatted
                    // by com_clong. fill_money then refreshes the totals; an empty product table
                    // skips both steps.
                    foreach (System.Data.DataRow dr in Dt_product.Rows)
                    {
                        string[] price = tax_calculate((Convert.ToDouble(dr["stock_price"].ToString()) * Convert.ToDouble(dr["unit"].ToString())).ToString());
                        dr["supply_price"] = com_clong(price[0], true);
                        dr["tax_price"] = com_clong(price[1], true);
                    }
                    fill_money();
                }
            }
            catch (Exception exc) { Dbconn.exception(exc.ToString()); }
        }

        /// <summary>
        /// 부가세 keyup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Textbox_baamount_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves on to the title field; any other key clears form_exit.
            if (e.KeyCode == Keys.Return)
                Textbox_title.Focus();
            else form_exit = false;
        }

        /// <summary>
        /// 부가세 combo keyup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Combobox_bamount_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves from the combo to its value box; any other key clears form_exit.
            if (e.KeyCode == Keys.Return)
                Textbox_baamount.Focus();
            else form_exit = false;
        }

        /// <summary>
        /// The Enter chain runs end date, validity date, extra-order text, then Button_savego.
        /// </summary>
        private void Datetime_enddate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                Datetime_validate.Focus();
            else form_exit = false;
        }

        private void Datetime_validate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                Textbox_etcorder.Focus();
            else form_exit = false;
        }

        private void Textbox_etcorder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                Button_savego.Focus();
            else form_exit = false;
        }

        /// <summary>
        /// Enter on the memo leads into the date chain.
        /// </summary>
        private void Textbox_order_memo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                Datetime_enddate.Focus();
            else form_exit = false;
        }

        private void dateTimePicker1_KeyUp(object sender, KeyEventArgs e)
        {
            // The IME process key is ignored. F12 sends a WM_KEYDOWN (0x100) for the F4 key
            // (virtual-key 115) to the editor's window. Other keys leave form_exit unchanged here.
            if (e.KeyCode == Keys.Return)
                Textbox_office.Focus();
            else if (e.KeyCode == Keys.ProcessKey) return;
            else if (e.KeyCode == Keys.F12)
                SendMessage(dateTimePicker1.Handle, 0x100, 115, 0x3E0001);
        }

        private void Textbox_title_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Textbox_manager.Focus();
            }
            else form_exit = false;
        }

        /// <summary>
        /// Enter on the manager field, the last header field, starts add_product.
        /// </summary>
        private void Textbox_manager_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                add_product();
            }
            else form_exit = false;
        }
        #endregion
        #region 제품 리스트 관련
        /// <summary>
        /// 툴바2 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBar2_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            // Buttons are told apart by ImageIndex, 2 add, 1 edit and 3 delete, so reordering the
            // toolbar images changes what each button does.
            if (e.Button.ImageIndex == 2) add_product();
            else if (e.Button.ImageIndex == 1) fix_product();
            else if (e.Button.ImageIndex == 3) delete_product();
        }

        /// <summary>
        /// 추가 메뉴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Item_product_add_Click(object sender, EventArgs e)
        {
            add_product();
        }

        /// <summary>
        /// 수정 메뉴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Item_product_fix_Click(object sender, EventArgs e)
        {
            fix_product();
        }

        /// <summary>
        /// 삭제 메뉴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Item_product_del_Click_1(object sender, EventArgs e)
        {
            delete_product();
        }

        /// <summary>
        /// 리스트뷰 더블클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Listview_DoubleClick(object sender, EventArgs e)
        {
            fix_product();
        }
        #endregion

        /// <summary>
        /// 폼닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void INPUTORDER_Closing(object sender, FormClosingEventArgs e)
        {
            // Asks only when Dbconn.message is false and the form has edits; any answer other than
            // Yes cancels the close. save_form below runs even when the close is cancelled.
            if (!Dbconn.message)
            {
                if (!this.form_exit)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        e.Cancel = true;
                }
            }
            save_form();
        }


        /// <summary>
        /// 폼 사이즈 저장
        /// </summary>
        private void save_form()
        {
            // Rereads the whole config file, so the write below keeps its other tables, then
            // updates the rows of the table named by this.type.
            try
            {
                ds.Clear();
                ds.ReadXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                foreach (System.Data.DataRow dtRow in ds.Tables[this.type].Rows)
                {
                    for (int i = 0; i < gviewMain.Columns.Count; i++)
                    {
                        // Rows are matched to grid columns by caption. VisibleIndex is -1 for a
                        // hidden column, and rows with no matching caption keep their old width
                        // and visibility.
                        if (gviewMain.Columns[i].Caption == dtRow["item"].ToString())
                        {
                            dtRow["width"] = gviewMain.Columns[i].Width;
                            dtRow["visible"] = gviewMain.Columns[i].VisibleIndex;
                            break;
                        }
                    }
                }
                ds.WriteXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml), System.Data.XmlWriteMode.WriteSchema);
            }
            catch (Exception exc)
            {
                Dbconn.exception(exc.ToString());
            }
        }

        #region 매출처 퀵 서치 추가
        /// <summary>
        /// user search keypress enter-> tp_gvXXX
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_search_user_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the user-search button moves on to the tax field.
            if (e.KeyChar == 13)
            {
                Textbox_baamount.Focus();
            }
        }
        #endregion
        #region 전표 함수
        /// <summary>
        /// 전표화면 연결
        /// </summary>
        /// <param name="names">이름</param>
        /// <param name="date">폼번호</param>
        /// <param name="text">동작</param>
        /// <param name="data1">전체값</param>
        public void diagram_show(string names, string date, string text, string data1)
        {
            // Passes all four arguments unchanged to Main.diagram_show_link.
            Main.diagram_show_link(names, date, text, data1);
        }

        /// <summary>
        /// 정리함수
        /// </summary>
        private void clean_up()
        {
            // Returns the form to a new, unsaved entry. keyindex -1 makes the next print ask to
            // save first. preview is set to false and then to true, so it ends true.
            username = "";
            user_num = "0";
            officename = "";
            office_num = "0";
            preview = false;
            this.updating = false;
            keyindex = -1;
            preview = true;
            Textbox_office.Text = "";
            Textbox_user.Text = "";
            Textbox_bsupply_price.Text = "0";
            Textbox_betc_price.Text = "0";
            Textbox_amount.Text = "0";
            Textbox_sale_price.Text = "0";
            Textbox_bproduct_price.Text = "0";
            Textbox_bprice.Text = "0";
            Textbox_title.Text = "";
            Textbox_etcorder.Text = "";
            Textbox_order_memo.Text = "";
            Textbox_manager.Text = "";
            dateTimePicker1.DateTime = Datetime_enddate.DateTime = Datetime_validate.DateTime = System.DateTime.Now;
            // defalut_setting runs before the grid is bound to Dt_product again.
            defalut_setting();
            gridMain.DataSource = Dt_product;
            Linklabel_print.Enabled = false;
            this.Textbox_office.Focus();
            // form_exit is set last, so the freshly cleared form counts as unchanged and closing
            // it does not prompt.
            this.form_exit = true;
        }

        /// <summary>
        /// 리스트뷰 키업
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Listview_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete, Enter and Insert call the same handlers as the delete, edit and add menu
            // items.
            if (e.KeyCode == Keys.Delete)
                Item_product_del_Click_1(sender, e);
            else if (e.KeyCode == Keys.Return)
                Item_product_fix_Click(sender, e);
            else if (e.KeyCode == Keys.Insert)
                Item_product_add_Click(sender, e);
        }
        #endregion

        #region 퀵서치
        /// <summary>
        /// listbox office myselect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Listbox_office_MouseUp(object sender, MouseEventArgs e)
        {
            if (Listbox_office.SelectedItem != null)
            {
                // quick_num holds ids in the same order as the list items, so SelectedIndex gives
                // the office id. This mouse path does not load the office's user, unlike Enter in
                // Listbox_office_KeyUp.
                office_num = quick_num[Listbox_office.SelectedIndex].ToString();
                if (Listbox_office.Visible) Listbox_office.Visible = false;
                Textbox_user.Focus();
            }
        }

        /// <summary>
        /// listbox office selectedvaluechanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Listbox_office_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Listbox_office.SelectedIndex != -1)
            {
                // Moving through the list copies the highlighted name into the text box and
                // selects it, so typing replaces it.
                Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                Textbox_office.SelectAll();
            }
        }

        /// <summary>
        /// listbox dm keyup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Listbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_office.SelectedIndex != -1)
            {
                // Enter commits the office and loads its user: Db_office_user returns the user
                // number at index 0 and the name at index 1. Focus ends on Button_search_user, and
                // form_exit is cleared.
                if (e.KeyCode == Keys.Return)
                {
                    office_num = quick_num[Listbox_office.SelectedIndex].ToString();
                    Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                    Listbox_office.Visible = false;
                    Textbox_user.Focus();

                    string[] user_info = Dbconn.Db_office_user(office_num);
                    username = user_info[1];
                    user_num = user_info[0];
                    Textbox_user.Text = user_info[1];

                    Button_search_user.Focus();
                    form_exit = false;
                }
                else if (e.KeyCode == Keys.Up && Listbox_office.SelectedItem == Listbox_office.Items[0])
                {
                    Textbox_office.Focus();
                    Textbox_office.SelectAll();
                }
            }
            else
            {
                // With nothing selected, any key returns to the text box and hides the list.
                Textbox_office.Focus();
                Listbox_office.Visible = false;
            }
        }

        /// <summary>
        /// listbox office lostfocus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Listbox_office_Leave(object sender, EventArgs e)
        {
            // The list stays open only while focus moves between it and the office text box.
            if (!Textbox_office.Focused) Listbox_office.Visible = false;
        }

        #region 퀵서치 공용함수
        private void Textbox_office_Leave(object sender, System.EventArgs e)
        {
            // Leaving the text box for the list keeps the list open; leaving for anywhere else
            // hides it.
            if (!Listbox_office.Focused)
            {
                if (Listbox_office.Visible)
                    Listbox_office.Visible = false;
            }
        }

        /// <summary>
        /// textbox normal up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Textbox_betc_priceKeyUp(object sender, KeyEventArgs e)
        {
            // Up arrow recalculates and jumps to Button_save, but only when the text is non-empty
            // or numeric.
            if (e.KeyCode == Keys.Up)
            {
                if (num_check(Textbox_betc_price.Text) || Textbox_betc_price.Text != "")
                {
                    fill_money();
                    Button_save.Focus();
                }
            }
        }
        #endregion

        /// <summary>
        /// textbox office keyup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Textbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            // The IME process key is ignored so composing input does not rerun the search.
            if (e.KeyCode == Keys.ProcessKey) return;
            else if (e.KeyCode == Keys.Up)
            {
                if (Listbox_office.Visible)
                {
                    Listbox_office.Focus();
                    // Up reaches the list only while it is already shown.
                    if(Listbox_office.Items.Count != 0) Listbox_office.SelectedItem = Listbox_office.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down focuses the list and picks its first item even if the list is hidden.
                Listbox_office.Focus();
                if (Listbox_office.Items.Count != 0) Listbox_office.SelectedItem = Listbox_office.Items[0];
            }
            else if (e.KeyCode == Keys.F12)
            {
                // F12 opens MULTISEARCH with "OF" plus atype, preselecting the current office if
                // one is set. Office and user change only on OK with a non-empty select_num, and
                // the dialog is disposed in either case unless an exception skips it.
                try
                {
                    MULTISEARCH Msearch;
                    // Only a sender whose exact type name is "Button" opens the search with empty
                    // text; other senders pass the typed office text.
                    if (sender.GetType().Name == "Button")
                        Msearch = new MULTISEARCH("OF" + atype, "", Dbconn);
                    else
                        Msearch = new MULTISEARCH("OF" + atype, this.Textbox_office.Text, Dbconn);
                    if (officename != "" && office_num != "")
                    {
                        Msearch.select_num = office_num;
                        Msearch.selectname = officename;
                    }
                    if (Listbox_office.Visible)
                        Listbox_office.Visible = false;
                    Msearch.ShowDialog(this);
                    if (Msearch.DialogResult == DialogResult.OK && Msearch.select_num != "")
                    {
                        officename = Msearch.selectname;
                        office_num = Msearch.select_num;
                        Textbox_office.Text = officename;
                        Textbox_user.Focus();
                        string[] user_info = Dbconn.Db_office_user(Msearch.select_num);
                        username = user_info[1];
                        user_num = user_info[0];
                        Textbox_user.Text = user_info[1];
                        Button_search_user.Focus();
                        form_exit = false;
                    }
                    Msearch.Dispose();
                }
                catch (Exception exc) { Dbconn.exception(exc.ToString()); }
            }
            else if (e.KeyCode == Keys.Return) { Textbox_user.Focus(); }
            else
            {
                // Every other key reruns the search. The list is cleared, the office text and
                // atype are queried, and ids from column 0 go into quick_num while names from
                // column 1 go into the list at the same index. The list is shown even with no
                // results, and quick_num is replaced only when rows come back.
                try
                {
                    Listbox_office.Items.Clear();
                    if (Textbox_office.Text.Trim() != "")
                    {
                        System.Data.DataTable dt;
                        dt = Dbconn.quick_search_office(Textbox_office.Text, this.atype, 0);
                        if (dt.Rows.Count != 0)
                        {
                            quick_num = new int[dt.Rows.Count];
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                Listbox_office.Items.Add(dt.Rows[i][1]);
                            }
                        }
                        Listbox_office.Visible = true;
                    }
                    else if (Listbox_office.Visible) Listbox_office.Visible = false;
                }
                catch (Exception exc) { Dbconn.exception(exc.ToString()); }
            }
        }

        /// <summary>
        /// 유저퀵서치
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Listbox_user_MouseUp(object sender, MouseEventArgs e)
        {
            if (Listbox_user.SelectedItem != null)
            {
                // Reads the same quick_num array as the office list, so it relies on quick_num
                // having been filled alongside Listbox_user's items.
                this.user_num = this.quick_num[Listbox_user.SelectedIndex].ToString();
                Textbox_user.Text = username = Listbox_user.SelectedItem.ToString();
                if (Listbox_user.Visible) Listbox_user.Visible = false;
                Textbox_sale_price.Focus();
            }
        }

        /// <summary>
        /// listbox product selectedvalue...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Listbox_user_SelectedValueChanged(object sender, EventArgs e)
        {
            // Moving through the user list copies the highlighted name into the text box and
            // selects it.
            if (Listbox_user.SelectedIndex != -1)
            {
                Textbox_user.Text = Listbox_user.SelectedItem.ToString();
                Textbox_user.SelectAll();
            }
        }

        /// <summary>
        /// textbox product leavefocus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Textbox_user_Leave(object sender, System.EventArgs e)
        {
            if (!Listbox_user.Focused)
            {
                // Text that differs from the confirmed username is discarded and user_num is reset
                // to "0", so a user counts only when picked from the list.
                if (Textbox_user.Text != username)
                {
                    Textbox_user.Text = username = "";
                    user_num = "0";
                }
                if (Listbox_user.Visible) Listbox_user.Visible = false;
            }
        }

        #endregion
    }
}
