/*
 * Builds three report tables from the Bank, Call and Office tables over a shared OleDb connection:
 * one bank's statement with a running balance and daily, monthly and grand subtotals, a balance
 * list per bank account, and a list of bills. Each public method replaces the class-level dt on
 * entry and returns it. diagram_bank_statement appends its subtotal rows to that same dt, so it
 * only makes sense while Db_bank_statement is building its table. The shared Oledbcomm,
 * Oledbreader and Oledbadapter are reused from query to query, so parameters are cleared and
 * readers closed before the next command. Summary rows are marked with a RowError value, and
 * amounts stay plain numbers until a final com_clong pass turns them into display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    public partial class DBCONN2
    {
        /// <summary>
        /// Returns one bank's statement between two days. The table starts with an opening-balance
        /// row, then has one row per Call record of types 11 to 19 in cdate and keyindex order.
        /// Daily and monthly subtotal rows follow wherever a day or a month ends, and a grand total
        /// row comes last.
        /// </summary>
        public DataTable Db_bank_statement(String date_start, String date_end, String bank_name)
        {
            xml_load();

            // DoEvents lets the form process pending messages before the queries start; the loops
            // below call it again for each row.
            Application.DoEvents();
            
            // Convert.ToDateTime runs outside the try block, so a date string that cannot be
            // parsed throws to the caller instead of going to exception().
            DateTime dtStart_date = System.Convert.ToDateTime(date_start);
            DateTime dtEnd_date = System.Convert.ToDateTime(date_end);
            // Reversed dates are swapped so the query range always runs from the earlier to the
            // later day; the opening balance further down uses the same earlier day.
            if (System.Convert.ToDateTime(date_start) > System.Convert.ToDateTime(date_end))
            {
                dtStart_date = System.Convert.ToDateTime(date_end);
                dtEnd_date = System.Convert.ToDateTime(date_start);
            }


            try
            {
                // middle holds one staging row per matching Call record, already resolved to this
                // bank's side (our_num), the counterparty (user_num) and a direction flag in_out:
                // 1 for money into the bank, 2 for money out. Columns added without a type hold
                // strings, so amounts are parsed back with ConvertInt64 later.
                DataTable middle = new DataTable("middle");
                middle.Columns.Add("atype");
                middle.Columns.Add("cdate");
                middle.Columns.Add("keyindex");
                middle.Columns.Add("call_type");
                middle.Columns.Add("call_price");
                middle.Columns.Add("o_num");
                middle.Columns.Add("u_num");
                middle.Columns.Add("our_num");
                middle.Columns.Add("user_num");
                middle.Columns.Add("in_out");

                // dt is the class-level result table that diagram_bank_statement also appends to,
                // so it has to be replaced here before any subtotal is written. atype, u_num,
                // our_num and user_num are working columns that are removed before the table is
                // returned.
                dt = new DataTable("bank");
                dt.Columns.Add("atype");
                dt.Columns.Add("cdate");
                dt.Columns.Add("keyindex");
                dt.Columns.Add("call_type");
                dt.Columns.Add("bank_in");
                dt.Columns.Add("bank_out");
                dt.Columns.Add("bank_remain");
                dt.Columns.Add("contents");
                dt.Columns.Add("note");
                dt.Columns.Add("u_num");
                dt.Columns.Add("our_num");
                dt.Columns.Add("user_num");
   

                // bank_num becomes the Bank.num key for bank_name. When no Bank row matches,
                // ExecuteScalar returns null, ToString throws, and the catch leaves bank_num
                // empty. The later queries then match calls whose in_num or out_num is empty.
                String bank_num = "";
                try
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@bank1", bank_name);
                    // The match is made on bacode, baname and banumber joined with commas, so
                    // bank_name has to be exactly that joined text.
                    Oledbcomm.CommandText = "select num from Bank where bacode+','+baname+','+banumber=@bank1";
                    bank_num = Oledbcomm.ExecuteScalar().ToString();
                }
                catch { bank_num = ""; }
   

                long bank_remain = 0;
                // call_price is taken as it is when this bank is the receiver (in_num matches),
                // and with charge added otherwise, so outgoing amounts include the fee. Example:
                // price 10000 with charge 500 reads as 10000 into the bank and 10500 out of it.
                String middle_sql = "select atype,cdate,keyindex,call_type,";
                middle_sql += "(IIF((in_num=?),call_price,call_price+charge)) AS call_price,";
                middle_sql += "o_num,u_num,out_num,in_num,out_number,in_number from Call where ";
                middle_sql += "call_type>10 and call_type<20 and ";
                // BETWEEN is inclusive at both ends, from make_start of the earlier day to
                // make_end of the later day.
                middle_sql += "( cdate between cdate('" + make_start(dtStart_date, "day") + "') and cdate('" + make_end(dtEnd_date, "day") + "'))";
                middle_sql += " and " + "(out_num=? or in_num=?)";
                middle_sql += " order by cdate,keyindex";
                // OleDb binds ? markers by position, not by name, so these Adds must follow the
                // order of the markers: the IIF test, then out_num, then in_num. All three carry
                // the same key.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@in_num", bank_num);
                Oledbcomm.Parameters.Add("@out_num2", bank_num);
                Oledbcomm.Parameters.Add("@in_num2", bank_num);
                Oledbcomm.CommandText = middle_sql;
                Oledbreader = Oledbcomm.ExecuteReader();
                // Rows with an empty cdate are skipped. A failure on one row is reported through
                // exception(), and the loop goes on to the next row.
                while (Oledbreader.Read())
                {
                    try
                    {
                        if (Oledbreader["cdate"].ToString() != "")
                        {
                            DataRow drow = middle.NewRow();
                            drow["atype"] = Oledbreader["atype"];
                            // Index 1 is cdate in the select list. The stored value comes from
                            // GetDate at "day", and the subtotal loop below compares these stored
                            // strings to detect a change of day.
                            drow["cdate"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(1), "day"); ;
                            drow["keyindex"] = Oledbreader["keyindex"];
                            drow["call_type"] = Oledbreader["call_type"];
                            drow["call_price"] = Oledbreader["call_price"];
                            drow["o_num"] = Oledbreader["o_num"];
                            drow["u_num"] = Oledbreader["u_num"];
                            // Types 11 and 13 bring money into this bank, so our side is in_num.
                            // Types 12 and 14 take money out, so our side is out_num. Types 13 and
                            // 14 also record the counterparty from out_number or in_number; types
                            // 11 and 12 have none.
                            if (Oledbreader["call_type"].ToString() == "11")
                            {
                                drow["our_num"] = Oledbreader["in_num"];
                                drow["user_num"] = "";
                                drow["in_out"] = "1";
                            }
                            if (Oledbreader["call_type"].ToString() == "12")
                            {
                                drow["our_num"] = Oledbreader["out_num"];
                                drow["user_num"] = "";
                                drow["in_out"] = "2";
                            }
                            if (Oledbreader["call_type"].ToString() == "13")
                            {
                                drow["our_num"] = Oledbreader["in_num"];
                                drow["user_num"] = Oledbreader["out_number"];
                                drow["in_out"] = "1";
                            }
                            if (Oledbreader["call_type"].ToString() == "14")
                            {
                                drow["our_num"] = Oledbreader["out_num"];
                                drow["user_num"] = Oledbreader["in_number"];
                                drow["in_out"] = "2";
                            }
                            // Type 15 moves money between two Bank rows. Its direction depends on
                            // which side is this bank, and the num on the other side becomes
                            // user_num. Types 16 to 19 pass the SQL filter but match none of these
                            // branches, so their in_out stays empty and they get no amounts below.
                            if (Oledbreader["call_type"].ToString() == "15")
                            {
                                if (Oledbreader["out_num"].ToString() == bank_num)
                                {
                                    drow["our_num"] = Oledbreader["out_num"];
                                    drow["user_num"] = Oledbreader["in_num"];
                                    drow["in_out"] = "2";
                                }
                                else if (Oledbreader["in_num"].ToString() == bank_num)
                                {
                                    drow["our_num"] = Oledbreader["in_num"];
                                    drow["user_num"] = Oledbreader["out_num"];
                                    drow["in_out"] = "1";
                                }
                            }
                            middle.Rows.Add(drow);
                        }
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                // The reader is closed before Oledbcomm runs the next query.
                Oledbreader.Close();

                try
                {
                    // Opening balance: everything received before the first day minus everything
                    // sent (price plus charge), over types 11 to 15 only. Markers bind by
                    // position: in_num, out_num, in_num, out_num, then the start bound. Example:
                    // 50000 received, and 20000 plus a 300 charge sent, before the start gives
                    // 29700.
                    String comm_string = "select SUM(IIF((in_num=?),call_price,0))-SUM(IIF((out_num=?),call_price+charge,0)) from Call where (in_num=? or out_num=?) ";
                    comm_string += "AND call_type in (11,12,13,14,15) AND cdate < cdate(?)";
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@in_num", bank_num);
                    Oledbcomm.Parameters.Add("@out_num", bank_num);
                    Oledbcomm.Parameters.Add("@in_num2", bank_num);
                    Oledbcomm.Parameters.Add("@out_num2", bank_num);
                    Oledbcomm.Parameters.Add("@date_start", make_start(dtStart_date, "day"));
                    Oledbcomm.CommandText = comm_string;

                    String prev_money = Oledbcomm.ExecuteScalar().ToString();
                    Oledbcomm.Parameters.Clear();
                    // With no earlier calls SUM yields NULL. ExecuteScalar returns that as DBNull,
                    // and ToString turns it into an empty string, which is read here as 0.
                    if (prev_money == "") prev_money = "0";
                    bank_remain = ConvertInt64(prev_money);

                    // The opening row has no cdate. The empty cdate keeps it out of the labelling
                    // pass at the end, and its call_type holds the strPrevBalance label.
                    DataRow drow = dt.NewRow();
                    drow["call_type"] = strPrevBalance;
                    drow["bank_remain"] = com_clong(prev_money, true);
                    dt.Rows.Add(drow);
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }

                // old_cdate and old_month are taken from the current row on each pass. m_in_price
                // and m_out_price sum the current day, and d_in_price and d_out_price sum the
                // current month.
                String old_cdate = ""; long m_in_price = 0, m_out_price = 0;
                String old_month = ""; long d_in_price = 0, d_out_price = 0;
                // Each staging row becomes a statement row whose bank_remain is the running
                // balance after that row. Example: with an opening balance of 1000, a type 11 row
                // of 500 shows 1500, and a following type 14 row of 200 shows 1300.
                for (long i = 0; i < middle.Rows.Count; i++)
                {
                    old_cdate = middle.Rows[(int)i]["cdate"].ToString(); old_month = SelvaLin_Common.GetDate(middle.Rows[(int)i]["cdate"], "month");                   
                    DataRow drow2 = dt.NewRow();
                    drow2["atype"] = middle.Rows[(int)i]["atype"];
                    drow2["cdate"] = middle.Rows[(int)i]["cdate"].ToString();                    
                    drow2["keyindex"] = middle.Rows[(int)i]["keyindex"];
                    drow2["call_type"] = middle.Rows[(int)i]["call_type"];
                    if (middle.Rows[(int)i]["call_type"].ToString() == "11")
                    {
                        drow2["bank_in"] = middle.Rows[(int)i]["call_price"];
                        drow2["bank_out"] = "0";
                        drow2["bank_remain"] = bank_remain + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                        bank_remain = bank_remain + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                    }
                    if (middle.Rows[(int)i]["call_type"].ToString() == "12")
                    {
                        drow2["bank_in"] = "0";
                        drow2["bank_out"] = middle.Rows[(int)i]["call_price"];
                        drow2["bank_remain"] = bank_remain - ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                        bank_remain = bank_remain - ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                    }
                    if (middle.Rows[(int)i]["call_type"].ToString() == "13")
                    {
                        drow2["bank_in"] = middle.Rows[(int)i]["call_price"];
                        drow2["bank_out"] = "0";
                        drow2["bank_remain"] = bank_remain + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                        bank_remain = bank_remain + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                    }
                    if (middle.Rows[(int)i]["call_type"].ToString() == "14")
                    {
                        drow2["bank_in"] = "0";
                        drow2["bank_out"] = middle.Rows[(int)i]["call_price"];
                        drow2["bank_remain"] = bank_remain - ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                        bank_remain = bank_remain - ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                    }
                    // Type 15 uses the in_out flag set while reading, because call_type alone does
                    // not tell its direction.
                    if (middle.Rows[(int)i]["call_type"].ToString() == "15")
                    {
                        if (middle.Rows[(int)i]["in_out"].ToString() == "1")
                        {
                            drow2["bank_in"] = middle.Rows[(int)i]["call_price"];
                            drow2["bank_out"] = "0";
                            drow2["bank_remain"] = bank_remain + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                            bank_remain = bank_remain + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                        }
                        else if (middle.Rows[(int)i]["in_out"].ToString() == "2")
                        {
                            drow2["bank_in"] = "0";
                            drow2["bank_out"] = middle.Rows[(int)i]["call_price"];
                            drow2["bank_remain"] = bank_remain - ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                            bank_remain = bank_remain - ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                        }
                    }
                    // note holds the office key o_num for now; the labelling pass replaces it with
                    // names.
                    drow2["contents"] = "";
                    drow2["note"] = middle.Rows[(int)i]["o_num"];
                    drow2["u_num"] = middle.Rows[(int)i]["u_num"];
                    drow2["our_num"] = middle.Rows[(int)i]["our_num"];
                    drow2["user_num"] = middle.Rows[(int)i]["user_num"];
                    
                    dt.Rows.Add(drow2);


                    // Daily subtotal: the current row's amount is always added first. If this is
                    // the last row, or the next row has another cdate, a daily row is emitted and
                    // the sums reset. Example: cdates A, A, B with amounts in of 100, 200 and 50
                    // emit (strDaily:A) with 300 after the second row and (strDaily:B) with 50
                    // after the third.
                    if ((i + 1) == middle.Rows.Count)
                    {
                        if (middle.Rows[(int)i]["in_out"].ToString() == "1")
                        {
                            m_in_price = m_in_price + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                            m_out_price = m_out_price;
                        } else if (middle.Rows[(int)i]["in_out"].ToString() == "2")
                        {
                            m_in_price = m_in_price;
                            m_out_price = m_out_price + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                        }

                        diagram_bank_statement(old_cdate, m_in_price, m_out_price, strDaily);
                    }
                    else if (old_cdate != middle.Rows[(int)(i + 1)]["cdate"].ToString())
                    {
                        if (middle.Rows[(int)i]["in_out"].ToString() == "1")
                        {
                            m_in_price = m_in_price + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                            m_out_price = m_out_price;
                        }
                        else if (middle.Rows[(int)i]["in_out"].ToString() == "2")
                        {
                            m_in_price = m_in_price;
                            m_out_price = m_out_price + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                        }

                        diagram_bank_statement(old_cdate, m_in_price, m_out_price, strDaily);
                        old_cdate = middle.Rows[(int)(i+1)]["cdate"].ToString();
                        m_in_price = 0; m_out_price = 0;
                    }
                    else
                    {
                        if (middle.Rows[(int)i]["in_out"].ToString() == "1")
                        {
                            m_in_price = m_in_price + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                            m_out_price = m_out_price;
                        }
                        else if (middle.Rows[(int)i]["in_out"].ToString() == "2")
                        {
                            m_in_price = m_in_price;
                            m_out_price = m_out_price + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                        }
                    }



                    // The monthly subtotal works the same way on the month key and runs after the
                    // daily check. On the last day of a month, the daily row therefore comes
                    // before the monthly row.
                    if ((i + 1) == middle.Rows.Count)
                    {
                        if (middle.Rows[(int)i]["in_out"].ToString() == "1")
                        {
                            d_in_price = d_in_price + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                            d_out_price = d_out_price;
                        }
                        else if (middle.Rows[(int)i]["in_out"].ToString() == "2")
                        {
                            d_in_price = d_in_price;
                            d_out_price = d_out_price + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                        }

                        diagram_bank_statement(old_month, d_in_price, d_out_price, strMonthly);
                    }
                    else if (old_month != SelvaLin_Common.GetDate(middle.Rows[(int)(i + 1)]["cdate"], "month"))
                    {
                        if (middle.Rows[(int)i]["in_out"].ToString() == "1")
                        {
                            d_in_price = d_in_price + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                            d_out_price = d_out_price;
                        }
                        else if (middle.Rows[(int)i]["in_out"].ToString() == "2")
                        {
                            d_in_price = d_in_price;
                            d_out_price = d_out_price + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                        }

                        diagram_bank_statement(old_month, d_in_price, d_out_price, strMonthly);
                        old_month = SelvaLin_Common.GetDate(middle.Rows[(int)(i + 1)]["cdate"], "month");
                        d_in_price = 0; d_out_price = 0;
                    }
                    else
                    {
                        if (middle.Rows[(int)i]["in_out"].ToString() == "1")
                        {
                            d_in_price = d_in_price + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                            d_out_price = d_out_price;
                        }
                        else if (middle.Rows[(int)i]["in_out"].ToString() == "2")
                        {
                            d_in_price = d_in_price;
                            d_out_price = d_out_price + ConvertInt64(middle.Rows[(int)i]["call_price"].ToString());
                        }
                    }
                    // DoEvents on every row keeps the form responsive during long statements.
                    Application.DoEvents();
                }


                // dt is non-empty whenever the opening-balance query succeeded or any transaction
                // was read.
                if (dt.Rows.Count != 0)
                {
                    d_in_price = 0; d_out_price = 0;
                    // Grand total: subtotal rows are the ones with no cdate but a call_type. Their
                    // labels start with "(" followed by the type, so strMonthly sits at index 1
                    // and IndexOf > 0 selects the monthly rows. Summing only months keeps each
                    // amount from being counted a second time through its daily row.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["cdate"].ToString() == "" && dt.Rows[i]["call_type"].ToString() != "")
                        {
                            if (dt.Rows[i]["call_type"].ToString().IndexOf(strMonthly) > 0)
                            {
                                d_in_price = d_in_price + ConvertInt64(dt.Rows[i]["bank_in"].ToString());
                                d_out_price = d_out_price + ConvertInt64(dt.Rows[i]["bank_out"].ToString());
                            }
                        }
                    }
                    // The total row gets an empty da, so its label is just the type in
                    // parentheses.
                    diagram_bank_statement("", d_in_price, d_out_price, strTotal);



                    // Formatting comes last because the sums above parse these same string columns
                    // with ConvertInt64. After com_clong has run, the values are display text.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["bank_in"] = com_clong(dt.Rows[i]["bank_in"].ToString(), true);
                        dt.Rows[i]["bank_out"] = com_clong(dt.Rows[i]["bank_out"].ToString(), true);
                        dt.Rows[i]["bank_remain"] = com_clong(dt.Rows[i]["bank_remain"].ToString(), true);
                    }
                }
               
                
                // Labelling pass: only transaction rows (non-empty cdate) are changed, so the
                // opening, subtotal and total rows keep their labels. Each call_type code is
                // replaced by its label, strCashDeposit1 through strAccountTransfer.
                for(int i=0;i<dt.Rows.Count;i++)
                {
                    String u_bank = "";
                    String u_banumber = "";
                    if(dt.Rows[i]["cdate"].ToString()!="")
                    {
                        if (dt.Rows[i]["call_type"].ToString() == "11")
                        {
                            dt.Rows[i]["call_type"] = strCashDeposit1;
                        }
                        else if (dt.Rows[i]["call_type"].ToString() == "12")
                        {
                            dt.Rows[i]["call_type"] = strCashWithdrawal1;
                        }
                        else if (dt.Rows[i]["call_type"].ToString() == "13")
                        {
                            // Type 13 rows with atype 99 are shown as a backorder step with no
                            // keyindex and no contents.
                            if (dt.Rows[i]["atype"].ToString() == "99")
                            {
                                dt.Rows[i]["keyindex"] = "";
                                dt.Rows[i]["call_type"] = strBackorderProcess;
                                dt.Rows[i]["contents"] = "";
                            }
                            else
                            {
                                dt.Rows[i]["call_type"] = strCollectBank;
                            }
                        }
                        else if (dt.Rows[i]["call_type"].ToString() == "14")
                        {
                            dt.Rows[i]["call_type"] = strPaymentBank;
                        }
                        else if (dt.Rows[i]["call_type"].ToString() == "15")
                        {
                            dt.Rows[i]["call_type"] = strAccountTransfer;
                        }

                        // The counterparty is looked up with get_bank. When element 2 of the
                        // result is non-empty, contents shows the atype label plus elements 2 and
                        // 1; otherwise it shows the label plus the raw user_num. atype values with
                        // no branch leave contents empty, as set earlier.
                        if (dt.Rows[i]["user_num"].ToString() != "")
                        {
                            String[] temp_bank = get_bank(dt.Rows[i]["user_num"].ToString());
                            u_bank = temp_bank[2]; u_banumber = temp_bank[1];
                        }
                        if (u_bank != "")
                        {
                            if (dt.Rows[i]["atype"].ToString() == "1")
                            {
                                dt.Rows[i]["contents"] = strPurchaseLoan + "," + u_bank + "," + u_banumber;
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "2")
                            {
                                dt.Rows[i]["contents"] = strSalesLoan + "," + u_bank + "," + u_banumber;
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "3")
                            {
                                dt.Rows[i]["contents"] = strCreditPrice1 + "," + u_bank + "," + u_banumber;
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "4")
                            {
                                dt.Rows[i]["contents"] = strCreditPrice2 + "," + u_bank + "," + u_banumber;
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "5")
                            {
                                dt.Rows[i]["contents"] = strDepositWidthraqExpense + "," + u_bank + "," + u_banumber;
                            }
                        }
                        else
                        {
                            if (dt.Rows[i]["atype"].ToString() == "1")
                            {
                                dt.Rows[i]["contents"] = strPurchaseLoan + "," + dt.Rows[i]["user_num"].ToString();
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "2")
                            {
                                dt.Rows[i]["contents"] = strSalesLoan + "," + dt.Rows[i]["user_num"].ToString();
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "3")
                            {
                                dt.Rows[i]["contents"] = strCreditPrice1 + "," + dt.Rows[i]["user_num"].ToString();
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "4")
                            {
                                dt.Rows[i]["contents"] = strCreditPrice2 + "," + dt.Rows[i]["user_num"].ToString();
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "5")
                            {
                                dt.Rows[i]["contents"] = strDepositWidthraqExpense + "," + dt.Rows[i]["user_num"].ToString();
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "99")
                            {
                                dt.Rows[i]["contents"] = "";
                            }
                        }

                        // note becomes element 1 of get_office for o_num and element 1 of get_user
                        // for u_num, joined with a comma. atype 99 rows get an empty note.
                        if (dt.Rows[i]["atype"].ToString() != "99")
                        {
                            String o_bacom = get_office(dt.Rows[i]["note"].ToString())[1];
                            String e_nnames = get_user(dt.Rows[i]["u_num"].ToString())[1];
                            dt.Rows[i]["note"] = o_bacom + "," + e_nnames;
                        }
                        else if (dt.Rows[i]["atype"].ToString() == "99")
                        {
                            dt.Rows[i]["note"] = "";
                        }

                        
                    }

 
                    Application.DoEvents();
                }



                // The working columns are dropped only after the labelling pass that reads them.
                dt.Columns.Remove("atype");
                dt.Columns.Remove("u_num");
                dt.Columns.Remove("our_num");
                dt.Columns.Remove("user_num");
            }
            catch (Exception e)
            {
                // A failure after the date parse is reported and dt is still returned as built so
                // far, possibly with the working columns still present.
                exception(e.ToString());
            }

            return dt;
        }


        /// <summary>
        /// Appends a summary row to the class-level dt with the in and out sums and the label
        /// "(type:da)", or "(type)" when da is empty. RowError tags the kind of row: "1" for daily,
        /// "11" for monthly, "111" for total. Setting RowError also makes HasErrors true on the
        /// row. Any other type leaves RowError empty. cdate and bank_remain stay empty.
        /// </summary>
        private void diagram_bank_statement(String da, long in_price, long out_price, String type)
        {
            try
            {
                DataRow drow = dt.NewRow(); if (type == strDaily) drow.RowError = "1"; else if (type == strMonthly) drow.RowError = "11"; else if (type == strTotal) drow.RowError = "111";
                if(da!="") drow["call_type"] = "("+type+":" + da + ")"; else drow["call_type"] = "("+type+")";
                drow["bank_in"] = in_price;
                drow["bank_out"] = out_price;              
                dt.Rows.Add(drow);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }


        /// <summary>
        /// Builds the balance per account as of date_start. date_end is not read. When bank_num1 is
        /// empty every bank is listed; otherwise bank_num1 and bank_num2 are the inclusive range of
        /// Bank.num. Each balance is incoming (price only) minus outgoing (price plus charge) on
        /// types 11 to 19.
        /// </summary>
        public DataTable Db_bank_remain_statemnt(String date_start, String date_end, String bank_num1, String bank_num2)
        {
            xml_load();
            Application.DoEvents();
            

            // The adapter fills bank_num with the accounts to report, as ba_num, baname and
            // banumber.
            DataTable bank_num = new DataTable("bank_num");
            try
            {
                // bank collects the raw in and out sums for each account that has any movement; dt
                // is the returned table.
                DataTable bank = new DataTable("bank");
                bank.Columns.Add("bank_name");
                bank.Columns.Add("bank_num");
                bank.Columns.Add("bank_number");
                bank.Columns.Add("in_price");
                bank.Columns.Add("out_price");
                dt = new DataTable("bank_remain");
                dt.Columns.Add("b_num");
                dt.Columns.Add("bname");
                dt.Columns.Add("bnumber");
                dt.Columns.Add("price");

                // A non-empty bank_num1 limits the query to an inclusive num range. Both bounds go
                // through ConvertInt64 and bind by position.
                if (bank_num1 != "")
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@bank_num1", ConvertInt64(bank_num1));
                    Oledbcomm.Parameters.Add("@bank_num2", ConvertInt64(bank_num2));
                    Oledbcomm.CommandText = "select num as ba_num,baname,banumber from Bank where num between ? and ?";
                }
                else
                {
                    // Without bank_num1, every Bank row is read and bank_num2 is not consulted.
                    Oledbcomm.CommandText = "select num as ba_num,baname,banumber from Bank";
                }
                // The adapter runs Oledbcomm as its select command and adds the resulting rows to
                // bank_num.
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(bank_num);
                Oledbcomm.Parameters.Clear();

                long in_price = 0, out_price = 0;
                long total_price = 0;
                // Each account gets two aggregate queries. Money in sums call_price where the
                // account is in_num, and money out sums call_price plus charge where it is
                // out_num, both for types 11 to 19 up to the day given by date_start.
                for (long i = 0; i < bank_num.Rows.Count; i++)
                {
                    in_price = 0; out_price = 0;
                    Oledbcomm.CommandText = "select sum(call_price) from Call where ";
                    Oledbcomm.CommandText += "call_type>10 and call_type<20 and ";
                    // An empty date_start is replaced by today's day string on the first pass, and
                    // later passes see that value.
                    if(date_start=="") date_start=SelvaLin_Common.GetDate(System.DateTime.Now, "day");
                    Oledbcomm.CommandText += " cdate <= cdate('" + make_start(System.Convert.ToDateTime(date_start), "day") + "')";
                    Oledbcomm.CommandText += "and in_num=?";
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@in_num", bank_num.Rows[(int)i]["ba_num"].ToString());
                    Oledbreader = Oledbcomm.ExecuteReader();
                    // The SUM query returns one row. A NULL sum, when there are no calls, reads as
                    // an empty string, so in_price stays 0.
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader[0].ToString() != "") in_price = ConvertInt64(Oledbreader[0].ToString());
                        }
                        catch (Exception e)
                        { exception(e.ToString()); }
                    }
                    // Each reader is closed before the next command runs on the shared Oledbcomm.
                    Oledbreader.Close();

                    Oledbcomm.CommandText = "select sum(call_price+charge) from Call where ";
                    Oledbcomm.CommandText += "call_type>10 and call_type<20 and ";
                    if (date_start == "")
                    {
                        date_start = SelvaLin_Common.GetDate(System.DateTime.Now, "day");
                    }
                    Oledbcomm.CommandText += " cdate <= cdate('" + make_start(System.Convert.ToDateTime(date_start), "day") + "')";
                    Oledbcomm.CommandText += "and out_num=?";
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@out_num", bank_num.Rows[(int)i]["ba_num"].ToString());
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader[0].ToString() != "") out_price = ConvertInt64(Oledbreader[0].ToString());
                        }
                        catch (Exception e)
                        { exception(e.ToString()); }
                    }
                    Oledbreader.Close();
                    Oledbcomm.Parameters.Clear();


                    // Accounts with neither incoming nor outgoing amounts are left out. An account
                    // whose sums cancel, such as 300 in and 300 out, is still listed with 0.
                    if (in_price != 0 || out_price != 0)
                    {
                        DataRow drow = bank.NewRow();
                        drow["bank_name"] = bank_num.Rows[(int)i]["baname"];
                        drow["bank_num"] = bank_num.Rows[(int)i]["ba_num"];
                        drow["bank_number"] = bank_num.Rows[(int)i]["banumber"];
                        drow["in_price"] = in_price;
                        drow["out_price"] = out_price;
                        bank.Rows.Add(drow);
                    }
                }

                // dt gains one row per bank row, so dt.Rows[i] is the row just added for
                // bank.Rows[i]. Example: one account with 1000 in and 400 out gives 600, another
                // with 50 out gives -50, and total_price ends at 550.
                if (bank.Rows.Count != 0)
                {
                    for (int i = 0; i < bank.Rows.Count; i++)
                    {
                        DataRow drow = dt.NewRow();
                        drow["b_num"] = bank.Rows[i]["bank_num"];
                        drow["bname"] = bank.Rows[i]["bank_name"];
                        drow["bnumber"] = bank.Rows[i]["bank_number"];
                        drow["price"] = ConvertInt64(bank.Rows[i]["in_price"].ToString()) - ConvertInt64(bank.Rows[i]["out_price"].ToString());
                        dt.Rows.Add(drow);
                        total_price = total_price+ConvertInt64(bank.Rows[i]["in_price"].ToString())-ConvertInt64(bank.Rows[i]["out_price"].ToString());

                        if(dt.Rows[i]["b_num"].ToString()!="")
                        {
                            // b_num is replaced by element 0 of get_bank for the account's num.
                            dt.Rows[i]["b_num"] = get_bank(dt.Rows[i]["b_num"].ToString())[0];
                        }
                    }
                }
                // Total row: RowError "1" marks it, a fixed label goes in bnumber, and price holds
                // the sum of all listed nets. It is added only when at least one account was
                // listed, and the com_clong pass afterwards formats it too.
                if (dt.Rows.Count != 0)
                {
                    DataRow drow = dt.NewRow();
                    drow.RowError = "1";
                    drow["bnumber"] = "(누계)";
                    drow["price"] = total_price;
                    dt.Rows.Add(drow);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["price"] = com_clong(dt.Rows[i]["price"].ToString(), true);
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
        /// Lists bills within a date range and an office filter. choice "0" lists type 21 calls
        /// with getoffice taken from o_num, and fills giveoffice when a type 23 call points at the
        /// bill. choice "1" lists type 22 calls with giveoffice only. Any other choice returns the
        /// empty table. A total row closes a non-empty result.
        /// </summary>
        public DataTable Db_bill_depart_statement(String date_start, String date_end, String office1, String office2, String choice)
        {
            xml_load();
            Application.DoEvents();

           
            DateTime dtStart_date = System.Convert.ToDateTime(date_start);
            DateTime dtEnd_date = System.Convert.ToDateTime(date_end);
            // Unlike Db_bank_statement, the strings are swapped as well, because pr_text passes
            // date_start and date_end as text to Diagram_where_pra rather than the parsed dates.
            if (System.Convert.ToDateTime(date_start) > System.Convert.ToDateTime(date_end))
            {
                dtStart_date = System.Convert.ToDateTime(date_end);
                dtEnd_date = System.Convert.ToDateTime(date_start);
                string date_tmp = date_start;
                date_start = date_end;
                date_end = date_tmp;
            }
           

            long bill_sum = 0;
            String command_line = "";


            // pr_filed names the two filter expressions: cdate, and the office code and names
            // joined with a comma. pr_text holds the two date bounds, then the two office bounds.
            // Diagram_where_pra's result forms the rest of the WHERE clause.
            String[] pr_filed = { "cdate", "oc.ocode+','+oc.onames " };
            String[] pr_text = { date_start, date_end, office1, office2 };
        

            try
            {
                // middle is filled only on the choice "0" path.
                DataTable middle = new DataTable("middle");
                dt = new DataTable("bill");
                dt.Columns.Add("date");
                dt.Columns.Add("bnumber");
                dt.Columns.Add("bprice");
                dt.Columns.Add("bedate");
                dt.Columns.Add("getoffice");
                dt.Columns.Add("giveoffice");
                dt.Columns.Add("keyindex");
                dt.Columns.Add("num");
                dt.Columns.Add("atype");


                // Types 21 and 23 come from one filtered query, so a type 23 record is linked to a
                // bill only if it also falls within the date and office filter.
                if(choice=="0")
                {
                    command_line = "select ca.num,call_type,cdate,out_num,keyindex,call_price,call_option,o_num,in_num,atype from Call AS ca LEFT OUTER JOIN (select * from Office) AS oc ON oc.num=ca.o_num where (call_type=21 or call_type=23) and ";
                    command_line += Diagram_where_pra(pr_filed, pr_text, true);
                    command_line += "order by cdate,keyindex";
                    Oledbcomm.CommandText = command_line;                 
                    // The adapter loads all matching records at once, so both passes below can
                    // scan middle by index.
                    Oledbadapter.SelectCommand = Oledbcomm;
                    Oledbadapter.Fill(middle);

                    // The first pass copies each type 21 record as a bill row and keeps Call.num
                    // in the num column for the link made below.
                    if (middle.Rows.Count != 0)
                    {
                        for (int i = 0; i < middle.Rows.Count; i++)
                        {
                            if (middle.Rows[i]["call_type"].ToString() == "21")
                            {
                                DataRow drow = dt.NewRow();
                                drow["date"] = SelvaLin_Common.GetDate(middle.Rows[i]["cdate"],"day");
                                drow["bnumber"] = middle.Rows[i]["out_num"];
                                drow["bprice"] = middle.Rows[i]["call_price"];
                                drow["bedate"] = middle.Rows[i]["call_option"];
                                drow["getoffice"] = middle.Rows[i]["o_num"];
                                drow["giveoffice"] = "";
                                drow["keyindex"] = middle.Rows[i]["keyindex"];
                                drow["num"] = middle.Rows[i]["num"];
                                drow["atype"] = middle.Rows[i]["atype"];
                                dt.Rows.Add(drow);
                            }
                        }

                        // The second pass looks for type 23 records whose in_num equals a bill's
                        // num and writes the record's o_num into that bill's giveoffice. break
                        // stops at the first matching bill, and a record with no match changes
                        // nothing.
                        for (int i = 0; i < middle.Rows.Count; i++)
                        {
                            if (middle.Rows[i]["call_type"].ToString() == "23")
                            {
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    if (middle.Rows[i]["in_num"].ToString() == dt.Rows[j]["num"].ToString())
                                    {
                                        dt.Rows[j]["giveoffice"] = middle.Rows[i]["o_num"].ToString();
                                        break;
                                    }
                                }
                            }
                        }

                    }

                }
                else if(choice=="1")
                {
                    // choice "1" reads type 22 records directly through the reader. num stays
                    // empty because no link pass follows.
                    command_line = "select ca.num,call_type,cdate,out_num,keyindex,call_price,call_option,o_num,in_num,atype from Call AS ca LEFT OUTER JOIN (select * from Office) AS oc ON oc.num=ca.o_num where call_type=22 and ";
                    command_line += Diagram_where_pra(pr_filed, pr_text, true);
                    command_line += "order by cdate,keyindex";
                    Oledbcomm.CommandText = command_line;
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["cdate"].ToString() != "")
                            {
                                DataRow drow = dt.NewRow();
                                // Index 2 is cdate in the select list.
                                drow["date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(2), "day");
                                drow["bnumber"] = Oledbreader["out_num"];
                                drow["bprice"] = Oledbreader["call_price"].ToString();
                                drow["bedate"] = Oledbreader["call_option"];
                                drow["getoffice"] = "";
                                drow["giveoffice"] = Oledbreader["o_num"];
                                drow["keyindex"] = Oledbreader["keyindex"];
                                drow["atype"] = Oledbreader["atype"];
                                dt.Rows.Add(drow);                                          
                            }
                        }
                        catch (Exception e)
                        { exception(e.ToString()); }
                    }

                    Oledbreader.Close();
                }


                // Both office columns are replaced by element 1 of get_office, even when the
                // column was left empty above. bill_sum totals the raw bprice values before
                // formatting.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["getoffice"] = get_office(dt.Rows[i]["getoffice"].ToString())[1];
                    dt.Rows[i]["giveoffice"] = get_office(dt.Rows[i]["giveoffice"].ToString())[1];

                    // atype 99 rows lose their keyindex.
                    if (dt.Rows[i]["atype"].ToString() == "99")
                    {
                        dt.Rows[i]["keyindex"] = "";
                    }

                    bill_sum = bill_sum + ConvertInt64(dt.Rows[i]["bprice"].ToString());
                }

                // num and atype are dropped only when there are rows, so an empty result still
                // carries those columns.
                if (dt.Rows.Count != 0)
                {
                    dt.Columns.Remove("num");
                    dt.Columns.Remove("atype");


                    // Total row: RowError "1", the label "(strTotal)" in bnumber and bill_sum in
                    // bprice. The com_clong pass then formats every bprice, the total included.
                    DataRow drow = dt.NewRow();
                    drow.RowError = "1";
                    drow["bnumber"] = "(" + strTotal + ")";
                    drow["bprice"] = bill_sum;
                    dt.Rows.Add(drow);


                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["bprice"] = com_clong(dt.Rows[i]["bprice"].ToString(), true);
                    }
                }

            }
            catch (Exception e)
            {
                // Failures are reported through exception(), and dt is returned as far as it was
                // built.
                exception(e.ToString());
            }

            return dt;
        }
    }
}
