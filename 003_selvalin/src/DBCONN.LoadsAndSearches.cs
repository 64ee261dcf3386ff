/*
 * Runs read-only lookups and searches against the OleDb database. Every method shares the class's
 * one command object Oledbcomm, its reader Oledbreader, its adapter Oledbadapter and the dt table
 * field, and sets fresh command text on that command before running it, so calls must not overlap.
 * Tabular results are filled into a new DataTable that is stored in dt and also returned, while
 * single-record lookups copy reader columns into string arrays whose slots keep their defaults
 * when nothing matches. Several methods choose language-specific Item name columns from
 * clsCommon.LANGUAGE_TYPE. Errors are caught and passed to exception as text, so callers get
 * partial or default results rather than an exception.
 */
using System;
using System.Linq;

using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Xml.Serialization;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Returns the Item row whose num matches as six strings, in select order: icode, the
        /// localized group name, the localized unit name, itype, iuact and irelative. If several
        /// rows match, the last one read wins. If none match, every slot stays null.
        /// </summary>
        public string[] Db_inout_load(int num)
        {
            String[] rtn = new string[6];
            // These defaults stay in place when LANGUAGE_TYPE matches none of the cases below. The
            // localized unit columns use the iguname_ prefix, while the default is iuname.
            string iname = "igname";
            string iuname = "iuname";

            switch (clsCommon.LANGUAGE_TYPE.ToString())
            {
                case "English":
                    iname = "igname_eng";
                    iuname = "iguname_eng";
                    break;

                case "Japan":
                    iname = "igname_jap";
                    iuname = "iguname_jap";
                    break;

                case "China":
                    iname = "igname_chn";
                    iuname = "iguname_chn";
                    break;
                case "Vietnam":
                    iname = "igname_viet";
                    iuname = "iguname_viet";
                    break;

                case "Etc1":
                    iname = "igname_etc1";
                    iuname = "iguname_etc1";
                    break;
                case "Etc2":
                    iname = "igname_etc2";
                    iuname = "iguname_etc2";
                    break;
            }

            try
            {
                // The column names come from the switch and num is an int, so the text is built
                // with String.Format and this query refers to no parameters.
                Oledbcomm.CommandText = String.Format("select icode,{0},{1},itype,iuact,irelative from Item where num={2}", iname, iuname, num);
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // The bound of six matches both the six columns in the select list and the
                        // array length. Reading by ordinal ties each slot to that column order.
                        for (int Index = 0; Index < 6; Index++)
                        {
                            rtn[Index] = Oledbreader[Index].ToString();
                        }
                    }
                    catch (System.Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return rtn;
        }

        /// <summary>
        /// Empty text lists every product. Otherwise an exact barcode (pbacode) match is tried
        /// first, and only if that finds no rows does a substring match on pname run. For example,
        /// "ABC" with no pbacode equal to it falls through to pname like '%ABC%'.
        /// </summary>
        public System.Data.DataTable Db_load_productname(String str)
        {
            dt = new DataTable("product");
            try
            {
                // OleDb binds parameters by position, not by name. Clearing first stops parameters
                // left from an earlier call on this shared command from taking this query's slot.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);

                if (str == "")
                {
                    // Every column except num gets a localized display alias, and that alias
                    // becomes the DataTable column name the caller sees.
                    Oledbcomm.CommandText = "select num, pcode as 제품코드, pname as 제품명, pstandard as 규격, pdstandard as 상세규격, punit as 단위 from Products order by pcode";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    Oledbadapter.Fill(dt);
                }
                else
                {
                    Oledbcomm.CommandText = "select num, pcode as 제품코드, pname as 제품명, pstandard as 규격, pdstandard as 상세규격, punit as 단위 from Products where pbacode=@str order by pcode";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    Oledbadapter.Fill(dt);

                    // The fallback runs only when the barcode search returned no rows. A fresh
                    // table replaces the empty one before the second Fill, and the @str parameter
                    // already bound is reused by the like query.
                    if (dt.Rows.Count < 1)
                    {
                        dt.Dispose();
                        dt = new DataTable("product");
                        Oledbcomm.CommandText = "select num, pcode as 제품코드, pname as 제품명, pstandard as 규격, pdstandard as 상세규격, punit as 단위 from Products where pname like '%'+@str+'%' order by pcode";
                        Oledbadapter.SelectCommand = Oledbcomm;
                        Oledbadapter.Fill(dt);

                    }


                }
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns the product whose num equals pnum, with the same aliased columns as
        /// Db_load_productname, or an empty table when no row matches.
        /// </summary>
        public System.Data.DataTable Db_load_productinfo(String pnum)
        {
            dt = new DataTable("product");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@pnum", pnum);
                Oledbcomm.CommandText = "select num,pcode as 제품코드, pname as 제품명, pstandard as 규격, pdstandard as 상세규격, punit as 단위 from Products where num=@pnum";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns the name and standard of product pnum as {pname, pstandard}. Both stay empty
        /// strings when no row matches or the query fails.
        /// </summary>
        public String[] Db_load_bom(String pnum)
        {
            String[] rtn = new string[] { "", "" };

            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@pnum", pnum);
                Oledbcomm.CommandText = "select pname,pstandard from Products where num=@pnum";
                Oledbreader = Oledbcomm.ExecuteReader();
                // If several rows were returned, the last one read would overwrite the earlier
                // ones.
                while (Oledbreader.Read())
                {
                    try
                    {
                        rtn[0] = Oledbreader["pname"].ToString();
                        rtn[1] = Oledbreader["pstandard"].ToString();
                    }
                    catch (System.Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }

            return rtn;
        }

        /// <summary>
        /// Lists the Bom rows whose p_num is pnum, each joined to the Products row named by its
        /// sp_num. The left outer join keeps Bom rows that have no matching product, and leaves
        /// pname, pstandard and punit as DBNull for them. sp_num is returned as pnum and sp_unit as
        /// unit.
        /// </summary>
        public System.Data.DataTable Db_load_source_product(int pnum)
        {
            dt = new DataTable("Bom");
            try
            {
                // pnum is an int appended to the text, so this query refers to no parameters.
                Oledbcomm.CommandText = "select p_num,sp_num AS pnum,pname,pstandard,punit,sp_unit AS unit from Bom LEFT OUTER JOIN (SELECT pr.num,pname,pstandard,punit FROM Products AS pr) AS pr ON Bom.sp_num=pr.num where p_num=" + pnum;
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }

            return dt;
        }

        /// <summary>
        /// Computes two running balances up to and including date, either for one office or for all
        /// of them. nright is the BuySell nright_price sum over atype 2 or 92, minus the Supply
        /// total_price+sale_price sum over atype 3. ngive is the same pair of sums for atype 1 or
        /// 91 and atype 4. The result is {ngive, nright}. Example: atype 2 rows summing 500000 and
        /// atype 3 Supply rows summing 120000 give nright 380000.
        /// </summary>
        public string[] nrihgt_ngive(string o_num, string date)
        {
            String[] val = new string[2];

            long nright = 0, ngive = 0;
            string query = "";

            // An empty date becomes the first ten characters of the current time, formatted in the
            // current culture. cdate then parses that text in SQL, so the outcome depends on the
            // culture's date format.
            if (date == "") date = System.DateTime.Now.ToString().Substring(0, 10);
            Oledbcomm.Parameters.Clear();
            // o_num is reused as a SQL fragment. With a value, it becomes the office filter and
            // its parameter is added. When empty, the fragment is empty and the sums cover all
            // offices.
            if (o_num != "")
            {
                Oledbcomm.Parameters.Add("@o_num", o_num);
                o_num = "and o_num=@o_num";
            }
            // @date is added after @o_num because OleDb binds by position, and each query below
            // puts the o_num filter before the adate filter.
            Oledbcomm.Parameters.Add("@date", date);

            try
            {
                // IIf(IsNull(...)) turns a sum over no rows into 0, so the scalar read here is not
                // DBNull for an empty set.
                query = "select IIf(IsNull(sum(nright_price)),0,Format(sum(nright_price),0)) from BuySell where (atype=2 or atype=92) " + o_num + " and (adate<=cdate(@date))";
                Oledbcomm.CommandText = query;
                nright = ConvertInt64(Oledbcomm.ExecuteScalar().ToString());
                query = "select IIf(IsNull(sum(total_price+sale_price)),0,Format(sum(total_price+sale_price),0)) from Supply where atype=3 " + o_num + " and (adate<=cdate(@date))";
                Oledbcomm.CommandText = query;
                // Each balance is its BuySell total minus the matching Supply total. The four
                // queries share the same bound parameters and differ only in table, atype set and
                // summed columns.
                nright -= ConvertInt64(Oledbcomm.ExecuteScalar().ToString());

                query = "select IIf(IsNull(sum(nright_price)),0,Format(sum(nright_price),0)) from BuySell where (atype=1 or atype=91) " + o_num + " and (adate<=cdate(@date))";
                Oledbcomm.CommandText = query;
                ngive = ConvertInt64(Oledbcomm.ExecuteScalar().ToString());
                query = "select IIf(IsNull(sum(total_price+sale_price)),0,Format(sum(total_price+sale_price),0)) from Supply where atype=4 " + o_num + " and (adate<=cdate(@date))";
                Oledbcomm.CommandText = query;
                ngive -= ConvertInt64(Oledbcomm.ExecuteScalar().ToString());
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }

            // Slot 0 is ngive and slot 1 is nright. If a query fails, whatever was computed before
            // the failure (otherwise 0) is still returned.
            val[0] = ngive.ToString();
            val[1] = nright.ToString();

            return val;
        }

        /// <summary>
        /// Computes the same four sums as nrihgt_ngive for one office, with no date limit, leaving
        /// out rows whose keyindex equals index. Rows with a null keyindex are kept by the explicit
        /// is null test, because not keyindex=index alone is unknown for null and would drop them.
        /// </summary>
        public string[] nrihgt_ngive2(string o_num, long index)
        {
            String[] val = new string[2];

            long nright = 0, ngive = 0;
            string query = "";

            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@o_num", o_num);

                // index is a long appended as text. Only @o_num is bound, once, and each query
                // refers to it once.
                query = "select IIf(IsNull(sum(nright_price)),0,Format(sum(nright_price),0)) from BuySell where (atype=2 or atype=92) and o_num=@o_num and (keyindex is null or not keyindex=" + index + ")";
                Oledbcomm.CommandText = query;
                nright = ConvertInt64(Oledbcomm.ExecuteScalar().ToString());
                query = "select IIf(IsNull(sum(total_price+sale_price)),0,Format(sum(total_price+sale_price),0)) from Supply where atype=3 and o_num=@o_num and (keyindex is null or not keyindex=" + index + ")";
                Oledbcomm.CommandText = query;
                nright -= ConvertInt64(Oledbcomm.ExecuteScalar().ToString());

                query = "select IIf(IsNull(sum(nright_price)),0,Format(sum(nright_price),0)) from BuySell where (atype=1 or atype=91) and o_num=@o_num and (keyindex is null or not keyindex=" + index + ")";
                Oledbcomm.CommandText = query;
                ngive = ConvertInt64(Oledbcomm.ExecuteScalar().ToString());
                query = "select IIf(IsNull(sum(total_price+sale_price)),0,Format(sum(total_price+sale_price),0)) from Supply where atype=4 and o_num=@o_num and (keyindex is null or not keyindex=" + index + ")";
                Oledbcomm.CommandText = query;
                ngive -= ConvertInt64(Oledbcomm.ExecuteScalar().ToString());
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }

            val[0] = ngive.ToString();
            val[1] = nright.ToString();

            return val;
        }

        /// <summary>
        /// Computes one balance for office o_num from BuySell and Call, counting only rows dated
        /// strictly before date when a date is given. The office's otype picks the formula: 1 uses
        /// the first block, 2 and 4 use the second, and 3 runs both, with the second result
        /// overwriting the first. Any other otype, including none found, gives 0. The result is
        /// {credit, val}, and credit stays 0.
        /// </summary>
        public string[] nrihgt_ngive1(string o_num, string date)
        {
            String[] rtn = new string[2];

            String str = "";
            long debit = 0, debit_after = 0;
            long credit = 0;
            long val = 0;

            string otype = "";

            try
            {
                // otype keeps the last value read. An office with no row leaves otype empty, which
                // no branch below matches.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@o_num", o_num);
                Oledbcomm.CommandText = "select otype from Office where num=@o_num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["otype"].ToString() != "") otype = Oledbreader["otype"].ToString();
                        else otype = "";
                    }
                    catch (System.Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();

                // @date is bound only when a date is given, and only the dated forms of the
                // queries refer to it. It is added after @o_num to keep the position order used in
                // those queries.
                if (date != "") Oledbcomm.Parameters.Add("@date", date);

                // The first block takes total_price summed over atype 1 or 91 (atype 92 rows count
                // as 0), minus the Call price summed over the listed call_type codes for Call
                // atype 1 or 4. Example: 800000 minus 300000 gives 500000.
                if (otype == "1" || otype == "3")
                {
                    if (date == "") str = "select sum(IIF(atype in (1,91),total_price,0)) from BuySell where o_num=@o_num and atype in (1,91,92)";
                    else str = "select sum(IIF(atype in (1,91),total_price,0)) from BuySell where o_num=@o_num and atype in (1,91,92) and adate<cdate(@date)";
                    Oledbcomm.CommandText = str;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // A sum over no rows is DBNull, which reads as an empty string and is
                            // treated as 0.
                            if (Oledbreader[0].ToString() != "") debit = ConvertInt64(Oledbreader[0].ToString());
                            else debit = 0;
                        }
                        catch (System.Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();

                    if (date == "") str = "select sum(IIF(call_type in (2,14,22,23,32),call_price,0)) as gprice FROM Call where o_num=@o_num and atype in (1,4)";
                    else str = "select sum(IIF(call_type in (2,14,22,23,32),call_price,0)) as gprice FROM Call where o_num=@o_num and atype in (1,4) and cdate<cdate(@date)";
                    Oledbcomm.CommandText = str;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader[0].ToString() != "") debit_after = ConvertInt64(Oledbreader[0].ToString());
                            else debit_after = 0;
                        }
                        catch (System.Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();

                    val = debit - debit_after;
                }
                else
                {
                    val = 0;
                }


                // The second block takes the BuySell total for atype 2 or 92 less the total for
                // atype 91. From that it subtracts the Call prices for call_type 1, 13, 21 or 31
                // less those for 2, 14, 22, 23 or 32, counting only Call atype 2 or 3. For otype 3
                // this replaces the first block's val.
                if (otype == "2" || otype == "3" || otype == "4")
                {
                    if (date == "") str = "select sum(IIF(atype in (2,92),total_price,0))-sum(IIF(atype=91,total_price,0)) from BuySell where o_num=@o_num and atype in (2,91,92)";
                    else str = "select sum(IIF(atype in (2,92),total_price,0))-sum(IIF(atype=91,total_price,0)) from BuySell where o_num=@o_num and atype in (2,91,92) and adate<cdate(@date)";
                    Oledbcomm.CommandText = str;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader[0].ToString() != "") debit = ConvertInt64(Oledbreader[0].ToString());
                            else debit = 0;
                        }
                        catch (System.Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();

                    if (date == "") str = "select (sum(IIF(call_type in (1,13,21,31),call_price,0))-sum(IIF(call_type in (2,14,22,23,32),call_price,0))) as gprice FROM Call where o_num=@o_num and atype in (2,3)";
                    else str = "select (sum(IIF(call_type in (1,13,21,31),call_price,0))-sum(IIF(call_type in (2,14,22,23,32),call_price,0))) as gprice FROM Call where o_num=@o_num and atype in (2,3) and cdate<cdate(@date)";
                    Oledbcomm.CommandText = str;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader[0].ToString() != "") debit_after = ConvertInt64(Oledbreader[0].ToString());
                            else debit_after = 0;
                        }
                        catch (System.Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();

                    val = debit - debit_after;
                }
                else if (otype != "1")
                {
                    // This branch is reached for any otype outside 1 to 4. For otype 1 the else-if
                    // is skipped, so the first block's val is kept.
                    val = 0;
                }

                // If any earlier step throws, these assignments are skipped and both slots stay
                // null.
                rtn[0] = credit.ToString();
                rtn[1] = val.ToString();
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }

            return rtn;
        }

        /// <summary>
        /// Finds an office by barcode and returns {num, onames}, or {"0", ""} when none matches.
        /// The type argument selects the otype set: one literal value limits the search to otype 2,
        /// 3 or 4, another to otype 1 or 3, and anything else applies no otype filter. When several
        /// offices share a barcode, the last one read wins.
        /// </summary>
        public string[] Db_search_obacode(string bacode, string type)
        {
            String[] rtn = new string[2] { "0", "" };

            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@obacode", bacode);

                if (type == "매출") Oledbcomm.CommandText = "select num,onames from Office where otype in (2,3,4) and obacode=@obacode";
                else if (type == "매입") Oledbcomm.CommandText = "select num,onames from Office where otype in (1,3) and obacode=@obacode";
                else Oledbcomm.CommandText = "select num,onames from Office where obacode=@obacode";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        rtn[0] = Oledbreader[0].ToString();
                        rtn[1] = Oledbreader[1].ToString();
                    }
                    catch (System.Exception e)
                    {
                        exception(e.ToString());
                    }

                }
                Oledbreader.Close();
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return rtn;
        }

        /// <summary>
        /// Finds a product by barcode and returns ten strings: num, pcode, pname, pstandard,
        /// pdstandard, punit, then the stock, sale and retail prices, and in slot 9 the latest
        /// price for the given office. Numeric slots default to "0" and text slots to empty when
        /// nothing matches.
        /// </summary>
        public string[] Db_search_pbacode(string bacode, string type, string o_num)
        {
            String[] rtn = new string[] { "0", "", "", "", "", "", "0", "0", "0", "0" };

            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@pbacode", bacode);

                if (type == "매출") Oledbcomm.CommandText = "select num,pcode,pname,pstandard,pdstandard,punit,pstock_price,psale_price,pretail_price from Products where pbacode=@pbacode";
                else Oledbcomm.CommandText = "select num,pcode,pname,pstandard,pdstandard,punit,pstock_price,psale_price,pretail_price from Products where pbacode=@pbacode";

                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        rtn[0] = Oledbreader[0].ToString();
                        rtn[1] = Oledbreader[1].ToString();
                        rtn[2] = Oledbreader[2].ToString();
                        rtn[3] = Oledbreader[3].ToString();
                        rtn[4] = Oledbreader[4].ToString();
                        rtn[5] = Oledbreader[5].ToString();
                        rtn[6] = Oledbreader[6].ToString();
                        rtn[7] = Oledbreader[7].ToString();
                        rtn[8] = Oledbreader[8].ToString();
                    }
                    catch (System.Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();

                // The last-price lookup runs only for an office number other than "0". With "0",
                // slot 9 stays "0".
                if (o_num != "0")
                {
                    try
                    {
                        // The parameters are replaced because the barcode parameter would
                        // otherwise sit in the first position. @p_num and then @o_num follow the
                        // order used in the query. When no product was found, p_num is the default
                        // "0".
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@p_num", rtn[0]);
                        Oledbcomm.Parameters.Add("@o_num", o_num);
                        // TOP 1 with adate DESC takes the most recent price for this product and
                        // office. When no row matches, ExecuteScalar returns null and the ToString
                        // call throws; the inner catch reports it and slot 9 stays "0".
                        Oledbcomm.CommandText = "select TOP 1 IIF(IsNull(l_price),0,l_price) FROM Last_price where p_num=@p_num and o_num=@o_num ORDER BY adate DESC";
                        rtn[9] = Oledbcomm.ExecuteScalar().ToString();
                    }
                    catch (System.Exception e)
                    {
                        exception(e.ToString());
                    }
                }

            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return rtn;
        }

        /// <summary>
        /// Returns {u_num, slot 1 of get_user's result} for office str. An empty u_num is reported
        /// as "0" once the lookups are done.
        /// </summary>
        public string[] Db_office_user(string str)
        {
            String[] rtn = new string[] { "", "" };

            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", str);
                Oledbcomm.CommandText = "select u_num from Office where num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try { rtn[0] = Oledbreader["u_num"].ToString(); }
                    catch (System.Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();

                // get_user is called even when no office row was found, in which case it receives
                // an empty string.
                rtn[1] = get_user(rtn[0])[1];
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }

            // This check sits outside the try, so it also applies after a failure.
            if (rtn[0] == "") rtn[0] = "0";

            return rtn;
        }

        /// <summary>
        /// Lists the distinct localized group names of Item rows for one iuact kind. str2 is split
        /// on commas, and its second field chooses the kind: "0" selects iuact 1, and any other
        /// value selects iuact 7. A non-empty str adds a substring filter on igname.
        /// </summary>
        public System.Data.DataTable Db_search_expense(string str, string str2)
        {
            string iname = "igname";

            switch(clsCommon.LANGUAGE_TYPE.ToString())
            {
                case "English" :
                    iname = "igname_eng";
                    break;

                case "Japan":
                    iname = "igname_jap";
                    break;

                case "China":
                    iname = "igname_chn";
                    break;
                case "Vietnam":
                    iname = "igname_viet";
                    break;
                case "Etc1":
                    iname = "igname_etc1";
                    break;
                case "Etc2":
                    iname = "igname_etc2";
                    break;
            }

            try
            {
                dt = new DataTable("expense");
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);

                if (str != "")
                {
                    if (str2.Split(',').Length > 1)
                    {
                        if (str2.Split(',')[1].ToString() == "0")
                        {
                            // The localized column is aliased back to igname, so the returned
                            // table has the same column name in every language.
                            Oledbcomm.CommandText = "select DISTINCT " + iname + " AS igname from Item where (iuact=1) and igname like '%'+@str+'%'";
                        }
                        else
                        {
                            Oledbcomm.CommandText = "select DISTINCT " + iname + " AS igname from Item where (iuact=7) and igname like '%'+@str+'%'";
                        }
                    }
                }
                else
                {
                    
                    if (str2.Split(',').Length > 1)
                    {
                        if (str2.Split(',')[1].ToString() == "0")
                            Oledbcomm.CommandText = "select DISTINCT " + iname + " AS igname from Item where iuact=1";
                        else
                            Oledbcomm.CommandText = "select DISTINCT " + iname + " AS igname from Item where iuact=7";

                    }
                }
               
                
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Lists num, icode and the localized unit name of Item rows. The unit name is aliased as
        /// iuname, and the rows are filtered by a substring of igname when str is not empty.
        /// </summary>
        public System.Data.DataTable Db_search_expense_item(string str)
        {
            dt = new DataTable("expense_item");
            try
            {
                // iname holds a unit column here, not a group column as in the other methods.
                String iname = "iuname";

                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        iname = "iguname_eng";
                        break;

                    case "Japan":
                        iname = "iguname_jap";
                        break;

                    case "China":
                        iname = "iguname_chn";
                        break;

                    case "Vietnam":
                        iname = "iguname_viet";
                        break;

                    case "Etc1":
                        iname = "iguname_etc1";
                        break;
                    case "Etc2":
                        iname = "iguname_etc2";
                        break;
                }

                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);

                if (str != "")
                {
                    Oledbcomm.CommandText = "select num,icode," + iname + " as iuname from Item where igname like '%'+@str+'%'";
                }
                else
                {
                    Oledbcomm.CommandText = "select num,icode," + iname + " as iuname from Item";
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Lists distinct localized group names. With search text, it matches a substring of the
        /// localized column across all Item rows. Without text, it lists only rows with iuact 2, 3,
        /// 4 or 5.
        /// </summary>
        public System.Data.DataTable Db_search_debt(string str)
        {
            dt = new DataTable("debt");

            string iname = "igname";

            switch(clsCommon.LANGUAGE_TYPE.ToString())
            {
                case "English" :
                    iname = "igname_eng";
                    break;

                case "Japan":
                    iname = "igname_jap";
                    break;

                case "China":
                    iname = "igname_chn";
                    break;
                case "Vietnam":
                    iname = "igname_viet";
                    break;

                case "Etc1":
                    iname = "igname_etc1";
                    break;

                case "Etc2":
                    iname = "igname_etc2";
                    break;
            }

            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);

                if (str != "")
                {
                    // This filter uses the localized column chosen above, so the search runs in
                    // the current language's names.
                    Oledbcomm.CommandText = "select DISTINCT " + iname + " AS igname from Item where " + iname + " like '%'+@str+'%'";
                }
                else
                {
                    Oledbcomm.CommandText = "select DISTINCT " + iname + " AS igname from Item where (iuact=2 or iuact=3 or iuact=4 or iuact=5)";
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Lists Margin_group rows ordered by num, optionally only those whose mg_name contains
        /// str.
        /// </summary>
        public System.Data.DataTable Db_basic_group(string str)
        {
            dt = new DataTable("m_group");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);

                if (str != "")
                {
                    Oledbcomm.CommandText = "select num,mg_code,mg_name from Margin_group where mg_name like '%'+@str+'%' order by num";
                }
                else
                {
                    Oledbcomm.CommandText = "select num,mg_code,mg_name from Margin_group order by num";
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Builds a five-row table of type, price and margin for one product and one office, where
        /// str is "productNum,officeNum". The first row is the price with a margin applied. The
        /// remaining rows are the stock, sale and retail prices, and the last unit price on a
        /// BuySell_products atype 2 line for that office.
        /// </summary>
        public System.Data.DataTable Db_margin(string str)
        {
            // These defaults stay in place when the product row is missing or its prate_option is
            // empty: option "1", category, theme and grade all "0", and rate 0.
            String rate_option = "1";
            double rate = 0;
            String grade = "0";
            String cate = "0";
            String tcate = "0";
           
            // val[0], val[1] and val[2] hold the stock, sale and retail prices, and val[4] holds
            // the last unit price.
            Double[] val = new double[5];

            dt = new DataTable("margin");

            dt.Columns.Add("type");
            dt.Columns.Add("price");
            dt.Columns.Add("margin");

            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", str.Split(',')[0]);
                Oledbcomm.CommandText = "select prate,pstock_price,psale_price,pretail_price,prate_option,c_num,t_num from Products where num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // A product with an empty prate_option keeps every default, including
                        // prices of 0.
                        if (Oledbreader["prate_option"].ToString() != "")
                        {
                            rate_option = Oledbreader["prate_option"].ToString();
                            val[0] = Convert.ToDouble(Oledbreader["pstock_price"].ToString());
                            val[1] = Convert.ToDouble(Oledbreader["psale_price"].ToString());
                            val[2] = Convert.ToDouble(Oledbreader["pretail_price"].ToString());

                            rate = Convert.ToDouble(Oledbreader["prate"].ToString());
                            tcate = Oledbreader["t_num"].ToString();
                            cate =  Oledbreader["c_num"].ToString();
                        }
                        
                    }
                    catch (System.Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();

                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@o_num", str.Split(',')[1]);
                Oledbcomm.Parameters.Add("@p_num", str.Split(',')[0]);
                // Rows are ordered by bsdate, then keyindex, then list_num, all descending, so TOP
                // 1 is the latest line.
                Oledbcomm.CommandText = "select TOP 1 IIF(IsNull(unit_price),0,unit_price) from BuySell_products where o_num=@o_num and p_num=@p_num and atype=2 order by bsdate desc,keyindex desc,list_num desc";
                try
                {
                    val[4] = Convert.ToDouble(Oledbcomm.ExecuteScalar().ToString());
                }
                catch
                {
                    // When no line matches, ExecuteScalar returns null and ToString throws, so the
                    // last price counts as 0.
                    val[4] = 0;
                }        

                DataRow dr = dt.NewRow();

                dr["type"] = clsCommon.Language_Hangul_Get("마진율적용단가");

                // Options 1 and 2 take the margin from the office's plevel grade. Option 1 looks
                // it up by the product's category in Margin_cate, and option 2 by its theme in
                // Margin_tcate. Any other option uses the product's own prate.
                if (rate_option == "1" || rate_option == "2")
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@num", str.Split(',')[1]);
                    Oledbcomm.CommandText = "select plevel from Office where num=@num";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["plevel"].ToString() != "")
                            {
                                grade = Oledbreader["plevel"].ToString();
                            }

                        }
                        catch (System.Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();

                    // grade, cate and tcate are appended to the text as values, not bound as
                    // parameters.
                    if (rate_option == "1")
                    {
                        Oledbcomm.CommandText = "select margin from Margin_cate where mg_num=" + grade + " and cate_num=" + cate;
                        dr["margin"] = clsCommon.Language_Hangul_Get("분류별마진율적용");
                    }
                    else if (rate_option == "2")
                    {
                        Oledbcomm.CommandText = "select margin from Margin_tcate where mg_num=" + grade + " and tcate_num=" + tcate ;
                        dr["margin"] = clsCommon.Language_Hangul_Get("테마별마진율적용");

                    }
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["margin"].ToString() != "")
                            {
                                // A margin of exactly "0" keeps the retail price. Otherwise price
                                // = retail × (1 + margin/100); for example, retail 10000 at margin
                                // 15 gives 11500. When no margin row matches, price is left unset.
                                if (Oledbreader["margin"].ToString() == "0") dr["price"] = val[2];
                                else
                                {
                                    rate = Convert.ToDouble(Oledbreader["margin"].ToString());
                                    dr["price"] = Convert.ToDouble(val[2] + val[2] * (rate / 100)).ToString();
                                }
                            }

                        }
                        catch (System.Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();

                }
                else
                {
                    // The same formula is applied with prate: retail 10000 at rate 20 gives 12000,
                    // and a rate of 0 keeps the retail price.
                    if (rate == 0) dr["price"] = Convert.ToDouble(val[2]);
                    else dr["price"] = Convert.ToDouble(val[2] + val[2] * (rate / 100)).ToString();

                    dr["margin"] = clsCommon.Language_Hangul_Get("상품마진율적용");
                }

                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["type"] = clsCommon.Language_Hangul_Get("입고가");
                // These rows pass their prices through com with the price flag, whereas the first
                // row's price is stored without it.
                dr["price"] = com(val[0].ToString(), true, "price");
                dr["margin"] = "";
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["type"] = clsCommon.Language_Hangul_Get("도매가");
                dr["price"] = com(val[1].ToString(), true, "price");
                dr["margin"] = "";
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["type"] = clsCommon.Language_Hangul_Get("소매가(소비자가)");
                dr["price"] = com(val[2].ToString(), true, "price");
                dr["margin"] = "";
                dt.Rows.Add(dr);

                dr = dt.NewRow();
                dr["type"] = clsCommon.Language_Hangul_Get("최종단가");
                dr["price"] = com(val[4].ToString(), true, "price");
                dr["margin"] = "";
                dt.Rows.Add(dr);
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }

            return dt;
        }

        /// <summary>
        /// If value is -1, every Margin_cate row is listed. Otherwise rows are filtered by the column
        /// whose name is passed in column, equal to value.
        /// </summary>
        public System.Data.DataTable Db_basic_m_cate(long value, string column)
        {
            // mg and cate are selected through cstr as text so the loop below can overwrite them
            // with names. Without cstr, Fill would type these columns as numbers and a name could
            // not be stored in them.
            dt = new DataTable("m_cate");
            string som = "";
            string som_check = "";
            try
            {
                if (value != -1)
                {
                    // column is inserted as a column name and value is appended as text. Ordering
                    // by mg_num keeps the rows of one group next to each other.
                    Oledbcomm.CommandText = "select num,cstr(mg_num) as mg,cstr(cate_num) as cate,margin from Margin_cate where " + column + "=" + value+" order by mg_num";
                }
                else
                {
                    Oledbcomm.CommandText = "select num,cstr(mg_num) as mg,cstr(cate_num) as cate,margin from Margin_cate order by mg_num";
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);

                for (int i = 0; i < dt.Rows.Count; i++)
                {              
                  


                    // A row whose mg text equals som is set to som_check, which stays empty
                    // throughout.
                    if (dt.Rows[i]["mg"].ToString() == som)
                    {
                        dt.Rows[i]["mg"] = som_check;
                    }
                    else
                    {
                        // Otherwise, a non-empty mg number is replaced by its group name. A number
                        // with no Margin_group row is left as the number.
                        if (dt.Rows[i]["mg"].ToString() != "")
                        {
                            som = dt.Rows[i]["mg"].ToString();
                            Oledbcomm.CommandText = "select mg_name from Margin_group where num=" + dt.Rows[i]["mg"].ToString();
                            Oledbreader = Oledbcomm.ExecuteReader();
                            while (Oledbreader.Read())
                            {
                                try
                                {
                                    dt.Rows[i]["mg"] = Oledbreader["mg_name"].ToString();
                                }
                                catch (System.Exception e)
                                {
                                    exception(e.ToString());
                                }
                            }
                            Oledbreader.Close();

                        }
                        // som takes this row's mg text after the lookup, which is the group name
                        // when one was found. The next row is compared against that text.
                        som = dt.Rows[i]["mg"].ToString();
                    }
                    // Each row that has a category number gets it replaced by the Category cname,
                    // with one query per row.
                    if (dt.Rows[i]["cate"].ToString() != "")
                    {
                        Oledbcomm.CommandText = "select cname from Category where num=" + dt.Rows[i]["cate"].ToString();
                        Oledbreader = Oledbcomm.ExecuteReader();
                        while (Oledbreader.Read())
                        {
                            try
                            {
                                dt.Rows[i]["cate"] = Oledbreader["cname"].ToString();
                            }
                            catch (System.Exception e)
                            {
                                exception(e.ToString());
                            }
                        }
                        Oledbreader.Close();

                    }
                }

            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Works like Db_basic_m_cate, but over Margin_tcate. It returns tcate_num in the cate
        /// column, names it from Tcategory.tname, and lists every row when value is -1.
        /// </summary>
        public System.Data.DataTable Db_basic_m_tcate(long value, string column)
        {
            dt = new DataTable("m_tcate");
            string som = "";
            string som_check = "";
            try
            {
                if (value != -1)
                {
                    Oledbcomm.CommandText = "select num,cstr(mg_num) as mg,cstr(tcate_num) as cate,margin from Margin_tcate where " + column + "=" + value+" order by mg_num";
                }
                else
                {
                    Oledbcomm.CommandText = "select num,cstr(mg_num) as mg,cstr(tcate_num) as cate,margin from Margin_tcate order by mg_num";
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);

                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    if (dt.Rows[i]["mg"].ToString() == som)
                    {
                        dt.Rows[i]["mg"] = som_check;
                    }
                    else
                    {
                        if (dt.Rows[i]["mg"].ToString() != "")
                        {
                            som = dt.Rows[i]["mg"].ToString();
                            Oledbcomm.CommandText = "select mg_name from Margin_group where num=" + dt.Rows[i]["mg"].ToString();
                            Oledbreader = Oledbcomm.ExecuteReader();
                            while (Oledbreader.Read())
                            {
                                try
                                {
                                    dt.Rows[i]["mg"] = Oledbreader["mg_name"].ToString();
                                }
                                catch (System.Exception e)
                                {
                                    exception(e.ToString());
                                }
                            }
                            Oledbreader.Close();

                        }
                        som = dt.Rows[i]["mg"].ToString();
                    }
                    if (dt.Rows[i]["cate"].ToString() != "")
                    {
                        Oledbcomm.CommandText = "select tname from Tcategory where num=" + dt.Rows[i]["cate"].ToString();
                        Oledbreader = Oledbcomm.ExecuteReader();
                        while (Oledbreader.Read())
                        {
                            try
                            {
                                dt.Rows[i]["cate"] = Oledbreader["tname"].ToString();
                            }
                            catch (System.Exception e)
                            {
                                exception(e.ToString());
                            }
                        }
                        Oledbreader.Close();

                    }
                }

            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Lists Category rows ordered by num, optionally only those whose cname contains str.
        /// </summary>
        public System.Data.DataTable Db_basic_cate(string str)
        {
            dt = new DataTable("m_cate");

            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);

                if (str != "")
                {
                    Oledbcomm.CommandText = "select num,ccode,cname from Category where cname like '%'+@str+'%' order by num";
                }
                else
                {
                    Oledbcomm.CommandText = "select num,ccode,cname from Category order by num";
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Lists Tcategory rows ordered by num, optionally only those whose tname contains str. The
        /// returned table is named m_tcate.
        /// </summary>
        public System.Data.DataTable Db_basic_tcate(string str)
        {
            dt = new DataTable("m_tcate");

            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);

                if (str != "")
                {
                    Oledbcomm.CommandText = "select num,tcode,tname from Tcategory where tname like '%'+@str+'%' order by num";
                }
                else
                {
                    Oledbcomm.CommandText = "select num,tcode,tname from Tcategory order by num";
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Searches offices with three filters. type "1" limits the results to otype 1 or 3, "2" to
        /// otype 2, 3 or 4, and anything else applies no otype filter. use_type 2 skips the
        /// use_type filter, while any other value requires that use_type. A non-empty str must
        /// appear in the text made by joining ocode, onames (twice), oname and ophone. Results are
        /// ordered by ocode and then onames.
        /// </summary>
        public System.Data.DataTable Db_search_office(String str, string type, int use_type)
        {
            try
            {
                string sql = "select num,ocode,onames,ophone,oname,ocellphone from Office ";
                string query = "";

                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);

                dt = new DataTable("Office");

                // use_type is appended in quotes, as text; for example, 1 yields AND use_type='1'.
                if (use_type != 2) query = " AND use_type='" + use_type + "' ";

                // Because the fields are joined before matching, search text that spans the end of
                // one field and the start of the next also matches.
                if (type == "1")
                {
                    if (str == "") Oledbcomm.CommandText = sql + " where otype in (1,3) " + query + " order by ocode,onames";
                    else Oledbcomm.CommandText = sql + " where ocode+onames+onames+oname+ophone like '%'+@str+'%' and otype in (1,3) " + query + " order by ocode,onames";
                }
                else if (type == "2")
                {
                    if (str == "") Oledbcomm.CommandText = sql + " where otype in (2,3,4) " + query + " order by ocode,onames";
                    else Oledbcomm.CommandText = sql + " where ocode+onames+onames+oname+ophone like '%'+@str+'%' and otype in (2,3,4) " + query + " order by ocode,onames";
                }
                else
                {
                    if (str == "")
                    {
                        // With no other condition, the fragment has to start the clause, so AND
                        // becomes WHERE. For use_type 2 the fragment is empty and no WHERE is
                        // added, so every office is listed.
                        query = query.Replace("AND", "WHERE");
                        Oledbcomm.CommandText = sql + query + " Order by ocode,onames";
                    }
                    else Oledbcomm.CommandText = sql + " where ocode+onames+onames+oname+ophone like '%'+@str+'%' " + query + " Order by ocode,onames";
                }

                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }

            return dt;
        }


    }
}
