/*
 * Helpers for DBCONN5 that build SQL WHERE clauses from pairs of bounds, format amounts and
 * quantities with rounding, thousands separators and fixed decimals, map type codes to caption
 * fields, log errors and look up translated strings. The two WHERE builders and the translation
 * lookup all work through the shared Oledbcomm command. Diagram_where_pra and Language_Hangul_Get
 * both clear its Parameters, so any parameter for the rest of a query has to be added after the
 * clause is built. Number formatting flows from com and com_clong into Roundup and Mathup, which
 * parse to double and return the text unchanged when parsing fails. Every caught failure goes to
 * exception, which appends to an XML log beside the executable and never throws.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;

namespace selvalin
{
    public partial class DBCONN5
    {
        //범위 쿼리 .
        private string Diagram_where(string[] column_name, string[] where, bool day_check)
        {

            // where holds two entries per column: where[2i] is the lower bound and where[2i+1] the
            // upper. Equal non-empty bounds give an equality test, differing bounds give a between
            // test, and two empty bounds skip the column. Values go into the SQL text unquoted.
            // Example: columns {a, b} with where {1, 1, 2, 5} and day_check false yields "(a=1)
            // and (b between 2 and 5) ".
            string Where_clause_str = "";
            // length becomes 1 once any condition has been written, and it decides whether the
            // next condition needs a leading "and ".
            int length = 0;
            try
            {
                for (int i = 0; i < column_name.Length; i++)
                {
                    // A pair where only one side is non-empty still counts here, and since its
                    // sides differ it goes to the between branch below.
                    if (length != 0 && (where[i * 2] != "" || where[i * 2 + 1] != "")) Where_clause_str += "and ";

                    if (where[i * 2] == where[i * 2 + 1] && where[i * 2] != "")
                    {
                        // Only the first column can be a date range. When day_check is set, even a
                        // single day becomes a between over cdate bounds built by make_start and
                        // make_end with "day" and formatted by SelvaLin_Common.GetDate.
                        if (i == 0 & day_check)
                        {
                            Where_clause_str += "(" + column_name[i] + " between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(where[i * 2]), "day"), "day") + "') and cdate('" + SelvaLin_Common.GetDate(make_end(Convert.ToDateTime(where[i * 2 + 1]), "day"), "day") + "'))";
                        }
                        else
                        {
                            //기간이 아닌반입
                            Where_clause_str = Where_clause_str + "(" + column_name[i] + "=" + where[i * 2] + ") ";

                        }
                        length = 1;
                    }
                    else if (where[i * 2] != where[i * 2 + 1])
                    {//최초반입
                        if (i == 0 & day_check)
                        {
                            Where_clause_str = Where_clause_str + "(" + column_name[i] + " between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(where[i * 2]), "day"), "day") + "') and cdate('" + SelvaLin_Common.GetDate(make_end(Convert.ToDateTime(where[i * 2 + 1]), "day"), "day") + "'))";

                        }
                        else
                        {
                            //기간이 아닌반입
                            Where_clause_str = Where_clause_str + "(" + column_name[i] + " between " + where[i * 2] + " and " + where[i * 2 + 1] + ") ";

                        }
                        length = 1;

                    }
                    else
                    {
                        Where_clause_str = Where_clause_str ?? "";
                        // Both bounds are empty, so nothing is written and length is recomputed
                        // from whether anything was written earlier.
                        length = Where_clause_str == "" ? 0 : 1;
                    }
                }



            }
            catch (Exception e)
            {
                // On any failure, such as a bound Convert.ToDateTime cannot parse or a where array
                // shorter than twice column_name, the error is logged and the clause built so far
                // is returned.
                exception(e.ToString());
            }
            return Where_clause_str;
        }
        // string[] column_name 쿼리 칼럼 명  string mytext 쿼리 where 문을 합성해낸다.
        private string Diagram_where_pra(string[] column_name, string[] where, bool day_check)
        {

            string Where_clause_str = "";

            int length = 0;
            try
            {

                // Follows the same rules as Diagram_where, but non-date values become parameters
                // instead of literal text. Clearing first drops anything already on Oledbcomm, so
                // other parameters for the query must be added after this call.
                Oledbcomm.Parameters.Clear();
                for (int i = 0; i < column_name.Length; i++)
                {
                    if (length != 0 && (where[i * 2] != "" || where[i * 2 + 1] != "")) Where_clause_str += "and ";

                    if (where[i * 2] == where[i * 2 + 1] && where[i * 2] != "")
                    {
                        if (i == 0 & day_check)
                        {
                            // The date range is still written as literal cdate text and adds no
                            // parameter.
                            Where_clause_str += "(" + column_name[i] + " between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(where[i * 2]), "day"), "day") + "') and cdate('" + SelvaLin_Common.GetDate(make_end(Convert.ToDateTime(where[i * 2 + 1]), "day"), "day") + "'))";
                        }
                        else
                        {
                            //기간이 아닌반입
                            Oledbcomm.Parameters.Add("@" + i + "0", where[i * 2]);

                            // The name is "@" plus the column index plus "0", so column 1 gives
                            // @10. OleDb binds by position, and each parameter is added in the
                            // same order its placeholder appears in the clause.
                            Where_clause_str = Where_clause_str + "(" + column_name[i] + "=@" + i + "0" + ") ";

                        }
                        length = 1;
                    }
                    else if (where[i * 2] != where[i * 2 + 1])
                    {//최초반입
                        if (i == 0 & day_check)
                        {
                            Where_clause_str = Where_clause_str + "(" + column_name[i] + " between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(where[i * 2]), "day"), "day") + "') and cdate('" + SelvaLin_Common.GetDate(make_end(Convert.ToDateTime(where[i * 2 + 1]), "day"), "day") + "'))";

                        }
                        else
                        {
                            //기간이 아닌반입



                            Oledbcomm.Parameters.Add("@" + i + "1", where[i * 2]);

                            Oledbcomm.Parameters.Add("@" + i + "2", where[i * 2 + 1]);

                            // A range uses suffixes 1 and 2, so column 1 gives @11 and @12, added
                            // lower bound first to match their order in the text.
                            Where_clause_str = Where_clause_str + "(" + column_name[i] + " between @" + i + "1" + " and @" + i + "2" + ") ";

                        }
                        length = 1;

                    }
                    else
                    {
                        Where_clause_str = Where_clause_str ?? "";
                        length = Where_clause_str == "" ? 0 : 1;
                    }
                }



            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return Where_clause_str;
        }


        /// <summary>
        /// 회사 타입에 대하여 반환한다.
        /// </summary>
        public string c_sub_type(string str)
        {
         
            // Codes 3 to 6 and 9 to 12 map to the same four fields, and 20 and 21 map to the
            // assembly fields. An empty string gives "". Any other unmatched code, null included,
            // falls through to strSales after the try.
            try
            {
                if (str == "") { return ""; }  
                    
                    if (str == "1") { return strSales; }  
                
                else if(str=="2") { return strReturnOut; }    
                
                else if(str=="3") { return strDonation; }     
                
                else if(str=="4") { return strRental; }       
                
                else if(str=="5") { return strSample; }       
                
                else if(str=="6") { return strSupport; }  
                
                else if(str=="7") { return strPurchase; } 
                
                else if( str=="8") { return strReturnIn; }

                else if (str == "9") { return strDonation; }

                else if (str == "10") { return strRental; }

                else if (str == "11") { return strSample; }

                else if (str == "12") { return strSupport; }
                
                else if (str == "20") { return strAssemblyOut; }

                else if (str == "21") { return strAssemblyIn; }

            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return strSales;

        }

        public long ConvertInt64(object aaa)
        {
            long a;
            // Convert.ToString turns null into "", so null and empty both give 0.
            if (Convert.ToString(aaa) == "")
                a = 0;
            else
            {
                try
                {

                    // Rounds half away from zero first: "2.5" gives 3 and "-2.5" gives -3.
                    a = Convert.ToInt64(Roundup(aaa.ToString(), 0));
                }
                catch
                {

                    // Reached when the rounded text cannot convert, for instance when Roundup
                    // could not parse the input and returned it unchanged. The integer part before
                    // the dot is tried next, and if that also fails the exception reaches the
                    // caller.
                    a = Convert.ToInt64(aaa.ToString().Split('.')[0]);
                }
            }

            return a;
        }
        /// <summary>
        /// 5 -  com , mat     : 금액,수량에 대하여 설정에 따라서 변환한다.
        /// </summary>
        /// 
        public string com(string str, bool com, string type)
        {
            
       
            // type "price" takes its decimal count and rounding mode from p_num and p_pro, and
            // "unit" takes them from u_num and u_pro. Any other type leaves both at 0, which gives
            // whole numbers reduced by Mathup.
            int num = 0;
            int pro = 0;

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


            //올림 내림 차 수정 

            if (pro == 3) { pro = 1; }
            /////////////////////////

            if (str == null || str == "" || str == "NaN") str = "0";
            // Null, empty and "NaN" have already become "0". Splitting on the dot separates the
            // integer part from the fraction, and input with no dot takes the first branch.
            string[] list = str.Split('.');

            string str_val;
            try
            {
                if (list.Length == 1)
                {// 15000 

                    //콤마. 
                    if (com)
                    {
                        // The regex inserts a comma before every run of three digits reaching the
                        // end, and only after a digit, so "-1500" becomes "-1,500". PadRight(num +
                        // 1) on "." appends num zeros: "15000" with num 2 and com true gives
                        // "15,000.00".
                        if (num == 0)
                            str_val = System.Text.RegularExpressions.Regex.Replace(list[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        else
                            str_val = System.Text.RegularExpressions.Regex.Replace(list[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight(num + 1, '0');
                    }
                    else
                    {
                        if (num == 0)
                            str_val = list[0];
                        else
                            str_val = list[0] + ".".PadRight(num + 1, '0');
                    }

                }
                else
                {
                    // When the fraction is longer than num, pro chooses the reduction: 0 is
                    // Mathup, 1 is Roundup (3 was folded into 1 above) and 2 is plain truncation.
                    // Any other pro leaves str unchanged. Example: "1500.1234" with num 2 and pro
                    // 1 gives "1500.12", then "1,500.12" with commas.
                    if (list[1].Length > num)
                    {// 1500.1234

                        if (pro == 0)
                        {
                            str = Mathup(str, num);
                        }
                        else if (pro == 1)
                        {
                            str = Roundup(str, num);
                        }
                        else if (pro == 2)
                        {// 1.234 num 1    banbal(1.234)       1.2     cut(1.234,1)

                            if (num == 0)
                                str = list[0];
                            else
                                str = list[0] + "." + list[1].Substring(0, num);

                        }

                        //콤마. 
                        if (com)
                        {
                            // The reduced text is not padded again, so "1.999" with num 2 and pro
                            // 1 becomes "2" and shows no decimals.
                            if (str.Split('.').Length == 1) str_val = System.Text.RegularExpressions.Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                            else str_val = System.Text.RegularExpressions.Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split('.')[1];
                        }
                        else
                        {
                            if (str.Split('.').Length == 1) str_val = str;
                            else str_val = str.Split('.')[0] + "." + str.Split('.')[1];
                        }




                    }
                    else
                    {// 1500.1
                        // A fraction no longer than num is padded with zeros on the right:
                        // "1500.1" with num 2 gives "1,500.10".
                        if (com)
                            str_val = System.Text.RegularExpressions.Regex.Replace(list[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + list[1].PadRight(num, '0');
                        else
                            str_val = list[0] + "." + list[1].PadRight(num, '0');
                    }


                }
            }
            catch(Exception ex) 
            {
                exception(ex.ToString());
                // The caller gets str as it stood at the failure, possibly already rounded but
                // without commas.
                str_val = str;

            }


            return str_val;

           
        }
        
        /// <summary>
        /// 5 -  pro , kkk     : 소수점 설정에 대하여 변환한다.
        /// </summary>
        /// 
        private string Roundup(string value, int digits)
        {//소수점 반올림
            try
            {
                // Rounds half away from zero by working on the absolute value and restoring the
                // sign: -2.5 with digits 0 gives floor(2.5 + 0.5) = 3, then -3. Because the result
                // is double.ToString, trailing zeros vanish and "1.50" comes back as "1.5".
                double v = Convert.ToDouble(value);
                int sign = Math.Sign(v);
                double scl = Math.Pow(10, digits);
                double p = Math.Floor(Math.Abs(v) * scl + 0.5);
                double q = sign * p / scl;
                return q.ToString();

            }
            catch
            {

                // Text that does not parse as a double comes back unchanged, so callers can still
                // receive non-numeric text.
                return value;
            }

        }
        private string Mathup(string value, int digits)
        {//소수점 올림
            try
            {
                double v = Convert.ToDouble(value);
                int sign = Math.Sign(v);
                double scl = Math.Pow(10, digits);
                // Adding 0.9 before Floor rounds up only when the dropped part is at least 0.1 of
                // the last kept digit. With digits 2, 1.234 gives 123.4 + 0.9 = 124.3 and so 1.24,
                // but 1.2305 gives 123.95 and so 1.23.
                double p = Math.Floor(Math.Abs(v) * scl + 0.9);
                double q = sign * p / scl;
                return q.ToString();

            }
            catch
            {

                return value;
            }

        }
        
        private string com_clong(string aa, bool com)
        {
            string data;

            // Blank or whitespace-only input is returned as it came. With com the value is rounded
            // half away from zero to an integer and given commas; without com it goes through
            // Mathup to an integer with no commas. For "1234.5" these give "1,235" and "1235".
            if (aa.Trim() == "") data = aa;
            else
            {
                try
                {
                    if (com)
                        data = System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                    else
                        data = Mathup(aa, 0);

                }
                catch(Exception ee) 
                {
                    exception(ee.ToString());
                    data = aa;
                }
            }
            return data;
        }
        
        public string decom(string str)
        {

            // Strips the thousands separators that com and com_clong insert so the text can be
            // parsed again, and keeps the decimal point.
            return str.Replace(",", "");

        }

        private void exception(string ee)
        {
            // Every error inside is swallowed, so this can be called from any catch block without
            // raising a new exception.
            try
            {
                // The log is a DataSet serialized as XML. The existing err.log is read back, and
                // the log table and list column are created if missing. One row holding the
                // current time, a newline and the text is appended, and the whole file is then
                // written out again.
                using (DataSet aaa = new DataSet())
                {
                    ////에러 파일 읽기
                    if (new FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log").Exists)
                        aaa.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");

                    //테이블명 체크 추가
                    if (!aaa.Tables.Contains("log"))
                        aaa.Tables.Add("log");

                    //칼럼명 체크 추가
                    if (!aaa.Tables["log"].Columns.Contains("list"))
                        aaa.Tables["log"].Columns.Add("list");

                    ////에러 내용 저장
                    DataRow dd = aaa.Tables["log"].NewRow();
                    dd["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                    aaa.Tables["log"].Rows.Add(dd);

                    ////에러 파일 내용 저장
                    aaa.WriteXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
                }
            }
            catch { }
        }


        /// <summary>
        /// 9 -  다국어     : 다국어에 대하여 설정에 따라서 변환한다.
        /// </summary>
        private string Language_db_set(string strLanguage)
        {
            // Maps clsCommon.LANGUAGE_TYPE to the name of a db_language column. Any value not
            // listed selects kor.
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
                default:
                    return "kor";
            }//switch
        }


        /// <summary>
        /// 9 -  다국어     : 문자열 처리
        /// </summary>
        public string Language_Hangul_Get(string msg)
        {
            //기본언어 : 한글 - kor , 영어 - eng						
            DataTable adapter_title = new DataTable("lang");
            // These are fixed filters (gubun 2, type 1, frmCaption SOURCE, frmName HANGUL), so
            // only the text matched against kor varies.
            string gubun = "2";
            string type = "1";

            string strLanguage = string.Empty;

            strLanguage = Language_db_set(clsCommon.LANGUAGE_TYPE.ToString());

            // The language column goes into the select list by formatting because a column name
            // cannot be a parameter, and it only ever comes from the fixed values in
            // Language_db_set. The message itself is bound through @kor.
            string strSQL =
            string.Format(@"
                select {4} from db_language
                where gubun = '{0}'
                   and type = '{1}' 
                   and frmCaption = '{2}'
                   and frmName = '{3}'
                   and kor = @kor
            ", gubun, type, "SOURCE", "HANGUL", strLanguage);

            try
            {
                // This reuses the shared Oledbcomm and Oledbadapter, replacing their command text
                // and parameters, so nothing prepared on them earlier survives this call.
                Oledbcomm.CommandText = strSQL;
                Oledbcomm.Parameters.Clear();
                // A null message is sent as an empty string.
                Oledbcomm.Parameters.AddWithValue("@kor", msg ?? "");
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(adapter_title);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            // The first column of the first matching row is the result, and a DBNull there becomes
            // "". No row, or a failed query already logged above, gives the literal "None".
            if (adapter_title.Rows.Count > 0)
                return adapter_title.Rows[0][0].ToString();
            else
                return "None";

        }//public string Language_Hangul_Get(string msg)  문자열 처리

                      
    }
}
