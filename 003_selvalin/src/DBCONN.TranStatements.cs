/*
 * Writes and reads transaction statements through DBCONN's shared Oledbcomm, Oledbreader and
 * Oledbadapter fields. Each method clears the parameter list, binds its own values, sets
 * CommandText, runs it and clears the list again, so two calls must never overlap on one DBCONN.
 * The writers leave the id of the Tran row they wrote in keyindex, and the caller passes that id
 * as t_num to the Tran_office and Tran_products writes that follow. Statement numbers come from
 * next_number using the "yyyy-MM-" prefix of a date. Errors are handed to exception and never
 * rethrown, so a failed call returns its default value.
 */
using System;
using System.Data;

namespace selvalin
{
    public partial class DBCONN
    {
        #region 거래명세표 (Tran, Tran_office, Tran_products)
        // A transaction statement is one Tran row (b_num: the slip it was printed from, 0 for one
        // written in INPUTTAX), its receiver in Tran_office and its lines in Tran_products, both
        // under t_num = Tran.num. Numbers are "yyyy-MM-" with a four-digit counter.

        /// <summary>
        /// Writes a new statement and returns its num, which is also left in keyindex (as ord_add
        /// does) for the rows added after it. The first argument is not used.
        /// </summary>
        public long tran_add(long num, int d_type, string o_num, string total_price, int amount_option, string amount, string t_date, string one_memo, string addinfo,
            string supply_price, string tax_price, string tran_bremain, string right_price, string tran_remain, string tran_number, string b_num)
        {
            // A failure is logged and not rethrown, and keyindex keeps its earlier value, so the
            // caller gets the previous id back rather than an error.
            try
            {
                Oledbcomm.Parameters.Clear();
                // OLE DB binds parameters by position, not by name, so tran_parameters adds them
                // in the same order as the placeholders in the values list below.
                tran_parameters(d_type, o_num, total_price, amount_option, amount, t_date, one_memo, addinfo, supply_price, tax_price, tran_bremain, right_price, tran_remain, tran_number, b_num);
                // company_state starts at 0, the value new_tran_state_update also writes for a
                // statement its receiver has not yet opened.
                Oledbcomm.CommandText = "insert into Tran(d_type,o_num,total_price,amount_option,amount,t_date,one_memo,addinfo,supply_price,tax_price,tran_bremain,right_price,tran_remain,tran_number,b_num,company_state) "
                    + "values(@d_type,@o_num,@total_price,@amount_option,@amount,@t_date,@one_memo,@addinfo,@supply_price,@tax_price,@tran_bremain,@right_price,@tran_remain,@tran_number,@b_num,0)";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
                // @@IDENTITY returns the last identity made on this connection, so it must run
                // right after the insert and before any other insert.
                Oledbcomm.CommandText = "select @@IDENTITY";
                // The new id is both kept in keyindex and returned. The caller needs it as t_num
                // for the receiver and line rows.
                keyindex = Convert.ToInt64(Oledbcomm.ExecuteScalar());
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return keyindex;
        }

        /// <summary>Rewrites the statement num; keyindex is set to num for the rows added after it.</summary>
        public void tran_update(long num, int d_type, string o_num, string total_price, int amount_option, string amount, string t_date, string one_memo, string addinfo,
            string supply_price, string tax_price, string tran_bremain, string right_price, string tran_remain, string tran_number, string b_num)
        {
            // As in tran_add, a failure is logged and keyindex then keeps its earlier value.
            try
            {
                Oledbcomm.Parameters.Clear();
                tran_parameters(d_type, o_num, total_price, amount_option, amount, t_date, one_memo, addinfo, supply_price, tax_price, tran_bremain, right_price, tran_remain, tran_number, b_num);
                // @num is added after the fifteen field parameters because its placeholder is the
                // last one in the update, in the where clause.
                Oledbcomm.Parameters.Add("@num", num);
                Oledbcomm.CommandText = "update Tran set d_type=@d_type,o_num=@o_num,total_price=@total_price,amount_option=@amount_option,amount=@amount,t_date=@t_date,"
                    + "one_memo=@one_memo,addinfo=@addinfo,supply_price=@supply_price,tax_price=@tax_price,tran_bremain=@tran_bremain,right_price=@right_price,"
                    + "tran_remain=@tran_remain,tran_number=@tran_number,b_num=@b_num where num=@num";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
                // Setting keyindex here lets the receiver and line writes that follow use the same
                // t_num as they would after tran_add.
                keyindex = num;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Shared by tran_add and tran_update. It adds the fifteen Tran fields in the column order
        /// both statements use, onto a list the caller has already cleared.
        /// </summary>
        private void tran_parameters(int d_type, string o_num, string total_price, int amount_option, string amount, string t_date, string one_memo, string addinfo,
            string supply_price, string tax_price, string tran_bremain, string right_price, string tran_remain, string tran_number, string b_num)
        {
            Oledbcomm.Parameters.Add("@d_type", d_type);
            Oledbcomm.Parameters.Add("@o_num", o_num);
            Oledbcomm.Parameters.Add("@total_price", total_price);
            Oledbcomm.Parameters.Add("@amount_option", amount_option);
            Oledbcomm.Parameters.Add("@amount", amount);
            Oledbcomm.Parameters.Add("@t_date", t_date);
            Oledbcomm.Parameters.Add("@one_memo", one_memo);
            Oledbcomm.Parameters.Add("@addinfo", addinfo);
            Oledbcomm.Parameters.Add("@supply_price", supply_price);
            Oledbcomm.Parameters.Add("@tax_price", tax_price);
            Oledbcomm.Parameters.Add("@tran_bremain", tran_bremain);
            Oledbcomm.Parameters.Add("@right_price", right_price);
            Oledbcomm.Parameters.Add("@tran_remain", tran_remain);
            Oledbcomm.Parameters.Add("@tran_number", tran_number);
            Oledbcomm.Parameters.Add("@b_num", b_num);
        }

        /// <summary>The statement's receiver (registration number, name, ...), under t_num.</summary>
        public void tran_office_add(string oserial, string onames, string oname, string oaddress1, string oaddress2, string ooption1, string ooption2, string ophone, string oemail, string t_num)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                tran_office_parameters(oserial, onames, oname, oaddress1, oaddress2, ooption1, ooption2, ophone, oemail, t_num);
                // One receiver row is inserted per statement, and t_num is its last column.
                Oledbcomm.CommandText = "insert into Tran_office(oserial,onames,oname,oaddress1,oaddress2,ooption1,ooption2,ophone,oemail,t_num) "
                    + "values(@oserial,@onames,@oname,@oaddress1,@oaddress2,@ooption1,@ooption2,@ophone,@oemail,@t_num)";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        public void tran_office_update(string oserial, string onames, string oname, string oaddress1, string oaddress2, string ooption1, string ooption2, string ophone, string oemail, string t_num)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                tran_office_parameters(oserial, onames, oname, oaddress1, oaddress2, ooption1, ooption2, ophone, oemail, t_num);
                // The update matches on t_num. If a statement has no receiver row, this writes
                // nothing and no error is raised.
                Oledbcomm.CommandText = "update Tran_office set oserial=@oserial,onames=@onames,oname=@oname,oaddress1=@oaddress1,oaddress2=@oaddress2,"
                    + "ooption1=@ooption1,ooption2=@ooption2,ophone=@ophone,oemail=@oemail where t_num=@t_num";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        private void tran_office_parameters(string oserial, string onames, string oname, string oaddress1, string oaddress2, string ooption1, string ooption2, string ophone, string oemail, string t_num)
        {
            Oledbcomm.Parameters.Add("@oserial", oserial);
            Oledbcomm.Parameters.Add("@onames", onames);
            Oledbcomm.Parameters.Add("@oname", oname);
            Oledbcomm.Parameters.Add("@oaddress1", oaddress1);
            Oledbcomm.Parameters.Add("@oaddress2", oaddress2);
            Oledbcomm.Parameters.Add("@ooption1", ooption1);
            Oledbcomm.Parameters.Add("@ooption2", ooption2);
            Oledbcomm.Parameters.Add("@ophone", ophone);
            Oledbcomm.Parameters.Add("@oemail", oemail);
            // @t_num goes last because it is the last placeholder in both the insert values and
            // the update's where clause.
            Oledbcomm.Parameters.Add("@t_num", t_num);
        }

        /// <summary>One statement line; an empty quantity or unit price is stored as 0, as ord_product_add does.</summary>
        public void tran_product_add(string p_name, string p_standard, string p_unit, string p_stock, string p_price, string p_tax, string p_punit, string p_code, string t_num, string memos)
        {
            try
            {
                // Only quantity and unit price get the "0" default. An empty p_price, p_tax or
                // p_punit is bound as it is.
                if (p_unit == "")
                    p_unit = "0";
                if (p_stock == "")
                    p_stock = "0";
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@p_name", p_name);
                Oledbcomm.Parameters.Add("@p_standard", p_standard);
                Oledbcomm.Parameters.Add("@p_unit", p_unit);
                Oledbcomm.Parameters.Add("@p_stock", p_stock);
                Oledbcomm.Parameters.Add("@p_price", p_price);
                Oledbcomm.Parameters.Add("@p_tax", p_tax);
                Oledbcomm.Parameters.Add("@p_punit", p_punit);
                Oledbcomm.Parameters.Add("@p_code", p_code);
                Oledbcomm.Parameters.Add("@t_num", t_num);
                Oledbcomm.Parameters.Add("@memos", memos);
                Oledbcomm.CommandText = "insert into Tran_products(p_name,p_standard,p_unit,p_stock,p_price,p_tax,p_punit,p_code,t_num,memos) "
                    + "values(@p_name,@p_standard,@p_unit,@p_stock,@p_price,@p_tax,@p_punit,@p_code,@t_num,@memos)";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Removes every line under t_num and leaves the Tran and Tran_office rows, so the lines
        /// can be written again with tran_product_add.
        /// </summary>
        public void tran_product_del(long t_num)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@t_num", t_num);
                Oledbcomm.CommandText = "delete from Tran_products where t_num=@t_num";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>Deletes the statement num with its receiver and lines.</summary>
        public void tran_del(long num)
        {
            // The three deletes share the one @num parameter. If one throws, the deletes after it
            // are skipped.
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);
                Oledbcomm.CommandText = "delete from Tran where num=@num";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.CommandText = "delete from Tran_office where t_num=@num";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.CommandText = "delete from Tran_products where t_num=@num";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>The statement printed from the slip keyindex, 0 when there is none yet.</summary>
        public long tran_is_check(long keyindex)
        {
            // Stays 0 when no statement has this b_num or when the query fails.
            long num = 0;
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@b_num", keyindex);
                // If several statements came from the same slip, max(num) picks the one written
                // last.
                Oledbcomm.CommandText = "select max(num) from Tran where b_num=@b_num";
                object o = Oledbcomm.ExecuteScalar();
                Oledbcomm.Parameters.Clear();
                // max over no rows comes back as DBNull, so num stays 0.
                if (o != null && !(o is DBNull)) num = Convert.ToInt64(o);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return num;
        }

        /// <summary>
        /// The number for the slip's statement: the one it already has, else the next of the
        /// month of date.
        /// </summary>
        public string tran_list_add(long keyindex, string date)
        {
            // Convert.ToString turns a DBNull result into "", which is what triggers the
            // new-number branch below.
            string number = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@b_num", keyindex);
                Oledbcomm.CommandText = "select max(tran_number) from Tran where b_num=@b_num";
                number = Convert.ToString(Oledbcomm.ExecuteScalar());
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            if (number == "")
                number = next_number("select max(tran_number) from Tran where tran_number like @tran_number", null, (date.Length >= 8 ? date.Substring(0, 8) : DateTime.Now.ToString("yyyy-MM-")));
            return number;
        }

        /// <summary>
        /// Marks the slip keyindex as having its statement printed (BuySell.tran) and returns the
        /// statement's number, "" before its first print.
        /// </summary>
        public string tran_check(string keyindex)
        {
            // Returned as "" when the slip has no statement yet or when a query fails.
            string number = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@keyindex", keyindex);
                // The slip is marked even when it has no statement yet.
                Oledbcomm.CommandText = "update BuySell set tran='1' where keyindex=@keyindex";
                Oledbcomm.ExecuteNonQuery();
                // The select reuses the @keyindex parameter bound for the update, so the list is
                // not cleared between the two commands.
                Oledbcomm.CommandText = "select max(tran_number) from Tran where b_num=@keyindex";
                number = Convert.ToString(Oledbcomm.ExecuteScalar());
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return number;
        }

        /// <summary>The number of the statement num; one without gets the next of its month.</summary>
        public string tran_check2(string num)
        {
            string number = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);
                Oledbcomm.CommandText = "select tran_number,t_date from Tran where num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                // The current date is used for the month prefix when the statement has no t_date.
                DateTime date = DateTime.Now;
                bool found = Oledbreader.Read();
                if (found)
                {
                    number = Oledbreader["tran_number"].ToString();
                    // GetDateTime is called only when the text is non-empty, because reading a
                    // DBNull this way would throw.
                    if (Oledbreader["t_date"].ToString() != "") date = Oledbreader.GetDateTime(1);
                }
                // The reader is closed before next_number and the update run, because ADO.NET
                // allows no other command on the connection while a reader is open.
                Oledbreader.Close();
                // If no row was found, "" is returned and nothing is written. Only an existing
                // statement without a number gets one.
                if (found && number == "")
                {
                    number = next_number("select max(tran_number) from Tran where tran_number like @tran_number", null, date.ToString("yyyy-MM-"));
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@tran_number", number);
                    Oledbcomm.Parameters.Add("@num", num);
                    // The generated number is stored, so later calls return the same number
                    // instead of taking a new one.
                    Oledbcomm.CommandText = "update Tran set tran_number=@tran_number where num=@num";
                    Oledbcomm.ExecuteNonQuery();
                }
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return number;
        }

        /// <summary>{ b_num, tran_number, one_memo } of the statement num.</summary>
        public string[] tran_load3(long num)
        {
            // These defaults are returned when the statement does not exist or the query fails.
            string[] str = new string[] { "0", "", "" };
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);
                Oledbcomm.CommandText = "select b_num,tran_number,one_memo from Tran where num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                if (Oledbreader.Read())
                {
                    str[0] = Oledbreader["b_num"].ToString();
                    str[1] = Oledbreader["tran_number"].ToString();
                    str[2] = Oledbreader["one_memo"].ToString();
                }
                Oledbreader.Close();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return str;
        }

        /// <summary>The memo (addinfo) of the statement num.</summary>
        public string tran_load_addinfo(long num)
        {
            string str = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);
                Oledbcomm.CommandText = "select addinfo from Tran where num=@num";
                // A missing row or a null addinfo both give "".
                str = Convert.ToString(Oledbcomm.ExecuteScalar());
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return str;
        }

        /// <summary>
        /// The statement num and its receiver: { date yyyy-MM-dd, tax rate, tax option index,
        /// name, representative, registration number, address 1, address 2, business type, item,
        /// phone, e-mail, previous balance, paid, balance }.
        /// </summary>
        public string[] tran_load_office(long num)
        {
            string[] str = new string[15];
            // Every slot starts as "", so a missing statement returns fifteen empty strings.
            for (int i = 0; i < str.Length; i++) str[i] = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);
                // The LEFT OUTER JOIN keeps a statement that has no receiver row. Its O columns
                // come back null and read as "".
                Oledbcomm.CommandText = "select T.t_date,T.amount,T.amount_option,O.onames,O.oname,O.oserial,O.oaddress1,O.oaddress2,O.ooption1,O.ooption2,O.ophone,O.oemail,"
                    + "T.tran_bremain,T.right_price,T.tran_remain from Tran AS T LEFT OUTER JOIN Tran_office AS O ON (T.num=O.t_num) where T.num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                if (Oledbreader.Read())
                {
                    // Columns 1 to 14 are copied by position, so the select list fixes the array
                    // order that callers index. Reordering the select changes the meaning of each
                    // slot.
                    for (int i = 1; i < str.Length; i++) str[i] = Oledbreader[i].ToString();
                    // The date is reformatted only when present, so a null t_date leaves slot 0 as
                    // "".
                    if (Oledbreader[0].ToString() != "") str[0] = Oledbreader.GetDateTime(0).ToString("yyyy-MM-dd");
                }
                Oledbreader.Close();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return str;
        }

        /// <summary>INPUTTAX writes every kind of its documents as statements, so this is tran_load_office.</summary>
        public string[] tax_load_office(long num)
        {
            // Both names return the same fifteen-slot array.
            return tran_load_office(num);
        }

        /// <summary>The lines of the statement num (at most the 11 columns INPUTTAX's product table holds).</summary>
        public DataTable tran_load_product(long num)
        {
            // An empty table named "product" is returned when the query fails.
            DataTable table = new DataTable("product");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@t_num", num);
                // Ordering by the line's own num returns the lines in the order they were
                // inserted.
                Oledbcomm.CommandText = "select p_name,p_standard,p_unit,p_stock,p_price,p_tax,p_punit,p_code,memos from Tran_products where t_num=@t_num order by num";
                // The adapter runs the shared command, so the parameter list must still hold
                // @t_num when Fill is called.
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(table);
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return table;
        }

        /// <summary>{ name, representative, registration number, address 1, address 2, business type, item } of the partner num.</summary>
        public string[] tax_all_office(long num)
        {
            // num is narrowed with Convert.ToInt32, which throws for values outside the int range.
            // This method has no try, so that error reaches the caller. The returned slots are the
            // listed indexes of Db_office_load's array.
            string[] o = Db_office_load(Convert.ToInt32(num));
            return new string[] { o[1], o[4], o[6], o[11], o[12], o[14], o[15] };
        }

        /// <summary>
        /// The partner's balance before the statement: sales and their opening balance (atype 2,
        /// 92) less what was received on them and the collections (Supply 3, with their discounts),
        /// minus the same for purchases (1, 91; Supply 4), over the days before date (up to and
        /// including date when tranremain3 is "True"), leaving out the slip keyindex itself.
        /// </summary>
        public double tran_office_nright(string o_num, string date, long keyindex, string tranremain3)
        {
            // A bad date or a failed query is logged and leaves the balance at 0.
            double price = 0;
            try
            {
                DateTime until = Convert.ToDateTime(date);
                // Moving the bound one day ahead makes adate<until include the statement's own
                // day. For example, with tranremain3 "True" and a yyyy-MM-dd date, rows dated that
                // same day are counted.
                if (tranremain3 == "True") until = until.AddDays(1);
                // The keyindex exclusion and its parameter are added only when keyindex is
                // positive, so the placeholder count always matches what tran_sum binds.
                string cond = " where o_num=@o_num and adate<cdate(@adate)" + (keyindex > 0 ? " and keyindex<>@keyindex" : "");
                // Each term is a separate query. For example, sales of 10,000 less 3,000 received,
                // 4,000 collected and 500 discounted give sale = 2,500. With purchases at 1,000
                // net, buy = 1,000 and the result is 1,500.
                double sale = tran_sum("select sum(total_price) from BuySell" + cond + " and atype in (2,92)", o_num, until, keyindex)
                    - tran_sum("select sum(right_price) from BuySell" + cond + " and atype in (2,92)", o_num, until, keyindex)
                    - tran_sum("select sum(total_price) from Supply" + cond + " and atype=3", o_num, until, keyindex)
                    - tran_sum("select sum(sale_price) from Supply" + cond + " and atype=3", o_num, until, keyindex);
                double buy = tran_sum("select sum(total_price) from BuySell" + cond + " and atype in (1,91)", o_num, until, keyindex)
                    - tran_sum("select sum(right_price) from BuySell" + cond + " and atype in (1,91)", o_num, until, keyindex)
                    - tran_sum("select sum(total_price) from Supply" + cond + " and atype=4", o_num, until, keyindex)
                    - tran_sum("select sum(sale_price) from Supply" + cond + " and atype=4", o_num, until, keyindex);
                price = sale - buy;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return price;
        }

        /// <summary>
        /// Binds o_num, the date and the optional keyindex in the order their placeholders appear
        /// in cond. An empty sum counts as 0. It has no try, so errors fall to the caller's catch.
        /// </summary>
        private double tran_sum(string sql, string o_num, DateTime until, long keyindex)
        {
            Oledbcomm.Parameters.Clear();
            Oledbcomm.Parameters.Add("@o_num", o_num);
            // The date is passed as yyyy-MM-dd text and converted with cdate in the SQL.
            Oledbcomm.Parameters.Add("@adate", until.ToString("yyyy-MM-dd"));
            if (keyindex > 0) Oledbcomm.Parameters.Add("@keyindex", keyindex);
            Oledbcomm.CommandText = sql;
            object o = Oledbcomm.ExecuteScalar();
            Oledbcomm.Parameters.Clear();
            return (o == null || o is DBNull) ? 0 : Convert.ToDouble(o);
        }

        /// <summary>
        /// REGISTER's write_03 list, searched by receiver name: num, then the shown columns (date,
        /// number, receiver, registration number, supply, tax, total, memo, send state, opened),
        /// then err_msg, issu_seqno, issu_id and the checks column of the grid's tick box.
        /// </summary>
        public DataTable tran_load_list(string date1, string date2, string onames)
        {
            // Empty when the query fails. Otherwise it has one row per statement in the date
            // range, both ends included.
            DataTable list = new DataTable("list");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@date1", date1);
                Oledbcomm.Parameters.Add("@date2", date2);
                // IIf turns a null company_state into 0. err_msg and checks are constant columns,
                // so the grid has those fields before anything fills them.
                Oledbcomm.CommandText = "select T.num,Format(T.t_date,'yyyy-MM-dd') AS t_date,T.tran_number,O.onames,O.oserial,T.supply_price,T.tax_price,T.total_price,"
                    + "T.one_memo,T.stat_code,IIf(IsNull(T.company_state),0,T.company_state) AS company_state,'' AS err_msg,T.issu_seqno,T.issu_id,'0' AS checks "
                    + "from Tran AS T LEFT OUTER JOIN Tran_office AS O ON (T.num=O.t_num) where T.t_date between cdate(@date1) and cdate(@date2)";
                if (onames.Trim() != "")
                {
                    // The name parameter is added after the two dates, matching where its
                    // placeholder falls in the final SQL.
                    Oledbcomm.Parameters.Add("@onames", onames.Trim());
                    // The % on both sides matches the trimmed name anywhere inside onames.
                    Oledbcomm.CommandText += " and O.onames like '%'+@onames+'%'";
                }
                // Ordering by date and then num keeps statements of the same day in the order they
                // were written.
                Oledbcomm.CommandText += " order by T.t_date,T.num";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(list);
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return list;
        }

        /// <summary>The e-statement id the service gave to the statement sent as issu_seqno.</summary>
        public void new_tran_seq_id_update(string issu_seqno, string issu_id)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@issu_id", issu_id);
                Oledbcomm.Parameters.Add("@issu_seqno", issu_seqno);
                // Every Tran row with this issu_seqno gets the id. If none matches, nothing
                // changes.
                Oledbcomm.CommandText = "update Tran set issu_id=@issu_id where issu_seqno=@issu_seqno";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>The e-statement state read back; a receiver's view (RCV_VIEW_YN "Y") marks it opened.</summary>
        public void new_tran_state_update(string issu_id, string stat_code, string rcv_view_yn)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@stat_code", stat_code);
                // Any value other than exactly "Y", including "y" or null, stores 0.
                Oledbcomm.Parameters.Add("@company_state", rcv_view_yn == "Y" ? 1 : 0);
                Oledbcomm.Parameters.Add("@issu_id", issu_id);
                Oledbcomm.CommandText = "update Tran set stat_code=@stat_code,company_state=@company_state where issu_id=@issu_id";
                Oledbcomm.ExecuteNonQuery();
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
