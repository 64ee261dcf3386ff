/*
 * Reads and writes each day's stock adjustments, and runs two whole-site jobs: closing a period
 * and emptying a copy for a new site. An adjustment is one Product_change head plus
 * BuySell_products rows keyed to it. Move_get_num finds a day's head, Move_update_general and
 * Move_update_product load it for editing, Move_product_save rewrites it and Move_product_delete
 * removes it. Db_ending reads every balance as of the closing day, deletes the period's rows and
 * then writes the balances back through the Db_move_*_update methods, so that order must hold. All
 * methods share Oledbcomm, clear its parameters first, and report failures through exception.
 */
using System;
using System.Collections;
using System.Data;

namespace selvalin
{
    public partial class DBCONN
    {
        #region 재고조정 (MOVECHANGELIST, MOVECHANGE2)
        // One stock adjustment a day: its head row in Product_change (date, memo, first changed
        // product, number of changed products, amount) and one BuySell_products row of atype 93,
        // sub_type 7 per changed product (as Db_movechange_insert writes them), keyindex = the
        // head's num.

        /// <summary>
        /// The grid's column names, as MOVECHANGE2 maps them: pnum, then the Hangul texts of
        /// code, name, standard, detail standard, current, adjustment, unit price, after.
        /// </summary>
        private string[] move_columns()
        {
            // This order is the grid's column order: Move_update_product fills by index 0 to 8 and
            // Move_product_save reads cols[6] and cols[7], so reordering changes both.
            return new string[] { "pnum", clsCommon.Language_Hangul_Get("상품코드"), clsCommon.Language_Hangul_Get("품목명"),
                clsCommon.Language_Hangul_Get("규격"), clsCommon.Language_Hangul_Get("상세규격"), clsCommon.Language_Hangul_Get("현재수량"),
                clsCommon.Language_Hangul_Get("조정수량"), clsCommon.Language_Hangul_Get("단가"), clsCommon.Language_Hangul_Get("조정후수량") };
        }

        /// <summary>The num of the adjustment on that day; 0 when there is none.</summary>
        public long Move_get_num(DateTime date)
        {
            // Stays 0 when no head falls on the day or the query fails.
            long num = 0;
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@start", make_start(date, "day"));
                Oledbcomm.Parameters.Add("@end", make_end(date, "day"));
                // ExecuteScalar takes num from the first matching row only; both bounds come from
                // make_start and make_end for the same day.
                Oledbcomm.CommandText = "select num from Product_change where pc_date between @start and @end";
                object o = Oledbcomm.ExecuteScalar();
                if (o != null && !(o is DBNull)) num = ConvertInt64(o);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return num;
        }

        /// <summary>{ date, memo } of the adjustment pc_num.</summary>
        public string[] Move_update_general(long pc_num)
        {
            // Both entries stay empty when pc_num has no row or the read fails.
            string[] arr = new string[] { "", "" };
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", pc_num);
                Oledbcomm.CommandText = "select pc_date,pc_memo from Product_change where num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    // The "u" pattern gives "yyyy-MM-dd HH:mm:ssZ", so the first 10 characters are
                    // the date alone.
                    arr[0] = Oledbreader.GetDateTime(0).ToString("u").Substring(0, 10);
                    arr[1] = Oledbreader["pc_memo"].ToString();
                }
                Oledbreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return arr;
        }

        /// <summary>
        /// The products (all, or only p_num when it is not 0) with their stock at the end of
        /// date, not counting adjustment pc_num, that adjustment's quantity and price (else the
        /// product's average purchase price, Products.last_price, which average_move_price keeps),
        /// and the stock after it. Unformatted, for editing.
        /// </summary>
        public DataTable Move_update_product(int p_num, string date, long pc_num)
        {
            string[] cols = move_columns();
            DataTable table = new DataTable("product");
            foreach (string c in cols) table.Columns.Add(c);
            try
            {
                // Lets the form repaint before the query, as the other list queries do.
                System.Windows.Forms.Application.DoEvents();
                Oledbcomm.Parameters.Clear();
                // OleDb binds by position, so @end, @pc_num, @pc_num2 and @p_num are added in the
                // order their placeholders appear; pc_num is added twice because the text uses it
                // twice.
                Oledbcomm.Parameters.Add("@end", make_end(Convert.ToDateTime(date), "day"));
                Oledbcomm.Parameters.Add("@pc_num", pc_num);
                Oledbcomm.Parameters.Add("@pc_num2", pc_num);
                // remain adds unit for atype 1, 7, 93 and 99 (negated when sub_type is 2) and
                // subtracts unit for atype 2 and 6 (negated when sub_type is 8); a product with no
                // rows gets 0 through IIf(IsNull).
                string str = "SELECT P.num,pcode,pname,pstandard,pdstandard,last_price, IIf(IsNull(PS.remain),0,PS.remain) AS remain, IIf(IsNull(S.unit),0,S.unit) AS change_unit, S.unit_price AS change_price ";
                str += " FROM (Products AS P LEFT OUTER JOIN (SELECT p_num, SUM(IIF((atype in (1,7,93,99)),IIF((sub_type=2),(unit*-1),unit),0))-SUM(IIF((atype in (2,6)),IIF((sub_type=8),(unit*-1),unit),0)) AS remain ";
                // Leaving out adjustment pc_num's own rows makes remain the stock before this
                // adjustment, so reopening a saved adjustment does not count it twice; atype 93
                // rows with a null keyindex are still counted.
                str += " FROM BuySell_products WHERE bsdate<=@end AND (atype<>93 OR keyindex IS NULL OR keyindex<>@pc_num) GROUP BY p_num) AS PS ON (P.num = PS.p_num)) ";
                // S is this adjustment's own row per product, giving change_unit and change_price;
                // a product it does not touch gets 0 and an empty price.
                str += " LEFT OUTER JOIN (SELECT p_num, unit, unit_price FROM BuySell_products WHERE atype=93 AND keyindex=@pc_num2) AS S ON (P.num = S.p_num) ";
                if (p_num != 0)
                {
                    Oledbcomm.Parameters.Add("@p_num", p_num);
                    str += " WHERE P.num=@p_num";
                }
                str += " ORDER BY pcode,pname,pstandard,pdstandard";
                Oledbcomm.CommandText = str;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    // A row that fails to convert is reported and skipped, and the remaining rows
                    // still load.
                    try
                    {
                        double remain = Convert.ToDouble(Oledbreader["remain"].ToString());
                        double change = Convert.ToDouble(Oledbreader["change_unit"].ToString());
                        string price = Oledbreader["change_price"].ToString();
                        // A product without an adjusted price falls back to last_price.
                        if (price == "") price = Oledbreader["last_price"].ToString();
                        DataRow dr = table.NewRow();
                        dr[0] = Oledbreader["num"].ToString();
                        dr[1] = Oledbreader["pcode"].ToString();
                        dr[2] = Oledbreader["pname"].ToString();
                        dr[3] = Oledbreader["pstandard"].ToString();
                        dr[4] = Oledbreader["pdstandard"].ToString();
                        dr[5] = com(remain.ToString(), false, "unit");
                        dr[6] = com(change.ToString(), false, "unit");
                        dr[7] = com(price, false, "price");
                        // Example: purchases of 20, sales of 5 and a saved adjustment of -3 give
                        // remain 15, change -3 and an after value of 12.
                        dr[8] = com((remain + change).ToString(), false, "unit");
                        table.Rows.Add(dr);
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return table;
        }

        /// <summary>
        /// Saves the adjustment: the head row from dt_data's one row (over pc_num when update is
        /// set and pc_num is not 0, else a new one), then one atype 93 row per product whose
        /// adjustment is not 0. True when it was written.
        /// </summary>
        public bool Move_product_save(DataTable dt_product, DataTable dt_data, long pc_num, bool update)
        {
            string[] cols = move_columns();
            try
            {
                // dt_data must hold one row with pc_date, pc_memo, p_num, pc_count and
                // total_price; an empty table throws here and the method returns false before
                // anything is written.
                DataRow head = dt_data.Rows[0];
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@pc_date", head["pc_date"].ToString());
                Oledbcomm.Parameters.Add("@pc_memo", head["pc_memo"].ToString());
                Oledbcomm.Parameters.Add("@p_num", head["p_num"].ToString());
                Oledbcomm.Parameters.Add("@pc_count", head["pc_count"].ToString());
                Oledbcomm.Parameters.Add("@total_price", head["total_price"].ToString());
                // Editing overwrites the head in place and drops its atype 93 rows, so the loop
                // below writes them all again; @num is added last because its placeholder comes
                // last.
                if (update && pc_num != 0)
                {
                    Oledbcomm.Parameters.Add("@num", pc_num);
                    Oledbcomm.CommandText = "update Product_change set pc_date=@pc_date,pc_memo=@pc_memo,p_num=@p_num,pc_count=@pc_count,total_price=@total_price where num=@num";
                    Oledbcomm.ExecuteNonQuery();
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@num", pc_num);
                    Oledbcomm.CommandText = "delete from BuySell_products where atype=93 and keyindex=@num";
                    Oledbcomm.ExecuteNonQuery();
                }
                else
                {
                    // A new head is inserted; update set with pc_num 0 also takes this path.
                    Oledbcomm.CommandText = "insert into Product_change(pc_date,pc_memo,p_num,pc_count,total_price) values(@pc_date,@pc_memo,@p_num,@pc_count,@total_price)";
                    Oledbcomm.ExecuteNonQuery();
                    Oledbcomm.Parameters.Clear();
                    // @@IDENTITY reads the num just generated on this connection, so it must run
                    // straight after the insert; that num becomes the keyindex of every row below.
                    Oledbcomm.CommandText = "select @@IDENTITY";
                    pc_num = ConvertInt64(Oledbcomm.ExecuteScalar());
                }

                foreach (DataRow dr in dt_product.Rows)
                {
                    // The adjustment cell is passed through decom; an empty or 0 value writes no
                    // row, so only changed products keep rows.
                    string unit = decom(dr[cols[6]].ToString());
                    if (unit == "" || Convert.ToDouble(unit) == 0) continue;
                    string price = decom(dr[cols[7]].ToString());
                    // An empty price is stored as 0.
                    if (price == "") price = "0";
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@keyindex", pc_num);
                    Oledbcomm.Parameters.Add("@bsdate", head["pc_date"].ToString());
                    Oledbcomm.Parameters.Add("@p_num", dr["pnum"].ToString());
                    Oledbcomm.Parameters.Add("@unit", unit);
                    Oledbcomm.Parameters.Add("@unit_price", price);
                    // stock_price and remain_unit start equal to the price and quantity, so a
                    // positive adjustment enters Db_ending's remaining-lot sums, while a negative
                    // one (remain_unit not above 0) does not.
                    Oledbcomm.Parameters.Add("@stock_price", price);
                    Oledbcomm.Parameters.Add("@remain_unit", unit);
                    Oledbcomm.CommandText = "insert into BuySell_products(keyindex,atype,sub_type,bsdate,p_num,unit,unit_price,stock_price,remain_unit) values(@keyindex,93,7,@bsdate,@p_num,@unit,@unit_price,@stock_price,@remain_unit)";
                    Oledbcomm.ExecuteNonQuery();
                }
                Oledbcomm.Parameters.Clear();
                return true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }

        /// <summary>The adjustments, oldest first: num, pc_date, pc_memo, pc_count, total_price.</summary>
        public DataTable Move_product_list()
        {
            DataTable table = new DataTable("list");
            table.Columns.Add("num");
            table.Columns.Add("pc_date");
            table.Columns.Add("pc_memo");
            table.Columns.Add("pc_count");
            table.Columns.Add("total_price");
            try
            {
                Oledbcomm.Parameters.Clear();
                // Ordered by date, then by num for rows on the same day.
                Oledbcomm.CommandText = "select num,pc_date,pc_memo,pc_count,total_price from Product_change order by pc_date,num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        DataRow dr = table.NewRow();
                        dr["num"] = Oledbreader["num"].ToString();
                        dr["pc_date"] = Oledbreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        dr["pc_memo"] = Oledbreader["pc_memo"].ToString();
                        dr["pc_count"] = Oledbreader["pc_count"].ToString();
                        // Unlike the editing grid, total_price goes through com with its second
                        // argument true.
                        dr["total_price"] = com(Oledbreader["total_price"].ToString(), true, "price");
                        table.Rows.Add(dr);
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return table;
        }

        /// <summary>Deletes adjustment num (its head row and its atype 93 rows). True when the head row went.</summary>
        public bool Move_product_delete(long num, string date)
        {
            bool bl = false;
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);
                // The atype 93 rows go first, whether or not the head row exists.
                Oledbcomm.CommandText = "delete from BuySell_products where atype=93 and keyindex=@num";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.CommandText = "delete from Product_change where num=@num";
                // True only when exactly one head row was deleted; both statements reuse the same
                // @num parameter.
                bl = Oledbcomm.ExecuteNonQuery() == 1;
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return bl;
        }

        #endregion

        #region 사업장마감 / 새사업장 (ENDING, MOVEOFFICE)
        /// <summary>Deletes every row of each table in list.</summary>
        public void Al_delete(ArrayList list)
        {
            // Each table has its own try, so a failing table is reported and the rest are still
            // emptied; the name is bracketed into the text because table names cannot be bound as
            // parameters.
            foreach (object table in list)
            {
                try
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.CommandText = "delete from [" + table + "]";
                    Oledbcomm.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }
            }
        }

        /// <summary>Restarts the num counter of each (emptied) table in list at 1.</summary>
        public void AI_clear(ArrayList list)
        {
            foreach (object table in list)
            {
                try
                {
                    Oledbcomm.Parameters.Clear();
                    // COUNTER(1,1) resets the Access autonumber to seed 1 and step 1, so the next
                    // inserted row gets num 1 again; this is why the tables are emptied first.
                    Oledbcomm.CommandText = "ALTER TABLE [" + table + "] ALTER COLUMN num COUNTER(1,1)";
                    Oledbcomm.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }
            }
        }

        /// <summary>Restarts the keyindex counter (Appear's key) of each table in list at 1.</summary>
        public void Al_clear2(ArrayList list)
        {
            foreach (object table in list)
            {
                try
                {
                    Oledbcomm.Parameters.Clear();
                    // Same reset as AI_clear, applied to the keyindex column instead of num.
                    Oledbcomm.CommandText = "ALTER TABLE [" + table + "] ALTER COLUMN keyindex COUNTER(1,1)";
                    Oledbcomm.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }
            }
        }

        /// <summary>
        /// Empties one table of a new site's copy; Users keeps the row of the signed-in user id,
        /// so that the new site can still be opened with it.
        /// </summary>
        public void remove_table(string table, string id)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                // With an empty id, Users is emptied like any other table.
                if (table == "Users" && id != "")
                {
                    Oledbcomm.Parameters.Add("@id", id);
                    Oledbcomm.CommandText = "delete from Users where uname<>@id";
                }
                else Oledbcomm.CommandText = "delete from [" + table + "]";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>The one cash balance row (Cash.caremain, which the cash carry-over shifts), at 0.</summary>
        public void remake_cash()
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                // Deleting first leaves exactly one Cash row, whatever was there before.
                Oledbcomm.CommandText = "delete from Cash";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.CommandText = "insert into Cash(caremain) values(0)";
                Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>The new site's name as its company name (Admin).</summary>
        public void input_offices(string name)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@name", name);
                // No where clause, so every Admin row gets the name.
                Oledbcomm.CommandText = "update Admin set company_name=@name";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Closes the period that ends on date (yyyy-MM-dd): takes the balances at its end (stock
        /// of each product at the cost of its remaining lots, payables and receivables of each
        /// partner, each bank account, cash), deletes the slips, payments and adjustments up to
        /// then (all of them when afterdata is set), and writes the balances back as the
        /// carry-over rows of the basic_08 to basic_13 screens, dated date. Bill carry-overs stay.
        /// </summary>
        public void Db_ending(string date, bool afterdata)
        {
            try
            {
                // end is make_end's bound for that day; every balance query and every delete below
                // uses it, and end_text is its text form for nrihgt_ngive.
                DateTime end = make_end(Convert.ToDateTime(date), "day");
                string end_text = end.ToString("yyyy-MM-dd HH:mm:ss");

                DataTable stock = new DataTable("stock");
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@end", end);
                // lots sums remain_unit over rows of atype 1, 7, 93 and 99 that still have a
                // positive remainder, and lot_price sums remain_unit times stock_price over the
                // same rows; remain is Move_update_product's formula without leaving out any
                // adjustment.
                Oledbcomm.CommandText = "SELECT P.num, P.pstock_price, IIf(IsNull(S.remain),0,S.remain) AS remain, IIf(IsNull(S.lots),0,S.lots) AS lots, IIf(IsNull(S.lot_price),0,S.lot_price) AS lot_price "
                    + " FROM Products AS P LEFT OUTER JOIN (SELECT p_num, SUM(IIF((atype in (1,7,93,99)),IIF((sub_type=2),(unit*-1),unit),0))-SUM(IIF((atype in (2,6)),IIF((sub_type=8),(unit*-1),unit),0)) AS remain, "
                    + " SUM(IIF((atype in (1,7,93,99) AND remain_unit>0),remain_unit,0)) AS lots, SUM(IIF((atype in (1,7,93,99) AND remain_unit>0),remain_unit*stock_price,0)) AS lot_price "
                    + " FROM BuySell_products WHERE bsdate<=@end GROUP BY p_num) AS S ON (P.num = S.p_num)";
                // The adapter keeps Oledbcomm as its select command, so each later Fill runs
                // whatever CommandText and parameters are set at that moment.
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(stock);

                DataTable office = new DataTable("office");
                Oledbcomm.Parameters.Clear();
                Oledbcomm.CommandText = "select num,onames from Office";
                Oledbadapter.Fill(office);
                // nright[i] belongs to office row i, and its [0] and [1] are written back below
                // with 91 and 92.
                string[][] nright = new string[office.Rows.Count][];
                for (int i = 0; i < office.Rows.Count; i++)
                    nright[i] = nrihgt_ngive(office.Rows[i]["num"].ToString(), end_text);

                DataTable bank = new DataTable("bank");
                Oledbcomm.Parameters.Clear();
                Oledbcomm.CommandText = "select num,baname,banumber from Bank";
                Oledbadapter.Fill(bank);
                string[,] bank_price = new string[bank.Rows.Count, 2];
                for (int i = 0; i < bank.Rows.Count; i++)
                {
                    string num = bank.Rows[i]["num"].ToString();
                    Oledbcomm.Parameters.Clear();
                    // Four parameters carry the same num because OleDb binds by position and num
                    // appears four times, before @end.
                    Oledbcomm.Parameters.Add("@in_num1", num);
                    Oledbcomm.Parameters.Add("@out_num1", num);
                    Oledbcomm.Parameters.Add("@in_num2", num);
                    Oledbcomm.Parameters.Add("@out_num2", num);
                    Oledbcomm.Parameters.Add("@end", end);
                    // Calls naming the bank as in_num add their price and calls naming it as
                    // out_num subtract it, for call_type 11 to 15 up to end: 500 in and 200 out
                    // give 300.
                    Oledbcomm.CommandText = "select SUM(IIF((in_num=@in_num1),call_price,0))-SUM(IIF((out_num=@out_num1),call_price,0)) from Call where (in_num=@in_num2 or out_num=@out_num2) AND call_type in (11,12,13,14,15) AND cdate<=@end";
                    bank_price[i, 0] = ConvertInt64(Convert.ToString(Oledbcomm.ExecuteScalar())).ToString();
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@num", num);
                    // This second sum is over every date, and it is passed to Db_move_bank_update
                    // as that call's last argument.
                    Oledbcomm.CommandText = "select sum(call_price) from Call where atype=99 and call_type=13 and in_num=@num";
                    bank_price[i, 1] = ConvertInt64(Convert.ToString(Oledbcomm.ExecuteScalar())).ToString();
                }

                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@end", end);
                // call_type 1 and 12 add to cash and 2 and 11 subtract: 1,000 in and 400 out up to
                // end give 600.
                Oledbcomm.CommandText = "select SUM(IIF((call_type in (1,12)),call_price,IIF((call_type in (2,11)),call_price*-1,0))) FROM Call where cdate<=@end";
                string cash = ConvertInt64(Convert.ToString(Oledbcomm.ExecuteScalar())).ToString();
                // Read before the deletes, like every balance here, since the deleted rows are
                // what the balances are summed from.
                string cash_old = Db_move_cash()[0];

                // The period's rows go; the carry-over rows are rewritten below.
                string[,] tables = {
                    { "BuySell", "adate", " and atype not in (91,92)" }, { "BuySell_products", "bsdate", " and atype<>99" },
                    { "Call", "cdate", " and atype<>99" }, { "Supply", "adate", "" }, { "Inout", "adate", "" }, { "Appear", "adate", "" },
                    { "New_tax", "pdate", "" }, { "Tran", "t_date", "" }, { "Product_change", "pc_date", "" } };
                // In each entry, column 1 is the date column and column 2 is an extra filter that
                // keeps rows of the listed atypes; with afterdata, every other row goes whatever
                // its date, and "where 1=1" lets that filter start with " and".
                for (int i = 0; i < tables.GetLength(0); i++)
                {
                    Oledbcomm.Parameters.Clear();
                    if (afterdata) Oledbcomm.CommandText = "delete from " + tables[i, 0] + " where 1=1" + tables[i, 2];
                    else
                    {
                        Oledbcomm.Parameters.Add("@end", end);
                        Oledbcomm.CommandText = "delete from " + tables[i, 0] + " where " + tables[i, 1] + "<=@end" + tables[i, 2];
                    }
                    Oledbcomm.ExecuteNonQuery();
                }

                foreach (DataRow dr in stock.Rows)
                {
                    double lots = Convert.ToDouble(dr["lots"].ToString());
                    // The price is the average cost of the remaining lots: 10 left at 100 and 5
                    // left at 130 give 1,650 / 15 = 110; with no lot left, pstock_price is used.
                    string price = lots > 0 ? (Convert.ToDouble(dr["lot_price"].ToString()) / lots).ToString() : dr["pstock_price"].ToString();
                    if (price == "") price = "0";
                    // Every product gets a row here, including those whose remain is 0.
                    Db_move_product_update("", dr["remain"].ToString(), price, date, "", dr["num"].ToString());
                }
                for (int i = 0; i < office.Rows.Count; i++)
                {
                    // Each office gets two rows, one for each value nrihgt_ngive returned, with 91
                    // and then 92.
                    Db_move_nright_update(office.Rows[i]["num"].ToString(), office.Rows[i]["onames"].ToString(), nright[i][0], date, 91);
                    Db_move_nright_update(office.Rows[i]["num"].ToString(), office.Rows[i]["onames"].ToString(), nright[i][1], date, 92);
                }
                for (int i = 0; i < bank.Rows.Count; i++)
                    Db_move_bank_update(bank.Rows[i]["num"].ToString(), bank.Rows[i]["baname"].ToString(), bank.Rows[i]["banumber"].ToString(), bank_price[i, 0], date, bank_price[i, 1]);
                // The new balance is written together with cash_old, which was read before the
                // deletes.
                Db_move_cash_update(cash, date, cash_old);
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        #endregion
    }
}
