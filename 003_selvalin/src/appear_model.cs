/*
 * Appear_Service maps Appear objects to the Appear table through MdbHelper.mdbConn, using SQL
 * built by string.Format. The writes return ExcuteNonQuery's bool, and the reads rethrow errors.
 * Rows are addressed by keyindex: Insert leaves it out, while Update, Delete and Get_Data select
 * by it. adate is written as the DateTime's default text in the current culture and read back with
 * Convert.ToDateTime, so both ends rely on that culture's format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace selvalin
{
    public static class Appear_Service
    {

        /// <summary>
        /// Appear 데이터 입력
        /// </summary>
        /// <param name="appear"></param>
        /// <returns></returns>
        public static bool Insert(this Appear appear)
        {
            // keyindex is not listed, so the new row gets whatever key the table supplies, and
            // that key is not read back into appear.
            string strSql = string.Format(@"
                insert into Appear
                (
                    atype
                    , adate
                )
                values
                (
                    '{0}'
                    , '{1}'
                ) "
                , appear.atype
                , appear.adate
                );
            return MdbHelper.mdbConn.ExcuteNonQuery(strSql);
        }

        /// <summary>
        /// Appear 데이터 수정
        /// </summary>
        /// <returns></returns>
        public static bool Update(this Appear appear)
        {
            // Targets the single row whose keyindex matches; an Appear built with new Appear() has
            // keyindex 0.
            string strSql = string.Format(@"
               UPDATE Appear
                SET        
                    atype =                    {0}
                    , adate =    '{1}'
                where keyindex = {2}
            "
            , appear.atype
            , appear.adate
            , appear.keyindex
            );
            return MdbHelper.mdbConn.ExcuteNonQuery(strSql);
        }

        /// <summary>
        /// Appear 데이터 삭제
        /// </summary>
        /// <param name="appear_keyindex"></param>
        /// <returns></returns>
        public static bool Delete(long appear_keyindex)
        {
            string strSql = string.Format(@"
                delete appear
                where keyindex = {0}
            "
            , appear_keyindex
            );
            return MdbHelper.mdbConn.ExcuteNonQuery(strSql);
        }

        /// <summary>
        /// Appear 데이터 리스트
        /// </summary>
        /// <returns></returns>
        public static List<Appear> Get_Data_List()
        {

            List<Appear> list = new List<Appear>();
            Appear appear;

            string strSql = string.Empty;
            DataTable dt = new DataTable();

            try
            {
                //sql
                strSql = string.Format(@"
                    select * from Appear
                ");
                dt = MdbHelper.mdbConn.ExcuteQuery(strSql);

                //변환
                foreach (DataRow row in dt.Rows)
                {
                    appear = new Appear();
                    // An empty cell becomes "" through DBNull.ToString(), and Convert.ToInt64,
                    // ToInt32 or ToDateTime then throws FormatException, which is rethrown below.
                    appear.keyindex = Convert.ToInt64(row["keyindex"].ToString());
                    appear.atype = Convert.ToInt32(row["atype"].ToString());
                    appear.adate = Convert.ToDateTime(row["adate"].ToString());
                    //
                    list.Add(appear);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
        /// <summary>
        /// Appear 데이터 상세보기
        /// </summary>
        /// <param name="keyindex"></param>
        /// <returns></returns>
        public static Appear Get_Data(long keyindex)
        {


            Appear appear = new Appear();

            string strSql = string.Empty;
            DataTable dt = new DataTable();

            try
            {
                //sql
                strSql = string.Format(@"
                    select * from Appear
                    where keyindex = {0}
                ", keyindex);
                dt = MdbHelper.mdbConn.ExcuteQuery(strSql);

                //변환
                foreach (DataRow row in dt.Rows)
                {
                    // When no row has this keyindex the loop body never runs and the default
                    // Appear from above is returned: keyindex 0, atype 0, adate DateTime.MinValue.
                    appear = new Appear();
                    appear.keyindex = Convert.ToInt64(row["keyindex"].ToString());
                    appear.atype = Convert.ToInt32(row["atype"].ToString());
                    appear.adate = Convert.ToDateTime(row["adate"].ToString());
                    //
                    break;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return appear;


        }


    }
    public class Appear
    {
        public long keyindex { get; set; }

        public int atype { get; set; }

        public DateTime adate { get; set; }
    }
}
