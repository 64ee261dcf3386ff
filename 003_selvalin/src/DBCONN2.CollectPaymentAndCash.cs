/*
 * Builds two report tables from the class's OleDb connection: a per-office balance list and a cash
 * ledger with a running balance and subtotal rows. It also has a helper that nets the call amounts
 * of one office. Every query runs through the shared Oledbcomm command and Oledbreader field, and
 * the methods close each reader before running the next query on that command. Both public methods
 * replace the class-level dt table and return it. diagram_cash_statement appends rows to whatever
 * dt currently holds, so Db_cash_statement creates its table before calling it. Amounts are summed
 * as long and turned into display text with com_clong, and errors at each step go to exception
 * instead of propagating.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;

namespace selvalin
{
    public partial class DBCONN2
    {
        /// <summary>
        /// For one office, returns the summed call_price of one group of call types minus the sum
        /// of the other group. type "buy" uses atype 4 and type "sale" uses atype 3. With any other
        /// type no query text is built. Worked example: rights of 5000 and nright of 1200 return
        /// 3800.
        /// </summary>
        private long collect_payment_right1(string o_num, DateTime date1, DateTime date2, string type)
        {
            // Both dates become day strings that are spliced into the Access cdate(...) calls
            // below.
            string s_date1 = SelvaLin_Common.GetDate(date1, "day");
            string s_date2 = SelvaLin_Common.GetDate(date2, "day");
            long num = 0;
            string sql = "";

            try
            {
                // Round-trips o_num through ConvertInt64, so the text spliced into both queries is
                // that number written out as digits.
                o_num = ConvertInt64(o_num).ToString();

                // The first query sums the rights group. For buy that is call types 2, 14, 22, 23
                // and 32; for sale it is 1, 13, 21 and 31.
                if (type == "buy")
                {
                    // Differing dates give a closed between-range. Equal dates switch to
                    // everything strictly before date1, so identical dates never select just that
                    // one day.
                    if (date1 != date2)
                    {
                        sql = "select sum(call_price) as rights from Call where atype=4 and o_num=" + o_num + " and (cdate between cdate('" + s_date1 + "') and cdate('" + s_date2 + "')) and ";
                        sql += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                    else
                    {
                        sql = "select sum(call_price) as rights from Call where atype=4 and o_num=" + o_num + " and (cdate < cdate('" + s_date1 + "')) and ";
                        sql += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                }
                else if (type == "sale")
                {
                    if (date1 != date2)
                    {
                        sql = "select sum(call_price) as rights from Call where atype=3 and o_num=" + o_num + " and (cdate between cdate('" + s_date1 + "') and cdate('" + s_date2 + "')) and ";
                        sql += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                    else
                    {
                        sql = "select sum(call_price) as rights from Call where atype=3 and o_num=" + o_num + " and (cdate < cdate('" + s_date1 + "')) and ";
                        sql += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                }

                Oledbcomm.CommandText = sql;
                Oledbreader = Oledbcomm.ExecuteReader();

                while (Oledbreader.Read())
                {
                    try
                    {
                        // SUM over no matching rows yields NULL, which reads as empty text and
                        // becomes 0 here.
                        if (Oledbreader["rights"].ToString() != "")
                        {
                            // The aggregate returns a single row, so this sets the starting value
                            // rather than accumulating.
                            num = ConvertInt64(Oledbreader["rights"].ToString());
                        }
                        else { num = 0; }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                // The second query sums the opposite call-type group for the same atype and range,
                // and that sum is subtracted from the first.
                if (type == "buy")
                {
                    if (date1 != date2)
                    {
                        sql = "select sum(call_price) as nright from Call where atype=4 and o_num=" + o_num + " and (cdate between cdate('" + s_date1 + "') and cdate('" + s_date2 + "')) and ";
                        sql += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                    else
                    {
                        sql = "select sum(call_price) as nright from Call where atype=4 and o_num=" + o_num + " and (cdate < cdate('" + s_date1 + "')) and ";
                        sql += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                }
                else if (type == "sale")
                {
                    if (date1 != date2)
                    {
                        sql = "select sum(call_price) as nright from Call where atype=3 and o_num=" + o_num + " and (cdate between cdate('" + s_date1 + "') and cdate('" + s_date2 + "')) and ";
                        sql += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                    else
                    {
                        sql = "select sum(call_price) as nright from Call where atype=3 and o_num=" + o_num + " and (cdate < cdate('" + s_date1 + "')) and ";
                        sql += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                }

                Oledbcomm.CommandText = sql;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // An empty (NULL) second sum leaves num as it was, so with no matching
                        // rows the result is just the first sum.
                        if (Oledbreader["nright"].ToString() != "")
                        {
                            num -= ConvertInt64(Oledbreader["nright"].ToString());
                        }
                        else { num = num; }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

            }
            catch (Exception ex)
            {
                // A failure is reported through exception, and the method returns whatever num
                // held: 0 if the first query never finished, or the first sum if only the second
                // failed.
                exception(ex.ToString());
            }
            return num;
        }

        /// <summary>
        /// Lists each office, or only those in the office1..office2 range, with a net purchase
        /// figure (b_nright2), a net sale figure (s_nright2) and their difference, for adate within
        /// the day range. A totals row follows. Offices with no activity still appear with zeros,
        /// because each aggregate is LEFT JOINed to Office and NULLs become 0 in the select.
        /// </summary>
        public DataTable Db_collect_payment(string date_start, string date_end, string office1, string office2)
        {
            xml_load();
            // Lets the window process pending messages before the blocking query work starts.
            Application.DoEvents();

            string sql = "";
            string[] q = { "", "" };
            DateTime start, end;
            // A reversed range is swapped, so passing the later date first gives the same range as
            // passing it second.
            if (Convert.ToDateTime(date_start) <= Convert.ToDateTime(date_end))
            {
                start = Convert.ToDateTime(date_start);
                end = Convert.ToDateTime(date_end);
            }
            else
            {
                start = Convert.ToDateTime(date_end);
                end = Convert.ToDateTime(date_start);
            }
            q[0] = "and (adate<cdate('" + SelvaLin_Common.GetDate(make_start(start, "day"), "day") + "'))";
            // q[1] is the adate filter appended to each of the four sub-aggregates. It is bounded
            // by make_start of the first day and make_end of the last.
            q[1] = "and (adate between cdate('" + make_start(start, "day") + "') and cdate('" + make_end(end, "day") + "'))";

            sql = "SELECT os.num,os.ocode,onames,ophone, ";

            // b_nright2 is (B3.b_total - S3.s_sale) - (S3.s_total + B3.rights) + B3.b_pass, with
            // each NULL taken as 0. Example: b_total 10000, s_sale 500, s_total 3000, rights 1000
            // and b_pass 200 give 9500 - 4000 + 200 = 5700. s_nright2 applies the same formula to
            // B4 and S4.
            sql += "((IIf(IsNull(B3.b_total),0,B3.b_total) - IIf(IsNull(S3.s_sale),0,S3.s_sale)) - (IIf(IsNull(S3.s_total),0,S3.s_total)  + IIf(IsNull(B3.rights),0,B3.rights)) + IIf(IsNull(B3.b_pass),0,B3.b_pass)) AS b_nright2, ";
            sql += "((IIf(IsNull(B4.b_total),0,B4.b_total) - IIf(IsNull(S4.s_sale),0,S4.s_sale)) - (IIf(IsNull(S4.s_total),0,S4.s_total)  + IIf(IsNull(B4.rights),0,B4.rights)) + IIf(IsNull(B4.b_pass),0,B4.b_pass)) AS s_nright2  ";


            sql += "FROM (((Office AS os ";

            // B3 puts BuySell rows of atype 1 into b_total and atype 91 into b_pass, and sums
            // right_price over both, grouped per office number.
            sql += "LEFT JOIN (SELECT B3.o_num, SUM(IIF((atype=1),B3.total_price,0)) AS b_total, SUM(IIF((atype=91),B3.total_price,0)) AS b_pass,  SUM(B3.right_price) AS rights FROM BuySell AS B3 ";
            sql += "WHERE atype in (1,91) " + q[1] + " GROUP BY o_num) AS B3 ON os.num = B3.o_num)  ";
            // S3 sums Supply rows of atype 4 and pairs with the atype 1/91 purchases. S4 below
            // uses atype 3 and pairs with the atype 2/92 rows of B4.
            sql += "LEFT JOIN (SELECT S3.o_num, SUM(S3.total_price) AS s_total, SUM(S3.sale_price) AS s_sale FROM  Supply AS S3 ";
            sql += "WHERE atype=4 " + q[1] + " GROUP BY o_num) AS S3 ON os.num = S3.o_num) ";

            // B4 repeats the B3 aggregation for atype 2 into b_total and atype 92 into b_pass.
            sql += "LEFT JOIN (SELECT B4.o_num, SUM(IIF((atype=2),B4.total_price,0)) AS b_total, SUM(IIF((atype=92),B4.total_price,0)) AS b_pass, SUM(B4.right_price) AS rights FROM BuySell AS B4 ";
            sql += "WHERE  atype in (2,92) " + q[1] + " GROUP BY o_num) AS B4 ON os.num = B4.o_num) ";
            sql += "LEFT JOIN (SELECT S4.o_num, SUM(S4.total_price) AS s_total, SUM(S4.sale_price) AS s_sale FROM  Supply AS S4 ";
            sql += "WHERE atype=3 " + q[1] + " GROUP BY o_num) AS S4 ON os.num = S4.o_num ";

            // The filter compares the text ocode + ',' + onames against both bounds, so office1
            // and office2 must be written in that same combined form. OleDb binds parameters by
            // position, so @p1 and @p2 are added in the order they appear in the SQL.
            if (office1 != "")
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@p1", office1);
                Oledbcomm.Parameters.Add("@p2", office2);
                sql += "where ocode+','+onames between @p1 AND @p2 ";
            }

            sql += " ORDER BY ocode,onames";

            DataRow dr;
            long 미수금, 매출, 매입, 매출2, 매입2, 매출합, 매입합, 미수금합;

            try
            {
                Oledbcomm.CommandText = sql;
                Oledbreader = Oledbcomm.ExecuteReader();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

            Application.DoEvents();
            // dt is the class-level table and is replaced here. The hidden column carries the
            // office num next to the display columns.
            dt = new DataTable("collector");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("ophone");
            dt.Columns.Add("nsale");
            dt.Columns.Add("nbuy");
            dt.Columns.Add("price");
            dt.Columns.Add("type");
            dt.Columns.Add("hidden");

            미수금합 = 0; 매입합 = 0; 매출합 = 0;
            try
            {
                while (Oledbreader.Read())
                {
                    매입 = 0; 미수금 = 0; 매출 = 0; 매입2 = 0; 매출2 = 0;
                    dr = dt.NewRow();
                    {
                        try
                        {

                            dr["hidden"] = Oledbreader["num"];
                            dr["ocode"] = Oledbreader["ocode"];
                            dr["onames"] = Oledbreader["onames"];
                            dr["ophone"] = Oledbreader["ophone"];



                            매출2 = ConvertInt64(Oledbreader["s_nright2"].ToString());
                            매입2 = ConvertInt64(Oledbreader["b_nright2"].ToString());
                            // With 매입 at 0, 미수금 works out as s_nright2 minus b_nright2; for
                            // example, 7000 and 5700 give 1300.
                            미수금 = 매입 + 매출2 - 매입2;

                            dr["nsale"] = com_clong(매출2.ToString(), true);
                            dr["nbuy"] = com_clong(매입2.ToString(), true);
                            dr["price"] = com_clong(미수금.ToString(), true);
                            // A negative balance is labelled strUnPayable and a zero or positive
                            // one strUnpaid. So 1300 gets strUnpaid and -400 gets strUnPayable.
                            if (미수금 < 0) dr["type"] = "(" + strUnPayable + ")";
                            else dr["type"] = "(" + strUnpaid + ")";

                            // Running sums feed the totals row. A row whose conversion throws is
                            // never added, and its amounts are not counted.
                            매출합 += 매출2;
                            매입합 += 매입2;
                            미수금합 += 미수금;

                            dt.Rows.Add(dr);
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                }
                Oledbreader.Close();

                // The totals row is added only when at least one office row exists. RowError "1"
                // tags it, the same tag diagram_cash_statement gives daily subtotal rows, and its
                // ocode, ophone, type and hidden stay empty.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "1";
                    dr["onames"] = "(" + strTotal + ")";
                    dr["nsale"] = com_clong(매출합.ToString(), true);
                    dr["nbuy"] = com_clong(매입합.ToString(), true);
                    dr["price"] = com_clong(미수금합.ToString(), true);
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Produces a cash ledger from Call rows of call_type 1, 2, 11 and 12 in the day range.
        /// Types 1 and 12 count as money in, and 2 and 11 as money out. It works in three passes.
        /// First the query result goes into the middle table. Then dt is built with an opening
        /// balance, one row per transaction with its running balance, and daily, monthly and
        /// grand-total rows placed in date order. Finally each transaction's contents becomes a
        /// label, an office name and a memo.
        /// </summary>
        public DataTable Db_cash_statement(string date_start, string date_end, string user1, string user2)
        {
            xml_load();
            Application.DoEvents();

            DateTime start, end;
            if (Convert.ToDateTime(date_start) <= Convert.ToDateTime(date_end))
            {
                start = Convert.ToDateTime(date_start);
                end = Convert.ToDateTime(date_end);
            }
            else
            {
                start = Convert.ToDateTime(date_end);
                end = Convert.ToDateTime(date_start);
            }

            long price = 0;
            string sql = "";
            DataRow dr;
            string 날짜 = "";
            string 월 = "";
            long S_monthly = 0;
            long B_monthly = 0;
            long S_total = 0;
            long B_total = 0;
            long S_monthly2 = 0;
            long B_monthly2 = 0;
            string o_num = "";
            string office = "";
            long In_prev = 0;
            long Out_prev = 0;

            try
            {
                // middle buffers the query result, so the reader is closed before the later passes
                // run their own queries on the shared command.
                DataTable middle = new DataTable("middle");
                middle.Columns.Add("cdate");
                middle.Columns.Add("call_type");
                middle.Columns.Add("in_price");
                middle.Columns.Add("out_price");
                middle.Columns.Add("keyindex");
                middle.Columns.Add("atype");
                middle.Columns.Add("o_num");
                middle.Columns.Add("uname");


                dt = new DataTable("cash");
                dt.Columns.Add("date");
                dt.Columns.Add("in_price");
                dt.Columns.Add("out_price");
                dt.Columns.Add("remain_price");
                dt.Columns.Add("contents");
                dt.Columns.Add("uname");
                dt.Columns.Add("keyindex");
                dt.Columns.Add("memo");
                dt.Columns.Add("atype");


                // Users is joined on u_num to supply uname, and ucode for the optional user range.
                // Rows are ordered by cdate and then keyindex, and the day and month break
                // detection below relies on that order.
                sql = "select cdate,call_type,call_price,keyindex,atype,o_num,uname from Call LEFT OUTER JOIN (select num,ucode,uname From Users) AS urs ON urs.num=Call.u_num where (call_type=1 or call_type=2 or call_type=11 or call_type=12) and cdate between cdate('" + make_start(start, "day") + "') and cdate('" + make_end(end, "day") + "') ";
                if (user1 != "")
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@p1", user1);
                    Oledbcomm.Parameters.Add("@p2", user2);
                    // The same combined-text comparison as the office filter, here on ucode + ','
                    // + uname.
                    sql += "and ucode+','+uname between @p1 AND @p2 ";
                }
                sql += " order by cdate,keyindex";
                Oledbcomm.CommandText = sql;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        dr = middle.NewRow();
                        // cdate is kept as the day string from GetDate, and the break detection
                        // below compares it as text.
                        dr["cdate"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");
                        dr["call_type"] = Oledbreader["call_type"];
                        // Only one of in_price and out_price carries the amount and the other is
                        // "0", so later sums can add both columns without checking the type.
                        if (Oledbreader["call_type"].ToString() == "1" || Oledbreader["call_type"].ToString() == "12")
                        {
                            dr["in_price"] = Oledbreader["call_price"];
                            dr["out_price"] = "0";
                        }
                        else if (Oledbreader["call_type"].ToString() == "2" || Oledbreader["call_type"].ToString() == "11")
                        {
                            dr["in_price"] = "0";
                            dr["out_price"] = Oledbreader["call_price"];
                        }
                        dr["keyindex"] = Oledbreader["keyindex"];
                        dr["atype"] = Oledbreader["atype"];
                        dr["o_num"] = Oledbreader["o_num"];
                        dr["uname"] = Oledbreader["uname"];
                        middle.Rows.Add(dr);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                Application.DoEvents();

                for (int i = 0; i < middle.Rows.Count; i++)
                {
                    // The first iteration also appends the opening-balance row and seeds 날짜 and 월
                    // from the first transaction. The opening balance comes from every Call row
                    // dated before the start, with no user filter.
                    if (i == 0)
                    {
                        try
                        {
                            // One aggregate query returns both earlier sums. Each is NULL when
                            // there are no earlier rows, and then that prior amount stays 0.
                            Oledbcomm.CommandText = "select SUM(IIF((call_type in (1,12)),call_price,0)) AS price1,SUM(IIF((call_type in (2,11)),call_price,0)) AS price2 ";
                            Oledbcomm.CommandText += "from Call where cdate < cdate('" + make_start(start, "day") + "')";
                            Oledbreader = Oledbcomm.ExecuteReader();
                            while (Oledbreader.Read())
                            {
                                try
                                {
                                    if (Oledbreader[0].ToString() != "") In_prev = ConvertInt64(Oledbreader[0].ToString());
                                    if (Oledbreader[1].ToString() != "") Out_prev = ConvertInt64(Oledbreader[1].ToString());
                                }
                                catch (Exception ex)
                                {
                                    exception(ex.ToString());
                                }
                            }
                            Oledbreader.Close();

                            // Opening balance is In_prev - Out_prev; for example, 10000 in and
                            // 4000 out before the start give 6000.
                            price = In_prev - Out_prev;
                            dr = dt.NewRow();
                            dr["date"] = "";
                            dr["in_price"] = "";
                            dr["out_price"] = "";
                            dr["remain_price"] = price;
                            dr["contents"] = "  (" + strPrevBalance + ")";
                            dr["keyindex"] = "";
                            dr["atype"] = "";
                            dt.Rows.Add(dr);
                            날짜 = middle.Rows[i]["cdate"].ToString();
                            월 = SelvaLin_Common.GetDate(middle.Rows[i]["cdate"], "month");
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    // Each transaction row carries the balance after it. Starting from 6000, an in
                    // of 3000 shows 9000, and a following out of 2000 shows 7000.
                    dr = dt.NewRow();
                    dr["date"] = middle.Rows[i]["cdate"].ToString();
                    dr["uname"] = middle.Rows[i]["uname"];

                    if (middle.Rows[i]["call_type"].ToString() == "2" || middle.Rows[i]["call_type"].ToString() == "11")
                    {
                        dr["in_price"] = middle.Rows[i]["in_price"];
                        dr["out_price"] = middle.Rows[i]["out_price"];
                        dr["remain_price"] = price - ConvertInt64(middle.Rows[i]["out_price"].ToString());
                        price -= ConvertInt64(middle.Rows[i]["out_price"].ToString());
                    }
                    else if (middle.Rows[i]["call_type"].ToString() == "1" || middle.Rows[i]["call_type"].ToString() == "12")
                    {
                        dr["in_price"] = middle.Rows[i]["in_price"];
                        dr["out_price"] = middle.Rows[i]["out_price"];
                        dr["remain_price"] = price + ConvertInt64(middle.Rows[i]["in_price"].ToString());
                        price += ConvertInt64(middle.Rows[i]["in_price"].ToString());
                    }
                    // contents holds the office number for now; the last pass replaces it with a
                    // label and the office name.
                    dr["contents"] = middle.Rows[i]["o_num"];
                    dr["keyindex"] = middle.Rows[i]["keyindex"];
                    dr["atype"] = middle.Rows[i]["atype"];
                    dt.Rows.Add(dr);

                    // Daily break: on the last row, or when the next row's day differs from 날짜,
                    // this row's amounts are added and a daily subtotal row is appended right
                    // after it. The accumulators then reset. Otherwise the amounts just
                    // accumulate.
                    if (i + 1 == middle.Rows.Count)
                    {
                        S_monthly += ConvertInt64(middle.Rows[i]["in_price"].ToString());
                        B_monthly += ConvertInt64(middle.Rows[i]["out_price"].ToString());
                        // B_total collects money in and S_total money out. That is why the
                        // grand-total call passes B_total as in_price and S_total as out_price.
                        B_total += S_monthly;
                        S_total += B_monthly;
                        diagram_cash_statement(날짜, S_monthly, B_monthly, strDaily);

                    }
                    else if (middle.Rows[i + 1]["cdate"].ToString() != "" && 날짜 != middle.Rows[i + 1]["cdate"].ToString())
                    {
                        S_monthly += ConvertInt64(middle.Rows[i]["in_price"].ToString());
                        B_monthly += ConvertInt64(middle.Rows[i]["out_price"].ToString());
                        B_total += S_monthly;
                        S_total += B_monthly;
                        diagram_cash_statement(middle.Rows[i]["cdate"].ToString(), S_monthly, B_monthly, strDaily);
                        // 날짜 moves to the next row's day, so the following group is compared
                        // against that day.
                        날짜 = middle.Rows[i + 1]["cdate"].ToString();
                        S_monthly = 0;
                        B_monthly = 0;
                    }
                    else
                    {
                        S_monthly += ConvertInt64(middle.Rows[i]["in_price"].ToString());
                        B_monthly += ConvertInt64(middle.Rows[i]["out_price"].ToString());
                    }

                    // The monthly break repeats the same pattern against 월, the month of the
                    // current group. A month's subtotal row therefore follows the daily subtotal
                    // of its last day.
                    if (i + 1 == middle.Rows.Count)
                    {
                        S_monthly2 += ConvertInt64(middle.Rows[i]["in_price"].ToString());
                        B_monthly2 += ConvertInt64(middle.Rows[i]["out_price"].ToString());
                        diagram_cash_statement(월, S_monthly2, B_monthly2, strMonthly);

                    }
                    else if (middle.Rows[i + 1]["cdate"].ToString() != "" && 월 != SelvaLin_Common.GetDate(middle.Rows[i + 1]["cdate"], "month"))
                    {
                        S_monthly2 += ConvertInt64(middle.Rows[i]["in_price"].ToString());
                        B_monthly2 += ConvertInt64(middle.Rows[i]["out_price"].ToString());
                        diagram_cash_statement(월, S_monthly2, B_monthly2, strMonthly);

                        월 = SelvaLin_Common.GetDate(middle.Rows[i + 1]["cdate"], "month");
                        S_monthly2 = 0;
                        B_monthly2 = 0;
                    }
                    else
                    {
                        S_monthly2 += ConvertInt64(middle.Rows[i]["in_price"].ToString());
                        B_monthly2 += ConvertInt64(middle.Rows[i]["out_price"].ToString());
                    }
                }

                if (dt.Rows.Count != 0)
                {
                    S_monthly2 = 0; B_monthly2 = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["date"].ToString() == "" && dt.Rows[i]["contents"].ToString().Substring(1, 2) == strMonthly)
                        {
                            S_monthly2 += ConvertInt64(dt.Rows[i]["in_price"].ToString());
                            B_monthly2 += ConvertInt64(dt.Rows[i]["out_price"].ToString());
                        }
                    }
                    // The grand-total row is appended only when the ledger has rows. With no Call
                    // rows in range, dt is returned with no rows at all, not even an opening
                    // balance.
                    diagram_cash_statement("", B_total, S_total, strTotal);
                }

                // Last pass: rows with a date are transactions. Opening-balance and subtotal rows
                // have no date and only get number formatting.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["date"].ToString() != "")
                    {
                        // atype picks where the memo comes from: 1 and 2 read addinfo from
                        // BuySell, and 3 and 4 read it from Supply, each by keyindex.
                        // get_office(...)[1] supplies the office name shown in contents.
                        if (dt.Rows[i]["atype"].ToString() == "1")
                        {
                            dt.Rows[i]["contents"] = "  " + strProductLoan1 + "(" + get_office(dt.Rows[i]["contents"].ToString())[1] + ")";
                            Oledbcomm.CommandText = "select addinfo from BuySell where keyindex=" + dt.Rows[i]["keyindex"].ToString();
                            Oledbreader = Oledbcomm.ExecuteReader();
                            while (Oledbreader.Read())
                            {
                                try
                                {
                                    if (Oledbreader["addinfo"].ToString() != "") dt.Rows[i]["memo"] = Oledbreader["addinfo"].ToString();
                                }
                                catch (Exception ex)
                                {
                                    exception(ex.ToString());
                                }
                            }
                            Oledbreader.Close();
                        }
                        else if (dt.Rows[i]["atype"].ToString() == "2")
                        {
                            dt.Rows[i]["contents"] = "  " + strProductLoan2 + "(" + get_office(dt.Rows[i]["contents"].ToString())[1] + ")";
                            Oledbcomm.CommandText = "select addinfo from BuySell where keyindex=" + dt.Rows[i]["keyindex"].ToString();
                            Oledbreader = Oledbcomm.ExecuteReader();
                            while (Oledbreader.Read())
                            {
                                try
                                {
                                    if (Oledbreader["addinfo"].ToString() != "") dt.Rows[i]["memo"] = Oledbreader["addinfo"].ToString();
                                }
                                catch (Exception ex)
                                {
                                    exception(ex.ToString());
                                }
                            }
                            Oledbreader.Close();
                        }
                        else if (dt.Rows[i]["atype"].ToString() == "3")
                        {
                            dt.Rows[i]["contents"] = "  " + strCreditPrice1 + "(" + get_office(dt.Rows[i]["contents"].ToString())[1] + ")";
                            Oledbcomm.CommandText = "select addinfo from Supply where keyindex=" + dt.Rows[i]["keyindex"].ToString();
                            Oledbreader = Oledbcomm.ExecuteReader();
                            while (Oledbreader.Read())
                            {
                                try
                                {
                                    if (Oledbreader["addinfo"].ToString() != "") dt.Rows[i]["memo"] = Oledbreader["addinfo"].ToString();
                                }
                                catch (Exception ex)
                                {
                                    exception(ex.ToString());
                                }
                            }
                            Oledbreader.Close();
                        }
                        else if (dt.Rows[i]["atype"].ToString() == "4")
                        {
                            dt.Rows[i]["contents"] = "  " + strCreditPrice2 + "(" + get_office(dt.Rows[i]["contents"].ToString())[1] + ")";
                            Oledbcomm.CommandText = "select addinfo from Supply where keyindex=" + dt.Rows[i]["keyindex"].ToString();
                            Oledbreader = Oledbcomm.ExecuteReader();
                            while (Oledbreader.Read())
                            {
                                try
                                {
                                    if (Oledbreader["addinfo"].ToString() != "") dt.Rows[i]["memo"] = Oledbreader["addinfo"].ToString();
                                }
                                catch (Exception ex)
                                {
                                    exception(ex.ToString());
                                }
                            }
                            Oledbreader.Close();
                        }
                        else if (dt.Rows[i]["atype"].ToString() == "5")
                        {
                            // Inout rows take the office from i_num through get_item(...)[2].
                            // o_num and office live for the whole method, so an Inout row whose
                            // i_num is 0 shows the office of the previous such row, or an empty
                            // name if there was none.
                            sql = "select i_num,addinfo from Inout where keyindex=" + ConvertInt64(dt.Rows[i]["keyindex"].ToString());
                            Oledbcomm.CommandText = sql;
                            Oledbreader = Oledbcomm.ExecuteReader();
                            while (Oledbreader.Read())
                            {
                                try
                                {
                                    if (Oledbreader["i_num"].ToString() != "0")
                                    {
                                        o_num = Oledbreader["i_num"].ToString();
                                    }
                                    if (Oledbreader["addinfo"].ToString() != "") dt.Rows[i]["memo"] = Oledbreader["addinfo"].ToString();
                                }
                                catch (Exception ex)
                                {
                                    exception(ex.ToString());
                                }
                            }
                            Oledbreader.Close();
                            if (o_num != "")
                            {
                                office = this.get_item(o_num.ToString())[2];
                            }
                            dt.Rows[i]["contents"] = "  " + strOtherDepositWidthraw + "(" + office + ")";
                        }
                        else if (dt.Rows[i]["atype"].ToString() == "99")
                        {
                            // atype 99 rows get a fixed label and no office. keyindex is set to
                            // "-1" here and cleared to empty after formatting below, so these rows
                            // end with no keyindex.
                            dt.Rows[i]["contents"] = "  " + strBackorderProcess;
                            dt.Rows[i]["keyindex"] = "-1";
                        }

                    }

                    // com_clong formats the amount columns of every row, including subtotal rows
                    // and the opening-balance row, whose in and out columns are empty strings.
                    dt.Rows[i]["in_price"] = com_clong(dt.Rows[i]["in_price"].ToString(), true);
                    dt.Rows[i]["out_price"] = com_clong(dt.Rows[i]["out_price"].ToString(), true);
                    dt.Rows[i]["remain_price"] = com_clong(dt.Rows[i]["remain_price"].ToString(), true);

                    if (dt.Rows[i]["keyindex"].ToString() == "-1")
                    {
                        dt.Rows[i]["keyindex"] = "";
                    }
                }
                // atype is needed only for the labelling pass and is dropped before dt is
                // returned.
                dt.Columns.Remove("atype");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Appends a subtotal row to the class-level dt and tags it through RowError: "1" for
        /// strDaily, "11" for strMonthly, "111" for strTotal, and no tag for any other type.
        /// contents reads "  (type:da)", or "  (type)" when da is empty, as for the grand total.
        /// date stays unset, which is how the final pass of Db_cash_statement tells these rows
        /// apart from transactions.
        /// </summary>
        private void diagram_cash_statement(string da, long in_price, long out_price, string type)
        {
            try
            {
                DataRow dr = dt.NewRow();
                if (type == strDaily) dr.RowError = "1";
                else if (type == strMonthly) dr.RowError = "11";
                else if (type == strTotal) dr.RowError = "111";
                dr["in_price"] = in_price;
                dr["out_price"] = out_price;
                if (da != "") dr["contents"] = "  (" + type + ":" + da + ")";
                else dr["contents"] = "  (" + type + ")";
                dt.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
    }
}
