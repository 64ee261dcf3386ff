using System;
using System.Data;

namespace selvalin
{
    public partial class DBCONN
    {
        #region 매입/매출 전표 (INPUTTRADE)
        /// <summary>
        /// The partner's credit limit (Office.olimit_price), which INPUTTRADE compares with the
        /// slip's total. A missing partner or an empty limit gives 0.
        /// </summary>
        public double office_limitprice(string o_num)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", o_num);
                Oledbcomm.CommandText = "select olimit_price from Office where num=@num";
                object limit = Oledbcomm.ExecuteScalar();
                if (limit != null && limit != DBNull.Value) return Convert.ToDouble(limit);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return 0;
        }

        /// <summary>
        /// The stock on hand of a product, as Db_product_now_unit counts it, for the sales slip's
        /// quantity check.
        /// </summary>
        public double product_remain_unit(string p_num)
        {
            try
            {
                return Convert.ToDouble(Db_product_now_unit(p_num));
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return 0;
        }

        /// <summary>
        /// The tax option (1-based, as the slips store it in BuySell.amount_option) of the
        /// partner's latest purchase or sales slip, or -1 when the partner has none.
        /// </summary>
        public int load_tax(string o_num)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@o_num", o_num);
                Oledbcomm.CommandText = "select amount_option from BuySell where num=(select max(num) from BuySell where atype<3 and o_num=@o_num)";
                object option = Oledbcomm.ExecuteScalar();
                if (option != null && option != DBNull.Value) return Convert.ToInt32(option);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return -1;
        }
        #endregion

        #region 상품 메모 칸 이름
        /// <summary>
        /// The caption of the product memo column, which INPUTCONFIG keeps in Admin.memos; "메모"
        /// when none is set (as INPUTCONFIG shows it).
        /// </summary>
        public string LoadMemoColumnName()
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.CommandText = "select memos from Admin";
                object memos = Oledbcomm.ExecuteScalar();
                if (memos != null && memos.ToString().Trim() != "") return memos.ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return "메모";
        }
        #endregion
    }
}
