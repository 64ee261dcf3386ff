/*
 * Helper members of DBCONN2 that move a date to the end of its year, half, quarter, month or day,
 * map type codes and fractional values to display forms, and look up translated messages in
 * db_language through the shared Oledbcomm and Oledbadapter. Failures are written to err.log by
 * exception instead of being rethrown, so callers get a fallback value.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace selvalin
{
    public partial class DBCONN2
    {
        /// <summary>
        /// 날짜의 종료 날짜, 시간 구하기
        /// 종료일 구하기
        /// </summary>
        public DateTime make_end(DateTime date, string str)
        {

            try
            {
                // str selects the period, and any unmatched value returns date unchanged. Each
                // branch sets the period's last month where needed, then calls c_end_day and
                // c_end_time in that order.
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
                    // The date is replaced by a parsed first-of-month string, which also drops the
                    // time of day; month 4, for example, becomes "-06-01" of the same year.
                    if (date.Month < 7)
                        date = Convert.ToDateTime(date.Year + "-06-01");
                    else if (6 < date.Month)
                        date = Convert.ToDateTime(date.Year + "-12-01");
                    date = c_end_day(date);
                    date = c_end_time(date);
                }
                else if (str == "quater")
                {
                    // Quarters end in months 3, 6, 9 and 12, so month 8 matches the third test and
                    // becomes "-09-01". The key is spelled "quater", and callers must pass it
                    // exactly.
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
            catch (Exception aa)
            {
                // The error is logged, and date is returned with whatever steps had already
                // completed.
                exception(aa.ToString());
            }
            return date;
        }

        /// <summary>
        /// Type2 변환
        /// </summary>
        public string Convert_type2(string str)
        {
            try
            {
                // Codes 3/9, 4/10, 5/11 and 6/12 share a label, so the label alone does not
                // identify the code. Any other code, null included, gives an empty string.
                if (str == "1")
                {
                    return "매출";
                }
                else if (str == "2")
                {
                    return "반품출";
                }
                else if (str == "3")
                {
                    return "기증";
                }
                else if (str == "4")
                {
                    return "대여";
                }
                else if (str == "5")
                {
                    return "샘플";
                }
                else if (str == "6")
                {
                    return "지원";
                }
                else if (str == "7")
                {
                    return "매입";
                }
                else if (str == "8")
                {
                    return "반품입";
                }
                else if (str == "9")
                {
                    return "기증";
                }
                else if (str == "10")
                {
                    return "대여";
                }
                else if (str == "11")
                {
                    return "샘플";
                }
                else if (str == "12")
                {
                    return "지원";
                }
            }
            catch (Exception aa)
            {
                exception(aa.ToString());
            }
            return "";
        }

        /// <summary>
        /// Int64 변환 - 실수형에서 사용
        /// </summary>
        public Int64 ConvertInt64(object aaa)
        {
            Int64 rs;
            // Only an empty string maps to 0. Any other object goes to the conversion below.
            if (aaa as string == "")
                rs = 0;
            else
            {
                try
                {
                    rs = Convert.ToInt64(Roundup(aaa.ToString(), 0));
                }
                catch
                {
                    // If rounding or parsing fails, the text before the first '.' is parsed
                    // instead, truncating the value: "3.9" gives 3. Text that still cannot be
                    // parsed throws to the caller.
                    rs = Convert.ToInt64(aaa.ToString().Split('.')[0]);
                }
            }
            return rs;
        }

        /// <summary>
        /// Reads err.log as an XML DataSet, creates the log table and list column when absent, adds
        /// a timestamped row and writes the whole set back. Each call therefore rewrites the file,
        /// and any error here is swallowed.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                {
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                }
                if (!ds.Tables.Contains("log"))
                {
                    ds.Tables.Add("log");
                }
                if (!ds.Tables["log"].Columns.Contains("list"))
                {
                    ds.Tables["log"].Columns.Add("list");
                }
                DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {

            }
        }

        //언어디비를 뭐로볼지 설정
        private string Language_db_set(string strLanguage)
        {
            // The column name comes from clsCommon.LANGUAGE_TYPE, and any unlisted value falls
            // back to "kor".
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
            }
        }

        //메시지 반환
        public string Language_Hangul_Get(string msg)
        {
            string gubun = "2";
            string type = "1";
            DataTable ds = new DataTable("lang");

            string lang = string.Empty;
            lang = Language_db_set(clsCommon.LANGUAGE_TYPE.ToString());

            // The column name is formatted into the text because column names cannot be bound. The
            // message is bound to the single ? placeholder, and OleDb binds by position rather
            // than by parameter name.
            string sql = string.Format(@"
                select {4} from db_language
                where gubun = '{0}'
                   and type = '{1}' 
                   and frmCaption = '{2}'
                   and frmName = '{3}'
                   and kor = ?
            ", gubun, type, "SOURCE", "HANGUL", lang);

            try
            {
                Oledbcomm.CommandText = sql;
                // Oledbcomm is shared, so parameters are cleared before use and again in finally.
                // A null msg is sent as an empty string.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.AddWithValue("@kor", msg ?? string.Empty);
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(ds);
            }
            catch (Exception aa)
            {
                exception(aa.ToString());
            }
            finally
            {
                if (Oledbcomm != null)
                    Oledbcomm.Parameters.Clear();
            }
            // A failed query or no row whose kor equals msg gives "None". Otherwise the first
            // row's language column is returned.
            if (ds.Rows.Count > 0)
                return ds.Rows[0][0].ToString();
            else
                return "None";
        }
	}
}
