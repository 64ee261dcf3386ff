/*
 * Saves a corrected tax invoice as one or two new records derived from a stored one, with the kind
 * of correction chosen by the two-character code in modifyMode. TaxModifyDataBind must run first:
 * it loads the stored row into taxDt, reads its tax column into taxRate and fills the mode's
 * controls. Button_save_Click then takes independent copies of that row, adjusts dates, amounts
 * and line items for the mode, and passes each copy to Db_insert. Db_insert gets a new invoice
 * number and key from Dbconn and writes the row through an OleDb command. The shared field keys
 * carries the last inserted key back to the save handler, and every caught error is appended to an
 * XML log by exception instead of being shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.IO;
using System.Data.OleDb;
using DevExpress.XtraEditors;

namespace selvalin
{
    public partial class NewTaxModify : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the corrected row or rows for the current modifyMode and stores them through
        /// Db_insert. Modes 01, 03, 04 and 06 write one row. Modes 02 and 05 write two rows built
        /// from the same stored invoice. A second switch then reports the outcome. Any exception
        /// raised while reading or converting a column, such as a non-numeric amount, reaches the
        /// outer catch and is only logged. In that case nothing is shown and the form stays open.
        /// </summary>
        private void Button_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Db_insert overwrites keys with each new record's key, so after the first switch
                // it holds the key of the last row written.
                keys = 0;
                // DataTable.Copy gives a separate table, so edits to drTemp1 change neither taxDt
                // nor a second copy taken later for drTemp2.
                DataRow drTemp1 = taxDt.Copy().Rows[0];
                DataRow drTemp2 = null;
                // changeSupply and changeTax hold amounts typed in modes 03 and 04. tempSupply and
                // tempTax are scratch values reused for each line item.
                Int64 changeSupply = 0, changeTax = 0, tempSupply = 0, tempTax = 0;
                // q records the result of the first insert and r the result of the second. Only
                // modes 02 and 05 set r.
                bool q = false,
                     r = false;

                switch (modifyMode)
                {
                    case "01":
                        {
                            // The old date must be copied into memos before pdate is overwritten
                            // on the next line. Reversing the two lines would store the new date
                            // in both columns. Substring(0, 10) keeps the first ten characters of
                            // the old date's text.
                            drTemp1["memos"] = drTemp1["pdate"].ToString().Substring(0, 10);
                            drTemp1["pdate"] = dtMonth12.DateTime.ToString("yyyy-MM-dd");

                            // Header amounts are stored as their absolute values, so a stored
                            // supply of -50000 is written as 50000.
                            drTemp1["supply_price"] = Math.Abs(Convert.ToInt64(drTemp1["supply_price"].ToString()));
                            drTemp1["total_price"] = Math.Abs(Convert.ToInt64(drTemp1["total_price"].ToString()));
                            // With a taxRate of zero, tax_price keeps whatever value the stored
                            // row had.
                            if (taxRate != 0)
                            {
                                drTemp1["tax_price"] = Math.Abs(Convert.ToInt64(drTemp1["tax_price"].ToString()));
                            }

                            tempSupply = Convert.ToInt64(drTemp1["supply_0"].ToString());
                            tempTax = Convert.ToInt64(drTemp1["tax_0"].ToString());
                            // The value is rewritten, as text, only when it is already positive. A
                            // zero or negative line amount keeps its stored value.
                            if (tempSupply > 0)
                                drTemp1["supply_0"] = Math.Abs(Convert.ToInt64(drTemp1["supply_0"])).ToString();
                            if (taxRate != 0 && tempTax > 0)
                                drTemp1["tax_0"] = Math.Abs(Convert.ToInt64(drTemp1["tax_0"])).ToString();

                            if (drTemp1["supply_1"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp1["supply_1"].ToString());
                                tempTax = Convert.ToInt64(drTemp1["tax_1"].ToString());
                                if (tempSupply > 0)
                                    drTemp1["supply_1"] = Math.Abs(Convert.ToInt64(drTemp1["supply_1"])).ToString();
                                if (taxRate != 0 && tempTax > 0)
                                    drTemp1["tax_1"] = Math.Abs(Convert.ToInt64(drTemp1["tax_1"])).ToString();
                            }
                            
                            if (drTemp1["supply_2"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp1["supply_2"].ToString());
                                tempTax = Convert.ToInt64(drTemp1["tax_2"].ToString());

                                if (tempSupply > 0)
                                    drTemp1["supply_2"] = Math.Abs(Convert.ToInt64(drTemp1["supply_2"])).ToString();
                                if (taxRate != 0 && tempTax > 0)
                                    drTemp1["tax_2"] = Math.Abs(Convert.ToInt64(drTemp1["tax_2"])).ToString();
                            }
                            
                            if (drTemp1["supply_3"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp1["supply_3"].ToString());
                                tempTax = Convert.ToInt64(drTemp1["tax_3"].ToString());

                                if (tempSupply > 0)
                                    drTemp1["supply_3"] = Math.Abs(Convert.ToInt64(drTemp1["supply_3"])).ToString();
                                if (taxRate != 0 && tempTax > 0)
                                    drTemp1["tax_3"] = Math.Abs(Convert.ToInt64(drTemp1["tax_3"])).ToString();
                            }

                            // Mode 01 writes a single row, with the new date from dtMonth12 and
                            // the same normalised amounts.
                            q = Db_insert(drTemp1);
                        }
                        break;
                    case "02":
                        {
                            // A second independent copy of the stored row. It becomes the new
                            // record written after the first insert.
                            drTemp2 = taxDt.Copy().Rows[0];
                            drTemp1["supply_price"] = Math.Abs(Convert.ToInt64(drTemp1["supply_price"].ToString()));
                            drTemp1["total_price"] = Math.Abs(Convert.ToInt64(drTemp1["total_price"].ToString()));
                            if (taxRate != 0)
                            {
                                drTemp1["tax_price"] = Math.Abs(Convert.ToInt64(drTemp1["tax_price"].ToString()));
                            }

                            tempSupply = Convert.ToInt64(drTemp1["supply_0"].ToString());
                            tempTax = Convert.ToInt64(drTemp1["tax_0"].ToString());
                            if (tempSupply > 0)
                                drTemp1["supply_0"] = Math.Abs(Convert.ToInt64(drTemp1["supply_0"])).ToString();
                            if (taxRate != 0 && tempTax > 0)
                                drTemp1["tax_0"] = Math.Abs(Convert.ToInt64(drTemp1["tax_0"])).ToString();

                            if (drTemp1["supply_1"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp1["supply_1"].ToString());
                                tempTax = Convert.ToInt64(drTemp1["tax_1"].ToString());
                                if (tempSupply > 0)
                                    drTemp1["supply_1"] = Math.Abs(Convert.ToInt64(drTemp1["supply_1"])).ToString();
                                if (taxRate != 0 && tempTax > 0)
                                    drTemp1["tax_1"] = Math.Abs(Convert.ToInt64(drTemp1["tax_1"])).ToString();
                            }

                            if (drTemp1["supply_2"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp1["supply_2"].ToString());
                                tempTax = Convert.ToInt64(drTemp1["tax_2"].ToString());

                                if (tempSupply > 0)
                                    drTemp1["supply_2"] = Math.Abs(Convert.ToInt64(drTemp1["supply_2"])).ToString();
                                if (taxRate != 0 && tempTax > 0)
                                    drTemp1["tax_2"] = Math.Abs(Convert.ToInt64(drTemp1["tax_2"])).ToString();
                            }

                            if (drTemp1["supply_3"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp1["supply_3"].ToString());
                                tempTax = Convert.ToInt64(drTemp1["tax_3"].ToString());

                                if (tempSupply > 0)
                                    drTemp1["supply_3"] = Math.Abs(Convert.ToInt64(drTemp1["supply_3"])).ToString();
                                if (taxRate != 0 && tempTax > 0)
                                    drTemp1["tax_3"] = Math.Abs(Convert.ToInt64(drTemp1["tax_3"])).ToString();
                            }
                            // The first row of mode 02 keeps its stored pdate; only the amounts
                            // and line items are normalised before it is written.
                            q = Db_insert(drTemp1);
                            // Clears the key left by the first insert before the second insert
                            // runs.
                            keys = 0;

                            // drTemp1's pdate was not changed in this mode, so memos receives the
                            // stored invoice date.
                            drTemp2["memos"] = drTemp1["pdate"].ToString().Substring(0, 10);
                            drTemp2["pdate"] = dtModify22.DateTime.ToString("yyyy-MM-dd");

                            // The buyer fields are replaced from o_data only when the name box
                            // differs from the name loaded at bind time. Otherwise the second row
                            // keeps the stored buyer. o_data must already be filled by
                            // quick_fill_office_data, and the indexes here select its elements.
                            if (txtOname.Text != txtprevOname.Text)
                            {
                                drTemp2["otype"] = o_data[2];
                                drTemp2["oserial"] = o_data[6];
                                drTemp2["osubcode"] = o_data[25];
                                drTemp2["onames"] = o_data[1];
                                drTemp2["oname"] = o_data[4];
                                drTemp2["oaddress1"] = o_data[11];
                                drTemp2["oaddress2"] = o_data[12];
                                drTemp2["ooption1"] = o_data[14];
                                drTemp2["ooption2"] = o_data[15];
                                drTemp2["oemail"] = o_data[9];
                            }

                            // The second row takes the header amounts from drTemp1, which are
                            // already absolute values. Its own line items are copied unchanged
                            // from the stored row.
                            drTemp2["supply_price"] = Convert.ToInt64(drTemp1["supply_price"].ToString());
                            drTemp2["total_price"] = Convert.ToInt64(drTemp1["total_price"].ToString());

                            if (taxRate != 0)
                            {
                                drTemp2["tax_price"] = Convert.ToInt64(drTemp1["tax_price"].ToString());
                            }

                            // r only becomes true when this second insert succeeds. The result
                            // check needs both q and r.
                            r = Db_insert(drTemp2);
                        }
                        break;
                    case "03":
                        {
                            drTemp1["memos"] = drTemp1["pdate"].ToString().Substring(0, 10);
                            drTemp1["pdate"] = dtModify32.DateTime.ToString("yyyy-MM-dd"); ;
                            
                            // Mode 03 uses the typed amounts as entered, without Math.Abs, so a
                            // negative value is stored as negative. Non-numeric text throws into
                            // the outer catch.
                            changeSupply = Convert.ToInt64(txtModifySupply3.Text);
                            changeTax = Convert.ToInt64(txtModifyVat3.Text);

                            drTemp1["supply_price"] = changeSupply;
                            // When taxRate is zero, tax_price keeps its stored value. The total
                            // still adds changeTax, which the TextChanged handler sets to "0" in
                            // that case.
                            if (taxRate != 0)
                                drTemp1["tax_price"] = changeTax;
                            // Example: a supply of 100000 and a VAT box of 10000 store a
                            // total_price of 110000.
                            drTemp1["total_price"] = changeSupply + changeTax;

                            drTemp1["supply_1"] = changeSupply;
                            drTemp1["tax_1"] = changeTax;
                            drTemp1["supply_1"] = "";
                            drTemp1["tax_1"] = "";
                            drTemp1["supply_2"] = "";
                            drTemp1["tax_2"] = "";
                            drTemp1["supply_3"] = "";
                            drTemp1["tax_3"] = "";
                            q = Db_insert(drTemp1);
                        }
                        break;
                    case "04":
                        {
                            drTemp1["memos"] = drTemp1["pdate"].ToString().Substring(0, 10);
                            drTemp1["pdate"] = dtModify42.DateTime.ToString("yyyy-MM-dd"); ;

                            changeSupply = Math.Abs(Convert.ToInt64(txtModifySupply4.Text));
                            changeTax = Math.Abs(Convert.ToInt64(txtModifyVat4.Text));

                            drTemp1["supply_price"] = changeSupply;
                            if (taxRate != 0)
                                drTemp1["tax_price"] = changeTax;
                            drTemp1["total_price"] = changeSupply + changeTax;

                            drTemp1["supply_1"] = changeSupply;
                            drTemp1["tax_1"] = changeTax;
                            drTemp1["supply_1"] = "";
                            drTemp1["tax_1"] = "";
                            drTemp1["supply_2"] = "";
                            drTemp1["tax_2"] = "";
                            drTemp1["supply_3"] = "";
                            drTemp1["tax_3"] = "";

                            q = Db_insert(drTemp1);
                       }
                        break;
                    case "05":
                        {
                            // Mode 05 normalises and writes the stored row as in mode 06, then
                            // writes a second row whose taxes are all zero.
                            drTemp2 = taxDt.Copy().Rows[0];
                            drTemp1["supply_price"] = Math.Abs(Convert.ToInt64(drTemp1["supply_price"].ToString()));
                            drTemp1["total_price"] = Math.Abs(Convert.ToInt64(drTemp1["total_price"].ToString()));
                            if (taxRate != 0)
                            {
                                drTemp1["tax_price"] = Math.Abs(Convert.ToInt64(drTemp1["tax_price"].ToString()));
                            }

                            tempSupply = Convert.ToInt64(drTemp1["supply_0"].ToString());
                            tempTax = Convert.ToInt64(drTemp1["tax_0"].ToString());
                            if (tempSupply > 0)
                                drTemp1["supply_0"] = Math.Abs(Convert.ToInt64(drTemp1["supply_0"])).ToString();
                            if (taxRate != 0 && tempTax > 0)
                                drTemp1["tax_0"] = Math.Abs(Convert.ToInt64(drTemp1["tax_0"])).ToString();

                            if (drTemp1["supply_1"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp1["supply_1"].ToString());
                                tempTax = Convert.ToInt64(drTemp1["tax_1"].ToString());
                                if (tempSupply > 0)
                                    drTemp1["supply_1"] = Math.Abs(Convert.ToInt64(drTemp1["supply_1"])).ToString();
                                if (taxRate != 0 && tempTax > 0)
                                    drTemp1["tax_1"] = Math.Abs(Convert.ToInt64(drTemp1["tax_1"])).ToString();
                            }

                            if (drTemp1["supply_2"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp1["supply_2"].ToString());
                                tempTax = Convert.ToInt64(drTemp1["tax_2"].ToString());

                                if (tempSupply > 0)
                                    drTemp1["supply_2"] = Math.Abs(Convert.ToInt64(drTemp1["supply_2"])).ToString();
                                if (taxRate != 0 && tempTax > 0)
                                    drTemp1["tax_2"] = Math.Abs(Convert.ToInt64(drTemp1["tax_2"])).ToString();
                            }

                            if (drTemp1["supply_3"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp1["supply_3"].ToString());
                                tempTax = Convert.ToInt64(drTemp1["tax_3"].ToString());

                                if (tempSupply > 0)
                                    drTemp1["supply_3"] = Math.Abs(Convert.ToInt64(drTemp1["supply_3"])).ToString();
                                if (taxRate != 0 && tempTax > 0)
                                    drTemp1["tax_3"] = Math.Abs(Convert.ToInt64(drTemp1["tax_3"])).ToString();
                            }
                            q = Db_insert(drTemp1);
                            keys = 0;

                            // The second row's memos holds the stored invoice date, and its pdate
                            // comes from dtModify52.
                            drTemp2["memos"] = drTemp1["pdate"].ToString().Substring(0, 10);
                            drTemp2["pdate"] = dtModify52.DateTime.ToString("yyyy-MM-dd");

                            // The second row's total equals its supply and its tax is zero.
                            // Example: a stored supply of 50000 with tax 5000 gives a second row
                            // of 50000 supply, 0 tax and 50000 total.
                            drTemp2["supply_price"] = Convert.ToInt64(drTemp1["supply_price"].ToString());
                            drTemp2["total_price"] = Convert.ToInt64(drTemp1["supply_price"].ToString());
                            drTemp2["tax_price"] = Convert.ToInt64(0);

                            tempSupply = Convert.ToInt64(drTemp2["supply_0"].ToString());
                            tempTax = Convert.ToInt64(drTemp2["tax_0"].ToString());
                            drTemp2["tax_0"] = Convert.ToInt64(0).ToString();

                            if (drTemp2["supply_1"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp2["supply_1"].ToString());
                                tempTax = Convert.ToInt64(drTemp2["tax_1"].ToString());
                                 drTemp2["tax_1"] = Convert.ToInt64(0).ToString();
                            }

                            if (drTemp2["supply_2"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp2["supply_2"].ToString());
                                tempTax = Convert.ToInt64(drTemp2["tax_2"].ToString());

                                drTemp2["tax_2"] = Convert.ToInt64(0).ToString();
                            }

                            if (drTemp2["supply_3"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp2["supply_3"].ToString());
                                tempTax = Convert.ToInt64(drTemp2["tax_3"].ToString());

                                drTemp2["tax_3"] = Convert.ToInt64(0).ToString();
                            }

                            r = Db_insert(drTemp2);
                        }
                        break;
                    case "06":
                        {
                            // Mode 06 writes one row with the amounts and line items normalised as
                            // in mode 01. The stored date is kept and memos is not changed.
                            drTemp1["supply_price"] = Math.Abs(Convert.ToInt64(drTemp1["supply_price"].ToString()));
                            drTemp1["total_price"] = Math.Abs(Convert.ToInt64(drTemp1["total_price"].ToString()));
                            if (taxRate != 0)
                            {
                                drTemp1["tax_price"] = Math.Abs(Convert.ToInt64(drTemp1["tax_price"].ToString()));
                            }

                            tempSupply = Convert.ToInt64(drTemp1["supply_0"].ToString());
                            tempTax = Convert.ToInt64(drTemp1["tax_0"].ToString());
                            if (tempSupply > 0)
                                drTemp1["supply_0"] = Math.Abs(Convert.ToInt64(drTemp1["supply_0"])).ToString();
                            if (taxRate != 0 && tempTax > 0)
                                drTemp1["tax_0"] = Math.Abs(Convert.ToInt64(drTemp1["tax_0"])).ToString();

                            if (drTemp1["supply_1"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp1["supply_1"].ToString());
                                tempTax = Convert.ToInt64(drTemp1["tax_1"].ToString());
                                if (tempSupply > 0)
                                    drTemp1["supply_1"] = Math.Abs(Convert.ToInt64(drTemp1["supply_1"])).ToString();
                                if (taxRate != 0 && tempTax > 0)
                                    drTemp1["tax_1"] = Math.Abs(Convert.ToInt64(drTemp1["tax_1"])).ToString();
                            }

                            if (drTemp1["supply_2"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp1["supply_2"].ToString());
                                tempTax = Convert.ToInt64(drTemp1["tax_2"].ToString());

                                if (tempSupply > 0)
                                    drTemp1["supply_2"] = Math.Abs(Convert.ToInt64(drTemp1["supply_2"])).ToString();
                                if (taxRate != 0 && tempTax > 0)
                                    drTemp1["tax_2"] = Math.Abs(Convert.ToInt64(drTemp1["tax_2"])).ToString();
                            }

                            if (drTemp1["supply_3"].ToString() != "")
                            {
                                tempSupply = Convert.ToInt64(drTemp1["supply_3"].ToString());
                                tempTax = Convert.ToInt64(drTemp1["tax_3"].ToString());

                                if (tempSupply > 0)
                                    drTemp1["supply_3"] = Math.Abs(Convert.ToInt64(drTemp1["supply_3"])).ToString();
                                if (taxRate != 0 && tempTax > 0)
                                    drTemp1["tax_3"] = Math.Abs(Convert.ToInt64(drTemp1["tax_3"])).ToString();
                            }
                            q = Db_insert(drTemp1);
                        }
                        break;
                }

                // Reports the result. Every reporting branch also closes the form.
                switch (modifyMode)
                {
                    case "01":
                    case "03":
                    case "04":
                    case "06":
                        // In single-row modes a failed insert shows nothing and leaves the form
                        // open. Db_insert has already logged the error.
                        if (q == true)
                        {
                            // Hands the key of the new row to frmRegister before the confirmation
                            // message, so the register form can process the new invoice.
                            frmRegister.NewTaxMode = "2";
                            frmRegister.NewTaxKey = keys;
                            frmRegister.newTaxExcute("수정");

                            DialogResult sr = MessageBox.Show("저장되었습니다. 수정계산서를 확인해주세요", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                            this.Close();
                        }
                        break;
                    case "02":
                    case "05":
                        // Both rows must have been written for the success message. If either
                        // insert failed, the not-saved message appears and the form still closes.
                        if (q == true && r == true)
                        {
                            DialogResult sr = MessageBox.Show("저장되었습니다. 수정계산서를 확인해주세요", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                            this.Close();
                        }
                        else
                        {
                            DialogResult sr2 = MessageBox.Show("계산서가 저장되지 않았습니다. 확인부탁드립니다.", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                            this.Close();
                        }
                        break;
                }
            }
            catch (Exception ee)
            {
                // Only the message text is logged here, while Db_insert logs the full exception
                // text.
                exception(ee.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes one invoice row and returns true when Dbconn.Db_New_tax_save returns without
        /// throwing. Any exception is logged and turns into false. Each call draws a new invoice
        /// number and a new key, and it leaves that key in the keys field for the caller.
        /// </summary>
        private bool Db_insert(DataRow dr)
        {
            try
            {
                DataRow drtemp = dr;

                // The new invoice number comes from the first 12 characters of the source row's
                // tax_number and from tax_type. A tax_number shorter than 12 characters makes
                // Substring throw, so the call returns false.
                tax_number = Dbconn.Db_tax_serial_modify(drtemp["tax_number"].ToString().Substring(0, 12), tax_type);
                // The key returned here is stored in keys and passed to Db_New_tax_save along with
                // the command.
                keys = Dbconn.Db_tax_num_input(2);
                // Only the connection and parameters are set here. Db_New_tax_save receives the
                // command and runs it.
                OleDbCommand oCmd = new OleDbCommand();
                oCmd.Connection = this.Dbconn.Oledbconn;
                // OleDb matches parameters by position, not by name. The order of these Add calls
                // must match the placeholders of the statement the command runs.
                oCmd.Parameters.Add("@pdate", drtemp["pdate"].ToString().Substring(0, 10));
                oCmd.Parameters.Add("@tax_number", tax_number);
                // Every row written by this form gets write_type 3 and MODY_CODE equal to
                // modifyMode, whatever the row originally held.
                oCmd.Parameters.Add("@write_type", 3);
                oCmd.Parameters.Add("@pay_type", Convert.ToInt64(drtemp["pay_type"]));
                oCmd.Parameters.Add("@search_date1", drtemp["search_date1"].ToString().Substring(0, 10));
                oCmd.Parameters.Add("@search_date2", drtemp["search_date2"].ToString().Substring(0, 10));
                oCmd.Parameters.Add("@search_option1", Convert.ToInt64(drtemp["search_option1"]));
                oCmd.Parameters.Add("@search_option2", Convert.ToInt64(drtemp["search_option2"]));
                oCmd.Parameters.Add("@o_num", Convert.ToInt64(drtemp["o_num"]));
                oCmd.Parameters.Add("@otype", Convert.ToInt64(drtemp["otype"]));
                oCmd.Parameters.Add("@oserial", drtemp["oserial"].ToString());
                oCmd.Parameters.Add("@osubcode", drtemp["osubcode"].ToString());
                oCmd.Parameters.Add("@onames", drtemp["onames"].ToString());
                oCmd.Parameters.Add("@oname", drtemp["oname"].ToString());
                oCmd.Parameters.Add("@oaddress1", drtemp["oaddress1"].ToString());
                oCmd.Parameters.Add("@oaddress2", drtemp["oaddress2"].ToString());
                oCmd.Parameters.Add("@ooption1", drtemp["ooption1"].ToString());
                oCmd.Parameters.Add("@ooption2", drtemp["ooption2"].ToString());
                oCmd.Parameters.Add("@oemail", drtemp["oemail"].ToString());
                oCmd.Parameters.Add("@detail_type", Convert.ToInt64(drtemp["detail_type"]));
                oCmd.Parameters.Add("@memos", drtemp["memos"].ToString());
                oCmd.Parameters.Add("@tax_option", Convert.ToInt64(drtemp["tax_option"].ToString()));
                // The tax parameter comes from the field read at bind time, not from the row.
                oCmd.Parameters.Add("@tax", taxRate);

                // These three columns must hold numbers. Empty text or DBNull makes
                // Convert.ToInt64 throw, and the method returns false.
                oCmd.Parameters.Add("@supply_price", Convert.ToInt64(drtemp["supply_price"].ToString()));
                oCmd.Parameters.Add("@tax_price", Convert.ToInt64(drtemp["tax_price"].ToString()));
                oCmd.Parameters.Add("@total_price", Convert.ToInt64(drtemp["total_price"].ToString()));
                
                // Line-item columns are passed as text, so empty strings from unused lines reach
                // the statement unchanged.
                oCmd.Parameters.Add("@month_0", drtemp["month_0"].ToString());
                oCmd.Parameters.Add("@day_0", drtemp["day_0"].ToString());
                oCmd.Parameters.Add("@product_0", drtemp["product_0"].ToString());
                oCmd.Parameters.Add("@unit_0", drtemp["unit_0"].ToString());
                oCmd.Parameters.Add("@price_0", drtemp["price_0"].ToString());
                oCmd.Parameters.Add("@supply_0", drtemp["supply_0"].ToString());
                oCmd.Parameters.Add("@tax_0", drtemp["tax_0"].ToString());

                oCmd.Parameters.Add("@month_1", drtemp["month_1"].ToString());
                oCmd.Parameters.Add("@day_1", drtemp["day_1"].ToString());
                oCmd.Parameters.Add("@product_1", drtemp["product_1"].ToString());
                oCmd.Parameters.Add("@unit_1", drtemp["unit_1"].ToString());
                oCmd.Parameters.Add("@price_1", drtemp["price_1"].ToString());
                oCmd.Parameters.Add("@supply_1", drtemp["supply_1"].ToString());
                oCmd.Parameters.Add("@tax_1", drtemp["tax_1"].ToString());

                oCmd.Parameters.Add("@month_2", drtemp["month_2"].ToString());
                oCmd.Parameters.Add("@day_2", drtemp["day_2"].ToString());
                oCmd.Parameters.Add("@product_2", drtemp["product_2"].ToString());
                oCmd.Parameters.Add("@unit_2", drtemp["unit_2"].ToString());
                oCmd.Parameters.Add("@price_2", drtemp["price_2"].ToString());
                oCmd.Parameters.Add("@supply_2", drtemp["supply_2"].ToString());
                oCmd.Parameters.Add("@tax_2", drtemp["tax_2"].ToString());

                oCmd.Parameters.Add("@month_3", drtemp["month_3"].ToString());
                oCmd.Parameters.Add("@day_3", drtemp["day_3"].ToString());
                oCmd.Parameters.Add("@product_3", drtemp["product_3"].ToString());
                oCmd.Parameters.Add("@unit_3", drtemp["unit_3"].ToString());
                oCmd.Parameters.Add("@price_3", drtemp["price_3"].ToString());
                oCmd.Parameters.Add("@supply_3", drtemp["supply_3"].ToString());
                oCmd.Parameters.Add("@tax_3", drtemp["tax_3"].ToString());

                oCmd.Parameters.Add("@bfo_issu_seqno", drtemp["bfo_issu_seqno"].ToString());
                oCmd.Parameters.Add("@bfo_issu_id", drtemp["bfo_issu_id"].ToString());
                oCmd.Parameters.Add("@MODY_CODE", modifyMode);
                // A DBNull tax_option_sub is written as 0 instead of throwing.
                oCmd.Parameters.Add("@tax_option_sub", Convert.IsDBNull(drtemp["tax_option_sub"]) ? Convert.ToInt64(0) : Convert.ToInt64(drtemp["tax_option_sub"]));
                oCmd.Parameters.Add("@cashs", drtemp["cashs"].ToString());
                oCmd.Parameters.Add("@checks", drtemp["checks"].ToString());
                oCmd.Parameters.Add("@bills", drtemp["bills"].ToString());
                oCmd.Parameters.Add("@nright_price", drtemp["nright_price"].ToString());
                Dbconn.Db_New_tax_save(oCmd, keys);
                return true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
                return false;
            }

        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Paint handler that draws a one-pixel rectangle around the current clip bounds of the
        /// sending control. The colour is chosen from the control's name, and the edges are shifted
        /// by letters in the name.
        /// </summary>
        private void BorderPaint(object sender, PaintEventArgs e)
        {
            base.OnPaint(e);

            RectangleF rtB = e.Graphics.ClipBounds;
            Control sendC = sender as Control;
            Pen p = Pens.Red;

            // The tests run in order, so a name that contains both "Tx" and "Rx" is drawn red. A
            // name with none of the three markers is drawn black.
            if (sendC.Name.IndexOf("Tx") >= 0)
                p = Pens.Red;
            else if (sendC.Name.IndexOf("Rx") >= 0)
                p = Pens.Blue;
            else if (sendC.Name.IndexOf("Gr") >= 0)
                p = Pens.Gray;
            else
                p = Pens.Black;

            int l = 0, t = 0, r = 0, b = 0;

            // Only the text after the first underscore is read. L and T move the left and top
            // edges in by one pixel, and R and B shrink the width and height by one pixel.
            string[] sp = sendC.Name.Split('_');
            if (sp.Length > 1)
            {
                if (sp[1].IndexOf("L") >= 0) l++;
                if (sp[1].IndexOf("T") >= 0) t++;
                if (sp[1].IndexOf("R") >= 0) r++;
                if (sp[1].IndexOf("B") >= 0) b++;
            }

            // Example: a control named "pnlRx_LB" is drawn in blue, starting one pixel right of
            // the left edge and one pixel shorter in height.
            e.Graphics.DrawRectangle(p, rtB.Left + l, rtB.Top + t, rtB.Width - r, rtB.Height - b);
        }

        /// <summary>
        /// Forces a full repaint after a resize, so paint handlers draw again at the new size.
        /// </summary>
        private void NewTaxModify_ResizeEnd(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Forces a repaint of the form on mouse release.
        /// </summary>
        private void NewTaxModify_MouseUp(object sender, MouseEventArgs e)
        {
            this.Refresh();
        }
        /// <summary>
        /// Loads office data into o_data, which mode 02 of the save handler reads when the buyer
        /// name has changed. An office_num of "0" skips the load and leaves o_data as it was. A
        /// non-numeric office_num is logged.
        /// </summary>
        private void quick_fill_office_data()
        {
            try
            {
                if (office_num != "0") { o_data = Dbconn.Db_office_load(Convert.ToInt32(office_num)); }
            }
            catch (Exception e) { exception(e.ToString()); }
        }

        /// <summary>
        /// Loads the invoice identified by preKeys and fills the controls for the current mode. It
        /// must run before saving, because Button_save_Click reads taxDt.Rows[0] and taxRate. An
        /// empty result makes Rows[0] throw, and the error is only logged.
        /// </summary>
        private void TaxModifyDataBind()
        {
            try
            {
                taxDt = Dbconn.Db_tax_load(Convert.ToInt32(preKeys));
                // taxRate is used as a whole-number divisor by the TextChanged handlers and as a
                // zero or non-zero switch by the save handler.
                taxRate = Convert.ToInt64(taxDt.Rows[0]["tax"]);

                switch (modifyMode)
                {
                    case "01":
                        dtModify11.EditValue = Convert.ToDateTime (taxDt.Rows[0]["pdate"]);
                        txtModifySupply1.Text = taxDt.Rows[0]["supply_price"].ToString();
                        txtModifyVat1.Text = taxDt.Rows[0]["tax_price"].ToString();
                        
                        // For mode 01 the new-date picker starts at the current time. The save
                        // handler formats it as yyyy-MM-dd.
                        dtMonth12.EditValue = DateTime.Now;
                        break;
                    case "02":
                        dtModify21.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                        txtModifySupply21.Text = taxDt.Rows[0]["supply_price"].ToString();
                        txtModifyVat21.Text = taxDt.Rows[0]["tax_price"].ToString();
                        
                        dtModify22.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                        // The same name goes into both boxes. The save handler compares them to
                        // decide whether buyer fields are replaced from o_data.
                        txtOname.Text = taxDt.Rows[0]["onames"].ToString();
                        txtprevOname.Text = taxDt.Rows[0]["onames"].ToString();
                        txtModifySupply22.Text = taxDt.Rows[0]["supply_price"].ToString();
                        txtModifyVat22.Text = taxDt.Rows[0]["tax_price"].ToString();
                        break;
                    case "03":
                        dtModify31.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                        // In modes 03, 04 and 05, the original date is shown and the new date
                        // starts at the current time.
                        dtModify32.EditValue = DateTime.Now;
                        txtModifySupply3.Text = taxDt.Rows[0]["supply_price"].ToString();
                        txtModifyVat3.Text = taxDt.Rows[0]["tax_price"].ToString();
                        break;
                    case "04":
                        dtModify41.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                        dtModify42.EditValue = DateTime.Now;
                        txtModifySupply4.Text = taxDt.Rows[0]["supply_price"].ToString();
                        txtModifyVat4.Text = taxDt.Rows[0]["tax_price"].ToString();
                        break;
                    case "05":
                        dtModify51.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                        dtModify52.EditValue = DateTime.Now;
                        dtModify53.EditValue = DateTime.Now;
                        txtModifySupply5.Text = taxDt.Rows[0]["supply_price"].ToString();
                        txtModifyVat5.Text = taxDt.Rows[0]["tax_price"].ToString();
                        // The second supply box in mode 05 shows the stored supply, which the save
                        // handler also uses as the second row's supply.
                        txtModifySupply52.Text = taxDt.Rows[0]["supply_price"].ToString();
                        break;
                    case "06":
                        dtModify61.EditValue = Convert.ToDateTime(taxDt.Rows[0]["pdate"]);
                        txtModifySupply6.Text = taxDt.Rows[0]["supply_price"].ToString();
                        txtModifyVat6.Text = taxDt.Rows[0]["tax_price"].ToString();
                        break;
                }
            }
            catch (Exception e) { exception(e.Message); }
        }

        /// <summary>
        /// Load only resets the address strings. The invoice data is bound by TaxModifyDataBind.
        /// </summary>
        private void NewTax_Load(object sender, EventArgs e)
        {
            ClearComponents();
        }

        /// <summary>
        /// Resets the four address fields to empty strings.
        /// </summary>
        private void ClearComponents()
        {
            txAddress1 = "";
            txAddress2 = "";
            rxAddress1 = "";
            rxAddress2 = "";
        }

        /// <summary>
        /// Appends one entry to err.log in the application's startup folder, stored as XML through
        /// a DataSet. The whole file is read and rewritten on each call.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds_log = new DataSet();

                FileInfo fi = new FileInfo(Application.StartupPath + @"\err.log");

                // An existing log is loaded first, so earlier entries are kept when the file is
                // written back.
                if (fi.Exists == true) ds_log.ReadXml(Application.StartupPath + @"\err.log");

                // These checks create the log table and its single list column when the file is
                // missing or lacks them. After that, rows can always be added.
                if (!ds_log.Tables.Contains("log")) ds_log.Tables.Add("log");
                if (!ds_log.Tables["log"].Columns.Contains("list")) ds_log.Tables["log"].Columns.Add("list");

                DataRow drLog = ds_log.Tables["log"].NewRow();
                // Each entry is the current local time, a newline, then the given text.
                drLog["list"] = System.DateTime.Now.ToString() + "\n" + ee;

                ds_log.Tables["log"].Rows.Add(drLog);

                // WriteXml rewrites the whole file with the old entries plus the new one.
                ds_log.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch { }
            finally { }
        }

        /// <summary>
        /// Recomputes mode 03's VAT box whenever the supply text changes. The VAT is the supply
        /// divided by taxRate, using whole-number division.
        /// </summary>
        private void txtModifySupply3_TextChanged(object sender, EventArgs e)
        {
            TextEdit tt = sender as TextEdit;

            Int64 supply;
            // Text that fails to parse leaves supply at 0, so the VAT box shows "0".
            Int64.TryParse(tt.Text, out supply);
            // Example: a supply of 12345 with a taxRate of 10 gives 1234, because the remainder is
            // dropped. A taxRate of zero or less shows "0", which also avoids division by zero.
            if (taxRate > 0) txtModifyVat3.Text = (supply / taxRate).ToString();
            else txtModifyVat3.Text = "0";
        }

        /// <summary>
        /// Same calculation as the mode 03 handler, applied to mode 04's supply and VAT boxes.
        /// </summary>
        private void txtModifySupply4_TextChanged(object sender, EventArgs e)
        {
            TextEdit tt = sender as TextEdit;

            Int64 supply;
            Int64.TryParse(tt.Text, out supply);
            if (taxRate > 0) txtModifyVat4.Text = (supply / taxRate).ToString();
            else txtModifyVat4.Text = "0";
        }

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
