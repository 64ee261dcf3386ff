/*
 * Bank_Service reads and writes rows of the Bank table by building SQL text with string.Format and
 * running it through MdbHelper.mdbConn. Insert and Update are extension methods on a Bank. Delete
 * and Get_Data find a row by its num key. Text fields pass through Escape before they are put into
 * single-quoted literals, while numeric fields are formatted without quotes. The two reads convert
 * each DataRow column into the matching Bank property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace selvalin.DB_Service
{
    /// <summary>
    /// Holds only static members and keeps no state; each call builds and runs its own statement.
    /// </summary>
    public static class Bank_Service
    {
        #region --> 한개의 여러 Table을 가지는 Service - Transaction 사용하지않음

        #region "[Bank 전기]"

        /// <summary>
        /// bank 테이블에 자료 insert를 실행.
        /// </summary>
        public static bool Insert(this Bank bank)
        {
            // 문자는 '', 숫자는 '' 없이 처리
            string strSql = string.Format(@"
                INSERT INTO Bank
                (
                    bacode
                    , baname
                    , banumber
                    , baurl
                    , baremain
                    , baact
                    , person
                )
                VALUES
                (
                    '{0}'
                    , '{1}'
                    , '{2}'
                    , '{3}'
                    , {4}
                    , {5}
                    , '{6}'
                )
            "
            , Escape(bank.bacode)
            , Escape(bank.baname)
            , Escape(bank.banumber)
            , Escape(bank.baurl)
            , bank.baremain
            , bank.baact
            , Escape(bank.person)
            );

            // Returns whatever bool ExcuteNonQuery reports for the statement; num is not sent, so
            // the row's key comes from the database.
            return MdbHelper.mdbConn.ExcuteNonQuery(strSql);
        }

        /// <summary>
        /// Placeholder {0} is num and is used only in the WHERE clause, so the other fields shift
        /// to {1}..{7}; every column is overwritten, so pass a fully filled Bank or blank values
        /// will be stored.
        /// </summary>
        public static bool Update(this Bank bank)
        {
            // 문자는 '', 숫자는 '' 없이 처리
            string strSql = string.Format(@"
                UPDATE Bank
                SET        
                    bacode = '{1}'
                    , baname = '{2}'
                    , banumber = '{3}'
                    , baurl = '{4}'
                    , baremain = {5}
                    , baact = {6}
                    , person = '{7}'
                where num = {0}
            "
            , bank.num
            , Escape(bank.bacode)
            , Escape(bank.baname)
            , Escape(bank.banumber)
            , Escape(bank.baurl)
            , bank.baremain
            , bank.baact
            , Escape(bank.person)
            );

            return MdbHelper.mdbConn.ExcuteNonQuery(strSql);
        }

        /// <summary>
        /// 해당 은행 정보를 삭제.
        /// </summary>
        public static bool Delete(Int64 Bank_num)
        {
            try
            {
                // Bank_num is an Int64, so it is formatted directly with no quoting or escaping.
                string strSql = string.Format(@"
                    delete bank
                    where num = {0}
                ", Bank_num);

                return MdbHelper.mdbConn.ExcuteNonQuery(strSql);
            }
            catch (Exception ex) { throw ex; }
        }

        private static string Escape(string value)
        {
            // Doubles each single quote so the value stays inside its SQL literal, for example
            // O'Neil becomes O''Neil. Null stays null, and string.Format then writes it as an
            // empty string, giving ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region "[Bank 조회]"

        public static List<Bank> Get_Data_List()
        {
            List<Bank> lstBank = new List<Bank>();
            
            Bank bank;
            string strSql = string.Empty;
            DataTable dt = new DataTable();

            try
            {
                strSql = string.Format(@"
                select * from Bank
                "
                );
                dt = MdbHelper.mdbConn.ExcuteQuery(strSql);

                // Each column goes through ToString and then Convert, so a DBNull in num, baremain
                // or baact becomes an empty string, and Convert throws FormatException on it.
                foreach (DataRow dr in dt.Rows)
                {
                    bank = new Bank();

                    bank.num = Convert.ToInt64(dr["num"].ToString());
                    bank.bacode = dr["bacode"].ToString();
                    bank.baname = dr["baname"].ToString();
                    bank.banumber = dr["banumber"].ToString();
                    bank.baurl = dr["baurl"].ToString();
                    bank.baremain = Convert.ToDecimal(dr["baremain"].ToString());
                    bank.baact = Convert.ToInt32(dr["baact"].ToString());
                    bank.person = dr["person"].ToString();

                    lstBank.Add(bank);
                }
            }
            catch (Exception ex) { throw ex; }

            return lstBank;
        }

        public static Bank Get_Data(int num)
        {
            // If no row matches num, this default Bank is returned instead of null, with num 0 and
            // null strings.
            Bank bank = new Bank();

            string strSql = string.Empty;
            DataTable dt = new DataTable();

            try
            {
                strSql = string.Format(@"
                select * from Bank
                where num = {0}
                "
                , num
                );
                dt = MdbHelper.mdbConn.ExcuteQuery(strSql);

                // If more than one row matched, each one replaces bank, so the last row read is
                // returned.
                foreach (DataRow dr in dt.Rows)
                {
                    bank = new Bank();

                    bank.num = Convert.ToInt64(dr["num"].ToString());
                    bank.bacode = dr["bacode"].ToString();
                    bank.baname = dr["baname"].ToString();
                    bank.banumber = dr["banumber"].ToString();
                    bank.baurl = dr["baurl"].ToString();
                    bank.baremain = Convert.ToDecimal(dr["baremain"].ToString());
                    bank.baact = Convert.ToInt32(dr["baact"].ToString());
                    bank.person = dr["person"].ToString();
                }
            }
            catch (Exception ex) { throw ex; }

            return bank;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Plain data holder whose properties match the Bank columns by name; num is the key used by
    /// Update, Delete and Get_Data.
    /// </summary>
    public class Bank
    {
        public Int64 num { get; set; }
        public String bacode { get; set; }
        public String baname { get; set; }
        public String banumber { get; set; }
        public String baurl { get; set; }
        public Decimal baremain { get; set; }
        public Int32 baact { get; set; }
        public String person { get; set; }
    }
}
