using System;
using System.Data;

namespace selvalin
{
    public partial class DBCONN
    {
        #region 공통 조회/변환 (DBCONN2)
        // The name lookups, date bounds, tax split and Int64 conversion that the DBCONN pieces
        // call are the ones DBCONN2 keeps; it is made once, on the same connection, at first use.
        private DBCONN2 dbconn2;
        private DBCONN2 Dbconn2
        {
            get
            {
                if (dbconn2 == null) dbconn2 = new DBCONN2(Oledbconn);
                return dbconn2;
            }
        }

        public long ConvertInt64(object aaa) { return Dbconn2.ConvertInt64(aaa); }
        public DateTime make_start(DateTime date, string str) { return Dbconn2.make_start(date, str); }
        public DateTime make_end(DateTime date, string str) { return Dbconn2.make_end(date, str); }
        private string[] get_office(string num) { return Dbconn2.get_office(num); }
        private string[] get_user(string num) { return Dbconn2.get_user(num); }
        private string[] get_item(string num) { return Dbconn2.get_item(num); }
        public string[] get_bank(string num) { return Dbconn2.get_bank(num); }
        public string[] get_card(string num) { return Dbconn2.get_card(num); }
        private string[] tax_calcu2(string str, string amount, string type) { return Dbconn2.tax_calcu(str, amount, type); }

        /// <summary>
        /// For a cash in/out slip: the entry item's name, and the partner (office or card) or
        /// employee its Inout row refers to, as Item.irelative says (2 office, 3 user, 4 card).
        /// </summary>
        private string[] get_item_realation(string num, string keyindex)
        {
            string[] str = { "", "", "" };
            try
            {
                string[] item = get_item(num);
                str[0] = item[2];
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@keyindex", keyindex);
                Oledbcomm.CommandText = "select ref_num from Inout where atype=5 and keyindex=@keyindex";
                string ref_num = Convert.ToString(Oledbcomm.ExecuteScalar());
                Oledbcomm.Parameters.Clear();
                if (item[5] == "2") str[1] = get_office(ref_num)[1];
                else if (item[5] == "3") str[2] = get_user(ref_num)[1];
                else if (item[5] == "4") str[1] = get_card(ref_num)[1];
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return str;
        }
        #endregion

        #region 제품재고단가 재계산 (선입선출)
        /// <summary>
        /// Recalculation for stock mode 1, the first-in costing of stack_price2: the product's rows
        /// are taken in bsdate, keyindex, list_num order; receipts (the rows stack_price2 draws
        /// from) refill their remain_unit from unit, and every other row uses up the oldest
        /// receipts and is priced at the average cost of what it used. A shortfall is taken from
        /// the last receipt, leaving it negative; with no receipt yet, the product's stock price
        /// applies. Returns the number of rows rewritten.
        /// </summary>
        public long Db_recalcu4(string _num1, string value_stock)
        {
            long count = 0;
            try
            {
                DataTable rows = new DataTable("recalcu");
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@p_num", _num1);
                Oledbcomm.CommandText = "select num,atype,sub_type,unit,remain_unit,stock_price from BuySell_products where p_num=@p_num order by bsdate,keyindex,list_num";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(rows);
                Func<object, double> number = v => v == null || v is DBNull || v.ToString() == "" ? 0 : Convert.ToDouble(v);
                Oledbcomm.CommandText = "select pstock_price from Products where num=@p_num";
                double first_price = number(Oledbcomm.ExecuteScalar());
                Oledbcomm.Parameters.Clear();

                int first = 0, last = -1;
                double[] remain = new double[rows.Rows.Count];
                double[] price = new double[rows.Rows.Count];
                for (int a = 0; a < rows.Rows.Count; a++)
                {
                    DataRow dr = rows.Rows[a];
                    int atype = (int)number(dr["atype"]);
                    int sub_type = (int)number(dr["sub_type"]);
                    double unit = number(dr["unit"]);
                    price[a] = number(dr["stock_price"]);
                    if (atype == 7 || ((atype == 93 || atype == 99) && unit >= 0) || (atype == 2 && sub_type == 8) || (atype == 1 && sub_type != 2))
                    {
                        remain[a] = unit;
                        last = a;
                        continue;
                    }
                    double need = Math.Abs(unit), cost = 0;
                    for (; need > 0 && first <= last; first++)
                    {
                        if (remain[first] <= 0) continue;
                        double take = Math.Min(remain[first], need);
                        remain[first] -= take;
                        need -= take;
                        cost += take * price[first];
                        if (remain[first] > 0) break;
                    }
                    if (last == -1) price[a] = first_price;
                    else
                    {
                        if (need > 0)
                        {
                            remain[last] -= need;
                            cost += need * price[last];
                        }
                        price[a] = unit != 0 ? cost / Math.Abs(unit) : 0;
                    }
                    remain[a] = number(dr["remain_unit"]);
                }
                for (int a = 0; a < rows.Rows.Count; a++)
                {
                    DataRow dr = rows.Rows[a];
                    if (remain[a] == number(dr["remain_unit"]) && price[a] == number(dr["stock_price"])) continue;
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@remain_unit", remain[a]);
                    Oledbcomm.Parameters.Add("@stock_price", price[a]);
                    Oledbcomm.Parameters.Add("@num", dr["num"].ToString());
                    Oledbcomm.CommandText = "update BuySell_products set remain_unit=@remain_unit, stock_price=@stock_price where num=@num";
                    count += Oledbcomm.ExecuteNonQuery();
                }
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return count;
        }
        #endregion
    }
}
