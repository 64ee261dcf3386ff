/*
 * Builds report tables from an OLE DB database for a WinForms screen. Two of them are per-call
 * statements (one over account types 2 and 3, one over 1 and 4) with daily, monthly and
 * grand-total rows inserted as the date changes. The third is a per-office balance table that
 * combines carried-over amounts with in-period amounts. Every query runs through the class-wide
 * Oledbcomm command and Oledbreader reader, and each public method stores its table in the shared
 * dt field before returning it, so these methods must run one at a time. The private helpers each
 * return one per-office sum, filtered either before a date or between two dates.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Windows.Forms;
using selvalin;

namespace selvalin
{
    public partial class DBCONN2
    {
        /// <summary>
        /// Returns one row per call record with account type 2 or 3, filtered by date, office range
        /// and user range and ordered by date. Subtotal rows are tagged through RowError: "1" for a
        /// day, "11" for a month and "111" for the grand total. The table always has its columns,
        /// even when the query fails or finds nothing.
        /// </summary>
        public System.Data.DataTable Db_collect_statement(string date_start, string date_end, string office1, string office2, string user1, string user2)
        {
            xml_load();
            // Pumps pending window messages so the form can repaint before the query blocks the
            // thread.
            Application.DoEvents();
            
            DateTime d_start = Convert.ToDateTime(date_start), d_end = Convert.ToDateTime(date_end);
            // A reversed range is swapped in both the DateTime and the string forms, so a start
            // after the end still selects the same span. Only the strings go on into t_value.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                d_start = Convert.ToDateTime(date_end);
                d_end = Convert.ToDateTime(date_start);
                string date_tmp = date_start;
                date_start = date_end;
                date_end = date_tmp;
            }
            string sql = "", temp_check = "", temp_date = "", temp_month = "", txt_atype="", temp_type="";
            long t_m_sum = 0, t_y_sum = 0, t_year_total = 0, p_num = 0;            
            DataRow dr;
            // Each expression in t_field pairs with two entries of t_value, listed start-then-end
            // in the same order: dates, then offices, then users. Diagram_where_pra turns these
            // pairs into the WHERE text.
            string[] t_field = { "cdate", "ocode+','+onames", "ucode+','+uname" };
            string[] t_value = { date_start, date_end, office1, office2, user1, user2 };
            try
            {             
                t_year_total = t_m_sum = t_y_sum = p_num = 0;
                // The nested parentheses chain the joins in the grouped form the Access/Jet SQL
                // dialect needs. Every join is LEFT OUTER, so a call with no matching supply,
                // trade, bank or card row is still returned, with nulls in those columns.
                sql = "SELECT * FROM (((((((Call AS ca ";
                sql += "LEFT OUTER JOIN Supply AS su ON ca.keyindex=su.keyindex) ";
                sql += "LEFT OUTER JOIN BuySell AS bs ON ca.keyindex=bs.keyindex) ";
                sql += "LEFT OUTER JOIN inout AS io ON ca.num=io.call_num) ";
                sql += "LEFT OUTER JOIN Office AS os ON ca.o_num=os.num) ";
                sql += "LEFT OUTER JOIN Users AS us ON ca.u_num=us.num) ";
                // Bank is joined twice, once for the in side and once for the out side. cstr turns
                // the numeric bank number into text so it can be compared with ca.in_num and
                // ca.out_num.
                sql += "LEFT OUTER JOIN Bank AS in_bk ON ca.in_num=cstr(in_bk.num)) ";
                sql += "LEFT OUTER JOIN Bank AS out_bk ON ca.out_num=cstr(out_bk.num)) ";
                sql += "LEFT OUTER JOIN Card AS cd ON ca.out_num=cstr(cd.num) ";
                // Only account types 2 and 3 are kept, and call types 11, 12 and 15 are dropped at
                // the query level.
                sql += "WHERE " + Diagram_where_pra(t_field, t_value, true) + " AND ca.atype in (2,3) AND not ca.call_type in (11,12,15) ";
                // Sorting by date and then keyindex is what the loop depends on. Date changes can
                // only be detected in order, and repeated rows for one call must sit next to each
                // other to be recognised.
                sql += "order by ca.cdate,ca.keyindex";
                Oledbcomm.CommandText = sql;
                dt = new DataTable("collect");
                dt.Columns.Add("cdate");
                dt.Columns.Add("oname");
                dt.Columns.Add("uname");
                dt.Columns.Add("price");
                dt.Columns.Add("call_type");
                dt.Columns.Add("note");
                dt.Columns.Add("memo");
                dt.Columns.Add("keyindex");
                // If the command fails, the caller gets the empty, column-only table, and nothing
                // is logged.
                try { Oledbreader = Oledbcomm.ExecuteReader(); }
                catch { return dt; }
                while (Oledbreader.Read())
                {
                    try
                    {
                        // The alias-prefixed names (ca., bs., su.) pick one column out of the
                        // duplicates that SELECT * brings back from the joined tables.
                        txt_atype = Oledbreader["ca.atype"].ToString();
                        temp_type = Oledbreader["call_type"].ToString();
                        // Reads the amount that every daily, monthly and grand sum below is built
                        // from.
                        p_num = ConvertInt64(Oledbreader["call_price"].ToString());                                      
                        dr = dt.NewRow();
                        // The date is read by position (ordinal 13 of SELECT *). Any change to the
                        // column order of Call or of the joins moves which field this reads.
                        dr["cdate"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(13), "day");
                        // A call can come back on several rows when a joined table has more than
                        // one match. Only the first row for a keyindex fills the office, user and
                        // key columns and runs the date-break checks.
                        if (temp_check != Oledbreader["ca.keyindex"].ToString())
                        {
                            dr["oname"] = Oledbreader["onames"];
                            dr["uname"] = Oledbreader["uname"];
                            dr["keyindex"] = Oledbreader["ca.keyindex"];
                            temp_check = dr["keyindex"].ToString();
                            //////////////// -----------------  day sum                          
                            if (temp_date != "" && temp_date != dr["cdate"].ToString())
                            {
                                // The finished day is folded into the month total before the month
                                // check below runs. Without this order, the last day of a month
                                // would be missing from its monthly row.
                                t_m_sum += t_y_sum;                               
                                DataRow t_dr;
                                t_dr = dt.NewRow();
                                t_dr["oname"] = "(" + strDaily + ":" + temp_date + ")";
                                t_dr["price"] = com_clong(t_y_sum.ToString(),true);
                                t_dr.RowError = "1";
                                dt.Rows.Add(t_dr);
                                t_y_sum = 0;
                            }
                            //////////////// -----------------  month sum
                            if (temp_month != "" && temp_month != SelvaLin_Common.GetDate(dr["cdate"],"month"))
                            {                               
                                t_year_total += t_m_sum;                                
                                DataRow t_dr;                                
                                t_dr = dt.NewRow();
                                // The label uses the first seven characters of the previous row's
                                // day string, so it names the month that just ended.
                                t_dr["oname"] = "(" + strMonthly + ":" + temp_date.Substring(0, 7) + ")";
                                t_dr["price"] = com_clong(t_m_sum.ToString(),true);
                                t_dr.RowError = "11";
                                dt.Rows.Add(t_dr);                                
                                t_m_sum = 0;
                            }                            
                        }                     
                        else
                        {
                            // Repeated rows of the same call have their date blanked, so only the
                            // first row of a call shows its date.
                            dr["cdate"] = "";                          
                        }
                        // Every row, repeated or not, shows its own price.
                        dr["price"] = com_clong(p_num.ToString(),true);
                        dr["call_type"] = Convert_call_type(Oledbreader["call_type"].ToString());
                        // The note depends on call_type. Bank types use the in or out bank name
                        // and number, bill types (21 to 23) use the bill number and expiry option,
                        // and card types use the card name. Any other type leaves the note empty.
                        if (temp_type == "11") dr["note"] = Oledbreader["in_bk.baname"] + "," + Oledbreader["in_number"];
                        else if (temp_type == "12") dr["note"] = Oledbreader["out_bk.baname"] + "," + Oledbreader["out_number"];
                        else if (temp_type == "13") dr["note"] = Oledbreader["in_bk.baname"] + "," + Oledbreader["in_number"];
                        else if (temp_type == "14") dr["note"] = Oledbreader["out_bk.baname"] + "," + Oledbreader["out_number"];
                        else if (temp_type == "15") dr["note"] = Oledbreader["out_bk.baname"] + "," + Oledbreader["out_number"];
                        else if (temp_type == "21") dr["note"] = strBillNum+":" + Oledbreader["out_num"] + ", " + strExpirationDate + ":" + Oledbreader["call_option"];
                        else if (temp_type == "22") dr["note"] = strBillNum + ":" + Oledbreader["out_num"] + ", " + strExpirationDate + ":" + Oledbreader["call_option"];
                        else if (temp_type == "23") dr["note"] = strBillNum + ":" + Oledbreader["out_num"] + ", " + strExpirationDate + ":" + Oledbreader["call_option"];
                        else if (temp_type == "31" || temp_type == "32") dr["note"] = Oledbreader["cd.baname"];
                        // Type 2 rows take their memo from the BuySell row and all others from the
                        // Supply row. Line breaks become spaces so the memo stays on one grid
                        // line.
                        if (txt_atype == "2")
                            dr["memo"] = Oledbreader["bs.addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        else
                            dr["memo"] = Oledbreader["su.addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        // The row is added before the day and month trackers move on. The next
                        // iteration therefore compares its date with this row's date.
                        dt.Rows.Add(dr);                        
                        temp_date = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(13), "day");
                        temp_month = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(13), "month");
                        // -----------  sum    
                        if (temp_type == "11" || temp_type == "12" || temp_type == "15") { }
                        else t_y_sum += p_num;
                    }
                    catch (Exception err)
                    {
                        // A failure on one row is logged and the loop continues, so the table can
                        // come back with that row missing.
                        exception(err.ToString());
                    }
                }
                Oledbreader.Close();
                Application.DoEvents();
                //////      ---------------           total sum view
                if (dt.Rows.Count != 0)
                {
                    // The last open day is folded into the month before its daily row is written,
                    // just as in the loop.
                    t_m_sum += t_y_sum;

                    DataRow t_dr;
                    t_dr = dt.NewRow();
                    t_dr["oname"] = "(" + strDaily + ":" + temp_date + ")";
                    t_dr["price"] = com_clong(t_y_sum.ToString(),true);
                    t_dr.RowError = "1";
                    dt.Rows.Add(t_dr);

                    // The month is folded into the grand total before the monthly row is written,
                    // so the total covers every month seen.
                    t_year_total += t_m_sum;

                    t_dr = dt.NewRow();
                    t_dr["oname"] = "(" + strMonthly + ":" + temp_date.Substring(0, 7) + ")";
                    t_dr["price"] = com_clong(t_m_sum.ToString(),true);
                    t_dr.RowError = "11";
                    dt.Rows.Add(t_dr);

                    t_dr = dt.NewRow();
                    t_dr["oname"] = "(" + strTotal + ")";
                    t_dr["price"] = com_clong(t_year_total.ToString(),true);                    
                    t_dr.RowError = "111";
                    dt.Rows.Add(t_dr);
                }
            }
            catch (Exception err) { exception(err.ToString()); }

            return dt;
        }

        /***********************************/
        /*     Collect and Payment Statement */
        /*********************************/
        public System.Data.DataTable Db_payment_statement(string date_start, string date_end, string office1, string office2)
        {
            // Follows the same steps as Db_collect_statement, but for account types 1 and 4. It
            // filters on date and office only, has no user column, and joins Card on ca.in_num.
            xml_load();
            Application.DoEvents();

            DateTime d_start = Convert.ToDateTime(date_start), d_end = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                d_start = Convert.ToDateTime(date_end);
                d_end = Convert.ToDateTime(date_start);
                string date_tmp = date_start;
                date_start = date_end;
                date_end = date_tmp;
            }
            string sql = "", temp_check = "", temp_date = "", temp_month = "", txt_atype="", temp_type="";
            long t_m_sum = 0, t_y_sum = 0, t_year_total = 0, p_num = 0;
            DataRow dr;
            // Two filter expressions, each paired with a start and an end value in t_value, so the
            // WHERE covers date and office ranges only.
            string[] t_field = { "cdate", "ocode+','+onames" };
            string[] t_value = { date_start, date_end, office1, office2 };
            try
            {
                t_year_total = t_m_sum = t_y_sum = p_num = 0;
                sql = "SELECT * FROM ((((((Call AS ca ";
                sql += "LEFT OUTER JOIN Supply AS su ON ca.keyindex=su.keyindex) ";
                sql += "LEFT OUTER JOIN BuySell AS bs ON ca.keyindex=bs.keyindex) ";
                sql += "LEFT OUTER JOIN inout AS io ON ca.num=io.call_num) ";
                sql += "LEFT OUTER JOIN Office AS os ON ca.o_num=os.num) ";
                sql += "LEFT OUTER JOIN Bank AS in_bk ON ca.in_num=cstr(in_bk.num)) ";
                sql += "LEFT OUTER JOIN Bank AS out_bk ON ca.out_num=cstr(out_bk.num)) ";
                // Card is matched on the in number here, while the collect statement matches it on
                // the out number.
                sql += "LEFT OUTER JOIN Card AS cd ON ca.in_num=cstr(cd.num) ";
                // Keeps account types 1 and 4 and, as in the collect statement, leaves out call
                // types 11, 12 and 15.
                sql += "WHERE " + Diagram_where_pra(t_field, t_value, true) + " AND  ca.atype in (1,4) AND not ca.call_type in (11,12,15)";
                sql += "order by ca.cdate,ca.keyindex";
                Oledbcomm.CommandText = sql;
                dt = new DataTable("collect");
                dt.Columns.Add("cdate");
                dt.Columns.Add("oname");
                dt.Columns.Add("price");
                dt.Columns.Add("call_type");
                dt.Columns.Add("note");
                dt.Columns.Add("memo");
                dt.Columns.Add("keyindex");
                // As in the collect statement, a failed query returns the empty, column-only table
                // without logging.
                try { Oledbreader = Oledbcomm.ExecuteReader(); }
                catch { return dt; }

                while (Oledbreader.Read())
                {
                    try
                    {
                        txt_atype = Oledbreader["ca.atype"].ToString();
                        temp_type = Oledbreader["call_type"].ToString();
                        p_num = ConvertInt64(Oledbreader["call_price"].ToString());
                        dr = dt.NewRow();
                        dr["cdate"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(13), "day");
                        // Only the first row of each keyindex gets office and key values and
                        // triggers the date-break checks. Repeated rows keep blank office and key
                        // cells.
                        if (temp_check != Oledbreader["ca.keyindex"].ToString())
                        {
                            dr["oname"] = Oledbreader["onames"];
                            
                            dr["keyindex"] = Oledbreader["ca.keyindex"];
                            temp_check = dr["keyindex"].ToString();
                            //////////////// -----------------  day sum 
                            if (temp_date != "" && temp_date != dr["cdate"].ToString())
                            {
                                // The day total must reach the month total before the month
                                // comparison, so that the month's last day is included.
                                t_m_sum += t_y_sum;                                
                                DataRow t_dr;                                
                                t_dr = dt.NewRow();
                                t_dr["oname"] = "(" + strDaily + ":" + temp_date + ")";
                                t_dr["price"] = com_clong(t_y_sum.ToString(),true);
                                t_dr.RowError = "1";
                                dt.Rows.Add(t_dr);
                                t_y_sum = 0;
                            }
                            //////////////// -----------------  month sum
                            if (temp_month != "" && temp_month != dr["cdate"].ToString().Substring(0, 7))
                            {                                                                
                                t_year_total += t_m_sum;                                
                                DataRow t_dr;                                
                                t_dr = dt.NewRow();                                
                                // The label uses temp_month, which still holds the previous row's
                                // month at this point.
                                t_dr["oname"] = "(" + strMonthly + ":" + temp_month + ")";
                                t_dr["price"] = com_clong(t_m_sum.ToString(),true);
                                t_dr.RowError = "1";
                                dt.Rows.Add(t_dr);
                                t_m_sum = 0;
                            }                            
                        }                        
                        else
                        {
                            dr["cdate"] = "";                         
                        }
                        dr["price"] = com_clong(p_num.ToString(),true);
                        dr["call_type"] = Convert_call_type(Oledbreader["call_type"].ToString());
                        if (temp_type == "11") dr["note"] = Oledbreader["in_bk.baname"] + "," + Oledbreader["in_number"];
                        else if (temp_type == "12") dr["note"] = Oledbreader["out_bk.baname"] + "," + Oledbreader["out_number"];
                        else if (temp_type == "13") dr["note"] = Oledbreader["in_bk.baname"] + "," + Oledbreader["in_number"];
                        else if (temp_type == "14") dr["note"] = Oledbreader["out_bk.baname"] + "," + Oledbreader["out_number"];
                        else if (temp_type == "15") dr["note"] = Oledbreader["out_bk.baname"] + "," + Oledbreader["out_number"];
                        else if (temp_type == "21") dr["note"] = strBillNum + ":" + Oledbreader["out_num"] + ", " + strExpirationDate + ":" + Oledbreader["call_option"];
                        else if (temp_type == "22") dr["note"] = strBillNum + ":" + Oledbreader["out_num"] + ", " + strExpirationDate + ":" + Oledbreader["call_option"];
                        else if (temp_type == "23") dr["note"] = strBillNum + ":" + Oledbreader["out_num"] + ", " + strExpirationDate + ":" + Oledbreader["call_option"];
                        else if (temp_type == "31") dr["note"] = Oledbreader["cd.baname"];
                        else if (temp_type == "32") dr["note"] = Oledbreader["cd.baname"];

                        if (txt_atype == "2")
                            dr["memo"] = Oledbreader["bs.addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        else
                            dr["memo"] = Oledbreader["su.addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        // Pumps window messages once per row so the form keeps responding during a
                        // long read.
                        Application.DoEvents();
                        dt.Rows.Add(dr);
                        
                        temp_date = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(13), "day");
                        // Deriving the month from the day string keeps it in the same format as
                        // the comparison above.
                        temp_month = temp_date.Substring(0, 7);

                        // -----------  sum
                        if (temp_type == "11" || temp_type == "12" || temp_type == "15") { }
                        else t_y_sum += p_num;
                    }
                    catch (Exception err)
                    {
                        exception(err.ToString());
                    }
                }
                Oledbreader.Close();

                // With no rows, no subtotal rows are added and the caller gets an empty table with
                // columns.
                if (dt.Rows.Count != 0)
                {
                    t_m_sum += t_y_sum;

                    DataRow t_dr;
                    t_dr = dt.NewRow();
                    t_dr["oname"] = "(" + strDaily + ":" + temp_date + ")";
                    t_dr["price"] = com_clong(t_y_sum.ToString(),true);
                    t_dr.RowError = "1";
                    dt.Rows.Add(t_dr);

                    t_year_total += t_m_sum;

                    t_dr = dt.NewRow();
                    t_dr["oname"] = "(" + strMonthly + ":" + temp_month + ")";
                    t_dr["price"] = com_clong(t_m_sum.ToString(),true);
                    t_dr.RowError = "11";
                    dt.Rows.Add(t_dr);

                    t_dr = dt.NewRow();
                    t_dr["oname"] = "(" + strTotal + ")";
                    t_dr["price"] = com_clong(t_year_total.ToString(),true);
                    t_dr.RowError = "111";
                    dt.Rows.Add(t_dr);
                }
            }
            catch (Exception err) { exception(err.ToString()); }

            return dt;
        }

        /// <summary>
        /// Returns one row per office with a carried-over balance, in-period sale and buy amounts
        /// and a resulting balance, followed by a totals row. s_num decides which offices are
        /// listed: 0 lists all, 1 only zero balances, 2 only non-zero balances, 3 only offices with
        /// in-period sales, and 4 only offices with in-period buys. Any other value lists all.
        /// </summary>
        public System.Data.DataTable Db_collect_payment_present(string date_start, string date_end, string office1, string office2, int s_num)
        {
            xml_load();
            Application.DoEvents();

            string sql = "";
            string[] t_w = { "", "" };
            // Only the DateTime values are swapped here, because the strings are not used again.
            DateTime d_start = Convert.ToDateTime(date_start), d_end = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                d_start = Convert.ToDateTime(date_end);
                d_end = Convert.ToDateTime(date_start);
            }
            // t_w[0] limits a subquery to records dated before the start day, giving the
            // carried-over part. t_w[1] limits it to records between the start and end days,
            // giving the in-period part.
            t_w[0] = "and (adate<cdate('" + SelvaLin_Common.GetDate(make_start(d_start, "day"), "day") + "'))";
            t_w[1] = "and (adate between cdate('" + make_start(d_start, "day") + "') and cdate('" + make_end(d_end, "day") + "'))";
            sql = "SELECT os.num,os.ocode,onames,ophone, ";
            // Each of the four computed columns applies one formula to one pair of subqueries:
            // (b_total - s_sale) - (s_total + rights) + b_pass. A missing value counts as 0
            // through IIf/IsNull, so an office with no records yields 0 rather than null.
            sql += "((IIf(IsNull(B1.b_total),0,B1.b_total) - IIf(IsNull(S1.s_sale),0,S1.s_sale)) - (IIf(IsNull(S1.s_total),0,S1.s_total)  + IIf(IsNull(B1.rights),0,B1.rights)) + IIf(IsNull(B1.b_pass),0,B1.b_pass)) AS b_nright1, ";
            sql += "((IIf(IsNull(B2.b_total),0,B2.b_total) - IIf(IsNull(S2.s_sale),0,S2.s_sale)) - (IIf(IsNull(S2.s_total),0,S2.s_total)  + IIf(IsNull(B2.rights),0,B2.rights)) + IIf(IsNull(B2.b_pass),0,B2.b_pass)) AS s_nright1, ";
            sql += "((IIf(IsNull(B3.b_total),0,B3.b_total) - IIf(IsNull(S3.s_sale),0,S3.s_sale)) - (IIf(IsNull(S3.s_total),0,S3.s_total)  + IIf(IsNull(B3.rights),0,B3.rights)) + IIf(IsNull(B3.b_pass),0,B3.b_pass)) AS b_nright2, ";
            sql += "((IIf(IsNull(B4.b_total),0,B4.b_total) - IIf(IsNull(S4.s_sale),0,S4.s_sale)) - (IIf(IsNull(S4.s_total),0,S4.s_total)  + IIf(IsNull(B4.rights),0,B4.rights)) + IIf(IsNull(B4.b_pass),0,B4.b_pass)) AS s_nright2  ";
            // B1 and S1 cover buy-side records (BuySell types 1 and 91, Supply type 4) before the
            // period. b_pass is the type-91 part of the BuySell total.
            sql += "FROM (((((((Office AS os LEFT JOIN (SELECT B1.o_num, SUM(IIF((atype=1),B1.total_price,0)) AS b_total, SUM(IIF((atype=91),B1.total_price,0)) AS b_pass,  SUM(B1.right_price) AS rights FROM BuySell AS B1 ";
            sql += "WHERE atype in (1,91) " + t_w[0] + " GROUP BY o_num) AS B1 ON os.num = B1.o_num)  ";
            sql += "LEFT JOIN (SELECT S1.o_num, SUM(S1.total_price) AS s_total, SUM(S1.sale_price) AS s_sale FROM  Supply AS S1 ";
            sql += "WHERE atype=4 " + t_w[0] + " GROUP BY o_num) AS S1 ON os.num = S1.o_num) ";
            // B2 and S2 cover sale-side records (BuySell types 2 and 92, Supply type 3) before the
            // period.
            sql += "LEFT JOIN (SELECT B2.o_num, SUM(IIF((atype=2),B2.total_price,0)) AS b_total, SUM(IIF((atype=92),B2.total_price,0)) AS b_pass,  SUM(B2.right_price) AS rights FROM BuySell AS B2 ";
            sql += "WHERE  atype in (2,92) " + t_w[0] + " GROUP BY o_num) AS B2 ON os.num = B2.o_num) ";
            sql += "LEFT JOIN (SELECT S2.o_num, SUM(S2.total_price) AS s_total, SUM(S2.sale_price) AS s_sale FROM  Supply AS S2 ";
            sql += "WHERE atype=3 " + t_w[0] + " GROUP BY o_num) AS S2 ON os.num = S2.o_num) ";
            // B3 to S4 repeat the buy-side and sale-side subqueries for the period itself.
            sql += "LEFT JOIN (SELECT B3.o_num, SUM(IIF((atype=1),B3.total_price,0)) AS b_total, SUM(IIF((atype=91),B3.total_price,0)) AS b_pass,  SUM(B3.right_price) AS rights FROM BuySell AS B3 ";
            sql += "WHERE atype in (1,91) " + t_w[1] + " GROUP BY o_num) AS B3 ON os.num = B3.o_num)  ";
            sql += "LEFT JOIN (SELECT S3.o_num, SUM(S3.total_price) AS s_total, SUM(S3.sale_price) AS s_sale FROM  Supply AS S3 ";
            sql += "WHERE atype=4 " + t_w[1] + " GROUP BY o_num) AS S3 ON os.num = S3.o_num) ";
            sql += "LEFT JOIN (SELECT B4.o_num, SUM(IIF((atype=2),B4.total_price,0)) AS b_total, SUM(IIF((atype=92),B4.total_price,0)) AS b_pass, SUM(B4.right_price) AS rights FROM BuySell AS B4 ";
            sql += "WHERE  atype in (2,92) " + t_w[1] + " GROUP BY o_num) AS B4 ON os.num = B4.o_num) ";
            sql += "LEFT JOIN (SELECT S4.o_num, SUM(S4.total_price) AS s_total, SUM(S4.sale_price) AS s_sale FROM  Supply AS S4 ";
            sql += "WHERE atype=3 " + t_w[1] + " GROUP BY o_num) AS S4 ON os.num = S4.o_num ";
            // The office range filter is added only when office1 is non-empty. OLE DB binds
            // parameters by position, so p1 and p2 must be added in the order they appear in the
            // SQL.
            if (office1 != "")
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@p1", office1);
                Oledbcomm.Parameters.Add("@p2", office2);
                sql += "where ocode+','+onames between @p1 AND @p2 ";
            }
            sql += " ORDER BY ocode,onames";

            DataRow dr;
            try
            {
                
                Oledbcomm.CommandText = sql;
                // A failure here is only logged. The read loop below then fails inside the outer
                // catch, and an empty table is returned.
                Oledbreader = Oledbcomm.ExecuteReader();
            }
            catch (Exception err) { exception(err.ToString()); }

            Application.DoEvents();

            dt = new DataTable("collector");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("ophone");
            dt.Columns.Add("pre");
            dt.Columns.Add("nsale");
            dt.Columns.Add("nbuy");
            dt.Columns.Add("price");
            dt.Columns.Add("type");

            long t_pre = 0, t_sale = 0, t_buy = 0, t_price = 0;
            try
            {
                while (Oledbreader.Read())
                {
                    // These values are per office. The t_ totals declared above run across all
                    // offices that pass the filter.
                    long s = 0, t_sell = 0, t_buys = 0, temp_price = 0;
                    dr = dt.NewRow();
                    try
                    {
                        dr["ocode"] = Oledbreader["ocode"];
                        dr["onames"] = Oledbreader["onames"];
                        dr["ophone"] = Oledbreader["ophone"];
                        // The carried-over balance is the sale-side result minus the buy-side
                        // result for the period before the start day.
                        s = ConvertInt64(Oledbreader["s_nright1"].ToString()) - ConvertInt64(Oledbreader["b_nright1"].ToString());
                        t_sell = ConvertInt64(Oledbreader["s_nright2"].ToString());
                        t_buys = ConvertInt64(Oledbreader["b_nright2"].ToString());
                        // The balance is the carried amount plus in-period sales minus in-period
                        // buys. For example, s_nright1 500 and b_nright1 200 give s 300; adding
                        // s_nright2 100 and subtracting b_nright2 50 gives 350.
                        temp_price = s + t_sell - t_buys;
                        switch (s_num)
                        {
                            case 0:
                                break;
                            case 1:
                                if (temp_price != 0)
                                {
                                    // continue drops the new row before it is added, and the
                                    // office's amounts stay out of the totals.
                                    continue;
                                }
                                break;
                            case 2:
                                if (temp_price == 0)
                                {
                                    continue;
                                }
                                break;
                            case 3:
                                if (t_sell == 0)
                                {
                                    continue;
                                }
                                break;
                            case 4:
                                if (t_buys == 0)
                                {
                                    continue;
                                }
                                break;

                        }


                        dr["pre"] = com_clong(s.ToString(),true);
                        dr["nsale"] = com_clong(t_sell.ToString(),true);
                        dr["nbuy"] = com_clong(t_buys.ToString(),true);
                        dr["price"] = com_clong(temp_price.ToString(),true);
                        // A positive balance is labelled strUnpaid and a negative one
                        // strUnPayable. A zero balance leaves type empty.
                        if (temp_price > 0) dr["type"] = "(" + strUnpaid + ")";
                        else if (temp_price < 0) dr["type"] = "(" + strUnPayable + ")";
                        t_pre += s;
                        t_sale += t_sell;
                        t_buy += t_buys;
                        t_price += temp_price;
                        dt.Rows.Add(dr);
                    }
                    catch (Exception err)
                    {
                        exception(err.ToString());
                    }
                }
                Oledbreader.Close();
                // The totals row, tagged "1" through RowError, sums only the offices that were
                // listed.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "1";
                    dr["onames"] = "(" + strTotal + ")";
                    dr["pre"] = com_clong(t_pre.ToString(),true);
                    dr["nsale"] = com_clong(t_sale.ToString(),true);
                    dr["nbuy"] = com_clong(t_buy.ToString(),true);
                    dr["price"] = com_clong(t_price.ToString(),true);
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception err) { exception(err.ToString()); }

            
            return dt;
        }
        
        /// <summary>
        /// Returns the sum of Supply.sale_price for one office: type 3 when type is "sale", type 4
        /// when it is "buy". If date1 and date2 differ, it sums between those days. If they are
        /// equal, it sums everything before that day, giving a carried-over amount.
        /// </summary>
        private long sale_price(string o_num, DateTime date1, DateTime date2, string type)
        {
            string temp_sdate = SelvaLin_Common.GetDate(date1, "day"), temp_fdate = SelvaLin_Common.GetDate(date2, "day");
            string temp_sql = "";
            long t_price = 0;

            try
            {
                if (type == "sale")
                {
                    if (date1 != date2)
                        temp_sql = "select sum(sale_price) from Supply where atype=3 and adate between cdate('" + temp_sdate + "') and cdate('" + temp_fdate + "') and o_num=@o_num";
                    else
                        temp_sql = "select sum(sale_price) from Supply where atype=3 and adate < cdate('" + temp_sdate + "') and o_num=@o_num";
                }
                else if (type == "buy")
                {
                    if (date1 != date2)
                        temp_sql = "select sum(sale_price) from Supply where atype=4 and adate between cdate('" + temp_sdate + "') and cdate('" + temp_fdate + "') and o_num=@o_num";
                    else
                        temp_sql = "select sum(sale_price) from Supply where atype=4 and adate < cdate('" + temp_sdate + "') and o_num=@o_num";
                }
                // Any type other than "sale" or "buy" leaves the SQL empty. Executing it then
                // fails in the outer catch, the error is logged and 0 is returned.
                Oledbcomm.CommandText = temp_sql;
                Oledbcomm.Parameters.Clear();
                // The office number goes in as a parameter, while the dates are built into the SQL
                // text.
                Oledbcomm.Parameters.Add("@o_num", OleDbType.Integer).Value = o_num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // SUM over no rows comes back as null, which prints as an empty string, so
                        // t_price stays 0.
                        if (Oledbreader[0].ToString() != "")
                            t_price = ConvertInt64(Oledbreader[0].ToString());
                    }
                    catch (Exception err) { exception(err.ToString()); }
                }
                Oledbreader.Close();
                // Parameters are cleared so the shared command carries no leftover binding into
                // the next query.
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception err) { exception(err.ToString()); }

            return t_price;
        }

        /// <summary>
        /// Returns the sum of BuySell.total_price for one office: type 92 when type is "sale", type
        /// 91 when it is "buy". The date handling is the same as in sale_price: equal dates give
        /// everything before that day, different dates give the span between them.
        /// </summary>
        private long carry_price(string o_num, DateTime date1, DateTime date2, string type)
        {
            string temp_sdate = SelvaLin_Common.GetDate(date1, "day"), temp_fdate = SelvaLin_Common.GetDate(date2, "day");
            long t_sales = 0;
            string temp_sql = "";

            
            try
            {
                if (type == "sale")
                {
                    if (date1 != date2)
                        temp_sql = "select sum(total_price) as price from BuySell where atype=92 and adate between cdate('" + temp_sdate + "') and cdate('" + temp_fdate + "') and o_num=@o_num";
                    else
                        temp_sql = "select sum(total_price) as price from BuySell where atype=92 and adate < cdate('" + temp_sdate + "') and o_num=@o_num";
                }
                else if (type == "buy")
                {
                    if (date1 != date2)
                        temp_sql = "select sum(total_price) as price from BuySell where atype=91 and adate between cdate('" + temp_sdate + "') and cdate('" + temp_fdate + "') and o_num=@o_num";
                    else
                        temp_sql = "select sum(total_price) as price from BuySell where atype=91 and adate < cdate('" + temp_sdate + "') and o_num=@o_num";
                }
                Oledbcomm.CommandText = temp_sql;
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@o_num", OleDbType.Integer).Value = o_num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // A null sum leaves t_sales at 0.
                        if (Oledbreader["price"].ToString() != "")
                            t_sales = ConvertInt64(Oledbreader["price"].ToString());        
                    }
                    catch (Exception err) { exception(err.ToString()); }
                }
                Oledbreader.Close();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception err) { exception(err.ToString()); }

            return t_sales;
        }

        /// <summary>
        /// Computes a net amount for one office from three queries run in a row on the shared
        /// command. The first sets the BuySell total, the second subtracts one group of Call
        /// amounts, and the third adds another. Equal dates mean everything before date1, different
        /// dates mean the span between them.
        /// </summary>
        private long collect_payment_total_nright1(string o_num, DateTime date1, DateTime date2, string type)
        {
            string temp_sdate = SelvaLin_Common.GetDate(date1, "day"), temp_fdate = SelvaLin_Common.GetDate(date2, "day");
            long sum_total = 0;
            string temp_sql = "";

            try
            {
                if (type == "buy")
                {
                    // The buy side starts from BuySell type 1 totals and the sale side from type
                    // 2.
                    if (date1 != date2)
                        temp_sql = "select sum(total_price) as total_nright from BuySell where (atype=1) and o_num=@o_num and adate between cdate('" + temp_sdate + "') and cdate('" + temp_fdate + "')";
                    else
                        temp_sql = "select sum(total_price) as total_nright from BuySell where (atype=1) and o_num=@o_num and adate < cdate('" + temp_sdate + "')";
                }
                else if (type == "sale")
                {
                    if (date1 != date2)
                        temp_sql = "select sum(total_price) as total_nright from BuySell where (atype=2) and o_num=@o_num and adate between cdate('" + temp_sdate + "') and cdate('" + temp_fdate + "')";
                    else
                        temp_sql = "select sum(total_price) as total_nright from BuySell where (atype=2) and o_num=@o_num and adate < cdate('" + temp_sdate + "')";
                }
                Oledbcomm.CommandText = temp_sql;
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@o_num", OleDbType.Integer).Value = o_num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // A null first sum sets the result to 0, and the two Call sums are then
                        // applied to that.
                        if (Oledbreader["total_nright"].ToString() != "")
                        {
                            sum_total = ConvertInt64(Oledbreader["total_nright"].ToString());
                        }
                        else
                        {
                            sum_total = 0;
                        }
                    }
                    catch (Exception err) { exception(err.ToString()); }
                }
                Oledbreader.Close();

                // The @o_num parameter added for the first query stays bound for this query and
                // the next, because parameters are cleared only at the start and end.
                if (type == "buy")
                {
                    // For buy, call types 2, 13, 22, 23 and 31 are subtracted, and the third query
                    // adds types 1, 13, 21 and 31. For sale the two groups swap. Types 13 and 31
                    // appear in both groups, so their amounts cancel.
                    if (date1 != date2)
                        temp_sql = "select sum(call_price) as total_nright from Call where atype=1 and o_num=@o_num and cdate between cdate('" + temp_sdate + "') and cdate('" + temp_fdate + "') and (call_type=2 or call_type=13 or call_type=22 or call_type=23 or call_type=31)";
                    else
                        temp_sql = "select sum(call_price) as total_nright from Call where atype=1 and o_num=@o_num and cdate < cdate('" + temp_sdate + "') and (call_type=2 or call_type=13 or call_type=22 or call_type=23 or call_type=31)";
                }
                else if (type == "sale")
                {
                    if (date1 != date2)
                        temp_sql = "select sum(call_price) as total_nright from Call where atype=2 and o_num=@o_num and cdate between cdate('" + temp_sdate + "') and cdate('" + temp_fdate + "') and (call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    else
                        temp_sql = "select sum(call_price) as total_nright from Call where atype=2 and o_num=@o_num and cdate < cdate('" + temp_sdate + "') and (call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                }
                Oledbcomm.CommandText = temp_sql;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["total_nright"].ToString() != "")
                        {                            
                            // For example, a BuySell total of 1000, a subtracted Call sum of 300
                            // and an added Call sum of 100 give 800.
                            sum_total -= ConvertInt64(Oledbreader["total_nright"].ToString());                                                        
                        }
                        else
                        {
                            sum_total = sum_total;
                        }
                    }
                    catch (Exception err) { exception(err.ToString()); }
                }
                Oledbreader.Close();

                if (type == "buy")
                {
                    if (date1 != date2)
                        temp_sql = "select sum(call_price) as total_nright from Call where atype=1 and o_num=@o_num and cdate between cdate('" + temp_sdate + "') and cdate('" + temp_fdate + "') and (call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    else
                        temp_sql = "select sum(call_price) as total_nright from Call where atype=1 and o_num=@o_num and cdate < cdate('" + temp_sdate + "') and (call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                }
                else if (type == "sale")
                {
                    if (date1 != date2)
                        temp_sql = "select sum(call_price) as total_nright from Call where atype=2 and o_num=@o_num and cdate between cdate('" + temp_sdate + "') and cdate('" + temp_fdate + "') and (call_type=2 or call_type=13 or call_type=22 or call_type=23 or call_type=31)";
                    else
                        temp_sql = "select sum(call_price) as total_nright from Call where atype=2 and o_num=@o_num and cdate < cdate('" + temp_sdate + "') and (call_type=2 or call_type=13 or call_type=22 or call_type=23 or call_type=31)";
                }
                Oledbcomm.CommandText = temp_sql;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["total_nright"].ToString() != "")
                        {
                            // A null sum here leaves the running value unchanged.
                            sum_total += ConvertInt64(Oledbreader["total_nright"].ToString());
                        }
                        else
                        {
                            sum_total = sum_total;
                        }
                    }
                    catch (Exception err) { exception(err.ToString()); }
                }
                Oledbreader.Close();
                // The parameter shared by all three queries is removed only once they have all
                // run.
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception err) { exception(err.ToString()); }

            return sum_total;
        }
        
    }
}
