using System;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// The kind of the slip a report row points at: Appear.atype of its keyindex (1 purchase,
        /// 2 sale, 3 collection, 4 payment, 5 cash in/out, 7 assembly), which DIAGRAM's double-click
        /// hands to MAIN.update_trade / update_other / update_bom. 0 when no slip has the key.
        /// </summary>
        public int chase_link(long keyindex)
        {
            int atype = 0;
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@keyindex", keyindex);
                Oledbcomm.CommandText = "select atype from Appear where keyindex=@keyindex";
                object value = Oledbcomm.ExecuteScalar();
                Oledbcomm.Parameters.Clear();
                if (value != null && value.ToString() != "") atype = Convert.ToInt32(value);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return atype;
        }
    }
}
