/*
 * Fills DataTables for the basic-information screens (users, parts, banks, cards, categories,
 * themes, margin groups, items and orders), deletes records by screen type, formats amounts and
 * unit prices as text, and recalculates a product's stock prices. Every query runs on the class's
 * shared Oledbcomm and Oledbadapter, so the parameter list and any open Oledbreader belong to
 * whichever method ran last. Each list method stores its new table in the shared dt field before
 * returning it. Recalculation starts at Db_recalcu, which rewrites stock_price on BuySell_products
 * and then hands over to Db_recalcu3 or Db_recalcu4. Db_recalcu3 keeps its running state in dt,
 * last_price and remain_unit, which its two helpers read and change.
 */
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;

namespace selvalin
{
    public partial class DBCONN
    {
        #region 기초정보
        /// <summary>
        /// An empty str lists every user by num; any other text keeps users whose uname contains
        /// it, passed through the positional ? parameter. The date and part number come back as
        /// text through cstr, so each row can later hold a formatted date and a part name in those
        /// columns. Any exception is passed to exception() and the table is returned with whatever
        /// rows it holds by then.
        /// </summary>
        public DataTable Db_basic_user(string str)
        {
            dt = new DataTable("user");
            try
            {
                if (str == "") Oledbcomm.CommandText = "select num,ucode,uname,uresno,zipcode,uaddress1,uaddress2,uphone,ucellphone, cstr(udate) as u_date ,cstr(part_num) as part_num,ustatus,umemo from Users order by num";
                else
                {
                    Oledbcomm.CommandText = "select num,ucode,uname,uresno,zipcode,uaddress1,uaddress2,uphone,ucellphone, cstr(udate) as u_date ,cstr(part_num) as part_num,ustatus,umemo from Users where uname like ?";
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.AddWithValue("@str", "%" + str + "%");
                }
                // The adapter's select command is pointed at the shared command on every call,
                // because other methods may have set it to the same object with different SQL.
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
                // Parameters are cleared before the loop because the per-row lookups below build
                // their SQL without parameters and reuse the same command.
                Oledbcomm.Parameters.Clear();
                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    // Format "u" writes the date first and then the time, so the first 10
                    // characters are year-month-day.
                    dt.Rows[a]["u_date"] = Convert.ToDateTime(dt.Rows[a]["u_date"]).ToString("u").Substring(0, 10);
                    // Line breaks are turned into spaces so that each memo fits on one grid line.
                    dt.Rows[a]["umemo"] = dt.Rows[a]["umemo"].ToString().ToString().Replace('\n', ' ').Replace('\r', ' ');
                    // Each row costs one extra query. When no Part row matches, ExecuteScalar
                    // returns null and ToString throws, so the catch leaves the part name empty
                    // instead of the number.
                    Oledbcomm.CommandText = "select part_name from Part where num=" + dt.Rows[a]["part_num"].ToString();
                    try
                    {
                        dt.Rows[a]["part_num"] = Oledbcomm.ExecuteScalar().ToString();
                    }
                    catch
                    {
                        dt.Rows[a]["part_num"] = "";
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Same pattern as Db_basic_user for the Part table: empty str lists all parts by num,
        /// other text matches part_name with a contains search.
        /// </summary>
        public DataTable Db_basic_upart(string str)
        {
            dt = new DataTable("upart");
            try
            {
                if (str == "") Oledbcomm.CommandText = "select num,part_code,part_name,part_content from Part order by num";
                else
                {
                    Oledbcomm.CommandText = "select num,part_code,part_name,part_content from Part where part_name like ?";
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.AddWithValue("@str", "%" + str + "%");
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Bank list: empty str gives every bank by num, other text matches baname with a contains
        /// search.
        /// </summary>
        public DataTable Db_basic_bank(string str)
        {
            dt = new DataTable("bank");
            try
            {
                if (str == "") Oledbcomm.CommandText = "select num,bacode,baname,banumber,baurl from Bank order by num";
                else
                {
                    Oledbcomm.CommandText = "select num,bacode,baname,banumber,baurl from Bank where baname like ?";
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.AddWithValue("@str", "%" + str + "%");
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// The four columns are declared before Fill, so Fill puts the query's values into these
        /// untyped columns, which hold them as strings.
        /// </summary>
        public DataTable Db_basic_card(string str)
        {
            dt = new DataTable("card");
            dt.Columns.Add("num");
            dt.Columns.Add("bacode");
            dt.Columns.Add("baname");
            dt.Columns.Add("baamount");

            try
            {
                if (str == "") Oledbcomm.CommandText = "select num,bacode,baname,baamount from Card order by num";
                else
                {
                    Oledbcomm.CommandText = "select num,bacode,baname,baamount from Card where baname like ?";
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.AddWithValue("@str", "%" + str + "%");
                }
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Category rows are chosen by num instead of by text. Any number other than -1 or 0
        /// selects at most the rows with that num.
        /// </summary>
        public DataTable Db_basic_cate(long number)
        {
            dt = new DataTable("cate");
            try
            {
                // Both -1 and 0 mean every row.
                if (number == -1 || number == 0)
                {
                    Oledbcomm.CommandText = "select num,ccode,cname from Category order by num";
                }
                else
                {
                    // The number is a long, so it is written straight into the SQL text without a
                    // parameter.
                    Oledbcomm.CommandText = "select num,ccode,cname from Category where num=" + number + " order by num";
                }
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
        /// Theme category list by num, with -1 or 0 giving every row.
        /// </summary>
        public DataTable Db_basic_tcate(long number)
        {
            dt = new DataTable("tcate");
            try
            {
                if (number == -1 || number == 0)
                {
                    Oledbcomm.CommandText = "select num,tcode,tname from Tcategory order by num";
                }
                else
                {
                    Oledbcomm.CommandText = "select num,tcode,tname from Tcategory where num=" + number + " order by num";
                }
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
        /// Margin group list by num, with -1 or 0 giving every group.
        /// </summary>
        public DataTable Db_basic_m_group(long number)
        {
            dt = new DataTable("m_group");
            try
            {
                if (number == -1 || number == 0)
                {
                    Oledbcomm.CommandText = "select num,mg_code,mg_name from Margin_group order by num";
                }
                else
                {
                    Oledbcomm.CommandText = "select num,mg_code,mg_name from Margin_group where num=" + number + " order by num";
                }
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
        /// Runs the same Tcategory query as Db_basic_tcate and differs only in naming the table
        /// "tema".
        /// </summary>
        public DataTable Db_basic_tema(long number)
        {
            dt = new DataTable("tema");
            try
            {
                if (number == -1 || number == 0)
                {
                    Oledbcomm.CommandText = "select num,tcode,tname from Tcategory order by num";
                }
                else
                {
                    Oledbcomm.CommandText = "select num,tcode,tname from Tcategory where num=" + number + " order by num";
                }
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
        /// Item list with names in the current language. Only items with num above 10 are listed,
        /// and a search text is matched against the unit-name column chosen below, not against the
        /// item name.
        /// </summary>
        public DataTable Db_basic_inout(string str)
        {
            dt = new DataTable("inout");

            // These fall back to the default name columns for any language that is not listed.
            string langI = "igname", langIu = "iuname";
            switch (clsCommon.LANGUAGE_TYPE.ToString())
            {
                case "English":
                    langI = "igname_eng"; langIu = "iguname_eng";
                    break;
                case "Japan":
                    langI = "igname_jap"; langIu = "iguname_jap";
                    break;
                case "China":
                    langI = "igname_chn"; langIu = "iguname_chn";
                    break;
                case "Vietnam":
                    langI = "igname_viet"; langIu = "iguname_viet";
                    break;
                case "Etc1":
                    langI = "igname_etc1"; langIu = "iguname_etc1";
                    break;
                case "Etc2":
                    langI = "igname_etc2"; langIu = "iguname_etc2";
                    break;
            }
            try
            {
                // {0} is the db_language column for the current language, {1} the optional search
                // clause, {2} and {3} the item and unit name columns. Item is joined three times
                // to db_language, once each for the itype, iuact and relation_type groups,
                // comparing the item's code as text with type. Left joins keep items that have no
                // matching label, and their label columns stay empty.
                Oledbcomm.CommandText = string.Format(@"select num,icode, {2} AS igname, {3} AS iuname,
 itypes.item_name AS itypess,
 iuacts.item_name AS iuactss,
 irelatives.item_name AS irelativess  from 
((
Item 
LEFT OUTER JOIN (select type, {0} AS item_name from db_language
                where gubun = 'itype') AS itypes ON cstr(item.itype)=itypes.type)
LEFT OUTER JOIN (select type, {0} AS item_name from db_language
                where gubun = 'iuact') AS iuacts ON cstr(item.iuact)=iuacts.type)
LEFT OUTER JOIN (select type, {0} AS item_name from db_language
                where gubun = 'relation_type') AS irelatives ON cstr(item.irelative)=irelatives.type 

where num > 10 {1} order by icode,{2},{3}
            ", Language_db_set(clsCommon.LANGUAGE_TYPE.ToString()), (str == "") ? "" : " and " + langIu + " like ? ", langI, langIu);
                // The parameter is added only when the SQL contains the ? placeholder, since OLE
                // DB parameters are matched by position.
                if (str != "")
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.AddWithValue("@str", "%" + str + "%");
                }

                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        #endregion

        #region 주요자료조회
        /// <summary>
        /// Lists Orders of one atype. The office, user and date columns are declared as text so
        /// that the loop at the end can replace the office and user numbers with their names and
        /// shorten the date.
        /// </summary>
        public DataTable Db_basic_orders(int type, string str)
        {
            DataTable dtOffice = new DataTable("office");
            dt = new DataTable("order");
            dt.Columns.Add("keyindex");
            dt.Columns.Add("o_num");
            dt.Columns.Add("u_num");
            dt.Columns.Add("adate");
            try
            {
                // With no search text every order of this atype is read in one query, sorted by
                // keyindex and then newest date first.
                if (str == "")
                {
                    Oledbcomm.CommandText = "select keyindex,cstr(o_num) as o_num,cstr(u_num) as u_num,cstr(adate) as adate from Orders where atype=" + type + " order by keyindex,adate desc";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    Oledbadapter.Fill(dt);
                }
                else
                {
                    // A search text first finds the matching offices, then reads each office's
                    // orders in turn. Rows are then grouped by office, and the keyindex and date
                    // sort applies only within each office.
                    Oledbcomm.CommandText = "select num from Office where onames like ?";
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.AddWithValue("@str", "%" + str + "%");
                    Oledbadapter.SelectCommand = Oledbcomm;
                    Oledbadapter.Fill(dtOffice);
                    Oledbcomm.Parameters.Clear();
                    DataRow dr;
                    for (int s = 0; s < dtOffice.Rows.Count; s++)
                    {
                        Oledbcomm.CommandText = "select keyindex,cstr(o_num) as o_num,cstr(u_num) as u_num,cstr(adate) as adate from Orders where atype=" + type + " and o_num=" + dtOffice.Rows[s]["num"].ToString() + " order by keyindex,adate desc";
                        // A reader is opened for each office, and it has to be closed before the
                        // next command runs on the shared connection.
                        Oledbreader = Oledbcomm.ExecuteReader();
                        while (Oledbreader.Read())
                        {
                            try
                            {
                                // Rows with an empty keyindex are skipped.
                                if (Oledbreader["keyindex"].ToString() != "")
                                {
                                    dr = dt.NewRow();
                                    dr["keyindex"] = Oledbreader["keyindex"];
                                    dr["o_num"] = Oledbreader["o_num"];
                                    dr["u_num"] = Oledbreader["u_num"];
                                    dr["adate"] = Oledbreader["adate"];
                                    dt.Rows.Add(dr);
                                }
                            }
                            catch (Exception ex)
                            {
                                exception(ex.ToString());
                            }
                        }
                        Oledbreader.Close();
                    }
                }


                // Runs two extra queries per row. When an office or user lookup finds no row, the
                // loop body never runs and the number stays in the column.
                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    dt.Rows[a]["adate"] = Convert.ToDateTime(dt.Rows[a]["adate"].ToString()).ToString("u").Substring(0, 10);

                    Oledbcomm.CommandText = "select onames from Office where num=" + dt.Rows[a]["o_num"].ToString();
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            dt.Rows[a]["o_num"] = Oledbreader[0].ToString();
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Oledbreader.Close();

                    Oledbcomm.CommandText = "select uname from Users where num=" + dt.Rows[a]["u_num"].ToString();
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            dt.Rows[a]["u_num"] = Oledbreader[0].ToString();
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        #endregion

        /// <summary>
        /// The screen type decides which tables are touched. The listed labels delete linked rows
        /// as well: an Orders header together with its Orders_products lines by keyindex, a
        /// category or theme together with its margin links, and a margin group after its links in
        /// Margin_cate and Margin_tcate.
        /// </summary>
        public void Db_basic_delete(string name, int num,string type) //각종 정보들 삭제
        {
            try
            {
                if (type == "발주서관리" ||type == "견적서관리")
                {
                    Oledbcomm.CommandText = "delete from Orders where keyindex=" + num;
                    Oledbcomm.ExecuteNonQuery();
                    Oledbcomm.CommandText = "delete from Orders_products where keyindex=" + num;
                    Oledbcomm.ExecuteNonQuery();
                }
                else if (type == "분류정보")
                {
                    Oledbcomm.CommandText = "delete from Category where num=" + num;
                    Oledbcomm.ExecuteNonQuery();
                    Oledbcomm.CommandText = "delete from Margin_cate where cate_num=" + num;
                    Oledbcomm.ExecuteNonQuery();
                }
                else if (type == "테마정보")
                {
                    Oledbcomm.CommandText = "delete from Tcategory where num=" + num;
                    Oledbcomm.ExecuteNonQuery();
                    Oledbcomm.CommandText = "delete from Margin_tcate where tcate_num=" + num;
                    Oledbcomm.ExecuteNonQuery();
                }
                else if (type == "마진율그룹정보")
                {
                    Oledbcomm.CommandText = "delete from Margin_cate where mg_num=" + num;
                    Oledbcomm.ExecuteNonQuery();
                    Oledbcomm.CommandText = "delete from Margin_tcate where mg_num=" + num;
                    Oledbcomm.ExecuteNonQuery();
                    Oledbcomm.CommandText = "delete from Margin_group where num=" + num;
                    Oledbcomm.ExecuteNonQuery();
                }
                else
                {
                    // For any other type, name is used as the table name and the row is removed by
                    // num. name is read only in this branch.
                    Oledbcomm.CommandText = "delete from " + name + " where num=" + num;
                    Oledbcomm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        #region 단위,금액
        /// <summary>
        /// Returns _str formatted as text with the display digits and rounding mode set for prices
        /// ("price") or unit prices ("unit"). Any other type leaves digit and round at 0, so the
        /// value is rounded up to a whole number with the mode 0 method. _com adds thousands
        /// separators. On an exception the text is returned as far as it was processed.
        /// </summary>
        public string com(string _str, bool _com, string type) //콤마 여부, 단위 or 금액
        {
            int digit = 0;
            int round = 0;

            // Missing text, empty text and the text "NaN" all format as zero, for example "0.00"
            // with two digits.
            if (_str == null || _str == "" || _str == "NaN")
                _str = "0";

            if (type == "price") //금액
            {
                digit = p_num; //소수점 보이기
                round = p_pro; //반올림 정보
            }
            else if (type == "unit") //단가
            {
                digit = u_num;
                round = u_pro;
            }

            // Mode 3 is handled the same way as mode 1, which is round half away from zero.
            if (round == 3) round = 1;
            string[] parts;
            try
            {

                // The regex below puts a comma before each group of three digits counted from the
                // end, when a digit precedes it. "1234567" becomes "1,234,567" and "-1234" becomes
                // "-1,234".
                parts = _str.Split('.');
                // When there is no decimal part, zeros are added up to the set number of digits.
                // For example, "1234" with 2 digits and commas gives "1,234.00".
                if (parts.Length == 1)
                {
                    if (_com)
                        if (digit == 0) return Regex.Replace(parts[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",");
                        else return Regex.Replace(parts[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",") + ".".PadRight(digit + 1, '0');
                    else
                        if (digit == 0) return parts[0];
                    else return parts[0] + ".".PadRight(digit + 1, '0');
                }
                else if (parts[1].Length > digit) //소수점이하 길이가 보이는 자리수보다 큰경우 지정한 반올림 계산
                {
                    // Taking "1234.567" with 2 digits: mode 0 gives 1234.57 through Mathup, mode 1
                    // gives 1234.57 through Roundup, and mode 2 cuts the text to "1234.56".
                    if (round == 0) //절상
                        _str = Mathup(_str, digit);
                    else if (round == 1) //반올림
                    {
                        // The rounded text is not padded again, so "1.999" with 2 digits in mode 1
                        // comes back as "2".
                        _str = Roundup(_str, digit);
                    }
                    else if (round == 2) //절삭
                    {
                        // Truncation works on the text, so it never changes digits that are kept.
                        // "-2.789" with 1 digit gives "-2.7".
                        if (digit == 0) _str = parts[0];
                        else _str = parts[0] + "." + parts[1].Substring(0, digit);
                    }
                    // The integer part is split off again because the rounded text may have lost
                    // its decimal point.
                    if (_com)
                        if (_str.Split('.').Length == 1)
                            return Regex.Replace(_str, "(?<=\\d)(?=(\\d\\d\\d)+$)", ",");
                        else return Regex.Replace(_str.Split('.')[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",") + "." + _str.Split('.')[1];
                    else
                        if (_str.Split('.').Length == 1)
                        return _str;
                    else return _str.Split('.')[0] + "." + _str.Split('.')[1];
                }
                else //표시하고자하는 자리수보다 작은 경우 0채우기
                {
                    // This branch covers decimals no longer than digit. "12.5" with 2 digits gives
                    // "12.50".
                    if (_com)
                        return Regex.Replace(parts[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",") + "." + parts[1].PadRight(digit, '0');
                    else
                        return parts[0] + "." + parts[1].PadRight(digit, '0');
                }
            }
            catch (Exception ex)
            {
                // The error is reported, and the partly processed text falls through to the return
                // below.
                exception(ex.ToString());
            }
            return _str;
        }
        /// <summary>
        /// Rounds half away from zero by rounding the absolute value and then putting the sign
        /// back. With 0 digits, 2.5 gives 3 and -2.5 gives -3. The result is a double written back
        /// as text, and text that is not a number is returned unchanged.
        /// </summary>
        private string Roundup(string value, int digits) //반올림
        {
            try
            {
                double dbl = Convert.ToDouble(value);
                int sign = Math.Sign(dbl);
                double multiplier = Math.Pow(10, digits);
                double mid = Math.Floor(Math.Abs(dbl) * multiplier + 0.5);
                double res = sign * mid / multiplier;
                return res.ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Adds 0.9 of the last kept unit before flooring the absolute value, so only an excess of
        /// at least a tenth of that unit moves up. With 1 digit, 1.25 gives 13.4 floored to 1.3,
        /// while 1.205 gives 12.95 floored to 1.2.
        /// </summary>
        private string Mathup(string value, int digits) //절상
        {
            try
            {
                double dbl = Convert.ToDouble(value);
                int sign = Math.Sign(dbl);
                double multiplier = Math.Pow(10, digits);
                double mid = Math.Floor(Math.Abs(dbl) * multiplier + 0.9);
                double res = sign * mid / multiplier;
                return res.ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Formats a value as a whole number. The two modes round differently: with commas the
        /// value is rounded half away from zero, so 2.3 gives "2", and without commas it goes
        /// through Mathup, so 2.3 gives "3". Blank text is returned as it is.
        /// </summary>
        public string com_clong(string aa_str, bool _com) //반올림
        {
            if (aa_str.Trim()=="")
                return aa_str;
            try
            {
                if (_com) return Regex.Replace(Roundup(aa_str, 0), "(?<=\\d)(?=(\\d\\d\\d)+$)", ",");
                else return Mathup(aa_str, 0);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

            return aa_str;
        }
        /// <summary>
        /// Removes every comma, so that text from com or com_clong can be parsed as a number again.
        /// </summary>
        public string decom(string str) //콤마제거
        {
            return str.Replace(",", "");
        }
        #endregion

        #region 제품재고단가 재계산
        /// <summary>
        /// Sets stock_price on the product's incoming rows from unit_price, treating amount as a
        /// tax percentage. Then it zeroes the rows that carry no stock cost and runs the stock
        /// recalculation chosen by the stock setting, returning that method's count. The statements
        /// here have no catch, so their exceptions reach the caller.
        /// </summary>
        public long Db_recalcu(string _num1, string value_stock)
        {
            if (bool_tax_add) //부가세 포함
            {
                // With tax included, amount_option 1 adds the tax: unit_price 1000 at amount 10
                // gives 1000 + 100 = 1100. Every other option keeps unit_price.
                Oledbcomm.CommandText = "update BuySell_products set stock_price=IIF(amount_option=1,unit_price+(unit_price*amount/100),unit_price) where (sub_type in (2,7,10) OR atype in (7,93)) AND p_num=" + _num1;
                Oledbcomm.ExecuteNonQuery();
            }
            else //부가세 제외
            {
                // With tax excluded, amount_option 2 takes the tax out: unit_price 1100 at amount
                // 10 gives 1100 / 1.1 = 1000.
                Oledbcomm.CommandText = "update BuySell_products set stock_price=IIF(amount_option=2,unit_price/(amount/100+1),unit_price) where (sub_type in (2,7,10) OR atype in (7,93)) AND p_num=" + _num1;
                Oledbcomm.ExecuteNonQuery();
            }
            // Rows with sub_type 9, 11 or 12 carry no stock cost, and this runs after both
            // branches so that it overrides them.
            Oledbcomm.CommandText = "update BuySell_products set stock_price=0 where sub_type in (9,11,12) AND p_num=" + _num1;
            Oledbcomm.ExecuteNonQuery();

            // Db_recalcu3 reads the stock_price values written above, so these updates have to run
            // first.
            if (stock == 1)
            {
                return Db_recalcu4(_num1, value_stock);
            }
            else
            {
                return Db_recalcu3(_num1, value_stock);
            }
        }
        /// <summary>
        /// Lists products for recalculation. Two empty numbers give every product, two equal
        /// numbers give that one product, and any other pair selects all products whose pcode lies
        /// between the two products' codes, both ends included.
        /// </summary>
        public DataTable recalcu_list(string _num1, string _num2)
        {
            dt = new DataTable("data");
            string _sNum = "";
            _sNum = "select num,pname,pstock_price,box from Products ";
            if (_num1 == "" && _num2 == "")
            {
            }
            else if (_num1 == _num2 && _num1 != "")
            {
                _sNum += "where num=" + _num1 + " ";
            }
            else
            {
                // The numbers are turned into pcodes because the range is taken on pcode, not on
                // num. An empty or unknown number makes its lookup fail, and that bound becomes an
                // empty code.
                Oledbcomm.CommandText = "select pcode from Products where num=" + _num1;
                try
                {
                    _num1 = Oledbcomm.ExecuteScalar().ToString();
                }
                catch
                {
                    _num1 = "";
                }
                Oledbcomm.CommandText = "select pcode from Products where num=" + _num2;
                try
                {
                    _num2 = Oledbcomm.ExecuteScalar().ToString();
                }
                catch
                {
                    _num2 = "";
                }
                _sNum += "where pcode between ? and ? ";
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.AddWithValue("@pcode1", _num1);
                Oledbcomm.Parameters.AddWithValue("@pcode2", _num2);
            }
            _sNum += " order by box,pcode,pname,pstandard,pdstandard";
            Oledbcomm.CommandText = _sNum;
            Oledbadapter.SelectCommand = Oledbcomm;
            Oledbadapter.Fill(dt);
            Oledbcomm.Parameters.Clear();
            return dt;
        }
        /// <summary>
        /// Writes a leftover quantity into the remains column of rows of atype 2 or 6, starting at
        /// start_row. remain_unit is only read here. Example: with remain_unit 10 and sell_unit 4,
        /// the first such row gets remains 6 and its index is returned. With remain_unit 3 and
        /// sell_unit 4, that row gets 0, sell_unit drops to 1, and the next such row gets 3 - 1 =
        /// 2.
        /// </summary>
        private int recalcu_process_buy(double sell_unit, int start_row)
        {
            int cnt = start_row;
            while (cnt < dt.Rows.Count)
            {
                try
                {
                    if (dt.Rows[cnt]["atype"].ToString() == "2" || dt.Rows[cnt]["atype"].ToString() == "6")
                    {
                        // When remain_unit is 0 or less, no row is changed, the loop runs to the
                        // end and the method returns dt.Rows.Count. Any later call that starts
                        // there leaves every row unchanged.
                        if (remain_unit > 0)
                        {
                            if (sell_unit == 0) break;
                            if (remain_unit > sell_unit)
                            {
                                dt.Rows[cnt]["remains"] = remain_unit - sell_unit;
                                return cnt;
                            }
                            else if (remain_unit == sell_unit)
                            {
                                dt.Rows[cnt]["remains"] = 0;
                                return cnt;
                            }
                            else if (remain_unit < sell_unit)
                            {
                                sell_unit -= remain_unit;
                                dt.Rows[cnt]["remains"] = 0;
                                start_row = cnt;
                            }
                        }
                        else start_row = cnt;
                    }
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                start_row = dt.Rows.Count;
                cnt++;
            }
            // If the loop ends with quantity still left, it is taken from the start_row entry.
            // That index is normally dt.Rows.Count once the loop has run, so the entry is only
            // touched when it exists.
            if (sell_unit > 0 && start_row < dt.Rows.Count)
            {
                dt.Rows[start_row]["remains"] = Convert.ToDouble(dt.Rows[start_row]["unit"]) - sell_unit;
            }
            return start_row;
        }
        /// <summary>
        /// Merges into last_price and remain_unit every unmerged incoming row (atype 1, 7, 93 or 99
        /// with positive remains) from start_row on that has the same bsdate as the first such row
        /// found. It returns the index of the last row it passed over or merged.
        /// </summary>
        private int recalcu_process_nextbuy(int start_row)
        {
            double sum = 0, cnt = 0;
            string date = "";
            bool first = true;

            // There is nothing after the last row to merge, so the row index is returned as it is.
            if (dt.Rows.Count == start_row + 1) return start_row;
            for (int a = start_row; a < dt.Rows.Count; a++)
            {
                // A remains value that is not a number throws here, outside the inner try. The
                // exception then ends Db_recalcu3's walk through its outer catch.
                if (dt.Rows[a]["process"].ToString() != "pass" && (dt.Rows[a]["atype"].ToString() == "1" || dt.Rows[a]["atype"].ToString() == "7" || dt.Rows[a]["atype"].ToString() == "93" || dt.Rows[a]["atype"].ToString() == "99")
                    && Convert.ToDouble(dt.Rows[a]["remains"].ToString()) > 0)
                {
                    if (first)
                    {
                        date = dt.Rows[a]["bsdate"].ToString();
                        first = false;
                    }
                    // Dates are compared as text. The first eligible row with a different bsdate
                    // stops the merge, and it is left for a later call.
                    if (date == dt.Rows[a]["bsdate"].ToString())
                    {
                        try
                        {
                            // "pass" keeps later calls and the main loop from merging this row a
                            // second time.
                            dt.Rows[a]["process"] = "pass";
                            sum = 0;
                            cnt = 0;
                            // Weighted average of the new row and the running stock. For example,
                            // 10 units at 100 merged with 5 units held at 130 gives (1000 + 650) /
                            // 15 = 110.
                            sum = Convert.ToDouble(dt.Rows[a]["remains"].ToString()) * Convert.ToDouble(dt.Rows[a]["stock_price"].ToString());
                            cnt = Convert.ToDouble(dt.Rows[a]["remains"].ToString());
                            sum += last_price * remain_unit;
                            cnt += remain_unit;
                            last_price = sum / cnt;
                            remain_unit = cnt;
                            start_row = a;
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    else return start_row;
                }
                else
                {
                    // Rows that do not qualify still move start_row forward, so a call that finds
                    // nothing returns the last row index, which ends the caller's while loop.
                    start_row = a;
                }
            }
            return start_row;
        }
        /// <summary>
        /// Recalculates the product's stock prices and returns the number of BuySell_products rows
        /// rewritten, or 0 when the outer catch runs before the write-back.
        /// </summary>
        public long Db_recalcu3(string _num1, string value_stock)
        {
            int next_buy_row = 0, buy_row = 0;
            // Fills the table with the product's BuySell_products rows in bsdate, keyindex, num
            // order, then walks them once so that each outgoing row is priced at the moving
            // average of the stock it consumes.
            double sell_unit = 0;
            int sell_rows = 0, buy_rows = 0, updated = 0;
            // The running average and quantity are fields shared with the two helpers, so they are
            // reset here for each product.
            last_price = 0;
            remain_unit = 0;
            try
            {
                dt = new DataTable("recalcu");
                // For sub_type 2 and 8 the quantity's sign is reversed. The original stock_price
                // and remain_unit are kept as "stocks" and "units" so the write-back step can tell
                // which rows changed.
                Oledbcomm.CommandText = "select num,stock_price,stock_price as stocks,atype,IIF((sub_type in (2,8)),unit*-1,unit) AS remains,remain_unit AS units,bsdate from BuySell_products where p_num=" + _num1 + " order by bsdate,keyindex,num";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
                // The extra column starts empty for every row and is set to "pass" once
                // recalcu_process_nextbuy has merged that row.
                dt.Columns.Add("process");
                // Every atype outside 1, 7, 93 and 99 is counted as outgoing.
                for (int b = 0; b < dt.Rows.Count; b++)
                {
                    if (dt.Rows[b]["atype"].ToString() == "1" || dt.Rows[b]["atype"].ToString() == "7" || dt.Rows[b]["atype"].ToString() == "93" || dt.Rows[b]["atype"].ToString() == "99")
                    {
                        buy_rows++;
                    }
                    else sell_rows++;
                }
                // When there is no incoming row, outgoing rows of atype 2 and 6 simply take the
                // product's stored pstock_price. When there are no rows at all, a message is shown
                // and 0 is returned.
                if (buy_rows == 0)
                {
                    try
                    {
                        if (sell_rows == 0)
                        {
                            System.Windows.Forms.MessageBox.Show(Language_Message_Get("DBCONN","Message","3"));
                            return 0;
                        }
                        Oledbcomm.CommandText = "select pstock_price from Products where num=" + _num1;
                        last_price = Convert.ToDouble(Oledbcomm.ExecuteScalar().ToString());
                        Oledbcomm.CommandText = "update BuySell_products set stock_price=" + last_price + " where atype in (2,6) and p_num=" + _num1;
                        return ConvertInt64(Oledbcomm.ExecuteNonQuery());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                        return 0;
                    }
                }
                // The walk follows the query order, so each outgoing row sees only the incoming
                // rows merged before it, plus any that its while loop pulls in.
                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    DataRow dr = dt.Rows[a];
                    if (dr["atype"].ToString() == "1" || dr["atype"].ToString() == "7" || dr["atype"].ToString() == "93" || dr["atype"].ToString() == "99")
                    {
                        if (dr["process"].ToString() != "pass")
                        {
                            // The returned index is not kept here, so the next outgoing row still
                            // starts its search from the old next_buy_row.
                            recalcu_process_nextbuy(next_buy_row);
                        }
                    }
                    else
                    {
                        // sell_unit is this row's quantity, after the sign reversal for sub_type 2
                        // and 8.
                        sell_unit = Convert.ToDouble(dt.Rows[a]["remains"].ToString());//판매 및 손실수량경우
                        // More incoming rows are merged until remain_unit covers this quantity or
                        // the last row is reached. remain_unit only grows through merging, so the
                        // average weights each merged row by its full quantity.
                        while (remain_unit < sell_unit)
                        {
                            next_buy_row = recalcu_process_nextbuy(next_buy_row);
                            if (next_buy_row + 1 == dt.Rows.Count) break;
                        }
                        // Marks which incoming rows this outgoing quantity uses up. The returned
                        // row is where the next outgoing row starts drawing.
                        buy_row = recalcu_process_buy(sell_unit, buy_row);

                        // The outgoing row is priced at the moving average as it stands after the
                        // incoming rows above were merged in.
                        dt.Rows[a]["stock_price"] = last_price;
                    }
                }

                double test = 0;

                // Writes back only the rows whose price or quantity text differs from what was
                // read. An update that fails is reported and the loop carries on with the next
                // row.
                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    // The comparison is on text, so the same value written in a different number
                    // format also counts as a change.
                    if (dt.Rows[a]["stocks"].ToString() != dt.Rows[a]["stock_price"].ToString() || dt.Rows[a]["remains"].ToString() != dt.Rows[a]["units"].ToString())
                    {
                        try
                        {
                            Oledbcomm.CommandText = "update BuySell_products set stock_price=" + dt.Rows[a]["stock_price"].ToString() + ", remain_unit=" + dt.Rows[a]["remains"].ToString() + " where num=" + dt.Rows[a]["num"].ToString();
                            Oledbcomm.ExecuteNonQuery();
                            updated++;
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    if (a == 0) test = Convert.ToDouble(dt.Rows[0]["remains"].ToString());
                    else test += Convert.ToDouble(dt.Rows[a]["remains"].ToString());
                }
                // last_price is the moving average left after the final row. It is stored on the
                // product.
                Oledbcomm.CommandText = "update Products set last_price=" + last_price + " where num=" + _num1;
                Oledbcomm.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return updated;//수불의 영향을 받은 건수
        }
        public void db_clean_93(string _num)
        {
            // Removes the atype 93 rows of this product whose quantity is zero.
            Oledbcomm.CommandText = "delete from BuySell_products where p_num=" + _num + " and atype=93 and unit=0";
            Oledbcomm.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets the stock price of each atype 7 row of this product to the cost of the atype 6 rows
        /// with the same list_num and keyindex, divided by this row's quantity. It reads the
        /// stock_price already stored on those atype 6 rows.
        /// </summary>
        public void Db_recalcu_bom(string _num1)
        {
            double sump = 0;
            DataTable dtBom = new DataTable("bom");
            Oledbcomm.CommandText = "select num,keyindex,list_num,unit from BuySell_products where atype=7 and p_num=" + _num1;
            Oledbadapter.SelectCommand = Oledbcomm;
            Oledbadapter.Fill(dtBom);
            DataRow dr;
            for (int a = 0; a < dtBom.Rows.Count; a++)
            {
                try
                {
                    dr = dtBom.Rows[a];
                    Oledbcomm.CommandText = "select sum(stock_price*unit) from BuySell_products where atype=6 and list_num=" + dr["list_num"].ToString() + " and keyindex=" + dr["keyindex"].ToString();
                    // Example: component rows of 2 × 50 and 3 × 100 give 400, and an assembled
                    // quantity of 4 gives a stock price of 100.
                    sump = Convert.ToDouble(Oledbcomm.ExecuteScalar().ToString()) / Convert.ToDouble(dr["unit"].ToString());
                    Oledbcomm.CommandText = "update BuySell_products set stock_price=" + sump + " where num=" + dr["num"].ToString();
                    Oledbcomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
        }

        #endregion
    }
}
