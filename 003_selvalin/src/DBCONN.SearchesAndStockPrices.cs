/*
 * Runs the OleDb lookups and stock bookkeeping for the DBCONN partial class. The search methods
 * fill a new DataTable in the shared dt field through the shared Oledbcomm command and
 * Oledbadapter, then return it. Db_appear_input, Db_buysell_product_input and the pricing helpers
 * write transaction rows, change stock quantities and update product prices. Every method reuses
 * the one command object and sets its text before each statement, and a method that opens
 * Oledbreader closes it before its next statement. Most values that go straight into SQL text pass
 * through sql_escape for quoted strings or sql_number for numbers, while search terms go through
 * command parameters. Most errors are passed to exception, and the method returns its partial or
 * default result instead of throwing.
 */
#undef DEBUG
#define _SINGLE_USER
#define _OLD_VERSION_
using System.Data.OleDb;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Globalization;
namespace selvalin
{
    public partial class DBCONN
    {
        #region db_search_user 거래처검색
        /// <summary>
        /// Lists users with their part name, ordered by ucode then uname. The LEFT OUTER JOIN keeps
        /// users whose part_num has no Part row, with part_name left null. Only an exactly empty
        /// str lists everyone: unlike the card and bank searches there is no Trim, so a single
        /// space searches for names containing a space.
        /// </summary>
        public DataTable Db_search_user(string str)
        {            
            try
            {
                // Parameters are cleared first because the command object is shared by every
                // method. @str is added even for the unfiltered query, whose text has no
                // placeholder for it.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);                
                // A new table goes into the shared dt field. A table returned by an earlier call
                // is a separate object and is not changed by this.
                dt = new DataTable("Users");                                
                if (str == "")
                    Oledbcomm.CommandText = "select ur.num,ur.ucode,ur.uname,pt.part_name,ur.part_num from Users AS ur LEFT OUTER JOIN (SELECT pt.num,pt.part_name FROM Part AS pt) AS pt ON pt.num=ur.part_num order by ucode,uname";
                else
                    Oledbcomm.CommandText = "select ur.num,ur.ucode,ur.uname,pt.part_name,ur.part_num from Users AS ur LEFT OUTER JOIN (SELECT pt.num,pt.part_name FROM Part AS pt) AS pt ON pt.num=ur.part_num  where ur.uname like '%'+@str+'%' order by ucode,uname";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                // On failure the error text goes to exception, and the table is returned empty or
                // partly filled instead of the exception propagating.
                exception(e.ToString());
            }
            return dt;
        }
        #endregion

        #region db_search_card 카드사검색
        /// <summary>
        /// Same pattern as the user search, over Card, matching baname by substring. str is trimmed
        /// only for the blank test, so "  ab " still searches with its spaces included.
        /// </summary>
        public DataTable Db_search_card(string str)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);
                dt = new DataTable("Card");
                if (str.Trim() == "")
                {
                    Oledbcomm.CommandText = "select num,bacode,baname,baamount from Card order by bacode,baname";
                }
                else
                {
                    Oledbcomm.CommandText = "select num,bacode,baname,baamount from Card where baname like '%'+@str+'%' order by bacode,baname";
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        #endregion

        #region db_search_bank 은행검색
        /// <summary>
        /// Bank search. With a blank str the query has no ORDER BY, so row order is left to the
        /// database, while a filtered search sorts by bacode and baname.
        /// </summary>
        public DataTable Db_search_bank(string str)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);
                dt = new DataTable("Bank");
                if (str.Trim() == "")
                {
                    Oledbcomm.CommandText = "select num,bacode,baname,banumber from Bank";
                }
                else
                {
                    Oledbcomm.CommandText = "select num,bacode,baname,banumber from Bank where baname like '%'+@str+'%' order by bacode,baname";
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        #endregion

        #region db_search_product 제품검색
        /// <summary>
        /// Searches Products for a substring in the columns chosen by the flag string search_type,
        /// whose characters 0 to 4 stand for pcode, pname, pbacode, pstandard and pdstandard. Each
        /// '1' adds that column as an OR alternative. For example "01100" yields the condition
        /// pname like ... or pbacode like .... An empty str ignores search_type and lists all
        /// products.
        /// </summary>
        public DataTable Db_search_product(string str, string search_type)
        {

            dt = new DataTable("product");
            string val = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);
                if (str == "")
                {
                    Oledbcomm.CommandText = "select num,pbacode,pcode,pname,pstandard,pdstandard from Products order by pcode,pname,pstandard,pdstandard";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    Oledbadapter.Fill(dt);
                }
                else
                {
                    // search_type must have at least five characters. A shorter one makes
                    // Substring throw, and the error is reported through exception with the table
                    // left empty.
                    if (search_type.Substring(0, 1) == "1") val = "pcode like '%'+@str+'%'";
                    if (search_type.Substring(1, 1) == "1")
                    {
                        if (val == "") val = "pname like '%'+@str+'%'";
                        else val += " or pname like '%'+@str+'%'";
                    }
                    if (search_type.Substring(2, 1) == "1")
                    {
                        if (val == "") val = "pbacode like '%'+@str+'%'";
                        else val += " or pbacode like '%'+@str+'%'";
                    }
                    if (search_type.Substring(3, 1) == "1")
                    {
                        if (val == "") val = "pstandard like '%'+@str+'%'";
                        else val += " or pstandard like '%'+@str+'%'";
                    }
                    if (search_type.Substring(4, 1) == "1")
                    {
                        if (val == "") val = "pdstandard like '%'+@str+'%'";
                        else val += " or pdstandard like '%'+@str+'%'";
                    }
                    if (search_type == "000") val = "pcode like '%'+@str+'%' or pname like '%'+@str+'%' or pbacode like '%'+@str+'%'";
                    // Only column names are built in code here; the search text itself reaches the
                    // query through @str.
                    Oledbcomm.CommandText = "select num,pbacode,pcode,pname,pstandard,pdstandard from Products where " + val + " order by pcode,pname,pstandard,pdstandard";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    Oledbadapter.Fill(dt);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Looks up a product by exact pbacode and returns num, pcode and pname. Each row read
        /// overwrites the array, so with several matches the last row read wins, and with none all
        /// three entries stay empty strings. Errors are swallowed and return the same array.
        /// </summary>
        public string[] Db_search_pbacode(string str)
        {           
            string[] data = new string[3] { "", "", "" };
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@pbacode", str);
                Oledbcomm.CommandText = "select num,pcode,pname FROM Products where pbacode=@pbacode";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    data[0] = Oledbreader["num"].ToString();
                    data[1] = Oledbreader["pcode"].ToString();
                    data[2] = Oledbreader["pname"].ToString();
                }
                Oledbreader.Close();
            }
            catch { }
            return data;
        }
        #endregion

        #region db_search_bom BOM제품검색
        /// <summary>
        /// Searches products with box=1 in two steps: an exact pcode match first, then a name
        /// substring match only if the first step found no row. For example str "A1" returns just
        /// the product coded A1 when one exists, and otherwise every box product whose pname
        /// contains A1.
        /// </summary>
        public DataTable Db_search_bom(string str)
        {

            dt = new DataTable("product");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);
                if (str == "")
                {
                    Oledbcomm.CommandText = "select num,pbacode,pcode,pname,pstandard,pdstandard from Products where box=1 order by pcode,pname,pstandard,pdstandard";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    Oledbadapter.Fill(dt);
                }
                else
                {
                    Oledbcomm.CommandText = "select num,pbacode,pcode,pname,pstandard,pdstandard from Products where box=1 AND pcode=@str order by pcode,pname,pstandard,pdstandard";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    Oledbadapter.Fill(dt);
                    if (dt.Rows.Count < 1)
                    {
                        dt.Dispose();
                        dt = new DataTable("product");
                        Oledbcomm.CommandText = "select num,pbacode,pcode,pname,pstandard,pdstandard from Products where box=1 AND pname like '%'+@str+'%' order by pcode,pname,pstandard,pdstandard";
                        Oledbadapter.SelectCommand = Oledbcomm;
                        Oledbadapter.Fill(dt);

                    }
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        #endregion

        #region Db_search_bill 어음,수표검색


        /// <summary>
        /// Returns bills not yet used. Type "2" reads Call rows with call_type 21, type "1" reads
        /// those with call_type 22, and any other type yields an empty table that has only the
        /// columns. str matches out_num as a prefix, and end_date, when given, keeps only rows with
        /// cdate before it. Each bill is then checked row by row and dropped if it is already
        /// referenced.
        /// </summary>
        public DataTable Db_search_bill(string str, string type, string end_date)
        {
            dt = new DataTable("bill");
            // The columns are created without a type, so each one holds its values as strings.
            // check is a scratch column that is removed before returning.
            dt.Columns.Add("num");
            dt.Columns.Add("bnumber");
            dt.Columns.Add("bprice");
            dt.Columns.Add("bedate");
            dt.Columns.Add("check");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str1", str);
                DataRow row;
                if (type == "2")
                {
                    // @str1 acts as a prefix, so str "12" matches out_num values such as "12",
                    // "120" and "12-A".
                    if (str != "")
                        Oledbcomm.CommandText = "select out_num,call_price,call_option,num from Call where call_type=21 and out_num like @str1+'%'";
                    else
                        Oledbcomm.CommandText = "select out_num,call_price,call_option,num from Call where call_type=21";
                    // end_date is escaped and compared through the database's CDate function, so
                    // it must be text that CDate can read.
                    if (end_date != "")
                        Oledbcomm.CommandText += " and cdate<cdate('" + sql_escape(end_date) + "') ";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        // The per-row try lets one bad row be reported and skipped while the
                        // remaining rows are still read.
                        try
                        {
                            row = dt.NewRow();
                            row["bnumber"] = Oledbreader["out_num"];
                            row["bprice"] = Oledbreader["call_price"];
                            row["bedate"] = Oledbreader["call_option"];
                            row["num"] = Oledbreader["num"];
                            row["check"] = "false";
                            dt.Rows.Add(row);
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();

                }
                else if (type == "1")
                {
                    if (str != "")
                        Oledbcomm.CommandText = "select out_num,call_price,call_option,num from Call where call_type=22 and out_num like @str1+'%'";
                    else
                        Oledbcomm.CommandText = "select out_num,call_price,call_option,num from Call where call_type=22";

                    if (end_date != "")
                        Oledbcomm.CommandText += " and cdate<cdate('" + sql_escape(end_date) + "') ";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            row = dt.NewRow();
                            row["bnumber"] = Oledbreader["out_num"];
                            row["bprice"] = Oledbreader["call_price"];
                            row["bedate"] = Oledbreader["call_option"];
                            row["num"] = Oledbreader["num"];
                            row["check"] = "false";
                            dt.Rows.Add(row);
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
                // The parameter list is rebuilt with a single @str whose value is swapped for each
                // bill in the loop below, so every count query reuses one parameter object.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", (object)"");
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    Oledbcomm.Parameters["@str"].Value = dt.Rows[j]["num"].ToString();
                    // in_num is compared with the bill's num passed as the @str parameter.
                    Oledbcomm.CommandText = "select count(*) from Call where call_type=23 and in_num=@str";
                    if (end_date != "")
                        Oledbcomm.CommandText += " and cdate<cdate('" + sql_escape(end_date) + "') ";
                    // A bill counts as used when a call_type 23 Call row names it. Only if none
                    // does are Inout rows that reference it with iuact 3 or 5 counted instead.
                    if (Convert.ToInt32(Oledbcomm.ExecuteScalar().ToString()) > 0)
                    {
                        dt.Rows[j]["check"] = "true";
                    }
                    else
                    {
                        dt.Rows[j]["check"] = "false";
                        // Here the bill's num goes into the text directly rather than through
                        // @str. It is the value just read from Call.num.
                        Oledbcomm.CommandText = "select count(*) from Inout where ref_num=" + dt.Rows[j]["num"].ToString() + " and (iuact=3 or iuact=5)";
                        if (end_date != "")
                            Oledbcomm.CommandText += " and cdate<cdate('" + sql_escape(end_date) + "') ";
                        if (Convert.ToInt32(Oledbcomm.ExecuteScalar().ToString()) > 0)
                            dt.Rows[j]["check"] = "true";
                        else
                            dt.Rows[j]["check"] = "false";
                    }
                }
                // Rows are removed from the end backwards, so RemoveAt does not shift rows that
                // are still to be visited.
                for (int j = dt.Rows.Count - 1; -1 < j; j--)
                {
                    if (dt.Rows[j]["check"].ToString() == "true")
                        dt.Rows.RemoveAt(j);
                }
                dt.Columns.Remove("check");
            }
            catch (Exception e)
            {
                // If anything fails, the table is returned as far as it got, possibly still
                // holding the check column and used bills.
                exception(e.ToString());
            }
            return dt;
        }


        #endregion



        #region Db_fix_inout

        /// <summary>
        /// Loads one Inout row by num into a nine-entry array. The entries are 0 iuact, 1 igname, 2
        /// ref_num, 3 the Item unit name in the current language, 4 total_price, 5 adate as
        /// year-month-day, 6 the num passed in, 7 i_num and 8 the Item's irelative. Entries that no
        /// row fills stay null.
        /// </summary>
        public string[] Db_fix_inout(string num)
        {
            string[] data = new string[9];
            try
            {
                Oledbcomm.CommandText = "select iuact,igname,ref_num,total_price,adate,i_num from Inout where num=" + sql_number(num);
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        data[0] = Oledbreader[0].ToString();
                        data[1] = Oledbreader[1].ToString();
                        data[2] = Oledbreader[2].ToString();
                        data[4] = Oledbreader[3].ToString();
                        // The "u" format starts with the date in year-month-day order, so the
                        // first ten characters are the date without the time. A null adate makes
                        // GetDateTime throw, and the row's catch reports it.
                        data[5] = Oledbreader.GetDateTime(4).ToString("u").Substring(0, 10);
                        data[6] = num;
                        data[7] = Oledbreader[5].ToString();
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();
                string iuname = "iuname";
                // The unit name column follows clsCommon.LANGUAGE_TYPE; a language not listed
                // keeps the iuname column.
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English": iuname = "iguname_eng"; break;
                    case "Japan": iuname = "iguname_jap"; break;
                    case "China": iuname = "iguname_chn"; break;
                    case "Vietnam": iuname = "iguname_viet"; break;
					case "Etc1": iuname = "iguname_etc1"; break;
					case "Etc2": iuname = "iguname_etc2"; break;
                }
                // data[7] is the i_num read above and goes into the text unquoted. When no Inout
                // row matched it is null, so this query fails and ends in the outer catch with the
                // later entries still null.
                Oledbcomm.CommandText = "select " + iuname + " as iuname,irelative from Item where num=" + data[7];
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        data[3] = Oledbreader["iuname"].ToString();
                        data[8] = Oledbreader["irelative"].ToString();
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
            return data;
        }

        #endregion


        #region 전표검색
        /// <summary>
        /// Lists Item rows with display names in the current language, adds readable relation and
        /// type labels, and returns the table. With type "1" or "2" the text search is replaced by
        /// a fixed filter: iuact 2 or iuact 4, with irelative under 5. Otherwise rows with num
        /// above 5 are listed, filtered by a unit name substring when str is not blank.
        /// </summary>
        public DataTable Db_search_inout(string str, string type)
        {
            string iname;
            string iuname;
            try
            {
                dt = new DataTable("Item");
                iname = "igname";
                iuname = "iuname";
                // A language not listed keeps the base igname and iuname columns.
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English": iname = "igname_eng"; iuname = "iguname_eng"; break;
                    case "Japan": iname = "igname_jap"; iuname = "iguname_jap"; break;
                    case "China": iname = "igname_chn"; iuname = "iguname_chn"; break;
                    case "Vietnam": iname = "igname_viet"; iuname = "iguname_viet"; break;
					case "Etc1": iname = "igname_etc1"; iuname = "iguname_etc1"; break;
					case "Etc2": iname = "igname_etc2"; iuname = "iguname_etc2"; break;
                }
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);
                if (str.Trim() == "")
                {
                    // relatives and uact are selected as empty strings only to create the columns
                    // that the loop below fills.
                    Oledbcomm.CommandText = "select num,icode," + iuname + " AS iuname," + iname + " AS igname, '' AS relatives, '' AS uact,irelative,itype from Item where num>5 order by icode," + iname;
                }
                else
                {
                    Oledbcomm.CommandText = "select num,icode," + iuname + " AS iuname," + iname + " AS igname, '' AS relatives, '' AS uact,irelative,itype from Item where num>5 and " + iuname + " like '%'+@str+'%' order by icode," + iuname;
                }
                if (type == "1")
                {
                    Oledbcomm.CommandText = "";
                    Oledbcomm.CommandText = "select num," + iuname + " AS iuname," + iname + " AS igname, '' AS relatives, '' AS uact,irelative,itype from Item where iuact=2 and irelative <5 order by icode," + iname;
                }
                else if (type == "2")
                {
                    Oledbcomm.CommandText = "";
                    Oledbcomm.CommandText = "select num," + iuname + " AS iuname," + iname + " AS igname, '' AS relatives, '' AS uact,irelative,itype from Item where iuact=4 and irelative <5 order by icode," + iname;
                }


                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
                // types joins irelative and itype with a comma; for example irelative 3 and itype
                // 1 give "3,1".
                dt.Columns.Add("types");
                // The label texts are fetched once before the loop, not once per row.
                string relation1 = typeToShowName("relation_type", "1");
                string relation2 = typeToShowName("relation_type", "2");
                string relation3 = typeToShowName("relation_type", "3");
                string relation4 = typeToShowName("relation_type", "4");
                string relation5 = typeToShowName("relation_type", "5");

                string itype1 = typeToShowName("itype", "1");
                string itype2 = typeToShowName("itype", "2");

                for (int row = 0; row < dt.Rows.Count; row++)
                {
                    dt.Rows[row]["types"] = dt.Rows[row]["irelative"].ToString() + "," + dt.Rows[row]["itype"].ToString();

                    // An irelative outside 1 to 5 leaves relatives as the empty string from the
                    // query.
                    switch (dt.Rows[row]["irelative"].ToString())
                    {
                        case "1": dt.Rows[row]["relatives"] = relation1; break;
                        case "2": dt.Rows[row]["relatives"] = relation2; break;
                        case "3": dt.Rows[row]["relatives"] = relation3; break;
                        case "4": dt.Rows[row]["relatives"] = relation4; break;
                        case "5": dt.Rows[row]["relatives"] = relation5; break;                         
                    }
                    // Any itype other than "1", including an empty one, gets the itype2 label.
                    if (dt.Rows[row]["itype"].ToString() == "1")
                    {
                        dt.Rows[row]["uact"] = itype1;
                    }
                    else
                    {
                        dt.Rows[row]["uact"] = itype2;
                    }
                }

                if(type == "1" && type == "2")
                {
                    dt.Columns.Remove("uact");
                }
                return dt;
            }
            catch (Exception e)
            {
                // On failure the shared dt is returned as far as it was filled.
                exception(e.ToString());
            }
            return dt;
        }
        #endregion


        #region db_appear_input 등장전표 입력
        public long Db_appear_input(string time, int atype)
        {
            string sql = "";
            try
            {
                sql = "insert into Appear(adate,atype) values('" + sql_escape(time) + "'," + atype + ")";
                Oledbcomm.CommandText = sql;
                Oledbcomm.ExecuteNonQuery();
                // @@IDENTITY is read right after the insert, with no other insert in between on
                // this connection, so it gives this Appear row's key.
                Oledbcomm.CommandText = "select @@IDENTITY";
                keyindex = ConvertInt64(Oledbcomm.ExecuteScalar());
                return keyindex;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return 0;
        }
        #endregion

        #region db_buysell_product_input 입출고입력
        /// <summary>
        /// Writes one line of a transaction. buysell_products holds, by index: 0 p_num, 1 o_num, 2
        /// u_num, 3 unit, 4 unit_price, 5 amount_option, 6 sub_type, 8 bsdate, 9 atype, 10 amount,
        /// 11 supply_price, 12 tax_price, 13 the Last_price p_type and 14 pmemo. keyindex_now and
        /// indexs + 1 become keyindex and the 1-based list_num. Returns true only when exactly one
        /// BuySell_products row was inserted.
        /// </summary>
        public bool Db_buysell_product_input(string[] buysell_products, int indexs, long keyindex_now)
        {
            string[] taxsdata;
            string sql = "";
            #region 거래일과 제품거래내역 매입 입력 부분
            try
            {
                // Sub_types 1 and 7 also record the unit price in Last_price. Any failure here is
                // ignored, so the main insert below still runs.
                if ((buysell_products[6] == "1" || buysell_products[6] == "7"))
                {
                    Oledbcomm.CommandText = "INSERT INTO Last_price(p_num,o_num,p_type,unit,l_price,keyindex,list_num,adate) VALUES(";
                    Oledbcomm.CommandText += sql_number(buysell_products[0]) + "," + sql_number(buysell_products[1]) + ",'" + sql_escape(buysell_products[13]) + "'," +
                        sql_number(buysell_products[3]) + "," + sql_number(buysell_products[4]) + "," + keyindex_now + "," + (indexs + 1) + ",'" + sql_escape(buysell_products[8]) + "')";
                    Oledbcomm.ExecuteNonQuery();
                }
            }
            catch { }
            #endregion
            #region 거래내역 입출 입력 부분
            try
            {
                // pmemo is the only value sent as a parameter, so its free text needs no escaping;
                // every other value is written into the SQL text.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@pmemo", buysell_products[14]);


                // Lines with atype 2 and any sub_type but 8, and atype 1 lines with sub_type 2,
                // are inserted without remain_unit. When bool_stack_price is set, their
                // stock_price comes from stack_price, which spends unit from earlier rows'
                // remain_unit. All other lines take the second branch, which records remain_unit.
                if ((buysell_products[9] == "2" && buysell_products[6] != "8") || (buysell_products[9] == "1" && buysell_products[6] == "2"))
                {
                    sql = "insert into BuySell_products(keyindex,list_num, p_num, o_num, u_num, unit, unit_price, amount_option,sub_type,bsdate,atype,stock_price,amount,supply_price,tax_price,pmemo) values(";                    
                    sql += keyindex_now + "," + (indexs + 1);
                    sql += "," + sql_number(buysell_products[0]);
                    sql += "," + sql_number(buysell_products[1]);
                    sql += "," + sql_number(buysell_products[2]);
                    sql += "," + sql_number(buysell_products[3]);
                    sql += "," + sql_number(buysell_products[4]);
                    sql += "," + sql_number(buysell_products[5]);
                    sql += "," + sql_number(buysell_products[6]);                   
                    sql += ",'" + sql_escape(buysell_products[8]) + "'";
                    sql += "," + sql_number(buysell_products[9]);
                    // stack_price runs with run true, so its remain_unit updates are issued before
                    // this line's insert is attempted.
                    if (bool_stack_price) sql += "," + stack_price(buysell_products[0], Convert.ToDouble(buysell_products[3]), true);
                    else sql += ",0";
                    sql += "," + sql_number(buysell_products[10]);
                    sql += "," + sql_number(buysell_products[11]);
                    sql += "," + sql_number(buysell_products[12]);
                    sql += ",@pmemo)";
                }
                else
                {
                    sql = "insert into BuySell_products(keyindex,list_num, p_num, o_num, u_num, unit, unit_price, amount_option, sub_type, bsdate, atype, remain_unit ,stock_price,amount,supply_price,tax_price,pmemo) values(";
                    sql += keyindex_now + "," + (indexs + 1);
                    sql += "," + sql_number(buysell_products[0]);
                    sql += "," + sql_number(buysell_products[1]);
                    sql += "," + sql_number(buysell_products[2]);
                    sql += "," + sql_number(buysell_products[3]);
                    sql += "," + sql_number(buysell_products[4]);
                    sql += "," + sql_number(buysell_products[5]);
                    sql += "," + sql_number(buysell_products[6]);
                    sql += ",'" + sql_escape(buysell_products[8]) + "'";
                    sql += "," + sql_number(buysell_products[9]);
                    // For sub_type 2 the unit is negated in place, so a unit of 5 becomes -5 for
                    // remain_unit and for the later calls. Because arrays are passed by reference,
                    // the caller's array changes too.
                    if (buysell_products[6] == "2") buysell_products[3] = (Convert.ToDouble(buysell_products[3]) * (-1)).ToString();
                    sql += "," + sql_number(buysell_products[3]);
                    // tax_calcu2 receives unit_price, amount and amount_option. The sum of its
                    // first two results is the price passed to average_move_price, which folds
                    // this line into the product's last_price before the insert runs.
                    taxsdata = tax_calcu2(Convert.ToDouble(buysell_products[4]).ToString(), buysell_products[10], buysell_products[5]);
                    average_move_price(buysell_products[0], Convert.ToDouble(buysell_products[3]), Convert.ToDouble(taxsdata[0]) + Convert.ToDouble(taxsdata[1]));
                    // stock_price depends on sub_type. 2, 7 and 10 use the tax_calcu2 result,
                    // adding its second part only when bool_tax_add is set; 8 takes the latest
                    // earlier stock_price from last_buy_price; any other sub_type gets 0.
                    if (buysell_products[6] == "2" || buysell_products[6] == "7" || buysell_products[6] == "10")
                    {
                        if (bool_tax_add)
                        {
                            sql += "," + (Convert.ToDouble(taxsdata[0]) + Convert.ToDouble(taxsdata[1])).ToString();
                        }
                        else
                        {
                            sql += "," + Convert.ToDouble(taxsdata[0]).ToString();
                        }
                    }
                    else if (buysell_products[6] == "8")
                    {
                        // This passes the keyindex field, which Db_appear_input sets in this
                        // class, rather than keyindex_now.
                        sql += "," + last_buy_price(buysell_products[0],buysell_products[8],keyindex);   
                    }
                    else
                    {
                        sql += ",0";
                    }
                    sql += "," + sql_number(buysell_products[10]);
                    sql += "," + sql_number(buysell_products[11]);
                    sql += "," + sql_number(buysell_products[12]);
                    sql += ",@pmemo)";
                }
                Oledbcomm.CommandText = sql;

                // Any other affected-row count, or an exception, returns false.
                if (Oledbcomm.ExecuteNonQuery() == 1)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
            #endregion
        }


        #endregion

        #region last_buy_price 전송일전 최종 입고
        /// <summary>
        /// Returns the stock_price of the product's newest BuySell_products row that lies before
        /// date, or on date with a smaller keyindex or none. Rows with a null stock_price are
        /// skipped. Sorting by bsdate and keyindex descending makes the first row, which
        /// ExecuteScalar reads, the latest one.
        /// </summary>
        public string last_buy_price(string p_num,string date,long keyindex)
        {
            string data;
            try
            {
                Oledbcomm.CommandText = "select stock_price from BuySell_products where p_num=" + sql_number(p_num) +
                                        " and (cdate(bsdate)<'" + sql_escape(date) + "' or (cdate(bsdate)='" + sql_escape(date) + "' and (keyindex<"+keyindex+" or keyindex is null))) and not stock_price is null ORDER BY bsdate DESC,keyindex DESC";
                data = Oledbcomm.ExecuteScalar().ToString();
            }
            catch
            {
                // With no matching row ExecuteScalar returns null, whose ToString throws, so that
                // case and any other error give "0".
                return "0";
            }
            return data;
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// it's becomes it''s. A null stays null, and concatenating it adds nothing to the SQL.
        /// </summary>
        private static string sql_escape(string value)
        {
            if (value == null) return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Checks that value parses as a finite number in the invariant culture, returns the
        /// original text unchanged, and throws FormatException otherwise. "12.5" and "-3" pass;
        /// "abc" and "NaN" are rejected, and so is "1,5", because NumberStyles.Float does not allow
        /// thousands separators.
        /// </summary>
        private static string sql_number(string value)
        {
            double parsed;
            if (value == null || !double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed)
                || double.IsNaN(parsed) || double.IsInfinity(parsed))
                throw new FormatException("Not a numeric value: " + value);
            return value;
        }

        #region average_move_price 이동평균가격

        /// <summary>
        /// Recomputes the product's moving average price as (p_price × p_unit + last_price × stock
        /// on hand) / (p_unit + stock on hand), writes it to Products.last_price and returns it.
        /// Stock on hand is the sum of positive remain_unit over rows with atype 1, 7, 93 or 99.
        /// For example 10 units on hand at 100 plus a new line of 5 units at 130 give (650 + 1000)
        /// / 15 = 110.
        /// </summary>
        private double average_move_price(string _num, double p_unit, double p_price)
        {
            double last = p_price * p_unit;
            double move_price = 0;
            double unit = 0;
            try
            {
                try
                {
                    Oledbcomm.CommandText = "select sum(remain_unit) as unit from BuySell_products where atype in (1,7,93,99) and remain_unit>0 and p_num=" + sql_number(_num);
                    try
                    {
                        unit = Convert.ToDouble(Oledbcomm.ExecuteScalar().ToString());
                    }
                    catch
                    {
                        unit = 0;
                    }
                    Oledbcomm.CommandText = "select last_price from Products where num=" + _num;
                    try
                    {
                        move_price = Convert.ToDouble(Oledbcomm.ExecuteScalar().ToString());
                    }
                    catch
                    {
                        move_price = 0;
                    }
                    last += move_price * unit;
                    p_unit += unit;
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }
                // This is division of doubles, so a total quantity of 0 gives NaN or infinity
                // rather than an exception.
                last /= p_unit;
                Oledbcomm.CommandText = "update Products set last_price=" + last + " where num=" + _num;
                Oledbcomm.ExecuteNonQuery();
            }
            catch
            {
                // Any failure closes the shared reader if it is open, and the method still returns
                // last as far as it was computed.
                if(!Oledbreader.IsClosed) Oledbreader.Close();
            }
            return last;
        }
        #endregion
        #region stack_price 재고평균가

        /// <summary>
        /// Checks _num with sql_number, so a non-numeric product num throws FormatException before
        /// any query runs. It then spends unit from stock with stack_price2 when the stock field is
        /// 1, and with stack_price1 otherwise.
        /// </summary>
        private double stack_price(string _num, double unit, bool run)
        {
            sql_number(_num);
            if (stock == 1)
            {
                return stack_price2(_num, unit, run);
            }
            else
            {
                return stack_price1(_num, unit, run);
            }
        }

        /// <summary>
        /// Spends stock first in, first out. The product's rows with atype 1, 7, 93 or 99 that
        /// still have remain_unit above 0 are taken oldest first, by bsdate then num, and unit is
        /// taken from them in turn. The return value does not come from the spent rows: it is the
        /// product's current last_price, or 0 if that cannot be read.
        /// </summary>
        private double stack_price1(string _num, double unit, bool run)
        {

            long num;

            double rest_unit = 0;
            num = 0;
            dt = new DataTable("rest");
            try
            {

                Oledbcomm.CommandText = "select num,remain_unit,stock_price,unit,amount_option,amount from BuySell_products where atype in (1,7,93,99) AND remain_unit>0 AND p_num=" + _num + " order by bsdate,num";
                // When the sub_types flag is set, DESC is appended, which in SQL reverses only the
                // last ORDER BY key. The flag is cleared here, so it affects just this one query.
                if (sub_types)
                {
                    Oledbcomm.CommandText += " DESC";
                    sub_types = false;
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);


                // spend records how many units this call takes from each row.
                dt.Columns.Add("spend");

                rest_unit = unit;



                if (dt.Rows.Count != 0)
                {
                    int i = 0;
                    while (i < dt.Rows.Count)
                    {
                        try
                        {
                            // Rows with an empty num are passed over without spending.
                            if (dt.Rows[i]["num"].ToString() != "")
                            {
                                if (rest_unit == 0)
                                {
                                    break;
                                }
                                // Each row gives up as much of the remaining request rest_unit as it can.
                                // For example, with rows holding 4 and 6 units and a request of 7,
                                // the first row drops to 0 and the second to 3.
                                if (Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) > rest_unit)
                                {
                                    dt.Rows[i]["spend"] = rest_unit;
                                    dt.Rows[i]["remain_unit"] = Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) - rest_unit;
                                    rest_unit = 0;

                                }
                                else if (Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) == rest_unit)
                                {
                                    dt.Rows[i]["spend"] = rest_unit;
                                    dt.Rows[i]["remain_unit"] = 0;
                                    rest_unit = 0;
                                }
                                else if (Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) < rest_unit)
                                {
                                    dt.Rows[i]["spend"] = Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString());
                                    rest_unit -= Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString());
                                    dt.Rows[i]["remain_unit"] = 0;
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                        i++;
                    }
                    // If the rows hold less than was requested, the shortfall is booked on the
                    // last fetched row as negative stock. With rows of 4 and 6 and a request of
                    // 12, both drop to 0 and 2 units remain, so the last row ends with remain_unit
                    // -2 and spend 8.
                    if (rest_unit != 0 && dt.Rows.Count != 0)
                    {
                        dt.Rows[dt.Rows.Count - 1]["remain_unit"] = 0 - rest_unit;
                        dt.Rows[dt.Rows.Count - 1]["spend"] = Convert.ToDouble(dt.Rows[dt.Rows.Count - 1]["spend"].ToString()) + rest_unit;
                        rest_unit = 0;
                    }
                    // Only rows before i, the ones the loop reached, get an update; rows after
                    // them keep their stored remain_unit.
                    for (int j = 0; j < i; j++)
                    {


                        if (run)
                        {
                            Oledbcomm.CommandText = "update BuySell_products set remain_unit=" + dt.Rows[j]["remain_unit"].ToString() + " where num=" + dt.Rows[j]["num"].ToString();
                        }
                        Oledbcomm.ExecuteNonQuery();
                    }
                    Oledbcomm.CommandText = "";
                    Oledbcomm.CommandText = "select last_price from Products where num=" + _num;
                    try
                    {
                        return Convert.ToDouble(Oledbcomm.ExecuteScalar().ToString());
                    }
                    catch
                    {
                        return 0;
                    }

                }
                else
                {
                    // This finds a fallback row to carry negative stock when no receipt rows with
                    // stock remain. The latest row by bsdate, then num, is chosen.
                    Oledbcomm.CommandText = "select top 1 num from BuySell_products where sub_type in (7,8,9,10,11,12,21) and p_num=" + _num + " order by bsdate DESC,num DESC";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["num"].ToString() != "")
                            {
                                num = ConvertInt64(Oledbreader["num"].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());

                        }
                    }
                    Oledbreader.Close();
                    // When such a row exists, its remain_unit is set to minus the request (-3 for
                    // a request of 3) and last_price is returned. With none, the product's
                    // pstock_price is returned instead.
                    if (num != 0)
                    {
                        Oledbcomm.CommandText = "update BuySell_products set remain_unit=" + (-unit) + " where num=" + num;
                        Oledbcomm.ExecuteNonQuery();
                        Oledbcomm.CommandText = "select last_price from Products where num=" + _num;
                        return Convert.ToDouble(Oledbcomm.ExecuteScalar().ToString());

                    }
                    else
                    {
                        try
                        {
                            Oledbcomm.CommandText = "select pstock_price from Products where num=" + _num;
                            return Convert.ToDouble(Oledbcomm.ExecuteScalar().ToString());
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Any error is reported and 0 is returned.
                exception(e.ToString());
            }
            return 0;
        }
        /// <summary>
        /// Spends unit across the product's rows in the same way as stack_price1, but returns the
        /// weighted cost of what was spent. The row set is wider: atype 7, atype 93 or 99 with unit
        /// at least 0, atype 2 with sub_type 8, and atype 1 other than sub_type 2. Rows are ordered
        /// by bsdate, keyindex and list_num and are not filtered on remain_unit.
        /// </summary>
        private double stack_price2(string _num, double unit, bool run)
        {

            long num;
            double rest_unit = 0;
            double move_price = 0;
            num = 0;
            dt = new DataTable("rest");
            try
            {

                Oledbcomm.CommandText = "select num,remain_unit,stock_price,unit,amount_option,amount from BuySell_products "
                                        + " where (atype=7 OR (atype in (93,99) AND unit>=0) OR (atype=2 AND sub_type=8) OR "
                                        + "(atype=1 AND NOT sub_type=2)) AND p_num=" + _num + " ORDER BY bsdate,keyindex,list_num";
                if (sub_types)
                {
                    Oledbcomm.CommandText += " DESC";
                    sub_types = false;
                }

                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);


                dt.Columns.Add("spend");

                rest_unit = unit;



                if (dt.Rows.Count != 0)
                {
                    int i = 0;
                    while (i < dt.Rows.Count)
                    {
                        try
                        {
                            // A row with remain_unit 0 falls into the last branch with a spend of
                            // 0, so it is passed over without reducing the request.
                            if (rest_unit == 0)
                            {
                                break;
                            }
                            if (Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) > rest_unit)
                            {
                                dt.Rows[i]["spend"] = rest_unit;
                                dt.Rows[i]["remain_unit"] = Convert.ToDouble(dt.Rows[i]["remain_unit"]) - rest_unit;
                                rest_unit = 0;

                            }
                            else if (Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) == rest_unit)
                            {
                                dt.Rows[i]["spend"] = rest_unit;
                                dt.Rows[i]["remain_unit"] = 0;
                                rest_unit = 0;
                            }
                            else if (Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString()) < rest_unit)
                            {
                                dt.Rows[i]["spend"] = Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString());
                                rest_unit -= Convert.ToDouble(dt.Rows[i]["remain_unit"].ToString());
                                dt.Rows[i]["remain_unit"] = 0;
                            }
                        }
                        catch
                        {
                        }
                        i++;
                    }

                    //마지막재고 -에 사용
                    if (rest_unit != 0 && dt.Rows.Count != 0)
                    {
                        // The shortfall is handled as in stack_price1: the last fetched row takes
                        // the rest of the request as negative remain_unit, and its spend grows by
                        // that amount.
                        dt.Rows[dt.Rows.Count - 1]["remain_unit"] = 0 - rest_unit;
                        dt.Rows[dt.Rows.Count - 1]["spend"] = Convert.ToDouble(dt.Rows[dt.Rows.Count - 1]["spend"].ToString()) + rest_unit;
                        rest_unit = 0;
                    }
                    //평균재고
                    for (int j = 0; j < i; j++)
                    {
                        DataRow row = dt.Rows[j];
                        // Each reached row adds spend × stock_price to the total. For example,
                        // spending 4 units at 100 and 3 at 120 for a unit of 7 gives (400 + 360) /
                        // 7 ≈ 108.57.
                        move_price += Convert.ToDouble(row["spend"].ToString()) * Convert.ToDouble(row["stock_price"]);
                    }

                    // A unit of 0, or a total cost of 0, returns 0 instead of dividing.
                    if (unit != 0 && move_price != 0)
                        move_price /= unit;
                    else
                        move_price = 0;

                    for (int j = 0; j < i; j++)
                    {

                        // The new remain_unit values are written only when run is set; with run
                        // false the cost is computed and stock stays as it was.
                        if (run)
                        {
                            Oledbcomm.CommandText = "update BuySell_products set remain_unit=" + dt.Rows[j]["remain_unit"].ToString() + " where num=" + dt.Rows[j]["num"].ToString();
                            Oledbcomm.ExecuteNonQuery();
                        }

                    }

                    return move_price;

                }
                else
                {
                    string str = "";
                    // This branch is reached only when no rows were fetched, so it returns the
                    // product's pstock_price, or 0 when that is empty or the product has no row.
                    if (dt.Rows.Count == 0)
                    {
                        Oledbcomm.CommandText = "select pstock_price from Products where num=" + _num;
                        Oledbreader = Oledbcomm.ExecuteReader();
                        while (Oledbreader.Read())
                        {
                            try
                            {
                                str = Oledbreader[0].ToString();
                            }
                            catch (Exception e)
                            {
                                exception(e.ToString());
                            }
                        }
                        Oledbreader.Close();
                        if (str != "")
                        {
                            return Convert.ToDouble(str);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                

                    Oledbcomm.CommandText = "select num,unit_price from BuySell_products where num=(select max(bsdate) from BuySell_products where atype=1 and p_num=" + _num + ")";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            num = ConvertInt64(Oledbreader["num"].ToString());
                            move_price = Convert.ToDouble(Oledbreader["unit_price"].ToString());
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());

                        }
                    }
                    Oledbreader.Close();
                    Oledbcomm.CommandText = "update BuySell_products set remain_unit=" + (-unit) + " where num=" + num;
                    Oledbcomm.ExecuteNonQuery();
                    if (unit != 0)
                    {
                        return move_price / unit;
                    }
                    else
                    {
                        return 0;
                    }

                }
            }
            catch (Exception e)
            {
                

                // Any error, including a parse failure on a stored value, is reported and 0 is
                // returned.
                exception(e.ToString());
            }
            return 0;
        }

        #endregion
    }
}
