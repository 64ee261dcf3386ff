/*
 * Computes the figures for a daily business summary from a database reached through OleDb, using
 * Access SQL functions such as CDate and IIF; each public method turns one date string into a
 * small array of totals or a DataTable of rows. Every method follows the same pattern: it writes
 * SQL into the shared Oledbcomm command, runs it into the shared Oledbreader, reads the one
 * aggregate row, closes the reader, and only then starts the next query. The partial sums are then
 * combined by addition and subtraction. Day bounds come from make_start and make_end with the
 * "day" unit, and errors are passed to exception(). Because the command and reader are instance
 * fields, two of these methods must not run at the same time on one instance.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace selvalin
{
    public partial class DBCONN3
    {
        //=============================================================================
        // get cumulative sale, buy, receivable and payable totals up to the date
        public string[] Db_sale_action(string date)
        {
            // The slots hold the sale total, the buy total, the receivable net and the payable
            // net, in that order. They stay "0" if the outer try fails, because the array is
            // written only after all six queries have run.
            string[] ret = new string[]{"0", "0", "0", "0"};

            // deposit_sum receives the atype 2 BuySell sum and receive_sum the atype 1 sum.
            // rights_sum and give_sum are each the net of two Call queries.
            Int64 deposit_sum = 0;
            Int64 receive_sum = 0;
            Int64 rights_sum = 0;
            Int64 give_sum = 0;
            try
            {
                // The only date condition is adate<=, with no lower bound, so this sums every
                // atype 2 BuySell row up to make_start's value for the date. The result is a
                // running total, not one day's amount.
                Oledbcomm.CommandText = "select sum(total_price) as sale from BuySell where atype=2 and adate<=cdate('"+make_start(Convert.ToDateTime(date), "day")+"')";
                // ExecuteReader replaces the shared Oledbreader. The previous reader must already
                // be closed, because an OleDb connection allows only one open data reader at a
                // time.
                Oledbreader = Oledbcomm.ExecuteReader();
                // SUM without GROUP BY returns exactly one row, so this loop body runs once. When
                // no rows match, that row holds NULL.
                while (Oledbreader.Read())
                {
                    try
                    {
                        // A NULL sum reads as DBNull, whose ToString() is the empty string. This
                        // check leaves the total at 0 instead of passing "" on to ConvertInt64.
                        if(Oledbreader["sale"].ToString()!="")
                            deposit_sum = ConvertInt64(Oledbreader["sale"].ToString());
                    }
                    catch (Exception e0)
                    {
                        // A value that fails to parse is logged and skipped. Its total stays 0 and
                        // the remaining queries still run.
                        exception(e0.ToString());
                    }
                }
                // Closing here frees the connection for the next ExecuteReader on the same command
                // object.
                Oledbreader.Close();

                // This query has the same shape as the sale query but filters on atype 1 and uses
                // the alias buy. Its result goes into receive_sum.
                Oledbcomm.CommandText = "select sum(total_price) as buy from BuySell where atype=1 and adate<=cdate('" + make_start(Convert.ToDateTime(date), "day") + "')";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["buy"].ToString() != "")
                            receive_sum = ConvertInt64(Oledbreader["buy"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // The Call table's date column is itself named cdate, so cdate<=cdate('...')
                // compares that column with Access's CDate conversion of the bound text. This
                // first half sums atype 2 or 3 for call_type 1, 13, 21 and 31.
                Oledbcomm.CommandText = "select sum(call_price) as rights from Call where atype in (2,3) and cdate<=cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and ";
                // The leading space keeps this clause separate from the trailing "and " of the
                // previous line.
                Oledbcomm.CommandText += " call_type in (1,13,21,31) ";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["rights"].ToString() != "")
                            rights_sum = ConvertInt64(Oledbreader["rights"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // The filter matches the query above, but with the other call_type group, and this
                // sum is subtracted. So rights_sum = sum(1,13,21,31) - sum(2,14,22,23,32); for
                // example, 500000 - 120000 = 380000.
                Oledbcomm.CommandText = "select sum(call_price) as rights from Call where atype in (2,3) and cdate<=cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += " call_type in (2,14,22,23,32) ";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // If this sum is NULL, nothing is subtracted and rights_sum keeps the
                        // first query's value.
                        if (Oledbreader["rights"].ToString() != "")
                            rights_sum -= ConvertInt64(Oledbreader["rights"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // For atype 1 or 4 the two groups swap roles: the 2, 14, 22, 23, 32 group becomes
                // the positive part of give_sum.
                Oledbcomm.CommandText = "select sum(call_price) as gives from Call where (atype=1 or atype=4) and cdate<=cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["gives"].ToString() != "")
                            give_sum = ConvertInt64(Oledbreader["gives"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // Subtracting the 1, 13, 21, 31 group gives give_sum = sum(2,14,22,23,32) -
                // sum(1,13,21,31); with 900000 and 150000 that is 750000. The result is negative
                // when the subtracted group is larger.
                Oledbcomm.CommandText = "select sum(call_price) as gives from Call where (atype=1 or atype=4) and cdate<=cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["gives"].ToString() != "")
                            give_sum -= ConvertInt64(Oledbreader["gives"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // Row-level parse errors do not stop this point from being reached; only an
                // exception outside the inner try skips it.
                ret[0] = deposit_sum.ToString();
                ret[1] = receive_sum.ToString();
                ret[2] = rights_sum.ToString();
                ret[3] = give_sum.ToString();
            }
            catch(Exception e)
            {
                // A failure here is logged, for example Convert.ToDateTime rejecting the date text
                // or a query failing. The caller still receives a four-element array.
                exception(e.ToString());
            }
            return ret;
        }

        //=============================================================================
        // get sale status of the date
        public string[] Db_sell_status(string date)
        {
            // The five slots are: the count of atype 2 BuySell rows for the day, their total, the
            // Call net for atype 2, the total minus that net, and the total minus the stock-cost
            // net.
            string[] ret = new string[] { "0", "0", "0", "0", "0"};

            Int64 total_count = 0;
            Int64 total_price = 0;
            Int64 price_in = 0;
            Int64 price_out = 0;
            Double buyprice_in = 0;
            Double buyprice_out = 0;
            try
            {
                // Unlike Db_sale_action, this limits adate to between make_start and make_end of
                // the same date. One row then gives that day's count and total together.
                Oledbcomm.CommandText = "select count(*) as counts,sum(total_price) as price from BuySell where atype=2 and adate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // COUNT(*) is never NULL, so counts is 0 on a day without rows. price is
                        // NULL in that case, and the second check keeps total_price at 0.
                        if(Oledbreader["counts"].ToString()!="")
                            total_count = ConvertInt64(Oledbreader["counts"].ToString());
                        if (Oledbreader["price"].ToString() != "")
                            total_price = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // price_in is the net of two Call queries restricted to atype 2. The 1, 13, 21, 31
                // group is added here, and the 2, 14, 22, 23, 32 group is subtracted next.
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=2 and cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_in = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=2 and cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // A NULL sum for this group subtracts nothing, so price_in then equals the
                        // first group's sum.
                        if (Oledbreader["price"].ToString() != "")
                            price_in -= ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // With a total of 1000000 and price_in of 700000, price_out is 300000. It goes
                // negative when the Call net exceeds the day's BuySell total.
                price_out = total_price - price_in;

                // This computes the day's stock cost as unit*stock_price summed over
                // BuySell_products rows with atype 2 and sub_type 1, 3, 4, 5 or 6. The bsdate
                // range is parenthesised so it stays one condition beside the sub_type clause.
                Oledbcomm.CommandText = "select sum(unit*stock_price) as stock from BuySell_products where atype=2 and (bsdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Oledbcomm.CommandText += "(sub_type=1 or sub_type=3 or sub_type=4 or sub_type=5 or sub_type=6)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["stock"].ToString() != "")
                            buyprice_in = Convert.ToDouble(Oledbreader["stock"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // The same range limited to sub_type 8 is subtracted from buyprice_in.
                Oledbcomm.CommandText = "select sum(unit*stock_price) as stock from BuySell_products where atype=2 and (bsdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Oledbcomm.CommandText += "(sub_type=8)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["stock"].ToString() != "")
                            buyprice_in -= Convert.ToDouble(Oledbreader["stock"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // buyprice_out = total_price - buyprice_in; for example, 1000000 - 650000 =
                // 350000. buyprice_in itself is not returned.
                buyprice_out = total_price - buyprice_in;

                ret[0] = total_count.ToString();
                ret[1] = total_price.ToString();
                ret[2] = price_in.ToString();
                ret[3] = price_out.ToString();
                ret[4] = buyprice_out.ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }

        //=============================================================================
        // get receivable collection status of the date
        public string[] Db_right_status(string date)
        {
            // Each of the four results is the difference of single-call_type sums over the day's
            // atype 3 Call rows: ret[0] = 1 minus 2, ret[1] = 13 minus 14, ret[2] = 31 minus 32,
            // and ret[3] = 21 minus 22 and 23.
            string[] ret = new string[] { "0", "0", "0", "0" };

            Int64 price_in1 = 0;
            Int64 price_in2 = 0;
            Int64 price_out1 = 0;
            Int64 price_out2 = 0;
            try
            {
                // Every query in this method uses the same atype 3 filter and day bounds. Only the
                // call_type clause appended on the next line changes.
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=3 and (cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Oledbcomm.CommandText += "(call_type=1)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // Each pair starts with assignment and ends with subtraction. Swapping the
                        // two queries of a pair would flip the sign of that result.
                        if (Oledbreader["price"].ToString() != "")
                            price_in1 = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=3 and (cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Oledbcomm.CommandText += "(call_type=2)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_in1 -= ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // This query starts the second pair; its call_type 13 sum sets price_in2 before
                // call_type 14 is subtracted.
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=3 and (cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Oledbcomm.CommandText += "(call_type=13)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_in2 = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=3 and (cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Oledbcomm.CommandText += "(call_type=14)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_in2 -= ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // This pair fills price_out1 from call_type 31 minus call_type 32. It is returned
                // in ret[2], ahead of the 21 pair in ret[3].
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=3 and (cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Oledbcomm.CommandText += "(call_type=31)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_out1 = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=3 and (cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Oledbcomm.CommandText += "(call_type=32)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_out1 -= ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=3 and (cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Oledbcomm.CommandText += "(call_type=21)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_out2 = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // call_type 22 and 23 are subtracted together, so price_out2 = sum(21) - sum(22) -
                // sum(23). With 40000, 10000 and 5000 that is 25000.
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=3 and (cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Oledbcomm.CommandText += "(call_type=22 or call_type=23)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_out2 -= ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // The slots stay "0" after an outer failure, because they are written only here.
                ret[0] = price_in1.ToString();
                ret[1] = price_in2.ToString();
                ret[2] = price_out1.ToString();
                ret[3] = price_out2.ToString();
            }
            catch(Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }

        //=============================================================================
        // get buy status of the date
        public string[] Db_buy_status(string date)
        {
            // The slots are: the count and total of the day's atype 1 BuySell rows, the total
            // minus the Call net, and the Call net itself.
            string[] ret = new string[] { "0", "0", "0", "0" };

            Int64 total_count = 0;
            Int64 total_price = 0;
            Int64 price_in = 0;
            Int64 price_out = 0;
            try
            {
                // count(*) has no alias, so it is read below by ordinal 0, which is its position
                // as the first selected column.
                Oledbcomm.CommandText = "select count(*),sum(total_price) as price from BuySell where atype=1 and adate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // When no rows match, the count still reads 0 and the NULL total is
                        // skipped by the next check.
                        if (Oledbreader[0].ToString() != "")
                            total_count = ConvertInt64(Oledbreader[0].ToString());
                        if (Oledbreader["price"].ToString() != "")
                            total_price = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // For atype 1, the 2, 14, 22, 23, 32 group is added first and the 1, 13, 21, 31
                // group subtracted next. This is the reverse of the atype 2 net in Db_sell_status.
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=1 and cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_out = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=1 and cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_out -= ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // price_in is derived rather than queried: with a total of 800000 and price_out of
                // 500000, it is 300000. Here the derived value is ret[2] and the queried net is
                // ret[3], while Db_sell_status puts its queried net in ret[2].
                price_in = total_price - price_out;

                ret[0] = total_count.ToString();
                ret[1] = total_price.ToString();
                ret[2] = price_in.ToString();
                ret[3] = price_out.ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }

        //=============================================================================
        // get payable payment status of the date
        public string[] Db_give_status(string date)
        {
            // This follows the same structure as Db_right_status but for atype 4, with each pair
            // reversed: ret[0] = 2 minus 1, ret[1] = 14 minus 13, ret[2] = 32 minus 31, and ret[3]
            // = 22 and 23 minus 21.
            string[] ret = new string[] { "0", "0", "0", "0" };

            Int64 price_in1 = 0;
            Int64 price_in2 = 0;
            Int64 price_out1 = 0;
            Int64 price_out2 = 0;
            try
            {
                // The first query of the first pair sets price_in1 from the call_type 2 sum.
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=4 and cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=2)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_in1 = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();
                // The reader above is closed before CommandText changes, so this ExecuteReader
                // finds the connection free.
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=4 and cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=1)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_in1 -= ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();
                // In the second pair, call_type 14 is the positive part and call_type 13 is
                // subtracted from it.
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=4 and cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=14)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_in2 = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=4 and cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=13)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_in2 -= ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();
                // This pair sets price_out1 from call_type 32 and then subtracts call_type 31.
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=4 and cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=32)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_out1 = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=4 and cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=31)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_out1 -= ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();
                // Here call_type 22 and 23 form the positive part and call_type 21 is subtracted.
                // For example, 30000 and 15000 give 45000, and subtracting 10000 for 21 leaves
                // 35000.
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=4 and cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=22 or call_type=23)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_out2 = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();
                Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype=4 and cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Oledbcomm.CommandText += "(call_type=21)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            price_out2 -= ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                ret[0] = price_in1.ToString();
                ret[1] = price_in2.ToString();
                ret[2] = price_out1.ToString();
                ret[3] = price_out2.ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }

        //=============================================================================
        // get etc input/output status of the date
        public string[] Db_etc_inout_status(string date)
        {
            // Both slots come from the day's Inout rows with atype 5. ret[0] is the itype 2 sum
            // and ret[1] is the itype 1 sum.
            string[] ret = { "0", "0" };

            Int64 inprice = 0;
            Int64 outprice = 0;

            try
            {
                // Rows with itype 1 go to outprice. "not iuact=6" removes iuact 6 rows, and also
                // removes rows whose iuact is NULL, because NOT applied to a NULL comparison is
                // not true.
                Oledbcomm.CommandText = "select sum(total_price) as price from Inout where atype=5 and itype=1 and not iuact=6 and ";
                // The date range is wrapped in parentheses so the between clause stays a single
                // condition after the chain of "and"s.
                Oledbcomm.CommandText += "(adate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "'))";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            outprice = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();
                // This query is identical except for itype 2, and its sum goes into inprice.
                Oledbcomm.CommandText = "select sum(total_price) as price from Inout where atype=5 and itype=2 and not iuact=6 and ";
                Oledbcomm.CommandText += "(adate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "'))";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["price"].ToString() != "")
                            inprice = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // The order is the reverse of the queries: inprice, from the second query, comes
                // first.
                ret[0] = inprice.ToString();
                ret[1] = outprice.ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }

        //=============================================================================
        // get estimate and order counts and totals of the date
        public string[] db_estimate_orders_data(string date)
        {
            // These are counts and totals from Orders for the day. atype 2 fills ret[0] and
            // ret[1], and atype 1 fills ret[2] and ret[3].
            string[] ret = { "0", "0", "0", "0" };

            Int64 index_in = 0;
            Int64 price_in = 0;
            Int64 index_out = 0;
            Int64 price_out = 0;

            try
            {
                Oledbcomm.CommandText = "select count(*) as counts,sum(total_price) as price from Orders where atype=2 and adate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // The check uses the alias counts, but the value is read by ordinal 0.
                        // Both refer to the same first selected column.
                        if (Oledbreader["counts"].ToString() != "")
                            index_in = ConvertInt64(Oledbreader[0].ToString());
                        if (Oledbreader["price"].ToString() != "")
                            price_in = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // This query is the same Orders query with atype 1, and its results go into
                // index_out and price_out.
                Oledbcomm.CommandText = "select count(*) as counts,sum(total_price) as price from Orders where atype=1 and adate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["counts"].ToString() != "")
                            index_out = ConvertInt64(Oledbreader[0].ToString());
                        if (Oledbreader["price"].ToString() != "")
                            price_out = ConvertInt64(Oledbreader["price"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // On an outer failure these assignments are skipped and all four slots remain "0".
                ret[0] = index_in.ToString();
                ret[1] = price_in.ToString();
                ret[2] = index_out.ToString();
                ret[3] = price_out.ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }

        //=============================================================================
        // get daily etc data
        public string[] Db_etc_data(string date)
        {
            // ret[0] is a stock-value balance over BuySell_Products rows dated before the day's
            // end bound. ret[1] is the number of Office rows whose odate equals the date.
            string[] ret = { "0", "0" };

            double price = 0;
            Int64 nums = 0;

            try
            {
                // Both sums are computed in one pass. The outer IIF sends each row's
                // stock_price*unit into pre_stock1 for atype 1, 7, 93 or 99, or into pre_stock2
                // for atype 2 or 6, and adds 0 to the other sum. The inner IIF negates the product
                // for sub_type 2 in the first sum and sub_type 8 in the second.
                Oledbcomm.CommandText = "select ";
                Oledbcomm.CommandText += "SUM(IIF((atype in (1,7,93,99)),IIF((sub_type=2),(stock_price*unit*-1),stock_price*unit),0)) AS pre_stock1, ";
                Oledbcomm.CommandText += " SUM(IIF((atype in (2,6)),IIF((sub_type=8),(stock_price*unit*-1),stock_price*unit),0)) AS pre_stock2 ";
                // The condition is bsdate < make_end with no lower bound, so the result is a
                // running balance through the date rather than one day's movement.
                Oledbcomm.CommandText += "from BuySell_Products where bsdate<cdate('" + make_end(Convert.ToDateTime(date), "day") + "')";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // price = pre_stock1 - pre_stock2; for example, 800000 - 300000 = 500000.
                        // If pre_stock1 is NULL, the subtraction starts from 0.
                        if (Oledbreader["pre_stock1"].ToString() != "")
                            price = Convert.ToDouble(Oledbreader["pre_stock1"].ToString());
                        if (Oledbreader["pre_stock2"].ToString() != "")
                            price-=Convert.ToDouble(Oledbreader["pre_stock2"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();
                // odate is compared for equality with only the first ten characters of make_end's
                // text. The match therefore depends on that text beginning with a date that CDate
                // can parse.
                Oledbcomm.CommandText = "select count(num) as nums from Office where odate=cdate('" + make_end(Convert.ToDateTime(date), "day").ToString().Substring(0, 10) + "')";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["nums"].ToString() != "")
                            nums = ConvertInt64(Oledbreader["nums"].ToString());
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                Oledbreader.Close();

                // price goes through Double.ToString, so unlike the Int64 results elsewhere it can
                // show a fractional part.
                ret[0] = price.ToString();
                ret[1] = nums.ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }

        //=============================================================================
        // get sale details of the date
        public DataTable Db_dailydetail_sale(string date)
        {
            // The columns are added without a type, so they are string columns and the numeric
            // values are stored as text.
            DataTable ret = new DataTable("sale");
            ret.Columns.Add("ds_onames");
            ret.Columns.Add("ds_total_price");
            ret.Columns.Add("ds_right_price");
            ret.Columns.Add("ds_nright_price");
            ret.Columns.Add("ds_memo");

            try
            {
                // The LEFT JOIN keeps sales whose o_num has no Office row. Such a row is still
                // added, with DBNull in its onames column.
                Oledbcomm.CommandText = "select bs.o_num,bs.total_price,bs.right_price,bs.nright_price,bs.addinfo,os.onames from (BuySell AS bs ";
                Oledbcomm.CommandText += "LEFT JOIN Office AS os ON (bs.o_num=os.num)) ";
                Oledbcomm.CommandText += "where atype=2 and (bs.adate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "'))";
                // Rows arrive with the largest total_price first, so the table is ordered by
                // amount, not by time.
                Oledbcomm.CommandText += " order by bs.total_price DESC";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // Each reader row becomes one DataRow. A row that throws is logged and
                        // left out, and the loop continues with the next row.
                        DataRow dr = ret.NewRow();
                        dr["ds_onames"] = Oledbreader["onames"];
                        // The three price fields are passed to com_clong as strings. A NULL price
                        // arrives as "", because DBNull.ToString() is empty.
                        dr["ds_total_price"] = com_clong((Oledbreader["total_price"].ToString()));
                        dr["ds_right_price"] = com_clong((Oledbreader["right_price"].ToString()));
                        dr["ds_nright_price"] = com_clong((Oledbreader["nright_price"].ToString()));
                        dr["ds_memo"] = Oledbreader["addinfo"];
                        ret.Rows.Add(dr);
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                // If the outer try fails part-way through, the rows added before the failure are
                // still returned.
                Oledbreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }

        //=============================================================================
        // get supply details of the date
        public DataTable Db_dailydetail_right(string date)
        {
            // The rows come from the Supply table with atype 3, not from Call, and only the name,
            // amount and memo are kept.
            DataTable ret = new DataTable("right");
            ret.Columns.Add("onames");
            ret.Columns.Add("right_price");
            ret.Columns.Add("memo");

            try
            {
                // This LEFT JOIN also keeps Supply rows that have no matching Office row; their
                // onames is DBNull.
                Oledbcomm.CommandText = "select su.o_num,su.total_price,su.addinfo,os.onames from (Supply AS su ";
                Oledbcomm.CommandText += "LEFT JOIN Office AS os ON(su.o_num=os.num)) ";
                Oledbcomm.CommandText += "where atype=3 and su.adate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')";
                Oledbcomm.CommandText += " order by su.total_price DESC";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        DataRow dr = ret.NewRow();
                        dr["onames"] = Oledbreader["onames"];
                        // right_price is filled from Supply's total_price column, so the table is
                        // sorted by the same value it shows.
                        dr["right_price"] = com_clong((Oledbreader["total_price"].ToString()));
                        dr["memo"] = Oledbreader["addinfo"];
                        ret.Rows.Add(dr);
                    }
                    catch (Exception e0)
                    {
                        exception(e0.ToString());
                    }
                }
                // As in Db_dailydetail_sale, rows collected before an outer failure are still
                // returned.
                Oledbreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return ret;
        }
    }
}
