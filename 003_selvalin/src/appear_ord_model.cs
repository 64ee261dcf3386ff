/*
 * Appear_ord_Service maps Appear_ord objects to the Appear_ord table through MdbHelper.mdbConn,
 * using SQL built by string.Format. Rows are addressed by the num column: Insert leaves it out,
 * and Update, Delete and Get_Data select by it. a_type is written as a bare number, and a_date as
 * quoted text in the current culture's default DateTime format. The reads parse that text back
 * with Convert.ToDateTime. The writes return ExcuteNonQuery's bool, and the reads rethrow any
 * error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace selvalin
{
    public static class Appear_ord_Service
    {

        /// <summary>
        /// Appear_ord 데이터 입력
        /// </summary>
        /// <param name="appear_ord"></param>
        /// <returns></returns>
        public static bool Insert(this Appear_ord appear_ord)
        {
            // num is not listed, so the new row gets whatever the table supplies; a_type 3 is
            // written as 3 and a_date as its culture-formatted text in quotes.
            string strSql = string.Format(@"
                insert into Appear_ord
                (
                    a_type
                    , a_date
                )
                values
                (
                    {0}
                    , '{1}'
                ) "
                , appear_ord.a_type
                , appear_ord.a_date
                );
            return MdbHelper.mdbConn.ExcuteNonQuery(strSql);
        }

        /// <summary>
        /// Appear_ord 데이터 수정
        /// </summary>
        /// <returns></returns>
        public static bool Update(this Appear_ord appear_ord)
        {
            string strSql = string.Format(@"
               UPDATE Appear_ord
                SET        
                    a_type =  {0}
                    , a_date = '{1}'
                where num = {2}
            "
            , appear_ord.a_type
            , appear_ord.a_date
            , appear_ord.num
            );
            return MdbHelper.mdbConn.ExcuteNonQuery(strSql);
        }

        /// <summary>
        /// Appear_ord 데이터 삭제
        /// </summary>
        /// <param name="appear_ord_keyindex"></param>
        /// <returns></returns>
        public static bool Delete(long appear_ord_keyindex)
        {
            // appear_ord_keyindex is compared with the num column, the same key Update and
            // Get_Data use.
            string strSql = string.Format(@"
                delete appear_ord
                where num = {0}
            "
            , appear_ord_keyindex
            );
            return MdbHelper.mdbConn.ExcuteNonQuery(strSql);
        }

        /// <summary>
        /// Appear_ord 데이터 리스트
        /// </summary>
        /// <returns></returns>
        public static List<Appear_ord> Get_Data_List()
        {

            List<Appear_ord> list = new List<Appear_ord>();
            Appear_ord appear_ord;

            string strSql = string.Empty;
            DataTable dt = new DataTable();

            try
            {
                //sql
                strSql = string.Format(@"
                    select * from Appear_ord
                ");
                dt = MdbHelper.mdbConn.ExcuteQuery(strSql);

                //변환
                foreach (DataRow row in dt.Rows)
                {
                    appear_ord = new Appear_ord();
                    // An empty cell becomes "" through DBNull.ToString(), and the Convert call
                    // throws FormatException, which is rethrown so one bad row fails the whole
                    // list.
                    appear_ord.num = Convert.ToInt64(row["num"].ToString());
                    appear_ord.a_type = Convert.ToInt32(row["a_type"].ToString());
                    appear_ord.a_date = Convert.ToDateTime(row["a_date"].ToString());
                    //
                    list.Add(appear_ord);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
        /// <summary>
        /// Appear_ord 데이터 상세보기
        /// </summary>
        /// <param name="keyindex"></param>
        /// <returns></returns>
        public static Appear_ord Get_Data(long keyindex)
        {


            Appear_ord appear_ord = new Appear_ord();

            string strSql = string.Empty;
            DataTable dt = new DataTable();

            try
            {
                //sql
                strSql = string.Format(@"
                    select * from Appear_ord
                    where num = {0}
                "
                , keyindex
                );
                dt = MdbHelper.mdbConn.ExcuteQuery(strSql);

                //변환
                foreach (DataRow row in dt.Rows)
                {
                    // When no row has this num the loop body never runs and the default Appear_ord
                    // from above is returned: num 0, a_type 0, a_date DateTime.MinValue.
                    appear_ord = new Appear_ord();
                    appear_ord.num = Convert.ToInt64(row["num"].ToString());
                    appear_ord.a_type = Convert.ToInt32(row["a_type"].ToString());
                    appear_ord.a_date = Convert.ToDateTime(row["a_date"].ToString());
                    //
                    break;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return appear_ord;


        }


    }
    public class Appear_ord
    {
        public long num { get; set; }

        public int a_type { get; set; }

        public DateTime a_date { get; set; }
    }
}
