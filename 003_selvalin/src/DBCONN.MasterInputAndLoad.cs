/*
 * Saves and loads master data (cards, users, offices, items, bills of materials and products) and
 * builds lookup tables, through OleDb against an Access/Jet database. Every method shares the
 * class's Oledbcomm command, Oledbreader and Oledbadapter, and the table loaders replace and
 * return the shared dt field, so calls must not overlap. Readers are closed before the next
 * command is issued, and each method that binds values clears Parameters first. The save methods
 * treat num -1 as "insert a new row" and any other num as "update the row with that num". Most
 * errors are caught and passed to exception(), so callers get false, partly filled arrays or
 * tables instead of exceptions.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Saves one Card row: num -1 inserts, and any other num updates the row with that num.
        /// Name and code go through parameters, while baamount and num are written into the SQL
        /// text. Returns true only when exactly one row is affected, so an update for a num that
        /// matches no row returns false, as does any exception after it is passed to exception().
        /// </summary>
        public bool Db_card_input(string bacode, string baname, double baamount, int num, string code)
        {
            string sql = "";
            try
            {
                // Oledbcomm is shared by every method here, so without this clear the previous
                // call's parameters would still be bound to this statement's placeholders.
                Oledbcomm.Parameters.Clear();
                // OleDb binds parameters by position, not by name, so these Add calls must stay in
                // the order in which @code and @name appear in both SQL texts.
                Oledbcomm.Parameters.Add("@code", bacode);
                Oledbcomm.Parameters.Add("@name", baname);

                if (num != -1)
                {
                    sql = "update Card set ";
                    sql += "bacode=@code";
                    sql += ",baname=@name";
                    sql += ",baamount=" + baamount;
                    sql += " where num=" + num;
                    Oledbcomm.CommandText = sql;
                }
                else
                {
                    Oledbcomm.CommandText = "insert into Card(bacode,baname,baamount) values(@code,@name," + baamount + ")";
                }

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
        /// Saves one Users row with the same rule: num -1 inserts, and anything else updates.
        /// Unlike the card and office savers, it ignores the affected-row count and returns true
        /// whenever ExecuteNonQuery does not throw, so an update that matches no row still reports
        /// success.
        /// </summary>
        public bool Db_user_input(string ucode, string upass, string part_num, string uname, string uphone, string ucellphone, string uaddress1, string uaddress2, string uresno, string udate, int act, string ulevel, int num, string code, string ustatus, string umemo, string zipcode, string stype, long price, decimal amount, int sstep, string odate, int sdate, int family_count, string account, string email)
        {
            string sql = "";
            try
            {
                // The 23 Add calls follow the placeholder order of both statements below. act is
                // not a parameter and is written into the text between @udate and @level, so a new
                // parameter has to go at the matching spot in both the update list and the insert
                // list.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@code", ucode);
                Oledbcomm.Parameters.Add("@pass", upass);
                Oledbcomm.Parameters.Add("@part_num", part_num);
                Oledbcomm.Parameters.Add("@name", uname);
                Oledbcomm.Parameters.Add("@phone", uphone);
                Oledbcomm.Parameters.Add("@cellphone", ucellphone);
                Oledbcomm.Parameters.Add("@zipcode", zipcode);
                Oledbcomm.Parameters.Add("@address1", uaddress1);
                Oledbcomm.Parameters.Add("address2", uaddress2);
                Oledbcomm.Parameters.Add("@resno", uresno);
                Oledbcomm.Parameters.Add("@udate", udate);
                Oledbcomm.Parameters.Add("@level", ulevel);
                Oledbcomm.Parameters.Add("@ustatus", ustatus);
                Oledbcomm.Parameters.Add("@umemo", umemo);
                Oledbcomm.Parameters.Add("@stype", stype);
                Oledbcomm.Parameters.Add("@price", price);
                Oledbcomm.Parameters.Add("@amount", amount);
                Oledbcomm.Parameters.Add("@sstep", sstep);
                Oledbcomm.Parameters.Add("@odate", odate);
                // sdate is padded to at least two digits before binding: 5 becomes "05", 12 stays
                // "12", and 123 stays "123" because PadLeft never truncates.
                Oledbcomm.Parameters.Add("@sdate", sdate.ToString().PadLeft(2, '0'));
                Oledbcomm.Parameters.Add("@family_count", family_count);
                Oledbcomm.Parameters.Add("@account", account);
                Oledbcomm.Parameters.Add("@email", email);

                if (num != -1)
                {
                    sql = "update Users set ";
                    sql += "ucode=@code";
                    sql += ",upass=@pass";
                    sql += ",part_num=@part_num";
                    sql += ",uname=@name";
                    sql += ",uphone=@phone";
                    sql += ",ucellphone=@cellphone";
                    sql += ",zipcode=@zipcode";
                    sql += ",uaddress1=@address1";
                    sql += ",uaddress2=@address2";
                    sql += ",uresno=@resno";
                    sql += ",udate=@udate";
                    // act is an int, so it is concatenated as plain digits and takes no parameter
                    // slot.
                    sql += ",act=" + act;
                    sql += ",ulevel=@level";
                    sql += ",ustatus=@ustatus";
                    sql += ",umemo=@umemo";
                    sql += ",stype=@stype";
                    sql += ",price=@price";
                    sql += ",amount=@amount";
                    sql += ",sstep=@sstep";
                    sql += ",odate=@odate";
                    sql += ",sdate=@sdate";
                    sql += ",family_count=@family_count";
                    sql += ",account=@account";
                    sql += ",email=@email";
                    sql += " where num=" + num;
                    Oledbcomm.CommandText = sql;
                }
                else
                {
                    sql = "insert into Users(ucode, upass, part_num, uname, uphone, ucellphone, zipcode, uaddress1, uaddress2, uresno, udate, act,ulevel,ustatus,umemo,  stype, price, amount, sstep, odate, sdate, family_count, account, email) values(";
                    sql += "@code";
                    sql += ",@pass";
                    sql += ",@part_num";
                    sql += ",@name";
                    sql += ",@phone";
                    sql += ",@cellphone";
                    sql += ",@zipcode";
                    sql += ",@address1";
                    sql += ",@address2";
                    sql += ",@resno";
                    sql += ",@udate";
                    sql += "," + act;
                    sql += ",@level";
                    sql += ",@ustatus";
                    sql += ",@umemo";
                    sql += ",@stype";
                    sql += ",@price";
                    sql += ",@amount";
                    sql += ",@sstep";
                    sql += ",@odate";
                    sql += ",@sdate";
                    sql += ",@family_count";
                    sql += ",@account";
                    sql += ",@email";
                    sql += ")";
                }
                // This assignment covers both branches; the insert branch only builds sql and
                // depends on this line.
                Oledbcomm.CommandText = sql;
                Oledbcomm.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }
        /// <summary>
        /// Saves one Office row: num -1 inserts, and other values update that num. Several
        /// arguments are stored under other column names: group goes to plevel, tema to tcate_use,
        /// pass to opass, banks to obank, bacode to obacode and strUse to use_type. Returns true
        /// only when exactly one row is affected.
        /// </summary>
        public bool Db_office_input(string ocode, string otype, string ophone, string ocellphone, string ofax, string oemail, string ohomepage, string oaddress1, string oaddress2, string oname, string onames, string oserial, string u_num, string olimit_price, int num, string code, string option1, string option2, string group, string pass, string tema, string banks, string banknumber, string bankowner, string bacode, string memos, string zipcode, string onamed, string strUse,string commision)
        {
            string sql = "";
            try
            {
                // An empty commision is stored as "0", so the column does not receive an empty
                // string; a null value is not caught by this check.
                if (commision == "") commision = "0";

                // The Add order mirrors the placeholder order in both statements. The insert also
                // places a literal date between @pass and @obank, and that date takes no parameter
                // slot.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@code", ocode);
                Oledbcomm.Parameters.Add("@type", otype);
                Oledbcomm.Parameters.Add("@phone", ophone);
                Oledbcomm.Parameters.Add("@cellphone", ocellphone);
                Oledbcomm.Parameters.Add("@fax", ofax);
                Oledbcomm.Parameters.Add("@email", oemail);
                Oledbcomm.Parameters.Add("@homepage", ohomepage);
                Oledbcomm.Parameters.Add("@zipcode", zipcode);
                Oledbcomm.Parameters.Add("@address1", oaddress1);
                Oledbcomm.Parameters.Add("@address2", oaddress2);
                Oledbcomm.Parameters.Add("@name", oname);
                Oledbcomm.Parameters.Add("@names", onames);
                Oledbcomm.Parameters.Add("@serial", oserial);
                Oledbcomm.Parameters.Add("@u_num", u_num);
                Oledbcomm.Parameters.Add("@olimit_price", olimit_price);
                Oledbcomm.Parameters.Add("@option1", option1);
                Oledbcomm.Parameters.Add("@option2", option2);
                Oledbcomm.Parameters.Add("@plevel", group);
                Oledbcomm.Parameters.Add("@tcate_use", tema);
                Oledbcomm.Parameters.Add("@pass", pass);
                Oledbcomm.Parameters.Add("@obank", banks);
                Oledbcomm.Parameters.Add("@obanknumber", banknumber);
                Oledbcomm.Parameters.Add("@obankowner", bankowner);
                Oledbcomm.Parameters.Add("@bacode", bacode);
                Oledbcomm.Parameters.Add("@memos", memos);
                Oledbcomm.Parameters.Add("@named", onamed);
                Oledbcomm.Parameters.Add("@use_type", strUse);
                Oledbcomm.Parameters.Add("@commision", commision);

                if (num != -1)
                {
                    sql = "update Office set ";
                    sql += "ocode=@code";
                    sql += ",otype=@type";
                    sql += ",ophone=@phone";
                    sql += ",ocellphone=@cellphone";
                    sql += ",ofax=@fax";
                    sql += ",oemail=@email";
                    sql += ",ohomepage=@homepage";
                    sql += ",zipcode=@zipcode";
                    sql += ",oaddress1=@address1";
                    sql += ",oaddress2=@address2";
                    sql += ",oname=@name";
                    sql += ",onames=@names";
                    sql += ",oserial=@serial";
                    sql += ",u_num=@u_num";
                    sql += ",olimit_price=@olimit_price";
                    sql += ",ooption1=@option1";
                    sql += ",ooption2=@option2";
                    sql += ",plevel=@plevel";
                    sql += ",tcate_use=@tcate_use";
                    sql += ",opass=@pass";
                    sql += ",obank=@obank";
                    sql += ",obanknumber=@obanknumber";
                    sql += ",obankowner=@obankowner";
                    sql += ",obacode=@bacode";
                    sql += ",memos=@memos";
                    sql += ",onamed=@named";
                    sql += ",use_type=@use_type";
                    sql += ",commision=@commision";
                    sql += " where num=" + num;
                    Oledbcomm.CommandText = sql;
                }
                else
                {
                    // Only the insert sets odate, so an update keeps the date written when the
                    // office row was created.
                    sql = "insert into Office(ocode,otype,ophone,ocellphone,ofax,oemail,ohomepage,zipcode,oaddress1,oaddress2,oname,onames,oserial,u_num,";
                    sql += "olimit_price,ooption1,ooption2,plevel,tcate_use,opass,odate,obank,obanknumber,obankowner,obacode,memos,onamed,use_type,commision) values(";
                    sql += "@code";
                    sql += ",@type";
                    sql += ",@phone";
                    sql += ",@cellphone";
                    sql += ",@fax";
                    sql += ",@email";
                    sql += ",@homepage";
                    sql += ",@zipcode";
                    sql += ",@address1";
                    sql += ",@address2";
                    sql += ",@name";
                    sql += ",@names";
                    sql += ",@serial";
                    sql += ",@u_num";
                    sql += ",@olimit_price";
                    sql += ",@option1";
                    sql += ",@option2";
                    sql += ",@plevel";
                    sql += ",@tcate_use";
                    sql += ",@pass";
                    // The "u" format begins with yyyy-MM-dd, so Substring(0, 10) keeps only the
                    // date. "u" does not convert to UTC, so this is the date on the local clock.
                    sql += ",'" + DateTime.Now.ToString("u").Substring(0, 10) + "'";
                    sql += ",@obank";
                    sql += ",@obanknumber";
                    sql += ",@obankowner";
                    sql += ",@bacode";
                    sql += ",@memos";
                    sql += ",@named";
                    sql += ",@use_type";
                    sql += ",@commision";
                    sql += ")";
                }
                Oledbcomm.CommandText = sql;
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
        /// Saves one Item row; note the reversed test here, where num == -1 inserts and anything
        /// else updates. Every language-specific column receives the same iuname or igname value as
        /// the base columns. Returns true only when exactly one row is affected.
        /// </summary>
        public bool Db_item_input(string code, string igname, string iuname, string itype, string iuact, string irelative, int num, string _num1)
        {
            string sql = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@code", code);
                Oledbcomm.Parameters.Add("@igname", igname);
                Oledbcomm.Parameters.Add("@iuname", iuname);
                Oledbcomm.Parameters.Add("@itype", itype);
                Oledbcomm.Parameters.Add("@iuact", iuact);
                Oledbcomm.Parameters.Add("@irelative", irelative);
                // OleDb consumes one parameter per placeholder occurrence, in order, so a value
                // cannot be reused by name. iuname and igname are therefore added six times each,
                // to feed the six iguname_* columns and the six igname_* columns.
                Oledbcomm.Parameters.Add("@iuname1", iuname);
                Oledbcomm.Parameters.Add("@iuname2", iuname);
                Oledbcomm.Parameters.Add("@iuname3", iuname);
                Oledbcomm.Parameters.Add("@iuname4", iuname);
                Oledbcomm.Parameters.Add("@iuname5", iuname);
                Oledbcomm.Parameters.Add("@iuname6", iuname);
                Oledbcomm.Parameters.Add("@igname1", igname);
                Oledbcomm.Parameters.Add("@igname2", igname);
                Oledbcomm.Parameters.Add("@igname3", igname);
                Oledbcomm.Parameters.Add("@igname4", igname);
                Oledbcomm.Parameters.Add("@igname5", igname);
                Oledbcomm.Parameters.Add("@igname6", igname);

                if (num == -1)
                {
                    sql = "insert into Item(icode,igname,iuname,itype,iuact,irelative,";
                    sql += "iguname_chn,iguname_viet,iguname_eng,iguname_jap,iguname_etc1,iguname_etc2,igname_chn,igname_viet,igname_eng,igname_jap,igname_etc1,igname_etc2) values(";
                    sql += "@code";
                    sql += ",@igname";
                    sql += ",@iuname";
                    sql += ",@itype";
                    sql += ",@iuact";
                    sql += ",@irelative";
                    sql += ",@iuname1,@iuname2,@iuname3,@iuname4,@iuname5,@iuname6,@igname1,@igname2,@igname3,@igname4,@igname5,@igname6)";
                }
                else
                {
                    sql = "update Item set ";
                    sql += "icode=@code";
                    sql += ",igname=@igname";
                    sql += ",iuname=@iuname";
                    sql += ",itype=@itype";
                    sql += ",iuact=@iuact";
                    sql += ",irelative=@irelative";
                    sql += ",iguname_chn=@iuname1";
                    sql += ",iguname_viet=@iuname2";
                    sql += ",iguname_eng=@iuname3";
                    sql += ",iguname_jap=@iuname4";
                    sql += ",iguname_etc1=@iuname5";
                    sql += ",iguname_etc2=@iuname6";
                    sql += ",igname_chn=@igname1";
                    sql += ",igname_viet=@igname2";
                    sql += ",igname_eng=@igname3";
                    sql += ",igname_jap=@igname4";
                    sql += ",igname_etc1=@igname5";
                    sql += ",igname_etc2=@igname6";
                    sql += " where num=" + num;
                }
                Oledbcomm.CommandText = sql;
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
        /// Removes every Bom row whose p_num equals pnum. Db_bom_input only inserts, so this is the
        /// only method here that drops a product's existing component rows before new ones are
        /// written.
        /// </summary>
        public void Db_bom_delete(int pnum)
        {
            try
            {
                Oledbcomm.CommandText = "delete from Bom where p_num=" + pnum;
                Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Writes box onto the Products row whose num is pnum. Errors go to exception() and nothing
        /// is returned, so the caller cannot tell whether a row changed.
        /// </summary>
        public void Db_bom_products(int pnum, int box)
        {
            try
            {
                Oledbcomm.CommandText = "update Products set box=" + box + " where num=" + pnum;
                Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Inserts one Bom row that links product bom_pnum to component source_pnum with quantity
        /// count. The two strings are bound as parameters, while bom_pnum is written into the SQL
        /// text. Returns true only when one row is inserted.
        /// </summary>
        public bool Db_bom_input(int bom_pnum, string source_pnum, string count)
        {
            string sql = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@sp_num", source_pnum);
                Oledbcomm.Parameters.Add("@sp_unit", count);
                sql = "insert into Bom(p_num,sp_num,sp_unit) VALUES(";
                sql += bom_pnum + ",@sp_num,@sp_unit)";
                Oledbcomm.CommandText = sql;
                if (Oledbcomm.ExecuteNonQuery() == 1) return true;
            }
            catch (Exception er)
            {
                exception(er.ToString());
            }
            return false;
        }
        /// <summary>
        /// Builds a one-row table of stock and price figures for product p_num, optionally limited
        /// to trades with partner o_num. It fills last_date and last_price from the latest purchase
        /// or sale of that product with that partner. Every numeric column passes through com
        /// before the table is returned, and pnow_unit comes from Db_product_now_unit, which counts
        /// trades with all partners.
        /// </summary>
        public DataTable Db_product_infor(string p_num, string o_num, string type)
        {
            DataTable dt = new DataTable("product");
            DataRow dr;
            double totals = 0, remains = 0;
            try
            {
                dt.Columns.Add("pnow_unit");
                dt.Columns.Add("pright_unit");
                dt.Columns.Add("last_date");
                dt.Columns.Add("stock_price");
                dt.Columns.Add("pstock_price");
                dt.Columns.Add("psale_price");
                dt.Columns.Add("pretail_price");
                dt.Columns.Add("last_price");
                // The single row is created first and added only after both query phases, so the
                // table holds one row even when no product matches; unread columns then stay
                // DBNull.
                dr = dt.NewRow();
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@p_num1", p_num);
                // The optional @o_num sits between the two @p_num parameters because "and
                // o_num=@o_num" in the subquery falls between the two p_num placeholders. The same
                // condition must guard both this Add and the SQL append, or the positions shift.
                if (o_num != "0" && o_num != "") Oledbcomm.Parameters.Add("@o_num", o_num);
                Oledbcomm.Parameters.Add("@p_num2", p_num);
                Oledbcomm.CommandText = "SELECT IIf(IsNull(bp.total),0,bp.total) as totals,pright_unit,pstock_price,psale_price,pretail_price,IIf(IsNull(bp.remain1),0,bp.remain1) as remains1, IIf(IsNull(bp.remain2),0,bp.remain2) as remains2 ";
                Oledbcomm.CommandText += "FROM Products AS pr LEFT OUTER JOIN ";
                // total sums remain_unit*stock_price over atype 1 rows. remain1 adds units for
                // atype 1, 7, 93 and 99, subtracting them when sub_type is 2; remain2 adds units
                // for atype 2 and 6, subtracting them when sub_type is 8. The LEFT JOIN together
                // with IIf(IsNull(...),0,...) gives 0 for products that have no BuySell_products
                // rows.
                Oledbcomm.CommandText += "(SELECT bp.p_num,sum(IIF((atype=1),remain_unit*stock_price,0)) as total, SUM(IIF((atype in (1,7,93,99)),IIF((sub_type=2),(unit*-1),unit),0)) as remain1, SUM(IIF((atype in (2,6)),IIF((sub_type=8),(unit*-1),unit),0)) as remain2 ";
                Oledbcomm.CommandText += "FROM BuySell_products AS bp where p_num=@p_num1";
                if (o_num != "0" && o_num != "") Oledbcomm.CommandText += " and o_num=@o_num";
                Oledbcomm.CommandText += " Group by p_num) AS bp ON(bp.p_num = pr.num) where num=@p_num2";
                // If several Products rows share the num, each one read overwrites the values
                // stored from the previous one.
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        dr["pright_unit"] = Oledbreader["pright_unit"];
                        dr["pstock_price"] = Oledbreader["pstock_price"];
                        dr["psale_price"] = Oledbreader["psale_price"];
                        dr["pretail_price"] = Oledbreader["pretail_price"];
                        totals = Convert.ToDouble(Oledbreader["totals"].ToString());
                        // The net quantity is remain1 minus remain2. This is the same arithmetic
                        // as in Db_product_now_unit, but here it may be limited to one partner, so
                        // keep the two expressions in step.
                        remains = Convert.ToDouble(Oledbreader["remains1"].ToString()) - Convert.ToDouble(Oledbreader["remains2"].ToString());
                        // A net quantity of zero cannot be divided by, so the product's own
                        // pstock_price is used, or 0 when it is empty. Otherwise the average cost
                        // is totals / remains: remain1 12, remain2 2 and totals 1000 give 1000 /
                        // 10 = 100.
                        if (remains == 0)
                        {
                            if (Oledbreader["pstock_price"].ToString() != "")
                                dr["stock_price"] = Oledbreader["pstock_price"].ToString();
                            else
                                dr["stock_price"] = 0;
                        }
                        else
                        {
                            dr["stock_price"] = com((totals / remains).ToString(), false, "price");
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();
                // These defaults remain when o_num is "0", when type is neither "1" nor "2", or
                // when no matching trade row is found.
                dr["last_date"] = "";
                dr["last_price"] = "0";

                // Only "0" skips this block; an empty o_num still runs the lookup below with an
                // empty parameter value.
                if (o_num != "0")
                {
                    if (type == "2")
                    {
                        try
                        {
                            Oledbcomm.Parameters.Clear();
                            Oledbcomm.Parameters.Add("@o_num", o_num);
                            Oledbcomm.Parameters.Add("@p_num", p_num);
                            // Takes the most recent atype 2 row. Ordering by bsdate, then
                            // keyindex, then list_num means rows with the same date resolve to the
                            // highest keyindex and list_num. The empty catch means any failure
                            // here silently keeps the defaults.
                            Oledbcomm.CommandText = "select top 1 bsdate,unit_price from BuySell_products where o_num=@o_num and p_num=@p_num and atype=2 order by bsdate desc,keyindex desc,list_num desc";
                            Oledbreader = Oledbcomm.ExecuteReader();
                            if (Oledbreader.Read())
                            {
                                if (Oledbreader[0].ToString() != "")
                                {
                                    dr["last_date"] = Oledbreader.GetDateTime(0).ToString("u").Substring(0, 10);
                                    // This branch converts unit_price to double, while the type
                                    // "1" branch stores the raw value; com reformats both at the
                                    // end.
                                    dr["last_price"] = Convert.ToDouble(Oledbreader["unit_price"].ToString());
                                }
                            }
                            Oledbreader.Close();
                        }
                        catch { }
                    }
                    else if (type == "1")
                    {
                        try
                        {
                            Oledbcomm.Parameters.Clear();
                            Oledbcomm.Parameters.Add("@o_num", o_num);
                            Oledbcomm.Parameters.Add("@p_num", p_num);
                            // Same lookup as the type "2" branch, but over atype 1 rows.
                            Oledbcomm.CommandText = "select top 1 bsdate,unit_price from BuySell_products where o_num=@o_num and p_num=@p_num and atype=1 order by bsdate desc,keyindex desc,list_num desc ";
                            Oledbreader = Oledbcomm.ExecuteReader();
                            if (Oledbreader.Read())
                            {
                                if (Oledbreader[0].ToString() != "")
                                {
                                    dr["last_date"] = Oledbreader.GetDateTime(0).ToString("u").Substring(0, 10);
                                    dr["last_price"] = Oledbreader["unit_price"];
                                }
                            }
                            Oledbreader.Close();
                        }
                        catch { }
                    }
                }

                dt.Rows.Add(dr);
                if (dt.Rows.Count != 0)
                {
                    // Db_product_now_unit reuses Oledbcomm and clears its parameters, which is why
                    // it runs only after the readers above are closed.
                    dt.Rows[0]["pnow_unit"] = com(Db_product_now_unit(p_num), true, "unit");
                    dt.Rows[0]["pright_unit"] = com(dt.Rows[0]["pright_unit"].ToString(), true, "unit");
                    dt.Rows[0]["stock_price"] = com(dt.Rows[0]["stock_price"].ToString(), true, "price");
                    dt.Rows[0]["pstock_price"] = com(dt.Rows[0]["pstock_price"].ToString(), true, "price");
                    dt.Rows[0]["psale_price"] = com(dt.Rows[0]["psale_price"].ToString(), true, "price");
                    dt.Rows[0]["pretail_price"] = com(dt.Rows[0]["pretail_price"].ToString(), true, "price");
                    dt.Rows[0]["last_price"] = com(dt.Rows[0]["last_price"].ToString(), true, "price");
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Returns the net stock units of product num over all BuySell_products rows, as a string.
        /// Inbound atype 1, 7, 93 and 99 count as positive (negative when sub_type is 2); outbound
        /// atype 2 and 6 count as positive (negative when sub_type is 8); the result is inbound
        /// minus outbound. Example: an atype 1 row of 10 units, an atype 1 sub_type 2 row of 3 and
        /// an atype 2 row of 4 give (10 - 3) - 4 = 3.
        /// </summary>
        public string Db_product_now_unit(string num)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@p_num", num);
                // SUM over no rows is Null, so IIf(IsNull(...)) turns a product with no trades
                // into 0 instead of Null.
                Oledbcomm.CommandText = "select  IIf(IsNull((SUM(IIF((atype in (1,7,93,99)),IIF((sub_type=2),(unit*-1),unit),0))-SUM(IIF((atype in (2,6)),IIF((sub_type=8),(unit*-1),unit),0)))),0,(SUM(IIF((atype in (1,7,93,99)),IIF((sub_type=2),(unit*-1),unit),0))-SUM(IIF((atype in (2,6)),IIF((sub_type=8),(unit*-1),unit),0)))) from BuySell_products where p_num=@p_num";
                return Oledbcomm.ExecuteScalar().ToString();
            }
            catch
            {
                // Any failure returns "0" and, unlike most methods here, is not passed to
                // exception().
                return "0";
            }
        }
        /// <summary>
        /// Returns the distinct item group names from the column that matches
        /// clsCommon.LANGUAGE_TYPE. Any value not listed in the switch falls back to the base
        /// igname column.
        /// </summary>
        public DataTable Db_load_gname()
        {
            string str = "igname";
            switch (clsCommon.LANGUAGE_TYPE.ToString())
            {
                case "English":
                    str = "igname_eng";			//영문
                    break;
                case "Japan":
                    str = "igname_jap";			//일어
                    break;
                case "China":
                    str = "igname_chn";			//중문
                    break;
                case "Vietnam":
                    str = "igname_viet";			//베트남
                    break;
                case "Etc1":
                    str = "igname_etc1";		//etc양식1
                    break;
                case "Etc2":
                    str = "igname_etc2";		//etc양식2
                    break;
            }
            try
            {
                // The table is assigned to the shared dt field and returned. A later loader call
                // replaces the field with a new table but does not change the table already handed
                // out.
                dt = new DataTable("gname");
                // The column name comes only from the fixed strings in the switch above and is
                // formatted directly into the SQL.
                Oledbcomm.CommandText = string.Format("select DISTINCT {0} from Item", str);
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Loads one Products row into a 21-element array in SELECT order; for example, index 12 is
        /// pdate and index 13 is num. cstr converts the prices and pright_unit so they arrive as
        /// text. If no row matches, every element stays null.
        /// </summary>
        public string[] Db_product_load(int num)
        {
            string[] str = new string[21];
            try
            {
                Oledbcomm.CommandText = "select pcode,pname,c_num,pstandard,pdstandard,punit,cstr(pstock_price),cstr(psale_price),cstr(pretail_price),cstr(pright_unit),pinfo,";
                Oledbcomm.CommandText += "pstatus,pdate,num,t_num,prate,prate_option,padd_unit,pact,ptype,pbacode";
                Oledbcomm.CommandText += " from Products where num=" + num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        for (int i = 0; i < 21; i++)
                        {
                            // pdate is cut to its yyyy-MM-dd part. An empty pdate fails the
                            // ToString check and takes the plain branch, which gives "".
                            if (Oledbreader.GetName(i) == "pdate" && Oledbreader["pdate"].ToString() != "")
                                str[i] = Oledbreader.GetDateTime(i).ToString("u").Substring(0, 10);
                            else
                                str[i] = Oledbreader[i].ToString();
                        }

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
                exception(ex.ToString());
            }
            return str;
        }

        /// <summary>
        /// 신상정보를 불러온다.
        /// </summary>
        /// <param name="num">구분번호</param>
        /// <returns></returns>
        public string[] Db_office_load(int num)
        {
            // Returns the office's 29 columns as strings in SELECT order. That order differs from
            // Db_office_input's argument order: index 1 is onames, index 27 commision and index 28
            // osubcode. Every element starts as "", so an unknown num returns 29 empty strings
            // rather than nulls.
            string[] str = new string[29];
            for (int i = 0; i < str.Length; i++)
            {
                str[i] = "";
            }
            try
            {
                Oledbcomm.CommandText = "select ocode,onames,otype,u_num,oname,ophone,oserial,ocellphone,ofax,oemail,ohomepage,oaddress1,oaddress2,cstr(olimit_price),ooption1,ooption2,plevel,tcate_use,opass,obank,obanknumber,obankowner,obacode,memos,zipcode,onamed,use_type, commision, osubcode from Office where num=" + num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        for (int i = 0; i < 29; i++)
                        {
                            str[i] = Oledbreader[i].ToString();
                        }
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
                exception(ex.ToString());
            }
            // The reader is closed again after the try, so it is also closed when a failure occurs
            // after the reader was opened.
            Oledbreader.Close();
            return str;
        }
        public string[] Db_user_load(int num)
        {
            // Returns 24 Users columns in SELECT order, which differs from Db_user_input's
            // argument order; for example, zipcode is index 14, right after umemo. In the SQL,
            // price is quoted with backticks. An unmatched num leaves every element null.
            string[] str = new string[24];
            try
            {
                Oledbcomm.CommandText = "select ucode, upass, part_num, uname, uphone, ucellphone, uaddress1, uaddress2, uresno, udate, act, ulevel, ustatus, umemo, zipcode, stype, `price`, amount, sstep, odate, sdate, family_count, account, email from Users where num=" + num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        for (int i = 0; i < str.Length; i++)
                        {
                            str[i] = Oledbreader[i].ToString();
                        }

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
                exception(ex.ToString());
            }
            return str;
        }
        public string[] Db_upart_load(int num)
        {
            // Returns part_code, part_name and part_content of one Part row; the elements stay
            // null when num matches nothing.
            string[] str = new string[3];
            try
            {
                Oledbcomm.CommandText = "select part_code,part_name,part_content from Part where num=" + num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            str[i] = Oledbreader[i].ToString();
                        }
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
                exception(ex.ToString());
            }
            return str;
        }
        public string[] Db_bank_load(int num)
        {
            // Returns six Bank columns in SELECT order (bacode, baname, banumber, baurl, baact,
            // person); the elements are null when no row matches.
            string[] str = new string[6];
            try
            {
                Oledbcomm.CommandText = "select bacode,baname,banumber,baurl,baact,person from Bank where num=" + num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            str[i] = Oledbreader[i].ToString();
                        }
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
                exception(ex.ToString());
            }
            return str;
        }
        public string[] Db_card_load(int num)
        {
            // Returns bacode, baname and baamount of one Card row, the same columns Db_card_input
            // writes; the elements are null when no row matches.
            string[] str = new string[3];
            try
            {
                Oledbcomm.CommandText = "select bacode,baname,baamount from Card where num=" + num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            str[i] = Oledbreader[i].ToString();
                        }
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
                exception(ex.ToString());
            }
            return str;
        }
        /// <summary>
        /// Adds a first row with an empty uname and num "0" before Fill runs, so Fill appends the
        /// Users rows after it. Both columns are created as string columns, so num arrives as text.
        /// </summary>
        public DataTable Db_load_user()
        {
            dt = new DataTable("result");
            dt.Columns.Add("uname");
            dt.Columns.Add("num");
            DataRow r = dt.NewRow();
            r["uname"] = "";
            r["num"] = "0";
            dt.Rows.Add(r);
            try
            {
                Oledbcomm.CommandText = "select uname,num from Users";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Returns mg_name and num of every Margin_group row; if the query fails, the empty table
        /// is still returned.
        /// </summary>
        public DataTable Db_load_group()
        {
            dt = new DataTable("group");
            try
            {
                Oledbcomm.CommandText = "select mg_name,num from Margin_group";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Looks up a card's baname and baamount by num, which is bound as a parameter. Both
        /// elements default to "", so an unknown num returns two empty strings.
        /// </summary>
        public string[] Db_load_cardname(string _num)
        {
            string[] str = { "", "" };
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", _num);
                Oledbcomm.CommandText = "select baname,baamount from Card where num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        str[0] = Oledbreader[0].ToString();
                        str[1] = Oledbreader[1].ToString();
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
                exception(ex.ToString());
            }
            return str;
        }
        /// <summary>
        /// Finds, for each code length, the highest value in column of table that starts with str.
        /// Example: with str "A" and codes A1, A2 and A10, grouping by length gives "A2" for length
        /// 2 and "A10" for length 3, because max compares text.
        /// </summary>
        public DataTable Db_load_num(string str, string table, string column)
        {
            dt = new DataTable("_num");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);
                // table and column are concatenated unquoted, so they must be plain identifiers;
                // only str is bound, and @str+'%' builds the LIKE pattern on the database side.
                Oledbcomm.CommandText = "select max(" + column + ") from " + table + " where " + column + " like @str+'%' group by len(" + column + ")";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        public DataTable Db_load_bank()
        {
            dt = new DataTable("bank");
            try
            {
                // Builds the display text "baname : banumber", with bacode as the second column.
                // In Access SQL, + returns Null when either operand is Null, so a bank missing
                // either value gets Null display text.
                Oledbcomm.CommandText = "select baname+' : '+banumber, bacode from Bank";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        public DataTable Db_load_upart()
        {
            // Returns part_name and num of every Part row in a table named u_num.
            dt = new DataTable("u_num");
            try
            {
                Oledbcomm.CommandText = "select part_name,num from Part";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// 거래처 정보와 마지막 거래일 및 잔고를 불러온다.
        /// </summary>
        /// <param name="o_num">거래처번호</param>
        /// <returns></returns>
        public string[] Db_load_office_data(string o_num)
        {
            // Result layout: str[0] is olimit_price, str[1] ophone, str[2] ofax, str[3] the last
            // trade date, and str[4] and str[5] the balance values. Any element the code does not
            // set stays null.
            bool has_subcode = false;
            long atype = 0;
            string[] str = new string[6];
            string[] balance = new string[2];

            // Only exactly two comma parts are treated as "num,subcode". The second part is
            // converted with ConvertInt64 and later passed to nrihgt_ngive2; a value with three
            // parts is left whole and used as the num.
            if (o_num.Split(new char[] { ',' }).Length == 2)//영업팀은 서브코드가 들어있으므로 분리시킨다.
            {
                has_subcode = true;
                atype = ConvertInt64(o_num.Split(new char[] { ',' })[1]);
                o_num = o_num.Split(new char[] { ',' })[0];
            }

            try
            {
                //거래처 불러온다.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", o_num);
                Oledbcomm.CommandText = "select olimit_price, ophone, ofax from Office where num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        str[0] = Oledbreader["olimit_price"].ToString();
                        str[1] = Oledbreader["ophone"].ToString();
                        str[2] = Oledbreader["ofax"].ToString();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@o_num", o_num);
                // "Last" means the BuySell row with the highest num among rows with atype below 3
                // for this partner, which is not necessarily the latest adate. A Null adate makes
                // GetDateTime throw; the catch passes that to exception() and str[3] stays null.
                Oledbcomm.CommandText = "select adate from BuySell where num=(select max(num) from BuySell where atype<3 and o_num=@o_num)";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        str[3] = Oledbreader.GetDateTime(0).ToString("u").Substring(0, 10);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                //잔고를 불러온다.
                if (has_subcode) balance = nrihgt_ngive2(o_num, atype);
                else balance = nrihgt_ngive(o_num, "");
                // The indices are swapped: balance[1] goes to str[4] and balance[0] to str[5].
                str[4] = balance[1];
                str[5] = balance[0];
               
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return str;
        }
    }
}
