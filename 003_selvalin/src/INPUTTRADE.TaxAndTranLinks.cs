/*
 * Builds and stores the tax-invoice record of the trade being entered, prints tax invoices and
 * transaction statements, and handles the barcode boxes and list shortcuts of the INPUTTRADE form.
 * setting_tax creates the dt_tax schema. save_tax needs that table before it can add its one row
 * from the form fields, the selected partner, the first admin row and the lines in Dt_product.
 * tax_save and tran_save then obtain or reuse the number in tax_out, write dt_tax with Dbconn and
 * link it to keyindex. The two print links run only while Main.running is false, ask to save first
 * when form_exit is false or keyindex is -1, and reset Main.running, Panel_wait and Ds_data at the
 * end. The barcode handlers fill office_num, the user fields and Dt_product; a non-empty product
 * scan clears form_exit, which is what makes the print links ask to save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;

using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;

namespace selvalin
{
    public partial class INPUTTRADE : XtraFormExtendtion
    {
        /// <summary>
        /// Builds one dt_tax row for the current trade, writes dt_tax with Dbconn under the number
        /// in tax_out, and links it to the trade in keyindex. This method never assigns tax_out, so
        /// it uses whatever value tax_out already holds. An exception before the insert ends the
        /// method with only a log entry.
        /// </summary>
        private void save_tax()
        {
            try {
                string tax_type = "2";
                if (atype == "1") tax_type = "1";
                DataRow row = dt_tax.NewRow();
                // Every column starts as an empty string, so item slots and partner fields that
                // the branches below leave untouched are stored as "" rather than DBNull.
                for (int i = 0; i < dt_tax.Columns.Count; i++)
                {
                    row[i] = "";
                }
                // The "u" format begins with "yyyy-MM-dd", so the first ten characters are the
                // trade date alone. The same slicing gives the month at offset 5 and the day at
                // offset 8 further down.
                row["pdate"] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                // tax_number is a field, so a number is drawn from Db_tax_serial only when it is
                // still empty. Later calls reuse it, and tax_save or tran_save can also set it
                // from Db_load_tax_number.
                if (tax_number == "")
                {
                    // The first eight characters of the "u" format are "yyyy-MM-", so serials are
                    // grouped by the month of the trade date. tax_type picks the sales or purchase
                    // series: "1" when atype is "1", otherwise "2".
                    row["tax_number"] = Dbconn.Db_tax_serial(dateTimePicker1.DateTime.ToString("u").Substring(0, 8), tax_type);
                    if (row["tax_number"].ToString().Length == 12)
                    {
                        try
                        {
                            // The serial looks like the "yyyy-MM-" month prefix plus a four-digit
                            // counter, 12 characters in all. A number of that length from
                            // Db_tax_serial is already the next one of this month (as FORMTAX and
                            // NewTax take it); its counter is kept, zero-padded to four digits.
                            row["tax_number"] = row["tax_number"].ToString().Substring(0, 8) + Convert.ToInt32(row["tax_number"].ToString().Substring(8)).ToString().PadLeft(4, '0');
                        }
                        catch
                        {
                            // The fallback prefix comes from the current clock, not from the date
                            // picker, so it can name a different month than the trade itself,
                            // always with counter 0001.
                            row["tax_number"] = DateTime.Now.ToString("u").Substring(0, 8) + "0001";
                        }
                    }
                    else
                    {
                        // A serial of any other length, for example an empty string, restarts the
                        // trade month at counter 0001.
                        row["tax_number"] = dateTimePicker1.DateTime.ToString("u").Substring(0, 8) + "0001";
                    }
                    // Caching the number here keeps it the same on any later save from the same
                    // form.
                    tax_number = row["tax_number"].ToString();
                }
                else
                {
                    row["tax_number"] = tax_number;
                }
                row["write_type"] = "1";    //1일반계산서,2:수정계산서,3:정발행 4:역발행
                // The test compares raw text, so only exactly "0" selects pay_type "1". An empty
                // box, "0.00" or a formatted zero all select "2".
                if (Textbox_bnright_price.Text == "0") row["pay_type"] = "1";   //1:영수,2:청구
                else row["pay_type"] = "2";
                row["search_date1"] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10); //검색일1
                row["search_date2"] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10); //검색일2
                row["search_option1"] = "1";//검색일1여부
                row["search_option2"] = "1";//검색일2여부

                // tax_print chooses both detail_type "0" and the two-slot item layout below.
                // Otherwise detail_type is "1" and up to four slots are filled.
                if (tax_print)
                {
                    row["detail_type"] = "0";
                }
                else
                {
                    row["detail_type"] = "1";
                }
                row["tax"] = Textbox_baamount.Text;
                // The combo index is zero-based, so the first entry stores "1" and no selection
                // (index -1) stores "0". Index 2, stored as "3", also selects the alternative
                // print layouts in Link_tax.
                row["tax_option"] = (Combobox_bamount.SelectedIndex + 1).ToString();//과세여부
                row["supply_price"] = decom(Textbox_bsupply_price.Text);
                row["tax_price"] = decom(Textbox_amount.Text);
                // Both parts go through ConvertInt64 before adding, so the sum is numeric rather
                // than joined text. For example, supply 100000 and tax 10000 give 110000.
                row["total_price"] = Dbconn.ConvertInt64(row["supply_price"].ToString()) + Dbconn.ConvertInt64(row["tax_price"].ToString());
                try
                {
                    // office_num "0" means no partner. In that case only o_num is set and the
                    // other o-prefixed columns stay "". The partner record is a string array read
                    // at fixed positions (25, 4, 6, 11, 12, 14, 15), so these positions have to
                    // stay aligned with what Db_office_load returns.
                    if (office_num != "0")
                    {
                        string[] o_load = Dbconn.Db_office_load(Convert.ToInt32(office_num));
                        row["o_num"] = office_num;
                        row["onames"] = o_load[25];
                        row["oname"] = o_load[4];
                        row["oserial"] = o_load[6];
                        row["oaddress1"] = o_load[11];
                        row["oaddress2"] = o_load[12];
                        row["ooption1"] = o_load[14];
                        row["ooption2"] = o_load[15];
                    }
                    else
                    {
                        row["o_num"] = office_num;
                    }
                    // Only the first row of Db_load_admin is read, by column positions 0 to 4,
                    // then 14 for the zip code, then 8 and 9. An empty table throws here.
                    using (DataTable m_load = Dbconn.Db_load_admin())
                    {
                        row["monames"] = m_load.Rows[0][0];
                        row["moname"] = m_load.Rows[0][1];
                        row["moserial"] = m_load.Rows[0][2];
                        row["mooption1"] = m_load.Rows[0][3];
                        row["mooption2"] = m_load.Rows[0][4];
                        row["mzipcode"] = m_load.Rows[0][14];
                        row["moaddress1"] = m_load.Rows[0][8];
                        row["moaddress2"] = m_load.Rows[0][9];
                    }
                }
                catch (Exception e2)
                {
                    // This inner catch logs and lets the method go on, so the invoice is still
                    // built if a lookup fails. Because both lookups share this try, a failed
                    // partner load also skips the admin fields, and those fields stay "".
                    Dbconn.exception(e2.ToString());
                }
                // These are running sums for lines past the third in the four-slot layout.
                // item_count counts every line visited in that branch.
                long rest_supply = 0;
                long rest_tax = 0;
                long item_count = 0;
                // Two-slot layout: slot 0 shows the first line and slot 1 lumps all the other
                // lines together.
                if (tax_print)
                {
                    if (Dt_product.Rows.Count >= 1)
                    {
                        DataRow item = Dt_product.Rows[0];
                        row["month_0"] = dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                        row["day_0"] = dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                        // Name, standard and sub-standard are joined with spaces and then cut to
                        // 58 characters, so the end of the sub-standard is the first part to be
                        // lost.
                        row["product_0"] = item["pname"] + " " + item["pstandard"] + " " + item["pdstandard"];
                        if (row["product_0"].ToString().Length > 58) row["product_0"] = row["product_0"].ToString().Substring(0, 58);
                        row["price_0"] = decom(item["stock_price"].ToString());
                        if (item["sub_type"].ToString() == "반품입" || item["sub_type"].ToString() == "반품출")
                        {
                            row["unit_0"] = decom((Convert.ToDouble(item["unit"]) * -1).ToString());
                            row["supply_0"] = Dbconn.ConvertInt64(decom((Convert.ToDouble(item["supply_price"]) * -1).ToString()));
                            row["tax_0"] = Dbconn.ConvertInt64(decom((Convert.ToDouble(item["tax_price"]) * -1).ToString()));
                        }
                        else
                        {
                            row["unit_0"] = decom(item["unit"].ToString());
                            row["supply_0"] = Dbconn.ConvertInt64(decom(item["supply_price"].ToString()));
                            row["tax_0"] = Dbconn.ConvertInt64(decom(item["tax_price"].ToString()));
                        }
                        // Slot 1 is derived, not summed: it is the form total minus slot 0. For
                        // example, a form supply of 50000 and a first line of 20000 give supply_1
                        // 30000, and with 3 lines the caption reads "외 2 품목". With a single line,
                        // slot 1 stays empty.
                        if (Dt_product.Rows.Count > 1)
                        {
                            row["month_1"] = dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                            row["day_1"] = dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                            row["product_1"] = "외 " + (Dt_product.Rows.Count - 1) + " 품목";
                            row["supply_1"] = Dbconn.ConvertInt64(decom(Textbox_bsupply_price.Text)) - Dbconn.ConvertInt64(row["supply_0"].ToString());
                            row["tax_1"] = Dbconn.ConvertInt64(decom(Textbox_amount.Text)) - Dbconn.ConvertInt64(row["tax_0"].ToString());
                        }
                    }
                    // The header totals come from the form text boxes, not from the item slots, so
                    // they stay complete even when lines are lumped into one slot.
                    row["supply_price"] = decom(Textbox_bsupply_price.Text);
                    row["tax_price"] = decom(Textbox_amount.Text);
                    row["total_price"] = Dbconn.ConvertInt64(row["supply_price"].ToString()) + Dbconn.ConvertInt64(row["tax_price"].ToString());
                }
                else
                {
                    // Exactly four lines fit the four slots one to one. Any other positive count
                    // goes to the branch below, where only three lines get their own slot.
                    if (Dt_product.Rows.Count == 4)
                    {
                        for (int i = 0; i < Dt_product.Rows.Count; i++)
                        {
                            DataRow item = Dt_product.Rows[i];
                            row["month_" + i.ToString()] = dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                            row["day_" + i.ToString()] = dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                            row["product_" + i.ToString()] = item["pname"] + " " + item["pstandard"] + " " + item["pdstandard"];
                            if (row["product_" + i.ToString()].ToString().Length > 58) row["product_" + i.ToString()] = row["product_" + i.ToString()].ToString().Substring(0, 58);
                            row["price_" + i.ToString()] = decom(item["stock_price"].ToString());
                            if (item["sub_type"].ToString() == "반품입" || item["sub_type"].ToString() == "반품출")
                            {
                                row["unit_" + i.ToString()] = decom((Convert.ToDouble(item["unit"]) * -1).ToString());
                                row["supply_" + i.ToString()] = com_clong((Convert.ToDouble(item["supply_price"]) * -1).ToString(), false);
                                row["tax_" + i.ToString()] = com_clong((Convert.ToDouble(item["tax_price"]) * -1).ToString(), false);
                            }
                            else
                            {
                                row["unit_" + i.ToString()] = decom(item["unit"].ToString());
                                row["supply_" + i.ToString()] = com_clong(item["supply_price"].ToString(), false);
                                row["tax_" + i.ToString()] = com_clong(item["tax_price"].ToString(), false);
                            }
                        }
                    }
                    else if (Dt_product.Rows.Count > 0)
                    {
                        for (int i = 0; i < Dt_product.Rows.Count; i++)
                        {
                            item_count++;
                            DataRow item = Dt_product.Rows[i];
                            if (i < 3)
                            {
                                row["month_" + i.ToString()] = dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                                row["day_" + i.ToString()] = dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                                row["product_" + i.ToString()] = item["pname"] + " " + item["pstandard"] + " " + item["pdstandard"];
                                if (row["product_" + i.ToString()].ToString().Length > 58) row["product_" + i.ToString()] = row["product_" + i.ToString()].ToString().Substring(0, 58);
                                row["price_" + i.ToString()] = decom(item["stock_price"].ToString());
                                if (item["sub_type"].ToString() == "반품입" || item["sub_type"].ToString() == "반품출")
                                {
                                    row["unit_" + i.ToString()] = decom((Convert.ToDouble(item["unit"]) * -1).ToString());
                                    row["supply_" + i.ToString()] = com_clong((Convert.ToDouble(item["supply_price"]) * -1).ToString(), false);
                                    row["tax_" + i.ToString()] = com_clong((Convert.ToDouble(item["tax_price"]) * -1).ToString(), false);
                                }
                                else
                                {
                                    row["unit_" + i.ToString()] = decom(item["unit"].ToString());
                                    row["supply_" + i.ToString()] = com_clong(item["supply_price"].ToString(), false);
                                    row["tax_" + i.ToString()] = com_clong(item["tax_price"].ToString(), false);
                                }
                            }
                            else
                            {
                                // Overflow items beyond the third are summed into rest_supply and
                                // rest_tax, with return lines subtracted. This keeps slot 3
                                // consistent with the sign rule used for the printed slots.
                                if (item["sub_type"].ToString() == "반품입" || item["sub_type"].ToString() == "반품출")
                                {
                                    rest_supply = rest_supply - Dbconn.ConvertInt64(com_clong(item["supply_price"].ToString(), false));
                                    rest_tax = rest_tax - Dbconn.ConvertInt64(com_clong(item["tax_price"].ToString(), false));
                                }
                                else
                                {
                                    rest_supply = rest_supply + Dbconn.ConvertInt64(com_clong(item["supply_price"].ToString(), false));
                                    rest_tax = rest_tax + Dbconn.ConvertInt64(com_clong(item["tax_price"].ToString(), false));
                                }
                            }
                        }
                        // item_count counts every item, so slot 3 is filled only when there are more
                        // than three items. The caption shows the remaining count; for example, 7
                        // items print as "외 4 품목".
                        if (item_count > 3)
                        {
                            row["month_3"] = dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                            row["day_3"] = dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                            row["product_3"] = "외 " + (Dt_product.Rows.Count - 3) + " 품목";
                            row["supply_3"] = rest_supply;
                            row["tax_3"] = rest_tax;
                        }
                    }
                    row["supply_price"] = decom(Textbox_bsupply_price.Text);
                    row["tax_price"] = decom(Textbox_amount.Text);
                    row["total_price"] = Dbconn.ConvertInt64(row["supply_price"].ToString()) + Dbconn.ConvertInt64(row["tax_price"].ToString());
                }
                // The row is appended to dt_tax, and the whole table is passed to
                // Db_tax_insert_new under tax_out.
                dt_tax.Rows.Add(row);
                Dbconn.Db_tax_insert_new(dt_tax, tax_out);
                // Db_tax_buysell runs after the insert and ties the number in tax_out to this
                // trade's keyindex.
                Dbconn.Db_tax_buysell(keyindex.ToString(), tax_out);
            }
            catch (Exception e)
            {
                // Outer catch: the error is only logged and nothing is shown here. If the failure
                // came from one of the database calls, dt_tax already holds the new row.
                Dbconn.exception(e.ToString());
            }
        }

        /// <summary>
        /// Partner barcode box. On Enter it looks up the partner by the typed code and atype, loads
        /// that partner's data and default user, then moves focus to the product barcode box.
        /// </summary>
        private void Textbox_obacode_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.ProcessKey arrives while an IME is composing, so half-composed input never
            // triggers a lookup.
            if (e.KeyCode == Keys.ProcessKey) return;
            // keyup_block swallows exactly one key-up and resets itself; the next key-up is
            // handled normally.
            if (keyup_block)
            {
                keyup_block = false;
            }
            else
            {
                try
                {
                    string[] office_info;
                    // This default stands for "no partner"; with a blank box it is never read.
                    office_info = new string[2] { "0", "" };
                    if (e.KeyCode == Keys.Return)
                    {
                        if (Textbox_obacode.Text.Trim() != "")
                        {
                            // The number at [0] and the name at [1] are copied without a check, so
                            // whatever the search returns replaces the current partner.
                            office_info = Dbconn.Db_search_obacode(Textbox_obacode.Text, atype);
                            officename = office_info[1];
                            office_num = office_info[0];
                            Textbox_office.Text = officename;
                            Fill_office_data(office_num);

                            string[] user_info = Dbconn.Db_office_user(office_info[0]);
                            // The user is replaced only when user_info[0] is not "0"; otherwise
                            // the previously chosen user stays.
                            if (user_info[0] != "0")
                            {
                                this.username = user_info[1];
                                user_num = user_info[0];
                                Textbox_user.Text = user_info[1];
                            }
                        }
                        // The box is cleared and focus moves on even for a blank Enter, so Enter
                        // on an empty partner box simply skips to product entry.
                        Textbox_obacode.Text = "";
                        Textbox_pbacode.Focus();
                        // A partner pick alone leaves form_exit true, so the print links do not
                        // ask to save because of it.
                        form_exit = true;
                    }                
                }
                catch (Exception exception)
                {
                    Dbconn.exception(exception.ToString());
                }
            }
        }

        /// <summary>
        /// Product barcode box. On Enter it fills in a default partner when none is chosen, looks
        /// up the barcode, and then adds a line, merges into a line or opens a dialog, depending on
        /// the configured mode. Enter on an empty box moves focus to the date picker.
        /// </summary>
        private void Textbox_pbacode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ProcessKey) return;  

            try
            {
                string price_tier = "";                
                // form_exit is set true on every key-up except ProcessKey, including plain typing.
                // Only a non-empty Enter clears it again below.
                form_exit = true;
                // Default "not found" result: "0" at [0] and "0" in the four price tiers at [6] to
                // [9].
                string[] product_info = new string[10] { "0", "", "", "", "", "", "0", "0", "0", "0" };
                if (e.KeyCode == Keys.Return)
                {
                    if (Textbox_pbacode.Text.Trim() != "")
                    {
                        // atype "2" reads the s-prefixed config columns and any other atype reads
                        // the b-prefixed ones. Apart from that, the two branches run the same
                        // steps.
                        if (atype == "2")
                        {                            
                            // The configured default partner is applied only when no partner is
                            // selected and the config holds a number other than "0". Unlike the
                            // partner box, Db_office_user's result is copied here without checking
                            // for "0".
                            if (office_num == "0" && dt_config.Rows[0]["sofficenum"].ToString() != "0")
                            {
                                officename = dt_config.Rows[0]["soffice"].ToString();
                                office_num = dt_config.Rows[0]["sofficenum"].ToString();
                                Textbox_office.Text = officename;
                                Fill_office_data(office_num);

                                string[] user_info = Dbconn.Db_office_user(office_num);
                                this.username = user_info[1];
                                user_num = user_info[0];
                                Textbox_user.Text = user_info[1];
                                form_exit = false;
                            }
                            // The price tier comes from config: unit1 when there is no office,
                            // unit2 otherwise. Values "0", "1" and "2" pick tiers product_info[6],
                            // product_info[7] and product_info[8]; any other value picks
                            // product_info[9]. The matching price type "1" to "4" is passed along.
                            if (office_num == "0") price_tier = dt_config.Rows[0]["sunit1"].ToString();
                            else price_tier = dt_config.Rows[0]["sunit2"].ToString();
                        }
                        else
                        {                                
                            if (office_num == "0" && dt_config.Rows[0]["bofficenum"].ToString() != "0")
                            {
                                officename = dt_config.Rows[0]["boffice"].ToString();
                                office_num = dt_config.Rows[0]["bofficenum"].ToString();
                                Textbox_office.Text = officename;
                                Fill_office_data(office_num);

                                string[] user_info = Dbconn.Db_office_user(office_num);
                                this.username = user_info[1];
                                user_num = user_info[0];
                                Textbox_user.Text = user_info[1];
                                form_exit = false;
                            }
                            if (office_num == "0") price_tier = dt_config.Rows[0]["bunit1"].ToString();
                            else price_tier = dt_config.Rows[0]["bunit2"].ToString();
                        }
                        // The current office_num is passed, so a default partner set just above
                        // already affects the lookup.
                        product_info = Dbconn.Db_search_pbacode(Textbox_pbacode.Text, atype, office_num);
                        // product_info[0] of "0" means no match. Nothing is added, but the box is
                        // still cleared below.
                        if (product_info[0] != "0")
                        {
                            if (atype == "2")
                            {
                                // saddproduct "2" opens the ADDPRODUCT dialog prefilled with the
                                // barcode and tier price. "0" merges a repeat scan into the
                                // existing line. Any other value always appends a new line.
                                if (dt_config.Rows[0]["saddproduct"].ToString() == "2")
                                {
                                    // A new dialog is created for each scan and shown modally,
                                    // after o_num and Bacode_input have been set on it.
                                    Addproduct = new ADDPRODUCT(this, Dbconn, atype, lang, show_stock);
                                    Addproduct.o_num = office_num;
                                    if (price_tier == "0") Addproduct.Bacode_input(product_info[2], product_info[0], product_info[1], product_info[6], "1");
                                    else if (price_tier == "1") Addproduct.Bacode_input(product_info[2], product_info[0], product_info[1], product_info[7], "2");
                                    else if (price_tier == "2") Addproduct.Bacode_input(product_info[2], product_info[0], product_info[1], product_info[8], "3");
                                    else Addproduct.Bacode_input(product_info[2], product_info[0], product_info[1], product_info[9], "4");
                                    Addproduct.ShowDialog(this);
                                }
                                else if (dt_config.Rows[0]["saddproduct"].ToString() == "0")
                                {
                                    int check_qual = -1;
                                    // The loop does not stop at a match, so if several rows share
                                    // the pnum, the last one is updated.
                                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                                    {
                                        if (Dt_product.Rows[i]["pnum"].ToString() == product_info[0]) check_qual = i;
                                    }
                                    if (check_qual == -1)
                                    {
                                        if (price_tier == "0") List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[6], product_info[5], product_info[1], "1", "");
                                        else if (price_tier == "1") List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[7], product_info[5], product_info[1], "2","");
                                        else if (price_tier == "2") List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[8], product_info[5], product_info[1], "3","");
                                        else List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[9], product_info[5], product_info[1], "4","");
                                    }
                                    else
                                    {
                                        DataRow row = Dt_product.Rows[check_qual];
                                        // A repeat scan adds 1 to the existing quantity, so a line
                                        // at 2 becomes 3. It keeps the row's stored price, price
                                        // type and memo, so the tier chosen by this scan is
                                        // ignored for that line.
                                        double quantity = Convert.ToDouble(row["unit"].ToString()) + 1;
                                        List_update(row["pnum"].ToString(), row["pname"].ToString(), row["pstandard"].ToString(), row["pdstandard"].ToString(), row["sub_type"].ToString(), quantity.ToString(), row["stock_price"].ToString(), row["punit"].ToString(), check_qual, row["pcode"].ToString(), row["price_type"].ToString(),row["memo"].ToString());
                                    }
                                }
                                else
                                {
                                    // This mode skips the pnum search, so scanning the same
                                    // barcode twice gives two separate lines.
                                    if (price_tier == "0") List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[6], product_info[5], product_info[1], "1", "");
                                    else if (price_tier == "1") List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[7], product_info[5], product_info[1], "2","");
                                    else if (price_tier == "2") List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[8], product_info[5], product_info[1], "3","");
                                    else List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[9], product_info[5], product_info[1], "4","");
                                }
                                form_exit = false;
                            }
                            else
                            {
                                // Purchase side: the same three modes, read from baddproduct.
                                if (dt_config.Rows[0]["baddproduct"].ToString() == "2")
                                {
                                    Addproduct = new ADDPRODUCT(this, Dbconn, atype, lang, show_stock);
                                    Addproduct.o_num = office_num;
                                    if (price_tier == "0") Addproduct.Bacode_input(product_info[2], product_info[0], product_info[1], product_info[6], "1");
                                    else if (price_tier == "1") Addproduct.Bacode_input(product_info[2], product_info[0], product_info[1], product_info[7], "2");
                                    else if (price_tier == "2") Addproduct.Bacode_input(product_info[2], product_info[0], product_info[1], product_info[8], "3");
                                    else Addproduct.Bacode_input(product_info[2], product_info[0], product_info[1], product_info[9], "4");
                                    Addproduct.ShowDialog(this);
                                }
                                else if(dt_config.Rows[0]["baddproduct"].ToString() == "0")
                                {
                                    int check_qual = -1;
                                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                                    {
                                        if (Dt_product.Rows[i]["pnum"].ToString() == product_info[0]) check_qual = i;
                                    }
                                    if (check_qual == -1)
                                    {
                                        if (price_tier == "0") List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[6], product_info[5], product_info[1],"1","");
                                        else if (price_tier == "1") List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[7], product_info[5], product_info[1],"2","");
                                        else if (price_tier == "2") List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[8], product_info[5], product_info[1], "3","");
                                        else List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[9], product_info[5], product_info[1], "4","");
                                    }
                                    else
                                    {
                                        DataRow row = Dt_product.Rows[check_qual];
                                        double quantity = Convert.ToDouble(row["unit"].ToString()) + 1;
                                        List_update(row["pnum"].ToString(), row["pname"].ToString(), row["pstandard"].ToString(), row["pdstandard"].ToString(), row["sub_type"].ToString(), quantity.ToString(), row["stock_price"].ToString(), row["punit"].ToString(), check_qual, row["pcode"].ToString(), row["price_type"].ToString(), row["memo"].ToString());
                                    }
                                }
                                else
                                {
                                    if (price_tier == "0") List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[6], product_info[5], product_info[1], "1", "");
                                    else if (price_tier == "1") List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[7], product_info[5], product_info[1], "2", "");
                                    else if (price_tier == "2") List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[8], product_info[5], product_info[1], "3","");
                                    else List_add(product_info[0], product_info[2], product_info[3], product_info[4], atype, "1", product_info[9], product_info[5], product_info[1], "4", "");
                                }
                            }
                        }
                        // Other code tests office_num against "0", so an empty value is normalised
                        // to "0".
                        if (office_num == "") office_num = "0";
                        Textbox_pbacode.Text = "";                        
                        Textbox_pbacode.Focus();
                        // The scan may have added or changed a line (or the partner), so the trade
                        // is marked as not saved: the print links then ask to save it first.
                        form_exit = false;
                    }
                    else
                    {
                        // Enter on an empty box moves to the date picker, and form_exit stays true
                        // from the top of the handler.
                        dateTimePicker1.Focus();
                    }
                }
            }
            catch (Exception exception)
            {
                Dbconn.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Delete removes a line, Enter edits it and Insert adds one, each by calling the matching
        /// click handler with this event's arguments.
        /// </summary>
        private void Listview_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) Button_remove_Click(sender, e);
            else if (e.KeyCode == Keys.Return) Item_product_fix_Click(sender, e);
            else if (e.KeyCode == Keys.Insert) Button_addproduct_Click(sender, e);
        }

        /// <summary>
        /// Account list keys go through KeyPress, so they arrive as characters: '.' deletes and the
        /// carriage return '\r' edits.
        /// </summary>
        private void Listview_acount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.') Button_del_Click(sender, e);
            else if (e.KeyChar == '\r') Button_fix_Click(sender, e);
        }

        private void Link_relation_Click(object sender, EventArgs e)
        {
            // The menu opens 12 pixels below the link's top-left corner.
            Contextmenu_relation.Show(Link_relation, new System.Drawing.Point(0, 12));
        }

        /// <summary>
        /// The dialog is filled with both memo fields. Only OK copies them back and marks the trade
        /// unsaved; Cancel leaves memo_text, one_memo and form_exit as they were.
        /// </summary>
        private void Link_memo_Click(object sender, EventArgs e)
        {
            inputmemo.Memo_Text = memo_text;
            inputmemo.One_Memo_Text = one_memo;
            if (inputmemo.ShowDialog(this) == DialogResult.OK)
            {
                memo_text = inputmemo.Memo_Text;
                one_memo = inputmemo.One_Memo_Text;
                form_exit = false;
            }
        }

        /// <summary>
        /// Prints or previews the tax invoice, and does anything only while Main.running is false.
        /// </summary>
        private void Link_tax_Click(object sender, EventArgs e)
        {
            if (Main.running == false)
            {
                try
                {
                    // form_exit false or keyindex -1 forces the save prompt. Nothing is printed on
                    // this path unless the answer is Yes and save_input returns true.
                    if (form_exit == false || keyindex == -1)
                    {
                        if (MessageBox.Show(@Dbconn.Language_Message_Get("INPUTTRADE", "Message", "5") + " " + @Dbconn.Language_Message_Get("COMMON", "Message", "4"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (save_input())
                            {
                                show_wait();
                                DataSet_input("세금");
                                // Index 2 of Combobox_bamount, stored as tax_option "3" by
                                // save_tax, picks layout "세금계산서3" when config taxtool2 is the text
                                // "True" and "세금계산서2" otherwise. Every other index uses "세금계산서".
                                if (Combobox_bamount.SelectedIndex == 2)
                                {
                                    using (Print_tax tax = new Print_tax())
                                    {
                                        if (dt_config.Rows[0]["taxtool2"].ToString() == "True") tax.setting_basic("세금계산서3", Ds_data);
                                        else tax.setting_basic("세금계산서2", Ds_data);
                                        tax.user = Textbox_user.Text;
                                        // tax_save runs after the layout has received Ds_data but
                                        // before the preview or print, so the record is written
                                        // even if the preview is closed without printing.
                                        tax_save();
                                        if (taxpreview)
                                        {
                                            // taxpreview picks a modal preview; otherwise Print_go
                                            // prints at once.
                                            tax.ShowDialog();
                                        }
                                        else
                                        {
                                            tax.Print_go();
                                        }
                                    }
                                }
                                else
                                {
                                    using (Print_tax tax = new Print_tax())
                                    {
                                        tax.setting_basic("세금계산서", Ds_data);
                                        tax.user = Textbox_user.Text;
                                        tax_save();
                                        if (taxpreview)
                                        {
                                            tax.ShowDialog();
                                        }
                                        else
                                        {
                                            tax.Print_go();
                                        }
                                    }
                                }
                                // Only the path that saved the trade reloads the account list; the
                                // direct path leaves it as it is.
                                account_reflash();
                            }
                        }
                    }
                    else
                    {
                        // The trade is already saved, so the same print steps run without a
                        // prompt. This block repeats the one above and has to be kept in step with
                        // it.
                        show_wait();
                        DataSet_input("세금");
                        if (Combobox_bamount.SelectedIndex == 2)
                        {
                            using (Print_tax tax = new Print_tax())
                            {
                                if (dt_config.Rows[0]["taxtool2"].ToString() == "True") tax.setting_basic("세금계산서3", Ds_data);
                                else tax.setting_basic("세금계산서2", Ds_data);
                                tax.user = Textbox_user.Text;
                                tax_save();
                                if (taxpreview)
                                {
                                    tax.ShowDialog();
                                }
                                else
                                {
                                    tax.Print_go();
                                }
                            }
                        }
                        else
                        {
                            using (Print_tax tax = new Print_tax())
                            {
                                tax.setting_basic("세금계산서", Ds_data);
                                tax.user = Textbox_user.Text;
                                tax_save();
                                if (taxpreview)
                                {
                                    tax.ShowDialog();
                                }
                                else
                                {
                                    tax.Print_go();
                                }
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    Dbconn.exception(exception.ToString());
                }
            }
            // These lines run even when the guard skipped everything or an exception was caught,
            // so after every click the wait panel is hidden and Main.running is false.
            Panel_wait.Visible = false;
            Main.running = false;
            Ds_data = null;
            // Ds_data is dropped first, then a full collection and a wait for finalizers reclaim
            // the print data before control returns to the form.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Creates a fresh dt_tax with the column set that save_tax fills. It has to run before
        /// save_tax, whose NewRow needs the table; calling it again replaces the table and drops
        /// its rows.
        /// </summary>
        private void setting_tax(){
            try
            {
                // Columns.Add with only a name creates string columns, so numbers that save_tax
                // assigns, such as total_price, are held as text.
                dt_tax = new DataTable("tax");               
                dt_tax.Columns.Add("pdate");        //거래일
                dt_tax.Columns.Add("tax_number");   //관리번호              
                dt_tax.Columns.Add("write_type");   //발행형태
                dt_tax.Columns.Add("pay_type");     //영수,청구 1:영수,2:청구
                dt_tax.Columns.Add("search_date1"); //거래기간 시작일
                dt_tax.Columns.Add("search_date2"); //거래기간 마지막일
                dt_tax.Columns.Add("search_option1");//거래기간 시작일 여부
                dt_tax.Columns.Add("search_option2");//거래기간 마지막일 여부
                dt_tax.Columns.Add("o_num");        //공급받는자 인덱스
                dt_tax.Columns.Add("oserial");      //공급받는자 사업자번호
                dt_tax.Columns.Add("onames");       //공급받는자 상호
                dt_tax.Columns.Add("oname");        //공급받는자 대표자
                dt_tax.Columns.Add("oaddress1");    //공급받는자 주소1
                dt_tax.Columns.Add("oaddress2");    //공급받는자 주소2
                dt_tax.Columns.Add("ooption1");     //공급받는자 업태
                dt_tax.Columns.Add("ooption2");     //공급받는자 업종
                dt_tax.Columns.Add("detail_type");  //상세 내역 출력 여부
                dt_tax.Columns.Add("memos");        //비고
                dt_tax.Columns.Add("tax_option");   //과세 면세 영세 1:과세
                dt_tax.Columns.Add("tax");          //부가세 적용여부

                dt_tax.Columns.Add("supply_price");     //공급가액
                dt_tax.Columns.Add("tax_price");        //세액
                dt_tax.Columns.Add("total_price");      //합계

                // Slots 0 to 3 have identical columns, and save_tax addresses them by building
                // names such as "month_" plus the slot index. A further slot would need its
                // columns here and changes in both layouts of save_tax.
                dt_tax.Columns.Add("month_0");      //거래월0
                dt_tax.Columns.Add("day_0");        //거래일0
                dt_tax.Columns.Add("product_0");    //품목0
                dt_tax.Columns.Add("unit_0");       //단위0
                dt_tax.Columns.Add("price_0");      //단가0
                dt_tax.Columns.Add("supply_0");     //공급가액0
                dt_tax.Columns.Add("tax_0");        //세액0

                dt_tax.Columns.Add("month_1");      //거래월1
                dt_tax.Columns.Add("day_1");        //거래일1
                dt_tax.Columns.Add("product_1");    //품목1
                dt_tax.Columns.Add("unit_1");       //단위1
                dt_tax.Columns.Add("price_1");      //단가1
                dt_tax.Columns.Add("supply_1");     //공급가액1
                dt_tax.Columns.Add("tax_1");        //세액1

                dt_tax.Columns.Add("month_2");      //거래월2
                dt_tax.Columns.Add("day_2");        //거래일2
                dt_tax.Columns.Add("product_2");    //품목2
                dt_tax.Columns.Add("unit_2");       //단위2
                dt_tax.Columns.Add("price_2");      //단가2
                dt_tax.Columns.Add("supply_2");     //공급가액2
                dt_tax.Columns.Add("tax_2");        //세액2

                dt_tax.Columns.Add("month_3");      //거래월3
                dt_tax.Columns.Add("day_3");        //거래일3
                dt_tax.Columns.Add("product_3");    //품목3
                dt_tax.Columns.Add("unit_3");       //단위3
                dt_tax.Columns.Add("price_3");      //단가3
                dt_tax.Columns.Add("supply_3");     //공급가액3
                dt_tax.Columns.Add("tax_3");        //세액3

                // save_tax fills the mo-prefixed columns from the first admin row. memos and etc
                // are created here, but save_tax leaves them "".
                dt_tax.Columns.Add("monames");      //공급자 상호
                dt_tax.Columns.Add("moname");       //공급자 대표자
                dt_tax.Columns.Add("moserial");     //공급자 사업자번호
                dt_tax.Columns.Add("mooption1");    //공급자 업태
                dt_tax.Columns.Add("mooption2");    //공급자 업종
                dt_tax.Columns.Add("mzipcode");     //공급자 우편번호
                dt_tax.Columns.Add("moaddress1");   //공급자 주소1
                dt_tax.Columns.Add("moaddress2");   //공급자 주소2
                dt_tax.Columns.Add("etc");          //참조사항
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }

        /// <summary>
        /// When tax_out is 0, a new number is requested, with 1 for atype "1" and 2 otherwise,
        /// which matches the tax_type rule in save_tax. When tax_out is already set, tax_number is
        /// reloaded from it instead.
        /// </summary>
        private void tax_save()
        {
            if (tax_out == 0)
            {
                if (atype == "1") tax_out = Dbconn.Db_tax_num_input(1);
                else tax_out = Dbconn.Db_tax_num_input(2);
            }
            else
            {
                tax_number = Dbconn.Db_load_tax_number(tax_out);
            }
            // dt_tax is written as it stands; this method does not rebuild it, so its content is
            // whatever filled it earlier.
            Dbconn.Db_tax_insert_new(dt_tax, tax_out);
            Dbconn.Db_tax_buysell(keyindex.ToString(), tax_out);
        }

        /// <summary>
        /// Writes dt_tax under tax_out and links it to keyindex in the same way as tax_save, but a
        /// new number is always requested with type 2.
        /// </summary>
        private void tran_save()
        {            
            if (tran_out == 0)
            {
                tax_out = Dbconn.Db_tax_num_input(2);
            }
            else
            {
                tax_number = Dbconn.Db_load_tax_number(tax_out);
            }
            Dbconn.Db_tax_insert_new(dt_tax, tax_out);
            Dbconn.Db_tax_buysell(keyindex.ToString(), tax_out);
        }

        /// <summary>
        /// Prints or previews the transaction statement with layout "거래명세표2". It uses the same
        /// guard, save prompt and cleanup as Link_tax, except the forced garbage collection, and
        /// takes its prompt text from the INPUTTAX message set.
        /// </summary>
        private void Link_tran2_Click(object sender, EventArgs e)
        {
            if (Main.running == false)
            {
                try
                {
                    if (form_exit == false || keyindex == -1)
                    {
                        if (MessageBox.Show(@Dbconn.Language_Message_Get("INPUTTAX", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (save_input())
                            {
                                show_wait();
                                using (Print_tran tran = new Print_tran())
                                {
                                    // On both paths, tran_check is set, DataSet_input("거래") builds
                                    // Ds_data, Dbconn.tran_check records the trade by keyindex and
                                    // tran_list_add runs, in that order.
                                    tran_check = true;
                                    DataSet_input("거래");
                                    Dbconn.tran_check(keyindex.ToString());
                                    tran_list_add();
                                    tran.setting_basic("거래명세표2", Ds_data);
                                    tran.user = Textbox_user.Text;
                                    if (tranpreview) tran.ShowDialog();
                                    else tran.Print_go();
                                }
                                // As in Link_tax, only the saving path reloads the account list.
                                account_reflash();
                            }
                        }
                    }
                    else
                    {
                        show_wait();
                        tran_check = true;
                        DataSet_input("거래");
                        Dbconn.tran_check(keyindex.ToString());
                        tran_list_add();
                        using (Print_tran tran = new Print_tran())
                        {
                            tran.setting_basic("거래명세표2", Ds_data);
                            tran.user = Textbox_user.Text;
                            if (tranpreview) tran.ShowDialog();
                            else tran.Print_go();
                        }
                    }
                }
                catch (Exception exception)
                {
                    Dbconn.exception(exception.ToString());
                }
            }
            // Runs on every path, including a skipped guard or a caught exception.
            Panel_wait.Visible = false;
            Main.running = false;
            Ds_data = null;
        }

        /// <summary>
        /// Rebuilds the account list after a save: the list view is emptied first, then
        /// decide_dataset_set and update_setting_call run in that order.
        /// </summary>
        private void account_reflash()
        {
            Listview_acount.Items.Clear();
            decide_dataset_set();
            update_setting_call();
        }
    }
}
