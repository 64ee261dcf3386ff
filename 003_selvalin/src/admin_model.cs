/*
 * Admin_Service adds extension methods on Admin that write and read the Admin table through
 * MdbHelper.mdbConn. Insert and Update build SQL text with quotes doubled by Escape_Sql and pass
 * stamp_image as a command parameter through Excute_Stamp, which reports whether any row was
 * affected. Get_Data_List maps every row of "select * from Admin" to an Admin, while Get_Data maps
 * only the first and returns an empty Admin when the table has no rows. The reads rethrow query
 * and conversion errors, whereas the writes log them and return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

namespace selvalin
{
    public static class Admin_Service
    {

        /// <summary>
        /// SQL 문자열 값의 따옴표 처리
        /// </summary>
        private static string Escape_Sql(string value)
        {
            // Doubles each single quote so a value like it's becomes it''s inside a '...' literal.
            // Null stays null, which string.Format renders as empty text, so a null field is
            // stored as ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 도장 이미지를 매개변수로 넣어 실행
        /// </summary>
        private static bool Excute_Stamp(string strSql, object stamp_image)
        {
            // A byte array has no SQL text form, so the image goes in as the statement's one
            // parameter (@stamp_image), on the same connection; null is stored as DBNull. A failure
            // is logged and gives false, as ExcuteNonQuery does.
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                // ExecuteNonQuery needs this connection open; if it is closed, the resulting
                // InvalidOperationException is caught below and the method returns false.
                cmd.Connection = MdbHelper.mdbConn.Oledbconn;
                cmd.CommandText = strSql;
                cmd.Parameters.Add("@stamp_image", stamp_image ?? DBNull.Value);
                // Success means at least one affected row, so a statement that matches nothing
                // also returns false, e.g. Update on an empty Admin table.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                // The error text goes to the connection object's own exception method before false
                // is returned.
                MdbHelper.mdbConn.exception(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// 관리자 환경데이터 입력
        /// </summary>
        /// <param name="admin"></param>
        /// <returns></returns>
        public static bool Insert(this Admin admin)
        {
            // Builds the SQL by text formatting. String fields pass through Escape_Sql, while
            // login and regdate are formatted directly, and stamp_image is a parameter. regdate is
            // rendered as yyyy-MM-dd HH:mm:ss, whatever the current culture.
            string strSql = string.Format(@"
                insert into Admin
                (
                    login
                    , company_name
                    , president
                    , serial
                    , cate1
                    , cate2
                    , phone
                    , fax
                    , email
                    , zipcode
                    , address1
                    , address2
                    , regdate
                    , aid
                    , apass
                    , web_id
                    , memos
                    , stamp_image
                    , subcode
                )
                values
                (
                    '{0}'
                    , '{1}'
                    , '{2}'
                    , '{3}'
                    , '{4}'
                    , '{5}'
                    , '{6}'
                    , '{7}'
                    , '{8}'
                    , '{9}'
                    , '{10}'
                    , '{11}'
                    , '{12}'
                    , '{13}'
                    , '{14}'
                    , '{15}'
                    , '{16}'
                    , @stamp_image
                    , '{17}'
                ) "
                , admin.login
                , Escape_Sql(admin.company_name)
                , Escape_Sql(admin.president)
                , Escape_Sql(admin.serial)
                , Escape_Sql(admin.cate1)
                , Escape_Sql(admin.cate2)
                , Escape_Sql(admin.phone)
                , Escape_Sql(admin.fax)
                , Escape_Sql(admin.email)
                , Escape_Sql(admin.zipcode)
                , Escape_Sql(admin.address1)
                , Escape_Sql(admin.address2)
                , admin.regdate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                , Escape_Sql(admin.aid)
                , Escape_Sql(admin.apass)
                , Escape_Sql(admin.web_id)
                , Escape_Sql(admin.memos)
                , Escape_Sql(admin.subcode)
                );
            // The return value is whatever Excute_Stamp reports.
            return Excute_Stamp(strSql, admin.stamp_image);
        }

        /// <summary>
        /// 관리자 환경 데이터 수정
        /// </summary>
        /// <returns></returns>
        public static bool Update(this Admin admin)
        {
            // The statement has no where clause, so every row of Admin receives these values. With
            // one row that is the row updated; with none, 0 rows are affected and Excute_Stamp
            // returns false.
            string strSql = string.Format(@"
               UPDATE Admin
                SET        
                    login =                    '{0}'
                    , company_name =    '{1}'
                    , president =            '{2}'
                    , serial =                 '{3}'
                    , cate1 =                '{4}'
                    , cate2 =                '{5}'
                    , phone =                '{6}'
                    , fax =                    '{7}'
                    , email =                 '{8}'
                    , zipcode =              '{9}'
                    , address1 =            '{10}'
                    , address2 =            '{11}'
                    , regdate =              '{12}'
                    , aid =                    '{13}'
                    , apass =                '{14}'
                    , web_id =               '{15}'
                    , memos =               '{16}'
                    , stamp_image =       @stamp_image
                    , subcode =             '{17}'
            "
            , admin.login
            , Escape_Sql(admin.company_name)
            , Escape_Sql(admin.president)
            , Escape_Sql(admin.serial)
            , Escape_Sql(admin.cate1)
            , Escape_Sql(admin.cate2)
            , Escape_Sql(admin.phone)
            , Escape_Sql(admin.fax)
            , Escape_Sql(admin.email)
            , Escape_Sql(admin.zipcode)
            , Escape_Sql(admin.address1)
            , Escape_Sql(admin.address2)
            , admin.regdate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
            , Escape_Sql(admin.aid)
            , Escape_Sql(admin.apass)
            , Escape_Sql(admin.web_id)
            , Escape_Sql(admin.memos)
            , Escape_Sql(admin.subcode)
            );
            return Excute_Stamp(strSql, admin.stamp_image);
        }

        /// <summary>
        /// 관리자 환경 데이터 삭제
        /// </summary>
        /// <param name="report_type_num"></param>
        /// <returns></returns>
        public static bool Delete(long report_type_num)
        {
            return false;
        }

        /// <summary>
        /// 관리자 환경 데이터 리스트
        /// </summary>
        /// <returns></returns>
        public static List<Admin> Get_Data_List()
        {

            List<Admin> list = new List<Admin>();
            Admin admin;

            string strSql = string.Empty;
            DataTable dt = new DataTable();

            try
            {
                //sql
                strSql = string.Format(@"
                select * from Admin
                ");
                dt = MdbHelper.mdbConn.ExcuteQuery(strSql);

                //변환
                foreach (DataRow row in dt.Rows)
                {
                    admin = new Admin();
                    // An empty cell reads as DBNull, whose ToString() is "", and
                    // Convert.ToInt32("") throws FormatException; the catch below rethrows it, so
                    // one bad row fails the whole list.
                    admin.login = Convert.ToInt32(row["login"].ToString());
                    admin.company_name = row["company_name"].ToString();
                    admin.president = row["president"].ToString();
                    admin.serial = row["serial"].ToString();
                    admin.cate1 = row["cate1"].ToString();
                    admin.cate2 = row["cate2"].ToString();
                    admin.phone = row["phone"].ToString();
                    admin.fax = row["fax"].ToString();
                    admin.email = row["email"].ToString();
                    admin.zipcode = row["zipcode"].ToString();
                    admin.address1 = row["address1"].ToString();
                    admin.address2 = row["address2"].ToString();
                    // The cell's text comes from the current culture and Convert.ToDateTime parses
                    // it with that same culture; an empty regdate throws FormatException.
                    admin.regdate = Convert.ToDateTime(row["regdate"].ToString());
                    admin.aid = row["aid"].ToString();
                    admin.apass = row["apass"].ToString();
                    admin.web_id = row["web_id"].ToString();
                    admin.memos = row["memos"].ToString();
                    // Kept as the raw cell value, a byte array or DBNull.Value, so callers must
                    // test it before casting. Passing DBNull back into Update writes null again,
                    // since Excute_Stamp only replaces a C# null.
                    admin.stamp_image = row["stamp_image"];
                    admin.subcode = row["subcode"].ToString();
                    //
                    list.Add(admin);
                }

            }
            catch (Exception ex)
            {
                // Read failures reach the caller instead of being logged as the writes do.
                throw ex;
            }
            return list;
        }
        /// <summary>
        /// 관리자 환경 데이터 상세보기
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Admin Get_Data(int type = 0)
        {


            // Returned as-is when the table has no rows: login 0, every string null, regdate
            // DateTime.MinValue and stamp_image null.
            Admin admin = new Admin();

            string strSql = string.Empty;
            DataTable dt = new DataTable();

            try
            {
                //sql
                strSql = string.Format(@"
                select * from Admin
                ");
                dt = MdbHelper.mdbConn.ExcuteQuery(strSql);

                //변환
                foreach (DataRow row in dt.Rows)
                {
                    admin = new Admin();
                    admin.login = Convert.ToInt32(row["login"].ToString());
                    admin.company_name = row["company_name"].ToString();
                    admin.president = row["president"].ToString();
                    admin.serial = row["serial"].ToString();
                    admin.cate1 = row["cate1"].ToString();
                    admin.cate2 = row["cate2"].ToString();
                    admin.phone = row["phone"].ToString();
                    admin.fax = row["fax"].ToString();
                    admin.email = row["email"].ToString();
                    admin.zipcode = row["zipcode"].ToString();
                    admin.address1 = row["address1"].ToString();
                    admin.address2 = row["address2"].ToString();
                    admin.regdate = Convert.ToDateTime(row["regdate"].ToString());
                    admin.aid = row["aid"].ToString();
                    admin.apass = row["apass"].ToString();
                    admin.web_id = row["web_id"].ToString();
                    admin.memos = row["memos"].ToString();
                    admin.stamp_image = row["stamp_image"];
                    admin.subcode = row["subcode"].ToString();

                    // Only the first row in the order the query returns is used; any further rows
                    // are ignored.
                    break;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return admin;


        }


    }
    /// <summary>
    /// In-memory form of one Admin row. stamp_image is typed object so it can hold either the
    /// stored bytes or DBNull.Value as read.
    /// </summary>
    public class Admin
    {
        public int login { get; set; }

        public string company_name { get; set; }

        public string president { get; set; }

        public string serial { get; set; }

        public string cate1 { get; set; }

        public string cate2 { get; set; }

        public string phone { get; set; }

        public string fax { get; set; }

        public string email { get; set; }

        public string zipcode { get; set; }

        public string address1 { get; set; }

        public string address2 { get; set; }

        public DateTime regdate { get; set; }

        public string aid { get; set; }

        public string apass { get; set; }

        public string web_id { get; set; }

        public string memos { get; set; }

        public object stamp_image { get; set; }

        public string subcode { get; set; }
    }
}
