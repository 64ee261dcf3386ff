using System;
using System.Data;
using System.Data.OleDb;

namespace selvalin
{
    public partial class DBCONN
    {
        #region 세금계산서 (New_tax)
        // A tax invoice is one New_tax row: atype 1 purchase, 2 sale; the partner in o_num and in the
        // o* columns, the supplier snapshot in the mo* columns, and four fixed item slots (month_0 ..
        // tax_3). A slip (BuySell) points at its invoice through BuySell.tax_out.

        /// <summary>
        /// Makes an empty invoice row of the given kind (1 purchase, 2 sale) and returns its num;
        /// the screens fill it afterwards under that key. 0 when the insert fails.
        /// </summary>
        public int Db_tax_num_input(int atype)
        {
            int num = 0;
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@atype", atype);
                Oledbcomm.CommandText = "insert into New_tax(atype,tax_option_sub,company_state) values(@atype,0,0)";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
                Oledbcomm.CommandText = "select @@IDENTITY";
                num = Convert.ToInt32(Oledbcomm.ExecuteScalar());
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return num;
        }

        /// <summary>
        /// The next invoice number of the month: prefix is "yyyy-MM-", and the number is the prefix
        /// with a four-digit counter, one past the highest stored in that series (tax_type is the
        /// New_tax atype). The first of a month is prefix + "0001".
        /// </summary>
        public string Db_tax_serial(string prefix, string tax_type)
        {
            return next_number("select max(tax_number) from New_tax where atype=@atype and tax_number like @tax_number", tax_type, prefix);
        }

        /// <summary>
        /// Shared by the invoice and statement numbers: the highest number that sql finds for the
        /// prefix (its last parameter is the LIKE pattern), plus one.
        /// </summary>
        private string next_number(string sql, string first, string prefix)
        {
            string str = prefix + "0001";
            try
            {
                Oledbcomm.Parameters.Clear();
                if (first != null) Oledbcomm.Parameters.Add("@first", first);
                Oledbcomm.Parameters.Add("@prefix", prefix + "%");
                Oledbcomm.CommandText = sql;
                string last = Convert.ToString(Oledbcomm.ExecuteScalar());
                Oledbcomm.Parameters.Clear();
                if (last.Length > prefix.Length)
                    str = prefix + (Convert.ToInt32(last.Substring(prefix.Length)) + 1).ToString().PadLeft(4, '0');
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return str;
        }

        /// <summary>
        /// The whole invoice row (every New_tax column), for the screens that edit or print it.
        /// </summary>
        public DataTable Db_tax_load(int num)
        {
            DataTable table = new DataTable("tax");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);
                Oledbcomm.CommandText = "select * from New_tax where num=@num";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(table);
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return table;
        }

        public string Db_load_tax_number(int tax_out)
        {
            string str = "";
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", tax_out);
                Oledbcomm.CommandText = "select tax_number from New_tax where num=@num";
                str = Convert.ToString(Oledbcomm.ExecuteScalar());
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return str;
        }

        /// <summary>The invoice a slip is linked to (BuySell.tax_out), 0 when none.</summary>
        public int Db_get_tax_num(long keyindex)
        {
            int num = 0;
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@keyindex", keyindex);
                Oledbcomm.CommandText = "select tax_out from BuySell where keyindex=@keyindex";
                object o = Oledbcomm.ExecuteScalar();
                Oledbcomm.Parameters.Clear();
                if (o != null && !(o is DBNull) && o.ToString() != "") num = Convert.ToInt32(o);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return num;
        }

        /// <summary>Links a slip to an invoice (0 releases it).</summary>
        public void Db_tax_buysell(string keyindex, long tax_out)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@tax_out", tax_out);
                Oledbcomm.Parameters.Add("@keyindex", keyindex);
                Oledbcomm.CommandText = "update BuySell set tax_out=@tax_out where keyindex=@keyindex";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// True when the invoice was not written from a single slip (write_type 2: picked from
        /// several slips in FORMTAX, 3: issued through NewTax); a slip's print then shows it as
        /// stored instead of writing the slip's lines over it.
        /// </summary>
        public bool Db_tax_sum_print_check(int tax_out)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", tax_out);
                Oledbcomm.CommandText = "select write_type from New_tax where num=@num";
                string write_type = Convert.ToString(Oledbcomm.ExecuteScalar());
                Oledbcomm.Parameters.Clear();
                return write_type != "" && write_type != "1";
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }

        /// <summary>
        /// Writes a slip's invoice (the last row of dt_tax, whose columns are New_tax columns) into
        /// the invoice row tax_out.
        /// </summary>
        public void Db_tax_insert_new(DataTable dt_tax, int tax_out)
        {
            if (dt_tax == null || dt_tax.Rows.Count == 0) return;
            try
            {
                DataRow row = dt_tax.Rows[dt_tax.Rows.Count - 1];
                string sql = "";
                Oledbcomm.Parameters.Clear();
                foreach (DataColumn col in dt_tax.Columns)
                {
                    sql += (sql == "" ? "" : ",") + col.ColumnName + "=@" + col.ColumnName;
                    Oledbcomm.Parameters.Add("@" + col.ColumnName, row[col].ToString());
                }
                Oledbcomm.Parameters.Add("@num", tax_out);
                Oledbcomm.CommandText = "update New_tax set " + sql + " where num=@num";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Saves a sales invoice from FORMTAX: cmd carries one parameter per column, named
        /// @column, in the order FORMTAX adds them.
        /// </summary>
        public void Db_tax_save(OleDbCommand cmd, long keys)
        {
            tax_save_command(cmd, keys);
        }

        /// <summary>
        /// Saves a purchase invoice from FORMTAX; its partner (the supplier) comes in the mo*
        /// parameters.
        /// </summary>
        public void Db_tax_buy_save(OleDbCommand cmd, long keys)
        {
            tax_save_command(cmd, keys);
        }

        private void tax_save_command(OleDbCommand cmd, long keys)
        {
            try
            {
                string sql = "";
                for (int i = 0; i < cmd.Parameters.Count; i++)
                {
                    string name = cmd.Parameters[i].ParameterName.TrimStart('@');
                    sql += (sql == "" ? "" : ",") + name + "=@" + name;
                }
                cmd.Parameters.Add("@num", keys);
                cmd.CommandText = "update New_tax set " + sql + " where num=@num";
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>Deletes an invoice and releases the slips that pointed at it.</summary>
        public void tax_del_new(string num)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);
                Oledbcomm.CommandText = "delete from New_tax where num=@num";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.CommandText = "update BuySell set tax_out=0 where tax_out=@num";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Notes a document issued for a slip (kind 1 sale, 5 otherwise) in BuySell_tran, from
        /// data = { "", kind, keyindex, o_num, total, tax option index, tax rate, date }, and
        /// returns the number it is given.
        /// </summary>
        public string tax_list_add(string[] data)
        {
            string prefix = data[7].Length >= 8 ? data[7].Substring(0, 8) : DateTime.Now.ToString("yyyy-MM-");
            string number = next_number("select max(tran_number) from BuySell_tran where tran_number like @tran_number", null, prefix);
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@ttype", data[1]);
                Oledbcomm.Parameters.Add("@keyindex", data[2]);
                Oledbcomm.Parameters.Add("@o_num", data[3]);
                Oledbcomm.Parameters.Add("@total_price", data[4]);
                Oledbcomm.Parameters.Add("@amount_option", data[5]);
                Oledbcomm.Parameters.Add("@amount", data[6]);
                Oledbcomm.Parameters.Add("@adate", data[7]);
                Oledbcomm.Parameters.Add("@tran_number", number);
                Oledbcomm.CommandText = "insert into BuySell_tran(ttype,keyindex,o_num,total_price,amount_option,amount,adate,tran_number) values(@ttype,@keyindex,@o_num,@total_price,@amount_option,@amount,@adate,@tran_number)";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return number;
        }

        /// <summary>
        /// The partner's slips of the kind (type "1" purchase, else sale) in the period whose tax
        /// option lies between the two chosen ones, that are free or linked to invoice keys: one
        /// row a slip with its first product (count 1 when it has more lines), its supply and tax,
        /// and in "check" the invoice it is linked to.
        /// </summary>
        public DataTable select_tax_infomation(string office_num, DateTime date1, DateTime date2, int option1, int option2, long keys, string type)
        {
            DataTable search = new DataTable("search");
            search.Columns.Add("num");
            search.Columns.Add("date");
            search.Columns.Add("pname");
            search.Columns.Add("pstandard");
            search.Columns.Add("pdstandard");
            search.Columns.Add("s_price");
            search.Columns.Add("a_price");
            search.Columns.Add("count");
            search.Columns.Add("check");
            try
            {
                DataTable slips = new DataTable("slips");
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@atype", type == "1" ? 1 : 2);
                Oledbcomm.Parameters.Add("@o_num", office_num);
                Oledbcomm.Parameters.Add("@date1", (date1 < date2 ? date1 : date2).ToString("yyyy-MM-dd"));
                Oledbcomm.Parameters.Add("@date2", (date1 < date2 ? date2 : date1).ToString("yyyy-MM-dd"));
                Oledbcomm.Parameters.Add("@option1", Math.Min(option1, option2) + 1);
                Oledbcomm.Parameters.Add("@option2", Math.Max(option1, option2) + 1);
                Oledbcomm.Parameters.Add("@keys", keys);
                Oledbcomm.CommandText = "select keyindex,adate,supply_price,amount_price,IIf(IsNull(tax_out),0,tax_out) AS tax_out from BuySell "
                    + "where atype=@atype and o_num=@o_num and adate between cdate(@date1) and cdate(@date2) "
                    + "and amount_option between @option1 and @option2 and (IsNull(tax_out) or tax_out=0 or tax_out=@keys) order by adate,keyindex";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(slips);

                foreach (DataRow slip in slips.Rows)
                {
                    DataRow dr = search.NewRow();
                    dr["num"] = slip["keyindex"].ToString();
                    dr["date"] = Convert.ToDateTime(slip["adate"]).ToString("yyyy-MM-dd");
                    dr["s_price"] = com_clong(slip["supply_price"].ToString(), false);
                    dr["a_price"] = com_clong(slip["amount_price"].ToString(), false);
                    dr["check"] = slip["tax_out"].ToString();

                    DataTable lines = new DataTable("lines");
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@keyindex", slip["keyindex"]);
                    Oledbcomm.CommandText = "select pname,pstandard,pdstandard from BuySell_products AS bp LEFT OUTER JOIN Products AS pr ON (bp.p_num=pr.num) where keyindex=@keyindex order by list_num";
                    Oledbadapter.SelectCommand = Oledbcomm;
                    Oledbadapter.Fill(lines);
                    if (lines.Rows.Count > 0)
                    {
                        dr["pname"] = lines.Rows[0]["pname"].ToString();
                        dr["pstandard"] = lines.Rows[0]["pstandard"].ToString();
                        dr["pdstandard"] = lines.Rows[0]["pdstandard"].ToString();
                    }
                    dr["count"] = lines.Rows.Count > 1 ? "1" : "0";
                    search.Rows.Add(dr);
                }
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return search;
        }

        /// <summary>
        /// REGISTER's invoice list (write_04 sales "매출", write_05 purchases): num, then the
        /// shown columns (date, number, partner, registration number, supply, tax, total, memo,
        /// tax option, send state, opened), then err_msg, tax_option_sub, issu_seqno, issu_id
        /// and the checks column of the grid's tick box.
        /// </summary>
        public DataTable new_tax_load_list(string date1, string date2, string kind, string o_num)
        {
            DataTable list = new DataTable("list");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@atype", kind == "매입" ? 1 : 2);
                Oledbcomm.Parameters.Add("@date1", date1);
                Oledbcomm.Parameters.Add("@date2", date2);
                Oledbcomm.CommandText = "select T.num,Format(T.pdate,'yyyy-MM-dd') AS pdate,T.tax_number,IIf(IsNull(T.onames),O.onames,T.onames) AS onames,"
                    + "IIf(IsNull(T.oserial),O.oserial,T.oserial) AS oserial,T.supply_price,T.tax_price,T.total_price,T.memos,T.tax_option,T.stat_code,"
                    + "IIf(IsNull(T.company_state),0,T.company_state) AS company_state,'' AS err_msg,IIf(IsNull(T.tax_option_sub),0,T.tax_option_sub) AS tax_option_sub,"
                    + "T.issu_seqno,T.issu_id,'0' AS checks "
                    + "from New_tax AS T LEFT OUTER JOIN Office AS O ON (T.o_num=O.num) "
                    + "where T.atype=@atype and T.pdate between cdate(@date1) and cdate(@date2)";
                if (o_num != "" && o_num != "0")
                {
                    Oledbcomm.Parameters.Add("@o_num", o_num);
                    Oledbcomm.CommandText += " and T.o_num=@o_num";
                }
                Oledbcomm.CommandText += " order by T.pdate,T.tax_number";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(list);
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return list;
        }

        /// <summary>
        /// REGISTER's write_08 list: the partners with sales slips in the period that no invoice
        /// covers yet, num being the partner's.
        /// </summary>
        public DataTable new_tax_notpublish_list(string date1, string date2, string o_num)
        {
            DataTable list = new DataTable("list");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@date1", date1);
                Oledbcomm.Parameters.Add("@date2", date2);
                Oledbcomm.CommandText = "select O.num,O.ocode,O.onames,O.oserial,count(B.keyindex) AS counts,sum(B.supply_price) AS supply_price,"
                    + "sum(B.amount_price) AS tax_price,sum(B.total_price) AS total_price "
                    + "from BuySell AS B INNER JOIN Office AS O ON (B.o_num=O.num) "
                    + "where B.atype=2 and (IsNull(B.tax_out) or B.tax_out=0) and B.adate between cdate(@date1) and cdate(@date2)";
                if (o_num != "" && o_num != "0")
                {
                    Oledbcomm.Parameters.Add("@o_num", o_num);
                    Oledbcomm.CommandText += " and B.o_num=@o_num";
                }
                Oledbcomm.CommandText += " group by O.num,O.ocode,O.onames,O.oserial order by O.ocode,O.onames";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(list);
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return list;
        }

        /// <summary>
        /// The e-tax state read back for an issued invoice; a receiver's view (RCV_VIEW_YN "Y")
        /// marks it opened.
        /// </summary>
        public void new_tax_state_update(string issu_seqno, string stat_code, string rcv_view_yn)
        {
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@stat_code", stat_code);
                Oledbcomm.Parameters.Add("@company_state", rcv_view_yn == "Y" ? 1 : 0);
                Oledbcomm.Parameters.Add("@issu_seqno", issu_seqno);
                Oledbcomm.CommandText = "update New_tax set stat_code=@stat_code,company_state=@company_state where issu_seqno=@issu_seqno";
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        #endregion

        #region 인쇄 자료 (공급자/공급받는자, 품목 칸)
        /// <summary>
        /// The one-row "datas1" table of the tax invoice print: the totals, 영수/청구 (etc), the
        /// memo and the four item slots, all empty for the caller to fill.
        /// </summary>
        public DataTable Make_datas()
        {
            DataTable datas1 = new DataTable("datas1");
            foreach (string name in new string[] { "sum_supply", "sum_tex", "tex_total", "etc", "memos" })
                datas1.Columns.Add(name);
            for (int i = 0; i < 4; i++)
                foreach (string name in new string[] { "month_", "day_", "product_", "unit_", "price_", "supply_", "tax_" })
                    datas1.Columns.Add(name + i);
            DataRow row = datas1.NewRow();
            for (int i = 0; i < datas1.Columns.Count; i++) row[i] = "";
            datas1.Rows.Add(row);
            return datas1;
        }

        /// <summary>
        /// The one-row "users" table of the prints: the supplier (s*: this company, from Admin)
        /// and the receiver (c*: the partner o_num, from Office), the memo heading, the stamp and
        /// the partner's e-mail and account. With load_office false and an invoice tax_out, the
        /// parties are the ones stored with that invoice (mo* and o*) where it has them.
        /// </summary>
        public DataTable Crystal_member(string o_num, int tax_out, bool load_office)
        {
            DataTable users = users_table();
            DataRow row = users.Rows[0];
            try
            {
                users_admin(row, "s");
                users_office(row, "c", o_num);
                if (!load_office && tax_out > 0)
                {
                    DataTable tax = Db_tax_load(tax_out);
                    if (tax.Rows.Count > 0)
                    {
                        users_tax(row, "s", tax.Rows[0], "mo");
                        users_tax(row, "c", tax.Rows[0], "o");
                        if (tax.Rows[0]["oemail"].ToString() != "") row["email"] = tax.Rows[0]["oemail"].ToString();
                    }
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return users;
        }

        /// <summary>
        /// The "users" table for printing the stored invoice num. A purchase invoice has the
        /// partner as supplier and this company as receiver; the partner's stored data are in mo*
        /// when FORMTAX wrote it (mo* is not this company) and in o* when a slip did.
        /// </summary>
        public DataTable Crystal_member_new(int num)
        {
            DataTable tax = Db_tax_load(num);
            if (tax.Rows.Count == 0 || tax.Rows[0]["atype"].ToString() != "1")
                return Crystal_member(tax.Rows.Count == 0 ? "0" : tax.Rows[0]["o_num"].ToString(), num, false);

            DataTable users = users_table();
            DataRow row = users.Rows[0];
            try
            {
                DataRow dr = tax.Rows[0];
                users_admin(row, "c");
                users_office(row, "s", dr["o_num"].ToString());
                string serial = Db_load_admin_serial()[0].Replace("-", "").Trim();
                if (dr["moserial"].ToString() != "" && dr["moserial"].ToString().Replace("-", "").Trim() != serial)
                    users_tax(row, "s", dr, "mo");
                else
                    users_tax(row, "s", dr, "o");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return users;
        }

        private DataTable users_table()
        {
            DataTable users = new DataTable("users");
            foreach (string name in new string[] { "snumber", "snames", "sname", "sphone", "saddress", "soption1", "soption2",
                "cnumber", "cnames", "cname", "cphone", "caddress", "coption1", "coption2", "sfax", "office", "email", "caccount", "memos" })
                users.Columns.Add(name);
            users.Columns.Add("stamp", typeof(byte[]));
            DataRow row = users.NewRow();
            for (int i = 0; i < users.Columns.Count - 1; i++) row[i] = "";
            users.Rows.Add(row);
            return users;
        }

        /// <summary>This company (Admin) into the s or c side, with its fax, memo heading and stamp.</summary>
        private void users_admin(DataRow row, string side)
        {
            Oledbcomm.Parameters.Clear();
            Oledbcomm.CommandText = "select serial,company_name,president,phone,address1,address2,cate1,cate2,fax,memos,stamp_image from Admin";
            Oledbreader = Oledbcomm.ExecuteReader();
            if (Oledbreader.Read())
            {
                row[side + "number"] = Oledbreader["serial"].ToString();
                row[side + "names"] = Oledbreader["company_name"].ToString();
                row[side + "name"] = Oledbreader["president"].ToString();
                row[side + "phone"] = Oledbreader["phone"].ToString();
                row[side + "address"] = (Oledbreader["address1"] + " " + Oledbreader["address2"]).Trim();
                row[side + "option1"] = Oledbreader["cate1"].ToString();
                row[side + "option2"] = Oledbreader["cate2"].ToString();
                row["sfax"] = Oledbreader["fax"].ToString();
                row["memos"] = Oledbreader["memos"].ToString();
                if (Oledbreader["stamp_image"] is byte[] && ((byte[])Oledbreader["stamp_image"]).Length > 0)
                    row["stamp"] = Oledbreader["stamp_image"];
            }
            Oledbreader.Close();
        }

        /// <summary>The partner o_num (Office) into the s or c side, with its e-mail and account.</summary>
        private void users_office(DataRow row, string side, string o_num)
        {
            int num;
            if (!int.TryParse(o_num, out num) || num <= 0) return;
            string[] o = Db_office_load(num);
            row[side + "number"] = o[6];
            row[side + "names"] = o[1];
            row[side + "name"] = o[4];
            row[side + "phone"] = o[5];
            row[side + "address"] = (o[11] + " " + o[12]).Trim();
            row[side + "option1"] = o[14];
            row[side + "option2"] = o[15];
            row["email"] = o[9];
            row["caccount"] = (o[19] + " " + o[20] + " " + o[21]).Trim();
        }

        /// <summary>A party stored with the invoice (columns pre + serial, names, ...) into the s or c side, when stored.</summary>
        private void users_tax(DataRow row, string side, DataRow tax, string pre)
        {
            if (tax[pre + "names"].ToString() == "" && tax[pre + "serial"].ToString() == "") return;
            row[side + "number"] = tax[pre + "serial"].ToString();
            row[side + "names"] = tax[pre + "names"].ToString();
            row[side + "name"] = tax[pre + "name"].ToString();
            row[side + "address"] = (tax[pre + "address1"] + " " + tax[pre + "address2"]).Trim();
            row[side + "option1"] = tax[pre + "option1"].ToString();
            row[side + "option2"] = tax[pre + "option2"].ToString();
        }
        #endregion
    }
}
