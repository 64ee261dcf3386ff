/*
 * Builds report tables from the OLE DB database. One is a single partner's transaction history,
 * with opening balance, carry-over, running balance, trailer lines and subtotals. Another lists
 * all partners' transactions in a date range with day, month and overall subtotals. The third is a
 * product price list. Each public method calls xml_load and Application.DoEvents, then builds a
 * new DataTable in the shared dt field and returns it. diagram_buy_sale_statement adds its
 * subtotal rows to dt, so it must only run while dt is the table being built. Queries run on the
 * shared Oledbcomm and Oledbreader, and failures are passed to exception, leaving the partly built
 * table as the result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using selvalin;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
namespace selvalin
{
    public partial class DBCONN2
    {
        //거래내역증명서 데이터
        public DataTable Db_buy_office_statement_B(string date_start, string date_end, string office, int type)
        {
            this.xml_load();    // XML Load
            // DoEvents lets the window handle pending messages before the long queries run on the
            // UI thread.
            Application.DoEvents();

            string strsql = "";
            string card_fee = "";
            string[] sql_where = new string[4] { "", "", "", "" };
            string[] date_where = new string[2] { "", "" };

            // The running balance. It starts as the opening balance, and every carry-over,
            // transaction and receipt row changes it in order.
            long pre_price = 0; // 전계금액

            DateTime _date_start = Convert.ToDateTime(date_start);
            DateTime _date_end = Convert.ToDateTime(date_end);
            // Reversed dates are swapped, so the range is always start <= end.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                _date_start = Convert.ToDateTime(date_end);
                _date_end = Convert.ToDateTime(date_start);
            }

            // sql_where[0] picks the Appear types listed in the range. [1] is the carry-over type,
            // [2] the BuySell types for the opening balance, and [3] the Supply type that lowers
            // it. card_fee is the label shown on receipt or payment rows.
            if (type == 1) // 매입/반품 거래내역증명서
            {
                sql_where[0] = "(A.atype=1 or A.atype=4) ";
                sql_where[1] = "atype=91 ";
                sql_where[2] = "(atype=1 or atype=91) ";
                sql_where[3] = "atype=4 ";
                card_fee = this.strCreditPrice2;
            }
            else // 매출/판매 거래내역증명서
            {
                sql_where[0] = "(A.atype=2 or A.atype=3) ";
                sql_where[1] = "atype=92 ";
                sql_where[2] = "(atype=2 or atype=92) ";
                sql_where[3] = "atype=3 ";
                card_fee = this.strCreditPrice1;
            }
            try
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@o1", office);
                // The partner is looked up by "ocode,onames" text. Purchase statements match otype
                // 1 or 3; sales statements match otype 2, 3 or 4.
                Oledbcomm.CommandText = string.Format("select num from Office where ocode+','+onames=@o1 AND otype in {0}", type == 1 ? "(1,3)" : "(2,3,4)");
                // From here office holds the partner's num as text, and the queries below
                // concatenate it straight into their SQL.
                office = Oledbcomm.ExecuteScalar().ToString();
            }
            catch
            {
                // If the lookup finds no row, ExecuteScalar gives null and the ToString call
                // throws. The method then returns a new empty table.
                dt = new DataTable("diagram");
                return dt;
            }
            // The opening balance covers everything strictly before the start day. date_where[1]
            // covers the range itself, inclusive at both ends.
            date_where[0] = "and (adate<cdate('" + SelvaLin_Common.GetDate(make_start(_date_start, "day"), "day") + "'))";
            // The A. prefix ties this condition to the alias each range query gives its driving
            // table.
            date_where[1] = "and (A.adate between cdate('" + make_start(_date_start, "day") + "') and cdate('" + make_end(_date_end, "day") + "'))";
            try
            {
                // dt is a shared field. It is replaced here, and every row below, including those
                // from the subtotal helper, goes into this table.
                dt = new DataTable("diagram");

                dt.Columns.Add("bsdate");            //날짜
                dt.Columns.Add("contents");          //내용
                dt.Columns.Add("pname");             //품명
                dt.Columns.Add("pstandard");         //규격
                dt.Columns.Add("pdstandard");        //상세규격
                dt.Columns.Add("punit");             //단위
                dt.Columns.Add("atype");             //구분
                dt.Columns.Add("unit");              //수량
                dt.Columns.Add("unit_price");        //단가
                dt.Columns.Add("supply_price");      //공급가액
                dt.Columns.Add("tax_price");         //세액
                dt.Columns.Add("total_price");       //합계금액
                dt.Columns.Add("right_price");       //수금/지급
                dt.Columns.Add("sale_price");        //할인/할증
                dt.Columns.Add("nright_price");      //잔금
                dt.Columns.Add("keyindex");          //키값
                dt.Columns.Add("addinfo");           //비고

                // tmp_adate holds the carry-over date (10 characters) until it is printed, then
                // "". tmp_befor_adate is the day of the last printed transaction. tmp_keyindex is
                // the transaction being read.
                string tmp_adate = "";
                string tmp_befor_adate = "";
                string tmp_keyindex = "";

                long total1 = 0;
                // day1..day5 are total, paid, supply, tax and discount for the open day. month1..5
                // collect days, and month6..10 collect months into the grand total. total1 holds
                // the carry-over amount.
                long day1 = 0; long day2 = 0; long day3 = 0; long day4 = 0; long day5 = 0;
                long month1 = 0; long month2 = 0; long month3 = 0; long month4 = 0; long month5 = 0; long month6 = 0; long month7 = 0; long month8 = 0; long month9 = 0; long month10 = 0;
                long rec_total = 0; long rec_right = 0; long rec_supply = 0; long rec_tax = 0; long rec_sale = 0;

                //전계;
                try
                {
                    // The opening balance is BuySell nright_price (atype 1/91 or 2/92) minus
                    // Supply payments and discounts (atype 4 or 3) dated before the range.
                    strsql = "select IIf(IsNull(sum(nright_price)),0,Format(sum(nright_price),0)) from BuySell where " + sql_where[2] + " and o_num=" + office + " " + date_where[0];
                    Oledbcomm.CommandText = strsql;
                    // If this query throws, the error is logged and pre_price stays 0, so the
                    // statement starts from zero.
                    pre_price = ConvertInt64(Oledbcomm.ExecuteScalar().ToString());
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                try
                {
                    strsql = "select IIf(IsNull(sum(total_price+sale_price)),0,Format(sum(total_price+sale_price),0)) from Supply where " + sql_where[3] + " and o_num=" + office + " " + date_where[0];
                    Oledbcomm.CommandText = strsql;
                    // For example, an opening BuySell balance of 5,000 less Supply payments and
                    // discounts of 1,200 leaves 3,800.
                    pre_price -= ConvertInt64(Oledbcomm.ExecuteScalar().ToString());
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
                // The opening-balance row is always the first row, even when nothing follows it.
                // The final total block checks the row count against this.
                DataRow iRow = dt.NewRow();
                DataRow iRow2;
                if(type==1)
                    iRow["contents"] = strPreAccounts;  // 전미지급
                else
                    iRow["contents"] = strPreUnpaid;    // 전미수금
                iRow["nright_price"] = com_clong(pre_price.ToString(), true);
                dt.Rows.Add(iRow);

                //미수/미지급이월
                strsql = "select total_price,adate from BuySell AS A WHERE o_num=" + office + " and " + sql_where[1] + date_where[1];
                Oledbcomm.CommandText = strsql;
                Oledbreader = Oledbcomm.ExecuteReader();
                // Only the first carry-over record in the range is read, and it is used once.
                if (Oledbreader.Read())
                {
                    total1 = ConvertInt64(Oledbreader["total_price"].ToString());
                    tmp_adate = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(1), "day");
                }
                Oledbreader.Close();

                //매출 ,매입
                strsql = "SELECT A.keyindex,A.adate,A.atype,";
                strsql += "B.total_price AS b_total_price,B.right_price,B.sale_price AS b_sale_price,B.supply_price AS b_supply_price,B.amount_price,B.addinfo AS b_addinfo,etc_price,card_price,";
                strsql += "S.total_price AS s_total_price,S.sale_price AS s_sale_price,S.addinfo AS s_addinfo,";
                strsql += "BP.supply_price AS bp_supply_price,BP.tax_price AS bp_tax_price,";
                strsql += "P.pname,P.pstandard,P.pdstandard,P.punit,CSTR(BP.unit) as Units,CSTR(BP.unit_price) AS unit_prices,BP.sub_type ";
                strsql += "FROM (((Appear AS A ";
                strsql += "LEFT OUTER JOIN BuySell AS B ON B.keyindex=A.keyindex)";
                strsql += "LEFT OUTER JOIN Supply AS S ON S.keyindex=A.keyindex)";
                strsql += "LEFT OUTER JOIN BuySell_products AS BP ON BP.keyindex=A.keyindex )";
                strsql += "LEFT OUTER JOIN Products AS P ON BP.p_num=P.num ";
                // Ordering by date, keyindex and list_num keeps each transaction's rows together,
                // which the keyindex-change test in the loop relies on.
                strsql += "WHERE " + sql_where[0] + date_where[1] + "and (B.o_num=" + office + " or B.o_num=" + office + " or S.o_num=" + office + " or s.o_num=" + office + ") ";
                strsql += "order by A.adate,A.keyindex,BP.list_num";

                Oledbcomm.CommandText = strsql;
                Oledbreader = Oledbcomm.ExecuteReader();
                long pre_etc_price = 0;
                long pre_card_price = 0;
                long pre_sale_price = 0;
                long pre_tax_price = 0;
                while (Oledbreader.Read())
                {
                    // A row that throws is logged and skipped, and the loop goes on with the next
                    // row.
                    try
                    {
                        // A new keyindex starts a new transaction. The joined rows of one
                        // transaction (one per BuySell_products line) repeat its header, so the
                        // header-level work below runs only once for each keyindex.
                        if(tmp_keyindex == "" || tmp_keyindex != Oledbreader["keyindex"].ToString())
                        {
                            // Discount, expense and card-fee lines belong to the previous
                            // transaction. They are written only when the next keyindex appears,
                            // so they print after all of its product lines.
                            if (pre_sale_price != 0)
                            {
                                DataRow jRow = dt.NewRow();
                                jRow["contents"] = ">> " + strDiscount;
                                jRow["total_price"] = this.com_clong((-1 * pre_sale_price).ToString(), true);
                                dt.Rows.Add(jRow);
                            }
                            if (pre_etc_price != 0)
                            {
                                DataRow jRow = dt.NewRow();
                                jRow["contents"] = ">> " + strExpenses;
                                jRow["total_price"] = this.com_clong(pre_etc_price.ToString(), true);
                                dt.Rows.Add(jRow);
                            }
                            if (pre_card_price != 0)
                            {
                                DataRow jRow = dt.NewRow();
                                jRow["contents"] = ">> " + strCardFee;
                                jRow["total_price"] = this.com_clong(pre_card_price.ToString(), true);
                                dt.Rows.Add(jRow);
                            }

                            // These are reset only after the previous transaction's trailers are
                            // written. Resetting them earlier would drop those trailer lines.
                            pre_card_price = 0;
                            pre_sale_price = 0;
                            pre_etc_price = 0;
                            pre_tax_price = 0;

                            //미수/미지급이월
                            if (tmp_adate.Length == 10 && Oledbreader.GetDateTime(1) > Convert.ToDateTime(tmp_adate))
                            {
                                // The carry-over date can be in a different day or month from the
                                // transaction printed before it. Subtotals for that earlier day
                                // and month are closed first, so the carry-over is counted in its
                                // own day.
                                if (tmp_adate != tmp_befor_adate)
                                {
                                    //일 다이어그램
                                    if (tmp_befor_adate != "" && tmp_adate != tmp_befor_adate)
                                    {
                                        this.diagram_office_statement_b(tmp_befor_adate, day1, day2, day3, day4, day5, this.strDaily);

                                        month1 += day1; month2 += day2; month3 += day3; month4 += day4; month5 += day5;
                                        day1 = 0; day2 = 0; day3 = 0; day4 = 0; day5 = 0;
                                    }
                                    //월 다이어그램
                                    if (tmp_befor_adate != "" && tmp_adate.Substring(0, 7) != tmp_befor_adate.Substring(0, 7))
                                    {
                                        this.diagram_office_statement_b(tmp_befor_adate.Substring(0, 7), month1, month2, month3, month4, month5, this.strMonthly);

                                        month6 += month1; month7 += month2; month8 += month3; month9 += month4; month10 += month5;
                                        month1 = 0; month2 = 0; month3 = 0; month4 = 0; month5 = 0;
                                    }
                                }                            // ▲ 다이어그램
                                iRow2 = dt.NewRow();
                                iRow2["bsdate"] = tmp_adate;
                                if (type == 1)
                                    iRow2["contents"] = strUnPayableBack;   // 미지급이월
                                else
                                    iRow2["contents"] = strUnpaidBack;     // 미수금이월
                                // The carry-over raises the running balance and counts in day1
                                // (total) only, with no payment. For example, a balance of 1,000
                                // plus a carry-over of 500 shows nright_price 1,500.
                                pre_price += total1;
                                day1 += total1;
                                iRow2["right_price"] = 0;
                                iRow2["nright_price"] = this.com_clong(pre_price.ToString(), true);
                                iRow2["total_price"] = this.com_clong(total1.ToString(), true);
                                tmp_befor_adate = tmp_adate;
                                // Clearing tmp_adate makes the carry-over print only once. It also
                                // keeps the block after the loop from printing it again.
                                tmp_adate = "";
                                dt.Rows.Add(iRow2);
                            }
                            // This day break compares the current row with the last printed date.
                            // If the carry-over branch above just set tmp_befor_adate, the
                            // carry-over's day is closed here too when it differs.
                            if (tmp_befor_adate != "" && SelvaLin_Common.GetDate(Oledbreader.GetDateTime(1), "day") != tmp_befor_adate)
                            {
                                //일 다이어그램
                                this.diagram_office_statement_b(tmp_befor_adate, day1, day2, day3, day4, day5, this.strDaily);
                                month1 += day1; month2 += day2; month3 += day3; month4 += day4; month5 += day5;
                                day1 = 0; day2 = 0; day3 = 0; day4 = 0; day5 = 0;
                            }
                            // The month key is the "yyyy-MM" prefix. This assumes
                            // GetDate(...,"day") returns "yyyy-MM-dd", and the Substring(0,7)
                            // calls depend on that.
                            if (tmp_befor_adate != "" && SelvaLin_Common.GetDate(Oledbreader.GetDateTime(1), "month") != tmp_befor_adate.Substring(0, 7))
                            {
                                //월 다이어그램
                                this.diagram_office_statement_b(tmp_befor_adate.Substring(0, 7), month1, month2, month3, month4, month5, this.strMonthly);
                                month6 += month1; month7 += month2; month8 += month3; month9 += month4; month10 += month5;
                                month1 = 0; month2 = 0; month3 = 0; month4 = 0; month5 = 0;
                            }

                            // Types 3/4 are receipts or payments from Supply. Both the amount and
                            // the discount lower the balance. For example, a balance of 1,500 less
                            // a receipt of 1,000 and a discount of 100 leaves 400.
                            if (Oledbreader["atype"].ToString() == "3" || Oledbreader["atype"].ToString() == "4")
                            {
                                rec_sale = ConvertInt64(Oledbreader["s_sale_price"].ToString());
                                rec_right = ConvertInt64(Oledbreader["s_total_price"].ToString());
                                pre_price = pre_price - rec_right - rec_sale;
                                iRow2 = dt.NewRow();
                                iRow2["bsdate"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(1), "day");
                                // Receipt and payment rows take the card_fee label chosen by type
                                // as their contents.
                                iRow2["contents"] = card_fee;
                                iRow2["sale_price"] = this.com_clong(rec_sale.ToString(), true);
                                iRow2["right_price"] = this.com_clong(rec_right.ToString(), true);
                                iRow2["nright_price"] = this.com_clong(pre_price.ToString(), true);
                                iRow2["keyindex"] = Oledbreader["keyindex"].ToString();
                                // Line breaks in the memo are replaced with spaces, so each memo
                                // stays on one report line.
                                iRow2["addinfo"] = Oledbreader["s_addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                                dt.Rows.Add(iRow2);
                            }
                            else
                            {
                                // A sale or purchase raises the balance by its total and lowers it
                                // by the amount paid at the time. For example, a balance of 400
                                // plus a total of 1,100 less 300 paid gives 1,500.
                                rec_total = ConvertInt64(Oledbreader["b_total_price"].ToString());
                                rec_right = ConvertInt64(Oledbreader["right_price"].ToString());
                                rec_supply = ConvertInt64(Oledbreader["b_supply_price"].ToString());
                                rec_tax = ConvertInt64(Oledbreader["amount_price"].ToString());
                                pre_price = pre_price - rec_right + rec_total;
                                iRow2 = dt.NewRow();
                                iRow2["bsdate"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(1), "day");
                                if (type == 1)
                                    iRow2["contents"] = strProductPurchase;   // 제품매입
                                else
                                    iRow2["contents"] = strProductSales;     // 제품매출
                                iRow2["total_price"] = this.com_clong(rec_total.ToString(), true);
                                iRow2["right_price"] = this.com_clong(rec_right.ToString(), true);
                                iRow2["supply_price"] = this.com_clong(rec_supply.ToString(), true);
                                iRow2["tax_price"] = this.com_clong(rec_tax.ToString(), true);
                                iRow2["nright_price"] = this.com_clong(pre_price.ToString(), true);
                                iRow2["keyindex"] = Oledbreader["keyindex"].ToString();
                                iRow2["addinfo"] = Oledbreader["b_addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                                dt.Rows.Add(iRow2);

                                // These are held back and written as ">>" trailer rows before the
                                // next transaction or after the loop. They are not added into the
                                // running balance.
                                pre_etc_price = ConvertInt64(Oledbreader["etc_price"].ToString());
                                pre_sale_price = ConvertInt64(Oledbreader["b_sale_price"].ToString());
                                pre_card_price = ConvertInt64(Oledbreader["card_price"].ToString());
                            }
                            // Each rec_* is cleared after it is added. For a receipt, rec_total
                            // and rec_supply stay 0, so only the fields that apply reach the daily
                            // sums.
                            day1 += rec_total;
                            day2 += rec_right;
                            day3 += rec_supply;
                            day4 += rec_tax;
                            day5 += rec_sale;
                            rec_sale = 0; rec_tax = 0; rec_supply = 0; rec_right = 0; rec_total = 0;
                            // Remembering keyindex and date makes the next joined row of the same
                            // transaction skip all the header-level work.
                            tmp_keyindex = Oledbreader["keyindex"].ToString();
                            tmp_befor_adate = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(1), "day");
                        }                        

                        // A product detail line is added for every joined row of a sale or
                        // purchase, including the first one. Only sale and purchase transactions
                        // have product lines.
                        if (Oledbreader["atype"].ToString() == "1" || Oledbreader["atype"].ToString() == "2")
                        {
                            iRow2 = dt.NewRow();
                            iRow2["pname"] = Oledbreader["pname"];
                            iRow2["pstandard"] = Oledbreader["pstandard"];
                            iRow2["pdstandard"] = Oledbreader["pdstandard"];
                            iRow2["punit"] = Oledbreader["punit"];

                            // An unknown sub_type leaves the atype column empty. Such a line is
                            // then shown with positive amounts.
                            if (Oledbreader["sub_type"].ToString() == "1")
                                iRow2["atype"] = this.strSales;
                            else if (Oledbreader["sub_type"].ToString() == "2")
                                iRow2["atype"] = this.strReturnOut;
                            else if (Oledbreader["sub_type"].ToString() == "3" || Oledbreader["sub_type"].ToString() == "9")
                                iRow2["atype"] = this.strDonation;
                            else if (Oledbreader["sub_type"].ToString() == "4" || Oledbreader["sub_type"].ToString() == "10")
                                iRow2["atype"] = this.strRental;
                            else if (Oledbreader["sub_type"].ToString() == "5" || Oledbreader["sub_type"].ToString() == "11")
                                iRow2["atype"] = this.strSample;
                            else if (Oledbreader["sub_type"].ToString() == "6" || Oledbreader["sub_type"].ToString() == "12")
                                iRow2["atype"] = this.strSupport;
                            else if (Oledbreader["sub_type"].ToString() == "7")
                                iRow2["atype"] = this.strPurchase;
                            else if (Oledbreader["sub_type"].ToString() == "8")
                                iRow2["atype"] = this.strReturnIn;

                            iRow2["unit_price"] = this.com(Oledbreader["unit_prices"].ToString(), true, "unit");

                            // Return lines are shown negated, so quantity, supply, tax and total
                            // all print as negative values.
                            if (iRow2["atype"].ToString() == strReturnIn || iRow2["atype"].ToString() == strReturnOut)
                            {
                                // A null quantity or price throws on the conversions below. The
                                // row is then logged and skipped.
                                iRow2["unit"] = Convert.ToDouble(Oledbreader["Units"]) * -1;
                                iRow2["supply_price"] = com_clong((Convert.ToDouble(Oledbreader["bp_supply_price"].ToString()) * -1).ToString(), true);
                                iRow2["tax_price"] = com_clong((Convert.ToDouble(Oledbreader["bp_tax_price"].ToString()) * -1).ToString(), true);
                                // For example, a return with supply 1,000 and tax 100 shows a
                                // total of -1,100.
                                iRow2["total_price"] = com_clong((ConvertInt64(Oledbreader["bp_supply_price"]) * -1 + ConvertInt64(Oledbreader["bp_tax_price"]) * -1).ToString(), true);
                                pre_tax_price -= ConvertInt64(Oledbreader["bp_tax_price"]);
                            }
                            else
                            {
                                iRow2["unit"] = Oledbreader["Units"];
                                iRow2["supply_price"] = com_clong(Oledbreader["bp_supply_price"].ToString(), true);
                                iRow2["tax_price"] = com_clong(Oledbreader["bp_tax_price"].ToString(), true);
                                // For example, supply 1,000 and tax 100 show a total of 1,100.
                                // Product-line totals are shown but never change pre_price.
                                iRow2["total_price"] = com_clong((ConvertInt64(Oledbreader["bp_supply_price"]) + ConvertInt64(Oledbreader["bp_tax_price"])).ToString(), true);
                                pre_tax_price += ConvertInt64(Oledbreader["bp_tax_price"]);
                            }

                            dt.Rows.Add(iRow2);
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                // The reader must be closed here so the connection is free for any later command.
                Oledbreader.Close();

                // The trailers of the last transaction are written here because no new keyindex
                // follows to write them.
                if (pre_sale_price != 0)
                {
                    DataRow jRow = dt.NewRow();
                    jRow["contents"] = ">> " + strDiscount;
                    jRow["total_price"] = this.com_clong((-1 * pre_sale_price).ToString(), true);
                    dt.Rows.Add(jRow);
                }
                if (pre_etc_price != 0)
                {
                    DataRow jRow = dt.NewRow();
                    jRow["contents"] = ">> " + strExpenses;
                    jRow["total_price"] = this.com_clong(pre_etc_price.ToString(), true);
                    dt.Rows.Add(jRow);
                }
                if (pre_card_price != 0)
                {
                    DataRow jRow = dt.NewRow();
                    jRow["contents"] = ">> " + strCardFee;
                    jRow["total_price"] = this.com_clong(pre_card_price.ToString(), true);
                    dt.Rows.Add(jRow);
                }
                // A carry-over that was read but not printed in the loop (no transaction in range
                // after it) is added here, after the open day and month are closed when its date
                // differs. If none was read, no row is added.
                if (tmp_adate.Length == 10 && tmp_befor_adate != "" && tmp_adate != tmp_befor_adate)
                {
                    this.diagram_office_statement_b(tmp_befor_adate, day1, day2, day3, day4, day5, this.strDaily);
                    month1 += day1; month2 += day2; month3 += day3; month4 += day4; month5 += day5;
                    day1 = 0; day2 = 0; day3 = 0; day4 = 0; day5 = 0;
                    if (tmp_adate.Substring(0, 7) != tmp_befor_adate.Substring(0, 7))
                    {
                        this.diagram_office_statement_b(tmp_befor_adate.Substring(0, 7), month1, month2, month3, month4, month5, this.strMonthly);
                        month6 += month1; month7 += month2; month8 += month3; month9 += month4; month10 += month5;
                        month1 = 0; month2 = 0; month3 = 0; month4 = 0; month5 = 0;
                    }
                }
                // Prints a carry-over that the loop never reached, after any subtotals that needed
                // closing.
                if (tmp_adate.Length == 10)
                {
                    iRow2 = dt.NewRow();
                    iRow2["bsdate"] = tmp_adate;
                    if (type == 1)
                        iRow2["contents"] = strUnPayableBack;   // 미지급이월
                    else
                        iRow2["contents"] = strUnpaidBack;     // 미수금이월
                    pre_price += total1;
                    day1 += total1;
                    iRow2["right_price"] = 0;
                    iRow2["nright_price"] = this.com_clong(pre_price.ToString(), true);
                    iRow2["total_price"] = this.com_clong(total1.ToString(), true);
                    tmp_befor_adate = tmp_adate;
                    tmp_adate = "";
                    dt.Rows.Add(iRow2);
                }
                // The last day and month are still open after the loop, so they are closed here.
                // Month6..10 are then the grand totals. RowError "111" tags the row as the overall
                // total, in the same way diagram_buy_sale_statement uses "1"/"11"/"111".
                if (dt.Rows.Count >= 2)
                {
                    this.diagram_office_statement_b(tmp_befor_adate, day1, day2, day3, day4, day5, this.strDaily);
                    month1 += day1; month2 += day2; month3 += day3; month4 += day4; month5 += day5;
                    this.diagram_office_statement_b(tmp_befor_adate.Substring(0, 7), month1, month2, month3, month4, month5, this.strMonthly);
                    month6 += month1; month7 += month2; month8 += month3; month9 += month4; month10 += month5;

                    iRow2 = dt.NewRow();
                    // RowError is used as a level marker for the report, not as an error.
                    iRow2.RowError = "111";
                    iRow2["contents"] = "(" + strTotal + ")";
                    iRow2["total_price"] = this.com_clong(month6.ToString(), true);
                    iRow2["right_price"] = this.com_clong(month7.ToString(), true);
                    iRow2["supply_price"] = this.com_clong(month8.ToString(), true);
                    iRow2["tax_price"] = this.com_clong(month9.ToString(), true);
                    iRow2["sale_price"] = this.com_clong(month10.ToString(), true);
                    dt.Rows.Add(iRow2);
                }
            }
            catch (Exception e)
            {
                // The table built so far is returned, so a failure can give a report that stops
                // partway.
                exception(e.ToString());
                return dt;
            }
            return dt;
        }
        //거래처별 거래내역 데이터
        public DataTable Db_buysale_statement(string date_start, string date_end, string office1, string office2)
        {
            // xml_load and DoEvents run first, as in the other report methods.
            this.xml_load();
            Application.DoEvents();

            try
            {
                DateTime _date_start = Convert.ToDateTime(date_start);
                DateTime _date_end = Convert.ToDateTime(date_end);
                // Reversed dates are swapped, so the range runs from the earlier date to the later
                // one.
                if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
                {
                    _date_start = Convert.ToDateTime(date_end);
                    _date_end = Convert.ToDateTime(date_start);
                }
                // p1 holds sales (or the negated discount on a receipt), p2 receipts, p3 purchases
                // (or the negated discount on a payment), and p4 payments. Subtotal rows reuse the
                // same columns.
                dt = new DataTable("all");
                DataRow iRow;

                dt.Columns.Add("date");
                dt.Columns.Add("ocode");
                dt.Columns.Add("onames");
                dt.Columns.Add("p1");
                dt.Columns.Add("p2");
                dt.Columns.Add("p3");
                dt.Columns.Add("p4");
                dt.Columns.Add("atype");
                dt.Columns.Add("keyindex");

                long buy_price;
                long sell_price;

                // diay1..4 add up p1..p4 for the open day, month1..4 add up days, and total1..4
                // add up months. tmp_adate and tmp_month mark the open day and month.
                long sale_num = 0;
                long buy_num = 0;
                long diay1 = 0;
                long diay2 = 0;
                long diay3 = 0;
                long diay4 = 0;
                long month1 = 0;
                long month2 = 0;
                long month3 = 0;
                long month4 = 0;
                long total1 = 0;
                long total2 = 0;
                long total3 = 0;
                long total4 = 0;
                string tmp_adate = "";
                string tmp_month = "";
                try
                {
                    // The discount is negated in the SQL as price. The reader reads the same-named
                    // columns of the two tables as bs.total_price, sy.total_price, o_bs.ocode and
                    // o_sy.ocode.
                    Oledbcomm.CommandText = "SELECT ap.adate,ap.keyindex,ap.atype,bs.total_price,o_bs.ocode,o_bs.onames,sy.total_price,(sy.sale_price*-1) as price,o_sy.ocode,o_sy.onames FROM (((Appear AS ap ";
                    Oledbcomm.CommandText += "LEFT JOIN BuySell AS bs ON ap.keyindex=bs.keyindex) ";
                    Oledbcomm.CommandText += "LEFT JOIN supply AS sy ON ap.keyindex=sy.keyindex) ";
                    Oledbcomm.CommandText += "LEFT JOIN office AS o_sy ON o_sy.num=sy.o_num)";
                    Oledbcomm.CommandText += "LEFT JOIN office AS o_bs ON o_bs.num=bs.o_num ";
                    // The range includes both end days.
                    Oledbcomm.CommandText += "where (ap.adate between cdate('" + make_start(_date_start, "day") + "') and cdate('" + make_end(_date_end, "day") + "'))";
                    // An empty office1 lists every partner. Otherwise a row is kept if its Supply
                    // partner or its BuySell partner falls in the text range.
                    if (office1 != "")
                    {
                        Oledbcomm.Parameters.Clear();
                        // The range is bound twice because each placeholder takes its own
                        // parameter in order: two for the Supply partner, then two for the BuySell
                        // partner.
                        Oledbcomm.Parameters.Add("@o1", office1);
                        Oledbcomm.Parameters.Add("@o2", office2);
                        Oledbcomm.Parameters.Add("@o3", office1);
                        Oledbcomm.Parameters.Add("@o4", office2);
                        Oledbcomm.CommandText += " and (o_sy.ocode+','+o_sy.onames between @o1 AND @o2 or o_bs.ocode+','+o_bs.onames between @o3 AND @o4 ) ";
                    }
                    // atype<5 leaves out the carry-over types (91/92). A row whose atype is not
                    // 1–4 would add an empty row.
                    Oledbcomm.CommandText += " and ap.atype<5 order by ap.adate,o_bs.ocode,o_bs.onames";
                    Oledbreader = Oledbcomm.ExecuteReader();
                }
                catch (Exception ae)
                {
                    exception(ae.ToString());
                }
                while (Oledbreader.Read())
                {
                    try
                    {
                        // The four amounts are reset for each row, so only the fields of this
                        // row's type add to the day sums.
                        iRow = dt.NewRow();
                        sell_price = 0;
                        buy_price = 0;
                        buy_num = 0;
                        sale_num = 0;
                        switch (Oledbreader["atype"].ToString())
                        {
                            case "1":       //매입
                                iRow["atype"] = "매입";
                                // For example, a purchase of 2,200 puts 2,200 in p3 and adds it to
                                // diay3.
                                buy_price = ConvertInt64(Oledbreader["bs.total_price"].ToString());
                                iRow["p3"] = this.com_clong(buy_price.ToString(), true);
                                iRow["ocode"] = Oledbreader["o_bs.ocode"];
                                iRow["onames"] = Oledbreader["o_bs.onames"];
                                iRow["date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");
                                iRow["keyindex"] = Oledbreader["keyindex"];
                                break;
                            case "3":      //수금
                                iRow["atype"] = "수금";
                                sell_price = ConvertInt64(Oledbreader["sy.total_price"].ToString());
                                iRow["p2"] = this.com_clong(sell_price.ToString(), true);
                                // price is the negated Supply discount, so p1 receives minus the
                                // discount for a receipt.
                                sale_num = ConvertInt64(Oledbreader["price"].ToString());
                                iRow["p1"] = this.com_clong(sale_num.ToString(), true);
                                iRow["ocode"] = Oledbreader["o_sy.ocode"];
                                iRow["onames"] = Oledbreader["o_sy.onames"];
                                iRow["date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");
                                iRow["keyindex"] = Oledbreader["keyindex"];
                                break;
                            case "2":      //매출
                                iRow["atype"] = "매출";
                                // A sale's total goes into p1 and is added to diay1.
                                sale_num = ConvertInt64(Oledbreader["bs.total_price"].ToString());
                                iRow["p1"] = this.com_clong(sale_num.ToString(), true);
                                iRow["ocode"] = Oledbreader["o_bs.ocode"];
                                iRow["onames"] = Oledbreader["o_bs.onames"];
                                iRow["date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");
                                iRow["keyindex"] = Oledbreader["keyindex"];
                                break;
                            case "4":       //지급
                                iRow["atype"] = "지급";
                                buy_num = ConvertInt64(Oledbreader["sy.total_price"].ToString());
                                iRow["p4"] = this.com_clong(buy_num.ToString(), true);
                                // For a payment, p3 receives minus the discount, so a 300 discount
                                // lowers the purchase column by 300.
                                buy_price = ConvertInt64(Oledbreader["price"].ToString());
                                iRow["p3"] = this.com_clong(buy_price.ToString(), true);
                                iRow["ocode"] = Oledbreader["o_sy.ocode"];
                                iRow["onames"] = Oledbreader["o_sy.onames"];
                                iRow["date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");
                                iRow["keyindex"] = Oledbreader["keyindex"];
                                break;
                        }
                        // The day and month breaks are checked before this row's amounts are
                        // added, so each subtotal holds only rows earlier than the current date.
                        if (tmp_adate != "" && tmp_adate != SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day"))
                        {
                            //일 다이어그램
                            this.diagram_buy_sale_statement(tmp_adate, diay1, diay2, diay3, diay4, this.strDaily);
                            month1 += diay1;
                            month2 += diay2;
                            month3 += diay3;
                            month4 += diay4;
                            diay1 = 0;
                            diay2 = 0;
                            diay3 = 0;
                            diay4 = 0;
                        }
                        if (tmp_month != "" && tmp_month != SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "month"))
                        {
                            //월 다이어그램
                            this.diagram_buy_sale_statement(tmp_month, month1, month2, month3, month4, this.strMonthly);
                            total1 += month1;
                            total2 += month2;
                            total3 += month3;
                            total4 += month4;
                            month4 = 0;
                            month3 = 0;
                            month2 = 0;
                            month1 = 0;
                        }
                        //↑↑↑↑↑↑↑ 다이어그램
                        tmp_adate = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");      // 날짜별 다이어그램을 위해 필요 
                        tmp_month = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "month");    // 월별 다이어그램을 위해 필요

                        // For example, a sale of 1,100 and a receipt of 800 on the same day leave
                        // diay1 = 1,100 and diay2 = 800.
                        diay1 += sale_num;
                        diay2 += sell_price;
                        diay3 += buy_price;
                        diay4 += buy_num;
                        // The detail row is added after any subtotal rows for earlier days, so
                        // each subtotal appears right below the rows it sums.
                        dt.Rows.Add(iRow);
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();

                // Final day and month subtotals, then one overall row with an empty date, shown as
                // "(Total)".
                if (dt.Rows.Count != 0)
                {
                    // tmp_adate and tmp_month still hold the last day and month, which have not
                    // been closed yet.
                    diagram_buy_sale_statement(tmp_adate, diay1, diay2, diay3, diay4, this.strDaily);
                    month1 += diay1;
                    month2 += diay2;
                    month3 += diay3;
                    month4 += diay4;
                    diay4 = 0;
                    diay3 = 0;
                    diay2 = 0;
                    diay1 = 0;

                    diagram_buy_sale_statement(tmp_month, month1, month2, month3, month4, this.strMonthly);
                    total1 += month1;
                    total2 += month2;
                    total3 += month3;
                    total4 += month4;
                    month4 = 0;
                    month3 = 0;
                    month2 = 0;
                    month1 = 0;
                    // The empty date makes the overall row show only "(" + strTotal + ")" in
                    // onames.
                    diagram_buy_sale_statement("", total1, total2, total3, total4, this.strTotal);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
        //거래처별 거래내역 데이터 변환중
        private string Convert_atype(string a)
        {
            // Maps a type code to the same labels Db_buysale_statement writes in its switch.
            switch (a)
            {
                case "1":
                    return "매입";
                case "2":
                    return "매출";
                case "3":
                    return "수금";
                case "4":
                    return "지급";
                default :
                    // Any code other than 1–4 is shown as a sale.
                    return "매출";
            }
        }
        /// <summary>
        /// Appends one subtotal row to the shared dt. Only onames and p1..p4 are set, so date,
        /// ocode, atype and keyindex stay empty. For example, type strDaily with a yyyy-MM-dd date
        /// gives "(" + strDaily + ":" + date + ")".
        /// </summary>
        private void diagram_buy_sale_statement(string date, long sale, long right, long buy, long pay, string type)
        {
            try
            {
                DataRow iRow = dt.NewRow();
                // RowError marks the level: "1" for a day, "11" for a month, "111" for the total.
                // Any other type string leaves it empty.
                if (type == this.strDaily)
                    iRow.RowError = "1";
                else if (type == this.strMonthly)
                    iRow.RowError = "11";
                else if (type == this.strTotal)
                    iRow.RowError = "111";
                // An empty date leaves the label without a colon. The overall total row uses this
                // form.
                if (date == "")
                {
                    iRow["onames"] = "(" + type + ")";
                }
                else
                {
                    iRow["onames"] = "(" + type + ":" + date + ")";
                }
                // All four amounts go through com_clong, the same formatting used for detail rows.
                iRow["p1"] = this.com_clong(sale.ToString(), true);
                iRow["p2"] = this.com_clong(right.ToString(), true);
                iRow["p3"] = this.com_clong(buy.ToString(), true);
                iRow["p4"] = this.com_clong(pay.ToString(), true);
                dt.Rows.Add(iRow);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        //제품단가표
        public DataTable Db_product_unit_price(string product1, string product2)
        {
            // Loads settings and lets the window catch up before querying, as the other report
            // methods do.
            this.xml_load();
            Application.DoEvents();
            string strsql = "";
            try
            {
                // A new table replaces dt. It is returned empty if the query fails.
                dt = new DataTable("products");
                dt.Columns.Add("product_code");
                dt.Columns.Add("product_name");
                dt.Columns.Add("p_standard");
                dt.Columns.Add("pd_standard");
                dt.Columns.Add("pstock_price");
                dt.Columns.Add("psale_price");
                dt.Columns.Add("pretail_price");

                // An empty product1 lists all products. Otherwise the range is compared on the
                // joined "pcode,pname,pstandard,pdstandard" text, so ordering is by string.
                if (product1 != "")
                {
                    // Only this branch binds parameters. The two placeholders take product1 and
                    // product2 in order.
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@pro1", product1);
                    Oledbcomm.Parameters.Add("@pro2", product2);
                    strsql = "select pcode,pname,pstandard,pdstandard,pstock_price,psale_price,pretail_price from Products where pcode+','+pname+','+pstandard+','+pdstandard between @pro1 and @pro2";
                }
                else
                {
                    strsql = "select pcode,pname,pstandard,pdstandard,pstock_price,psale_price,pretail_price from Products";
                }
                // Ordering by code, name and both standards lists the products in the same order
                // the range compares them in.
                strsql += " ORDER BY pcode,pname,pstandard,pdstandard";
                Oledbcomm.CommandText = strsql;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        DataRow iRow = dt.NewRow();
                        iRow["product_code"] = Oledbreader["pcode"];
                        iRow["product_name"] = Oledbreader["pname"];
                        iRow["p_standard"] = Oledbreader["pstandard"];
                        iRow["pd_standard"] = Oledbreader["pdstandard"];
                        // Prices are formatted by com with the "price" mode. A row that fails is
                        // logged and skipped, and the rest are still read.
                        iRow["pstock_price"] = this.com(Oledbreader["pstock_price"].ToString(), true, "price");
                        iRow["psale_price"] = this.com(Oledbreader["psale_price"].ToString(), true, "price");
                        iRow["pretail_price"] = this.com(Oledbreader["pretail_price"].ToString(), true, "price");

                        dt.Rows.Add(iRow);
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                // The reader is closed after all rows are read, so the connection can run the next
                // command.
                Oledbreader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
    }
}
