using System;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// The partner (o_num) of a carried-over bill, by its Call num, for MOVEBILL's edit.
        /// With no row, or no partner on it, the result is "0", the value MOVEBILL starts with.
        /// </summary>
        public string Db_get_BILL_office(string num)
        {
            string o_num = "0";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);
                Oledbcomm.CommandText = "select o_num from Call where num=@num";
                object value = Oledbcomm.ExecuteScalar();
                if (value != null && value != DBNull.Value) o_num = value.ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return o_num;
        }
    }
}
