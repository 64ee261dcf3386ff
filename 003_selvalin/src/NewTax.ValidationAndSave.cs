/*
 * Backs a DevExpress form for entering and editing a manually written tax invoice. The form has a
 * supplier side (Tx controls) and a buyer side (Rx controls), plus four item lines and the totals.
 * The supplier fields come from the admin record. The buyer fields come from an office record,
 * chosen by office_num. newTaxDataBind loads a saved row into the controls and keeps tax_number,
 * office_num, the bfo_issu values, modifyCode and boolinRemodify. Db_insert later writes these
 * same fields back. Any exception caught here is appended to an XML err.log beside the executable.
 * Borders are drawn from codes in each control's name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;

namespace selvalin
{
    public partial class NewTax : DevExpress.XtraEditors.XtraForm
    {
        private string eTaxValidateCheck()
        {
            // The test is false only when the total is nonzero, both buyer name fields are blank
            // and the registration number is blank. In every other case the method returns at
            // once.
            if (!(spTotalAmt.Value != 0 && txtRxCustName.Text == "" && txtRxRepName.Text == "") || (txtRxRegNum.Text != ""))
                return "";

            if (!(spTotalAmt.Value != 0 && txtRxCustName.Text == "" && txtRxRepName.Text == "") || (txtRxRegNum.Text != ""))
            {
                DialogResult dr = MessageBox.Show("작성중인 계산서가 존재합니다. 초기화 하시겠습니까?", "초기화 확인",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.No)
                    return "";
            }
            if (!(spTotalAmt.Value != 0 && txtRxCustName.Text == "" && txtRxRepName.Text == "") || (txtRxRegNum.Text != ""))
            {
                DialogResult dr = MessageBox.Show("작성중인 계산서가 존재합니다. 초기화 하시겠습니까?", "초기화 확인",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.No)
                    return "";
            }
            if (!(spTotalAmt.Value != 0 && txtRxCustName.Text == "" && txtRxRepName.Text == "") || (txtRxRegNum.Text != ""))
            {
                DialogResult dr = MessageBox.Show("작성중인 계산서가 존재합니다. 초기화 하시겠습니까?", "초기화 확인",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.No)
                    return "";
            }
            return "";
        }

        private void newTaxDataBind(DataRow taxDr)
        {
            // Db_insert always stores write_type 3, so only rows saved through this form pass this
            // check.
            writeType = Convert.ToInt32(taxDr["write_type"]);
            if (writeType != 3)
            {
                DialogResult dr = MessageBox.Show("수기계산서가아니면 수정할수 없습니다.", "데이터 확인",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                this.Close();
            }
            

            // Kept in the field so that Db_insert sends the same invoice number as @tax_number.
            tax_number = taxDr["tax_number"].ToString();

            // The radio groups hold Int64 edit values, and Db_insert writes EditValue back
            // unchanged, so the stored type round-trips.
            rgpay.EditValue = Convert.ToInt64(taxDr["pay_type"]);
            rgOtype.EditValue = Convert.ToInt64(taxDr["otype"]);
            rgTaxType.EditValue = Convert.ToInt64(taxDr["tax_option"]);

            // office_num must be set before quick_fill_office_data runs, because that method reads
            // it to load the buyer fields. A value of "0" leaves the buyer fields as they are.
            office_num = taxDr["o_num"].ToString();
            quick_fill_office_data();

            txtMemo.Text = taxDr["memos"].ToString();
            //작성일자
            dtWriteDate.DateTime = Convert.ToDateTime(taxDr["pdate"]);
            //일,품명,수량 단가,공급가액
            spDay1.Text = taxDr["day_0"].ToString();
            spDay2.Text = taxDr["day_1"].ToString();
            spDay3.Text = taxDr["day_2"].ToString();
            spDay4.Text = taxDr["day_3"].ToString();
            txtItem1.Text = taxDr["product_0"].ToString();
            txtItem2.Text = taxDr["product_1"].ToString();
            txtItem3.Text = taxDr["product_2"].ToString();
            txtItem4.Text = taxDr["product_3"].ToString();
            // Db_insert stores an unused line's amounts as "": they read back as 0.
            foreach (string f in new[] { "unit_", "price_", "supply_", "tax_" })
                for (int i = 0; i < 4; i++)
                    if (taxDr[f + i].ToString() == "") taxDr[f + i] = "0";
            // The normalisation above writes "0" into the caller's DataRow itself. Without it,
            // Convert.ToDecimal("") would throw a FormatException for any blank line. Row suffixes
            // 0 to 3 map to controls 1 to 4.
            spQty1.Value = Convert.ToDecimal(taxDr["unit_0"]);
            spQty2.Value = Convert.ToDecimal(taxDr["unit_1"]);
            spQty3.Value = Convert.ToDecimal(taxDr["unit_2"]);
            spQty4.Value = Convert.ToDecimal(taxDr["unit_3"]);
            spUnitPrice1.Value = Convert.ToDecimal(taxDr["price_0"]);
            spUnitPrice2.Value = Convert.ToDecimal(taxDr["price_1"]);
            spUnitPrice3.Value = Convert.ToDecimal(taxDr["price_2"]);
            spUnitPrice4.Value = Convert.ToDecimal(taxDr["price_3"]);
            spItemSupplyAmt1.Value = Convert.ToDecimal(taxDr["supply_0"]);
            spItemSupplyAmt2.Value = Convert.ToDecimal(taxDr["supply_1"]);
            spItemSupplyAmt3.Value = Convert.ToDecimal(taxDr["supply_2"]);
            spItemSupplyAmt4.Value = Convert.ToDecimal(taxDr["supply_3"]);
            spItemVatAmt1.Value = Convert.ToDecimal(taxDr["tax_0"]);
            spItemVatAmt2.Value = Convert.ToDecimal(taxDr["tax_1"]);
            spItemVatAmt3.Value = Convert.ToDecimal(taxDr["tax_2"]);
            spItemVatAmt4.Value = Convert.ToDecimal(taxDr["tax_3"]);
            // Totals are taken as stored and are not recomputed from the item lines.
            spSupplyAmt.Value = Convert.ToDecimal(taxDr["supply_price"]);
            spVatAmt.Value = Convert.ToDecimal(taxDr["tax_price"]);
            spTotalAmt.Value = Convert.ToDecimal(taxDr["total_price"]);
            // Payment fields are bound as raw text, and Db_insert saves the Text values unchanged.
            spCash.Text = taxDr["cashs"].ToString();
            spCheck.Text = taxDr["checks"].ToString();
            spBill.Text = taxDr["bills"].ToString();
            spReceivable.Text = taxDr["nright_price"].ToString();

            // These carry over to Db_insert's @bfo_issu_seqno, @bfo_issu_id, @MODY_CODE and
            // @tax_option_sub parameters.
            bfo_issu_seqno = taxDr["bfo_issu_seqno"].ToString();
            bfo_issu_id = taxDr["bfo_issu_id"].ToString();
            modifyCode = taxDr["MODY_CODE"].ToString();
            // Only the exact string "1" gives true. Blank or any other value gives false, and
            // Db_insert stores this back as 1 or 0.
            boolinRemodify = taxDr["tax_option_sub"].ToString().Equals("1")?true:false;
        }

        void ClearComponents()
        {
            // Only buyer, amount, line and memo fields are reset. The supplier Tx fields filled by
            // eTaxTxSetting keep their values.
            txAddress1 = ""; txAddress2 = "";
            txtRxRegNum.Text = ""; txtRxAddress.Text = ""; txtRxSubRegNum.Text = ""; txtRxCustName.Text = "";
            txtRxRepName.Text = ""; txtRxEmail1.Text = ""; txtRxEmail2.Text = ""; txtRxBizType.Text = "";
            txtRxBizItem.Text = ""; spTotalAmt.Value = 0; spSupplyAmt.Value = 0; spVatAmt.Value = 0;
            txtMemo.Text = ""; dtWriteDate.DateTime = System.DateTime.Now; spDay1.Text = "";
            spDay2.Text = ""; spDay3.Text = ""; spDay4.Text = ""; txtItem1.Text = ""; txtItem2.Text = "";
            txtItem3.Text = ""; txtItem4.Text = ""; spQty1.Value = 0; spQty2.Value = 0; spQty3.Value = 0;
            spQty4.Value = 0; spUnitPrice1.Value = 0; spUnitPrice2.Value = 0; spUnitPrice3.Value = 0;
            spUnitPrice4.Value = 0; spItemSupplyAmt1.Value = 0; spItemSupplyAmt2.Value = 0;
            spItemSupplyAmt3.Value = 0; spItemSupplyAmt4.Value = 0; spItemVatAmt1.Value = 0;
            spItemVatAmt2.Value = 0; spItemVatAmt3.Value = 0; spItemVatAmt4.Value = 0; 
            spCash.Text = ""; spCheck.Text = ""; spBill.Text = ""; spReceivable.Text = "";

            // Index 0 is the default choice in each radio group, so Db_insert's @tax rule (index 0
            // or 1 gives 10) applies after a clear.
            rgOtype.SelectedIndex = 0;
            rgTaxType.SelectedIndex = 0;
            rgpay.SelectedIndex = 0;
        }

        private void dtWriteDate_DateTimeChanged(object sender, EventArgs e)
        {
            // Every line's month follows the write date: a date in March sets all four to 3.
            // Db_insert stores a line's month only when that line's day text is not blank.
            spMonth1.Value = dtWriteDate.DateTime.Month;
            spMonth2.Value = dtWriteDate.DateTime.Month;
            spMonth3.Value = dtWriteDate.DateTime.Month;
            spMonth4.Value = dtWriteDate.DateTime.Month;
        }

        private void eTaxTxSetting()
        {
            // Only the first admin row is used. An empty or null result leaves the supplier fields
            // untouched.
            dt = Dbconn.Db_load_admin();

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    txtTxCustName.Text = dt.Rows[0]["company_name"].ToString();
                    txtTxRepName.Text = dt.Rows[0]["president"].ToString();
                    txtTxRegNum.Text = dt.Rows[0]["serial"].ToString();
                    // Both the registration number and the sub-registration field receive the same
                    // serial column.
                    txtTxSubRegNum.Text = dt.Rows[0]["serial"].ToString();
                    txtTxBizType.Text = dt.Rows[0]["cate1"].ToString();
                    txtTxBizItem.Text = dt.Rows[0]["cate2"].ToString();
                    // For example, "a@b" fills the two boxes with "a" and "b". Text without '@'
                    // goes wholly into the first box, and the second becomes "".
                    string[] email = dt.Rows[0]["email"].ToString().Split('@');
                    txtTxEmail1.Text = email[0];
                    txtTxEmail2.Text = email.Length > 1 ? email[1] : "";
                    // The two stored address parts are joined with a single space.
                    txtTxAddress.Text = dt.Rows[0]["address1"].ToString() + " " + dt.Rows[0]["address2"].ToString();
                }
            }
        }

        private void quick_fill_office_data()
        {
            try
            {
                if (office_num != "0")
                {
                    // Db_office_load returns a positional string array. The indexes used below
                    // select name, representative, registration numbers, address parts, business
                    // type/item and email.
                    string[] buy_com = Dbconn.Db_office_load(Convert.ToInt32(office_num));
                    txtRxCustName.Text = buy_com[1];
                    txtRxRepName.Text = buy_com[4];
                    txtRxRegNum.Text = buy_com[6];
                    txtRxSubRegNum.Text = buy_com[28];
                    txtRxAddress.Text = buy_com[11];
                    txtRxAddress.Text += " ";
                    txtRxAddress.Text += buy_com[12];
                    txtRxBizType.Text = buy_com[14];
                    txtRxBizItem.Text = buy_com[15];
                    // This is split on '@' like the supplier email, but email[1] is read without a
                    // length check.
                    string[] email = buy_com[9].Split('@');
                    txtRxEmail1.Text = email[0];
                    txtRxEmail2.Text = email[1];
                }
            }
            catch (Exception e)
            {
                // Any failure, whether parsing office_num, loading the office or indexing, is
                // logged. Fields assigned before the failure stay filled.
                exception(e.ToString());
            }
        }

        private bool Db_insert()
        {
            try
            {
                // keys 0 means a new record. A serial is drawn from the write date's "u" format
                // cut to "yyyy-MM-" (year and month), and a key is allocated by type: "1" gives 1,
                // anything else gives 2.
                if (keys == 0)
                {
                    tax_number = Dbconn.Db_tax_serial(dtWriteDate.DateTime.ToString("u").Substring(0, 8), tax_type);
                    if (type == "1") keys = Dbconn.Db_tax_num_input(1);
                    else keys = Dbconn.Db_tax_num_input(2);
                }

                // OleDb binds parameters by position, not by name. The order of the Add calls
                // below must therefore match the placeholders in the statement that
                // Db_New_tax_save runs.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = Dbconn.Oledbconn;
                
                // Cutting "u" format to 10 characters gives "yyyy-MM-dd". Both search dates below
                // use the same value.
                cmd.Parameters.Add("@pdate", dtWriteDate.DateTime.ToString("u").Substring(0, 10));
                cmd.Parameters.Add("@tax_number", tax_number);

                // 3 marks a manual invoice, which newTaxDataBind requires before it allows
                // editing.
                cmd.Parameters.Add("@write_type", 3);

                cmd.Parameters.Add("@pay_type", rgpay.EditValue);

                cmd.Parameters.Add("@search_date1", dtWriteDate.DateTime.ToString("u").Substring(0, 10));
                cmd.Parameters.Add("@search_date2", dtWriteDate.DateTime.ToString("u").Substring(0, 10));
                cmd.Parameters.Add("@search_option1", Convert.ToInt64(0));
                cmd.Parameters.Add("@search_option2", Convert.ToInt64(0));
                cmd.Parameters.Add("@o_num", Convert.ToInt64(office_num));
                cmd.Parameters.Add("@otype", rgOtype.EditValue);

                cmd.Parameters.Add("@oserial", txtRxRegNum.Text);
                cmd.Parameters.Add("@osubcode", txtRxSubRegNum.Text);
                cmd.Parameters.Add("@onames", txtRxCustName.Text);
                cmd.Parameters.Add("@oname", txtRxRepName.Text);
                cmd.Parameters.Add("@oaddress1", rxAddress1);
                cmd.Parameters.Add("@oaddress2", rxAddress2);
                cmd.Parameters.Add("@ooption1", txtRxBizType.Text);
                cmd.Parameters.Add("@ooption2", txtRxBizItem.Text);
                cmd.Parameters.Add("@oemail", txtRxEmail1.Text + "@" + txtRxEmail2.Text);

                cmd.Parameters.Add("@detail_type", Convert.ToInt64(0));
                cmd.Parameters.Add("@memos", txtMemo.Text);
                cmd.Parameters.Add("@tax_option", rgTaxType.EditValue);
                // Tax type index 0 or 1 stores a rate of 10. Any later index stores NULL.
                if(rgTaxType.SelectedIndex <= 1)
                {
                    cmd.Parameters.Add("@tax", 10);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@tax", DBNull.Value);
                }

                // Convert.ToInt64 rounds a decimal half to even: 1234.5 becomes 1234 and 1235.5
                // becomes 1236.
                cmd.Parameters.Add("@supply_price", Convert.ToInt64(spSupplyAmt.Value));
                cmd.Parameters.Add("@tax_price", Convert.ToInt64(spVatAmt.Value));
                cmd.Parameters.Add("@total_price", Convert.ToInt64(spTotalAmt.Value));
                cmd.Parameters.Add("@month_0", string.IsNullOrWhiteSpace(spDay1.Text) ? "" : spMonth1.Value.ToString());
                cmd.Parameters.Add("@day_0", spDay1.Text);
                cmd.Parameters.Add("@product_0", txtItem1.Text);
                // A zero amount is stored as "", which newTaxDataBind turns back into 0 when
                // loading.
                cmd.Parameters.Add("@unit_0", (spQty1.Value == 0) ? "" : spQty1.Value.ToString());
                cmd.Parameters.Add("@price_0", (spUnitPrice1.Value == 0) ? "" : spUnitPrice1.Value.ToString());
                cmd.Parameters.Add("@supply_0", (spItemSupplyAmt1.Value == 0) ? "" : spItemSupplyAmt1.Value.ToString());
                cmd.Parameters.Add("@tax_0", (spItemVatAmt1.Value == 0) ? "" : spItemVatAmt1.Value.ToString());
                cmd.Parameters.Add("@month_1", string.IsNullOrWhiteSpace(spDay2.Text) ? "" : spMonth2.Value.ToString());
                cmd.Parameters.Add("@day_1", spDay2.Text);
                cmd.Parameters.Add("@product_1", txtItem2.Text);
                cmd.Parameters.Add("@unit_1", (spQty2.Value == 0) ? "" : spQty2.Value.ToString());
                cmd.Parameters.Add("@price_1", (spUnitPrice2.Value == 0) ? "" : spUnitPrice2.Value.ToString());
                cmd.Parameters.Add("@supply_1", (spItemSupplyAmt2.Value == 0) ? "" : spItemSupplyAmt2.Value.ToString());
                cmd.Parameters.Add("@tax_1", (spItemVatAmt2.Value == 0) ? "" : spItemVatAmt2.Value.ToString());
                cmd.Parameters.Add("@month_2", string.IsNullOrWhiteSpace(spDay3.Text) ? "" : spMonth3.Value.ToString());
                cmd.Parameters.Add("@day_2", spDay3.Text);
                cmd.Parameters.Add("@product_2", txtItem3.Text);
                cmd.Parameters.Add("@unit_2", (spQty3.Value == 0) ? "" : spQty3.Value.ToString());
                cmd.Parameters.Add("@price_2", (spUnitPrice3.Value == 0) ? "" : spUnitPrice3.Value.ToString());
                cmd.Parameters.Add("@supply_2", (spItemSupplyAmt3.Value == 0) ? "" : spItemSupplyAmt3.Value.ToString());
                cmd.Parameters.Add("@tax_2", (spItemVatAmt3.Value == 0) ? "" : spItemVatAmt3.Value.ToString());
                cmd.Parameters.Add("@month_3", string.IsNullOrWhiteSpace(spDay4.Text) ? "" : spMonth4.Value.ToString());
                cmd.Parameters.Add("@day_3", spDay4.Text);
                cmd.Parameters.Add("@product_3", txtItem4.Text);
                cmd.Parameters.Add("@unit_3", (spQty4.Value == 0) ? "" : spQty4.Value.ToString());
                cmd.Parameters.Add("@price_3", (spUnitPrice4.Value == 0) ? "" : spUnitPrice4.Value.ToString());
                cmd.Parameters.Add("@supply_3", (spItemSupplyAmt4.Value == 0) ? "" : spItemSupplyAmt4.Value.ToString());
                cmd.Parameters.Add("@tax_3", (spItemVatAmt4.Value == 0) ? "" : spItemVatAmt4.Value.ToString());

                cmd.Parameters.Add("@bfo_issu_seqno", bfo_issu_seqno);
                cmd.Parameters.Add("@bfo_issu_id", bfo_issu_id);

                cmd.Parameters.Add("@MODY_CODE", modifyCode);
                cmd.Parameters.Add("@tax_option_sub", boolinRemodify ? 1 : 0);
                cmd.Parameters.Add("@cashs", spCash.Text);
                cmd.Parameters.Add("@checks", spCheck.Text);
                cmd.Parameters.Add("@bills", spBill.Text);
                cmd.Parameters.Add("@nright_price", spReceivable.Text);
                // keys tells Db_New_tax_save which record the command belongs to. It is either the
                // key allocated above or one already set on the form.
                Dbconn.Db_New_tax_save(cmd, keys);

                return true;
            }
            catch (Exception e)
            {
                // Any exception during allocation, parameter building or saving is logged, and
                // false is returned instead of thrown.
                exception(e.ToString());
                return false;
            }
        }

        private void BorderPaint(object sender, PaintEventArgs e)
        {
            base.OnPaint(e);

            // The border follows the clip region currently being repainted, not necessarily the
            // whole control.
            RectangleF rect = e.Graphics.ClipBounds;
            Control c = sender as Control;
            Pen p = Pens.Red;
            // The checks run in this order, so a name containing both "Tx" and "Rx" is drawn red.
            if (c.Name.IndexOf("Tx") >= 0)
            {
                p = Pens.Red;
            }
            else if (c.Name.IndexOf("Rx") >= 0)
            {
                p = Pens.Blue;
            }
            else if (c.Name.IndexOf("Gr") >= 0)
            {
                p = Pens.Gray;
            }
            else
            {
                p = Pens.Black;
            }
            int l = 0; int t = 0; int r = 0; int b = 0;
            // Only the text between the first and second '_' is read for L/T/R/B edge codes. For
            // example, "pnlRx_LB" gives a blue rectangle at Left+1 with Height-1.
            string[] names = c.Name.Split('_');
            if (names.Length > 1)
            {
                if (names[1].IndexOf("L") >= 0) l++;
                if (names[1].IndexOf("T") >= 0) t++;
                if (names[1].IndexOf("R") >= 0) r++;
                if (names[1].IndexOf("B") >= 0) b++;
            }
            e.Graphics.DrawRectangle(p, rect.Left + l, rect.Top + t, rect.Width - r, rect.Height - b);
        }

        private void NewTax_ResizeEnd(object sender, EventArgs e)
        {
            // Refresh repaints the form and its child controls at once, so BorderPaint redraws
            // every border after a resize.
            this.Refresh();
        }

        private void NewTax_MouseUp(object sender, MouseEventArgs e)
        {
            // The same immediate repaint as on resize, triggered when the mouse is released over
            // the form.
            this.Refresh();
        }

        private void exception(string ee)
        {
            try
            {
                DataSet err = new DataSet();
                // The existing log is read back and rewritten whole, so each call appends one row
                // to everything already logged.
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                    err.ReadXml(Application.StartupPath + "\\err.log");

                if (!err.Tables.Contains("log")) err.Tables.Add("log");
                if (!err.Tables["log"].Columns.Contains("list")) err.Tables["log"].Columns.Add("list");

                DataRow dr2 = err.Tables["log"].NewRow();
                // Each entry is the current local time, a newline, then the exception text.
                dr2["list"] = DateTime.Now.ToString() + "\n" + ee;
                err.Tables["log"].Rows.Add(dr2);

                err.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
