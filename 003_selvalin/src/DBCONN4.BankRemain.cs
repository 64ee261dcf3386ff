using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;

namespace selvalin
{
    public partial class DBCONN4
    {
        /// <summary>
        /// 통장잔고 : balance of one bank account (Bank.num, as INPUTAMOUNT's bank search gives it) at
        /// the end of date, counted as the bank statements count it (DBCONN5.Db_bank_remain_sum,
        /// DBCONN3 bank_remain): Call rows of call_type 11 to 19 with in_num = the account add
        /// call_price, those with out_num = the account take call_price+charge. The opening balance
        /// is one of these rows (atype 99, call_type 13, written by Db_move_bank_update), so
        /// Bank.baremain, which that carry-over also moves and nothing reads, is not added again.
        /// </summary>
        public long bank_remain_price(string num, DateTime date)
        {
            long sub_in = 0;
            long sub_out = 0;
            try
            {
                Oledbcomm = new OleDbCommand();
                Oledbcomm.Connection = Oledbconn;

                // 입금(in_num)
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@date", date.ToString("yyyy-MM-dd") + " 23:59:59");
                Oledbcomm.Parameters.Add("@num", num ?? "");
                Oledbcomm.CommandText = "select sum(call_price) from Call where (call_type>10 and call_type<20) and cdate <= cdate(@date) and in_num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    if (Oledbreader[0].ToString() != "")
                        sub_in = Convert.ToInt64(Convert.ToDouble(Oledbreader[0].ToString()));
                }
                Oledbreader.Close();

                // 출금(out_num)
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@date", date.ToString("yyyy-MM-dd") + " 23:59:59");
                Oledbcomm.Parameters.Add("@num", num ?? "");
                Oledbcomm.CommandText = "select sum(call_price+charge) from Call where (call_type>10 and call_type<20) and cdate <= cdate(@date) and out_num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    if (Oledbreader[0].ToString() != "")
                        sub_out = Convert.ToInt64(Convert.ToDouble(Oledbreader[0].ToString()));
                }
                Oledbreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return sub_in - sub_out;
        }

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
    }
}
