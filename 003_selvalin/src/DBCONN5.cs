/*
 * Builds report tables from an OLE DB database for bank balances, stock movement detail,
 * per-product stock totals, and sales profit by line. Each public method first calls xml_load. It
 * orders the two date strings so the earlier one is the start. It then runs one or more queries
 * through the shared Oledbcomm, Oledbreader and Oledbadapter and fills the shared dt field, which
 * it returns. The two private helpers append daily, monthly and total summary rows to that same
 * dt, so they only work while dt is the table the calling report is building. Summary rows are
 * marked through DataRow.RowError with "1", "11" or "111".
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraSpreadsheet.Services;

namespace selvalin
{
    public partial class DBCONN5
    {
        /// <summary>
        /// Returns one row per bank account that had any money moving through it. Each row shows
        /// the balance carried in from before the period, the money in and out during the period,
        /// and the closing balance. A final total row follows when at least one account qualifies.
        /// bank1 and bank2 bound a string range over the account code, name and number. An empty
        /// bank1 selects every account.
        /// </summary>
        public DataTable Db_bank_remain_sum(string date_start, string date_end, string bank1, string bank2)
        {
            xml_load();
            Application.DoEvents();

            DataTable print_total = new DataTable("bank_num");

            // If the start date is later than the end date, the two are swapped, so callers may
            // pass the range in either order.
            DateTime DateStart = Convert.ToDateTime(date_start);
            DateTime DateEnd = Convert.ToDateTime(date_end);

            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                DateStart = Convert.ToDateTime(date_end);
                DateEnd = Convert.ToDateTime(date_start);
            }

            // These are 64-bit integer accumulators. b_total and c_total hold the in and out sums
            // before the period for the current account. d_in and d_out hold the in-period sums.
            // a_total, d_before and d_final collect the column totals across accounts for the
            // final row.
            Int64 a_total = 0, b_total = 0, c_total = 0;
            Int64 d_before = 0, d_out = 0, d_in = 0, d_final = 0;

            try
            {
                DataTable bank = new DataTable("bank");
                bank.Columns.Add("bank_name");
                bank.Columns.Add("bank_num");
                bank.Columns.Add("bank_number");
                bank.Columns.Add("pre_price");
                bank.Columns.Add("in_price");
                bank.Columns.Add("out_price");

                // The result columns are named differently from the query's columns. hidden keeps
                // the account's Bank.num, while b_num is filled from get_bank.
                dt = new DataTable("bank_remain");
                dt.Columns.Add("b_num");
                dt.Columns.Add("bname");
                dt.Columns.Add("bnumber");
                dt.Columns.Add("before_price");
                dt.Columns.Add("in_price");
                dt.Columns.Add("out_price");
                dt.Columns.Add("final_price");
                dt.Columns.Add("hidden");

                // The range compares the concatenated string "bacode,baname,banumber" against the
                // two bounds as text, so the order follows string comparison, not numeric order.
                if (bank1 != "") // 다수선택
                {
                    // OLE DB binds parameters by position, not by name, so @bank1 must be added
                    // before @bank2 to match their order in the SQL.
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@bank1", bank1);
                    Oledbcomm.Parameters.Add("@bank2", bank2);
                    Oledbcomm.CommandText =
                        "select num as ba_num,baname,banumber from Bank " +
                        "where bacode+','+baname+','+banumber  between @bank1 and @bank2";
                }
                else
                {
                    Oledbcomm.CommandText = "select num as ba_num,baname,banumber from Bank";
                }
                // The account list is read into print_total. Every later query in the loop is then
                // run once per account row.
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(print_total);

                for (int i = 0; i < print_total.Rows.Count; i++)
                {
                    // All four per-account sums are reset to zero so that an account with no
                    // matching Call rows does not inherit the previous account's figures.
                    d_in = 0;
                    d_out = b_total = c_total = 0;
                    #region 입금출금
                    // This first query sums call_price of transfers credited to the account
                    // (in_num) dated before the period start, restricted to call_type values
                    // strictly between 10 and 20.
                    Oledbcomm.CommandText = "select sum(call_price) as call from Call where ";
                    Oledbcomm.CommandText += "(call_type>10 and call_type<20) and ";
                    Oledbcomm.CommandText += "( cdate < cdate('" + make_start(DateStart, "day") + "'))";
                    Oledbcomm.CommandText += "and in_num='" + print_total.Rows[i]["ba_num"].ToString() + "'";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // SUM over no rows returns a database null, and its ToString is an
                            // empty string, so the check leaves the sum at zero instead of failing
                            // the conversion.
                            if (Oledbreader["call"].ToString() != "")
                                b_total = ConvertInt64(Oledbreader["call"].ToString());
                        }
                        catch (Exception excep)
                        {
                            exception(excep.ToString());
                        }
                    }
                    Oledbreader.Close();


                    // Money leaving the account before the period counts call_price plus charge,
                    // so the charge lowers the opening balance along with the amount sent.
                    Oledbcomm.CommandText = "select sum(call_price+charge) as call from Call where ";
                    Oledbcomm.CommandText += "(call_type>10 and call_type<20) and ";
                    Oledbcomm.CommandText += "( cdate < cdate('" + make_start(DateStart, "day") + "'))";
                    Oledbcomm.CommandText += "and out_num='" + print_total.Rows[i]["ba_num"].ToString() + "'";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["call"].ToString() != "")
                                c_total = ConvertInt64(Oledbreader["call"].ToString());
                        }
                        catch (Exception excep)
                        {
                            exception(excep.ToString());
                        }
                    }
                    Oledbreader.Close();


                    // The in-period queries use the range from make_start(DateStart) to
                    // make_end(DateEnd) on the same call_type band, first for money in, then for
                    // money out with the charge added.
                    Oledbcomm.CommandText = "select sum(call_price) as call from Call where ";
                    Oledbcomm.CommandText += "(call_type>10 and call_type<20) and ";
                    Oledbcomm.CommandText += "( cdate between cdate('" + make_start(DateStart, "day") + "') " +
                                            "and cdate('" + make_end(DateEnd, "day") + "'))";
                    Oledbcomm.CommandText += "and in_num='" + print_total.Rows[i]["ba_num"].ToString() + "'";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["call"].ToString() != "")
                                d_in = ConvertInt64(Oledbreader["call"].ToString());
                        }
                        catch (Exception excep)
                        {
                            exception(excep.ToString());
                        }
                    }
                    Oledbreader.Close();

                    Oledbcomm.CommandText = "select sum(call_price+charge) as call from Call where ";
                    Oledbcomm.CommandText += "(call_type>10 and call_type<20) and ";
                    Oledbcomm.CommandText += "( cdate between cdate('" + make_start(DateStart, "day") + "') " +
                                            "and cdate('" + make_end(DateEnd, "day") + "'))";
                    Oledbcomm.CommandText += "and out_num='" + print_total.Rows[i]["ba_num"].ToString() + "'";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["call"].ToString() != "")
                                d_out = ConvertInt64(Oledbreader["call"].ToString());
                        }
                        catch (Exception excep)
                        {
                            exception(excep.ToString());
                        }
                    }
                    Oledbreader.Close();
                    #endregion

                    // An account with all four sums at zero is left out of the report entirely.
                    if (b_total != 0 || c_total != 0 || d_in != 0 || d_out != 0)
                    {
                        DataRow row = dt.NewRow();
                        row["b_num"] = get_bank(print_total.Rows[i]["ba_num"].ToString())[0];
                        row["hidden"] = print_total.Rows[i]["ba_num"].ToString();
                        row["bname"] = print_total.Rows[i]["baname"];
                        row["bnumber"] = print_total.Rows[i]["banumber"];
                        // The opening balance is the money in before the period minus the money
                        // out before it. For example, 500000 in and 200000 out gives 300000. With
                        // 100000 in and 40000 out during the period, final_price becomes 300000 +
                        // 60000 = 360000.
                        row["before_price"] = b_total - c_total;
                        row["in_price"] = d_in;
                        row["out_price"] = d_out;
                        row["final_price"] = b_total - c_total + (d_in - d_out);
                        dt.Rows.Add(row);

                        // Despite their names, a_total totals the money in during the period and
                        // d_before totals the money out during the period. d_final totals the
                        // closing balances. No total is kept for before_price.
                        a_total += d_in;
                        d_before += d_out;
                        d_final += b_total - c_total + (d_in - d_out);
                    }
                }

                // The total row is added only when at least one account row exists, so an empty
                // report stays empty.
                if (dt.Rows.Count != 0)
                {
                    DataRow row = dt.NewRow();
                    // RowError "1" marks this row as the total row for whatever displays the
                    // table. Only bnumber and the three summed columns are set on it.
                    row.RowError = "1";
                    row["bnumber"] = "(" + strTotal + ")";
                    row["in_price"] = a_total;
                    row["out_price"] = d_before;
                    row["final_price"] = d_final;
                    dt.Rows.Add(row);

                    // The money columns of every row are reformatted through com_clong, the total
                    // row included. This runs after all arithmetic, which was done on the Int64
                    // variables rather than the cells.
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        dt.Rows[k]["before_price"] = com_clong(dt.Rows[k]["before_price"].ToString(), true);
                        dt.Rows[k]["in_price"] = com_clong(dt.Rows[k]["in_price"].ToString(), true);
                        dt.Rows[k]["out_price"] = com_clong(dt.Rows[k]["out_price"].ToString(), true);
                        dt.Rows[k]["final_price"] = com_clong(dt.Rows[k]["final_price"].ToString(), true);
                    }
                }
            }
            catch (Exception excep)
            {
                // Any failure in the queries or the table building is passed to exception, and the
                // method still returns dt as it stands.
                exception(excep.ToString());
            }
            return dt;
        }
        /// <summary>
        /// 입출고상세내역 조회 (입고/출고/입출고 공용)
        /// </summary>
        public DataTable Db_inout_detail(string date_start, string date_end, string office1, string office2,
            string product1, string product2, string user1, string user2, string choice)
        {
            // Builds the movement detail list for the period, one row per BuySell_products line,
            // with daily, monthly and grand total rows inserted between groups. choice is a raw
            // SQL condition placed straight after WHERE, and it is what selects which kinds of
            // movement appear. Each of the other ranges is skipped when its lower bound is empty.
            xml_load();
            Application.DoEvents();
            string query = "";
            string[] chk_date = { "", "" };
            
            DateTime DateStart = Convert.ToDateTime(date_start);
            DateTime DateEnd = Convert.ToDateTime(date_end);

            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                DateStart = Convert.ToDateTime(date_end);
                DateEnd = Convert.ToDateTime(date_start);
            }

            chk_date[0] = " and (bsdate<cdate('" + SelvaLin_Common.GetDate(make_start(DateStart, "day"), "day") + "'))";
            // chk_date[1] limits bsdate to the range from make_start(DateStart) to
            // make_end(DateEnd). It is appended after all the optional filters.
            chk_date[1] = " and (bsdate between cdate('" + make_start(DateStart, "day") +
                "') and cdate('" + make_end(DateEnd, "day") + "'))";
            
            DataRow row;
            string str_daily = "";
            string str_monthly = "";
            // The totals work in three levels. d_total and c_total hold quantity and amount for
            // the current day. d_total_all and c_total_all collect the finished days of the
            // current month. u_total and u_total_all collect the finished months for the grand
            // total.
            double unit, cost,
                d_total = 0, u_total = 0, c_total = 0,
                d_total_all = 0, u_total_all = 0, c_total_all = 0;

            try
            {
                // The price column is computed in SQL as stock_price times unit, before any sign
                // change applied later in C#.
                query  = "SELECT bsdate, pcode, pname, atype, pstandard, pdstandard, punit, unit, stock_price, ";
                query += "(stock_price*unit) AS price, onames, uname, sub_type, keyindex ";
                query += "FROM ((BuySell_products AS B ";
                query += "LEFT JOIN Products AS P ON B.p_num = P.num) ";
                query += "LEFT JOIN Users AS U ON B.u_num = U.num) ";
                query += "LEFT JOIN Office AS O ON B.o_num = O.num ";
                query += "WHERE ";
                query += choice;
                // Lines with atype 99 and a quantity of zero are excluded.
                query += " and not (atype=99 AND unit=0) ";

                // The parameters are cleared once and then added in the same order as their
                // placeholders are appended (product, user, office). OLE DB matches them by
                // position, so this order must stay in step with the query text.
                Oledbcomm.Parameters.Clear();
                if (product1 != "") // 다수선택
                {
                    Oledbcomm.Parameters.Add("@pro1", product1);
                    Oledbcomm.Parameters.Add("@pro2", product2);
                    query += " and pcode+','+pname+','+pstandard+','+pdstandard between @pro1 and @pro2";
                }
                if (user1 != "") // 다수선택
                {
                    Oledbcomm.Parameters.Add("@user1", user1);
                    Oledbcomm.Parameters.Add("@user2", user2);
                    query += " and ucode+','+uname between @user1 and @user2";
                }
                if (office1 != "") // 다수선택
                {
                    Oledbcomm.Parameters.Add("@office1", office1);
                    Oledbcomm.Parameters.Add("@office2", office2);
                    query += " and ocode+','+onames between @office1 and @office2";
                }
                query += chk_date[1];
                // Sorting by bsdate first is required, because the subtotal logic below only
                // detects a group change between consecutive rows. Unsorted dates would produce
                // repeated or split subtotals.
                query += " ORDER BY B.bsdate, B.keyindex,B.list_num";

                Oledbcomm.CommandText = query;
                Oledbreader = Oledbcomm.ExecuteReader();
                Application.DoEvents();

                dt = new DataTable("out_product");
                dt.Columns.Add("adate");
                dt.Columns.Add("pnum");
                dt.Columns.Add("pname");
                dt.Columns.Add("pstandard");
                dt.Columns.Add("pdstandard");
                dt.Columns.Add("punit");
                dt.Columns.Add("unit");
                dt.Columns.Add("stock_price");
                dt.Columns.Add("price");
                dt.Columns.Add("onames");
                dt.Columns.Add("uname");
                dt.Columns.Add("sub_type");
                dt.Columns.Add("keyindex");

                while (Oledbreader.Read())
                {
                    try
                    {
                        row = dt.NewRow();
                        unit = cost = 0;
                        row["adate"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");
                        // When a row's day differs from the previous row's day, the previous day's
                        // subtotal row is appended before this row. For example, rows dated the
                        // 1st, 1st and then the 2nd emit the 1st's subtotal just before the 2nd's
                        // first row. The day totals are then folded into the month and reset.
                        if (str_daily != "" && str_daily != row["adate"].ToString())
                        {
                            diagram_into_statement(str_daily, d_total, c_total, strDaily);
                            d_total_all += d_total;
                            c_total_all += c_total;
                            d_total = c_total = 0;
                            // A month change is only checked inside a day change, since a new
                            // month always means a new day. The month's totals are emitted and
                            // folded into the grand totals before this row is added.
                            if (str_monthly != "" && str_monthly != SelvaLin_Common.GetDate(row["adate"], "month"))
                            {
                                diagram_into_statement(str_monthly, d_total_all, c_total_all, strMonthly);
                                u_total += d_total_all;
                                u_total_all += c_total_all;
                                d_total_all = c_total_all = 0;
                            }
                        }
                        row["pnum"] = Oledbreader["pcode"];
                        row["pname"] = Oledbreader["pname"];
                        row["pstandard"] = Oledbreader["pstandard"];
                        row["pdstandard"] = Oledbreader["pdstandard"];
                        row["punit"] = Oledbreader["punit"];
                        row["onames"] = Oledbreader["onames"];
                        // For atype 99 rows, the office name is replaced with strBackorderProcess.
                        if (Oledbreader["atype"].ToString() == "99")
                        {
                            row["onames"] = strBackorderProcess;
                        }
                        row["uname"] = Oledbreader["uname"];
                        row["sub_type"] = c_sub_type(Oledbreader["sub_type"].ToString());
                        row["keyindex"] = Oledbreader["keyindex"];
                        // Lines with sub_type "2" have both quantity and amount negated, so they
                        // reduce the day, month and grand totals. For example, a unit of 5 and a
                        // price of 5000 count as -5 and -5000.
                        if (Oledbreader["sub_type"].ToString() == "2")
                        {
                            unit = Convert.ToDouble(Oledbreader["unit"].ToString()) * -1;
                            cost = Convert.ToDouble(Oledbreader["price"].ToString()) * -1;
                        }
                        else
                        {
                            unit = Convert.ToDouble(Oledbreader["unit"].ToString());
                            cost = Convert.ToDouble(Convert.ToDouble(Oledbreader["price"].ToString()));
                        }
                        // The cells hold formatted strings from com, so totals are kept in the
                        // double variables rather than read back from the rows.
                        row["stock_price"] = com(Oledbreader["stock_price"].ToString(), true, "price");
                        row["unit"] = com(unit.ToString(), true, "unit");
                        row["price"] = com(cost.ToString(), true, "price");
                        // The current row is added to the day totals only after any break has been
                        // handled, so it counts toward its own day and not the one just closed.
                        d_total += unit;
                        c_total += cost;
                        // The day and month strings are remembered only after the row succeeds. A
                        // row that throws is skipped and does not move the grouping.
                        str_daily = row["adate"].ToString();
                        str_monthly = SelvaLin_Common.GetDate(row["adate"], "month");
                        dt.Rows.Add(row);
                    }
                    catch (Exception excep)
                    {
                        // A failure on a single row is reported and that row is dropped. Reading
                        // continues with the next row.
                        exception(excep.ToString());
                    }
                }
                Oledbreader.Close();
            }
            catch (Exception excep)
            {
                exception(excep.ToString());
            }
            // The last day and month never see a following row to trigger their break, so their
            // subtotals are flushed here, followed by the grand total. This runs only when detail
            // rows exist. Because dt is checked here, outside the try, this step relies on dt
            // being the table created above.
            if (dt.Rows.Count != 0)
            {
                diagram_into_statement(str_daily, d_total, c_total, strDaily);
                d_total_all += d_total;
                c_total_all += c_total;
                diagram_into_statement(str_monthly, d_total_all, c_total_all, strMonthly);
                u_total += d_total_all;
                u_total_all += c_total_all;
                // The grand total is passed an empty date, so its label shows only the type text.
                diagram_into_statement("", u_total, u_total_all, strTotal);
            }
            return dt;
        }
        /// <summary>
        /// 입출고 상세내역 & 입/출고 제품별 일계/월계/총계 삽입
        /// </summary>
        private void diagram_into_statement(string da, double unit, double cost, string type)
        {
            try
            {
                DataRow row = dt.NewRow();
                // The RowError marker depends on which of strDaily, strMonthly or strTotal was
                // passed: "1", "11" or "111". Any other type string leaves RowError unset.
                if (type == strDaily) // 입/출고 제품별 일계
                    row.RowError = "1";
                else if (type == strMonthly) // 입/출고 제품별 월계
                    row.RowError = "11";
                else if (type == strTotal) // 입/출고 제품별 총계
                    row.RowError = "111";

                // An empty date gives a label such as "(type)". Otherwise the date follows a
                // colon, as in "(type:date)".
                if (da == "")
                    row["pstandard"] = "(" + type + ")";
                else
                    row["pstandard"] = "(" + type + ":" + da + ")";
                row["unit"] = com(unit.ToString(), true, "unit");
                row["price"] = com(cost.ToString(), true, "price");
                dt.Rows.Add(row);
            }
            catch (Exception excep)
            {
                exception(excep.ToString());
            }
        }
        /// <summary>
        /// 입/출고 제품별 합계
        /// </summary>
        public DataTable Db_sum_inproduct(string date_start, string date_end, string product1, string product2, string choice)
        {
            try
            {
                xml_load();
                Application.DoEvents();
                string query = "";
                string[] chk_date = { "", "" };
                
                DateTime DateStart = Convert.ToDateTime(date_start);
                DateTime DateEnd = Convert.ToDateTime(date_end);

                if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
                {
                    DateStart = Convert.ToDateTime(date_end);
                    DateEnd = Convert.ToDateTime(date_start);
                }

                // chk_date[0] selects lines dated before the period start, which gives the opening
                // quantity. chk_date[1] selects lines within the period.
                chk_date[0] = " and (bsdate<cdate('" + SelvaLin_Common.GetDate(make_start(DateStart, "day"), "day") + "'))";
                chk_date[1] = " and (bsdate between cdate('" + make_start(DateStart, "day") +
                    "') and cdate('" + make_end(DateEnd, "day") + "'))";
                
                DataRow row;
                string sql_product = "";
                string product_num = "";

                // choice filters the BuySell_Products subqueries. product_num filters the outer
                // Products rows. Both queries reuse the same two parameters, because each query
                // text holds the placeholders exactly once.
                sql_product = "WHERE " + choice;

                if (product1 != "")
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@pro1", product1);
                    Oledbcomm.Parameters.Add("@pro2", product2);
                    product_num += " where pcode+','+pname+','+pstandard+','+pdstandard between @pro1 AND @pro2";
                }

                // dt_before receives only the opening quantity per product. It carries no product
                // key, so it is matched to the second query's rows purely by position.
                DataTable dt_before = new DataTable("before");

                // In both queries, sub_type 2 lines count as negative quantity, and
                // IIf(IsNull(...),0,...) turns products without lines into zero.
                query = "SELECT IIf(IsNull(S.uni),0,S.uni) AS units ";
                query += "FROM    Products AS P LEFT OUTER JOIN ";
                query += "  (SELECT p_num, SUM(IIf((sub_type=2),(unit*-1),unit)) AS uni ";
                query += " FROM    BuySell_Products AS S ";
                query += sql_product + chk_date[0];
                query += " GROUP BY p_num) AS S ON(P.num = S.p_num) " + product_num + " ORDER BY pcode,pname,pstandard";

                Oledbcomm.CommandText = query;
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt_before);

                // The second query also sums stock_price times signed unit as the period's stock
                // value. It uses the same product filter and ORDER BY as the first query, so row N
                // here is meant to be the same product as row N in dt_before.
                query = "SELECT P.num,pcode,pname,pstandard,pdstandard,";
                query += "IIf(IsNull(S.uni),0,S.uni) AS units, ";
                query += "IIf(IsNull(S.stock),0,S.stock) AS stocks ";
                query += "FROM    Products AS P LEFT OUTER JOIN ";
                query += "  (SELECT p_num, SUM(IIf((sub_type=2),(unit*-1),unit)) AS uni, ";
                query += " SUM(stock_price*IIf((sub_type=2),(unit*-1),unit)) AS stock";
                query += " FROM    BuySell_Products AS S ";
                query += sql_product + chk_date[1];
                query += " GROUP BY p_num) AS S ON(P.num = S.p_num) " + product_num + " ORDER BY pcode,pname,pstandard";
                    
                Oledbcomm.CommandText = query;
                Oledbreader = Oledbcomm.ExecuteReader();
                Application.DoEvents();

                dt = new DataTable("out_product");
                dt.Columns.Add("pnum");
                dt.Columns.Add("pname");
                dt.Columns.Add("pstandard");
                dt.Columns.Add("pdstandard");
                dt.Columns.Add("p_unit");
                dt.Columns.Add("unit");
                dt.Columns.Add("stock");
                dt.Columns.Add("all_unit");

                // chk walks dt_before in step with the reader. It only advances when a row
                // succeeds, so a failed row shifts the pairing for every row after it.
                int chk = 0;
                double unit = 0, stock = 0, all = 0,
                    d_total_all = 0, c_total_all = 0, u_total_all = 0;

                while (Oledbreader.Read())
                {
                    try
                    {
                        row = dt.NewRow();
                        row["pnum"] = Oledbreader["pcode"];
                        row["pname"] = Oledbreader["pname"];
                        row["pstandard"] = Oledbreader["pstandard"];
                        row["pdstandard"] = Oledbreader["pdstandard"];
                        row["p_unit"] = dt_before.Rows[chk]["units"];

                        unit = Convert.ToDouble(Oledbreader["units"].ToString());
                        stock = Convert.ToDouble(Oledbreader["stocks"].ToString());
                        // The combined quantity is the opening quantity plus the period movement.
                        // For example, an opening quantity of 10, plus 8 in and 3 of sub_type 2
                        // during the period (a movement of 5), gives all_unit 15.
                        all = Convert.ToDouble(row["p_unit"].ToString()) + unit;

                        row["p_unit"] = com(row["p_unit"].ToString(), true, "unit");
                        row["unit"] = com(unit.ToString(), true, "unit");
                        row["stock"] = com(stock.ToString(), true, "price");
                        row["all_unit"] = com(all.ToString(), true, "unit");
                        dt.Rows.Add(row);
                        // The totals cover period quantity, period stock value and combined
                        // quantity. No total is kept for the opening quantity, so the total row
                        // leaves p_unit empty.
                        d_total_all += unit;
                        c_total_all += stock;
                        u_total_all += all;
                        chk++;
                    }
                    catch (Exception excep)
                    {
                        exception(excep.ToString());
                    }
                }
                Oledbreader.Close();
                if (dt.Rows.Count != 0)
                {
                    row = dt.NewRow();
                    row.RowError = "1";
                    row["pstandard"] = "(" + strTotal + ")";
                    row["unit"] = com(d_total_all.ToString(), true, "unit");
                    row["stock"] = com(c_total_all.ToString(), true, "price");
                    row["all_unit"] = com(u_total_all.ToString(), true, "unit");
                    dt.Rows.Add(row);
                }
            }
            catch (Exception excep)
            {
                exception(excep.ToString());
            }
            return dt;
        }
        /// <summary>
        /// 제품출고손익내역 조회 (기본 제품으로조회/기본 영수증으로조회 공용)
        /// </summary>
        public DataTable Db_product_output_price(string date_start, string date_end, string office1, string office2,
            string product1, string product2, string user1, string user2, string choice)
        {
            xml_load();
            Application.DoEvents();
            string query = "";
            string[] chk_date = { "", "" };
            
            DateTime DateStart = Convert.ToDateTime(date_start);
            DateTime DateEnd = Convert.ToDateTime(date_end);

            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                DateStart = Convert.ToDateTime(date_end);
                DateEnd = Convert.ToDateTime(date_start);
            }

            chk_date[0] = " and (bsdate<cdate('" + SelvaLin_Common.GetDate(make_start(DateStart, "day"), "day") + "'))";
            chk_date[1] = " and (bsdate between cdate('" + make_start(DateStart, "day") +
                "') and cdate('" + make_end(DateEnd, "day") + "'))";

            query = "SELECT bsdate, pcode, pname, pstandard, pdstandard, punit, unit, stock_price, ";
            // When tax_add is set, the sale amount includes tax_price. Otherwise it is the supply
            // price alone.
            if (tax_add)
                query += "(supply_price+tax_price) AS price, onames, uname, sub_type, keyindex ";
            else
                query += "supply_price AS price, onames, uname, sub_type, keyindex ";

            query += "FROM ((BuySell_products AS B ";
            query += "LEFT JOIN Products AS P ON B.p_num = P.num) ";
            query += "LEFT JOIN Users AS U ON B.u_num = U.num) ";
            query += "LEFT JOIN Office AS O ON B.o_num = O.num ";
            query += "WHERE ";
            query += choice;
            // Parameters are added in the same order as their placeholders are appended (product,
            // user, office), because OLE DB binds them by position.
            Oledbcomm.Parameters.Clear();
            if (product1 != "")
            {
                Oledbcomm.Parameters.Add("@pro1", product1);
                Oledbcomm.Parameters.Add("@pro2", product2);
                query += " and pcode+','+pname+','+pstandard+','+pdstandard between @pro1 and @pro2";
            }
            if (user1 != "")
            {
                Oledbcomm.Parameters.Add("@user1", user1);
                Oledbcomm.Parameters.Add("@user2", user2);
                query += " and ucode+','+uname between @user1 and @user2";
            }
            if (office1 != "")
            {
                Oledbcomm.Parameters.Add("@office1", office1);
                Oledbcomm.Parameters.Add("@office2", office2);
                query += " and ocode+','+onames between @office1 and @office2";
            }
            query += chk_date[1];
            query += " ORDER BY B.bsdate,B.keyindex,B.list_num";

            // This method has no outer try, so a failure while running the query or before the
            // loop reaches the caller instead of being passed to exception.
            Oledbcomm.CommandText = query;
            Oledbreader = Oledbcomm.ExecuteReader();
            Application.DoEvents();
            dt = new DataTable("out_product");
            dt.Columns.Add("adate");
            dt.Columns.Add("pnum");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("punit");
            dt.Columns.Add("unit");
            dt.Columns.Add("stock_price");
            dt.Columns.Add("price");
            dt.Columns.Add("sale_price");
            dt.Columns.Add("earning");
            dt.Columns.Add("onames");
            dt.Columns.Add("uname");
            dt.Columns.Add("sub_type");
            dt.Columns.Add("keyindex");
            DataRow row;
            string str_daily = "";
            string str_monthly = "";
            // There are four totals at each level. d, c, u and s hold quantity, cost, sale amount
            // and profit for the day. The *_all variables hold the month. The g_* variables hold
            // the grand total.
            double unit = 0, price = 0, supply = 0, earning = 0,
                d_total = 0, c_total = 0, u_total = 0, s_total = 0,
                d_total_all = 0, c_total_all = 0, u_total_all = 0, s_total_all = 0,
                g_unit = 0, g_supply = 0, g_total = 0, g_total_all = 0;

            while (Oledbreader.Read())
            {
                try
                {
                    row = dt.NewRow();
                    double stock_price = 0;
                    earning = supply = price = unit = 0;
                    row["adate"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");
                    // The day and month breaks work as in Db_inout_detail. They depend on the
                    // ORDER BY bsdate and emit the previous group's subtotals before the current
                    // row is counted.
                    if (str_daily != "" && str_daily != row["adate"].ToString())
                    {
                        diagram_out_products_statement(str_daily, d_total, c_total, u_total, s_total, strDaily);
                        d_total_all += d_total;
                        c_total_all += c_total;
                        u_total_all += u_total;
                        s_total_all += s_total;
                        d_total = c_total = u_total = s_total = 0;
                        if (str_monthly != "" && str_monthly != SelvaLin_Common.GetDate(row["adate"], "month"))
                        {
                            diagram_out_products_statement(str_monthly, d_total_all, c_total_all, u_total_all, s_total_all, strMonthly);
                            g_unit += d_total_all;
                            g_supply += c_total_all;
                            g_total += u_total_all;
                            g_total_all += s_total_all;
                            d_total_all = c_total_all = u_total_all = s_total_all = 0;
                        }
                    }
                    row["pnum"] = Oledbreader["pcode"];
                    row["pname"] = Oledbreader["pname"];
                    row["pstandard"] = Oledbreader["pstandard"];
                    row["pdstandard"] = Oledbreader["pdstandard"];
                    row["punit"] = Oledbreader["punit"];
                    row["onames"] = Oledbreader["onames"];
                    row["uname"] = Oledbreader["uname"];
                    row["sub_type"] = c_sub_type(Oledbreader["sub_type"].ToString());
                    row["keyindex"] = Oledbreader["keyindex"];
                    // Lines with sub_type "8" have their quantity and sale amount negated. Because
                    // cost is computed from the signed quantity, their cost and profit turn
                    // negative as well. Empty quantity or price values stay at zero.
                    if (Oledbreader["sub_type"].ToString() == "8")
                    {
                        if (Oledbreader["unit"].ToString() != "")
                            unit = Convert.ToDouble(Oledbreader["unit"].ToString()) * -1;
                        if (Oledbreader["price"].ToString() != "")
                            price = Convert.ToDouble(Oledbreader["price"].ToString()) * -1;
                    }
                    else
                    {
                        if (Oledbreader["unit"].ToString() != "")
                            unit = Convert.ToDouble(Oledbreader["unit"].ToString());
                        if (Oledbreader["price"].ToString() != "")
                            price = Convert.ToDouble(Oledbreader["price"].ToString());
                    }
                    // stock_price has no empty check. A value that cannot be converted throws, and
                    // the catch below drops the row.
                    stock_price = Convert.ToDouble(Oledbreader["stock_price"].ToString());
                    // The cost is the unit cost times the signed quantity, and profit is sale
                    // minus cost. For example, 3 units at a stock_price of 1000 sold for 4500 give
                    // a cost of 3000 and a profit of 1500. As sub_type 8, the same line gives -3,
                    // -3000, -4500 and -1500.
                    supply = Convert.ToDouble(stock_price * unit);
                    earning = price - supply;
                    row["unit"] = com(unit.ToString(), true, "unit");
                    row["stock_price"] = com(stock_price.ToString(), true, "price");
                    // The price column holds the computed cost, while sale_price holds the sale
                    // amount, formatted with com_clong rather than com.
                    row["price"] = com(supply.ToString(), true, "price");
                    row["sale_price"] = com_clong(price.ToString(), true);
                    row["earning"] = com(earning.ToString(), true, "price");
                    d_total += unit;
                    c_total += supply;
                    u_total += price;
                    s_total += earning;
                    str_daily = row["adate"].ToString();
                    str_monthly = SelvaLin_Common.GetDate(row["adate"], "month");
                    dt.Rows.Add(row);
                }
                catch (Exception excep)
                {
                    exception(excep.ToString());
                }
            }
            Oledbreader.Close();
            // The last day and month have no following row to close them, so their subtotals and
            // the grand total are appended here when any detail row exists.
            if (dt.Rows.Count != 0)
            {
                diagram_out_products_statement(str_daily, d_total, c_total, u_total, s_total, strDaily);
                d_total_all += d_total;
                c_total_all += c_total;
                u_total_all += u_total;
                s_total_all += s_total;
                diagram_out_products_statement(str_monthly, d_total_all, c_total_all, u_total_all, s_total_all, strMonthly);
                g_unit += d_total_all;
                g_supply += c_total_all;
                g_total += u_total_all;
                g_total_all += s_total_all;
                diagram_out_products_statement("", g_unit, g_supply, g_total, g_total_all, strTotal);
            }
            return dt;
        }
        /// <summary>
        /// 출고손익 상세내역 & 출고손익별 일계/월계/총계 삽입
        /// </summary>
        private void diagram_out_products_statement(string da, double unit, double cost, double total, double gain, string type)
        {
            try
            {
                DataRow row = dt.NewRow();
                if (type == strDaily) // 입/출고 제품별 일계
                    row.RowError = "1";
                else if (type == strMonthly) // 입/출고 제품별 월계
                    row.RowError = "11";
                else if (type == strTotal) // 입/출고 제품별 총계
                    row.RowError = "111";

                // A date string produces "(type:date)". An empty one, used for the grand total,
                // produces "(type)".
                if (da == "")
                    row["pstandard"] = "(" + type + ")";
                else
                    row["pstandard"] = "(" + type + ":" + da + ")";
                row["unit"] = com(unit.ToString(), true, "unit");
                row["price"] = com(cost.ToString(), true, "price");
                row["sale_price"] = com_clong(total.ToString(), true);
                row["earning"] = com(gain.ToString(), true, "price");
                dt.Rows.Add(row);
            }
            catch (Exception excep)
            {
                exception(excep.ToString());
            }
        }
    }
}
