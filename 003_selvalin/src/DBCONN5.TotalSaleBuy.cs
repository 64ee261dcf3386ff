/*
 * Builds summary tables of money totals for each period between two dates. db_total_sale and
 * db_total_buy total BuySell and BuySell_products records for atype=2 and atype=1, and
 * db_expense_earning totals Inout records for iuact codes 1 and 7. Each method takes two date
 * strings and a choice of "0", "1" or "2" for monthly, quarterly or half-yearly periods, then
 * steps forward one period at a time. For each period it runs aggregate queries in turn through
 * the shared Oledbcomm command and Oledbreader reader, and adds one row to the shared dt field.
 * After the loop a grand-total row goes in at index 0, so the total comes first and the periods
 * follow in time order.
 */
#region NameSpace
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
#endregion


namespace selvalin
{
    #region public class DBCONN5
    /// <summary>
    /// OleDB Connection and 영업실적조회
    /// DataTable db_total_sale(date_start,date_end,choice);
    /// DataTable db_total_buy(date_start,date_end,choice);
    /// </summary>
    /// 
    public partial class DBCONN5
    {
        //영업실적 조회
        #region 매출
        //매출영억 조회
        private DataTable db_total_sale(string date_start, string date_end, string choice)
        {
            // Reused for every period row and then for the grand-total row. Each NewRow call gives
            // a fresh row, so reusing the variable does not change rows already added to dt.
            DataRow dr; //dt의 1행 1열 집합

            // Values for the current period only: m1 sale total, m2 supply, m3 tax, m4 discount
            // and m5 etc as Int64, and m6 stock as a double. All are set back to zero at the end
            // of each loop pass.
            Int64 m1 = 0, m2 = 0, m3 = 0, m4 = 0, m5 = 0;
            double m6 = 0;

            // Running totals across all periods. The names are offset by one: m22 sums m1, m33
            // sums m2, m44 sums m3, m55 sums m4 and m66 sums m5. The double m7 sums the stock
            // value m6.
            Int64 m22 = 0, m33 = 0, m44 = 0, m55 = 0, m66 = 0;
            double m7 = 0;

            //테이블 생성
            dt = new DataTable("sale");
            // The columns are added without a type, so DataColumn makes them string columns. The
            // numbers assigned later are stored as text, and a caller that needs numbers must
            // convert them back.
            dt.Columns.Add("sale");
            dt.Columns.Add("supply");
            dt.Columns.Add("tax");
            dt.Columns.Add("discount");
            dt.Columns.Add("etc");
            dt.Columns.Add("stock");
            
            // These conversions are outside the try block. A date string that Convert.ToDateTime
            // cannot parse throws straight to the caller, before dt has any rows.
            DateTime TempDate_start = Convert.ToDateTime(date_start);
            DateTime TempDate_end = Convert.ToDateTime(date_end);

            // Swapping the bounds lets the caller pass the two dates in either order. Each bound
            // is parsed again from its string rather than swapped through a temporary variable,
            // but the result is the same.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                TempDate_start = Convert.ToDateTime(date_end);
                TempDate_end = Convert.ToDateTime(date_start);
            }

            // Everything from here through the total row is inside one try block. A failure
            // outside the per-value handlers skips the remaining periods and the grand-total row,
            // and dt is returned with only the rows added so far.
            try
            {
                // Both ends are moved to the period start that make_start returns for the chosen
                // granularity, so the loop's stepping by 1, 3 or 6 months stays on period
                // boundaries. For any other choice value the dates are left as they were parsed.
                if (choice == "0") //월별
                {
                    TempDate_start = make_start(TempDate_start, "month");
                    TempDate_end = make_start(TempDate_end, "month");
                }
                else if (choice == "1") //분기별
                {
                    TempDate_start = make_start(TempDate_start, "quater");
                    TempDate_end = make_start(TempDate_end, "quater");
                }
                else if (choice == "2") //반기별
                {
                    TempDate_start = make_start(TempDate_start, "half");
                    TempDate_end = make_start(TempDate_end, "half");
                }

                // Both sides are reduced to month starts before comparing, so the loop runs once
                // for each period whose aligned start is in or before the end's month. For
                // example, with choice "0" and a range spanning three calendar months, this makes
                // three period rows plus the total row, four in all.
                while(make_start(TempDate_start, "month") <= make_start(TempDate_end, "month"))
                {
                    //매출에 대한 전체 total
                    if (choice == "0") //월별
                    {
                        // The period bounds are joined into the SQL text in their default DateTime
                        // string form, so the text cdate receives follows the current culture's
                        // formatting. BETWEEN includes both ends. atype=2 limits the sum to the
                        // sale records.
                        Oledbcomm.CommandText = "select sum(total_price) as total from BuySell where atype=2 and adate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "')";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText = "select sum(total_price) as total from BuySell where atype=2 and adate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "')";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText = "select sum(total_price) as total from BuySell where atype=2 and adate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "')";
                    }

                    // The aggregate query returns a single row, so the loop below reads at most
                    // once. The reader must be closed before the command runs another query on the
                    // same connection.
                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // When no record matches, SUM returns NULL and the field reads as
                            // DBNull, whose ToString is empty. The guard then leaves m1 at its
                            // reset value of zero. The sum is parsed as a double before
                            // ConvertInt64 receives it.
                            if (Oledbreader["total"].ToString() != "") m1= ConvertInt64(Convert.ToDouble(Oledbreader["total"].ToString()));
                        }
                        catch (Exception e)
                        {
                            // A conversion failure is handed to exception and the loop goes on, so
                            // this period's sale value stays zero instead of stopping the whole
                            // report.
                            exception(e.ToString());
                        }
                    }

                    // Closing here frees the connection for the next ExecuteReader. Leaving it
                    // open would make the next query fail and drop control into the outer catch.
                    Oledbreader.Close();

                    //매출에 대한 전체 supply
                    if (choice == "0") //월별
                    {
                        // IIf with IsNull turns missing supply_price values into 0 inside the sum.
                        // The choice branches differ only in which period make_start and make_end
                        // are asked for.
                        Oledbcomm.CommandText = "select sum(IIf(IsNull(supply_price),0,supply_price)) as supply from BuySell where atype=2 and adate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "')";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText = "select sum(IIf(IsNull(supply_price),0,supply_price)) as supply from BuySell where atype=2 and adate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "')";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText = "select sum(IIf(IsNull(supply_price),0,supply_price)) as supply from BuySell where atype=2 and adate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "') ";
                    }

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // The same empty-string guard as for the total. m2 stays zero when the
                            // period has no sale records.
                            if (Oledbreader["supply"].ToString() != "") m2 = ConvertInt64(Convert.ToDouble(Oledbreader["supply"].ToString()));
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    //매출에 대한 선택 amount
                    Oledbcomm.CommandText = "select sum((unit*unit_price)*(amount/100)) as amount from BuySell_products where atype=2 and ";
                    // The tax for the period is built into m3 by four queries on BuySell_products,
                    // and their order matters. This first one covers amount_option=1, where amount
                    // is a percentage added on top of the price. For example, unit 2, unit_price
                    // 5500 and amount 10 give 11000 × (10/100) = 1100.
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "')) and ";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "')) and ";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "')) and ";
                    }

                    // Sub_type 1 and 4 lines add to the tax. The sub_type 8 lines queried further
                    // on are subtracted from it.
                    Oledbcomm.CommandText += "(sub_type=1 or sub_type=4) and ";
                    Oledbcomm.CommandText += "(amount_option=1)";//부과

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // This plain assignment starts m3 for the period. The three queries
                            // after it add to or subtract from that value with += and -=, so this
                            // one has to run first.
                            if (Oledbreader["amount"].ToString() != "") m3 = ConvertInt64(Convert.ToDouble(Oledbreader["amount"].ToString()));
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    // For amount_option=2 the price already contains the tax, so the tax part is
                    // price − price/(1 + amount/100). For example, unit 2, unit_price 5500 and
                    // amount 10 give 11000 − 11000/1.1 = 11000 − 10000 = 1000.
                    Oledbcomm.CommandText = "select sum((unit*unit_price)-((unit*unit_price)/((amount/100)+1))) as amount from BuySell_products where atype=2 and ";
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "')) and ";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "')) and ";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "')) and ";
                    }

                    Oledbcomm.CommandText += "(sub_type=1 or sub_type=4) and ";
                    Oledbcomm.CommandText += "(amount_option=2)"; //포함


                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // The included-tax part is added to the levied part from the query
                            // before it.
                            if (Oledbreader["amount"].ToString() != "") m3 += ConvertInt64(Convert.ToDouble(Oledbreader["amount"].ToString()));
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    // The same levied formula as above, this time for sub_type 8 lines. Its result
                    // is subtracted from m3.
                    Oledbcomm.CommandText = "select sum((unit*unit_price)*(amount/100)) as amount from BuySell_products where atype=2 and ";
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "')) and ";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "')) and ";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "')) and ";
                    }

                    Oledbcomm.CommandText += "(sub_type=8) and ";
                    Oledbcomm.CommandText += "(amount_option=1)"; //부과

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // This subtracts the sub_type 8 levied tax. For example, an 1100
                            // levied tax from the first query and a 300 here leave m3 at 800
                            // before the last query.
                            if (Oledbreader["amount"].ToString() != "") m3 -= ConvertInt64(Convert.ToDouble(Oledbreader["amount"].ToString()));
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    // The included-tax formula for sub_type 8 lines, whose result is also
                    // subtracted from m3.
                    Oledbcomm.CommandText = "select sum((unit*unit_price)-((unit*unit_price)/((amount/100)+1))) as amount from BuySell_products where atype=2 and ";
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "')) and ";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "')) and ";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "')) and ";
                    }

                    Oledbcomm.CommandText += "(sub_type=8) and ";
                    Oledbcomm.CommandText += "(amount_option=2)"; //포함

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // This is the last adjustment to m3. After it m3 holds the net tax for
                            // the period: sub_type 1/4 levied plus included, minus sub_type 8
                            // levied plus included.
                            if (Oledbreader["amount"].ToString() != "") m3 -= ConvertInt64(Convert.ToDouble(Oledbreader["amount"].ToString()));
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }


                    Oledbreader.Close();

                    //매출에 대한 전체 할인 합계
                    Oledbcomm.CommandText = "select sum(sale_price) as discount from BuySell where atype=2 and ";
                    // The discount sum from BuySell has no IIf, so NULL sale_price values are left
                    // out by SUM itself. If none are present the result is NULL and the guard
                    // keeps m4 at zero.
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(adate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "'))";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(adate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "'))";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(adate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "'))";
                    }

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["discount"].ToString() != "") m4 = ConvertInt64(Oledbreader["discount"].ToString());
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    //매출에 대한 전체 기타 합계
                    Oledbcomm.CommandText = "select sum(etc_price) as etc from BuySell where atype=2 and ";
                    // The etc_price sum for the same period and atype, built the same way as the
                    // discount query.
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(adate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "'))";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(adate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "'))";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(adate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "'))";
                    }

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // Like the discount, the text goes straight to ConvertInt64, and an
                            // empty result leaves m5 at zero.
                            if (Oledbreader["etc"].ToString() != "") m5 = ConvertInt64(Oledbreader["etc"].ToString());
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    //매출에 대한 재고
                    Oledbcomm.CommandText = "select (sum(IIF(sub_type in(1,4),unit*stock_price,0))-sum(IIF(sub_type in(8),unit*stock_price,0))) as stock from BuySell_products where atype=2 and ";
                    // A single query gives the stock value: unit × stock_price summed over
                    // sub_type 1 and 4 lines, minus the same over sub_type 8 lines. For example, 3
                    // units at 2000 under sub_type 1 and 1 unit at 2000 under sub_type 8 give 6000
                    // − 2000 = 4000.
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "'))";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "'))";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "'))";
                    }

                    
                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // The stock value is kept as a double and is never passed to
                            // ConvertInt64, so any fraction is kept in m6 and in the total m7.
                            if (Oledbreader["stock"].ToString() != "") m6 = Convert.ToDouble(Convert.ToDouble(Oledbreader["stock"].ToString()));
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    // One row per period is appended in loop order, which is time order. The
                    // totals row later goes in ahead of all of these.
                    dr = dt.NewRow();
                    dr["sale"] = m1;
                    dr["supply"] = m2;
                    dr["tax"] = m3;
                    dr["discount"] = m4;
                    dr["etc"] = m5;
                    dr["stock"] = m6;

                    dt.Rows.Add(dr);

                    // The running totals are taken before the reset below clears the per-period
                    // values.
                    m22 += m1;
                    m33 += m2;
                    m44 += m3;
                    m55 += m4;
                    m66 += m5;
                    m7 += m6;

                    // The step has to match the period the queries just covered: one, three or six
                    // months for choice "0", "1" and "2". This moves the cursor onto the next
                    // period start.
                    if (choice == "0") TempDate_start = TempDate_start.AddMonths(1);
                    else if (choice == "1") TempDate_start = TempDate_start.AddMonths(3);
                    else if (choice == "2") TempDate_start = TempDate_start.AddMonths(6);

                    // This reset is needed because each guarded read skips the assignment when a
                    // sum is empty. Without it, a period with no records would repeat the previous
                    // period's figures.
                    m1 = 0; m2 = 0; m3 = 0; m4 = 0; m5 = 0; m6 = 0;
                }

                // The grand-total row uses the same column names as the period rows.
                dr = dt.NewRow();
                dr["sale"] = m22;
                dr["supply"] = m33;
                dr["tax"] = m44;
                dr["discount"] = m55;
                dr["etc"] = m66;
                dr["stock"] = m7;

                // InsertAt index 0 puts the totals first, so rows 1 onward are the periods.
                // Callers that read per-period rows have to skip row 0.
                dt.Rows.InsertAt(dr, 0);
            }
            catch (Exception e)
            {
                // Failures outside the per-value handlers end up here. dt is still returned, with
                // only the rows built before the failure.
                exception(e.ToString());
            }

            // The returned object is the same one held in the dt field. It stays valid after a
            // later call, because that call makes a new DataTable instead of clearing this one.
            return dt;
        }
        #endregion
        #region 매입
        /// <summary>
        /// Builds the purchase summary the same way as db_total_sale, but over atype=1 records and
        /// without a stock column. Tax here counts sub_type 7 and 10 lines as positive and sub_type
        /// 2 lines as negative. Row 0 of the returned table holds the grand totals, and each later
        /// row holds one period's buy, supply, tax, discount and etc values.
        /// </summary>
        private DataTable db_total_buy(string date_start, string date_end, string choice)
        {
            // Reused for each period row and then for the totals row.
            DataRow dr; //dt의 1행 1열 집합

            // Per-period values: m1 buy total, m2 supply, m3 tax, m4 discount, m5 etc. They are
            // reset after each period.
            Int64 m1 = 0, m2 = 0, m3 = 0, m4 = 0, m5 = 0;

            // Running totals: m22 through m66 sum m1 through m5 in that order.
            Int64 m22 = 0, m33 = 0, m44 = 0, m55 = 0, m66 = 0;

            //테이블 생성
            dt = new DataTable("buy");
            // The columns have no type, so like the sale table they are string columns and the
            // Int64 values are stored as text.
            dt.Columns.Add("buy");
            dt.Columns.Add("supply");
            dt.Columns.Add("tax");
            dt.Columns.Add("discount");
            dt.Columns.Add("etc");

            // Parsed outside the try block, so an unparseable date string throws to the caller.
            DateTime TempDate_start = Convert.ToDateTime(date_start);
            DateTime TempDate_end = Convert.ToDateTime(date_end);

            // The bounds are swapped when they are given in reverse order.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                TempDate_start = Convert.ToDateTime(date_end);
                TempDate_end = Convert.ToDateTime(date_start);
            }

            try
            {
                // The ends are aligned to the chosen period's start so that the steps below land
                // on period boundaries.
                if (choice == "0") //월별
                {
                    TempDate_start = make_start(TempDate_start, "month");
                    TempDate_end = make_start(TempDate_end, "month");
                }
                else if (choice == "1") //분기별
                {
                    TempDate_start = make_start(TempDate_start, "quater");
                    TempDate_end = make_start(TempDate_end, "quater");
                }
                else if (choice == "2") //반기별
                {
                    TempDate_start = make_start(TempDate_start, "half");
                    TempDate_end = make_start(TempDate_end, "half");
                }

                // Same month-level loop test as in the sale summary. Each pass makes one period
                // row.
                while (make_start(TempDate_start, "month") <= make_start(TempDate_end, "month"))
                {
                    if (choice == "0") //월별
                    {
                        // The column alias here is buy, and the reader below reads that name.
                        // atype=1 selects the purchase records.
                        Oledbcomm.CommandText = "select sum(total_price) as buy from BuySell where atype=1 and adate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "')";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText = "select sum(total_price) as buy from BuySell where atype=1 and adate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "')";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText = "select sum(total_price) as buy from BuySell where atype=1 and adate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "')";
                    }

                    // This reader returns a single aggregate row and is closed before the next
                    // query.
                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // An empty result (DBNull) is skipped, and m1 keeps its zero.
                            if (Oledbreader["buy"].ToString() != "") m1 = ConvertInt64(Convert.ToDouble(Oledbreader["buy"].ToString()));
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    //매입에 대한 전체 supply
                    if (choice == "0") //월별
                    {
                        // Missing supply_price values count as 0 through IIf and IsNull.
                        Oledbcomm.CommandText = "select sum(IIf(IsNull(supply_price),0,supply_price)) as supply from BuySell where atype=1 and adate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "')";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText = "select sum(IIf(IsNull(supply_price),0,supply_price)) as supply from BuySell where atype=1 and adate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "')";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText = "select sum(IIf(IsNull(supply_price),0,supply_price)) as supply from BuySell where atype=1 and adate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "')";
                    }

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // The supply sum passes through a double before ConvertInt64, as the
                            // total does.
                            if (Oledbreader["supply"].ToString() != "") m2 = ConvertInt64(Convert.ToDouble(Oledbreader["supply"].ToString()));
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    //매입에 대한 선택 amount
                    Oledbcomm.CommandText = "select sum((unit*unit_price)*(amount/100)) as amount from BuySell_products where atype=1 and ";
                    // This starts the four-step tax calculation for purchases, beginning with
                    // levied tax (amount_option=1): price × amount/100. For example, 11000 at
                    // amount 10 gives 1100.
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "')) and ";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "')) and ";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "')) and ";
                    }

                    // For purchases, sub_type 7 and 10 lines add to the tax. Sub_type 2 lines are
                    // subtracted in the two queries after the next one.
                    Oledbcomm.CommandText += "(sub_type=7 or sub_type=10) and ";
                    Oledbcomm.CommandText += "(amount_option=1)";//부과

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // The plain assignment starts m3 for this period, so this query must
                            // run before the three that adjust it.
                            if (Oledbreader["amount"].ToString() != "") m3 = ConvertInt64(Convert.ToDouble(Oledbreader["amount"].ToString()));
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    // The included-tax part for amount_option=2 is price − price/(1 + amount/100).
                    // For example, 11000 at amount 10 gives 1000.
                    Oledbcomm.CommandText = "select sum((unit*unit_price)-((unit*unit_price)/((amount/100)+1))) as amount from BuySell_products where atype=1 and ";
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "')) and ";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "')) and ";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "')) and ";
                    }

                    Oledbcomm.CommandText += "(sub_type=7 or sub_type=10) and ";
                    Oledbcomm.CommandText += "(amount_option=2)"; //포함

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // This adds the included-tax part for sub_type 7 and 10.
                            if (Oledbreader["amount"].ToString() != "") m3 += ConvertInt64(Convert.ToDouble(Oledbreader["amount"].ToString()));
                            
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    // The levied tax on sub_type 2 lines, which is taken off m3.
                    Oledbcomm.CommandText = "select sum((unit*unit_price)*(amount/100)) as amount from BuySell_products where atype=1 and ";
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "')) and ";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "')) and ";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "')) and ";
                    }

                    Oledbcomm.CommandText += "(sub_type=2) and ";
                    Oledbcomm.CommandText += "(amount_option=1)"; //부과

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // Subtracts the sub_type 2 levied tax.
                            if (Oledbreader["amount"].ToString() != "") m3 -= ConvertInt64(Convert.ToDouble(Oledbreader["amount"].ToString()));
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    // The included tax on sub_type 2 lines, also taken off m3.
                    Oledbcomm.CommandText = "select sum((unit*unit_price)-((unit*unit_price)/((amount/100)+1))) as amount from BuySell_products where atype=1 and ";
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "')) and ";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "')) and ";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(bsdate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "')) and ";
                    }

                    Oledbcomm.CommandText += "(sub_type=2) and ";
                    Oledbcomm.CommandText += "(amount_option=2)"; //포함

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // After this subtraction m3 holds the period's net purchase tax.
                            if (Oledbreader["amount"].ToString() != "") m3 -= ConvertInt64(Convert.ToDouble(Oledbreader["amount"].ToString()));
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }


                    Oledbreader.Close();

                    //매입에 대한 전체 할인 합계
                    Oledbcomm.CommandText = "select sum(sale_price) as discount from BuySell where atype=1 and ";
                    // The discount is summed from BuySell for atype=1 over the same period bounds.
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(adate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "'))";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(adate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "'))";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(adate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "'))";
                    }

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // The discount text goes straight to ConvertInt64, without the double
                            // step.
                            if (Oledbreader["discount"].ToString() != "") m4 = ConvertInt64(Oledbreader["discount"].ToString());
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    //매입에 대한 전체 기타 합계
                    Oledbcomm.CommandText = "select sum(etc_price) as etc from BuySell where atype=1 and ";
                    // The etc_price sum for purchases over the period.
                    if (choice == "0") //월별
                    {
                        Oledbcomm.CommandText += "(adate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "'))";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText += "(adate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "'))";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText += "(adate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "'))";
                    }

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // An empty sum leaves m5 at zero.
                            if (Oledbreader["etc"].ToString() != "") m5 = ConvertInt64(Oledbreader["etc"].ToString());
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();
                    
                    // One period row, added in time order.
                    dr = dt.NewRow();
                    dr["buy"] = m1;
                    dr["supply"] = m2;
                    dr["tax"] = m3;
                    dr["discount"] = m4;
                    dr["etc"] = m5;

                    dt.Rows.Add(dr);
                                        
                    // Running totals for the grand-total row.
                    m22 += m1;
                    m33 += m2;
                    m44 += m3;
                    m55 += m4;
                    m66 += m5;

                    // The step matches the period size of choice "0", "1" or "2" so the next pass
                    // queries the next period.
                    if(choice == "0")
                        TempDate_start = TempDate_start.AddMonths(1);
                    else if(choice == "1") 
                        TempDate_start = TempDate_start.AddMonths(3);
                    else if(choice == "2")
                        TempDate_start = TempDate_start.AddMonths(6);
                    

                    // Reset so that a later period with empty sums does not carry over these
                    // values.
                    m1 = 0; m2 = 0; m3 = 0; m4 = 0; m5 = 0;
                }

                // The totals row for the purchase summary.
                dr = dt.NewRow();
                dr["buy"] = m22;
                dr["supply"] = m33;
                dr["tax"] = m44;
                dr["discount"] = m55;
                dr["etc"] = m66;

                // Inserted at index 0, ahead of the period rows.
                dt.Rows.InsertAt(dr, 0);

            }
            catch (Exception e)
            {
                // An error outside the per-value handlers ends the loop, and dt is returned
                // without a totals row.
                exception(e.ToString());
            }

            // Returns the table now held by the dt field.
            return dt;
        }
        #endregion
        #region 손익
        /// <summary>
        /// For each period, sums Inout.total_price for records with iuact=1 into the expanse column
        /// and for iuact=7 into the earning column. It uses the same date handling, period stepping
        /// and reset pattern as the sale and buy summaries, and puts a totals row at index 0.
        /// </summary>
        private DataTable db_expense_earning(string date_start, string date_end, string choice)
        {
            // m1 and m2 hold the current period's two sums, and m3 and m4 are their running
            // totals.
            Int64 m1 = 0, m2 = 0, m3 = 0, m4 = 0;

            // The column name is spelled expanse, and the rows below use that exact name.
            dt = new DataTable("ex_ea");
            dt.Columns.Add("expanse");
            dt.Columns.Add("earning");

            DataRow dr;

            // Parsed before the try block, so a bad date string throws to the caller.
            DateTime TempDate_start = Convert.ToDateTime(date_start);
            DateTime TempDate_end = Convert.ToDateTime(date_end);

            // Reversed bounds are swapped.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                TempDate_start = Convert.ToDateTime(date_end);
                TempDate_end = Convert.ToDateTime(date_start);
            }

            try
            {
                // Both ends are aligned to period starts for the chosen choice value.
                if (choice == "0") //월별
                {
                    TempDate_start = make_start(TempDate_start, "month");
                    TempDate_end = make_start(TempDate_end, "month");
                }
                else if (choice == "1") //분기별
                {
                    TempDate_start = make_start(TempDate_start, "quater");
                    TempDate_end = make_start(TempDate_end, "quater");
                }
                else if (choice == "2") //반기별
                {
                    TempDate_start = make_start(TempDate_start, "half");
                    TempDate_end = make_start(TempDate_end, "half");
                }

                // Unlike the sale and buy loops, the upper bound here is make_end of the last
                // period's month, not make_start. The cursor's month start is compared against
                // that value.
                while (make_start(TempDate_start, "month") <= make_end(TempDate_end, "month"))
                {
                    if (choice == "0") //월별
                    {
                        // iuact=1 records give the expanse value. Both ends of BETWEEN are
                        // included.
                        Oledbcomm.CommandText = "select sum(total_price) as price from Inout where iuact=1 and (adate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "'))";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText = "select sum(total_price) as price from Inout where iuact=1 and (adate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "'))";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText = "select sum(total_price) as price from Inout where iuact=1 and (adate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "'))";
                    }

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // The sum text goes straight to ConvertInt64. An empty (DBNull) result
                            // keeps m1 at zero.
                            if (Oledbreader["price"].ToString() != "") m1 = ConvertInt64(Oledbreader["price"].ToString());
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    if (choice == "0") //월별
                    {
                        // iuact=7 records give the earning value, over the same period bounds as
                        // the query above.
                        Oledbcomm.CommandText = "select sum(total_price) as price from Inout where iuact=7 and (adate between cdate('" + make_start(TempDate_start, "month") + "') and cdate('" + make_end(TempDate_start, "month") + "'))";
                    }
                    else if (choice == "1") //분기별
                    {
                        Oledbcomm.CommandText = "select sum(total_price) as price from Inout where iuact=7 and (adate between cdate('" + make_start(TempDate_start, "quater") + "') and cdate('" + make_end(TempDate_start, "quater") + "'))";
                    }
                    else if (choice == "2") //반기별
                    {
                        Oledbcomm.CommandText = "select sum(total_price) as price from Inout where iuact=7 and (adate between cdate('" + make_start(TempDate_start, "half") + "') and cdate('" + make_end(TempDate_start, "half") + "'))";
                    }

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // Same guard as for m1. A failure is passed to exception and m2 stays
                            // zero.
                            if (Oledbreader["price"].ToString() != "") m2 = ConvertInt64(Oledbreader["price"].ToString());
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    // One row per period, in time order.
                    dr = dt.NewRow();
                    dr["expanse"] = m1;
                    dr["earning"] = m2;

                    dt.Rows.Add(dr);

                    // Running totals for the totals row.
                    m3 += m1;
                    m4 += m2;

                    // Moves the cursor forward by the chosen period length.
                    if (choice == "0")
                        TempDate_start = TempDate_start.AddMonths(1);
                    else if (choice == "1")
                        TempDate_start = TempDate_start.AddMonths(3);
                    else if (choice == "2")
                        TempDate_start = TempDate_start.AddMonths(6);


                    // Cleared so that empty sums in the next period read as zero rather than
                    // repeating these values.
                    m1 = 0; m2 = 0;
                }

                // The totals row uses the expanse and earning columns.
                dr = dt.NewRow();
                dr["expanse"] = m3;
                dr["earning"] = m4;

                // Placed at index 0, so the period rows start at index 1.
                dt.Rows.InsertAt(dr, 0);

            }
            catch (Exception e)
            {
                // An error outside the per-value handlers leaves dt partly filled and without the
                // totals row.
                exception(e.ToString());
            }

            // Returns the table now held by the dt field.
            return dt;
        }
        #endregion
    }
    #endregion
}
