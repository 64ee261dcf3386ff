/*
 * Builds report tables of buy-side line items from an OLE DB database. Db_buy_statement reads
 * purchase lines within date, office, product and user ranges, and mixes in per-document
 * adjustment rows plus daily, monthly and grand-total rows. Db_buysale_statement_detail lists
 * lines within date, office and product ranges and ends with one sum row. Both methods build their
 * result in the shared dt field, run their query through the shared Oledbcomm and Oledbreader, and
 * take the WHERE clause from Diagram_where_pra. diagram_buy_statement appends a labelled subtotal
 * row to dt, so it only makes sense while dt is the table being built; summary rows differ from
 * detail rows by their RowError value.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Security;
using System.Xml.Serialization;
using System.Data;
using System.Windows;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Forms;
using DevExpress.XtraSpreadsheet.Services;
using DevExpress.Spreadsheet;
using System.Security.Cryptography;
using System.Web;

namespace selvalin
{
    public partial class DBCONN2
    {
        /// <summary>
        /// Returns one row per purchase line in date order, grouped by document key, with summary
        /// rows inserted as the document, day or month changes. When etc_check is true, no
        /// discount, expense or card-discount rows are written. If the query cannot run, it returns
        /// the table with its columns and no rows.
        /// </summary>
        public DataTable Db_buy_statement(string date_start, string date_end, string office1, string office2, string product1, string product2, string user1, string user2, bool etc_check)
        {

            xml_load();
            // Lets pending UI messages run before the long read; any handler that runs during this
            // or the later DoEvents calls sees dt only partly filled.
            Application.DoEvents();
            DateTime dtstart = Convert.ToDateTime(date_start);
            DateTime dtend = Convert.ToDateTime(date_end);

            // A reversed range is swapped, so that both the local dates and the values passed to
            // Diagram_where_pra go from earlier to later.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                dtstart = Convert.ToDateTime(date_end);
                dtend = Convert.ToDateTime(date_start);
                string date_tmp = date_start;
                date_start = date_end;
                date_end = date_tmp;
            }

            // lastmonth holds the previous line's day string and lastday its month string; these
            // two drive the daily and monthly breaks. keyindex is the previous line's document
            // key, and the pre strings hold that document's sale, etc and card prices until its
            // break is written.
            String sql = "", lastday = "", keyindex = "", lastmonth = "";
            String preDiscount = "", preExpense = "", preCardDiscount = "";

            // The unsuffixed sums cover the current month, the _m sums the current day, and the _t
            // sums the finished months for the grand total; quantity sums are doubles and money
            // sums are Int64.
            Double double_u_sum = 0.0;
            Int64 int64_s_sum = 0, int64_a_sum = 0, int64_t_sum = 0;

            Double double_u_sum_m = 0.0;
            Int64 int64_s_sum_m = 0, int64_a_sum_m = 0, int64_t_sum_m = 0;

            Double double_u_sum_t = 0.0;
            Int64 int64_s_sum_t = 0, int64_a_sum_t = 0, int64_t_sum_t = 0;

            Double u_sum = 0.0;
            Double u_price = 0;
            Double u_unit_price = 0;
            Double u_stock_price = 0;
            Int64 s_price = 0, a_price = 0;
            Int64 t_price = 0;

            String[] a_tax = new String[2] { "0", "0" };
            // s_value holds two entries per column, in the same order as s_colname, which is why
            // four columns are paired with eight values.
            String[] s_colname = new String[4] { "bp.bsdate", "oc.ocode+','+oc.onames", "pt.pcode+','+pt.pname+','+pt.pstandard+','+pt.pdstandard", "us.ucode+','+us.uname" };
            String[] s_value = new String[8] { date_start, date_end, office1, office2, product1, product2, user1, user2 };
            try
            {
                // dt is the field that diagram_buy_statement also writes to. Columns added by name
                // alone are string-typed, so every value here is stored as text.
                dt = new DataTable("final");
                dt.Columns.Add("bsdate");
                dt.Columns.Add("oname");
                dt.Columns.Add("uname");
                dt.Columns.Add("p_num");
                dt.Columns.Add("pname");
                dt.Columns.Add("pstandard");
                dt.Columns.Add("pdstandard");
                dt.Columns.Add("sub_type");
                dt.Columns.Add("punit");
                dt.Columns.Add("unit");
                dt.Columns.Add("unit_price");
                dt.Columns.Add("supply_price");
                dt.Columns.Add("amount");
                dt.Columns.Add("total_price");
                dt.Columns.Add("pmemo");
                dt.Columns.Add("memo");
                dt.Columns.Add("keyindex");

                t_price = a_price = s_price = 0;
                u_sum = 0.0;

                try
                {
                    // Left joins keep a line even if its document, product, user or office record
                    // is missing. Only atype 1 lines are read, sorted by date, document key and
                    // line number, so each day, month and document change is met once.
                    sql = "SELECT * FROM (((BuySell_products AS bp ";
                    sql += "LEFT JOIN BuySell AS bs ON bs.keyindex=bp.keyindex)";
                    sql += "LEFT JOIN Products AS pt ON bp.p_num=pt.num) ";
                    sql += "LEFT JOIN Users AS us ON bp.u_num=us.num) ";
                    sql += "LEFT JOIN Office AS oc ON bp.o_num=oc.num ";
                    sql += "WHERE " + Diagram_where_pra(s_colname, s_value, true) + " AND bp.atype=1 ";
                    sql += "order by bp.bsdate,bp.keyindex,bp.list_num";

                    Oledbcomm.CommandText = sql;
                    Oledbreader = Oledbcomm.ExecuteReader();
                }
                catch
                {
                    // Any failure in building or running the query returns the table with its
                    // columns and no rows, and nothing is logged.
                    return dt;
                }
                while (Oledbreader.Read())
                {
                    try
                    {
                        // Values are parsed from text, so a null or non-numeric field throws here
                        // and the catch below skips the whole line.
                        u_price = Convert.ToDouble(Oledbreader["unit"].ToString());
                        u_unit_price = Convert.ToDouble(Oledbreader["unit_price"].ToString());
                        u_stock_price = Convert.ToDouble(Oledbreader["stock_price"].ToString());
                        DataRow nRow = dt.NewRow();
                        // Reads the date by column position 13 of the SELECT * result, so this
                        // read depends on the joined tables' column order. GetDate with "day"
                        // gives the string that the daily break compares.
                        nRow["bsdate"] = selvalin.SelvaLin_Common.GetDate(Oledbreader.GetDateTime(13), "day");
                        nRow["oname"] = Oledbreader["onames"];
                        nRow["uname"] = Oledbreader["uname"];
                        nRow["p_num"] = Oledbreader["pcode"];
                        nRow["pname"] = Oledbreader["pname"];
                        nRow["pstandard"] = Oledbreader["pstandard"];
                        nRow["pdstandard"] = Oledbreader["pdstandard"];
                        nRow["punit"] = Oledbreader["punit"];
                        #region // ← sub_type 확인

                        // Maps the known sub_type codes to display labels. Any other code leaves
                        // sub_type empty, and that line still takes the zero-money branch below.
                        switch (Oledbreader["sub_type"].ToString())
                        {
                            case "7":
                                nRow["sub_type"] = strPurchase;
                                break;
                            case "2":
                                nRow["sub_type"] = strReturnOut;
                                break;
                            case "9":
                                nRow["sub_type"] = strDonation;
                                break;
                            case "10":
                                nRow["sub_type"] = strRental;
                                break;
                            case "11":
                                nRow["sub_type"] = strSample;
                                break;
                            case "12":
                                nRow["sub_type"] = strSupport;
                                break;
                        }
                        #endregion
                        // tax_calcu receives the line value (unit times unit_price) as text, plus
                        // the amount and amount_option fields. Element 0 becomes supply_price and
                        // element 1 becomes amount; for example, 3 units at 1000 pass "3000".
                        a_tax = tax_calcu(Convert.ToDouble(u_unit_price * u_price).ToString(), Oledbreader["bp.amount"].ToString(), Oledbreader["bp.amount_option"].ToString());

                        // Purchases and rentals keep their sign and returns out are negated. Every
                        // other kind is listed with zero money, so it adds nothing to the money
                        // totals but its quantity still counts.
                        if (Oledbreader["sub_type"].ToString() == "7" || Oledbreader["sub_type"].ToString() == "10")
                        {
                            nRow["unit"] = u_price;
                            nRow["unit_price"] = u_unit_price;
                            nRow["supply_price"] = com_clong(a_tax[0], false);
                            nRow["amount"] = com_clong(a_tax[1], false);
                            nRow["total_price"] = Convert.ToInt32(nRow["supply_price"].ToString()) + Convert.ToInt32(nRow["amount"].ToString());
                        }
                        else if (Oledbreader["sub_type"].ToString() == "2")
                        {
                            // A return of 5 units shows -5 here, and its supply and amount are
                            // negated, so the row total is negative too.
                            nRow["unit"] = u_price * -1;
                            nRow["unit_price"] = u_unit_price;
                            nRow["supply_price"] = -1 * Convert.ToInt32(com_clong(a_tax[0], false));
                            nRow["amount"] = -1 * Convert.ToInt32(com_clong(a_tax[1], false));
                            nRow["total_price"] = Convert.ToInt32(nRow["supply_price"].ToString()) + Convert.ToInt32(nRow["amount"].ToString());
                        }
                        else
                        {
                            nRow["unit"] = u_price;
                            nRow["unit_price"] = u_unit_price;
                            nRow["supply_price"] = "0";
                            nRow["amount"] = "0";
                            nRow["total_price"] = "0";
                        }
                        // From here on the quantity and money columns hold formatted text; the
                        // totals step below strips commas before parsing them back.
                        nRow["unit"] = com(nRow["unit"].ToString(), true, "unit");
                        nRow["unit_price"] = com(nRow["unit_price"].ToString(), true, "unit");
                        nRow["supply_price"] = com_clong(nRow["supply_price"].ToString(), true);
                        nRow["amount"] = com_clong(nRow["amount"].ToString(), true);
                        nRow["total_price"] = com_clong(nRow["total_price"].ToString(), true);

                        nRow["keyindex"] = Oledbreader["bp.keyindex"];
                        nRow["memo"] = Oledbreader["addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');

                        nRow["pmemo"] = Oledbreader["pmemo"].ToString();

                        // A new document key means the previous document is complete, so its
                        // adjustment rows are written now, before any daily or monthly row, which
                        // keeps them inside that document's day. They copy the date and office
                        // from the last row added and carry the previous key.
                        if (keyindex != "" && keyindex != nRow["keyindex"].ToString() && !etc_check)
                        {
                            // A discount is shown negated and subtracted from the day and month
                            // totals only; the supply and amount sums do not change.
                            if (preDiscount != "0")
                            {
                                DataRow discount = dt.NewRow();
                                discount.RowError = "5";
                                discount["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                                discount["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                                discount["keyindex"] = keyindex;

                                discount["pstandard"] = "(" + strDiscount + ")";
                                discount["total_price"] = com_clong((ConvertInt64(Convert.ToDouble(preDiscount)) * -1).ToString(), true);
                                dt.Rows.Add(discount);

                                int64_t_sum -= ConvertInt64(Convert.ToDouble(preDiscount));
                                int64_t_sum_m -= ConvertInt64(Convert.ToDouble(preDiscount));

                            }
                            // An expense is shown and added to the day and month totals as stored.
                            if (preExpense != "0")
                            {
                                DataRow expense = dt.NewRow();
                                expense.RowError = "5";
                                expense["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                                expense["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                                expense["keyindex"] = keyindex;

                                expense["pstandard"] = "(" + strExpenses + ")";
                                expense["total_price"] = com_clong(preExpense, true);
                                dt.Rows.Add(expense);

                                int64_t_sum += ConvertInt64(Convert.ToDouble(preExpense));
                                int64_t_sum_m += ConvertInt64(Convert.ToDouble(preExpense));

                            }
                            // A card discount uses the same discount label but is shown and added
                            // with its stored sign, not negated like the discount above.
                            if (preCardDiscount != "0")
                            {
                                DataRow cardDis = dt.NewRow();
                                cardDis.RowError = "5";
                                cardDis["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                                cardDis["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                                cardDis["keyindex"] = keyindex;

                                cardDis["pstandard"] = "(" + strDiscount + ")";
                                cardDis["total_price"] = com_clong(preCardDiscount, true);
                                dt.Rows.Add(cardDis);

                                int64_t_sum += ConvertInt64(Convert.ToDouble(preCardDiscount));
                                int64_t_sum_m += ConvertInt64(Convert.ToDouble(preCardDiscount));
                            }
                            Application.DoEvents();
                        }
                        // A day change writes the previous day's subtotal and resets the day sums.
                        // This check runs before the month check, so at a month boundary the daily
                        // row comes first and the monthly row second.
                        if (lastmonth != "" && lastmonth != nRow["bsdate"].ToString())
                        {
                            diagram_buy_statement(lastmonth, double_u_sum_m, int64_s_sum_m, int64_a_sum_m, int64_t_sum_m, strDaily);
                            int64_t_sum_m = int64_a_sum_m = int64_s_sum_m = 0;
                            double_u_sum_m = 0.0;
                        }
                        // A month change writes the month subtotal, adds the month sums to the
                        // grand totals, then resets them.
                        if (lastday != "" && lastday != SelvaLin_Common.GetDate(nRow["bsdate"], "month"))
                        {
                            diagram_buy_statement(lastday, double_u_sum, int64_s_sum, int64_a_sum, int64_t_sum, strMonthly);
                            double_u_sum_t += double_u_sum;
                            int64_s_sum_t += int64_s_sum;
                            int64_a_sum_t += int64_a_sum;
                            int64_t_sum_t += int64_t_sum;
                            double_u_sum = 0.0;
                            int64_t_sum = int64_a_sum = int64_s_sum = 0;
                        }

                        // Uses the raw quantity rather than the already negated unit column, so
                        // returns out are flipped here; for example, a return of 5 adds -5 to both
                        // quantity sums.
                        u_sum = u_price;
                        // The money values are read back from the formatted strings with commas
                        // removed; each one feeds both the day sums and the month sums.
                        s_price = ConvertInt64(Convert.ToDouble(nRow["supply_price"].ToString().Replace(",", "")));
                        a_price = ConvertInt64(nRow["amount"].ToString().Replace(",", ""));
                        t_price = ConvertInt64(Convert.ToDouble(nRow["total_price"].ToString().Replace(",", "")));
                        if (nRow["sub_type"].ToString() == strReturnOut) u_sum = -u_sum;
                        double_u_sum_m += u_sum;
                        int64_s_sum_m += s_price;
                        int64_a_sum_m += a_price;
                        int64_t_sum_m += t_price;

                        double_u_sum += u_sum;
                        int64_s_sum += s_price;
                        int64_a_sum += a_price;
                        int64_t_sum += t_price;
                        // This line becomes the state for the next line's break checks, including
                        // its document's sale, etc and card prices. All lines of a document repeat
                        // these header values, so the break writes the copy taken from the last
                        // line.
                        lastmonth = nRow["bsdate"].ToString();
                        lastday = SelvaLin_Common.GetDate(nRow["bsdate"], "month");
                        keyindex = nRow["keyindex"].ToString();

                        preDiscount = Oledbreader["sale_price"].ToString();
                        preExpense = Oledbreader["etc_price"].ToString();
                        preCardDiscount = Oledbreader["card_price"].ToString();

                        dt.Rows.Add(nRow);
                        Application.DoEvents();
                    }
                    catch (Exception e)
                    {
                        // A failing line is logged and skipped, and the loop goes on; any break
                        // rows and state set before the failure stay in place.
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();
                // The last document never meets a key change, so its adjustment rows are written
                // here. Their date is the last day string rather than a value copied from the last
                // row.
                if (dt.Rows.Count != 0 && !etc_check)
                {
                    if (preDiscount != "0")
                    {
                        DataRow discount = dt.NewRow();
                        discount.RowError = "5";
                        discount["bsdate"] = lastmonth;
                        discount["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                        discount["keyindex"] = keyindex;

                        discount["pstandard"] = "(" + strDiscount + ")";
                        discount["total_price"] = com_clong((ConvertInt64(Convert.ToDouble(preDiscount)) * -1).ToString(), true);
                        dt.Rows.Add(discount);

                        int64_t_sum -= ConvertInt64(Convert.ToDouble(preDiscount));
                        int64_t_sum_m -= ConvertInt64(Convert.ToDouble(preDiscount));
                    }
                    if (preExpense != "0")
                    {
                        DataRow expense = dt.NewRow();
                        expense.RowError = "5";
                        expense["bsdate"] = lastmonth;
                        expense["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                        expense["keyindex"] = keyindex;

                        expense["pstandard"] = "(" + strExpenses + ")";
                        expense["total_price"] = com_clong(preExpense, true);
                        dt.Rows.Add(expense);

                        int64_t_sum += ConvertInt64(Convert.ToDouble(preExpense));
                        int64_t_sum_m += ConvertInt64(Convert.ToDouble(preExpense));
                    }

                    if (preCardDiscount != "0")
                    {
                        DataRow cardDis = dt.NewRow();
                        cardDis.RowError = "5";
                        cardDis["bsdate"] = lastmonth;
                        cardDis["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                        cardDis["keyindex"] = keyindex;

                        cardDis["pstandard"] = "(" + strDiscount + ")";
                        cardDis["total_price"] = com_clong(preCardDiscount, true);
                        dt.Rows.Add(cardDis);

                        int64_t_sum += ConvertInt64(Convert.ToDouble(preCardDiscount));
                        int64_t_sum_m += ConvertInt64(Convert.ToDouble(preCardDiscount));
                    }
                    Application.DoEvents();
                }
                // 일자별 데이타 쓰기
                if (dt.Rows.Count != 0)
                {
                    // The last day and month never reach a break inside the loop, so their
                    // subtotals are written here. The final month is then added to the finished
                    // months for the grand total.
                    diagram_buy_statement(lastmonth, double_u_sum_m, int64_s_sum_m, int64_a_sum_m, int64_t_sum_m, strDaily);
                    // 월별 데이타 쓰기
                    diagram_buy_statement(lastday, double_u_sum, int64_s_sum, int64_a_sum, int64_t_sum, strMonthly);
                    // 합계 데이타 쓰기
                    double_u_sum_t += double_u_sum;
                    int64_s_sum_t += int64_s_sum;
                    int64_a_sum_t += int64_a_sum;
                    int64_t_sum_t += int64_t_sum;
                    // An empty date makes the label just the type name in parentheses.
                    diagram_buy_statement("", double_u_sum_t, int64_s_sum_t, int64_a_sum_t, int64_t_sum_t, strTotal);

                    double_u_sum = 0.0;
                    int64_s_sum = int64_a_sum = int64_t_sum = 0;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }

        // 매입 합계 표시
        private void diagram_buy_statement(string da, Double unit, Int64 supply, Int64 amount, Int64 total, String type)
        {
            try
            {
                // Builds one summary row in dt. RowError marks its kind: "1" for daily, "11" for
                // monthly, "111" for the total; any other type leaves it empty.
                DataRow nRow = dt.NewRow();
                if (type == strDaily) nRow.RowError = "1";
                else if (type == strMonthly) nRow.RowError = "11";
                else if (type == strTotal) nRow.RowError = "111";
                
                // The label goes in pstandard; for example, type T with date x gives "(T:x)", and
                // an empty date gives "(T)".
                if (da != "") nRow["pstandard"] = "(" + type + ":" + da + ")";
                else nRow["pstandard"] = "(" + type + ")";
                nRow["unit"] = com(unit.ToString(), true, "unit");
                nRow["supply_price"] = com_clong(supply.ToString(), true);
                nRow["amount"] = com_clong(amount.ToString(), true);
                nRow["total_price"] = com_clong(total.ToString(), true);
                dt.Rows.Add(nRow);
            }
            catch (Exception e)
            {
                // On failure the error is logged and no row is added, so the report is missing
                // that subtotal.
                exception(e.ToString());
            }
        }


        /// <summary>
        /// Lists lines within date, office and product ranges, in document and line order, without
        /// the atype and user filters of Db_buy_statement. If any line was read, it appends one row
        /// with the supply and tax sums.
        /// </summary>
        public DataTable Db_buysale_statement_detail(string date_start, string date_end, string office1, string office2, string product1, string product2)
        {

            xml_load();
            Application.DoEvents();
            DateTime dtstart = Convert.ToDateTime(date_start);
            DateTime dtend = Convert.ToDateTime(date_end);

            // Same swap of a reversed range as in Db_buy_statement, so the range passed to
            // Diagram_where_pra always goes from earlier to later.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {

                dtstart = Convert.ToDateTime(date_end);
                dtend = Convert.ToDateTime(date_start);
                string date_tmp = date_start;
                date_start = date_end;
                date_end = date_tmp;
            }

            // Replaces the shared dt field, so any table built earlier is no longer held there
            // once this call starts.
            dt = new DataTable("buySell_detail");
            dt.Columns.Add("bsdate");
            dt.Columns.Add("keyindex");
            dt.Columns.Add("onames");
            dt.Columns.Add("subtype");
            dt.Columns.Add("pname");
            dt.Columns.Add("unit");
            dt.Columns.Add("unit_price");
            dt.Columns.Add("s_price");
            dt.Columns.Add("t_price");
            dt.Columns.Add("addinfo");

            try
            {
                #region // == 기재내용 ==

                String[] s_colname = new String[3] { "bp.bsdate", "office.ocode+','+office.onames", "pro.pcode+','+pro.pname+','+pro.pstandard+','+pro.pdstandard" };
                String[] s_value = new String[6] { date_start, date_end, office1, office2, product1, product2 };
                Oledbcomm.CommandText = "";

                // A null sub_type is replaced in SQL by a fixed label, so every line has subtype
                // text. The supply and tax prices are aliased s_price and t_price for the reads
                // and sums below.
                Oledbcomm.CommandText = "SELECT bp.bsdate as bsdate,bp.keyindex,office.onames,IIF(IsNull(sub_type),'(초기이월)',sub_type) as subtype,pname,unit,unit_price,bp.supply_price as s_price,bp.tax_price as t_price,addinfo FROM ((BuySell_products AS bp ";
                Oledbcomm.CommandText += "LEFT JOIN BuySell AS bs ON bp.keyindex=bs.keyindex) ";
                Oledbcomm.CommandText += "LEFT JOIN office ON office.num=bp.o_num) ";
                Oledbcomm.CommandText += "LEFT JOIN Products AS pro ON pro.num=bp.p_num ";
                Oledbcomm.CommandText += "where " + Diagram_where_pra(s_colname, s_value, true);
                Oledbcomm.CommandText += " order by bp.keyindex,list_num ";

                #endregion

                Int64 i_s_sum = 0;
                Int64 i_t_sum = 0;

                Int64 sum_tax_sum2 = 0;
                Int64 sum_tax_sum3 = 0;
                // Here a query failure goes to the outer catch and is logged, and the table with
                // its columns and no rows is returned.
                Oledbreader = Oledbcomm.ExecuteReader();

                while (Oledbreader.Read())
                {
                    try
                    {
                        DataRow nRow = dt.NewRow();
                        // Position 0 is bsdate, the first selected column.
                        nRow["bsdate"] = selvalin.SelvaLin_Common.GetDate((Oledbreader.GetDateTime(0)), "day");
                        nRow["keyindex"] = Oledbreader["keyindex"];
                        nRow["onames"] = Oledbreader["onames"];
                        nRow["pname"] = Oledbreader["pname"];
                        // Single-character codes go through Convert_type2. Longer values, such as
                        // "10" or the null label, are shown as read.
                        if (Oledbreader["subtype"].ToString().Length == 1)
                            nRow["subtype"] = Convert_type2(Oledbreader["subtype"].ToString());
                        else
                            nRow["subtype"] = Oledbreader["subtype"].ToString();
                        // Sums are taken from the raw reader values before formatting, so no comma
                        // stripping is needed.
                        i_s_sum = ConvertInt64(Oledbreader["s_price"].ToString());
                        i_t_sum = ConvertInt64(Oledbreader["t_price"].ToString());

                        nRow["unit"] = com(Oledbreader["unit"].ToString(), true, "unit");
                        nRow["unit_price"] = com(Oledbreader["unit_price"].ToString(), true, "price");
                        nRow["s_price"] = com_clong(Oledbreader["s_price"].ToString(), true);
                        nRow["t_price"] = com_clong(Oledbreader["t_price"].ToString(), true);
                        nRow["addinfo"] = Oledbreader["addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        // Prices are added as stored, whatever the subtype; nothing is negated in
                        // this method.
                        sum_tax_sum2 += i_s_sum;
                        sum_tax_sum3 += i_t_sum;

                        dt.Rows.Add(nRow);
                    }
                    catch (Exception e)
                    {
                        // A failing line is logged and left out, and its prices are not added to
                        // the sums.
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();
                if (dt.Rows.Count != 0)
                {
                    DataRow nRow = dt.NewRow();
                    // The closing row is marked with RowError "1" and holds only the label and the
                    // two sums.
                    nRow.RowError = "1";
                    nRow["pname"] = "(누계)";
                    nRow["s_price"] = com_clong(sum_tax_sum2.ToString(), true);
                    nRow["t_price"] = com_clong(sum_tax_sum3.ToString(), true);
                    dt.Rows.Add(nRow);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return dt;
        }
    }
}
