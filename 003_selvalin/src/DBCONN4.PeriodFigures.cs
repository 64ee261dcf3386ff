using System;
using System.Data.OleDb;

namespace selvalin
{
    /// <summary>
    /// 기간별통계분석 (ALLSTATUS): one figure per cell, as text with thousands commas. The period is
    /// the day of date (mode ""), its "month", its "quater" (from start when given) or its "year".
    /// The balances (현금, 은행, 미수금, 미지급금, 채권, 채무) are taken at the end of the period, as
    /// DBCONN3's 재정상황표 takes them (cash_remain, bank_remain, nrihgt_ngive, bond_debt); the other
    /// rows are the period's sums, counted as the daily sheet counts them (DBCONN3 Db_sell_status,
    /// Db_right_status, Db_buy_status, Db_give_status, Db_etc_inout_status). An office or bank num,
    /// when given, narrows the figure to that partner or account.
    /// </summary>
    public partial class DBCONN4
    {
        // Call kinds that bring money in (cash, bank, bill, card) and the ones that take it out.
        private const string final_call_in = "1,13,21,31";
        private const string final_call_out = "2,14,22,23,32";

        private DBCONN2 final_dbconn2;

        #region 잔액 (기간말)
        //현금잔고
        public string final_cash(string start, string date, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_sum("select sum(call_price) from Call where call_type in (1,12) and cdate<=cdate(@to)", true, "", "")
                    - final_sum("select sum(call_price) from Call where call_type in (2,11) and cdate<=cdate(@to)", true, "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }

        //통장잔고
        public string final_bank(string start, string date, string bank, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_sum("select sum(call_price) from Call where (call_type>10 and call_type<20) and cdate<=cdate(@to) and in_num in (select num from Bank)", true, "in_num", bank)
                    - final_sum("select sum(call_price+charge) from Call where (call_type>10 and call_type<20) and cdate<=cdate(@to) and out_num in (select num from Bank)", true, "out_num", bank);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }

        //미수금 : 외상매출(이월포함) - 수금(할인포함)
        public string final_nright(string start, string date, string office, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_sum("select sum(nright_price) from BuySell where atype in (2,92) and adate<=cdate(@to)", true, "o_num", office)
                    - final_sum("select sum(total_price+sale_price) from Supply where atype=3 and adate<=cdate(@to)", true, "o_num", office);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }

        //미지급금 : 외상매입(이월포함) - 지급(할인포함)
        public string final_ngive(string start, string date, string office, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_sum("select sum(nright_price) from BuySell where atype in (1,91) and adate<=cdate(@to)", true, "o_num", office)
                    - final_sum("select sum(total_price+sale_price) from Supply where atype=4 and adate<=cdate(@to)", true, "o_num", office);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }

        //채권 : 채권발생 - 채권회수, 카드매출의 수수료 차감
        public string final_bond(string start, string date, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_sum("select sum(IIF(iuact=2,total_price,0))-sum(IIF(iuact=3,total_price,0)) from Inout where adate<=cdate(@to)", true, "", "")
                    - final_sum("select sum(call_price/(100+card_per)*card_per) from Call where call_type=31 and cdate<=cdate(@to)", true, "", "")
                    - final_sum("select sum(call_price/(100+card_per)*baamount) from (Call AS cl left join card AS cr on (cl.out_num=cstr(cr.num))) where call_type=31 and cdate<=cdate(@to)", true, "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }

        //채무 : 채무발생 - 채무변제
        public string final_debt(string start, string date, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_sum("select sum(IIF(iuact=4,total_price,0))-sum(IIF(iuact=5,total_price,0)) from Inout where adate<=cdate(@to)", true, "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }
        #endregion

        #region 기간 합계
        //매출액
        public string final_sell(string start, string date, string office, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_sum("select sum(total_price) from BuySell where atype=2 and adate between cdate(@from) and cdate(@to)", false, "o_num", office);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }

        //매출시 결제액
        public string final_sell_call(string start, string date, string office, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_call(2, final_call_in, final_call_out, office);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }

        //수금액
        public string final_right(string start, string date, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_call(3, final_call_in, final_call_out, "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }

        //매입액
        public string final_buy(string start, string date, string office, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_sum("select sum(total_price) from BuySell where atype=1 and adate between cdate(@from) and cdate(@to)", false, "o_num", office);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }

        //매입시 결제액
        public string final_buy_call(string start, string date, string office, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_call(1, final_call_out, final_call_in, office);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }

        //지급액
        public string final_give(string start, string date, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_call(4, final_call_out, final_call_in, "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }

        //입출금 입금 (itype 2; 1 is 출금, as the daily sheet counts them)
        public string final_inout_in(string start, string date, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_sum("select sum(total_price) from Inout where atype=5 and itype=2 and not iuact=6 and adate between cdate(@from) and cdate(@to)", false, "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }

        //입출금 출금
        public string final_inout_out(string start, string date, string mode)
        {
            long total = 0;
            try
            {
                final_set(start, date, mode);
                total = final_sum("select sum(total_price) from Inout where atype=5 and itype=1 and not iuact=6 and adate between cdate(@from) and cdate(@to)", false, "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return final_com(total);
        }
        #endregion

        #region 공통
        private DateTime final_from_date;
        private DateTime final_to_date;

        /// <summary>
        /// The bounds of the period: start's day (when given) or the start of date's period, to the
        /// end of date's period ("" is the day).
        /// </summary>
        private void final_set(string start, string date, string mode)
        {
            if (Oledbcomm == null)
            {
                Oledbcomm = new OleDbCommand();
                Oledbcomm.Connection = Oledbconn;
            }
            if (final_dbconn2 == null) final_dbconn2 = new DBCONN2(Oledbconn);

            string period = mode == "" ? "day" : mode;
            if (start != "")
                final_from_date = final_dbconn2.make_start(Convert.ToDateTime(start), "day");
            else
                final_from_date = final_dbconn2.make_start(Convert.ToDateTime(date), period);
            final_to_date = final_dbconn2.make_end(Convert.ToDateTime(date), period);
        }

        /// <summary>
        /// One sum over the period: @from and @to as the statement names them (a balance names only
        /// @to), narrowed to column=value when a value is given. Null is 0.
        /// </summary>
        private long final_sum(string sql, bool balance, string column, string value)
        {
            Oledbcomm.Parameters.Clear();
            if (!balance) Oledbcomm.Parameters.Add("@from", final_from_date.ToString("yyyy-MM-dd HH:mm:ss"));
            Oledbcomm.Parameters.Add("@to", final_to_date.ToString("yyyy-MM-dd HH:mm:ss"));
            if (column != "" && value != "")
            {
                Oledbcomm.Parameters.Add("@" + column, value);
                sql += " and " + column + "=@" + column;
            }
            Oledbcomm.CommandText = sql;
            object sum = Oledbcomm.ExecuteScalar();
            Oledbcomm.Parameters.Clear();
            if (sum == null || sum.ToString() == "") return 0;
            return Convert.ToInt64(Math.Round(Convert.ToDouble(sum.ToString())));
        }

        /// <summary>
        /// The settled money of one slip kind in the period: its Call rows of the kinds that count
        /// for it, less those of the kinds that count against it.
        /// </summary>
        private long final_call(int atype, string plus, string minus, string office)
        {
            return final_sum("select sum(call_price) from Call where atype=" + atype + " and call_type in (" + plus + ") and cdate between cdate(@from) and cdate(@to)", false, "o_num", office)
                - final_sum("select sum(call_price) from Call where atype=" + atype + " and call_type in (" + minus + ") and cdate between cdate(@from) and cdate(@to)", false, "o_num", office);
        }

        private string final_com(long value)
        {
            return System.Text.RegularExpressions.Regex.Replace(value.ToString(), @"(?<=\d)(?=(\d\d\d)+$)", ",");
        }
        #endregion
    }
}
