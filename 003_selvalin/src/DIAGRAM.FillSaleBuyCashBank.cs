/*
 * Saves this report window's layout, column choices and sum-panel toggles to two XML config files
 * when it closes, and loads the data for each report the window can show. Each fill method asks
 * Dbconn2 or Dbconn5 for a table, using the start and end dates trimmed to yyyy-MM-dd and filter
 * values from data1. It stores the result in the shared field dt, calls Fill_data to show it, then
 * passes a report key and the filter texts to All_statement_dataset. dt must be set before
 * Fill_data runs. When type holds more than one comma-separated part, several methods ignore the
 * date pickers and query today's date only.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data.OleDb;
using DevExpress.Spreadsheet;

namespace selvalin
{
    public partial class DIAGRAM : XtraFormExtendtion
    {
        #region saveForm
        private void DIAGRAM_Closing(object sender, FormClosingEventArgs e)
        {
            // A report closed as it loads read no settings, so it has none to save.
            if (!close_on_load) save_form();
            // save_form catches its own exceptions in each section, so the window is still
            // reported closed to Main even when saving fails.
            Main.form_close(base.Handle);
        }

        /// <summary>
        /// Three separate try blocks let a failure in one section leave the others to run. Changes
        /// to the "form" rows are written to disk only by the WriteXml in the second block, so a
        /// failure there before writing also loses the position and size changes.
        /// </summary>
        void save_form()
        {
            try
            {
                // Clearing before ReadXml stops the reread rows from being merged into rows that
                // are already in memory. Saving then starts from the file's current contents.
                ds.Clear();
                dsss.Clear();

                // Both paths are the startup folder plus a file name that
                // clsCommon.Language_Text_XML picks for each config type. Column settings and sum
                // settings live in separate files.
                ds.ReadXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                dsss.ReadXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_sum_xml));

                #region 폼
                // Only the first row whose name equals type_sub gets the current width, height,
                // left and top. If no row matches, nothing about the window is recorded.
                for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
                {
                    if (ds.Tables["form"].Rows[i]["name"].ToString() == type_sub)
                    {
                        ds.Tables["form"].Rows[i]["width"] = width;
                        ds.Tables["form"].Rows[i]["height"] = height;
                        ds.Tables["form"].Rows[i]["x"] = left;
                        ds.Tables["form"].Rows[i]["y"] = top;

                        // The state is stored as the text Normal, Max or Mini rather than as the
                        // enum value.
                        if (this.WindowState == FormWindowState.Normal)
                        {
                            ds.Tables["form"].Rows[i]["state"] = "Normal";
                        }
                        else if (this.WindowState == FormWindowState.Maximized)
                            ds.Tables["form"].Rows[i]["state"] = "Max";
                        else if (this.WindowState == FormWindowState.Minimized)
                            ds.Tables["form"].Rows[i]["state"] = "Mini";

                        break;
                    }
                }
                #endregion
            }
            catch (Exception ex) { exception(ex.ToString()); }

            try
            {
                #region 항목 저장정보
                // Column settings are keyed by the first comma-separated part of type, so a type
                // of "a,b" reads and writes table "a".
                string type_1 = type.Split(',')[0];

                // Menu item i is paired with gviewMain.Columns[i]. This only holds while the
                // context menu lists its items in the same order as the grid's columns. A row is
                // matched when the item's Tag equals its "item" value, and only the first match is
                // updated.
                for (int i = 0; i < Context_view.LinksPersistInfo.Count; i++)
                {
                    for (int j = 0; j < ds.Tables[type_1].Rows.Count; j++)
                    {                        
                        if (Context_view.LinksPersistInfo[i].Item.Tag.ToString() == ds.Tables[type_1].Rows[j]["item"].ToString())
                        {
                            if (((DevExpress.XtraBars.BarCheckItem)Context_view.LinksPersistInfo[i].Item).Checked)
                            {
                                // A checked item stores the column's current VisibleIndex and
                                // Width. An unchecked item stores -1 as its visible value and
                                // keeps its old width.
                                ds.Tables[type_1].Rows[j]["visible"] = this.gviewMain.Columns[i].VisibleIndex;
                                ds.Tables[type_1].Rows[j]["width"] = this.gviewMain.Columns[i].Width;
                            }
                            else
                                ds.Tables[type_1].Rows[j]["visible"] = -1;
                            break;
                        }
                    }
                }

                // Writing with the schema keeps the column types in the file for the next ReadXml.
                // This call also saves the window changes made in the first block.
                ds.WriteXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml), XmlWriteMode.WriteSchema);

                #endregion
            }
            catch (Exception ex) { exception(ex.ToString()); }

            try
            {
                #region 합계
                // Only reports with a table named type_sub in the sum file get sum settings. For
                // any other report nothing is changed and nothing is written.
                if (dsss.Tables.Contains(type_sub))
                {
                    for (int i = 0; i < dsss.Tables[type_sub].Rows.Count; i++)
                    {
                        for (int j = 0; j < Context_sum.LinksPersistInfo.Count; j++)
                        {
                            // Sum items are matched by Caption, not by Tag as the column items
                            // are.
                            if (Context_sum.LinksPersistInfo[j].Item.Caption == dsss.Tables[type_sub].Rows[i]["item"].ToString())
                            {
                                if (((DevExpress.XtraBars.BarCheckItem)Context_sum.LinksPersistInfo[j].Item).Checked) dsss.Tables[type_sub].Rows[i]["visible"] = "1";
                                else dsss.Tables[type_sub].Rows[i]["visible"] = "0";

                                // "check" gets the same value as "visible". Any failure while
                                // setting it, such as a table without that column, is ignored so
                                // "visible" and the rest of the loop still go through.
                                try
                                {
                                    if (((DevExpress.XtraBars.BarCheckItem)Context_sum.LinksPersistInfo[j].Item).Checked) dsss.Tables[type_sub].Rows[i]["check"] = "1";
                                    else dsss.Tables[type_sub].Rows[i]["check"] = "0";
                                }
                                catch { }

                                break;
                            }
                        }
                    }

                    // The sum file is written without a schema, unlike the main config file.
                    dsss.WriteXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_sum_xml));
                }
                #endregion
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }
        #endregion

        #region 비고+이름
        //판매명세서
        void fill_sale_detail()
        {
            try
            {
                // ToString("u") gives the universal sortable form, and Substring(0, 10) keeps only
                // its yyyy-MM-dd part. The final flag is the check state of the last item in
                // popupView. data1[2] through data1[7] are passed on as filters.
                if (type.Split(',').Length == 1) dt = Dbconn2.Db_sale_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], ((DevExpress.XtraBars.BarCheckItem)this.popupView.LinksPersistInfo[this.popupView.LinksPersistInfo.Count - 1].Item).Checked);
                else dt = Dbconn2.Db_sale_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], ((DevExpress.XtraBars.BarCheckItem)this.popupView.LinksPersistInfo[this.popupView.LinksPersistInfo.Count - 1].Item).Checked);

                Fill_data();
                // All_statement_dataset takes the report key followed by twelve strings. Here the
                // three textbox pairs fill the first six, and the rest stay empty.
                All_statement_dataset("sell_01", Textbox_11.Text, Textbox_12.Text, Textbox_21.Text, Textbox_22.Text, Textbox_31.Text, Textbox_32.Text, "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //상호별 매출합계
        void fill_office_sale_sum()
        {
            // There is no try block here, so an error from the query or Fill_data goes to the
            // caller instead of to exception.
            dt = Dbconn5.db_office_sale_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
            Fill_data();
            All_statement_dataset("sell_02", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
        }

        //E.W-제품별판매액계산서
        void fill_products_sale_sum()
        {
            dt = Dbconn5.db_product_sale_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
            Fill_data();
            // The two filter texts go in the third and fourth slots, leaving the first pair empty.
            All_statement_dataset("sell_03", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "");
        }

        //매출거래처별계산서합계표
        void fill_sale_office_detail()
        {
            try
            {
                // This is the same query method that fill_buy_office_detail uses. That method
                // passes 1 as the last argument, while this one passes 2.
                if (type.Split(',').Length == 1) dt = Dbconn2.Db_buy_office_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2],2);
                else dt = Dbconn2.Db_buy_office_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], 2);
                Fill_data();
                All_statement_dataset("sell_04", Textbox_11.Text, Textbox_11.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //매출거래처별계산서합계표(현재)
        void fill_sale_office_detail_B()
        {
            try
            {
                // Same date-range choice as fill_sale_office_detail, but through the _B query.
                if (type.Split(',').Length == 1) dt = Dbconn2.Db_buy_office_statement_B(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], 2);
                else dt = Dbconn2.Db_buy_office_statement_B(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], 2);
                Fill_data();
                All_statement_dataset("sell_05", Textbox_11.Text, Textbox_11.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //매입명세서
        void fill_buy_detail()
        {
            try
            {
                // Mirrors fill_sale_detail. The last popupView item's check state is passed as the
                // final flag.
                if (type.Split(',').Length == 1) dt = Dbconn2.Db_buy_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], ((DevExpress.XtraBars.BarCheckItem)this.popupView.LinksPersistInfo[this.popupView.LinksPersistInfo.Count - 1].Item).Checked);
                else dt = Dbconn2.Db_buy_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], ((DevExpress.XtraBars.BarCheckItem)this.popupView.LinksPersistInfo[this.popupView.LinksPersistInfo.Count - 1].Item).Checked);
                Fill_data();
                All_statement_dataset("buy_01", Textbox_11.Text, Textbox_11.Text, Textbox_21.Text, Textbox_21.Text, Textbox_31.Text, Textbox_31.Text, "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //상호별 매입합계
        void fill_office_buy_sum()
        {
            // Like fill_office_sale_sum, this has no try block, so errors reach the caller.
            dt = Dbconn5.db_office_buy_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
            Fill_data();
            All_statement_dataset("buy_02", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
        }

        //E.W-제품별매입액계산서
        void fill_products_buy_sum()
        {
            dt = Dbconn5.db_product_buy_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
            Fill_data();
            All_statement_dataset("buy_03", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "");
        }

        //매입거래처계산서합계표
        void fill_buy_office_detail()
        {
            try
            {
                // Passes 1 as the last argument, where fill_sale_office_detail passes 2 to the
                // same method.
                if (type.Split(',').Length == 1) dt = Dbconn2.Db_buy_office_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], 1);
                else dt = Dbconn2.Db_buy_office_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2],1);
                Fill_data();
                All_statement_dataset("buy_04", Textbox_11.Text, Textbox_11.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //매입매출 명세서
        void fill_buysale_detail()
        {
            try
            {
                // Always uses the date pickers, whatever type holds.
                dt = Dbconn2.Db_buysale_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("매입매출명세서", Textbox_11.Text, Textbox_11.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //매입매출원장
        void fill_buusale_total_detail()
        {
            try
            {
                // Reads from Dbconn5, while the buy/sale statement above reads from Dbconn2.
                dt = Dbconn5.Db_buysale_total_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("매입매출원장", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //매입매출 일계집계
        void fill_buusale_date_detail()
        {
            try
            {
                // Uses only data1[2] and data1[3] as filters, with report key buy_05.
                dt = Dbconn5.Db_buysale_date_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("buy_05", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //매입매출 거래처별 수불집계
        void fill_buusale_office_detail()
        {
            try
            {
                // Same arguments as the daily summary, with report key buy_06.
                dt = Dbconn5.Db_buysale_office_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("buy_06", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }
        
        //품목별 단가변동내역
        void fill_product_unit_price() {
            try
            {
                // Only data1[0] and data1[1] are passed. No date range is used for unit price
                // history.
                dt = Dbconn2.Db_product_unit_price(data1[0], data1[1]);
                Fill_data();

                All_statement_dataset("price_01", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //수불거래명세서
        void fill_product_in_price()
        {
            try
            {
                #region
                // If no box is checked, checkBox1 is turned on, so a filter is always built. When
                // checkBox1 is on, it overrides boxes 2 through 8 and the fixed atype list is
                // used.
                if (!checkBox1.Checked && !checkBox2.Checked && !checkBox3.Checked && !checkBox4.Checked && !checkBox5.Checked && !checkBox6.Checked && !checkBox7.Checked && !checkBox8.Checked) checkBox1.Checked = true;

                string query = "";

                if (checkBox1.Checked)
                    query = "(atype in (1,7,93,99)) ";
                else
                {
                    // Each checked box adds its code and a comma. For example, boxes 2 and 4 give
                    // "sub_type in (7,9,", which becomes "sub_type in (7,9)" once the last comma
                    // is dropped.
                    query = "sub_type in (";

                    if (checkBox2.Checked) query += "7,";
                    if (checkBox3.Checked) query += "2,";
                    if (checkBox4.Checked) query += "9,";
                    if (checkBox5.Checked) query += "10,";
                    if (checkBox6.Checked) query += "11,";
                    if (checkBox7.Checked) query += "12,";
                    if (checkBox8.Checked) query += "21,";

                    // 13 is the length of "sub_type in (", so this checks that no code was added.
                    // In that case the filter is left empty instead of becoming an empty list.
                    if (query.Length == 13)
                        query = "";
                    else
                        query = query.Substring(0, query.Length - 1) + ")";
                }
                #endregion

                // The built condition is passed as the last argument to Db_inout_detail, along
                // with data1[2] through data1[7].
                dt = Dbconn5.Db_inout_detail(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], query);
                Fill_data();
                // The report receives the "옵션" label and the Combobox_4 index as its option pair.
                All_statement_dataset("stock_01", Textbox_11.Text, Textbox_12.Text, Textbox_21.Text, Textbox_22.Text, Textbox_31.Text, Textbox_32.Text, "", "", "옵션", Combobox_4.SelectedIndex.ToString(), "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //수불거래명세서(집계표)
        void fill_in_product_sum()
        {
            try
            {
                #region
                // Uses the same box-to-code mapping as fill_product_in_price. A change to one list
                // needs the same change in the other.
                if (!checkBox1.Checked && !checkBox2.Checked && !checkBox3.Checked && !checkBox4.Checked && !checkBox5.Checked && !checkBox6.Checked && !checkBox7.Checked && !checkBox8.Checked) checkBox1.Checked = true;

                string query = "";

                if (checkBox1.Checked)
                    query = "(atype in (1,7,93,99)) ";
                else
                {
                    query = "sub_type in (";

                    if (checkBox2.Checked) query += "7,";
                    if (checkBox3.Checked) query += "2,";
                    if (checkBox4.Checked) query += "9,";
                    if (checkBox5.Checked) query += "10,";
                    if (checkBox6.Checked) query += "11,";
                    if (checkBox7.Checked) query += "12,";
                    if (checkBox8.Checked) query += "21,";

                    if (query.Length == 13)
                        query = "";
                    else
                        query = query.Substring(0, query.Length - 1) + ")";

                }
                #endregion

                // The summary query takes only data1[2] and data1[3] plus the built condition.
                dt = Dbconn5.Db_sum_inproduct(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], query);
                Fill_data();
                // The option value shown on this report comes from Combobox_2, not Combobox_4.
                All_statement_dataset("stock_02", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "옵션", Combobox_2.SelectedIndex.ToString(), "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //출고거래명세서
        void fill_product_output_price()
        {
            try
            {
                #region
                if (!checkBox1.Checked && !checkBox2.Checked && !checkBox3.Checked && !checkBox4.Checked && !checkBox5.Checked && !checkBox6.Checked && !checkBox7.Checked && !checkBox8.Checked) checkBox1.Checked = true;

                string query = "";

                // Outgoing reports use a different atype list and different sub_type codes from
                // the incoming ones.
                if (checkBox1.Checked)
                    query = " atype in (2,6) ";
                else
                {
                    query = "sub_type in (";

                    // For example, boxes 3 and 8 give "sub_type in (8,20," and then "sub_type in
                    // (8,20)".
                    if (checkBox2.Checked) query += "1,";
                    if (checkBox3.Checked) query += "8,";
                    if (checkBox4.Checked) query += "3,";
                    if (checkBox5.Checked) query += "4,";
                    if (checkBox6.Checked) query += "5,";
                    if (checkBox7.Checked) query += "6,";
                    if (checkBox8.Checked) query += "20,";

                    if (query.Length == 13)
                        query = "";
                    else
                        query = query.Substring(0, query.Length - 1) + ")";

                }
                #endregion

                dt = Dbconn5.Db_product_output_price(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], query);
                Fill_data();
                All_statement_dataset("stock_03", Textbox_11.Text, Textbox_11.Text, Textbox_21.Text, Textbox_21.Text, Textbox_31.Text, Textbox_31.Text, "", "", "옵션", Combobox_4.SelectedIndex.ToString(), "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //출고거래명세서(집계표)
        void fill_out_product_sum()
        {
            try
            {
                #region
                // Uses the same box-to-code mapping as fill_product_output_price, so both must be
                // kept in step.
                if (!checkBox1.Checked && !checkBox2.Checked && !checkBox3.Checked && !checkBox4.Checked && !checkBox5.Checked && !checkBox6.Checked && !checkBox7.Checked && !checkBox8.Checked) checkBox1.Checked = true;

                string query = "";

                if (checkBox1.Checked)
                    query = " atype in (2,6) ";
                else
                {
                    query = "sub_type in (";

                    if (checkBox2.Checked) query += "1,";
                    if (checkBox3.Checked) query += "8,";
                    if (checkBox4.Checked) query += "3,";
                    if (checkBox5.Checked) query += "4,";
                    if (checkBox6.Checked) query += "5,";
                    if (checkBox7.Checked) query += "6,";
                    if (checkBox8.Checked) query += "20,";

                    if (query.Length == 13)
                        query = "";
                    else
                        query = query.Substring(0, query.Length - 1) + ")";

                }
                #endregion

                // The summary query takes only data1[2] and data1[3] and the built condition.
                dt = Dbconn5.Db_sum_outproruct(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], query);
                Fill_data();
                All_statement_dataset("stock_04", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "옵션", Combobox_2.SelectedIndex.ToString(), "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }
        
        //제품별 수불부
        void fill_product_inout_price()
        {
            try
            {
                // The Combobox_4 index is passed as a string option to the query and also shown on
                // the report.
                dt = Dbconn5.Db_product_inout_price(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5], data1[6], data1[7], Combobox_4.SelectedIndex.ToString());
                Fill_data();
                All_statement_dataset("stock_05", Textbox_11.Text, Textbox_12.Text, Textbox_21.Text, Textbox_22.Text, Textbox_31.Text, Textbox_32.Text, "", "", "옵션", Combobox_4.SelectedIndex.ToString(), "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //제품별 수불부(상세)
        void fill_product_inout_price_dt()
        {
            try
            {
                // The detailed ledger takes only data1[2] and data1[3] plus the Combobox_4 option.
                dt = Dbconn5.Db_product_inout_price_dt(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], Combobox_4.SelectedIndex.ToString());
                Fill_data();
                All_statement_dataset("stock_06", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "옵션", Combobox_4.SelectedIndex.ToString(), "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //수불내역집계표
        void fill_prosuct_inout_sum()
        {
            try
            {
                // This summary takes its option from Combobox_2 instead of Combobox_4.
                dt = Dbconn5.Db_sum_inoutproduct(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], Combobox_2.SelectedIndex.ToString());
                Fill_data();
                All_statement_dataset("stock_07", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "옵션", Combobox_2.SelectedIndex.ToString(), "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }
#endregion

        #region 미입
        //미수거래처
        void fill_collect_price()
        {
            try
            {
                // When type has one part, the pickers set the date range; otherwise today is used
                // for both ends. Four filters, data1[2] through data1[5], are passed.
                if (type.Split(',').Length == 1) dt = Dbconn2.Db_collect_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5]);
                else dt = Dbconn2.Db_collect_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3], data1[4], data1[5]);
                Fill_data();
                // The second textbox pair goes in the fifth and sixth slots, not the third and
                // fourth.
                All_statement_dataset("supply_01", Textbox_11.Text, Textbox_12.Text, "", "", Textbox_21.Text, Textbox_22.Text, "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //외상매출금명세서
        void fill_collector_price()
        {
            try
            {
                // Same date-range rule, through Dbconn5 with two filters.
                if (type.Split(',').Length == 1) dt = Dbconn5.Db_collector_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                else dt = Dbconn5.Db_collector_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("supply_02", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //미지급거래처명세서
        void fill_payment_price()
        {
            try
            {
                // Same date-range rule, through Dbconn2 with two filters.
                if (type.Split(',').Length == 1) dt = Dbconn2.Db_payment_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                else dt = Dbconn2.Db_payment_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("supply_03", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //외상매입금명세서
        void fill_paymentor_price()
        {
            try
            {
                // Same date-range rule, through Dbconn5 with two filters.
                if (type.Split(',').Length == 1) dt = Dbconn5.Db_paymentor_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                else dt = Dbconn5.Db_paymentor_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("supply_04", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //미수금/지급금 결제명세서
        void fill_collect_payment_present()
        {
            try
            {
                // The query gets the Combobox_2 index as an int, while the report shows the
                // selected item's text. With no selection SelectedItem is null, so ToString throws
                // and the catch passes the error to exception.
                dt = Dbconn2.Db_collect_payment_present(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3],Combobox_2.SelectedIndex);
                Fill_data();
                All_statement_dataset("supply_05", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "업체표시", Combobox_2.SelectedItem.ToString(), "","");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }
        //채권채무 잔액합계표
        void fill_nright_ngive_sum()
        {
            try
            {
                // Only the start date is passed, so the end picker has no effect on this query.
                dt = Dbconn5.Db_nright_ngive_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3],Combobox_2.SelectedIndex);
                Fill_data();
                All_statement_dataset("supply_06", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "업체표시", Combobox_2.SelectedItem.ToString(), "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }
        #endregion

        #region 현금/예금
        //현금출납장
        void fill_cash_price()
        {
            try
            {
                // Cash book filter texts go in the fifth and sixth slots.
                if (type.Split(',').Length == 1) dt = Dbconn2.Db_cash_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                else dt = Dbconn2.Db_cash_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("payment_01", "", "", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //예금출납내역
        void fill_bank_price()
        {
            try
            {
                // Here the date range is chosen by whether data1[2] is empty, not by type. An
                // empty value queries today only, and data1[2] is passed either way.
                if (data1[2] != "")
                {
                    dt = Dbconn2.Db_bank_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2]);
                }
                else
                {
                    dt = Dbconn2.Db_bank_statement(DateTime.Now.ToString("u").Substring(0, 10), DateTime.Now.ToString("u").Substring(0, 10), data1[2]);
                }
                Fill_data();
                // Textbox_11 fills both the seventh and eighth slots.
                All_statement_dataset("payment_02", "", "", "", "", "", "", Textbox_11.Text, Textbox_11.Text, "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        //예금관리현황
        void fill_bank_remain_price()
        {
            try
            {
                // With an empty data1[2], both filters are passed as empty strings, and data1[3]
                // is ignored. The else-if covers every other case, and both branches use the
                // pickers' date range.
                if (data1[2] == "")
                {
                    dt = Dbconn5.Db_bank_remain_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), "", "");
                }
                else if (data1[2] != "")
                {
                    dt = Dbconn5.Db_bank_remain_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                }
                Fill_data();
                // The bank filter texts go in the seventh and eighth slots.
                All_statement_dataset("payment_03", "", "", "", "", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }
        #endregion

        #region 어음
        //받을어음내역
        void fill_bill_depart_price()
        {
            try
            {
                // The Combobox_2 index is passed to the query as a string.
                dt = Dbconn2.Db_bill_depart_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], Combobox_2.SelectedIndex.ToString());
                Fill_data();
                // The report shows the selected item's text under the "어음종류" label, so a selection
                // is needed. Without one, ToString throws and the catch reports the error.
                All_statement_dataset("payment_09", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "어음종류", Combobox_2.SelectedItem.ToString(), "", "");
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }
        #endregion
    }
}
