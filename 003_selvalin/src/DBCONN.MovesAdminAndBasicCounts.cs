/*
 * Reads and writes a Jet/Access-style database for several money and stock screens: office
 * balances, opening cash, bills, manual in/out entries, daily stock adjustments, the Admin
 * settings row and basic product and office lists. Every method goes through the class's shared
 * Oledbcomm command, and the readers use the shared Oledbreader or Oledbadapter fields, so each
 * call replaces the previous command text and reader. Most table-returning methods build their
 * result in the shared dt field and return it, so a later call swaps that field out. Updates
 * mostly delete the old rows and then insert fresh ones, and most errors go to exception() with a
 * default value returned.
 */
using System;

using System.Windows.Forms;

using System.Drawing.Imaging;


namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// Builds one row per office holding two amounts from BuySell: atype 91 goes into ngive and
        /// atype 92 into nright. The LEFT JOIN can return several joined rows per office, and the
        /// loop folds adjacent rows with the same office num into one DataTable row. str filters by
        /// a substring of onames; an empty str lists every office.
        /// </summary>
        public System.Data.DataTable Db_move_nright_new(string str)
        {
            // The result is stored in the shared dt field, so the caller holds the same object
            // until another method replaces dt.
            dt = new System.Data.DataTable("buysell");
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@str", str);
                // IIf/IsNull gives offices with no 91/92 row a price of 0, so com_clong never
                // receives an empty string for them.
                Oledbcomm.CommandText = "SELECT O.num,adate,ocode,atype,onames,IIf(IsNull(total_price),0,Format(total_price,0)) AS price ";
                Oledbcomm.CommandText += " FROM Office AS O LEFT OUTER JOIN  ( SELECT o_num,total_price,atype,adate FROM BuySell AS S WHERE atype in (91,92))  AS S ON(O.num = S.o_num) ";
                dt.Columns.Add("ocode");
                dt.Columns.Add("onames");
                dt.Columns.Add("pass_date");
                dt.Columns.Add("nright");
                dt.Columns.Add("ngive");
                
                
                if (str != "")
                    Oledbcomm.CommandText += " where onames like '%'+@str+'%'";
                Oledbcomm.CommandText += " ORDER BY ocode,onames";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        // RowError is used as a hidden key holding the office num of the last
                        // added row. For example, office 7 joined to a 91 row of 500 and a 92 row
                        // of 300 yields one row with ngive from "500" and nright from "300", as
                        // long as the ORDER BY keeps those two rows adjacent.
                        if (dt.Rows.Count != 0 && (Oledbreader["num"].ToString() == dt.Rows[dt.Rows.Count - 1].RowError))
                        {
                            // Only atype 91 goes to ngive; 92 and the null atype of an unmatched
                            // office both land in nright.
                            if (Oledbreader["atype"].ToString() == "91")
                                dt.Rows[dt.Rows.Count - 1]["ngive"] = com_clong(Oledbreader["price"].ToString(), false);
                            else
                                dt.Rows[dt.Rows.Count - 1]["nright"] = com_clong(Oledbreader["price"].ToString(), false);
                        }
                        else
                        {
                            System.Data.DataRow dr;
                            dr = dt.NewRow();
                            dr.RowError = Oledbreader["num"].ToString();
                            dr["ocode"] = Oledbreader["ocode"];
                            dr["onames"] = Oledbreader["onames"];
                            if (Oledbreader["atype"].ToString() == "91")
                                dr["ngive"] = com_clong(Oledbreader["price"].ToString(), false);
                            else
                                dr["nright"] = com_clong(Oledbreader["price"].ToString(), false);
                            
                            // Ordinal 1 is adate. The "u" format gives "yyyy-MM-dd HH:mm:ssZ", so
                            // the first 10 characters are "yyyy-MM-dd". Offices with no dated row
                            // default to today's date.
                            if(Oledbreader["adate"].ToString()!="")
                                dr["pass_date"] = Oledbreader.GetDateTime(1).ToString("u").Substring(0, 10);
                            else
                                dr["pass_date"] = System.DateTime.Now.ToString("u").Substring(0, 10);
                            dt.Rows.Add(dr);
                        }
                        
                        
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }

                Oledbreader.Close();
                
                // Each office sets only one of its two columns per joined row, so any column left
                // unset becomes "0" for display and later parsing.
                for (int i = 0 ; i < dt.Rows.Count;i++)
                {
                    if(dt.Rows[i]["nright"].ToString()=="")
                        dt.Rows[i]["nright"]="0";
                    if(dt.Rows[i]["ngive"].ToString()=="")
                        dt.Rows[i]["ngive"]="0";

                }


            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return dt;


        }



        /// <summary>
        /// Replaces the single BuySell row of the given atype for office o_num. The old row is
        /// always deleted, and a new one is inserted only for a non-zero price, so a price of "0"
        /// simply clears the entry.
        /// </summary>
        public void Db_move_nright_update(string o_num, string onames, string price, string date, int type)
        {
            string str = "";
            try
            {




                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@o_num", o_num);
                // type is concatenated as a number while o_num is bound as a parameter; both
                // identify the one row that will be replaced.
                Oledbcomm.CommandText = "delete from BuySell where o_num=@o_num and atype="+type;
                Oledbcomm.ExecuteNonQuery();

                if (price != "0")
                {
                    // OleDb binds parameters by position, so the Add order must follow the order
                    // of the @ placeholders in the VALUES list.
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@o_num", o_num);
                    Oledbcomm.Parameters.Add("@total_price", price);
                    Oledbcomm.Parameters.Add("@nright_price", price);
                    Oledbcomm.Parameters.Add("@adate", date);
                    // keyindex is fixed at -1, and the same price is written to both total_price
                    // and nright_price.
                    str = "insert into BuySell(keyindex,o_num,total_price,nright_price,adate,atype) values(-1,";
                    str += "@o_num,";
                    str += "@total_price,";
                    str += "@nright_price,";
                    str += "@adate,";
                    str += type +")";

                    Oledbcomm.CommandText = str;
                    Oledbcomm.ExecuteNonQuery();
                }






            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

        }

        /// <summary>
        /// Moves every atype 91/92 row to one date, so all office balances share the date last
        /// chosen. There is no try/catch here, so a database error reaches the caller.
        /// </summary>
        public void Db_move_nright_update_all_date(string date)
        {
            Oledbcomm.Parameters.Clear();
            Oledbcomm.Parameters.Add("@adate", date);
            Oledbcomm.CommandText = "update BuySell set adate=@adate where atype in (91,92)";

                    Oledbcomm.ExecuteNonQuery();
        }




















        /// <summary>
        /// Returns the opening-cash amount and its date as {price, "yyyy-MM-dd"} from the Call row
        /// with atype 99 and call_type 1. Both entries stay "" when no such row exists. If several
        /// rows match, the last one read wins.
        /// </summary>
        public string[] Db_move_cash()
        {
            string[] arr = new string[2];

            arr[0] = "";
            arr[1] = "";


                
                

            try
            {

                // No Parameters.Clear here; the query has no placeholders.
                Oledbcomm.CommandText = "select call_price,cdate from Call where atype=99 and call_type=1";

                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {

                        arr[0] = Oledbreader["call_price"].ToString();
                        // Ordinal 1 is cdate; the 10-character prefix of the "u" format is the
                        // date part.
                        arr[1] = Oledbreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        



                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }

                Oledbreader.Close();

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return arr;
        }


        /// <summary>
        /// Replaces the opening-cash Call row and shifts Cash.caremain by the difference. For
        /// example, with old_price 1000 and price 1500, caremain rises by 500. old_price must be
        /// the amount stored before this call (as returned by Db_move_cash), otherwise the balance
        /// drifts.
        /// </summary>
        public void Db_move_cash_update(string price, string date,string old_price)
        {
            string str = "";
            // An empty old_price means no cash row existed, so nothing is subtracted.
            if (old_price == "")
                old_price = "0";

            try  
            {




                // Deleting first keeps at most one opening-cash row, which Db_move_cash relies on.
                Oledbcomm.CommandText = "delete from Call where atype=99 and call_type=1";
                Oledbcomm.ExecuteNonQuery();

                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@call_price", price);
                Oledbcomm.Parameters.Add("@cdate", date);

                str += "insert into Call(atype,call_price,call_type,cdate) values(";
                str += 99 + ",";
                str += "@call_price,";
                str += 1 + ",";
                str += "@cdate)";

                Oledbcomm.CommandText = str;
                Oledbcomm.ExecuteNonQuery();

                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@old_price", old_price);
                Oledbcomm.Parameters.Add("@price", price);
                // There is no WHERE clause, so every row of Cash is adjusted by the same
                // difference.
                Oledbcomm.CommandText = "update Cash set caremain=caremain-@old_price+@price";
                Oledbcomm.ExecuteNonQuery();





            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

        }


























        /// <summary>
        /// Lists bill entries: Call rows with atype 99 and call_type 21 or 22, with the office name
        /// joined in. str filters on out_num and call_num filters on the Call num; either filter
        /// can be combined or omitted.
        /// </summary>
        public System.Data.DataTable Db_move_bill(string str,bool ConvertToTypeText = true,string call_num=null)
        {
            dt = new System.Data.DataTable("bill");
            dt.Columns.Add("num");
            dt.Columns.Add("type");
            dt.Columns.Add("date");
            dt.Columns.Add("number");
            dt.Columns.Add("price");
            dt.Columns.Add("end_date");
            dt.Columns.Add("oname");

            // The two display labels are looked up once, before the loop, instead of once per row.
            string s11 = typeToShowName("bill_type", "0");
            string s12 = typeToShowName("bill_type", "1");

            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.CommandText = "SELECT C.num,cdate,call_type,out_num,call_price,call_option,onames ";
                Oledbcomm.CommandText += " FROM Call AS C LEFT OUTER JOIN  ( SELECT O.num,onames FROM Office AS O)  AS O ON(O.num = C.o_num) where atype=99 and call_type in (21,22) ";

                // Each placeholder's parameter is added only together with its clause, so
                // placeholder order and parameter order stay in step for positional OleDb binding.
                if (str != "")
                {
                    Oledbcomm.Parameters.Add("@str", str);
                    Oledbcomm.CommandText += " and C.out_num=@str";
                }

                if (call_num != null)
                {
                    Oledbcomm.Parameters.Add("@call_num", call_num);
                    Oledbcomm.CommandText += " and C.num=@call_num";
                }


                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        System.Data.DataRow dr;
                        dr = dt.NewRow();


                        // With ConvertToTypeText off, the raw code "21"/"22" is returned for
                        // editing. Otherwise 22 shows label "1" and anything else shows label "0".
                        if (ConvertToTypeText)
                        {
                            if ((Oledbreader["call_type"].ToString() == "22"))
                                dr["type"] = s12;
                            else
                                dr["type"] = s11;
                        }
                        else
                        {
                            dr["type"] = Oledbreader["call_type"].ToString();
                        }


                        dr["number"] = Oledbreader["out_num"];
                        dr["price"] = com_clong(Oledbreader["call_price"].ToString(),true);
                        dr["end_date"] = Oledbreader["call_option"];
                        dr["oname"] = Oledbreader["onames"];
                        // Ordinal 1 is cdate. A null date leaves the date column empty instead of
                        // throwing.
                        if (Oledbreader["cdate"].ToString() != "")
                            dr["date"] = Oledbreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        dr["num"] = Oledbreader["num"];

                        dt.Rows.Add(dr);
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }

                Oledbreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return dt;


        }



        /// <summary>
        /// Removes a bill together with the Inout rows whose ref_num points at it.
        /// Db_move_bill_update creates both kinds of row.
        /// </summary>
        public void Db_move_bill_delete(long num)
        {
            try
            {
                Oledbcomm.CommandText = "delete from Call where num=" + num;
                Oledbcomm.ExecuteNonQuery();

                Oledbcomm.CommandText = "delete from Inout where ref_num=" + num;
                Oledbcomm.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

        }

        /// <summary>
        /// Saves a bill as a Call row plus a matching Inout money row linked by ref_num and
        /// call_num. num = -1 means a new bill. Any other num deletes the old pair first and
        /// reinserts it, so the saved bill gets a new num.
        /// </summary>
        public void Db_move_bill_update(string part, string number, string price, string oname, string end_date, string date,string o_num,long num)
        {
            long ib_num = 0;
            string str = "";

            string s11 = typeToShowName("bill_type", "0");
            string s12 = typeToShowName("bill_type", "1");

            // These deletes run outside the try block, so their errors reach the caller.
            if (num != -1)
            {
                str = "delete from Call where num=" + num;
                Oledbcomm.CommandText = str;
                Oledbcomm.ExecuteNonQuery();

                str = "delete from Inout where ref_num=" + num;
                Oledbcomm.CommandText = str;
                Oledbcomm.ExecuteNonQuery();
            }

            Oledbcomm.Parameters.Clear();
            Oledbcomm.Parameters.Add("@part", part);
            Oledbcomm.Parameters.Add("@number", number);
            Oledbcomm.Parameters.Add("@price", price);
            Oledbcomm.Parameters.Add("@end_date", end_date);
            // @num is bound to o_num (the office), not to the bill num; the position matches the
            // o_num column in the insert.
            Oledbcomm.Parameters.Add("@num", o_num);
            Oledbcomm.Parameters.Add("@date", date);
            str = "";
            str += "insert into Call(call_type,out_num,call_price,call_option,o_num,cdate,atype) values(";
            str += "@part,";
            str += "@number,";
            str += "@price,";
            str += "@end_date,";
            str += "@num,";
            str += "@date,99)";

            Oledbcomm.CommandText = str;

            try
            {
                Oledbcomm.ExecuteNonQuery();
                Oledbcomm.CommandText = "select @@IDENTITY";
                // @@IDENTITY returns the autonumber just assigned on this connection, which
                // becomes the link value for the Inout row.
                ib_num = ConvertInt64(Oledbcomm.ExecuteScalar());


                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@price", price);
                Oledbcomm.Parameters.Add("@date", date);
                str = "insert into Inout(total_price,adate,itype,iuact,igname,atype,i_num,relation,ref_num,call_num) values(";
                str += "@price,";
                str += "@date,";
                // The values fill itype, iuact, igname, atype, i_num and relation in that order.
                // Type 22 yields itype 1 and iuact 4 with label "1"; other types yield itype 2 and
                // iuact 2 with label "0". atype 5 and relation 5 are used for both.
                if (part == "22")
                {
                    str += "1,4,'" + s12 + "',5,2,5,";
                }
                else
                {
                    str += "2,2,'" + s11 + "',5,1,5,";
                }
                str += ib_num + "," + ib_num + ")";
                Oledbcomm.CommandText = str;
                Oledbcomm.ExecuteNonQuery();


            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

        }








        /// <summary>
        /// Lists manual in/out entries (Inout rows with keyindex -1), newest first, optionally
        /// filtered by a substring of igname. For each row it then resolves a relation type label
        /// and a counterparty name and code with extra queries.
        /// </summary>
        public System.Data.DataTable Db_move_inout(string str)
        {
            dt = new System.Data.DataTable("inout");

            dt.Columns.Add("num");
            dt.Columns.Add("part");
            dt.Columns.Add("igname");
            dt.Columns.Add("ref_num");
            dt.Columns.Add("iname");
            dt.Columns.Add("price");
            dt.Columns.Add("date");
            dt.Columns.Add("i_num");
            dt.Columns.Add("type");
            string s1 = typeToShowName("relation_type", "1");
            string s2 = typeToShowName("relation_type", "2");
            string s3 = typeToShowName("relation_type", "3");
            string s4 = typeToShowName("relation_type", "4");
            string s5 = typeToShowName("relation_type", "5");
            // iuact code 4 maps to one label and every other code maps to the label for 2,
            // matching the two iuact values Db_move_inout_update writes.
            string s20 = typeToShowName("iuact", "2");
            string s21 = typeToShowName("iuact", "4");
            try
            {
                Oledbcomm.Parameters.Clear();
                if (str == "")
                    Oledbcomm.CommandText = "select iuact,igname,ref_num,total_price,adate,num,i_num from Inout where keyindex=-1 order by adate desc";
                else
                {
                    Oledbcomm.Parameters.Add("@str", str);
                    Oledbcomm.CommandText = "select iuact,igname,ref_num,total_price,adate,num,i_num from Inout where keyindex=-1 and igname like '%'+@str+'%' order by adate desc";
                }



                Oledbreader = Oledbcomm.ExecuteReader();
                
                string com_str;

                while (Oledbreader.Read())
                {
                    try
                    {
                        System.Data.DataRow dr;
                        dr = dt.NewRow();
                        dr["part"] = Oledbreader["iuact"].ToString();
                        dr["igname"] = Oledbreader["igname"];
                        dr["ref_num"] = Oledbreader["ref_num"];
                        dr["iname"] = "";
                        dr["price"] = com_clong(Oledbreader["total_price"].ToString(), true);
                        // Ordinal 4 is adate; a null date throws here, and that row is reported
                        // and skipped.
                        dr["date"] = Oledbreader.GetDateTime(4).ToString("u").Substring(0, 10);
                        dr["num"] = Oledbreader["num"].ToString();
                        dr["i_num"] = Oledbreader["i_num"].ToString();
                        
                        dt.Rows.Add(dr);
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }

                // The list reader must be closed before the per-row lookups below, because they
                // reuse the same shared command and reader.
                Oledbreader.Close();

                com_str = "";

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["part"].ToString() == "4")
                    {
                        dt.Rows[i]["part"] = s21;
                    }
                    else
                    {
                        dt.Rows[i]["part"] = s20;
                    }

                    // i_num values "cout" and "cin" mark card entries: the name comes straight
                    // from Card.baname via ref_num, and the ref_num value is kept.
                    if (dt.Rows[i]["i_num"].ToString() == "cout" || dt.Rows[i]["i_num"].ToString() == "cin")
                    {
                        dt.Rows[i]["type"] = s4;
                        
                        com_str = "select baname from Card where num=" + dt.Rows[i]["ref_num"] + "";
                        Oledbcomm.CommandText = com_str;
                        Oledbreader = Oledbcomm.ExecuteReader();
                        while (Oledbreader.Read())
                        {
                            try
                            {
                                dt.Rows[i]["iname"] = (string)Oledbreader[0];
                            }
                            catch (Exception e)
                            {
                                exception(e.ToString());
                            }
                        }


                        Oledbreader.Close();
                        
                    }

                    else
                    {
                        // Otherwise Item.irelative for this i_num decides the relation: 1 has no
                        // counterparty, 2 is an Office, 3 is a Users row and 4 is a Card. Types 2
                        // to 4 prepare a name/code query.
                        Oledbcomm.CommandText = "select irelative from Item where num=" + dt.Rows[i]["i_num"].ToString();
                        Oledbreader = Oledbcomm.ExecuteReader();
                        while (Oledbreader.Read())
                        {
                            try
                            {

                                if (Oledbreader["irelative"].ToString() == "1")
                                {
                                    // Relation 1 clears com_str, so the lookup below is skipped
                                    // and iname stays "".
                                    com_str = "";
                                    dt.Rows[i]["type"] = s1;
                                }
                                else if (Oledbreader["irelative"].ToString() == "2")
                                {
                                    dt.Rows[i]["type"] = s2;
                                    com_str = "select onames,ocode from Office where num=" + dt.Rows[i]["ref_num"] + "";
                                }
                                else if (Oledbreader["irelative"].ToString() == "3")
                                {
                                    dt.Rows[i]["type"] = s3;
                                    com_str = "select uname,ucode from Users where num=" + dt.Rows[i]["ref_num"] + "";
                                }
                                else if (Oledbreader["irelative"].ToString() == "4")
                                {
                                    dt.Rows[i]["type"] = s4;
                                    com_str = "select baname,bacode from Card where num=" + dt.Rows[i]["ref_num"] + "";
                                }

                            }
                            catch (Exception e)
                            {
                                exception(e.ToString());
                            }
                        }


                        Oledbreader.Close();
                        if (com_str != "")
                        {
                            Oledbcomm.CommandText = com_str;

                            Oledbreader = Oledbcomm.ExecuteReader();
                            while (Oledbreader.Read())
                            {
                                try
                                {
                                    dt.Rows[i]["iname"] = Oledbreader[0].ToString();
                                    // The raw ref_num is replaced by the counterparty's code for
                                    // display, so after this step the column no longer holds the
                                    // key.
                                    dt.Rows[i]["ref_num"] = Oledbreader[1].ToString();

                                }
                                catch (Exception e)
                                {
                                    exception(e.ToString());
                                }
                            }


                            Oledbreader.Close();
                        }


                        // A name or code that comes back as "0" is shown blank.
                        if (dt.Rows[i]["iname"].ToString() == "0")
                            dt.Rows[i]["iname"] = "";
                        if (dt.Rows[i]["ref_num"].ToString() == "0")
                            dt.Rows[i]["ref_num"] = "";
                    }

                }

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }



        /// <summary>
        /// Removes one Inout row by its num; linked bill rows in Call are left in place.
        /// </summary>
        public void Db_move_inout_delete(long num)
        {
            try
            {
                Oledbcomm.CommandText = "delete from Inout where num=" + num;
                Oledbcomm.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

        }

        

    /// <summary>
    /// Saves a manual in/out entry from a positional array: [0] direction code, [1] igname, [2]
    /// optional ref_num, [4] total_price, [5] adate, [6] existing num or "-1", [7] i_num and [8]
    /// relation. An existing entry is deleted and reinserted, so its num changes.
    /// </summary>
    public void Db_move_inout_update(string[] data)
    {
        string str = "";
        try
        {
            if (data[6] != "-1")
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", data[6]);
                str = "delete from Inout where num=@num";
                Oledbcomm.CommandText = str;
                Oledbcomm.ExecuteNonQuery();
            }




            str = "";

            // OleDb binds by position, so the Add order (i_num, igname, total_price, adate,
            // optional ref_num, relation) must match the placeholder order in the VALUES list
            // built below.
            Oledbcomm.Parameters.Clear();
            Oledbcomm.Parameters.Add("@i_num", data[7]);
            Oledbcomm.Parameters.Add("@igname", data[1]);
            Oledbcomm.Parameters.Add("@total_price", data[4]);
            Oledbcomm.Parameters.Add("@adate", data[5]);
            // An empty ref_num leaves both the column and its parameter out, so the column keeps
            // its database default.
            if (data[2] != "")
            {
                Oledbcomm.Parameters.Add("@ref_num", data[2]);
            }
            Oledbcomm.Parameters.Add("@relation", data[8]);

            str += "insert into Inout(itype,iuact,i_num,igname,total_price,adate,keyindex,";
            if (data[2] != "")
            {
                str += "ref_num,";
            }
            str += "atype,relation) values(";
            // Direction "0" writes itype 2 with iuact 2; anything else writes itype 1 with iuact
            // 4. These are the two iuact codes that Db_move_inout maps to labels.
            if (data[0] == "0")
            {
                str += "2,2,";
            }
            else
            {
                str += "1,4,";
            }
            str += "@i_num,";
            str += "@igname,";
            str += "@total_price,";
            // keyindex -1 is what Db_move_inout filters on, so only rows written here appear in
            // that list.
            str += "@adate,-1,";
            if (data[2] != "")
            {
                str += "@ref_num,";
            }
            str += "99,@relation)";
            Oledbcomm.CommandText = str;
            Oledbcomm.ExecuteNonQuery();


        }
        catch (Exception e)
        {
            exception(e.ToString());
        }

    }







    /// <summary>
    /// Builds the stock-adjustment grid for one day, with one row per product. remain_unit is the
    /// stock before that day's adjustment, change_unit is the adjustment and after_unit is their
    /// sum. str filters by a substring of pname.
    /// </summary>
    public System.Data.DataTable Db_move_change(string date,string str)
    {

        // DoEvents lets the form process pending window messages before the query runs.
        Application.DoEvents();
        // This local dt hides the shared field, so this method leaves the field's table untouched.
        System.Data.DataTable dt;
        string com_str = "";

        string[] date_con = new string[] { "", "" };
        DateTime dt1 = Convert.ToDateTime(date);

        // date_con[0] limits the running totals to rows dated before the end of the chosen day,
        // using the bound from make_end. date_con[1] picks rows between make_start and make_end
        // for that day.
        date_con[0] = " (bsdate<cdate('" + make_end(dt1,"day") + "')) ";
        date_con[1] = " and (bsdate between cdate('" + make_start(dt1, "day") + "') and cdate('" + make_end(dt1, "day") + "')) ";

        

        com_str = "SELECT P.num,pcode,pname,pstandard,pdstandard,keys, ";
		 com_str += "IIf(IsNull(PS.puni1),0,PS.puni1) AS punits1, ";
		 com_str += "IIf(IsNull(PS.puni2),0,PS.puni2) AS punits2, ";
		 com_str += "IIf(IsNull(S.uni_b),0,S.uni_b) AS units_b, ";
		 com_str += "IIf(IsNull(S.price),0,S.price) AS prices  ";
  com_str += "FROM   ( Products AS P LEFT OUTER JOIN (SELECT p_num, ";
	// puni1 adds up the units of atype 1, 93 and 99, counting sub_type 2 as negative. puni2 adds
	// up atype 2, counting sub_type 8 as negative. puni1 minus puni2 is the stock up to the end of
	// the day.
	com_str += "SUM(IIF((atype=1 or atype=93 or atype=99),IIF((sub_type=2),(unit*-1),unit),0)) AS puni1, ";
	com_str += "SUM(IIF((atype=2),IIF((sub_type=8),(unit*-1),unit),0)) AS puni2  ";
	  com_str += "FROM    BuySell_Products AS PS where "+date_con[0];
	  com_str += " GROUP BY p_num)  AS PS ON(P.num = PS.p_num)) ";
	  // This join brings in the day's own atype 93 adjustment row: its units, its stock_price and
	  // its num as keys, which the grid keeps for saving.
	  com_str += " LEFT OUTER JOIN (SELECT p_num, unit AS uni_b, stock_price AS price, num AS keys ";
	  com_str += " FROM    BuySell_Products AS S where atype=93 " + date_con[1];
	  com_str += " )  AS S ON(P.num = S.p_num) ";

      Oledbcomm.Parameters.Clear();
      if (str != "")
      {
          Oledbcomm.Parameters.Add("@str", str);
          com_str += " where pname like '%'+@str+'%'";
      }

       com_str += " ORDER BY pcode,pname,pstandard,pdstandard";


       Oledbcomm.CommandText = com_str;

        

        dt = new System.Data.DataTable("final");
        dt.Columns.Add("p_num");
        dt.Columns.Add("pcode");
        dt.Columns.Add("pname");
        dt.Columns.Add("pstandard");
        dt.Columns.Add("pdstandard");
        dt.Columns.Add("remain_unit");
        dt.Columns.Add("change_unit");
        dt.Columns.Add("unit_price");
        dt.Columns.Add("after_unit");
        dt.Columns.Add("keyindex");

        System.Data.DataRow dr;

        long u1;
        long u2;
        long u3;


        try
        {
            Oledbreader = Oledbcomm.ExecuteReader();
        }
        catch (Exception e)
        {
            exception(e.ToString());
        }


    while (Oledbreader.Read())
        {
        try
            {
				u3 =u2= u1 =0;
                dr = dt.NewRow();
                dr["p_num"] = Oledbreader["num"];
                dr["pcode"] = Oledbreader["pcode"];
                dr["pname"] = Oledbreader["pname"];
                dr["pstandard"] = Oledbreader["pstandard"];
                dr["pdstandard"] = Oledbreader["pdstandard"];
                dr["keyindex"] = Oledbreader["keys"];
                u2 = ConvertInt64(Oledbreader["units_b"].ToString());
                // The day's adjustment is already inside puni1, so it is subtracted back out. For
                // example, with puni1 100, puni2 30 and an adjustment of 5, remain is 65, change
                // is 5 and after is 70.
                u1 = ((ConvertInt64(Oledbreader["punits1"].ToString()) - ConvertInt64(Oledbreader["punits2"].ToString())) - u2);
                u3 = u1 + u2;
                dr["remain_unit"] = com(u1.ToString(), true, "unit");
                dr["change_unit"] = com(u2.ToString(), true, "unit");
                dr["after_unit"] = com(u3.ToString(), true, "unit");
                // The price goes through decom and then com again, so it is re-formatted the same
                // way as the unit columns.
                dr["unit_price"] = com(decom(Oledbreader["prices"].ToString()), true, "price");
                dt.Rows.Add(dr);


            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        Oledbreader.Close();


     return dt;
    }


    /// <summary>
    /// Saves one day's stock adjustment from [date, p_num, unit, price, key]. A key of "" or "-1"
    /// inserts a new atype 93, sub_type 7 row; any other key updates that day's atype 93 row for
    /// the product. The method returns true only when exactly one row was affected.
    /// </summary>
    public Boolean Db_movechange_insert(string[] data)
    {
        DateTime dt1 = make_start(Convert.ToDateTime(data[0]), "day");
        DateTime dt2 = make_end(Convert.ToDateTime(data[0]), "day");

        string com_str = "";
        try
        {



            Oledbcomm.Parameters.Clear();
            Oledbcomm.Parameters.Add("@bsdate", data[0]);
            Oledbcomm.Parameters.Add("@p_num", data[1]);
            Oledbcomm.Parameters.Add("@unit", data[2]);
            Oledbcomm.Parameters.Add("@unit_price", data[3]);
            // The single price in data[3] is stored as both unit_price and stock_price.
            Oledbcomm.Parameters.Add("@stock_price", data[3]);

            if (data[4] == "" || (data[4]=="-1"))
            {
                com_str = "insert into BuySell_products(atype,sub_type,bsdate,p_num,unit,unit_price,stock_price) values(" + 93 + "," + 7 + ",@bsdate,@p_num,@unit,@unit_price,@stock_price)";
            }
            else
            {
                // The extra p_num parameter comes last, matching the position of its placeholder
                // in the WHERE clause of the update.
                Oledbcomm.Parameters.Add("@where_p_num", data[1]);
                com_str = "update BuySell_products set bsdate=@bsdate,p_num=@p_num,unit=@unit,unit_price=@unit_price,stock_price=@stock_price where (bsdate between cdate('" + dt1 + "') and cdate('" + dt2 + "')) and p_num=@where_p_num and atype=93";
            }

            Oledbcomm.CommandText = com_str;

            if(Oledbcomm.ExecuteNonQuery()==1)
            {
                return true;
            }
            else
            {
                
                


                // When not exactly one row was affected, the day's row num for the product is read
                // into com_str and the method returns false.
                com_str = "-1";
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@p_num", data[1]);
                Oledbcomm.CommandText = "select num from BuySell_products where (bsdate between cdate('" + dt1 + "') and cdate('" + dt2 + "')) and p_num=@p_num and atype=93";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        com_str = Oledbreader[0].ToString();
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }

                Oledbreader.Close();



            }


        }
        catch (Exception e)
        {
            exception(e.ToString());
        }

        return false;
    }



    /// <summary>
    /// Deletes every atype 93 adjustment row of the product within the day of data[0], using the
    /// make_start/make_end bounds.
    /// </summary>
    public void Db_movechange_delete(string[] data)
    {
        try
        {
            DateTime dt1 = make_start(Convert.ToDateTime(data[0]), "day");
            DateTime dt2 = make_end(Convert.ToDateTime(data[0]), "day");
            Oledbcomm.Parameters.Clear();
            Oledbcomm.Parameters.Add("@p_num", data[1]);
            Oledbcomm.CommandText = "delete from BuySell_products where p_num=@p_num and (bsdate between cdate('" + dt1 + "') and cdate('" + dt2 + "')) and atype=93";
            Oledbcomm.ExecuteNonQuery();

        }
        catch (Exception e)
        {
            exception(e.ToString());
        }

    }



    /// <summary>
    /// Loads every Call row in num order, with cdate cut down to "yyyy-MM-dd".
    /// </summary>
    public System.Data.DataTable load_call()
    {
        dt = new System.Data.DataTable("sort");

        try
        {
            Oledbcomm.CommandText = "select num, keyindex, call_type,call_price,cdate from Call order by num";

            Oledbadapter.SelectCommand = Oledbcomm;
            Oledbadapter.Fill(dt);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A row with an empty or null cdate makes Convert.ToDateTime throw. The catch then
                // stops the loop, so later rows keep their original date values.
                dt.Rows[i]["cdate"] = Convert.ToDateTime(dt.Rows[i]["cdate"].ToString()).ToString("u").Substring(0, 10);
            }
        }
        catch (Exception e)
        {
            exception(e.ToString());
        }
        return dt;
    }



















        /// <summary>
        /// Overwrites the Admin settings with the given fields and sets regdate to today. There is
        /// no WHERE clause, so every Admin row receives these values.
        /// </summary>
        public void Db_admin_input(string names, string name, string number, string part,string item, string tel, string fax, string address1, string address2, string mail, int login, string aid, string apass, string zipcode, string web_id, string memos,byte [] stamp_image)
        {
            Oledbcomm.Parameters.Clear();
            Oledbcomm.Parameters.Add("@names", names);
            Oledbcomm.Parameters.Add("@name", name);
            Oledbcomm.Parameters.Add("@number", number);
            Oledbcomm.Parameters.Add("@part", part);
            Oledbcomm.Parameters.Add("@item", item);
            Oledbcomm.Parameters.Add("@tel", tel);
            Oledbcomm.Parameters.Add("@fax", fax);
            // Placeholders are matched by position, so this Add order has to follow the order of
            // the SET list below.
            Oledbcomm.Parameters.Add("@email", mail);

            Oledbcomm.Parameters.Add("@zipcode", zipcode);
            Oledbcomm.Parameters.Add("@address1", address1);
            Oledbcomm.Parameters.Add("@address2", address2);
            Oledbcomm.Parameters.Add("@login", login);
            Oledbcomm.Parameters.Add("@aid", aid);
            Oledbcomm.Parameters.Add("@apass", apass);
            Oledbcomm.Parameters.Add("@web_id", web_id);
            Oledbcomm.Parameters.Add("@memos", memos);

            // A null image is stored as DBNull, which clears any saved stamp.
            if (stamp_image == null)
                Oledbcomm.Parameters.Add("@stamp_image", System.DBNull.Value);
            else
                Oledbcomm.Parameters.Add("@stamp_image", stamp_image);

            string str = "update Admin set ";
            str += "company_name=@names";
            str += ", president=@name";
            str += ", serial=@number";
            str += ", cate1=@part";
            str += ", cate2=@item";
            str += ", phone=@tel";
            str += ", fax=@fax";
            str += ", email=@mail";
            str += ", zipcode=@zipcode";
            str += ", address1=@address1";
            str += ", address2=@address2";
            str += ", login=@login";
            str += ", aid=@aid";
            str += ", apass=@apass";
            str += ", web_id=@web_id";
            str += ", memos=@memos";

            str += ", stamp_image=@stamp_image";

            str += ", regdate='" + System.DateTime.Now.ToString("u").Substring(0, 10) + "'";

            try
            {
                Oledbcomm.CommandText = str;

                Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

        }


        /// <summary>
        /// Loads the company name into office_title. Any failure, including an empty Admin table
        /// where ExecuteScalar returns null, leaves office_title as "".
        /// </summary>
        public void Db_load_admin_office()
        {
            try
            {
                Oledbcomm.CommandText = "select company_name from Admin";
                office_title = Oledbcomm.ExecuteScalar().ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
                office_title = "";
            }

        }
        /// <summary>
        /// Returns serial, web_id and phone from the first Admin row. Entries stay "" when the read
        /// fails.
        /// </summary>
        public string[] Db_load_admin_serial()
        {
            string[] arr = new string[3] { "", "","" };

            try
            {
                Oledbcomm.CommandText = "select serial,web_id,phone from Admin";
                Oledbreader = Oledbcomm.ExecuteReader();
                // The result of Read is not checked; with no row, the indexer throws and the catch
                // keeps the blank defaults.
                Oledbreader.Read();

                for (int i = 0; i < arr.Length; i++)
                {
                    arr[i] = Oledbreader[i].ToString();
                }



                Oledbreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return arr;
        }

        /// <summary>
        /// Returns every Admin column, including the stamp_image bytes, through the shared adapter.
        /// </summary>
        public System.Data.DataTable Db_load_admin()
        {
            dt = new System.Data.DataTable("admin");

            try
            {
                Oledbcomm.CommandText = "select company_name,president,serial,cate1,cate2,phone,fax,email,address1,address2,regdate,login,aid,apass,zipcode,web_id,memos,stamp_image from Admin";

                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns company_name, president, serial, phone, email and regdate in that order. Any
        /// error is swallowed and the blanks are returned without a report.
        /// </summary>
        public string[] Db_send_admin()
        {
            string[] arr = new string[] { "","","","","",""};
            try
            {
                Oledbcomm.CommandText = "select company_name,president,serial,phone,email,regdate from Admin";
                Oledbreader = Oledbcomm.ExecuteReader();
                Oledbreader.Read();
                for (int i = 0; i < 6; i++)
                {
                    arr[i] = Oledbreader[i].ToString();
                }



                Oledbreader.Close();
            }
            catch
            {
            }
            return arr;
        }





        /// <summary>
        /// Returns the row count of the named table as a string, or "0" if the query fails.
        /// </summary>
        public string Db_basic_allcount(string table_name)
        {
            string str_count;
            try
            {
                Oledbcomm.CommandText = "select count(*) from " + table_name;
                str_count = Oledbcomm.ExecuteScalar().ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
                str_count = "0";

            }
            return str_count;
        }













        /// <summary>
        /// Lists products with their category name. A non-empty str matches a substring of pcode,
        /// pname, pstandard and punit joined with commas, so one search box covers all four fields.
        /// </summary>
        public System.Data.DataTable Db_basic_product(string str)
        {
            dt = new System.Data.DataTable("product");

            try
            {
                Oledbcomm.Parameters.Clear();

                Oledbcomm.CommandText = "SELECT P.num,pcode,pname,pstandard,pdstandard,punit,pright_unit,pstock_price,psale_price,pretail_price,pbacode,name,pinfo ";
                Oledbcomm.CommandText += " FROM Products AS P LEFT OUTER JOIN ";
                Oledbcomm.CommandText += "(SELECT C.num,cname AS name FROM  Category AS C) AS C ON(P.c_num = C.num) ";

                if (str != "")
                {
                    Oledbcomm.Parameters.Add("@str", str);
                    Oledbcomm.CommandText += " where pcode+','+pname+','+pstandard+','+punit like '%'+@str+'%'";
                }


                Oledbcomm.CommandText += " Order BY pcode,pname,pstandard,pdstandard";


                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Lists offices with the assigned user's name, then replaces the type and use codes with
        /// their display names.
        /// </summary>
        public System.Data.DataTable Db_basic_office(string str)
        {


            dt = new System.Data.DataTable("office");
            try
            {
                Oledbcomm.Parameters.Clear();

                // cstr makes column 3 (types) text, so the code can later be replaced with a name
                // in the filled table.
                Oledbcomm.CommandText = "SELECT O.num,ocode,onames,cstr(otype) as types,ophone,ocellphone,ofax,oemail,ohomepage,zipcode,oaddress1,oaddress2,onamed,oname,oserial,ooption1,ooption2,olimit_price,user_name,obacode,use_type,commision ";
                Oledbcomm.CommandText += " FROM Office AS O LEFT OUTER JOIN ";
                Oledbcomm.CommandText += "(SELECT Ur.num,uname AS user_name FROM  Users AS Ur) AS Ur ON(O.u_num = Ur.num) ";

                if (str != "")
                {
                    Oledbcomm.Parameters.Add("@str", str);
                    Oledbcomm.CommandText += " where ocode+','+onames+','+oname+','+ophone like '%'+@str+'%'";
                }


                Oledbcomm.CommandText += " Order BY ocode,onames";

                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);





                 // These combo tables map each code in their "type" column to an item_name display
                 // label.
                 System.Data.DataTable dt_un = this.Language_GetCombo("use_type", "type");
                 System.Data.DataTable dt_ot = this.Language_GetCombo("otype", "type");

                

                // Column 3 is types and column 20 is use_type in the SELECT list. A code with no
                // match in the combo table is left as it is.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    foreach (System.Data.DataRow vdr in dt_ot.Rows)
                    {
                        if (vdr["type"].ToString() == dt.Rows[i][3].ToString())
                        {
                            dt.Rows[i][3] = vdr["item_name"].ToString();
                            break;
                        }
                    }

                    foreach (System.Data.DataRow vdr_2 in dt_un.Rows)
                    {
                        if (vdr_2["type"].ToString() == dt.Rows[i][20].ToString())
                        {
                            dt.Rows[i][20] = vdr_2["item_name"].ToString();
                            break;
                        }
                    }
                }
                
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }








        /// <summary>
        /// Maps otype codes "1" to "4" to fixed labels; any other value is returned unchanged.
        /// </summary>
        private string change_otype(string aaa)
        {
            try
            {
                if (aaa == "1")
                    return "매입처";
                if (aaa == "2")
                    return "매출처";
                if (aaa == "3")
                    return "매입매출처";
                if (aaa == "4")
                    return "고객";

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return aaa;
        }
        /// <summary>
        /// Maps use codes "0" and "1" to fixed labels; any other value is returned unchanged.
        /// </summary>
        private string change_use(string aaa)
        {
            try
            {
                if (aaa == "0")
                    return "사용";
                if (aaa == "1")
                    return "미사용";
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return aaa;
        }





    }
}
