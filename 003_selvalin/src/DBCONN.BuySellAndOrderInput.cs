/*
 * Stores and loads buy/sell records, orders with their product lines, office and call summaries,
 * and cash in/out entries for the partial class DBCONN, all through the shared command Oledbcomm
 * and reader Oledbreader. Most methods clear Oledbcomm's parameter list, bind values taken by
 * position from a string array, and build SQL text whose placeholders appear in the same order as
 * the Add calls, because the OLE DB provider binds parameters by position, not by name. The order
 * methods share the keyindex field: Db_orders_input sets it from the new Appear_ord identity, and
 * the later product insert, update, delete and load calls all use that same key. Most methods
 * catch exceptions, hand the text to exception, and return false or a partly filled result instead
 * of throwing.
 */
using System;
using System.Data.OleDb;
using System.Data;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Inserts one BuySell row under the caller's keyindex_now. db_input is read at indices 0
        /// to 11 and 14 to 18, so it needs at least 19 entries; a shorter array makes the indexer
        /// throw, which the catch turns into a false return.
        /// </summary>
        public bool Db_buysell_input(string[] db_input, long keyindex_now)
        {
            string strSQL = "";
            try
            {
                // Oledbcomm is shared by every method here, so parameters left over from an
                // earlier call must be removed first or they would shift every positional binding.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@adate", db_input[0]);
                Oledbcomm.Parameters.Add("@o_num", db_input[1]);
                Oledbcomm.Parameters.Add("@u_num", db_input[2]);
                Oledbcomm.Parameters.Add("@amount_option", db_input[3]);
                Oledbcomm.Parameters.Add("@supply_price", db_input[4]);
                Oledbcomm.Parameters.Add("@amount_price", db_input[5]);
                Oledbcomm.Parameters.Add("@sale_price", db_input[6]);
                Oledbcomm.Parameters.Add("@product_price", db_input[7]);
                Oledbcomm.Parameters.Add("@etc_price", db_input[8]);
                Oledbcomm.Parameters.Add("@card_price", db_input[9]);
                Oledbcomm.Parameters.Add("@total_price", db_input[10]);
                Oledbcomm.Parameters.Add("@atype", db_input[11]);
                // Index 14 feeds amount and index 15 feeds addinfo, yet addinfo is added after
                // nright_price. That follows the column order of the VALUES list below, and the
                // two orders must stay the same.
                Oledbcomm.Parameters.Add("@amount", db_input[14]);
                Oledbcomm.Parameters.Add("@right_price", db_input[16]);
                Oledbcomm.Parameters.Add("@nright_price", db_input[17]);
                Oledbcomm.Parameters.Add("@addinfo", db_input[15]);
                Oledbcomm.Parameters.Add("@one_memo", db_input[18]);
                // keyindex_now is written into the text as a number literal rather than bound.
                // tax_out and tran are fixed to 0 at the end of the VALUES list.
                strSQL = "insert into BuySell(keyindex,adate,o_num,u_num,amount_option,supply_price,amount_price,sale_price,product_price,etc_price,card_price,total_price,atype,amount,right_price,nright_price,addinfo,one_memo,tax_out,tran) values(";
                strSQL += keyindex_now;
                strSQL += ",@adate";
                strSQL += ",@o_num";
                strSQL += ",@u_num";
                strSQL += ",@amount_option";
                strSQL += ",@supply_price";
                strSQL += ",@amount_price";
                strSQL += ",@sale_price";
                strSQL += ",@product_price";
                strSQL += ",@etc_price";
                strSQL += ",@card_price";
                strSQL += ",@total_price";
                strSQL += ",@atype";
                strSQL += ",@amount";
                strSQL += ",@right_price";
                strSQL += ",@nright_price";
                strSQL += ",@addinfo,@one_memo,0,0";
                strSQL += ")";
                Oledbcomm.CommandText = strSQL;
                // Success means exactly one row affected; any other count falls through to the
                // final false.
                if (Oledbcomm.ExecuteNonQuery() == 1)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The error text goes to exception, and the method then returns false because no
                // row was confirmed.
                exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Updates the BuySell row for keyindex_now and first copies the same date into the Appear
        /// row with that keyindex. It uses the same array layout as Db_buysell_input.
        /// </summary>
        public bool Db_buysell_updates(string[] db_input, long keyindex_now)
        {
            string strSQL = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@adate", db_input[0]);
                // The rows affected by this Appear update are not checked. Only the BuySell update
                // below decides the return value.
                Oledbcomm.CommandText = "update Appear set adate=@adate where keyindex=" + keyindex_now;
                Oledbcomm.ExecuteNonQuery();
                // Clearing again stops the first statement's @adate from staying in front and
                // taking the first position in the seventeen-value list that follows.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@adate", db_input[0]);
                Oledbcomm.Parameters.Add("@o_num", db_input[1]);
                Oledbcomm.Parameters.Add("@u_num", db_input[2]);
                Oledbcomm.Parameters.Add("@amount_option", db_input[3]);
                Oledbcomm.Parameters.Add("@supply_price", db_input[4]);
                Oledbcomm.Parameters.Add("@amount_price", db_input[5]);
                Oledbcomm.Parameters.Add("@sale_price", db_input[6]);
                Oledbcomm.Parameters.Add("@product_price", db_input[7]);
                Oledbcomm.Parameters.Add("@etc_price", db_input[8]);
                Oledbcomm.Parameters.Add("@card_price", db_input[9]);
                Oledbcomm.Parameters.Add("@total_price", db_input[10]);
                Oledbcomm.Parameters.Add("@atype", db_input[11]);
                Oledbcomm.Parameters.Add("@amount", db_input[14]);
                Oledbcomm.Parameters.Add("@right_price", db_input[16]);
                Oledbcomm.Parameters.Add("@nright_price", db_input[17]);
                Oledbcomm.Parameters.Add("@addinfo", db_input[15]);
                Oledbcomm.Parameters.Add("@one_memo", db_input[18]);
                strSQL = "update BuySell set";
                strSQL += " adate=@adate";
                strSQL += ", o_num=@o_num";
                strSQL += ", u_num=@u_num";
                strSQL += ", amount_option=@amount_option";
                strSQL += ", supply_price=@supply_price";
                strSQL += ", amount_price=@amount_price";
                strSQL += ", sale_price=@sale_price";
                strSQL += ", product_price=@product_price";
                strSQL += ", etc_price=@etc_price";
                strSQL += ", card_price=@card_price";
                strSQL += ", total_price=@total_price";
                strSQL += ", atype=@atype";
                strSQL += ", amount=@amount";
                strSQL += ", right_price=@right_price";
                strSQL += ", nright_price=@nright_price";
                strSQL += ", addinfo=@addinfo";
                strSQL += ", one_memo=@one_memo ";
                // The key is again concatenated as a literal. One matching row gives true, and
                // zero rows gives false.
                strSQL += " where keyindex=" + keyindex_now;
                Oledbcomm.CommandText = strSQL;
                if (Oledbcomm.ExecuteNonQuery() == 1)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 발주서 정보를 저장한다
        /// </summary>
        public bool Db_orders_input(string[] db_input)
        {
            string strSQL = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@a_date", db_input[0]);
                // The header's a_type comes from the same index, 11, that is later stored as
                // Orders.atype, so the two tables hold the same type.
                Oledbcomm.Parameters.Add("@a_type", db_input[11]);
                Oledbcomm.CommandText = "insert into Appear_ord(a_date,a_type) ";
                Oledbcomm.CommandText += "values(@a_date,@a_type)";
                Oledbcomm.ExecuteNonQuery();

                Oledbcomm.Parameters.Clear();
                // @@IDENTITY gives the last identity value produced on this connection, so this
                // must run right after the Appear_ord insert, with no other insert in between.
                Oledbcomm.CommandText = "select @@IDENTITY";
                // The keyindex field now holds the new order's key. Db_orders_product_input,
                // Db_orders_updates, Db_order_first, Db_order_products and
                // delete_order_products_part all read it, so they target this order until keyindex
                // changes.
                keyindex = ConvertInt64(Oledbcomm.ExecuteScalar().ToString());
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@adate", db_input[0]);
                Oledbcomm.Parameters.Add("@o_num", db_input[1]);
                Oledbcomm.Parameters.Add("@u_num", db_input[2]);
                Oledbcomm.Parameters.Add("@amount_option", db_input[3]);
                Oledbcomm.Parameters.Add("@supply_price", db_input[4]);
                Oledbcomm.Parameters.Add("@amount_price", db_input[5]);
                Oledbcomm.Parameters.Add("@sale_price", db_input[6]);
                Oledbcomm.Parameters.Add("@product_price", db_input[7]);
                Oledbcomm.Parameters.Add("@etc_price", db_input[8]);
                // In this layout index 9 is etcorder and index 14 is the title, unlike the BuySell
                // layout, where index 9 is card_price and index 14 is amount.
                Oledbcomm.Parameters.Add("@etcorder", db_input[9]);
                Oledbcomm.Parameters.Add("@total_price", db_input[10]);
                Oledbcomm.Parameters.Add("@atype", db_input[11]);
                Oledbcomm.Parameters.Add("@validate", db_input[12]);
                Oledbcomm.Parameters.Add("@enddate", db_input[13]);
                Oledbcomm.Parameters.Add("@title", db_input[14]);
                Oledbcomm.Parameters.Add("@amount", db_input[15]);
                Oledbcomm.Parameters.Add("@order_memo", db_input[16]);
                Oledbcomm.Parameters.Add("@manager", db_input[17]);
                strSQL = "insert into Orders(keyindex,adate,o_num,u_num,amount_option,supply_price,amount_price,sale_price,product_price,etc_price,";
                strSQL += "etcorder,total_price,atype,validate,enddate,otitle,amount,order_memo,manager) values(";
                // keyindex is concatenated, while every other value is bound. The @title
                // placeholder fills the otitle column.
                strSQL += keyindex;
                strSQL += ",@adate";
                strSQL += ",@o_num";
                strSQL += ",@u_num";
                strSQL += ",@amount_option";
                strSQL += ",@supply_price";
                strSQL += ",@amount_price";
                strSQL += ",@sale_price";
                strSQL += ",@product_price";
                strSQL += ",@etc_price";
                strSQL += ",@etcorder";
                strSQL += ",@total_price";
                strSQL += ",@atype";
                strSQL += ",@validate";
                strSQL += ",@enddate";
                strSQL += ",@title";
                strSQL += ",@amount,@order_memo,@manager)";
                Oledbcomm.CommandText = strSQL;
                // True only when the Orders insert affected one row. The Appear_ord row is already
                // written either way.
                if (Oledbcomm.ExecuteNonQuery() == 1)
                {
                    return true;
                }
                
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Sets state to 1 for the order given by num, not by the keyindex field. The affected-row
        /// count is not checked, and errors only reach exception.
        /// </summary>
        public void Db_order_state(long num)
        {
            try
            {
                Oledbcomm.CommandText = "UPDATE Orders SET state=1 where keyindex=" + num;
                Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes every Orders_products line for the current keyindex. It has no try block, so a
        /// database error propagates to the caller.
        /// </summary>
        public void delete_order_products_part()
        {
            Oledbcomm.CommandText = "delete from Orders_products where keyindex=" + keyindex;
            Oledbcomm.ExecuteNonQuery();
        }

        /// <summary>
        /// 발주서 정보를 업데이트한다
        /// </summary>
        public bool Db_orders_updates(string[] db_input)
        {
            // Rewrites the order identified by the keyindex field with the same eighteen-entry
            // layout used by Db_orders_input, and updates the header date in Appear_ord to match.
            string strSQL = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@a_date", db_input[0]);
                // Appear_ord is matched on num, because keyindex holds the identity value that
                // Db_orders_input read back for that table.
                Oledbcomm.CommandText = "update Appear_ord set a_date=@a_date where num=" + keyindex;
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@adate", db_input[0]);
                Oledbcomm.Parameters.Add("@o_num", db_input[1]);
                Oledbcomm.Parameters.Add("@u_num", db_input[2]);
                Oledbcomm.Parameters.Add("@amount_option", db_input[3]);
                Oledbcomm.Parameters.Add("@supply_price", db_input[4]);
                Oledbcomm.Parameters.Add("@amount_price", db_input[5]);
                Oledbcomm.Parameters.Add("@sale_price", db_input[6]);
                Oledbcomm.Parameters.Add("@product_price", db_input[7]);
                Oledbcomm.Parameters.Add("@etc_price", db_input[8]);
                Oledbcomm.Parameters.Add("@etcorder", db_input[9]);
                Oledbcomm.Parameters.Add("@total_price", db_input[10]);
                Oledbcomm.Parameters.Add("@atype", db_input[11]);
                Oledbcomm.Parameters.Add("@validate", db_input[12]);
                Oledbcomm.Parameters.Add("@enddate", db_input[13]);
                Oledbcomm.Parameters.Add("@title", db_input[14]);
                Oledbcomm.Parameters.Add("@amount", db_input[15]);
                Oledbcomm.Parameters.Add("@order_memo", db_input[16]);
                Oledbcomm.Parameters.Add("@manager", db_input[17]);
                strSQL = "update Orders set";
                strSQL += " adate=@adate";
                strSQL += ", o_num=@o_num";
                strSQL += ", u_num=@u_num";
                strSQL += ", amount_option=@amount_option";
                strSQL += ", supply_price=@supply_price";
                strSQL += ", amount_price=@amount_price";
                strSQL += ", sale_price=@sale_price";
                strSQL += ", product_price=@product_price";
                strSQL += ", etc_price=@etc_price";
                strSQL += ", etcorder=@etcorder";
                strSQL += ", total_price=@total_price";
                strSQL += ", atype=@atype";
                strSQL += ", validate=@validate";
                strSQL += ", enddate=@enddate";
                strSQL += ", otitle=@title";
                strSQL += ", amount=@amount";
                strSQL += ", order_memo=@order_memo";
                strSQL += ", manager=@manager";
                // The return value reflects only this Orders update. The Appear_ord update above
                // is not checked.
                strSQL += " where keyindex=" + keyindex;
                Oledbcomm.CommandText = strSQL;
                if (Oledbcomm.ExecuteNonQuery() == 1)
                {
                    return true;
                }                
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Inserts one product line under the current keyindex, at position indexs + 1. Depending
        /// on atype (index 9) and sub_type (index 6), the line is written with or without
        /// remain_unit and with either 0 or a computed stock_price.
        /// </summary>
        public bool Db_orders_product_input(string[] buysell_products, int indexs)
        {
            string[] s_s2;
            string strSQL = "";
            try
            {
                // Bound here in slot order: indices 0 to 6, then 8 and 9. Index 7 is not read, and
                // the four parameters shared by both branches are added after the branch.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@p_num", buysell_products[0]);
                Oledbcomm.Parameters.Add("@o_num", buysell_products[1]);
                Oledbcomm.Parameters.Add("@u_num", buysell_products[2]);
                Oledbcomm.Parameters.Add("@unit", buysell_products[3]);
                Oledbcomm.Parameters.Add("@unit_price", buysell_products[4]);
                Oledbcomm.Parameters.Add("@amount_option", buysell_products[5]);
                Oledbcomm.Parameters.Add("@sub_type", buysell_products[6]);
                Oledbcomm.Parameters.Add("@bsdate", buysell_products[8]);
                Oledbcomm.Parameters.Add("@atype", buysell_products[9]);

                //판매, 반출이면서 반품이 아닌것 이거나 매입, 반입이면서 반품
                if ((buysell_products[9] == "2" && buysell_products[6] != "8")
                    || (buysell_products[9] == "1" && buysell_products[6] == "2"))
                {
                    // Reached when atype is "2" and sub_type is not "8", or when atype is "1" and
                    // sub_type is "2". remain_unit is left out of the column list, and stock_price
                    // is the literal 0.
                    strSQL = "insert into Orders_products(keyindex,list_num, p_num, o_num, u_num, unit, unit_price, amount_option,sub_type,bsdate,atype,stock_price,amount,supply_price,tax_price,pmemo) values(";
                    // list_num is one-based: a caller passing indexs = 0 stores list_num 1, which
                    // is the key Db_order_products later orders and joins on.
                    strSQL += keyindex + "," + (indexs + 1);
                    strSQL += ",@p_num";
                    strSQL += ",@o_num";
                    strSQL += ",@u_num";
                    strSQL += ",@unit";
                    strSQL += ",@unit_price";
                    strSQL += ",@amount_option";
                    strSQL += ",@sub_type";
                    strSQL += ",@bsdate";
                    strSQL += ",@atype";
                    strSQL += ",0";
                    strSQL += ",@amount";
                    strSQL += ",@supply_price";
                    strSQL += ",@tax_price";
                    strSQL += ",@pmemo)";
                    
                }
                else
                {
                    // Covers every other case, for example atype "2" with sub_type "8", atype "1"
                    // with any sub_type except "2", or any other atype. remain_unit is bound here,
                    // just before the shared tail.
                    strSQL = "insert into Orders_products(keyindex,list_num, p_num, o_num, u_num, unit, unit_price, amount_option, sub_type, bsdate, atype, remain_unit ,stock_price,amount,supply_price,tax_price,pmemo) values(";
                    strSQL += keyindex + "," + (indexs + 1);
                    strSQL += ",@p_num";
                    strSQL += ",@o_num";
                    strSQL += ",@u_num";
                    strSQL += ",@unit";
                    strSQL += ",@unit_price";
                    strSQL += ",@amount_option";
                    strSQL += ",@sub_type";
                    strSQL += ",@bsdate";
                    strSQL += ",@atype";
                    if (buysell_products[6] == "2")
                    {
                        // Only a sub_type "2" line whose atype is neither "1" nor "2" gets here,
                        // and its unit is negated, so "5" becomes "-5". The change is written into
                        // the caller's array, which the caller can see afterwards.
                        buysell_products[3] = (Convert.ToDouble(buysell_products[3]) * -1).ToString();
                    }
                    // This Add must come after @atype and before @amount so that it lines up with
                    // the remain_unit column.
                    Oledbcomm.Parameters.Add("@remain_unit", buysell_products[3]);
                    strSQL += ",@remain_unit";
                    
                    // The three values passed are unit_price (index 4), amount (index 10) and
                    // amount_option (index 5). Only the first two entries of the returned array
                    // are used below.
                    s_s2 = tax_calcu2(Convert.ToDouble(buysell_products[4]).ToString(), buysell_products[10], buysell_products[5]);

                    if ((buysell_products[6] == "2" || buysell_products[6] == "7") || buysell_products[6] == "10")
                    {
                        // When bool_tax_add is set, the first two returned values are summed. For
                        // example, "1000" and "100" give a stock_price of 1100; otherwise only
                        // "1000" is used. The number is written into the SQL text, not bound.
                        if (bool_tax_add)
                        {
                            strSQL += "," + (Convert.ToDouble(s_s2[0]) + Convert.ToDouble(s_s2[1])).ToString();
                        }
                        else
                        {
                            strSQL += "," + (Convert.ToDouble(s_s2[0])).ToString();
                        }
                    }
                    else
                    {
                        // On this path sub_type is not 2, 7 or 10. Because atype "2" only gets
                        // here with sub_type "8", an atype "2" line always stores stock_price 0.
                        strSQL += ",0";
                    }
                    strSQL += ",@amount";
                    strSQL += ",@supply_price";
                    strSQL += ",@tax_price";
                    strSQL += ",@pmemo)";
                }
                // These four are added after the branch so that they follow @atype, or
                // @remain_unit, and match the final four placeholders in both statements.
                Oledbcomm.Parameters.Add("@amount", buysell_products[10]);
                Oledbcomm.Parameters.Add("@supply_price", buysell_products[11]);
                Oledbcomm.Parameters.Add("@tax_price", buysell_products[12]);
                Oledbcomm.Parameters.Add("@pmemo", buysell_products[14]);
                Oledbcomm.CommandText = strSQL;
                if (Oledbcomm.ExecuteNonQuery() == 1)
                {
                    return true;
                }
                
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }



        /// <summary>
        /// 발주서 첫줄 불러오기
        /// </summary>
        public string[] Db_order_first()
        {
            // Loads the order header for keyindex into fifteen slots: 0 date, 1 and 2 office and
            // user numbers, 3 office name, 4 user name, 5 amount_option, 6 sale_price, 7
            // etc_price, 8 etcorder, 9 validate, 10 enddate, 11 title, 12 amount, 13 order_memo,
            // 14 manager.
            string[] _find = new string[15];
            try
            {
                Oledbcomm.CommandText = "select adate,o_num,u_num,amount_option,sale_price,etc_price,etcorder,validate ,enddate ,otitle,amount,order_memo,manager from Orders where keyindex=" + keyindex;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    // A failure reading one row is reported but not rethrown. Slots assigned
                    // before the failing read keep their values, and later slots stay null.
                    try
                    {
                        // The "u" format gives yyyy-MM-dd HH:mm:ssZ, and the first ten characters
                        // keep only yyyy-MM-dd. A NULL date column makes GetDateTime throw.
                        _find[0] = Oledbreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        _find[1] = Oledbreader["o_num"].ToString();
                        _find[2] = Oledbreader["u_num"].ToString();
                        _find[5] = Oledbreader["amount_option"].ToString();
                        _find[6] = Oledbreader["sale_price"].ToString();
                        _find[7] = Oledbreader["etc_price"].ToString();
                        _find[8] = Oledbreader["etcorder"].ToString();
                        _find[9] = Oledbreader.GetDateTime(7).ToString("u").Substring(0, 10);
                        _find[10] = Oledbreader.GetDateTime(8).ToString("u").Substring(0, 10);
                        _find[11] = Oledbreader["otitle"].ToString();
                        _find[12] = Oledbreader["amount"].ToString();
                        _find[13] = Oledbreader["order_memo"].ToString();
                        _find[14] = Oledbreader["manager"].ToString();
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                // The office number from slot 1 is concatenated. If no order row was read, the
                // slot is null, the statement has nothing after num=, and the outer catch reports
                // the error, leaving slots 3 and 4 null.
                Oledbcomm.CommandText = "select onames from Office where num=" + _find[1];
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        _find[3] = Oledbreader[0].ToString();
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                // Same pattern for the user name. If several rows match, the last one read wins.
                Oledbcomm.CommandText = "select uname from Users where num=" + _find[2];
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        _find[4] = Oledbreader[0].ToString();
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            // The array comes back whether or not all three lookups succeeded, so callers may find
            // null slots.
            return _find;
        }
        /// <summary>
        /// 발주 상세내역 가져오기
        /// </summary>
        public DataTable Db_order_products()
        {
            // The dt field is replaced on each call, so a table returned earlier is no longer the
            // one the field points to. The columns are named by the grid rather than by the source
            // aliases.
            dt = new DataTable("products");
            dt.Columns.Add("p_num");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("sub_type");
            dt.Columns.Add("unit");
            dt.Columns.Add("unit_price");
            dt.Columns.Add("punit");
            dt.Columns.Add("pcode");

            dt.Columns.Add("price_type");
            dt.Columns.Add("memo");

            try
            {
                // Each Orders_products line for keyindex is left-joined to Products on p_num, so a
                // line whose product is missing still appears with empty name, code and standard
                // fields.
                Oledbcomm.CommandText = "SELECT bs.num,p_num,p_name,p_code,stan,dstan,pu,sub_type,unit,unit_price,p_type,pmemo FROM (Orders_products AS bs ";
                Oledbcomm.CommandText += "LEFT JOIN (SELECT num, pname AS p_name ,pcode AS p_code,pstandard AS stan, pdstandard AS dstan, punit AS pu FROM   Products AS us) AS us ON bs.p_num = us.num) ";
                // Last_price is narrowed to this keyindex and joined on list_num, which supplies
                // p_type as price_type. Rows come out in list_num order, the order in which
                // Db_orders_product_input numbered them.
                Oledbcomm.CommandText += "LEFT JOIN (SELECT list_num,p_type FROM Last_price where keyindex=" + keyindex + ") AS lp ON lp.list_num=bs.list_num where keyindex=" + keyindex + " Order by bs.list_num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dr["p_num"] = Oledbreader["p_num"];
                        dr["pname"] = Oledbreader["p_name"];
                        dr["pstandard"] = Oledbreader["stan"];
                        dr["pdstandard"] = Oledbreader["dstan"];
                        dr["punit"] = Oledbreader["pu"];
                        dr["sub_type"] = Oledbreader["sub_type"].ToString();
                        dr["unit"] = Oledbreader["unit"].ToString();
                        dr["unit_price"] = Convert.ToDouble(Oledbreader["unit_price"].ToString());
                        dr["pcode"] = Oledbreader["p_code"].ToString();
                        dr["price_type"] = Oledbreader["p_type"].ToString();
                        dr["memo"] = Oledbreader["pmemo"].ToString();
                        dt.Rows.Add(dr);
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            // If the query fails, the table comes back with its columns but no rows.
            return dt;
        }

        /// <summary>
        /// 지사정보 검색
        /// </summary>
        public string[] Db_search_inputother_office(string str)
        {
            // Every slot starts as "", so a value that is not found appears as an empty string
            // rather than null. Slots are 0 phone, 1 last BuySell date, 2 limit, 3 and 4 the two
            // values from nrihgt_ngive, and 5 commission.
            string[] _find = new string[6]{
                "","","","","","",
            };
            // This array is replaced by the nrihgt_ngive result before it is read.
            string[] _find2 = new string[3];
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", str);
                Oledbcomm.CommandText = "select ophone,olimit_price,commision from Office where num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        _find[0] = Oledbreader[0].ToString();
                        // Only the limit value goes through com_clong. Phone and commission are
                        // copied as plain text.
                        _find[2] = com_clong(Oledbreader[1].ToString(), true);
                        _find[5] = Oledbreader[2].ToString();
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                // The parameters are not cleared, so the @num bound above is reused by position
                // for o_num in this query.
                Oledbcomm.CommandText = "select max(adate) as adate from BuySell where o_num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // max over no matching rows returns NULL, whose ToString is "", so the
                        // length test leaves slot 1 empty instead of letting GetDateTime throw.
                        if (Oledbreader[0].ToString().Length >10)
                        {
                            _find[1] = Oledbreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        }
                        
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();
                // Its first two results are passed through com_clong into slots 3 and 4.
                _find2 = nrihgt_ngive(str, "");
                _find[3] = com_clong(_find2[0], true);
                _find[4] = com_clong(_find2[1], true);

            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

            return _find;
        }
        /// <summary>
        /// 콜 거래처 정보 검색
        /// </summary>
        public string[] Db_search_call(string _num, string date)
        {
            // Returns three strings for the account _num: 0 the latest Inout date, 1 the
            // total_price sum over the range make_start and make_end build from date for "month",
            // and 2 the same for "year".
            string[] return_search = new string[3];
            // These conversions run outside the try, so a date string that cannot be parsed throws
            // to the caller.
            DateTime start_time = Convert.ToDateTime(date);
            DateTime end_time = Convert.ToDateTime(date);

            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@i_num", _num);
                // cdate converts adate before max is taken. An empty result leaves slot 0 null.
                Oledbcomm.CommandText = "select max(cdate(adate)) as adate from Inout where i_num=@i_num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader[0].ToString() != "")
                            return_search[0] = Oledbreader.GetDateTime(0).ToString("u").Substring(0, 10);
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                start_time = make_start(start_time, "month");
                end_time = make_end(end_time, "month");
                // The range bounds are DateTime values turned into text by ToString and wrapped in
                // cdate(''), while @i_num, which is still bound from the first query, supplies the
                // account.
                Oledbcomm.CommandText = "select sum(total_price) from Inout where i_num=@i_num and adate between cdate('" + start_time + "') and cdate('" + end_time + "')";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        return_search[1] = com_clong(Oledbreader[0].ToString(), true);
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                // The year range is built from the month-adjusted start_time and end_time, not
                // from the original date.
                start_time = make_start(start_time, "year");
                end_time = make_end(end_time, "year");
                Oledbcomm.CommandText = "select sum(total_price) from Inout where i_num=@i_num and adate between cdate('" + start_time + "') and cdate('" + end_time + "')";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        return_search[2] = com_clong(Oledbreader[0].ToString(), true);
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }


            return return_search;
        }

        /// <summary>
        /// 콜 정보 입력
        /// </summary>
        public bool Db_stand_call_input(string[] stand_call, long keyindex_now)
        {
            // Inserts an Inout row with atype 5 under keyindex_now. stand_call is read at indices
            // 0 to 4, 6 and 7, and the item looked up from index 0 supplies the igname text and
            // the iuact value.
            string strSQL = "";
            string item_name = "";

            try
            {

                // Slot 1 of the result becomes igname and slot 4 is concatenated as iuact, so
                // get_item must return at least five entries.
                string[] item_sel = get_item(stand_call[0]);
                item_name = item_sel[1];
                Oledbcomm.Parameters.Clear();
                // When the first comma-separated part of index 3 is the literal "어음", ref_num
                // takes the second part, so "어음,123" stores 123. Without a comma, Split gives one
                // element, [1] throws, and the catch returns false.
                if (stand_call[3].Split(',')[0]== "어음")
                {
                    Oledbcomm.Parameters.Add("@relation", stand_call[7]);
                    Oledbcomm.Parameters.Add("@ref_num", stand_call[3].Split(',')[1]);
                    Oledbcomm.Parameters.Add("@adate", stand_call[1]);
                    Oledbcomm.Parameters.Add("@itype", stand_call[2]);
                    Oledbcomm.Parameters.Add("@i_num", stand_call[0]);
                    Oledbcomm.Parameters.Add("@total_price", stand_call[4]);
                    Oledbcomm.Parameters.Add("@igname", item_name);
                    Oledbcomm.Parameters.Add("@addinfo", stand_call[6]);
                    strSQL = "insert into Inout(keyindex,relation,ref_num,adate,itype,i_num,total_price,iuact,igname,atype,addinfo) values(";
                    strSQL += keyindex_now + ",@relation,@ref_num,";
                    strSQL += "@adate";
                    strSQL += ",@itype";
                    strSQL += ",@i_num";
                    strSQL += ",@total_price";
                    // iuact is concatenated straight from the item lookup rather than bound, and
                    // it sits between the @total_price and @igname slots.
                    strSQL += "," + item_sel[4];
                    strSQL += ",@igname";
                    strSQL += ",5";
                    strSQL += ",@addinfo)";
                    Oledbcomm.CommandText = strSQL;
                    if (Oledbcomm.ExecuteNonQuery() == 1)
                    {
                        return true;
                    }
                }
                else
                {
                    // An empty reference becomes "0". Any other value is stored whole as ref_num,
                    // without splitting.
                    if (stand_call[3] == "")
                        stand_call[3] = "0";

                    Oledbcomm.Parameters.Add("@relation", stand_call[7]);
                    Oledbcomm.Parameters.Add("@ref_num", stand_call[3]);
                    Oledbcomm.Parameters.Add("@adate", stand_call[1]);
                    Oledbcomm.Parameters.Add("@itype", stand_call[2]);
                    Oledbcomm.Parameters.Add("@i_num", stand_call[0]);
                    Oledbcomm.Parameters.Add("@total_price", stand_call[4]);
                    Oledbcomm.Parameters.Add("@igname", item_name);
                    Oledbcomm.Parameters.Add("@addinfo", stand_call[6]);
                    strSQL = "insert into Inout(keyindex,relation,ref_num,adate,itype,i_num,total_price,iuact,igname,atype,addinfo) values(";
                    strSQL += keyindex_now + ",@relation,@ref_num,";
                    strSQL += "@adate";
                    strSQL += ",@itype";
                    strSQL += ",@i_num";
                    strSQL += ",@total_price";
                    strSQL += "," + item_sel[4];
                    strSQL += ",@igname";
                    strSQL += ",5";
                    strSQL += ",@addinfo)";
                    Oledbcomm.CommandText = strSQL;
                    if (Oledbcomm.ExecuteNonQuery() == 1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

            return false;
        }

        private bool num_check(string str)
        {
            try
            {
                Convert.ToDouble(str);
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 입출금 업무 입력
        /// </summary>
        public bool Db_inout_supply_input(string[] inout_supply, long keyindex_now)
        {
            // Inserts a Supply row with atype 5 under keyindex_now. The o_num and u_num values are
            // chosen from the kind given in the first comma-separated part of inout_supply[0], and
            // both default to "0".
            string bs_o_num = "0";
            string bs_u_num = "0";
            string strSQL = "";

            try
            {
                //콜
                try
                {
                    // Kind "5" looks up a Call row. Kind "3" treats inout_supply[1] as a user
                    // number, kind "2" treats it as an office number, and any other kind leaves
                    // both numbers at "0".
                    if (inout_supply[0].Split(',')[0].ToString() == "5")
                    {
                        Oledbcomm.Parameters.Clear();
                        // The second comma-separated part of inout_supply[1] is the out_num, so
                        // "x,77" looks up Call row 77. With no comma, the index throws and the
                        // inner catch sets both numbers to "0".
                        Oledbcomm.Parameters.Add("@out_num", inout_supply[1].Split(',')[1]);
                        strSQL = "select o_num,u_num from Call where out_num=@out_num";
                        Oledbcomm.CommandText = strSQL;
                        Oledbreader = Oledbcomm.ExecuteReader();
                        while (Oledbreader.Read())
                        {
                            try
                            {
                                // A NULL column reads as "", and it is replaced by "0" so that the
                                // Supply insert always gets a number. If several Call rows match,
                                // the last one wins.
                                if (Oledbreader["o_num"].ToString() != "")
                                    bs_o_num = Oledbreader["o_num"].ToString();
                                else
                                    bs_o_num = "0";
                                if (Oledbreader["u_num"].ToString() != "")
                                    bs_u_num = Oledbreader["u_num"].ToString();
                                else
                                    bs_u_num = "0";
                            }
                            catch (System.Exception ex)
                            {
                                exception(ex.ToString());
                            }
                        }
                        Oledbreader.Close();
                    }
                    else if (inout_supply[0].Split(',')[0].ToString() == "3")
                    {
                        bs_o_num = "0";
                        // The whole of inout_supply[1] is used here, unlike kind "5", which takes
                        // only its second comma-part.
                        bs_u_num = inout_supply[1];
                    }
                    else if (inout_supply[0].Split(',')[0].ToString() == "2")
                    {
                        bs_o_num = inout_supply[1];
                        bs_u_num = "0";
                    }
                    else
                    {
                        bs_o_num = "0";
                        bs_u_num = "0";
                    }
                }
                catch
                {
                    // Any failure while choosing the numbers, for example a missing array entry or
                    // a query error, still lets the Supply insert go ahead with both numbers as
                    // "0".
                    bs_o_num = "0";
                    bs_u_num = "0";
                }

                // An empty inout_supply[1] on the "2" or "3" path would otherwise bind "", so it
                // is replaced by "0".
                if (bs_o_num == "")
                    bs_o_num = "0";
                if (bs_u_num == "")
                    bs_u_num = "0";

                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@o_num", bs_o_num);
                Oledbcomm.Parameters.Add("@u_num", bs_u_num);
                Oledbcomm.Parameters.Add("@total_price", inout_supply[2]);
                Oledbcomm.Parameters.Add("@adate", inout_supply[3]);
                strSQL = "insert into Supply(keyindex,atype,o_num,u_num,total_price,adate) values(";
                // atype 5 is fixed for every Supply row written here. total_price comes from index
                // 2 and adate from index 3.
                strSQL += keyindex_now + ",5";
                strSQL += ",@o_num,@u_num";
                strSQL += ",@total_price,";
                strSQL += "@adate)";
                Oledbcomm.CommandText = strSQL;
                // True only when exactly one Supply row was inserted. Errors are reported through
                // exception and give false.
                if (Oledbcomm.ExecuteNonQuery() == 1)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }
    }
}
