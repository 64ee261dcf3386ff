/*
 * Builds tax report tables from an OLE DB database (Access-style SQL with IIf, cdate and Format)
 * and supplies number-formatting, error-logging and translation-lookup helpers. Db_tax_sum and
 * Db_tax_list build SQL, run it through the class's Oledbcomm and Oledbreader, and fill the
 * class's dt field, which each replaces and returns. Db_tax_list_statement appends subtotal rows
 * to that same dt, so it only makes sense while Db_tax_list is filling it. Amount strings are
 * rounded with ConvertInt64 for totals and with com_clong (Roundup or Mathup plus a comma regex)
 * for display. Caught exceptions go to exception, which appends them to err.log, so the report
 * methods return partial or empty tables instead of throwing.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace selvalin
{
    public partial class DBCONN3
    {

        public DataTable Db_tax_sum(string date_start, string date_end, string types,int tax_type)
        {
            xml_load();
            // types arrives zero-based and is shifted by one: "0" becomes 1 (New_tax with
            // atype=1), "1" becomes 2 (BuySell), and anything else falls to New_tax with atype=2.
            // This conversion and the date conversions below sit outside the try, so non-numeric
            // or unparsable input throws to the caller.
            types = (Convert.ToInt32(types) + 1).ToString();

            DataRow drow;
            string strsql = ""; 
            Int64 total_counts = 0, total_supply = 0, total_tax = 0; 
            string option = "";
            DateTime TTT1, TTT2;


            TTT1 = Convert.ToDateTime(date_start);
            TTT2 = Convert.ToDateTime(date_end);

            // A start later than the end is swapped, so the between clause still covers the range
            // in ascending order.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                TTT1 = Convert.ToDateTime(date_end);
                TTT2 = Convert.ToDateTime(date_start);
            }
                      
            try
            {
                // Replaces the class-level dt; the caller receives this table.
                dt = new DataTable("final");
                dt.Columns.Add("o_code");
                dt.Columns.Add("o_name");
                dt.Columns.Add("oner_name");
                dt.Columns.Add("o_number");
                dt.Columns.Add("counts");
                dt.Columns.Add("supply");
                dt.Columns.Add("tax");

                //매출
                if (Convert.ToInt32(types) == 2)
                {
                    // tax_type 0 excludes rows whose option column is 3, and any other value keeps
                    // only those rows; the two other branches apply the same rule to tax_option.
                    if (tax_type == 0)
                    {
                        option = "amount_option <> 3";
                    }
                    else
                    {
                        option = "amount_option=3";
                    }
                    
                    // The left join returns every office, and IIf/IsNull turns the NULL aggregates
                    // of offices with no matching rows into 0.
                    strsql = @"SELECT o.num,o.ocode,o.onames,o.oname,o.oserial,"
                    + @"IIf(IsNull(bs.co),0,Format(bs.co,0)) AS s1,"                    
                    + @"IIf(IsNull(bs.sp),0,Format(bs.sp,0)) AS s2, "
                    + @"IIf(IsNull(bs.ap),0,Format(bs.ap,0)) AS s3 ";

                    // The subquery aggregates per o_num over whole days bounded by make_start and
                    // make_end; here it also requires tax_out<>0 and atype equal to the shifted
                    // types, which is 2 in this branch, and s3 sums amount_price.
                    strsql += @"FROM (Office AS o LEFT OUTER JOIN"
                    + @"(SELECT o_num,count(keyindex) AS co,"                   
                    + @"sum(supply_price) AS sp,sum(amount_price) AS ap " 
                    + @"FROM BuySell AS bs WHERE atype=" + types + @" and tax_out<>0 and " + option + @" and (adate "
                    + @"between cdate('" + make_start(TTT1, "day") + "') and cdate('" + make_end(TTT2, "day") + "')) "
                    + @"GROUP BY o_num "
                    + @") AS bs ON (o.num=bs.o_num))";
                }
                else if (Convert.ToInt32(types) == 1)
                {
                    if (tax_type == 0)
                    {
                        option = "tax_option <> 3";
                    }
                    else
                    {
                        option = "tax_option=3";
                    }
                    //매입증빙
                    strsql = @"SELECT o.num,o.ocode,o.onames,o.oname,o.oserial,";
                    strsql += @"IIf(IsNull(bs.co),0,Format(bs.co,0)) AS s1,";
                    strsql += @"IIf(IsNull(bs.sp),0,Format(bs.sp,0)) AS s2, ";
                    strsql += @"IIf(IsNull(bs.ap),0,Format(bs.ap,0)) AS s3 ";
                    strsql += @"FROM (Office AS o ";
                    // In the New_tax branches, co counts tax_number and s3 sums tax_price rather
                    // than amount_price.
                    strsql += @"LEFT OUTER JOIN"
                    + @"(SELECT o_num,count(tax_number) AS co,sum(supply_price) AS sp,sum(tax_price) AS ap "
                    + @"FROM New_tax AS bs "
                    + @"WHERE atype=1 and " + option + @" and (pdate "
                    + @"between cdate('" + make_start(TTT1, "day") + "') and cdate('" + make_end(TTT2, "day") + "')) "
                    + @"GROUP BY o_num "
                    + @") AS bs ON (o.num=bs.o_num))";
                }
                else
                {
                    if (tax_type == 0)
                    {
                        option = "tax_option <> 3";
                    }
                    else
                    {
                        option = "tax_option=3";
                    }
                    //매출증빙
                    strsql = @"SELECT o.num,o.ocode,o.onames,o.oname,o.oserial,";
                    strsql += @"IIf(IsNull(bs.co),0,Format(bs.co,0)) AS s1,";
                    strsql += @"IIf(IsNull(bs.sp),0,Format(bs.sp,0)) AS s2, ";
                    strsql += @"IIf(IsNull(bs.ap),0,Format(bs.ap,0)) AS s3 ";
                    strsql += @"FROM (Office AS o ";
                    strsql += @"LEFT OUTER JOIN"
                    + @"(SELECT o_num,count(tax_number) AS co,sum(supply_price) AS sp,sum(tax_price) AS ap "
                    + @"FROM New_tax AS bs "
                    + @"WHERE atype=2 and " + option + @" and (pdate "
                    + @"between cdate('" + make_start(TTT1, "day") + "') and cdate('" + make_end(TTT2, "day") + "')) "
                    + @"GROUP BY o_num "
                    + @") AS bs ON (o.num=bs.o_num))";
                }
                
                Oledbcomm.CommandText = strsql;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {                        
                        // Offices whose three aggregates are all zero are left out; the test
                        // compares strings, so it depends on the query returning exactly "0".
                        if (Oledbreader["s1"].ToString() == "0" && Oledbreader["s2"].ToString() == "0" && Oledbreader["s3"].ToString() == "0")
                        {
                        }
                        else
                        {
                            drow = dt.NewRow();
                            drow["o_code"] = Oledbreader["ocode"].ToString();
                            drow["o_name"] = Oledbreader["onames"];
                            drow["oner_name"] = Oledbreader["oname"];
                            drow["o_number"] = Oledbreader["oserial"];
                            // Display cells are rounded to whole numbers with commas, e.g.
                            // "1234567.6" becomes "1,234,568".
                            drow["counts"] = com_clong(Oledbreader["s1"].ToString(), true);
                            drow["supply"] = com_clong(Oledbreader["s2"].ToString(), true);
                            drow["tax"] = com_clong(Oledbreader["s3"].ToString(), true);

                            dt.Rows.Add(drow);

                            //합계는 소수점을 버리기 위해 다시!
                            total_counts = total_counts + ConvertInt64(Oledbreader["s1"].ToString());
                            // Totals come from the raw query strings rather than the
                            // comma-formatted cells, each rounded to a whole number first; for
                            // example, s2 values "1000.4" and "1000.6" add 1000 and 1001.
                            total_supply = total_supply + ConvertInt64(Oledbreader["s2"].ToString());
                            total_tax = total_tax + ConvertInt64(Oledbreader["s3"].ToString());

                        }
                    }
                    catch (Exception e1)
                    {
                        // A failing row is logged and the loop moves on to the next one.
                        exception(e1.ToString());
                    }
                }
                Oledbreader.Close();

                // The total row is added only when at least one office row exists, and it is
                // tagged with RowError "1", the same code Db_tax_list_statement gives daily
                // subtotals.
                if (dt.Rows.Count != 0)
                {
                    drow = dt.NewRow();
                    drow.RowError = "1";
                    drow["o_number"] = "(" + strTotal + ")";
                    drow["counts"] = com_clong(total_counts.ToString(), true);
                    drow["supply"] = com_clong(total_supply.ToString(), true);
                    drow["tax"] = com_clong(total_tax.ToString(), true);

                    dt.Rows.Add(drow);
                }

            }
            catch (Exception ex)
            {
                // On failure, whatever was built so far, possibly only the columns, is returned.
                exception(ex.ToString());
            }

            return dt;
        }

        public DataTable Db_tax_list(string date_start, string date_end, string office1, string office2)
        {
            xml_load();

            // Lets the UI process pending messages before the query runs.
            Application.DoEvents();
            try
            {
                DateTime TTT1, TTT2;

                TTT1 = Convert.ToDateTime(date_start);
                TTT2 = Convert.ToDateTime(date_end);

                if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
                {
                    TTT1 = Convert.ToDateTime(date_end);
                    TTT2 = Convert.ToDateTime(date_start);
                }


                // Db_tax_list_statement writes into this same field, so its subtotal rows land in
                // the table being built here.
                dt = null;
                dt = new DataTable("all");
                dt.Columns.Add("pdate");
                dt.Columns.Add("number");
                dt.Columns.Add("ocode");
                dt.Columns.Add("onames");
                dt.Columns.Add("p1");
                dt.Columns.Add("p2");
                dt.Columns.Add("p3");


                DataRow drow;

                // There are three running levels: sum_ per day, psum_ per month and msum_ for the
                // grand total. Each level is folded into the next one up when it closes, then
                // reset.
                long sum_p1, sum_p2, sum_p3;
                long psum_p1, psum_p2, psum_p3;
                long msum_p1, msum_p2, msum_p3;

                string my_day;
                string my_month;

                msum_p1 = 0;
                msum_p2 = 0;
                msum_p3 = 0;
                psum_p1 = 0;
                psum_p2 = 0;
                psum_p3 = 0;
                sum_p1 = 0;
                sum_p2 = 0;
                sum_p3 = 0;

                my_day = "";
                my_month = "";

                try
                {
                    // Only invoices with atype=2 are listed; onames comes from New_tax, while
                    // ocode comes from the joined Office row.
                    Oledbcomm.CommandText = "select pdate,tax_number,Office.ocode,New_tax.onames,supply_price,tax_price,total_price "
                    + @"from New_tax LEFT OUTER JOIN Office ON New_tax.o_num=office.num "
                    + @"where (pdate between cdate('" + make_start(TTT1, "day")
                    + @"') and cdate('" + make_end(TTT2, "day") + "')) and atype=2";

                    //코드 or 이름 기준
                    if (office1 != "")
                    {
                        // OLE DB binds parameters by position, not by name, so @o1 must be added
                        // before @o2 to match their order in the between clause.
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@o1", office1);
                        Oledbcomm.Parameters.Add("@o2", office2);
                        // The filter compares the string "code,name" lexically; with office1
                        // "A100" and office2 "A199", an office coded A199 sorts after "A199" once
                        // ",name" is appended and so falls outside.
                        Oledbcomm.CommandText += " and office.ocode+','+office.onames between @o1 AND @o2 ";
                    }

                    // The control-break loop below depends on this order; unsorted dates would
                    // close the same day or month several times.
                    Oledbcomm.CommandText += " ORDER BY pdate,tax_number";

                    Oledbreader = Oledbcomm.ExecuteReader();
                }
                catch (Exception er1)
                {
                    exception(er1.ToString());
                }

                //1.일별결산과 월별결산은 pdate(첫번쨰 val)로 구분한다.
                //2.val가 바뀔때마다 결산을 해준다.
                while (Oledbreader.Read())
                {
                    try
                    {
                        drow = dt.NewRow();

                        long tmp1, tmp2, tmp3;
                        tmp1 = 0; tmp2 = 0; tmp3 = 0;
                        // Amounts are rounded once, and the same values feed both the shown cells
                        // and the running sums, so subtotals match the rows above them.
                        tmp1 = ConvertInt64(Oledbreader["supply_price"].ToString());
                        tmp2 = ConvertInt64(Oledbreader["tax_price"].ToString());
                        tmp3 = ConvertInt64(Oledbreader["total_price"].ToString());

                        drow["p1"] = com_clong(tmp1.ToString(), true);
                        drow["p2"] = com_clong(tmp2.ToString(), true);
                        drow["p3"] = com_clong(tmp3.ToString(), true);
                        drow["ocode"] = Oledbreader["ocode"];
                        drow["onames"] = Oledbreader["onames"];

                        // Column 0 is pdate, the first column in the select list.
                        drow["pdate"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");

                        drow["number"] = Oledbreader["tax_number"];

                        // On the first row my_day is still empty, so no subtotal is made. When the
                        // day changes, the previous day's subtotal row is emitted and its sums
                        // move into the month level.
                        if (my_day != "" && my_day != SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day"))
                        {
                            Db_tax_list_statement(my_day, sum_p1, sum_p2, sum_p3, strDaily);
                            psum_p1 += sum_p1;
                            psum_p2 += sum_p2;
                            psum_p3 += sum_p3;
                            sum_p3 = 0;
                            sum_p2 = 0;
                            sum_p1 = 0;
                        }

                        // This runs after the day check, so the closing day is already included in
                        // psum when the month subtotal is written. For example, a row on the first
                        // of a new month emits the last day's subtotal and then the month's.
                        if (my_month != "" && my_month != SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "month"))
                        {
                            Db_tax_list_statement(my_month, psum_p1, psum_p2, psum_p3, strMonthly);
                            msum_p1 += psum_p1;
                            msum_p2 += psum_p2;
                            msum_p3 += psum_p3;
                            psum_p3 = 0;
                            psum_p2 = 0;
                            psum_p1 = 0;
                        }

                        my_day = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");
                        my_month = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "month");

                        // The current row's amounts are added after any break, so they count
                        // toward the new day.
                        sum_p1 += tmp1;
                        sum_p2 += tmp2;
                        sum_p3 += tmp3;

                        // The detail row is added last, so the previous period's subtotal rows
                        // appear above the first row of the new one.
                        dt.Rows.Add(drow);
                    }
                    catch (Exception a1)
                    {
                        exception(a1.ToString());
                    }

                }

                Oledbreader.Close();

                // Flushes the open day and month and then writes the grand total. With no detail
                // rows, no summary rows are written at all.
                if (dt.Rows.Count != 0)
                {
                    Db_tax_list_statement(my_day, sum_p1, sum_p2, sum_p3, strDaily);
                    psum_p1 += sum_p1;
                    psum_p2 += sum_p2;
                    psum_p3 += sum_p3;
                    sum_p3 = 0;
                    sum_p2 = 0;
                    sum_p1 = 0;

                    Db_tax_list_statement(my_month, psum_p1, psum_p2, psum_p3, strMonthly);
                    msum_p1 += psum_p1;
                    msum_p2 += psum_p2;
                    msum_p3 += psum_p3;
                    psum_p3 = 0;
                    psum_p2 = 0;
                    psum_p1 = 0;

                    // An empty date gives the label "(" + strTotal + ")" with no colon.
                    Db_tax_list_statement("", msum_p1, msum_p2, msum_p3, strTotal);
                }
            }
            catch (Exception s1)
            {
                exception(s1.ToString());
            }

            return dt;
        }

        //mode : 일결 = 1, 월결 = 11, 합계 = 111

        private void Db_tax_list_statement(string date, Int64 supply, Int64 tax, Int64 total, string type)
        {
            try
            {
                DataRow drow = dt.NewRow();

                // Maps the type label to RowError "1", "11" or "111"; a label matching none of the
                // three leaves RowError empty.
                if (type == strDaily)
                {
                    drow.RowError = "1";
                }
                else if (type == strMonthly)
                {
                    drow.RowError = "11";
                }
                else if (type == strTotal)
                {
                    drow.RowError = "111";
                }

                // Labels go in onames, e.g. "(" + strDaily + ":" + day + ")".
                if (date == "")
                {
                    drow["onames"] = "(" + type + ")";
                }
                else
                {
                    drow["onames"] = "(" + type + ":" + date + ")";
                }

                drow["p1"] = com_clong(supply.ToString(), true);
                drow["p2"] = com_clong(tax.ToString(), true);
                drow["p3"] = com_clong(total.ToString(), true);
                dt.Rows.Add(drow);
            }
            catch (Exception ss)
            {
                exception(ss.ToString());
            }
        }

        //새로만든 convert64 함수
        //DB에 2.xx로 나올시 .xx 제거해줌
        public Int64 ConvertInt64(object aaa)
        {
            Int64 result;
            if (aaa != (object)"")
            {
                try
                {
                    // Rounds half away from zero before converting, so "2.5" becomes 3 and "2.4"
                    // becomes 2.
                    result = Convert.ToInt64(Roundup(aaa.ToString(), 0));
                }
                catch
                {
                    // Used when the rounded text won't convert, for example when Roundup returns
                    // non-numeric input unchanged; it keeps only the part before the first '.',
                    // and that can throw in turn.
                    result = Convert.ToInt64(aaa.ToString().Split('.')[0]);
                }
            }
            else
            {
                result = 0;
            }
            return result;
        }

        //com = true이면 , 추가
        public string com(string str, bool com, string type)
        {
            // The type "price" takes p_num and p_pro, "unit" takes u_num and u_pro, and any other
            // type leaves 0 digits with mode 0.
            int num = 0; //자릿수
            int pro = 0; //둘째자리 이하 절사 방법
                         //0 : 올림
                         //1 : 일반
                         //2 : 절사
                         //3 : 해당없음
            if (type == "price")
            {
                num = p_num;
                pro = p_pro;
            }
            else if (type == "unit")
            {
                num = u_num;
                pro = u_pro;
            }

            //! 3 판단
            if (pro == 3)
            {
                // Mode 3 is handled as mode 1, ordinary rounding.
                pro = 1;
            }

            //str NULL / 공백 / NaN 확인
            if (str == null || str == "" || str == "NaN") str = "0";

            // uu[0] is the integer part; uu[1], when present, is the fraction.
            string[] uu = str.Split('.');

            try
            {
                if (uu.Length == 1)
                {
                    if (com)
                    {
                        if (num == 0)
                        {
                            // The regex inserts a comma at each position preceded by a digit and
                            // followed by a multiple of three digits up to the end. For example,
                            // "1234567" becomes "1,234,567" and "-123456" becomes "-123,456", with
                            // no comma after the sign.
                            return Regex.Replace(uu[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        }
                        else
                        {
                            // A whole number gets num zeros appended; for num 2,
                            // ".".PadRight(3,'0') gives ".00".
                            return Regex.Replace(uu[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight(num + 1, '0');
                        }
                    }
                    else
                    {
                        if (num == 0)
                        {
                            return uu[0];
                        }
                        else
                        {
                            return uu[0] + ".".PadRight(num + 1, '0');
                        }
                    }
                }
                else
                {
                    // A fraction no longer than num is only padded, e.g. "1.5" with num 2 becomes
                    // "1.50".
                    if (uu[1].Length <= num)
                    {
                        if (com)
                        {
                            return Regex.Replace(uu[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + uu[1].PadRight(num, '0');
                        }
                        else
                        {
                            return uu[0] + "." + uu[1].PadRight(num, '0');
                        }
                    }
                    else
                    {
                        // A longer fraction is cut to num digits by the mode; e.g. "1234.567" with
                        // num 2 gives "1234.57" under mode 1 and "1234.56" under mode 2. Rounding
                        // can drop the point entirely: "1.999" under mode 1 becomes "2".
                        if (pro == 0)
                        {
                            str = Mathup(str, num);
                        }
                        else if (pro == 1)
                        {
                            str = Roundup(str, num);
                        }
                        else if (pro == 2)
                        {
                            if (num == 0)
                                str = uu[0];
                            else
                                str = uu[0] + "." + uu[1].Substring(0, num);
                        }

                        if (com)
                        {
                            if (str.Split('.').Length == 1)
                                return Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                            else
                                return Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split('.')[1];
                        }
                        else
                        {
                            if (str.Split('.').Length == 1)
                                return str;
                            else
                                return str.Split('.')[0] + "." + str.Split('.')[1];
                        }


                    }
                }
            }
            catch (Exception ee)
            {
                // On error the current str is returned, which may already be rounded.
                exception(ee.ToString());
                return str;
            }
        }

        //반올림 또는 '4이하의 수는 버리고 5이상의 수는 올린다'방식 사사오입 지금까지와 차이가 없는 사사오입에 가까움
        //아래 메서드 0 : 절사, 1 : 일반(사사오입에 가까움), 2 : 올림
        private string Roundup(string value, int digits)
        {
            try
            {
                double aValue = Convert.ToDouble(value);
                int aSign = Math.Sign(aValue);

                // Scales, adds 0.5 to the absolute value, floors, then restores the sign; -2.5
                // with digits 0 gives floor(3.0) = 3, so the result is -3. Unparsable input is
                // returned unchanged.
                double pow = Math.Pow(10.0, (double)digits);
                double val1 = Math.Floor(Math.Abs(aValue) * pow + 0.5);
                double val2 = (aSign * val1) / pow;
                return val2.ToString();
            }
            catch
            {
                return value;
            }
        }

        //0 : 올림
        private string Mathup(string value, int digits)
        {
            try
            {
                double aValue = Convert.ToDouble(value);
                int aSign = Math.Sign(aValue);

                double pow = Math.Pow(10.0, (double)digits);
                // Adding 0.9 before flooring rounds up only when the discarded part is at least
                // 0.1. With digits 0, 2.1 becomes 3 but 2.05 becomes 2.
                double val1 = Math.Floor(Math.Abs(aValue) * pow + 0.9);
                double val2 = (aSign * val1) / pow;
                return val2.ToString();
            }
            catch
            {
                return value;
            }
        }

        // The callers that leave com out are the daily detail's lists, whose amounts DAILYDETAIL
        // reads back as whole numbers (Convert.ToInt64), so they take no commas.
        private string com_clong(string aa, bool com = false)
        {
            //,추가함
            if (aa.Trim() == "")
            {
                // Blank or whitespace-only input is returned as given, untrimmed.
                return aa;
            }
            else
            {
                try
                {
                    if (com)
                    {
                        // With com set, the value is rounded half away from zero and then grouped
                        // with commas.
                        return Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                    }
                    else
                    {
                        // Without com, the value goes through Mathup to a whole number with no
                        // commas.
                        return Mathup(aa, 0);
                    }
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                    return aa;
                }
            }
        }

        public string decom(string str)
        {
            // Strips the grouping commas that com and com_clong insert, so the text can be parsed
            // again.
            return str.Replace(",", "");
        }

        private void exception(string ee)
        {
            //예외처리

            try
            {
                // The whole err.log is read as an XML DataSet, extended by one row and rewritten
                // on each call.
                DataSet log = new DataSet();

                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                    log.ReadXml(Application.StartupPath + @"\err.log");

                // A missing or empty log file still gets a "log" table with a "list" column before
                // the row is added.
                if (!log.Tables.Contains("log"))
                    log.Tables.Add("log");

                if (!log.Tables["log"].Columns.Contains("list"))
                    log.Tables["log"].Columns.Add("list");

                DataRow temp = log.Tables["log"].NewRow();

                // Each entry is the current local time, a newline, then the message.
                temp["list"] = DateTime.Now.ToString() + "\n" + ee;

                log.Tables["log"].Rows.Add(temp);

                // Any failure while logging is swallowed, so exception never throws back into the
                // catch blocks that call it.
                log.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch { }
        }

        private string Language_db_set(string strLanguage)
        {
            // Maps clsCommon.LANGUAGE_TYPE to a db_language column name, with "kor" for any
            // unlisted value.
            switch (clsCommon.LANGUAGE_TYPE.ToString())
            {
                case "English":
                    return "eng";
                case "Japan":
                    return "jap";
                case "China":
                    return "chn";
                case "Vietnam":
                    return "viet";
                case "Etc1":
                    return "etc1";
                case "Etc2":
                    return "etc2";
                default:  // 한글
                    return "kor";
            }
        }

        public string Language_Hangul_Get(string msg)
        {
            DataTable dt2 = new DataTable("lang");
            string gubunVal = "2";
            string typeVal = "1";
            string str_lang = string.Empty;
            str_lang = Language_db_set(clsCommon.LANGUAGE_TYPE.ToString());

            // The selected column comes from Language_db_set's fixed set of names. The filter
            // values are fixed literals, and only the Korean text is passed as a parameter.
            string strsql = string.Format(@"
                select {4} from db_language
                where gubun = '{0}'
                   and type = '{1}' 
                   and frmCaption = '{2}'
                   and frmName = '{3}'
                   and kor = @kor
            ", gubunVal, typeVal, "SOURCE", "HANGUL", str_lang);
            try
            {
                Oledbcomm.CommandText = strsql;
                Oledbcomm.Parameters.Clear();
                // A null message is sent as "", so it matches only an empty kor value.
                Oledbcomm.Parameters.AddWithValue("@kor", msg ?? "");
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt2);
            }
            catch (Exception er)
            {
                exception(er.ToString());
            }
            finally
            {
                // Clears @kor so the class's shared command does not carry it into later queries.
                Oledbcomm.Parameters.Clear();
            }
            // Returns the first matching translation. "None" is returned both when no row matches
            // and when the query failed.
            if (dt2.Rows.Count > 0)
                return dt2.Rows[0][0].ToString();
            else
                return "None";
        }
    }
}
