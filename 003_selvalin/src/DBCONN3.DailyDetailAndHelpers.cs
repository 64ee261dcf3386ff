/*
 * Builds the DataTables behind a daily detail report and a period transaction listing, and
 * supplies the lookups and date-boundary helpers those queries use. The day methods each run one
 * or more Access SQL queries through the shared Oledbcomm command and Oledbreader reader, copy
 * selected columns into a fresh untyped DataTable, and return it. Because the command and reader
 * are shared, each method sets CommandText, reads to the end and closes the reader before the next
 * query. Failures go to exception() and are mostly swallowed, so a failed query returns an empty
 * or partial table; Diagram_where alone rethrows. Date ranges come from make_start and make_end,
 * which widen a date to the start or end of its day, month, quarter, half or year.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;

namespace selvalin
{
    public partial class DBCONN3
    {
        #region 이익사황 관련
        #region 일일이익현황 관련
        /// <summary>
        /// Returns the BuySell rows with atype 1 whose adate falls on the day of date, joined to
        /// Office for the name, highest total_price first. Each row carries the office name, three
        /// prices passed through com_clong with false, and the addinfo memo.
        /// </summary>
        public DataTable Db_daildetail_buy(string date)
        {
            // The columns are added without a type, so they default to string and every cell holds
            // the string form of what is assigned.
            DataTable dt = new DataTable("buy");
            dt.Columns.Add("db_onames");
            dt.Columns.Add("db_total_price");
            dt.Columns.Add("db_right_price");
            dt.Columns.Add("db_nright_price");
            dt.Columns.Add("db_memo");
            try
            {
                // The LEFT JOIN keeps BuySell rows whose o_num has no Office match; their onames
                // comes back as DBNull and the name cell is left empty.
                Oledbcomm.CommandText = "select bs.o_num,bs.total_price,bs.right_price,bs.nright_price,bs.addinfo,os.onames from (BuySell AS bs ";
                Oledbcomm.CommandText += "LEFT JOIN Office AS os ON (bs.o_num=os.num)) ";
                // make_start and make_end with "day" widen the parsed date to 00:00:00 and
                // 23:59:59 of the same day. An input at 14:10 therefore matches every row stamped
                // on that calendar day, because BETWEEN includes both ends.
                Oledbcomm.CommandText += "where atype=1 and (bs.adate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "'))";
                Oledbcomm.CommandText += " order by bs.total_price DESC";
                // The reader is stored in the shared field, and the connection can serve no other
                // command until it is closed.
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    // The inner try reports a row that fails to convert and skips it, so one bad
                    // row does not end the loop.
                    try
                    {
                        DataRow dr;  //디테일
                        dr = dt.NewRow();
                        dr["db_onames"] = Oledbreader["onames"];
                        // Prices are read as strings and formatted by com_clong before storage, so
                        // the table holds display text rather than numbers.
                        dr["db_total_price"] = com_clong(Oledbreader["total_price"].ToString(), false);
                        dr["db_right_price"] = com_clong(Oledbreader["right_price"].ToString(), false);
                        dr["db_nright_price"] = com_clong(Oledbreader["nright_price"].ToString(), false);
                        dr["db_memo"] = Oledbreader["addinfo"];
                        dt.Rows.Add(dr);
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                // The reader has to be closed before any other method issues a command on the
                // shared connection.
                Oledbreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns the Supply rows with atype 4 on the given day, joined to Office for the name,
        /// highest total_price first. Each row holds the name, one price and the addinfo memo.
        /// </summary>
        public DataTable Db_dailydetail_give(string date)
        {
            DataTable dt = new DataTable("give");
            dt.Columns.Add("dg_onames");
            dt.Columns.Add("dg_right_price");
            dt.Columns.Add("dg_memo");
            try
            {
                Oledbcomm.CommandText = "select su.o_num,su.total_price,su.addinfo,os.onames from (Supply AS su ";
                Oledbcomm.CommandText += "LEFT JOIN Office AS os ON(su.o_num=os.num)) ";
                // The day range is built the same way as in the buy query: midnight to 23:59:59 of
                // the parsed date, inclusive.
                Oledbcomm.CommandText += "where atype=4 and su.adate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "')";
                Oledbcomm.CommandText += " order by su.total_price DESC";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        DataRow dr;  //디테일
                        dr = dt.NewRow();
                        dr["dg_onames"] = Oledbreader["onames"];
                        // The single price column dg_right_price is filled from Supply's
                        // total_price column; the query selects no right_price.
                        dr["dg_right_price"] = com_clong(Oledbreader["total_price"].ToString(), false);
                        dr["dg_memo"] = Oledbreader["addinfo"];
                        dt.Rows.Add(dr);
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
            return dt;
        }

        /// <summary>
        /// Returns the Inout rows with atype 5 and itype 2 on the given day, except rows with iuact
        /// 6. Each row shows the item name in the current UI language, the total price and the
        /// memo, highest total first.
        /// </summary>
        public DataTable Db_dailydetail_in(string date)
        {
            DataTable dt = new DataTable("inout_in");
            dt.Columns.Add("di_iname");
            dt.Columns.Add("di_total_price");
            dt.Columns.Add("di_memo");
            try
            {
                DataRow dr;  //디테일
                // Picks the Item name column from clsCommon.LANGUAGE_TYPE, and any value not
                // listed keeps im.iuname. The chosen column is aliased back to iuname in the SQL
                // so the reading code uses one field name.
                string item_name = "im.iuname";
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        item_name = "im.iguname_eng";
                        break;
                    case "Japan":
                        item_name = "im.iguname_jap";
                        break;
                    case "China":
                        item_name = "im.iguname_chn";
                        break;
                    case "Vietnam":
                        item_name = "im.iguname_viet";
                        break;
                    case "Etc1":
                        item_name = "im.iguname_etc1";
                        break;
                    case "Etc2":
                        item_name = "im.iguname_etc2";
                        break;
                }
                // A row whose iuact is Null is also dropped, because Null = 6 yields Null, NOT
                // Null stays Null, and WHERE keeps only true results.
                Oledbcomm.CommandText = "select io.i_num,io.total_price,io.addinfo," + item_name + " as iuname from (Inout AS io LEFT JOIN Item AS im ON(io.i_num=im.num)) where io.atype=5 and io.itype=2 and not io.iuact=6 and ";
                Oledbcomm.CommandText += "(io.adate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "'))";
                Oledbcomm.CommandText += " order by io.total_price DESC";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        dr = dt.NewRow();
                        dr["di_iname"] = Oledbreader["iuname"];
                        dr["di_total_price"] = com_clong(Oledbreader["total_price"].ToString(), false);
                        dr["di_memo"] = Oledbreader["addinfo"];
                        dt.Rows.Add(dr);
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
            return dt;
        }

        /// <summary>
        /// Mirrors the method above with itype 1 instead of 2: same language-dependent item name,
        /// the same exclusion of iuact 6, the same day window and ordering.
        /// </summary>
        public DataTable Db_daildetail_out(string date)
        {
            DataTable dt = new DataTable("inout_out");
            dt.Columns.Add("do_iname");
            dt.Columns.Add("do_total_price");
            dt.Columns.Add("do_memo");
            try
            {
                DataRow dr;  //디테일
                string item_name = "im.iuname";
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        item_name = "im.iguname_eng";
                        break;
                    case "Japan":
                        item_name = "im.iguname_jap";
                        break;
                    case "China":
                        item_name = "im.iguname_chn";
                        break;
                    case "Vietnam":
                        item_name = "im.iguname_viet";
                        break;
                    case "Etc1":
                        item_name = "im.iguname_etc1";
                        break;
                    case "Etc2":
                        item_name = "im.iguname_etc2";
                        break;
                }
                // Only the itype filter differs from the query in the method above.
                Oledbcomm.CommandText = "select io.i_num,io.total_price,io.addinfo," + item_name + " as iuname from (Inout AS io LEFT JOIN Item AS im ON(io.i_num=im.num)) where io.atype=5 and io.itype=1 and not io.iuact=6 and ";
                Oledbcomm.CommandText += "(io.adate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "'))";
                Oledbcomm.CommandText += " order by io.total_price DESC";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        dr = dt.NewRow();
                        dr["do_iname"] = Oledbreader["iuname"];
                        dr["do_total_price"] = com_clong(Oledbreader["total_price"].ToString(), false);
                        dr["do_memo"] = Oledbreader["addinfo"];
                        dt.Rows.Add(dr);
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
            return dt;
        }

        /// <summary>
        /// Builds one row per Bank record. For each bank it runs four SUM queries on Call: incoming
        /// for the day, outgoing plus charge for the day, and the same two totals over everything
        /// up to the end of the day, which give the running balance.
        /// </summary>
        public DataTable Db_dailydetail_bank(string date)
        {
            // ori_dt holds the raw Bank rows and dt the formatted result; the raw rows are loaded
            // fully before the loop so the shared reader is free for the per-bank queries.
            DataTable ori_dt = new DataTable("ori_bank");  //전체 금융내역
            DataTable dt = new DataTable("bank");  //가공된 금융내역
            dt.Columns.Add("bank_name");
            dt.Columns.Add("bank_in_price");
            dt.Columns.Add("bank_out_price");
            dt.Columns.Add("bank_remain_price");
            DataRow datarw;  //디테일
            // An aggregate query without GROUP BY returns exactly one row, so each bank's pass
            // overwrites these two values before they are used.
            double in_price = 0;
            double out_price = 0;
            try
            {
                Oledbcomm.CommandText = "select * from Bank";
                // Fill runs the shared command through the adapter, so CommandText must be set to
                // the Bank query first.
                Oledbadapter.SelectCommand = Oledbcomm;   //어뎁터에 명령문 반영
                Oledbadapter.Fill(ori_dt); //데이터 테이블에 들어가기
                for (int i = 0; i < ori_dt.Rows.Count; i++)
                {
                    datarw = dt.NewRow();
                    // The display name joins baname and banumber with two spaces.
                    datarw["bank_name"] = ori_dt.Rows[i]["baname"] + "  " + ori_dt.Rows[i]["banumber"].ToString();

                    // Incoming money is matched on in_num with call_type 11, 13 or 15. Type 15
                    // also appears in the outgoing list below, so one such Call row counts as
                    // incoming for its in_num bank and outgoing for its out_num bank.
                    Oledbcomm.CommandText = "select sum(call_price) as in_price from Call where in_num='" + ori_dt.Rows[i]["num"].ToString() + "' and call_type in(11,13,15) and (cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "'))";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // SUM over no matching rows returns Null, whose string form is empty,
                            // so that case is stored as 0 rather than passed to com_clong.
                            if (Oledbreader["in_price"].ToString() != "")
                                datarw["bank_in_price"] = com_clong(Oledbreader["in_price"].ToString(), false);
                            else
                                datarw["bank_in_price"] = 0;
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();

                    // Outgoing amounts include the charge. In Access a Null charge makes
                    // call_price+charge Null, and SUM skips Null values.
                    Oledbcomm.CommandText = "select sum(call_price+charge) as out_price from Call where out_num='" + ori_dt.Rows[i]["num"].ToString() + "' and call_type in (12,14,15) and (cdate between cdate('" + make_start(Convert.ToDateTime(date), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date), "day") + "'))";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["out_price"].ToString() != "")
                                datarw["bank_out_price"] = com_clong(Oledbreader["out_price"].ToString(), false);
                            else
                                datarw["bank_out_price"] = 0;
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();

                    // The cumulative query has no lower bound: it totals every incoming row up to
                    // 23:59:59 of the chosen day, which gives the balance at the end of that day.
                    Oledbcomm.CommandText = "select sum(call_price) as in_price from Call where in_num='" + ori_dt.Rows[i]["num"].ToString() + "' and call_type in (11,13,15) and (cdate <= cdate('" + make_end(Convert.ToDateTime(date), "day") + "'))";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["in_price"].ToString() != "")
                                in_price = Convert.ToDouble(Oledbreader["in_price"].ToString());
                            else
                                in_price = 0;
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();

                    // The cumulative outgoing total uses the same type list and charge rule as the
                    // daily outgoing query.
                    Oledbcomm.CommandText = "select sum(call_price+charge) as out_price from Call where out_num='" + ori_dt.Rows[i]["num"].ToString() + "' and call_type in (12,14,15) and (cdate <= cdate('" + make_end(Convert.ToDateTime(date), "day") + "'))";
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["out_price"].ToString() != "")
                                out_price = Convert.ToDouble(Oledbreader["out_price"].ToString());
                            else
                                out_price = 0;
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();
                    // The balance is cumulative in minus cumulative out; for example 500000 in and
                    // 120000 out gives 380000, which is then formatted by com_clong.
                    datarw["bank_remain_price"] = com_clong((in_price - out_price).ToString(), false);
                    dt.Rows.Add(datarw);

                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        
        #endregion
        #region 기간별이익현황 관련
        /// <summary>
        /// Packs three bound pairs, in the order office, product, user, into a six-element array
        /// laid out the way Diagram_where reads it: low bound at 2i, high bound at 2i+1.
        /// </summary>
        string[] change__num(string  office1, string office2, string product1, string product2, string user1, string user2)
        {
            string[] strnum = { office1, office2, product1, product2, user1, user2 };
            return strnum;
        }

        /// <summary>
        /// Builds a WHERE fragment with no leading keyword. For each column_name[i] it reads the
        /// pair where[2i], where[2i+1]. Equal non-empty bounds give an equality test, differing
        /// bounds give BETWEEN, and two empty bounds add nothing. When day_check is set, column 0
        /// is treated as a date and always becomes a whole-day range.
        /// </summary>
        string Diagram_where(string[] column_name, string[] where, bool day_check)
        {
            string result_where = "";
            // where_now changes to 1 after the first column is visited, whatever branch is taken;
            // from then on each column whose low bound is non-empty gets an "and " prefix.
            int where_now = 0;
            try
            {
                for (int i = 0; i < column_name.Length; i++)
                {
                    // where needs at least twice as many entries as column_name; a shorter array
                    // throws, and the exception is logged and rethrown below.
                    if (where_now != 0 && where[i * 2] != "")
                        result_where += "and ";
                    if (where[i * 2] == where[i * 2 + 1] && where[i * 2] != "")
                    {
                        // The single & still gives a correct boolean AND here; only column 0 can
                        // become a date range.
                        if (i == 0 & day_check)
                        {
                            // The low end is the parsed date at midnight formatted by
                            // SelvaLin_Common.GetDate, and the high end is 23:59:59 of the second
                            // bound. With equal bounds that is the whole of one day.
                            result_where += "(" + column_name[i] + " between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(where[i * 2]), "day"), "day") + "') and cdate('" + make_end(Convert.ToDateTime(where[i * 2 + 1]), "day") + "'))";
                        }
                        else
                        {
                            // sql_number rejects anything that is not a number, so non-numeric
                            // bound text throws instead of reaching the SQL.
                            result_where += "(" + column_name[i] + "=" + sql_number(where[i * 2]) + ") ";
                        }
                        where_now = 1;
                    }
                    else if (where[i * 2] != where[i * 2 + 1])
                    {
                        if (i == 0 & day_check)
                        {
                            result_where += "(" + column_name[i] + " between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(where[i * 2]), "day"), "day") + "') and cdate('" + make_end(Convert.ToDateTime(where[i * 2 + 1]), "day") + "'))";
                        }
                        else
                        {
                            // Numeric bounds are normalised by sql_number; for example "1e3" and
                            // "5" give "(col between 1000 and 5) ".
                            result_where += "(" + column_name[i] + " between " + sql_number(where[i * 2]) + " and " + sql_number(where[i * 2 + 1]) + ") ";
                        }
                        where_now = 1;

                    }
                    else
                    {
                        result_where = result_where ?? "";
                        where_now = 1;
                    }
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
                // Rethrown after logging, so a caller never receives a partly built condition.
                throw;
            }
            return result_where;
        }
        /// <summary>
        /// Parses with NumberStyles.Float in the invariant culture, which allows surrounding
        /// whitespace, a leading sign, a '.' decimal point and an exponent but no thousands
        /// separator. For example " 12.50 " gives "12.50", "1e3" gives "1000", and "1,000" throws
        /// FormatException.
        /// </summary>
        private static string sql_number(string value)
        {
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Returns { ocode, onames } for the Office row with this num, or two empty strings when
        /// num is blank, fails num_ok or matches no row. If several rows match, the last one read
        /// wins.
        /// </summary>
        string[] get_office(string num)
        {
            string[] result = { "", "" };
            try
            {
                // num_ok allows digits only, so num can be concatenated into the SQL as a bare
                // number. A null num throws at Trim, is logged, and leaves the empty result.
                if (num.Trim() != "" && num_ok(num))
                {
                    Oledbcomm.CommandText = "select ocode,onames from Office where num=" + num;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            result[0] = Oledbreader["ocode"].ToString();
                            result[1] = Oledbreader["onames"].ToString();
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return result;
        }
        /// <summary>
        /// Same pattern as get_office for the Users table: { ucode, uname }, or two empty strings
        /// when num is unusable or matches no row.
        /// </summary>
        string[] get_user(string num)
        {
            string[] result = { "", "" };
            try
            {
                if (num.Trim() != "" && num_ok(num))
                {
                    Oledbcomm.CommandText = "select ucode,uname from Users where num=" + num;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            result[0] = Oledbreader["ucode"].ToString();
                            result[1] = Oledbreader["uname"].ToString();
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return result;
        }
        /// <summary>
        /// Reads the Call row with this num and returns { out_num, call_option } as strings, empty
        /// when num is unusable or matches no row.
        /// </summary>
        string[] get_bill(string num)
        {
            string[] result = { "", "" };
            try
            {
                if (num.Trim() != "" && num_ok(num))
                {
                    Oledbcomm.CommandText = "select out_num,call_option from Call where num=" + num;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            result[0] = Oledbreader["out_num"].ToString();
                            result[1] = Oledbreader["call_option"].ToString();
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return result;
        }
        /// <summary>
        /// Returns { bacode, baname } from the Card table for a numeric num, otherwise two empty
        /// strings.
        /// </summary>
        string[] get_card(string num)
        {
            string[] result = { "", "" };
            try
            {
                if (num.Trim() != "" && num_ok(num))
                {
                    Oledbcomm.CommandText = "select bacode,baname from Card where num=" + num;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            result[0] = Oledbreader["bacode"].ToString();
                            result[1] = Oledbreader["baname"].ToString();
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return result;
        }
        /// <summary>
        /// Returns five Products fields in the fixed order pcode, pname, pstandard, pdstandard,
        /// punit; callers index by that position. All five are empty when num is unusable or
        /// matches no row.
        /// </summary>
        string[] get_product(string num)
        {
            string[] result = { "", "", "", "", "" };
            try
            {
                if (num.Trim() != "" && num_ok(num))
                {
                    Oledbcomm.CommandText = "select pcode,pname,pstandard,pdstandard,punit from Products where num=" + num;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            result[0] = Oledbreader["pcode"].ToString();
                            result[1] = Oledbreader["pname"].ToString();
                            result[2] = Oledbreader["pstandard"].ToString();
                            result[3] = Oledbreader["pdstandard"].ToString();
                            result[4] = Oledbreader["punit"].ToString();
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return result;
        }
        /// <summary>
        /// Returns six Item fields: icode, the group-name column, the unit-name column, itype,
        /// iuact and irelative. Both name columns are chosen by the current UI language.
        /// </summary>
        string[] get_item(string num)
        {
            string[] result = { "", "", "", "", "", "" };

            string igname = "igname";
            string uname = "iuname";
            // Unknown language values keep igname and iuname. The SQL aliases the igname column AS
            // iguname and the unit-name column AS uname, so result[1] holds the igname column and
            // result[2] the iuname-style column.
            switch (clsCommon.LANGUAGE_TYPE.ToString())
            {
                case "English":
                    igname = "igname_eng";
                    uname = "iguname_eng";
                    break;
                case "Japan":
                    igname = "igname_jap";
                    uname = "iguname_jap";
                    break;
                case "China":
                    igname = "igname_chn";
                    uname = "iguname_chn";
                    break;
                case "Vietnam":
                    igname = "igname_viet";
                    uname = "iguname_viet";
                    break;
                case "Etc1":
                    igname = "igname_etc1";
                    uname = "iguname_etc1";
                    break;
                case "Etc2":
                    igname = "igname_etc2";
                    uname = "iguname_etc2";
                    break;
            }

            try
            {
                if (num.Trim() != "" && num_ok(num))
                {
                    Oledbcomm.CommandText = "select icode," + uname + " AS uname, " + igname + " AS iguname, itype,iuact,irelative from Item where num=" + num;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            result[0] = Oledbreader["icode"].ToString();
                            result[1] = Oledbreader["iguname"].ToString();
                            result[2] = Oledbreader["uname"].ToString();
                            result[3] = Oledbreader["itype"].ToString();
                            result[4] = Oledbreader["iuact"].ToString();
                            result[5] = Oledbreader["irelative"].ToString();
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return result;
        }
        /// <summary>
        /// Returns { bacode, banumber, baname } from Bank. This order differs from
        /// Db_dailydetail_bank, which shows name before number.
        /// </summary>
        string[] get_bank(string num)
        {
            string[] result = { "", "", "" };
            try
            {
                if (num.Trim() != "" && num_ok(num))
                {
                    Oledbcomm.CommandText = "select bacode,banumber,baname from Bank where num=" + num;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            result[0] = Oledbreader["bacode"].ToString();
                            result[1] = Oledbreader["banumber"].ToString();
                            result[2] = Oledbreader["baname"].ToString();
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return result;
        }
        /// <summary>
        /// True only when str is not blank and every character satisfies Char.IsNumber. Padding
        /// fails, because the loop checks the untrimmed string: "12 " is rejected. Char.IsNumber
        /// also accepts non-ASCII numeric characters such as full-width digits.
        /// </summary>
        bool num_ok(string str)
        {
            try
            {
                if (str.Trim() == "")
                    return false;
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i))
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return true;
        }

        /// <summary>
        /// Moves date back to 00:00:00 of the same day by subtracting the hour, minute and second;
        /// milliseconds are kept, so 14:35:20.250 becomes 00:00:00.250.
        /// </summary>
        DateTime c_start_time(DateTime date)
        {
            try
            {
                date = date.AddHours(-date.Hour);
                date = date.AddMinutes(-(date.Minute));
                date = date.AddSeconds(-(date.Second));
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return date;
        }

        /// <summary>
        /// Moves date forward to 23:59:59 of the same day; for example 08:10:05 plus 15 h, 49 min
        /// and 54 s gives 23:59:59. Milliseconds are kept.
        /// </summary>
        DateTime c_end_time(DateTime date)
        {
            try
            {
                date = date.AddHours(23 - date.Hour);
                date = date.AddMinutes(59 - date.Minute);
                date = date.AddSeconds(59 - date.Second);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return date;
        }

        /// <summary>
        /// Moves to December of the same year, keeping day and time; for example month 4 plus 8
        /// months gives month 12. December has 31 days, so AddMonths never clamps the day here.
        /// </summary>
        DateTime c_end_month(DateTime date)
        {
            try
            {
                date = date.AddMonths(12 - date.Month);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return date;
        }
        /// <summary>
        /// Moves to the last day of the month by going to day 1, adding a month and stepping back a
        /// day. For day 17 of a 30-day month: day 1, then day 1 of the next month, then day 30.
        /// February of a leap year gives 29. The time of day is kept.
        /// </summary>
        DateTime c_end_day(DateTime date)
        {
            try
            {
                date = date.AddDays(-(date.Day - 1));
                date = date.AddMonths(1);
                date = date.AddDays(-1);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return date;
        }

        /// <summary>
        /// Widens date back to the start of its period. str is one of "year", "month", "half",
        /// "quater" (spelled as written) or "day"; any other value returns date unchanged. Every
        /// branch ends at 00:00:00.
        /// </summary>
        public DateTime make_start(DateTime date, string str)
        {
            try
            {
                if (str == "year")
                {
                    date = date.AddMonths(-(date.Month - 1));
                    date = date.AddDays(-(date.Day - 1));
                    date = c_start_time(date);
                }
                else if (str == "month")
                {
                    date = date.AddDays(-(date.Day - 1));
                    date = c_start_time(date);
                }
                else if (str == "half")
                {
                    // Months 1 to 6 start the first half on January 1 and months 7 to 12 start the
                    // second half on July 1. The date is rebuilt from a year-month-day string and
                    // parsed by Convert.ToDateTime.
                    if (date.Month < 7)
                        date = Convert.ToDateTime(date.Year + "-01-01");
                    else if (6 < date.Month)
                        date = Convert.ToDateTime(date.Year + "-07-01");
                    date = c_start_time(date);
                }
                else if (str == "quater")
                {
                    // Quarters start in months 1, 4, 7 and 10; for example month 8 maps to July 1.
                    if (date.Month < 4)
                        date = Convert.ToDateTime(date.Year + "-01-01");
                    else if (3 < date.Month && date.Month < 7)
                        date = Convert.ToDateTime(date.Year + "-04-01");
                    else if (6 < date.Month && date.Month < 10)
                        date = Convert.ToDateTime(date.Year + "-07-01");
                    else if (9 < date.Month && date.Month < 13)
                        date = Convert.ToDateTime(date.Year + "-10-01");
                    date = c_start_time(date);
                }
                else if (str == "day")
                {
                    date = c_start_time(date);
                }

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return date;
        }
        /// <summary>
        /// Widens date forward to 23:59:59 of the last day of its period, using the same str keys
        /// as make_start. "year" goes to December, then its last day, then the end of that day.
        /// </summary>
        public DateTime make_end(DateTime date, string str)
        {
            try
            {
                if (str == "year")
                {
                    date = c_end_month(date);
                    date = c_end_day(date);
                    date = c_end_time(date);
                }
                else if (str == "month")
                {
                    date = c_end_day(date);
                    date = c_end_time(date);
                }
                else if (str == "half")
                {
                    // The half end is set to the first of June or December, and c_end_day then
                    // moves it to June 30 or December 31.
                    if (date.Month < 7)
                        date = Convert.ToDateTime(date.Year + "-06-01");
                    else if (6 < date.Month)
                        date = Convert.ToDateTime(date.Year + "-12-01");
                    date = c_end_day(date);
                    date = c_end_time(date);
                }
                else if (str == "quater")
                {
                    // Quarter ends are set to the first of March, June, September or December, and
                    // c_end_day moves them to the 31st, 30th, 30th or 31st.
                    if (date.Month < 4)
                        date = Convert.ToDateTime(date.Year + "-03-01");
                    else if (3 < date.Month && date.Month < 7)
                        date = Convert.ToDateTime(date.Year + "-06-01");
                    else if (6 < date.Month && date.Month < 10)
                        date = Convert.ToDateTime(date.Year + "-09-01");
                    else if (9 < date.Month && date.Month < 13)
                        date = Convert.ToDateTime(date.Year + "-12-01");
                    date = c_end_day(date);
                    date = c_end_time(date);
                }
                else if (str == "day")
                {
                    date = c_end_time(date);
                }

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return date;
        }
        /// <summary>
        /// Accepts strings of digits with at most one '.'; an empty string passes, because the loop
        /// never runs. When the first character is '-', the first branch passes over every
        /// non-digit, so the one-dot limit only applies to strings without a leading '-'.
        /// </summary>
        private bool num_check(string str)
        {
            int n = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i))
                    {
                        if (str.Substring(0, 1) == "-")
                        {
                            continue;
                        }
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (n > 0)
                            {
                                return false;
                            }
                            n++;
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return true;
        }
        /// <summary>
        /// Lists the BuySell rows with non-zero etc_price in the date range, optionally limited to
        /// an office range and a user range. Detail rows are interleaved with day subtotals, month
        /// subtotals and one grand total. RowError marks the subtotal level: "1" for a day, "11"
        /// for a month, "111" for the total. The result is assigned to the shared dt field and
        /// returned.
        /// </summary>
        public DataTable Db_detail_transe(string date_start, string date_end, string office1, string office2, string user1, string user2)
        {
            xml_load();
            DataRow dr;
            // The Int64 accumulators are fed through ConvertInt64 one row at a time: the day pair,
            // the month pair and the grand pair for total_price and etc_price.
            Int64 day_price_sum = 0;
            Int64 month_price_sum = 0;
            Int64 day_price_sum_etc = 0;
            Int64 month_price_sum_etc = 0;
            Int64 total_sum = 0;
            Int64 total_sum_etc = 0;
            string day_value = "";
            string month_value = "";
            DateTime start_date = Convert.ToDateTime(date_start);
            DateTime end_date = Convert.ToDateTime(date_end);
            // Reversed bounds are swapped so the BETWEEN range runs from the earlier date to the
            // later one.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                start_date = Convert.ToDateTime(date_end);
                end_date = Convert.ToDateTime(date_start);
            }
            try
            {
                dt = new DataTable("final");
                dt.Columns.Add("date");
                dt.Columns.Add("office");
                dt.Columns.Add("total_price");
                dt.Columns.Add("tran_price");
                dt.Columns.Add("user");
                dt.Columns.Add("type");
                dt.Columns.Add("keyindex");

                Oledbcomm.CommandText = "select bs.adate,o.onames,bs.total_price,bs.etc_price,u.uname,bs.atype,bs.keyindex from ((BuySell As bs LEFT JOIN Office AS o ON bs.o_num=o.num) LEFT JOIN Users AS u ON bs.u_num=u.num) ";
                Oledbcomm.CommandText += "where bs.etc_price <> 0 and (bs.adate between cdate('" + start_date + "') and cdate('" + end_date + "'))";

                // Cleared because the shared command may still hold parameters from earlier use.
                // OleDb binds parameters by position, not name, so the office pair must be added
                // before the user pair to match their order in the text.
                Oledbcomm.Parameters.Clear();
                if (office1 != "")
                {
                    Oledbcomm.Parameters.Add("@office1", office1);
                    Oledbcomm.Parameters.Add("@office2", office2);
                    // The test compares the text ocode + ',' + onames, so the bounds must be given
                    // in the same "code,name" form and compare as text, with "A10,..." sorting
                    // before "A9,...". In Access a Null part makes the whole concatenation Null,
                    // so rows with no Office match are left out once this filter is on.
                    Oledbcomm.CommandText += " and o.ocode+','+o.onames between @office1 and @office2 ";
                }
                if (user1 != "")
                {
                    Oledbcomm.Parameters.Add("@user1", user1);
                    Oledbcomm.Parameters.Add("@user2", user2);
                    Oledbcomm.CommandText += " and u.ucode+','+u.uname between @user1 and @user2 ";
                }

                // The subtotal logic below depends on this ordering, because it only emits a
                // subtotal when the day or month changes between consecutive rows.
                Oledbcomm.CommandText += " order by bs.adate,bs.keyindex";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // Day break: when this row's day differs from the day being summed, a
                        // subtotal row for the previous day is written, and the sums restart from
                        // this row. For example, amounts 100 and 50 on one day followed by 30 on
                        // the next give a subtotal of 150 before the 30 row, and the day sum
                        // becomes 30.
                        if (day_value != "" && day_value != SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day"))
                        {
                            dr = dt.NewRow();
                            // Setting RowError also makes the row report HasErrors, which marks it
                            // as a subtotal rather than a detail row.
                            dr.RowError = "1";
                            dr["office"] = "(" + strDaily + ":" + day_value + ")";
                            dr["total_price"] = com_clong(day_price_sum.ToString(), true);
                            dr["tran_price"] = com_clong(day_price_sum_etc.ToString(), true);
                            dt.Rows.Add(dr);
                            day_value = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");
                            day_price_sum = 0;
                            day_price_sum_etc = 0;
                            day_price_sum += ConvertInt64(Oledbreader["total_price"].ToString());
                            day_price_sum_etc += ConvertInt64(Oledbreader["etc_price"].ToString());
                        }
                        else
                        {
                            day_price_sum += ConvertInt64(Oledbreader["total_price"].ToString());
                            day_price_sum_etc += ConvertInt64(Oledbreader["etc_price"].ToString());
                        }
                        // The month break is checked after the day break, so at a month change the
                        // last day's subtotal comes before the month subtotal.
                        if (month_value != "" && month_value != SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "month"))
                        {
                            dr = dt.NewRow();
                            dr.RowError = "11";
                            dr["office"] = "(" + strMonthly + ":" + month_value + ")";
                            dr["total_price"] = com_clong(month_price_sum.ToString(), true);
                            dr["tran_price"] = com_clong(month_price_sum_etc.ToString(), true);
                            dt.Rows.Add(dr);
                            month_value = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "month");
                            month_price_sum = 0;
                            month_price_sum_etc = 0;
                            month_price_sum += ConvertInt64(Oledbreader["total_price"].ToString());
                            month_price_sum_etc += ConvertInt64(Oledbreader["etc_price"].ToString());
                        }
                        else
                        {
                            month_price_sum += ConvertInt64(Oledbreader["total_price"].ToString());
                            month_price_sum_etc += ConvertInt64(Oledbreader["etc_price"].ToString());
                        }
                        // Only the first row reaches these assignments, because day_value and
                        // month_value are non-empty from then on and the break branches keep them
                        // current.
                        if (day_value == "")
                        {
                            day_value = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");
                        }
                        if (month_value == "")
                        {
                            month_value = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "month");
                        }
                        dr = dt.NewRow();
                        dr["date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");
                        dr["office"] = Oledbreader["onames"];
                        dr["total_price"] = com_clong(Oledbreader["total_price"].ToString(), true);
                        dr["tran_price"] = com_clong(Oledbreader["etc_price"].ToString(), true);
                        dr["user"] = Oledbreader["uname"];
                        // atype "1" is labelled strPurchase and any other value strSales.
                        if (Oledbreader["atype"].ToString() == "1")
                            dr["type"] = strPurchase;
                        else
                            dr["type"] = strSales;
                        dr["keyindex"] = Oledbreader["keyindex"];
                        dt.Rows.Add(dr);
                        // The grand totals are never reset; they cover every row that reached this
                        // point.
                        total_sum += ConvertInt64(Oledbreader["total_price"].ToString());
                        total_sum_etc += ConvertInt64(Oledbreader["etc_price"].ToString());
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();
                // When the query returns no rows the table stays empty and no total rows are
                // added. Otherwise the last open day and month are flushed, followed by the grand
                // total.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "1";
                    dr["office"] = "(" + strDaily + ":" + day_value + ")";
                    dr["total_price"] = com_clong(day_price_sum.ToString(), true);
                    dr["tran_price"] = com_clong(day_price_sum_etc.ToString(), true);
                    dt.Rows.Add(dr);
                    dr = dt.NewRow();
                    dr.RowError = "11";
                    dr["office"] = "(" + strMonthly + ":" + month_value + ")";
                    dr["total_price"] = com_clong(month_price_sum.ToString(), true);
                    dr["tran_price"] = com_clong(month_price_sum_etc.ToString(), true);
                    dt.Rows.Add(dr);
                    dr = dt.NewRow();
                    dr.RowError = "111";
                    dr["office"] = "(" + strTotal + ")";
                    dr["total_price"] = com_clong(total_sum.ToString(), true);
                    dr["tran_price"] = com_clong(total_sum_etc.ToString(), true);
                    dt.Rows.Add(dr);
                }

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            // Returns the shared dt field, so a later call to this method replaces the table that
            // the caller received.
            return dt;
        }
        #endregion
        #endregion
    }
}
