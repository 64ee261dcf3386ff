/*
 * Static and extension methods build SQL text for the Report_Type table and run it through
 * MdbHelper.mdbConn. Insert and Update send commands, and the Get methods turn the returned
 * DataTable rows into Report_Type objects by column name or position. Insert, Update and
 * Get_Language pass their text values through EscapeSql before putting them into quoted literals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace selvalin
{
    public static class Report_Type_Service
    {
        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, which string.Format writes as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The insert lists only Type, Language and Etc, so num is never written here; the result
        /// is whatever ExcuteNonQuery reports.
        /// </summary>
        public static bool Insert(this Report_Type rpt)
        {
            string strSQL = string.Format(@"
                insert into Report_Type
                (
                    Type
                    , Language
                    , Etc
                )
                values
                (
                    '{0}'
                    , '{1}'
                    , '{2}'
                )
            ", EscapeSql(rpt.Type),
                         EscapeSql(rpt.Language),
                         EscapeSql(rpt.Etc)
                );

            return MdbHelper.mdbConn.ExcuteNonQuery(strSQL);
        }
        /// <summary>
        /// The row to change is matched by Type, not by num, so Type serves as the key; placeholder
        /// {0} is the last one used in the text.
        /// </summary>
        public static bool Update(this Report_Type rpt)
        {
            string strSQL = string.Format(@"
                update Report_Type
                set [Language] = '{1}'
                , Etc = '{2}'
                where type = '{0}'
            ", EscapeSql(rpt.Type),
               EscapeSql(rpt.Language),
               EscapeSql(rpt.Etc)
            );

            return MdbHelper.mdbConn.ExcuteNonQuery(strSQL);
        }
        public static bool Delete(long report_type_num)
        {
            return false;
        }

        /// <summary>
        /// DBNull values become empty strings through ToString, so an empty num would make
        /// Convert.ToInt32 throw a FormatException.
        /// </summary>
        public static List<Report_Type> Get_Data_List()
        {
            List<Report_Type> ret = new List<Report_Type>();

            Report_Type type;

            string strSql = string.Empty;
            DataTable dt = new DataTable();

            try
            {
                strSql = string.Format(@"
                select * from Report_Type
                ");
                dt = MdbHelper.mdbConn.ExcuteQuery(strSql);

                foreach (DataRow drow in dt.Rows)
                {
                    type = new Report_Type();
                    type.num = Convert.ToInt32(drow["num"].ToString());
                    type.Type = drow["Type"].ToString();
                    type.Language = drow["Language"].ToString();
                    type.Etc = drow["Etc"].ToString();

                    ret.Add(type);
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return ret;
        }

        /// <summary>
        /// With no matching row the caller gets a blank Report_Type (num 0, strings null); with
        /// several, each pass replaces ret, so the last row wins.
        /// </summary>
        public static Report_Type Get_Data(int type)
        {
            Report_Type ret = new Report_Type();
            string strSql = string.Empty;
            DataTable dt = new DataTable();

            try
            {
                strSql = string.Format(@"
                select * from Report_Type
                where type = '{0}'
                ",type);
                dt = MdbHelper.mdbConn.ExcuteQuery(strSql);

                foreach (DataRow drow in dt.Rows)
                {
                    ret = new Report_Type();
                    ret.num = Convert.ToInt32(drow["num"].ToString());
                    ret.Type = drow["Type"].ToString();
                    ret.Language = drow["Language"].ToString();
                    ret.Etc = drow["Etc"].ToString();
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return ret;
        }

        /// <summary>
        /// Reads column index 2 of the first matching row, so the result depends on the table's
        /// column order and on that cell holding numeric text; with no match, Rows[0] throws and
        /// the exception is rethrown.
        /// </summary>
        public static int Get_Language(this Report_Type rpt)
        {
            string strSql = string.Empty;
            DataTable dt = new DataTable();
            int ret = 0;

            try
            {
                strSql = string.Format(@"
                select * from Report_Type
                where type = '{0}'", EscapeSql(rpt.Type));

                dt = MdbHelper.mdbConn.ExcuteQuery(strSql);
                ret = Convert.ToInt32(dt.Rows[0][2].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }

            return ret;
        }
    }
}
