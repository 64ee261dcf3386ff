/*
 * Reads and writes slip-related rows in an Access-style database through the class's shared
 * Oledbcomm command and Oledbreader, keyed mostly by the current keyindex field. It covers loading
 * an existing slip's payment lines, supply and in/out entries, rewriting a deposit/withdrawal
 * slip, listing one day's slips, and editing carry-over rows (atype 99) for products, bank
 * accounts and per-office balances. Each query closes its reader before the next command runs, and
 * parameterised commands clear Oledbcomm.Parameters first because the one command object is
 * reused. Errors are mostly caught and passed to exception(), and the partly filled result is
 * still returned.
 */
#region NameSpace and using
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using DevExpress.Spreadsheet;
using System.Net.NetworkInformation;
#endregion
namespace selvalin
{
    public partial class DBCONN
    {
        #region 입력전표로 로드
        /// <summary>
        /// Loads the Call rows of the current keyindex into the shared dt field and returns it.
        /// Rows are read first; labels and names are filled in a second pass after Oledbreader is
        /// closed, so no other query runs while this reader is open. A row that throws while being
        /// copied is reported and left out of the table.
        /// </summary>
        public DataTable Db_trade_call()
        {
            dt = new DataTable("products");
            dt.Columns.Add("call_type");
            dt.Columns.Add("call_price");
            dt.Columns.Add("type");
            dt.Columns.Add("out_num");
            dt.Columns.Add("out_name");
            dt.Columns.Add("out_number");
            dt.Columns.Add("in_num");
            dt.Columns.Add("in_name");
            dt.Columns.Add("in_number");
            dt.Columns.Add("call_option");
            dt.Columns.Add("card_per");
            dt.Columns.Add("update");
            dt.Columns.Add("num");
            dt.Columns.Add("charge");
            try
            {
                // keyindex is concatenated straight into the SQL, so this query sets no
                // parameters.
                Oledbcomm.CommandText = "select call_type,atype,call_price,out_num,out_number,in_num,in_number,call_option,card_per,num,charge from Call where keyindex=" + keyindex;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        DataRow dr = dt.NewRow();
                        dr["call_type"] = Oledbreader["call_type"];
                        string call_name = Oledbreader["atype"].ToString();
                        string call_type = Oledbreader["call_type"].ToString();
                        // call_price goes through ConvertInt64 before being stored, so the column
                        // holds the converted number rather than the raw database text.
                        long call_price = ConvertInt64(Oledbreader["call_price"].ToString());
                        dr["call_price"] = call_price;
                        // type, out_name and in_name start empty and are set in the second pass
                        // below.
                        dr["type"] = "";
                        dr["out_num"] = Oledbreader["out_num"];
                        dr["out_name"] = "";

                        dr["out_number"] = Oledbreader["out_number"];

                        dr["in_num"] = Oledbreader["in_num"];
                        dr["in_name"] = "";
                        dr["in_number"] = Oledbreader["in_number"];
                        dr["call_option"] = Oledbreader["call_option"];
                        dr["card_per"] = Oledbreader["card_per"];
                        dr["num"] = Oledbreader["num"];
                        dr["charge"] = Oledbreader["charge"];
                        dt.Rows.Add(dr);
                    } catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // call_type sets the label by range. For example, 5 gives "현금", 13 gives "계좌"
                    // and 25 gives "어음"; anything not caught by the first three tests is labelled
                    // "카드".
                    if (Convert.ToInt32(dt.Rows[i]["call_type"].ToString()) < 10)
                    { dt.Rows[i]["type"] = "현금"; }
                    else if (Convert.ToInt32(dt.Rows[i]["call_type"].ToString()) > 10 && Convert.ToInt32(dt.Rows[i]["call_type"].ToString()) < 20)
                    { dt.Rows[i]["type"] = "계좌"; }
                    else if (Convert.ToInt32(dt.Rows[i]["call_type"].ToString()) > 20 && Convert.ToInt32(dt.Rows[i]["call_type"].ToString()) < 30)
                    {
                        dt.Rows[i]["type"] = "어음"; 
                        // For a "어음" line the value read as in_num is moved into card_per and
                        // in_num is blanked. Because of that, the in_name lookup below is skipped
                        // for these rows.
                        dt.Rows[i]["card_per"] = dt.Rows[i]["in_num"];
                        dt.Rows[i]["in_num"] = "";
                    }
                    else
                    { dt.Rows[i]["type"] = "카드"; }
                    // Only "계좌" and "카드" rows get an out_name. For accounts it is element 2 of the
                    // array get_bank returns, and for cards it is element 1 of get_card's array.
                    if (dt.Rows[i]["out_num"].ToString() != "" && dt.Rows[i]["type"].ToString() == "계좌")
                        dt.Rows[i]["out_name"] = get_bank(dt.Rows[i]["out_num"].ToString())[2];
                    else if (dt.Rows[i]["type"].ToString() == "카드")
                        dt.Rows[i]["out_name"] = get_card(dt.Rows[i]["out_num"].ToString())[1];
                    // Any row that still has an in_num gets element 2 of get_bank's array as its
                    // in_name.
                    if (dt.Rows[i]["in_num"].ToString() != "")
                        dt.Rows[i]["in_name"] = get_bank(dt.Rows[i]["in_num"].ToString())[2];
                }
            } catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns a seven-slot array describing the Supply row of the current keyindex. The slots
        /// are: 0 the date as yyyy-MM-dd, 1 o_num, 2 office name, 3 u_num, 4 user name, 5 formatted
        /// sale price, 6 addinfo. If several rows match, the last one read wins. Slots stay null
        /// when no row is found.
        /// </summary>
        public string[] Db_other_supply_load()
        {
            string[] load_data = new string[7];
            try
            {
                // cstr turns sale_price into text in SQL, and com_clong then formats that text.
                Oledbcomm.CommandText = "select o_num,u_num,cstr(sale_price) as sale_price,adate,addinfo from Supply where keyindex=" + keyindex;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // Column ordinal 3 is adate. Format "u" starts with yyyy-MM-dd, so the
                        // first ten characters keep only the date.
                        load_data[0] = Oledbreader.GetDateTime(3).ToString("u").Substring(0, 10);
                        load_data[1] = Oledbreader["o_num"].ToString();
                        load_data[3] = Oledbreader["u_num"].ToString();
                        load_data[5] = com_clong(Oledbreader["sale_price"].ToString(), true);
                        load_data[6] = Oledbreader["addinfo"].ToString();
                    } catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();
                // The name lookups run after the reader is closed and take element 1 of the arrays
                // returned by get_office and get_user.
                load_data[2] = get_office(load_data[1])[1];
                load_data[4] = get_user(load_data[3])[1];
            } catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return load_data;
        }

        /// <summary>
        /// Returns a seven-slot array for the atype 5 Inout row of the current keyindex. Slots: 0
        /// date, 1 i_num, 2 item name, 3 reference, 4 reference name, 5 item selector, 6 addinfo.
        /// abc[5] from get_item chooses how slot 3 is resolved into slot 4.
        /// </summary>
        public string[] Db_other_inout_load()
        {
            string[] abc;
            string num = "";
            string igname = "";
            string select_val = "";
            string iship_val = "";
            string[] load_data = new string[7];
            try
            {
                // Only atype 5 rows are read, which are the rows Db_stand_call_update inserts.
                Oledbcomm.CommandText = "select adate,i_num,ref_num,itype,iuact,addinfo from Inout where keyindex=" + keyindex + " and atype=5";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        load_data[0] = Oledbreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        load_data[1] = Oledbreader["i_num"].ToString();
                        load_data[3] = Oledbreader["ref_num"].ToString();
                        // An itype of "1" gives "출금" and anything else gives "입금". This slot is
                        // overwritten after the loop.
                        if (Oledbreader["itype"].ToString() == "1")
                            load_data[5] = "출금";
                        else
                            load_data[5] = "입금";
                        load_data[6] = Oledbreader["addinfo"].ToString();
                    } catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();
                // get_item is called with the i_num just read. Element 2 of its array becomes the
                // item name, and elements 5 and 4 feed the selector.
                abc = get_item(load_data[1]);
                load_data[2] = abc[2];
                select_val = abc[5];
                iship_val = abc[5] + "|" + abc[4];
                // Slot 5 is replaced by "selector,element4", for example "2,x" when abc[5] is "2".
                load_data[5] = select_val + "," + abc[4];

                // Selector "1" leaves slot 4 empty. "2" looks up an office, "3" a user and "4" a
                // card, each taking element 1 of the returned array.
                if (select_val == "1")
                { }
                else if (select_val == "2")
                {
                    load_data[4] = get_office(load_data[3])[1];
                }
                else if (select_val == "3")
                {
                    load_data[4] = get_user(load_data[3])[1];
                }
                else if (select_val == "4")
                {
                    load_data[4] = get_card(load_data[3])[1];
                }
                else if (select_val == "5")     // 입금,출금계좌 인덱스 번호가 5번호일 경우 어음기준출금으로 인식
                {
                    // The first of two chained lookups. The Inout row whose ref_num equals slot 3
                    // gives num, and num then selects the Call row.
                    Oledbcomm.CommandText = "select ref_num,igname from Inout where ref_num=" + load_data[3];
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            num = Oledbreader["ref_num"].ToString();
                            igname = Oledbreader["igname"].ToString();
                        } catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Oledbreader.Close();
                    // num is concatenated unquoted, so it must be the numeric text read from
                    // ref_num above.
                    Oledbcomm.CommandText = "select out_num,call_price,call_option from Call where num=" + num;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // Rebuilds slot 3 as "어음,out_num,ref_num,call_price,call_option".
                            // Db_stand_call_update tests the first field of this comma layout for
                            // "어음" and reads field 1 as out_num.
                            load_data[3] = "어음,"
                                + Oledbreader["out_num"].ToString() + ","
                                + load_data[3] + ","
                                + Oledbreader["call_price"].ToString() + ","
                                + Oledbreader["call_option"].ToString();
                        } catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Oledbreader.Close();
                    // For a "어음" reference, slot 4 carries the same composite string as slot 3.
                    load_data[4] = load_data[3];
                }
            } catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return load_data;
        }

        /// <summary>
        /// Removes every Inout row, of any atype, and every supply row for the given keyindex_now.
        /// These are the two tables Db_stand_call_update inserts into. It uses the argument, not
        /// the keyindex field.
        /// </summary>
        public void Db_stand_inout_del(long keyindex_now)
        {
            try
            {
                Oledbcomm.CommandText = "delete from Inout where keyindex=" + keyindex_now;
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.CommandText = "delete from supply where keyindex=" + keyindex_now;
                Oledbcomm.ExecuteNonQuery();
               
            } catch (Exception ex) { exception(ex.ToString()); }
        }

        /// <summary>
        /// Writes a deposit/withdrawal slip under the current keyindex. It updates the Appear date,
        /// inserts one atype 5 Inout row, then inserts one atype 5 Supply row whose office/user
        /// pair is chosen from inout_supply. stand_call is read at indexes 0 to 7 and inout_supply
        /// at 0 to 3. It returns true only when the Supply insert reports one affected row; the
        /// Inout insert results are recorded in ok but do not decide the return value.
        /// </summary>
        public bool Db_stand_call_update(string[] stand_call, string[] inout_supply)
        {
            string[] item;
            string com = "";
            string o_num = "";
            string u_num = "";
            string adate1 = "";
            try
            {
                // OleDb parameters are matched by position, not by name, so the order of the Add
                // calls must follow the order of the @ markers in each statement.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@adate", stand_call[1]);
                Oledbcomm.CommandText = "update Appear set adate=@adate where keyindex=" + keyindex;
                Oledbcomm.ExecuteNonQuery();
                // get_item supplies element 4 for iuact and element 1 for igname on the inserted
                // Inout row.
                item = get_item(stand_call[0]);
                bool ok;
                // The two branches differ only in ref_num. A reference starting with "어음" stores
                // stand_call[5], and any other stores stand_call[3] as given.
                if (stand_call[3].Split(new char[] { ',' })[0] == "어음")
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@relation", stand_call[7]);
                    Oledbcomm.Parameters.Add("@ref_num", stand_call[5]);
                    Oledbcomm.Parameters.Add("@adate", stand_call[1]);
                    Oledbcomm.Parameters.Add("@itype", stand_call[2]);
                    Oledbcomm.Parameters.Add("@i_num", stand_call[0]);
                    Oledbcomm.Parameters.Add("@total_price", stand_call[4]);
                    Oledbcomm.Parameters.Add("@iuact", item[4]);
                    Oledbcomm.Parameters.Add("@igname", item[1]);
                    Oledbcomm.Parameters.Add("@addinfo", stand_call[6]);
                    // keyindex is inlined as a quoted literal, and atype is fixed at 5 so
                    // Db_other_inout_load and Db_list_main pick the row up.
                    com = "insert into Inout(keyindex,relation,ref_num,adate,itype,i_num,total_price,iuact,igname,atype,addinfo) values('"
                        + keyindex + "',@relation,@ref_num,@adate,"
                        + "@itype,@i_num,@total_price,@iuact"
                        + ",@igname,5,@addinfo)";
                    Oledbcomm.CommandText = com;
                    if (Oledbcomm.ExecuteNonQuery() == 1) { ok = true; }
                }
                else
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@relation", stand_call[7]);
                    Oledbcomm.Parameters.Add("@ref_num", stand_call[3]);
                    Oledbcomm.Parameters.Add("@adate", stand_call[1]);
                    Oledbcomm.Parameters.Add("@itype", stand_call[2]);
                    Oledbcomm.Parameters.Add("@i_num", stand_call[0]);
                    Oledbcomm.Parameters.Add("@total_price", stand_call[4]);
                    Oledbcomm.Parameters.Add("@iuact", item[4]);
                    Oledbcomm.Parameters.Add("@igname", item[1]);
                    Oledbcomm.Parameters.Add("@addinfo", stand_call[6]);
                    com = "insert into Inout(keyindex,relation,ref_num,adate,itype,i_num,total_price,iuact,igname,atype,addinfo) values('"
                         + keyindex + "',@relation,@ref_num,@adate,"
                         + "@itype,@i_num,@total_price,@iuact"
                         + ",@igname,5,@addinfo)";
                    Oledbcomm.CommandText = com;
                    if (Oledbcomm.ExecuteNonQuery() == 1) { ok = true; }
                }
                #region supply

                // The first comma field of inout_supply[0] picks how o_num and u_num are filled:
                // "어음" looks them up in Call, "사원" sets only u_num, "거래처" sets only o_num, and
                // anything else sets both to "0".
                if (inout_supply[0].Split(new char[] { ',' })[0].ToString() == "어음")
                {
                    string out_num = "0";
                    // Field 1 of the comma list in inout_supply[1] is taken as out_num. A value
                    // without a comma throws here, and out_num falls back to "0".
                    try { out_num = inout_supply[1].Split(new char[] { ',' })[1]; } catch { out_num = "0"; }

                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@out_num", out_num);
                    com = "select o_num,u_num from Call where out_num=@out_num";
                    Oledbcomm.CommandText = com;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    // If several Call rows share this out_num, the last row read supplies o_num
                    // and u_num.
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            o_num = Oledbreader["o_num"].ToString();
                            u_num = Oledbreader["u_num"].ToString();
                        } catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
                else if (inout_supply[0].Split(new char[] { ',' })[0].ToString() == "사원")
                {
                    o_num = "0"; u_num = inout_supply[1];
                }
                else if (inout_supply[0].Split(new char[] { ',' })[0].ToString() == "거래처")
                {
                    o_num = inout_supply[1]; u_num = "0";
                }
                else { o_num = "0"; u_num = "0"; }
                // Empty values from a missing or null Call match are stored as "0" rather than as
                // empty text.
                if (o_num == "") o_num = "0";
                if (u_num == "") u_num = "0";
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@o_num", o_num);
                Oledbcomm.Parameters.Add("@u_num", u_num);
                Oledbcomm.Parameters.Add("@total_price", inout_supply[2]);
                Oledbcomm.Parameters.Add("@adate", inout_supply[3]);
                com =
                        "insert into Supply(keyindex,atype,o_num,u_num,total_price,adate) values(" +
                        keyindex + ",5," +
                        "@o_num," +
                        "@u_num," +
                        "@total_price,@adate)"; Oledbcomm.CommandText = com;
                // Returning from inside the try makes this the only path that yields true; any
                // other row count falls through to false.
                if (Oledbcomm.ExecuteNonQuery() == 1) { ok = true; return ok; }
                #endregion
            } catch (Exception ex) { exception(ex.ToString()); }
            return false;
        }
        #endregion

        #region 입력전표 리스트조회
        /// <summary>
        /// Builds the slip list for the single day containing date, optionally limited to one
        /// atype, where 0 means all types. One SQL pass reads Appear left-joined to BuySell, Supply
        /// and atype 5 Inout. A second pass turns stored ids into display names. The table is
        /// assigned to the shared dt field.
        /// </summary>
        public DataTable Db_list_main(string date, int atype)
        {
            try
            {
                // dt_type maps atype codes to display text through its "type" and "item_name"
                // columns.
                DataTable dt_type = Language_GetCombo("slip_type", "type");
                string[] type = { "", "" };
                dt = new DataTable("list");
                dt.Columns.Add("keyindex");
                dt.Columns.Add("oname");
                dt.Columns.Add("uname");
                dt.Columns.Add("type");
                dt.Columns.Add("atype");
                dt.Columns.Add("price", typeof(decimal));
                dt.Columns.Add("memo");
                Oledbcomm.CommandText = "SELECT AP.keyindex,AP.adate, AP.atype,IO.inum, ";

                // The joined tables are chosen by atype. Types 1, 2 and 7 take office, user and
                // price from BuySell, and 3 and 4 take them from Supply. Any other type has no
                // oname or uname here and takes its price from the Inout join.
                Oledbcomm.CommandText +=
                    "IIF((atype in (1,2,7)),BS.onum,IIF((atype in (3,4)),SY.onum)) AS oname,"+
                    "IIF((atype in (1,2,7)),BS.unum,IIF((atype in (3,4)),SY.unum)) AS uname, "+
                    "IIF((atype in (1,2,7)),BS.tprice,IIF((atype in (3,4)),SY.tprice,IO.tprice)) AS price,add1,add2,add3";
                // The day bounds come from make_start and make_end with "day", each formatted by
                // SelvaLin_Common.GetDate and passed to cdate.
                Oledbcomm.CommandText +=
                " FROM ((Appear AS AP " +
                " LEFT OUTER JOIN(SELECT keyindex,o_num AS onum,u_num AS unum,total_price AS tprice,addinfo AS add1 " +
                "FROM BuySell AS BS)  AS BS ON(AP.keyindex = BS.keyindex)) " +
                "LEFT OUTER JOIN (SELECT keyindex,o_num AS onum, u_num AS unum, total_price AS tprice, addinfo AS add2 " +
                "FROM Supply AS SY)  AS SY ON(AP.keyindex = SY.keyindex)) " +
                "LEFT OUTER JOIN (SELECT keyindex,i_num AS inum,total_price AS tprice, addinfo AS add3 " +
                "FROM Inout AS IO where atype=5)  AS IO ON(AP.keyindex = IO.keyindex) " +
                "where AP.adate between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(date), "day"), "day") + "') and cdate('" + SelvaLin_Common.GetDate(make_end(Convert.ToDateTime(date), "day"), "day") + "')";
                // The atype filter is applied before the loop, because the loop below reuses the
                // atype variable for each row's own type.
                if (atype != 0)
                    Oledbcomm.CommandText += " AND AP.atype=" + atype;
                Oledbcomm.CommandText += " order by AP.keyindex";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    type[0] = "";
                    type[1] = "";
                    DataRow dr = dt.NewRow();
                    try
                    {
                        dr["keyindex"] = Oledbreader["keyindex"];
                        dr["oname"] = Oledbreader["oname"];
                        dr["uname"] = Oledbreader["uname"];
                        dr["atype"] = Oledbreader["atype"];
                        atype = Convert.ToInt32(Oledbreader["atype"].ToString());
                        // Looks up the row's atype among the slip_type entries, stopping at the
                        // first match.
                        foreach (DataRow item in dt_type.Rows)
                            if (Oledbreader["atype"].ToString() == item["type"].ToString())
                            {
                                dr["type"] = item["item_name"].ToString();
                                break;
                            }

                        if (atype == 1)
                        {//일반매입
                            // Line breaks in memos become spaces so each memo shows on a single
                            // line. Types 1, 2 and 7 read BuySell's add1, 3 and 4 read Supply's
                            // add2, and 5 reads Inout's add3.
                            dr["memo"] = Oledbreader["add1"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        else if (atype == 2)
                        {//일반매출
                            dr["memo"] = Oledbreader["add1"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        else if (atype == 3)
                        {//타계정입고
                            dr["memo"] = Oledbreader["add2"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        else if (atype == 4)
                        {//타계정출고
                            dr["memo"] = Oledbreader["add2"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        else if (atype == 5)
                        {//입출금
                            // For type 5 the type column temporarily holds the Inout i_num. The
                            // second pass passes it to get_item_realation.
                            dr["type"] = Oledbreader["inum"];
                            dr["memo"] = Oledbreader["add3"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        else if (atype == 7)//입력하기반품매출
                        {
                            dr["memo"] = Oledbreader["add1"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        dr["price"] = com_clong(Oledbreader["price"].ToString(), true);
                    } catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    // The row is added even if copying a field threw, so a failed row shows with
                    // whatever fields were set before the error.
                    dt.Rows.Add(dr);
                }
                Oledbreader.Close();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Types 1 to 4 swap office and user ids for element 1 of get_office and
                    // get_user. Type 7 rows keep the ids as read.
                    if ((dt.Rows[i]["atype"].ToString() == "1"
                         || dt.Rows[i]["atype"].ToString() == "2"
                         || dt.Rows[i]["atype"].ToString() == "3" || dt.Rows[i]["atype"].ToString() == "4"))
                    {
                        dt.Rows[i]["oname"] = get_office(dt.Rows[i]["oname"].ToString())[1];
                        dt.Rows[i]["uname"] = get_user(dt.Rows[i]["uname"].ToString())[1];
                    }
                    else if (dt.Rows[i]["atype"].ToString() == "7") { }
                    else
                    {
                        // Every remaining type, including 5, is resolved by get_item_realation
                        // from the stored i_num and keyindex. Elements 0, 1 and 2 become type,
                        // oname and uname.
                        type = get_item_realation(dt.Rows[i]["type"].ToString(), dt.Rows[i]["keyindex"].ToString());
                        dt.Rows[i]["type"] = type[0];
                        dt.Rows[i]["oname"] = type[1];
                        dt.Rows[i]["uname"] = type[2];
                    }
                    // Blank names are shown as "(None)".
                    if (dt.Rows[i]["oname"].ToString() == "") dt.Rows[i]["oname"] = "(None)";
                    if (dt.Rows[i]["uname"].ToString() == "") dt.Rows[i]["uname"] = "(None)";
                }
            } catch (Exception ex)
            {
                exception(ex.ToString());
            }

            return dt;
        }
        #endregion

        #region 물품이월
        /// <summary>
        /// Lists every product with its carry-over stock: the BuySell_Products row with atype 99,
        /// if any. Products without such a row show 0 units, 0 price and no date. A product with
        /// several atype 99 rows appears once for each. An optional name fragment filters by pname.
        /// </summary>
        public DataTable Db_move_product(string str)
        {
            dt = new DataTable("product");
            dt.Columns.Add("num");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("item");
            dt.Columns.Add("price");
            dt.Columns.Add("date");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);
                // DoEvents lets the form process pending window messages before the query starts.
                Application.DoEvents();
                Oledbcomm.CommandText = "SELECT P.num,bsdate,P.pcode,P.pname,P.pstandard,P.pdstandard, IIf(IsNull(unit),0,Format(unit,0)) AS item, IIf(IsNull(stock_price),0,Format(stock_price,0)) AS price ";
                Oledbcomm.CommandText += " FROM Products AS P LEFT OUTER JOIN " +
                    " ( SELECT p_num, unit, stock_price,bsdate FROM BuySell_Products AS S WHERE atype=99) " +
                    " AS S ON(P.num = S.p_num) ";
                // The name filter is added only for a non-empty str. The @str parameter is added
                // either way.
                if (str != "") Oledbcomm.CommandText += " where pname like '%'+@str+'%'";
                Oledbcomm.CommandText += " ORDER by pcode,pname,pstandard,pdstandard";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        DataRow dr = dt.NewRow();
                        dr["num"] = Oledbreader["num"];
                        dr["pcode"] = Oledbreader["pcode"];
                        dr["pname"] = Oledbreader["pname"].ToString();
                        dr["pstandard"] = Oledbreader["pstandard"].ToString();
                        dr["pdstandard"] = Oledbreader["pdstandard"].ToString();
                        dr["price"] = com(Oledbreader["price"].ToString(), true, "price");
                        dr["item"] = com(Oledbreader["item"].ToString(), true, "unit");
                        // Column ordinal 1 is bsdate, read only when present because the left join
                        // leaves it null for products with no carry-over row.
                        if (Oledbreader["bsdate"].ToString() != "")
                            dr["date"] = Oledbreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        dt.Rows.Add(dr);
                    } catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();
            } catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Same query as Db_move_product, shaped for the newer carry-over grid. The product num is
        /// kept in each row's RowError instead of a column, so callers must read it back from
        /// there. A missing date defaults to today as yyyy-MM-dd.
        /// </summary>
        public DataTable Db_move_product_new(string str)
        {
            dt = new DataTable("product");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("pass_unit");
            dt.Columns.Add("pass_price");
            dt.Columns.Add("pass_date");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);
                string date = DateTime.Now.ToString("u").Substring(0, 10);
                Application.DoEvents();
                Oledbcomm.CommandText = "SELECT P.num,bsdate,P.pcode,P.pname,P.pstandard,P.pdstandard, IIf(IsNull(unit),0,Format(unit,0)) AS item, IIf(IsNull(stock_price),0,Format(stock_price,0)) AS price ";
                Oledbcomm.CommandText += " FROM Products AS P LEFT OUTER JOIN " +
                    " ( SELECT p_num, unit, stock_price,bsdate FROM BuySell_Products AS S WHERE atype=99) " +
                    " AS S ON(P.num = S.p_num) ";
                if (str != "") Oledbcomm.CommandText += " where pname like '%'+@str+'%'";
                Oledbcomm.CommandText += " ORDER by pcode,pname,pstandard,pdstandard";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        DataRow dr = dt.NewRow();
                        dr.RowError = Oledbreader["num"].ToString();
                        dr["pcode"] = Oledbreader["pcode"];
                        dr["pname"] = Oledbreader["pname"].ToString();
                        dr["pstandard"] = Oledbreader["pstandard"].ToString();
                        dr["pdstandard"] = Oledbreader["pdstandard"].ToString();
                        // Empty unit or price text becomes 0 before formatting by com with its
                        // flag set to false.
                        if (Oledbreader["item"].ToString() == "") dr["pass_unit"] = 0; else dr["pass_unit"] = Oledbreader["item"];
                        if (Oledbreader["price"].ToString() == "") dr["pass_price"] = 0; else dr["pass_price"] = Oledbreader["price"];
                        dr["pass_unit"] = com(dr["pass_unit"].ToString(), false, "unit");
                        dr["pass_price"] = com(dr["pass_price"].ToString(), false, "price");
                        if (Oledbreader["bsdate"].ToString() != "")
                            dr["pass_date"] = Oledbreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        else
                            dr["pass_date"] = date;
                        dt.Rows.Add(dr);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();
            } catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Overwrites the existing atype 99 carry-over row of one product; nothing is inserted when
        /// no such row exists. The row is matched by the num argument against the p_num column.
        /// unit fills both unit and remain_unit, and price fills both unit_price and stock_price.
        /// </summary>
        public void Db_move_product_update(string p_num, string unit, string price, string date, string old_unit, string num)
        {
            string com = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@unit", unit);
                Oledbcomm.Parameters.Add("@unit_price", price);
                Oledbcomm.Parameters.Add("@stock_price", price);
                Oledbcomm.Parameters.Add("@remain_unit", unit);
                Oledbcomm.Parameters.Add("@date", date);
                Oledbcomm.Parameters.Add("@num", num);
                com = "update buySell_products set ";
                com += " unit=@unit";
                com += " ,unit_price=@unit_price";
                com += " ,stock_price=@stock_price";
                com += " ,remain_unit=@remain_unit";
                com += " ,bsdate=@date";
                com += " where atype=99 and p_num=@num";
                Oledbcomm.CommandText = com;
                Oledbcomm.ExecuteNonQuery();
            } catch (Exception ex) { exception(ex.ToString()); }
        }

        /// <summary>
        /// Sets the same bsdate on all atype 99 product carry-over rows. It has no try block, so a
        /// database error reaches the caller.
        /// </summary>
        public void Db_move_product_update_all_date(string date)
        {
            Oledbcomm.Parameters.Clear();
            Oledbcomm.Parameters.Add("@date", date);
            Oledbcomm.CommandText = "update BuySell_products set bsdate=@date where atype=99";
            Oledbcomm.ExecuteNonQuery();
        }
        #endregion

        #region 통장이월
        /// <summary>
        /// Replaces one bank account's carry-over entry and shifts the stored balance by the
        /// difference. The steps are: delete the account's atype 99 Call rows, insert a new one
        /// unless baremain is "0" or empty, then add baremain and subtract old to Bank.baremain.
        /// For example, an old value of 1000 and a new one of 1500 raise the balance by 500.
        /// </summary>
        public void Db_move_bank_update(string num, string baname, string banumber, string baremain, string date, string old_price)
        {
            long old = 0;
            // old_price passes through decom and is used only if num_check accepts it; otherwise 0
            // is subtracted.
            if (num_check(decom(old_price))) old = ConvertInt64(decom(old_price));
            string com = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);
                // Deleting first leaves at most one atype 99 row for this account after the insert
                // below.
                Oledbcomm.CommandText = "delete from Call where in_num=@num and atype=99";
                Oledbcomm.ExecuteNonQuery();
                if (baremain != "0" && baremain != "")
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@num", num);
                    Oledbcomm.Parameters.Add("@number", banumber);
                    Oledbcomm.Parameters.Add("@baremain", baremain);
                    Oledbcomm.Parameters.Add("@date", date);
                    com = "insert into Call(in_num,in_number,call_price,cdate,atype,call_type,charge) values(";
                    com += "@num,";
                    com += "@number,";
                    com += "@baremain,";
                    // The inserted row has atype 99, call_type 13 and charge 0. call_type 13 is
                    // what Db_move_bank_new and Db_move_bank_update_all_date filter on, and
                    // Db_trade_call labels it "계좌".
                    com += "@date,99,13,0)";
                    Oledbcomm.CommandText = com;
                    Oledbcomm.ExecuteNonQuery();
                }
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@old", old);
                // An empty baremain counts as "0" here, so the old value is simply removed from
                // the balance.
                Oledbcomm.Parameters.Add("@baremain", baremain == "" ? "0" : baremain);
                Oledbcomm.Parameters.Add("@num", num);
                Oledbcomm.CommandText = "update Bank set baremain=baremain-@old+@baremain where num=@num";
                Oledbcomm.ExecuteNonQuery();
            } catch (Exception ex) { exception(ex.ToString()); }
        }
        /// <summary>
        /// Lists bank accounts with their carry-over amount and date from atype 99 Call rows of any
        /// call_type. Accounts without one show 0 and no date. An optional fragment filters by
        /// baname.
        /// </summary>
        public DataTable Db_move_bank(string str)
        {
            dt = new DataTable("bank");
            dt.Columns.Add("num");
            dt.Columns.Add("bacode");
            dt.Columns.Add("baname");
            dt.Columns.Add("banumber");
            dt.Columns.Add("baremain");
            dt.Columns.Add("date");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);
                Oledbcomm.CommandText = "SELECT B.num,cdate,bacode,baname,banumber,IIf(IsNull(call_price),0,Format(call_price,0)) AS price ";
                Oledbcomm.CommandText += " FROM Bank AS B LEFT OUTER JOIN " +
                    " ( SELECT IIf(IsNull(in_num),0,Format(in_num,0)) AS innum,call_price,cdate FROM Call AS C WHERE atype=99) " +
                    " AS C ON(B.num = cint(C.innum)) ";
                if (str != "") Oledbcomm.CommandText += "where baname like '%'+@str+'%'";
                Oledbcomm.CommandText += " ORDER BY bacode,baname";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        DataRow dr = dt.NewRow();
                        dr["num"] = Oledbreader["num"];
                        dr["bacode"] = Oledbreader["bacode"].ToString();
                        dr["baname"] = Oledbreader["baname"].ToString();
                        dr["banumber"] = Oledbreader["banumber"].ToString();
                        dr["baremain"] = com_clong(Oledbreader["price"].ToString(), true);
                        if (Oledbreader["cdate"].ToString() != "")
                            dr["date"] = Oledbreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        dt.Rows.Add(dr);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();
            } catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Same join as Db_move_bank but only for call_type 13 rows, matching what
        /// Db_move_bank_update writes. The account num goes into RowError, and a missing date
        /// becomes today's date.
        /// </summary>
        public DataTable Db_move_bank_new(string str)
        {
            dt = new DataTable("bank");
            dt.Columns.Add("bank_code");
            dt.Columns.Add("bank_name");
            dt.Columns.Add("bank_acount");
            dt.Columns.Add("pass_date");
            dt.Columns.Add("pass_amt");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);
                Oledbcomm.CommandText = "SELECT B.num,cdate,bacode,baname,banumber,IIf(IsNull(call_price),0,Format(call_price,0)) AS price ";
                Oledbcomm.CommandText += " FROM Bank AS B LEFT OUTER JOIN " +
                    " ( SELECT IIf(IsNull(in_num),0,Format(in_num,0)) AS innum,call_price,cdate FROM Call AS C WHERE atype=99 and call_type=13) " +
                    " AS C ON(B.num = cint(C.innum)) ";
                if (str != "") Oledbcomm.CommandText += "where baname like '%'+@str+'%'";
                Oledbcomm.CommandText += " ORDER BY bacode,baname";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        DataRow dr = dt.NewRow();
                        dr.RowError = Oledbreader["num"].ToString();
                        dr["bank_code"] = Oledbreader["bacode"].ToString();
                        dr["bank_name"] = Oledbreader["baname"].ToString();
                        dr["bank_acount"] = Oledbreader["banumber"].ToString();
                        dr["pass_amt"] = com_clong(Oledbreader["price"].ToString(), false);
                        if (Oledbreader["cdate"].ToString() != "")
                            dr["pass_date"] = Oledbreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        else
                            dr["pass_date"] = DateTime.Now.ToString("u").Substring(0,10);
                        dt.Rows.Add(dr);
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
            return dt;
        }
        /// <summary>
        /// Sets one cdate on every atype 99, call_type 13 Call row. Errors are not caught here.
        /// </summary>
        public void Db_move_bank_update_all_date(string date)
        {
            Oledbcomm.Parameters.Clear();
            Oledbcomm.Parameters.Add("@date", date);
            Oledbcomm.CommandText = "update call set cdate=@date where atype=99 and call_type=13";
            Oledbcomm.ExecuteNonQuery();
        }
        #endregion

        #region 미수이월
        public DataTable Db_move_nright(int type, string str)
        {
            dt = new DataTable("buysell");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);
                Oledbcomm.CommandText = "SELECT O.num,adate,ocode,onames,IIf(IsNull(total_price),0,Format(total_price,0)) AS price ";
                Oledbcomm.CommandText += " FROM Office AS O LEFT OUTER JOIN " +
                    " ( SELECT o_num,total_price,adate FROM BuySell AS S WHERE atype=" + type + ") " +
                    " AS S ON(O.num = S.o_num)";
                dt.Columns.Add("num");
                dt.Columns.Add("ocode");
                dt.Columns.Add("onames");
                dt.Columns.Add("price");
                dt.Columns.Add("adate");
                if (str != "") Oledbcomm.CommandText += " where onames like '%'+@str+'%'";
                Oledbcomm.CommandText += " ORDER BY ocode,onames";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        DataRow dr = dt.NewRow();
                        dr["num"] = Oledbreader["num"];
                        dr["ocode"] = Oledbreader["ocode"];
                        dr["onames"] = Oledbreader["onames"];
                        dr["price"] = com_clong(Oledbreader["price"].ToString(), true);
                        // Column ordinal 1 is adate, read only when the join found a row.
                        if (Oledbreader["adate"].ToString() != "")
                            dr["adate"] = Oledbreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        dt.Rows.Add(dr);
                    } catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();
            } catch (Exception ex)
            {
                exception(ex.ToString());
            }

            return dt;
        }
        #endregion
    }
}
