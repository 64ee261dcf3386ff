/*
 * Builds the report tables for the purchase and sales, stock, receivable and payable, bank charge,
 * salesman and price list screens. It runs OleDb statements through the shared Oledbcomm,
 * Oledbreader and Oledbadapter, then folds the result rows into the shared dt table with formatted
 * amounts and marked total rows. Every report first fixes its day bounds with diagram_period, then
 * reads through diagram_fill, diagram_sums, diagram_lines, diagram_slips or diagram_carry, whose
 * values bind by position. Each public report creates a fresh dt and fills it before
 * diagram_row_total or diagram_grouped append subtotals to it. On any exception the report passes
 * the text to exception and returns the rows built so far.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selvalin
{
    /// <summary>
    /// The statements of DIAGRAM.FillSaleBuyCashBank / DIAGRAM.FillBillTaxLedger that DBCONN5 did not hold: partner and product sums of
    /// purchases and sales, the purchase/sales ledgers, the stock books, receivables and payables,
    /// bank charges, the salesman report and the price lists. They count as DBCONN2, DBCONN3 and
    /// DBCONN5.ProductOfficeSumsAndSalary count: a sale line's units and amounts turn negative for sub_type 8 (반품입) and a
    /// purchase line's for sub_type 2 (반품출); a partner's receivable is BuySell.nright_price of
    /// sales (atype 2, carried 92) less Supply collections with their discount (atype 3), its
    /// payable the same over purchases (1, 91) and payments (4). Each table ends with its total
    /// rows, marked by RowError ("1" first level, "11", "111").
    /// </summary>
    public partial class DBCONN5
    {
        #region 공통
        /// <summary>The day bounds of the period, in either order.</summary>
        private void diagram_period(string date_start, string date_end, out DateTime from, out DateTime to)
        {
            // Both strings go through Convert.ToDateTime, so text that does not parse throws here
            // and the calling report's catch handles it. The swap keeps from no later than to even
            // when the dates are picked backwards, so every between in the statements below gets
            // its low bound first.
            DateTime s = Convert.ToDateTime(date_start), e = Convert.ToDateTime(date_end);
            if (s > e)
            {
                DateTime t = s;
                s = e;
                e = t;
            }
            // from and to are out parameters that every report binds through diagram_time. Both
            // are set only after the swap, on the one path through the method.
            from = make_start(s, "day");
            to = make_end(e, "day");
        }

        /// <summary>
        /// The statements wrap each bound in cdate(), so the date travels as text of year, month,
        /// day and time rather than as a typed date parameter.
        /// </summary>
        private string diagram_time(DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Null and anything whose text is empty, which includes DBNull.Value, count as 0, so a
        /// missing sum from an outer join adds nothing. Any other text must parse as a double, or
        /// Convert throws and the calling report ends in its catch.
        /// </summary>
        private double diagram_double(object value)
        {
            if (value == null || value.ToString() == "") return 0;
            return Convert.ToDouble(value.ToString());
        }

        /// <summary>
        /// Runs a statement whose first column is a key (o_num, p_num) and whose second is a sum,
        /// with the given values bound in order; the sums by key.
        /// </summary>
        private Dictionary<string, double> diagram_sums(string sql, params string[] values)
        {
            // Keys are the first column as text, so a null key becomes the empty string and all
            // such rows share one entry.
            Dictionary<string, double> sums = new Dictionary<string, double>();
            // Oledbcomm is shared by every statement of the class, so parameters are cleared
            // before and after. A parameter left behind would shift the positional binding of the
            // next statement.
            Oledbcomm.Parameters.Clear();
            // OleDb binds parameters by position, not by name, so @p0, @p1 only need to be
            // distinct. The order of values must match the order in which the @-placeholders
            // appear in sql.
            for (int i = 0; i < values.Length; i++) Oledbcomm.Parameters.Add("@p" + i, values[i]);
            Oledbcomm.CommandText = sql;
            Oledbreader = Oledbcomm.ExecuteReader();
            while (Oledbreader.Read())
            {
                string key = Oledbreader[0].ToString();
                double sum;
                sums.TryGetValue(key, out sum);
                // A key met twice is added, not replaced: rows ("5", 100) and ("5", 20) leave 120
                // under "5".
                sums[key] = sum + diagram_double(Oledbreader[1]);
            }
            Oledbreader.Close();
            Oledbcomm.Parameters.Clear();
            return sums;
        }

        /// <summary>
        /// A missing key reads as 0. That is how partners or products with no rows in a statement
        /// still take part in the reports' arithmetic.
        /// </summary>
        private double diagram_get(Dictionary<string, double> sums, string key)
        {
            double sum;
            sums.TryGetValue(key, out sum);
            return sum;
        }

        /// <summary>Fills a table from sql with the given values bound in order.</summary>
        private DataTable diagram_fill(string name, string sql, List<string> values)
        {
            // The adapter takes each column's type from the result, and the reports read amounts
            // through diagram_double before adding them.
            DataTable table = new DataTable(name);
            Oledbcomm.Parameters.Clear();
            for (int i = 0; i < values.Count; i++) Oledbcomm.Parameters.Add("@p" + i, values[i]);
            Oledbcomm.CommandText = sql;
            // The shared adapter reuses Oledbcomm as its select command, so the positional values
            // bound just above apply to this fill.
            Oledbadapter.SelectCommand = Oledbcomm;
            Oledbadapter.Fill(table);
            Oledbcomm.Parameters.Clear();
            return table;
        }

        /// <summary>The partners ("ocode,onames" between office1 and office2 when given), by code.</summary>
        private DataTable diagram_offices(string office1, string office2)
        {
            // Whether office1 is empty alone decides whether the range applies. office2 is then
            // bound as the upper bound as it stands.
            List<string> values = new List<string>();
            string sql = "SELECT num,ocode,onames,ophone FROM Office";
            if (office1 != "")
            {
                values.Add(office1);
                values.Add(office2);
                // The range compares the text of code and name joined by a comma. A partner is
                // kept when that combined text sorts between the two bounds, so both bounds must
                // be given in the same "code,name" form.
                sql += " WHERE ocode+','+onames between @office1 and @office2";
            }
            // Ordered by code, then name, so the reports that walk this table list partners in
            // that order.
            return diagram_fill("office", sql + " ORDER BY ocode,onames", values);
        }

        /// <summary>
        /// 매입/매출 품목합계 : the period's product lines of purchases (atype 1) or sales (atype 2)
        /// summed by product and partner, with the product's and the partner's names. Returns are
        /// negative; a purchase counts amounts of sub_type 7 and 10, a sale of 1 and 4, as
        /// DBCONN5.ProductOfficeSumsAndSalary counts purchases. Columns p_num, o_num, pcode, pname, pstandard, pdstandard,
        /// punit, ocode, onames, s_unit, s_supply, s_tax, s_stock, sorted by order.
        /// </summary>
        private DataTable diagram_lines(int atype, DateTime from, DateTime to, string office1, string office2, string product1, string product2, string order)
        {
            // minus is the return sub_type whose lines count against the total: 2 for purchases, 8
            // for sales. plus holds the sub_types whose supply and tax count at all. A line of any
            // other sub_type still adds its units and stock value, but adds 0 to supply and tax.
            string minus = atype == 1 ? "2" : "8";
            string plus = atype == 1 ? "7,10" : "1,4";
            List<string> values = new List<string>();
            string sql = "SELECT S.p_num,S.o_num,P.pcode,P.pname,P.pstandard,P.pdstandard,P.punit,O.ocode,O.onames,S.s_unit,S.s_supply,S.s_tax,S.s_stock ";
            sql += "FROM ((SELECT p_num,o_num,";
            // Example for a sale of one product to one partner: a sub_type 1 line of 5 units,
            // supply 500, tax 50, and a sub_type 8 line of 2 units, supply 200, tax 20. Together
            // they give s_unit 3, s_supply 300 and s_tax 30.
            sql += "SUM(IIF((sub_type=" + minus + "),unit*-1,unit)) AS s_unit,";
            sql += "SUM(IIF((sub_type in (" + plus + ")),supply_price,IIF((sub_type=" + minus + "),-1*(supply_price),0))) AS s_supply,";
            sql += "SUM(IIF((sub_type in (" + plus + ")),tax_price,IIF((sub_type=" + minus + "),-1*(tax_price),0))) AS s_tax,";
            // The stock value is stock_price times unit for each line, signed like the units, so a
            // returned line adds back its cost.
            sql += "SUM(IIF((sub_type=" + minus + "),stock_price*unit*-1,stock_price*unit)) AS s_stock ";
            // Lines are grouped by product and partner before the joins, so each result row is one
            // product with one partner. Callers that want one row per product add together the
            // rows of one p_num.
            sql += "FROM BuySell_products WHERE atype=" + atype + " AND bsdate between cdate(@from) and cdate(@to) GROUP BY p_num,o_num) AS S ";
            // The inner join drops lines whose product has no Products row. The left join keeps
            // lines with no matching partner, with ocode and onames null. Once a partner range is
            // set, those lines fall out, because a between test on null is not true.
            sql += "INNER JOIN Products AS P ON S.p_num=P.num) LEFT JOIN Office AS O ON S.o_num=O.num";
            // Values follow the placeholder order: the two period bounds inside the sub-select
            // first, then the product range, then the partner range. That is the order in which
            // where is built below.
            values.Add(diagram_time(from));
            values.Add(diagram_time(to));
            string where = "";
            if (product1 != "")
            {
                values.Add(product1);
                values.Add(product2);
                where += " AND P.pcode+','+P.pname+','+P.pstandard+','+P.pdstandard between @product1 and @product2";
            }
            if (office1 != "")
            {
                values.Add(office1);
                values.Add(office2);
                where += " AND O.ocode+','+O.onames between @office1 and @office2";
            }
            // Each condition starts with " AND". Dropping its first four characters turns the
            // first one into the WHERE condition, so " AND P.pcode..." becomes " P.pcode...".
            if (where != "") sql += " WHERE" + where.Substring(4);
            // order is spliced in as SQL text. The reports that group rows rely on it to keep rows
            // of one key next to each other.
            return diagram_fill("lines", sql + " ORDER BY " + order, values);
        }

        /// <summary>
        /// 매입/매출/수금/지급 전표 : the period's slips (Appear atype 1 to 4) with their partner, in
        /// date order. Columns adate, keyindex, atype, o_num, ocode, onames, total (the slip's
        /// total or the Supply amount), nright (BuySell.nright_price; for a collection or payment
        /// minus its amount and discount), sale (Supply discount), memo.
        /// </summary>
        private DataTable diagram_slips(DateTime from, DateTime to, string office1, string office2)
        {
            List<string> values = new List<string>();
            // Each Appear slip is joined to both BuySell and Supply by keyindex. A purchase or
            // sale finds its partner and amounts in BuySell (the b_ columns), a collection or
            // payment in Supply (the s_ columns). The other side's columns come back null.
            string sql = "SELECT ap.adate,ap.keyindex,ap.atype,bs.o_num AS b_onum,sy.o_num AS s_onum,";
            // IIf(IsNull(...),0,...) turns the missing side's amounts into 0 before they reach the
            // rows.
            sql += "IIf(IsNull(bs.total_price),0,bs.total_price) AS b_total,IIf(IsNull(bs.nright_price),0,bs.nright_price) AS b_nright,";
            sql += "IIf(IsNull(sy.total_price),0,sy.total_price) AS s_total,IIf(IsNull(sy.sale_price),0,sy.sale_price) AS s_sale,";
            sql += "o_bs.ocode AS b_ocode,o_bs.onames AS b_onames,o_sy.ocode AS s_ocode,o_sy.onames AS s_onames,bs.addinfo AS b_memo,sy.addinfo AS s_memo ";
            sql += "FROM ((((Appear AS ap LEFT JOIN BuySell AS bs ON ap.keyindex=bs.keyindex) ";
            sql += "LEFT JOIN Supply AS sy ON ap.keyindex=sy.keyindex) ";
            sql += "LEFT JOIN Office AS o_bs ON o_bs.num=bs.o_num) ";
            sql += "LEFT JOIN Office AS o_sy ON o_sy.num=sy.o_num) ";
            // Only Appear rows of atype 1 to 4 are read.
            sql += "WHERE ap.atype in (1,2,3,4) AND ap.adate between cdate(@from) and cdate(@to)";
            values.Add(diagram_time(from));
            values.Add(diagram_time(to));
            if (office1 != "")
            {
                values.Add(office1);
                values.Add(office2);
                // Four values for two ranges. The partner range is tested against the BuySell
                // partner and then against the Supply partner, and positional binding needs each
                // bound once per placeholder. A slip is kept when either partner matches.
                values.Add(office1);
                values.Add(office2);
                sql += " AND (o_bs.ocode+','+o_bs.onames between @o1 and @o2 OR o_sy.ocode+','+o_sy.onames between @o3 and @o4)";
            }
            // Sorting by time and keyindex gives every report built from these slips a fixed
            // chronological order. The running balances of the ledgers depend on it.
            sql += " ORDER BY ap.adate,ap.keyindex";
            DataTable raw = diagram_fill("raw", sql, values);

            DataTable slips = new DataTable("slips");
            slips.Columns.Add("adate");
            slips.Columns.Add("keyindex");
            slips.Columns.Add("atype");
            slips.Columns.Add("o_num");
            slips.Columns.Add("ocode");
            slips.Columns.Add("onames");
            slips.Columns.Add("total", typeof(double));
            slips.Columns.Add("nright", typeof(double));
            slips.Columns.Add("sale", typeof(double));
            slips.Columns.Add("memo");
            foreach (DataRow r in raw.Rows)
            {
                // atype 1 and 2 are trades and read the b_ columns. Any other kind read here (3,
                // 4) reads the s_ columns, chosen through the prefix p.
                bool trade = r["atype"].ToString() == "1" || r["atype"].ToString() == "2";
                string p = trade ? "b_" : "s_";
                DataRow s = slips.NewRow();
                // adate is reduced to its day by SelvaLin_Common.GetDate, so all slips of one day
                // share the same adate text. The daily statement groups on that text.
                s["adate"] = SelvaLin_Common.GetDate(r["adate"], "day");
                s["keyindex"] = r["keyindex"];
                s["atype"] = r["atype"];
                s["o_num"] = r[p + "onum"];
                s["ocode"] = r[p + "ocode"];
                s["onames"] = r[p + "onames"];
                s["total"] = diagram_double(r[p + "total"]);
                // sale is the Supply discount; it stays 0 for trades.
                s["sale"] = trade ? 0 : diagram_double(r["s_sale"]);
                // nright is the slip's effect on the balance: the unpaid part of a trade, or, for
                // a collection or payment, its amount plus discount with the sign turned. A
                // collection of 1000 with a 50 discount gives nright -1050.
                s["nright"] = trade ? diagram_double(r["b_nright"]) : -(diagram_double(r["s_total"]) + diagram_double(r["s_sale"]));
                // Line breaks in the memo become spaces so each slip's memo stays on one line.
                s["memo"] = r[p + "memo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                slips.Rows.Add(s);
            }
            return slips;
        }

        /// <summary>
        /// A partner's receivable (sale) or payable before from: nright_price of its sales (2; the
        /// carried 92 up to to) or purchases (1, 91), less collections or payments with discount.
        /// </summary>
        private Dictionary<string, double> diagram_carry(bool sale, DateTime from, DateTime to)
        {
            // b is the trade atype, pass the carried-balance atype in BuySell and s the Supply
            // atype that settles it: 2, 92 and 3 for sales; 1, 91 and 4 for purchases.
            string b = sale ? "2" : "1", pass = sale ? "92" : "91", s = sale ? "3" : "4";
            // The carried rows are read up to to rather than before from. A carried balance
            // entered within the period therefore already counts as carried in.
            Dictionary<string, double> carry = diagram_sums("SELECT o_num,SUM(nright_price) FROM BuySell WHERE ((atype=" + b + " AND adate<cdate(@from)) OR (atype=" + pass + " AND adate<=cdate(@to))) GROUP BY o_num",
                diagram_time(from), diagram_time(to));
            // Collections or payments before from subtract their amount plus discount. Example:
            // sales before from leaving 3000 unpaid and a collection of 1000 with a 100 discount
            // give 3000 - 1100 = 1900. A partner with settlements but no trades gets a negative
            // entry.
            foreach (KeyValuePair<string, double> paid in diagram_sums("SELECT o_num,SUM(total_price+sale_price) FROM Supply WHERE atype=" + s + " AND adate<cdate(@from) GROUP BY o_num", diagram_time(from)))
                carry[paid.Key] = diagram_get(carry, paid.Key) - paid.Value;
            // Partners with no rows in either statement have no key; callers read them through
            // diagram_get as 0.
            return carry;
        }

        /// <summary>
        /// Appends one subtotal or total row to dt. RowError holds the level marker ("1", "11",
        /// "111") and the label goes in parentheses in column. columns, values and kinds must line
        /// up by index. A "unit" kind is formatted with com, the others with com_clong, and only
        /// the listed columns get amounts.
        /// </summary>
        private void diagram_row_total(string rowError, string column, string label, string[] columns, double[] values, string[] kinds)
        {
            // Writes into the shared dt, so it must be called after the report has created dt with
            // every named column.
            DataRow row = dt.NewRow();
            row.RowError = rowError;
            row[column] = "(" + label + ")";
            for (int i = 0; i < columns.Length; i++)
                row[columns[i]] = kinds[i] == "unit" ? com(values[i].ToString(), true, "unit") : com_clong(values[i].ToString(), true);
            dt.Rows.Add(row);
        }
        #endregion

        #region 상호별 매출/매입합계 (sell_02, buy_02)
        public DataTable db_office_sale_sum(string date1, string date2, string office1, string office2)
        {
            // Sales are BuySell atype 2. db_office_buy_sum runs the same statement with atype 1,
            // so both tables have the same columns.
            return office_buysell_sum(2, date1, date2, office1, office2);
        }

        public DataTable db_office_buy_sum(string date1, string date2, string office1, string office2)
        {
            return office_buysell_sum(1, date1, date2, office1, office2);
        }

        /// <summary>
        /// Slip totals of the period's sales (2) or purchases (1) by partner: supply, tax,
        /// discount, charges, total, paid at the slip and left unpaid.
        /// </summary>
        private DataTable office_buysell_sum(int atype, string date1, string date2, string office1, string office2)
        {
            // Every report starts with xml_load. Application.DoEvents lets pending window messages
            // run before the statements take the thread.
            xml_load();
            Application.DoEvents();
            // cols are BuySell column names. The sub-select sums each as s_ plus its name, and the
            // same names become dt's columns and the order of total.
            string[] cols = { "supply_price", "amount_price", "sale_price", "etc_price", "total_price", "right_price", "nright_price" };
            string[] kinds = { "price", "price", "price", "price", "price", "price", "price" };
            dt = new DataTable("office_sum");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            foreach (string c in cols) dt.Columns.Add(c);
            double[] total = new double[cols.Length];
            try
            {
                DateTime from, to;
                diagram_period(date1, date2, out from, out to);
                List<string> values = new List<string> { diagram_time(from), diagram_time(to) };
                string sql = "SELECT O.ocode,O.onames";
                foreach (string c in cols) sql += ",S.s_" + c;
                // Sums are grouped by o_num before the inner join, so each partner is one row. A
                // partner shows only when it has at least one slip of this atype in the period.
                sql += " FROM Office AS O INNER JOIN (SELECT o_num";
                foreach (string c in cols) sql += ",SUM(" + c + ") AS s_" + c;
                sql += " FROM BuySell WHERE atype=" + atype + " AND adate between cdate(@from) and cdate(@to) GROUP BY o_num) AS S ON O.num=S.o_num";
                if (office1 != "")
                {
                    values.Add(office1);
                    values.Add(office2);
                    sql += " WHERE O.ocode+','+O.onames between @office1 and @office2";
                }
                // Parameter order: from and to for the sub-select, then the partner range for the
                // outer WHERE.
                DataTable sums = diagram_fill("sums", sql + " ORDER BY O.ocode,O.onames", values);
                foreach (DataRow r in sums.Rows)
                {
                    DataRow row = dt.NewRow();
                    row["ocode"] = r["ocode"];
                    row["onames"] = r["onames"];
                    for (int i = 0; i < cols.Length; i++)
                    {
                        // The raw number goes into total before formatting, so the total row adds
                        // numbers, not formatted text.
                        double v = diagram_double(r["s_" + cols[i]]);
                        row[cols[i]] = com_clong(v.ToString(), true);
                        total[i] += v;
                    }
                    dt.Rows.Add(row);
                }
                // The total row is written only when some partner was listed, so an empty period
                // returns a table with no rows.
                if (dt.Rows.Count != 0) diagram_row_total("1", "onames", strTotal, cols, total, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        #endregion

        #region 제품별 판매액/매입액 (sell_03, buy_03), 상품별 매출집계 (sell_06, sell_07), 업체별 매출집계 (sell_08, sell_09)
        public DataTable db_product_sale_sum(string date1, string date2, string product1, string product2)
        {
            return product_buysell_sum(2, date1, date2, product1, product2);
        }

        public DataTable db_product_buy_sum(string date1, string date2, string product1, string product2)
        {
            return product_buysell_sum(1, date1, date2, product1, product2);
        }

        /// <summary>
        /// The period's quantity, supply, tax and total by product; for sales also the stock cost
        /// (unit × stock price) and the margin over it.
        /// </summary>
        private DataTable product_buysell_sum(int atype, string date1, string date2, string product1, string product2)
        {
            xml_load();
            Application.DoEvents();
            // stock and earning are not BuySell columns. stock is the signed stock_price × unit
            // from diagram_lines, and earning is supply less that stock.
            string[] cols = { "unit", "supply_price", "tax_price", "total_price", "stock", "earning" };
            string[] kinds = { "unit", "price", "price", "price", "price", "price" };
            dt = new DataTable("product_sum");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("punit");
            foreach (string c in cols) dt.Columns.Add(c);
            double[] total = new double[cols.Length];
            try
            {
                DateTime from, to;
                diagram_period(date1, date2, out from, out to);
                // Ordered by product fields and then p_num, so all partner rows of one product sit
                // together, even when two products share code, name and standards.
                DataTable lines = diagram_lines(atype, from, to, "", "", product1, product2, "P.pcode,P.pname,P.pstandard,P.pdstandard,S.p_num");
                // The outer loop has no step. The inner loop moves i past every row of the current
                // p_num, so each pass writes exactly one product row.
                for (int i = 0; i < lines.Rows.Count; )
                {
                    DataRow first = lines.Rows[i];
                    double[] sum = new double[cols.Length];
                    for (; i < lines.Rows.Count && lines.Rows[i]["p_num"].ToString() == first["p_num"].ToString(); i++)
                    {
                        sum[0] += diagram_double(lines.Rows[i]["s_unit"]);
                        sum[1] += diagram_double(lines.Rows[i]["s_supply"]);
                        sum[2] += diagram_double(lines.Rows[i]["s_tax"]);
                        sum[4] += diagram_double(lines.Rows[i]["s_stock"]);
                    }
                    // total_price is supply plus tax. earning is supply less stock: supply 1000
                    // and stock 700 give 300.
                    sum[3] = sum[1] + sum[2];
                    sum[5] = sum[1] - sum[4];
                    // Purchases show no stock cost or margin, so both are zeroed before they reach
                    // the row and the total.
                    if (atype == 1) sum[4] = sum[5] = 0;

                    DataRow row = dt.NewRow();
                    row["pcode"] = first["pcode"];
                    row["pname"] = first["pname"];
                    row["pstandard"] = first["pstandard"];
                    row["pdstandard"] = first["pdstandard"];
                    row["punit"] = first["punit"];
                    for (int k = 0; k < cols.Length; k++)
                    {
                        row[cols[k]] = kinds[k] == "unit" ? com(sum[k].ToString(), true, "unit") : com_clong(sum[k].ToString(), true);
                        total[k] += sum[k];
                    }
                    dt.Rows.Add(row);
                }
                // The total's label goes in the pstandard column, and the quantity is totalled
                // with the amounts.
                if (dt.Rows.Count != 0) diagram_row_total("1", "pstandard", strTotal, cols, total, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// 상품별 매출집계표 : the sales of each product in the period (sub_type 1 and 4 counted,
        /// 8 taken off), a product-code subtotal where one code has several standards, and the
        /// total; the sales side of db_product_buy_total_sum.
        /// </summary>
        public DataTable Db_fill_product_sale_sum(string date1, string date2, string product1, string product2)
        {
            xml_load();
            Application.DoEvents();
            string[] cols = { "unit", "supply_price", "tax_price", "total_price" };
            string[] kinds = { "unit", "price", "price", "price" };
            dt = new DataTable("final");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            foreach (string c in cols) dt.Columns.Add(c);
            try
            {
                DateTime from, to;
                diagram_period(date1, date2, out from, out to);
                // Sales only. The order ends with S.p_num, so a product's partner rows are
                // adjacent for merging by p_num.
                DataTable lines = diagram_lines(2, from, to, "", "", product1, product2, "P.pcode,P.pname,P.pstandard,P.pdstandard,S.p_num");
                // Merging on p_num folds a product's partner rows into one row. The only break
                // level is pcode, titled with pname and labelled with strItemTotal in the
                // pstandard column, and it closes at every change of product code. With one level,
                // the total is marked "11".
                diagram_grouped(lines, new string[] { "pcode", "pname", "pstandard", "pdstandard" }, "p_num", "pcode", "pname", strItemTotal, null, null, null, "pstandard", cols, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// 상품별 매출집계표(업체별) : each product's sales by partner, with standard and product
        /// subtotals and the total; the sales side of db_product_buy_sum2.
        /// </summary>
        public DataTable Db_fill_product_sale_sum2(string date1, string date2, string product1, string product2, string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            // These column names (supply, tax) differ from the other sales reports.
            // diagram_grouped fills cols by position, so only their order matters.
            string[] cols = { "unit", "supply", "tax", "total_price" };
            string[] kinds = { "unit", "price", "price", "price" };
            dt = new DataTable("data");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            foreach (string c in cols) dt.Columns.Add(c);
            try
            {
                DateTime from, to;
                diagram_period(date1, date2, out from, out to);
                // Ordered by product and then partner, so each product's partner rows sit together
                // and the break keys change only at group boundaries.
                DataTable lines = diagram_lines(2, from, to, office1, office2, product1, product2, "P.pcode,P.pname,P.pstandard,P.pdstandard,O.ocode,O.onames");
                // No merge: one row per product and partner. The first level closes at each change
                // of pstandard, titled with that standard and strStandardTotal. The second closes
                // at each change of pname with strItemTotal. Labels go in onames, and the total is
                // marked "111".
                diagram_grouped(lines, new string[] { "pcode", "pname", "pstandard", "pdstandard", "ocode", "onames" }, null, "pstandard", "pstandard", strStandardTotal, "pname", "pname", strItemTotal, "onames", cols, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// 업체별 매출집계표 : each partner's sales in the period and the total; the sales side of
        /// db_office_sale_total_sum.
        /// </summary>
        public DataTable db_fill_office_sale_sum2(string date1, string date2, string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            string[] cols = { "unit", "supply", "tax", "total" };
            string[] kinds = { "unit", "price", "price", "price" };
            dt = new DataTable("final");
            dt.Columns.Add("ocode");
            dt.Columns.Add("oname");
            foreach (string c in cols) dt.Columns.Add(c);
            try
            {
                DateTime from, to;
                diagram_period(date1, date2, out from, out to);
                // Ordered by partner and then o_num, so one partner's product rows are adjacent
                // for merging.
                DataTable lines = diagram_lines(2, from, to, office1, office2, "", "", "O.ocode,O.onames,S.o_num");
                // Renamed so that the names list, the label and dt's oname column all find the
                // partner name under one name.
                lines.Columns["onames"].ColumnName = "oname";
                // Merging on o_num gives one row per partner. With no break levels, the total row
                // is marked "1".
                diagram_grouped(lines, new string[] { "ocode", "oname" }, "o_num", null, null, null, null, null, null, "oname", cols, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// 업체별 매출집계표(상품별) : each partner's sales by product, a partner subtotal and the
        /// total; the sales side of db_office_sale_total_sum_detail.
        /// </summary>
        public DataTable db_fill_office_sale_sum3(string date1, string date2, string office1, string office2, string product1, string product2)
        {
            xml_load();
            Application.DoEvents();
            string[] cols = { "unit", "supply_price", "tax_price", "total_price" };
            string[] kinds = { "unit", "price", "price", "price" };
            dt = new DataTable();
            dt.Columns.Add("ocode");
            dt.Columns.Add("oname");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            foreach (string c in cols) dt.Columns.Add(c);
            try
            {
                DateTime from, to;
                diagram_period(date1, date2, out from, out to);
                DataTable lines = diagram_lines(2, from, to, office1, office2, product1, product2, "O.ocode,O.onames,P.pcode,P.pname,P.pstandard,P.pdstandard");
                // The same rename as the partner report, for the oname columns and label.
                lines.Columns["onames"].ColumnName = "oname";
                // One break level per partner, keyed and titled by oname with strCompanyTotal.
                // Labels go in the pname column, and the total is marked "11".
                diagram_grouped(lines, new string[] { "ocode", "oname", "pcode", "pname", "pstandard", "pdstandard" }, null, "oname", "oname", strCompanyTotal, null, null, null, "pname", cols, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Writes the lines into dt: one row per line (lines with the same merge key, when given,
        /// added together), a first-level subtotal at each change of break1 ("(text1:title1)"), a
        /// second-level one at each change of break2, then the total, all labelled in the label
        /// column. cols take s_unit, s_supply, s_tax and supply plus tax, in that order.
        /// </summary>
        private void diagram_grouped(DataTable lines, string[] names, string merge, string break1, string title1, string text1, string break2, string title2, string text2, string label, string[] cols, string[] kinds)
        {
            // sum1 and sum2 run over the current first- and second-level groups and reset when
            // their subtotal row is written. total never resets.
            double[] sum1 = new double[cols.Length], sum2 = new double[cols.Length], total = new double[cols.Length];
            // key1 and key2 hold the previous group's break values, and name1 and name2 its
            // titles. A null key means no group has been seen yet, so no subtotal comes before the
            // first row.
            string key1 = null, key2 = null, name1 = "", name2 = "";
            for (int i = 0; i < lines.Rows.Count; )
            {
                DataRow first = lines.Rows[i];
                double[] v = new double[cols.Length];
                // The do-while always takes at least one line. With merge set, it goes on while
                // the next line has the same merge value, so the caller's order must keep those
                // lines adjacent.
                do
                {
                    v[0] += diagram_double(lines.Rows[i]["s_unit"]);
                    v[1] += diagram_double(lines.Rows[i]["s_supply"]);
                    v[2] += diagram_double(lines.Rows[i]["s_tax"]);
                    i++;
                } while (merge != null && i < lines.Rows.Count && lines.Rows[i][merge].ToString() == first[merge].ToString());
                // v[3] is supply plus tax, so cols must list four columns in the order unit,
                // supply, tax, total.
                v[3] = v[1] + v[2];

                // A change at the second level also closes the first level, since an inner group
                // cannot stay open across an outer boundary. Example with break1 pstandard, break2
                // pname and lines A/s1, A/s2, B/s1: before A/s2 comes "(text1:s1)"; before B/s1
                // come "(text1:s2)" and then "(text2:A)"; at the end come "(text1:s1)",
                // "(text2:B)" and the total.
                bool new2 = break2 != null && key2 != null && key2 != first[break2].ToString();
                if (break1 != null && key1 != null && (new2 || key1 != first[break1].ToString()))
                {
                    diagram_row_total("1", label, text1 + ":" + name1, cols, sum1, kinds);
                    sum1 = new double[cols.Length];
                }
                if (new2)
                {
                    diagram_row_total("11", label, text2 + ":" + name2, cols, sum2, kinds);
                    sum2 = new double[cols.Length];
                }
                // Keys and titles change only after the pending subtotals are written, so those
                // rows carry the finished group's title.
                if (break1 != null) { key1 = first[break1].ToString(); name1 = first[title1].ToString(); }
                if (break2 != null) { key2 = first[break2].ToString(); name2 = first[title2].ToString(); }

                DataRow row = dt.NewRow();
                // Every field named in names is copied from the group's first line, so merged
                // lines should agree on those columns.
                foreach (string n in names) row[n] = first[n];
                for (int k = 0; k < cols.Length; k++)
                {
                    row[cols[k]] = kinds[k] == "unit" ? com(v[k].ToString(), true, "unit") : com_clong(v[k].ToString(), true);
                    sum1[k] += v[k];
                    sum2[k] += v[k];
                    total[k] += v[k];
                }
                dt.Rows.Add(row);
            }
            // With no lines there are no rows at all, not even a total.
            if (dt.Rows.Count == 0) return;
            // The last groups are never closed inside the loop, so their subtotals are written
            // here. The total's marker has one digit more than the deepest subtotal level.
            if (break1 != null) diagram_row_total("1", label, text1 + ":" + name1, cols, sum1, kinds);
            if (break2 != null) diagram_row_total("11", label, text2 + ":" + name2, cols, sum2, kinds);
            diagram_row_total(break2 != null ? "111" : break1 != null ? "11" : "1", label, strTotal, cols, total, kinds);
        }
        #endregion

        #region 매입매출원장 / 일계집계 / 거래처별 수불집계 (매입매출원장, buy_05, buy_06)
        /// <summary>
        /// 매입매출원장 : each partner's slips of the period with its receivable (nright) and
        /// payable (ngive) carried in and running after each slip, a partner subtotal and the
        /// total.
        /// </summary>
        public DataTable Db_buysale_total_statement(string date_start, string date_end, string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            string[] cols = { "sale", "collect", "nright", "buy", "give", "ngive" };
            string[] kinds = { "price", "price", "price", "price", "price", "price" };
            dt = new DataTable("all");
            dt.Columns.Add("date");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("atype");
            foreach (string c in cols) dt.Columns.Add(c);
            dt.Columns.Add("keyindex");
            try
            {
                string strCarry = Language_Hangul_Get("(전기이월)");
                string strCollect = Language_Hangul_Get("수금"), strGive = Language_Hangul_Get("지급");
                DateTime from, to;
                diagram_period(date_start, date_end, out from, out to);
                // Partners come from Office in code order. Each one's slips are picked from a
                // single slip table, so a slip whose partner is missing or outside the range
                // matches no partner and is never listed.
                DataTable offices = diagram_offices(office1, office2);
                // Receivable and payable carried in, per partner num, each including its carried
                // rows up to to.
                Dictionary<string, double> nright_carry = diagram_carry(true, from, to);
                Dictionary<string, double> ngive_carry = diagram_carry(false, from, to);
                DataTable slips = diagram_slips(from, to, office1, office2);
                double[] total = new double[cols.Length];

                foreach (DataRow office in offices.Rows)
                {
                    string num = office["num"].ToString();
                    // o_num in slips is a text column, so the filter compares the partner's num as
                    // a string.
                    DataRow[] rows = slips.Select("o_num='" + num + "'");
                    double nright = diagram_get(nright_carry, num), ngive = diagram_get(ngive_carry, num);
                    // A partner with no slips in the period and nothing carried is left out. One
                    // with only a carried balance gets its carried row and a subtotal.
                    if (rows.Length == 0 && nright == 0 && ngive == 0) continue;

                    DataRow row = dt.NewRow();
                    row["ocode"] = office["ocode"];
                    row["onames"] = office["onames"];
                    // The carried row holds only the label in atype and the two balances.
                    row["atype"] = strCarry;
                    row["nright"] = com_clong(nright.ToString(), true);
                    row["ngive"] = com_clong(ngive.ToString(), true);
                    dt.Rows.Add(row);

                    double[] sum = new double[cols.Length];
                    foreach (DataRow s in rows)
                    {
                        string atype = s["atype"].ToString();
                        double price = (double)s["total"];
                        row = dt.NewRow();
                        row["date"] = s["adate"];
                        row["ocode"] = office["ocode"];
                        row["onames"] = office["onames"];
                        row["atype"] = atype == "1" ? strPurchase : atype == "2" ? strSales : atype == "3" ? strCollect : strGive;
                        row["keyindex"] = s["keyindex"];
                        // Sales and collections move the receivable by the slip's nright: a sale
                        // adds what it left unpaid, and a collection takes off its amount and
                        // discount. Example: carried 1000, a sale of 500 leaving 300 unpaid makes
                        // 1300, and a collection of 200 then makes 1100.
                        if (atype == "2" || atype == "3")
                        {
                            nright += (double)s["nright"];
                            // The amount column shows the slip's total, not the unpaid part, so
                            // sale minus collect need not equal the change of nright.
                            sum[atype == "2" ? 0 : 1] += price;
                            row[atype == "2" ? "sale" : "collect"] = com_clong(price.ToString(), true);
                        }
                        else
                        {
                            // Purchases and payments move the payable the same way, by the slip's
                            // nright.
                            ngive += (double)s["nright"];
                            sum[atype == "1" ? 3 : 4] += price;
                            row[atype == "1" ? "buy" : "give"] = com_clong(price.ToString(), true);
                        }
                        row["nright"] = com_clong(nright.ToString(), true);
                        row["ngive"] = com_clong(ngive.ToString(), true);
                        dt.Rows.Add(row);
                    }
                    // nright and ngive are set, not summed: they are the balances after the
                    // partner's last slip. The total row's balances are therefore the sum of each
                    // partner's ending balance.
                    sum[2] = nright;
                    sum[5] = ngive;
                    // The subtotal is labelled with strCompanyTotal and the partner name.
                    diagram_row_total("1", "onames", strCompanyTotal + ":" + office["onames"], cols, sum, kinds);
                    for (int k = 0; k < cols.Length; k++) total[k] += sum[k];
                }
                // The total is marked "111" and written only when some partner was listed.
                if (dt.Rows.Count != 0) diagram_row_total("111", "onames", strTotal, cols, total, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// 매입매출장_일별 : sales, collections, purchases and payments of each day of the period,
        /// a month subtotal and the total.
        /// </summary>
        public DataTable Db_buysale_date_statement(string date_start, string date_end, string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            string[] cols = { "sale", "collect", "buy", "give" };
            string[] kinds = { "price", "price", "price", "price" };
            dt = new DataTable("date");
            dt.Columns.Add("date");
            foreach (string c in cols) dt.Columns.Add(c);
            try
            {
                DateTime from, to;
                diagram_period(date_start, date_end, out from, out to);
                DataTable slips = diagram_slips(from, to, office1, office2);
                // day sums the current day's slips, month the days of the current month and total
                // the finished months.
                double[] day = new double[cols.Length], month = new double[cols.Length], total = new double[cols.Length];
                string date = "", mon = "";
                // The loop runs one step past the last slip with next set to "" as a sentinel. The
                // last day and month are thus written by the same code as every other change.
                for (int i = 0; i <= slips.Rows.Count; i++)
                {
                    string next = i < slips.Rows.Count ? slips.Rows[i]["adate"].ToString() : "";
                    // A day row is written when the date text changes; slips come in time order,
                    // so each day's slips arrive together.
                    if (date != "" && next != date)
                    {
                        DataRow row = dt.NewRow();
                        row["date"] = date;
                        for (int k = 0; k < cols.Length; k++)
                        {
                            row[cols[k]] = com_clong(day[k].ToString(), true);
                            month[k] += day[k];
                        }
                        dt.Rows.Add(row);
                        day = new double[cols.Length];
                        // The month key is the first seven characters of the day text. A new key,
                        // or the end, closes the month with a "11" subtotal and moves its sums
                        // into total.
                        if (next == "" || next.Substring(0, 7) != mon)
                        {
                            diagram_row_total("11", "date", strMonthly + ":" + mon, cols, month, kinds);
                            for (int k = 0; k < cols.Length; k++) total[k] += month[k];
                            month = new double[cols.Length];
                        }
                    }
                    // On the sentinel pass nothing more is read.
                    if (next == "") break;
                    date = next;
                    mon = next.Substring(0, 7);
                    string atype = slips.Rows[i]["atype"].ToString();
                    // Column by atype: 2 sale, 3 collection, 1 purchase, anything else payment.
                    // The amount is the slip total, so a collection of 1000 with a 50 discount
                    // adds 1000 to collect.
                    day[atype == "2" ? 0 : atype == "3" ? 1 : atype == "1" ? 2 : 3] += (double)slips.Rows[i]["total"];
                }
                if (dt.Rows.Count != 0) diagram_row_total("111", "date", strTotal, cols, total, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// 매입매출장_거래처별 : each partner's sales, collections, purchases and payments of the
        /// period, and the total.
        /// </summary>
        public DataTable Db_buysale_office_statement(string date_start, string date_end, string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            string[] cols = { "sale", "collect", "buy", "give" };
            string[] kinds = { "price", "price", "price", "price" };
            dt = new DataTable("office");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            foreach (string c in cols) dt.Columns.Add(c);
            try
            {
                DateTime from, to;
                diagram_period(date_start, date_end, out from, out to);
                DataTable offices = diagram_offices(office1, office2);
                DataTable slips = diagram_slips(from, to, office1, office2);
                double[] total = new double[cols.Length];
                foreach (DataRow office in offices.Rows)
                {
                    // A partner with no slip in the period is skipped; no carried balance enters
                    // this report.
                    DataRow[] rows = slips.Select("o_num='" + office["num"] + "'");
                    if (rows.Length == 0) continue;
                    double[] sum = new double[cols.Length];
                    foreach (DataRow s in rows)
                    {
                        string atype = s["atype"].ToString();
                        // The same atype-to-column mapping as the daily statement, summed per
                        // partner.
                        sum[atype == "2" ? 0 : atype == "3" ? 1 : atype == "1" ? 2 : 3] += (double)s["total"];
                    }
                    DataRow row = dt.NewRow();
                    row["ocode"] = office["ocode"];
                    row["onames"] = office["onames"];
                    for (int k = 0; k < cols.Length; k++)
                    {
                        row[cols[k]] = com_clong(sum[k].ToString(), true);
                        total[k] += sum[k];
                    }
                    dt.Rows.Add(row);
                }
                if (dt.Rows.Count != 0) diagram_row_total("1", "onames", strTotal, cols, total, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        #endregion

        #region 출고집계 / 수불부 / 수불집계 (stock_04 - stock_07)
        /// <summary>
        /// 출고거래명세서(집계표) : the outgoing side of Db_sum_inproduct. Per product: the
        /// quantity of the chosen kinds before the period, in it (returns in, sub_type 8, taken
        /// off), its stock value, and both together.
        /// </summary>
        public DataTable Db_sum_outproruct(string date_start, string date_end, string product1, string product2, string choice)
        {
            xml_load();
            Application.DoEvents();
            dt = new DataTable("out_product");
            dt.Columns.Add("pnum");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("p_unit");
            dt.Columns.Add("unit");
            dt.Columns.Add("stock");
            dt.Columns.Add("all_unit");
            try
            {
                DateTime from, to;
                diagram_period(date_start, date_end, out from, out to);
                string product = "";
                if (product1 != "") product = " WHERE pcode+','+pname+','+pstandard+','+pdstandard between @pro1 AND @pro2";

                // choice is SQL text spliced after WHERE and picks which BuySell_Products lines
                // count. Units of sub_type 8 are negated, and the stock value is stock_price times
                // that signed unit.
                string query = "SELECT P.num,pcode,pname,pstandard,pdstandard,IIf(IsNull(S.uni),0,S.uni) AS units,IIf(IsNull(S.stock),0,S.stock) AS stocks ";
                // The left outer join from Products lists every product in range, with 0 where it
                // has no lines.
                query += "FROM Products AS P LEFT OUTER JOIN (SELECT p_num,SUM(IIf((sub_type=8),(unit*-1),unit)) AS uni,";
                query += "SUM(stock_price*IIf((sub_type=8),(unit*-1),unit)) AS stock FROM BuySell_Products AS S WHERE " + choice;
                // before and period differ only in the date test, so both return one row per
                // product in the same order. The loop below pairs them by index and depends on
                // that.
                string before = query + " AND bsdate<cdate(@from) GROUP BY p_num) AS S ON(P.num = S.p_num)" + product + " ORDER BY pcode,pname,pstandard,pdstandard";
                string period = query + " AND bsdate between cdate(@from) and cdate(@to) GROUP BY p_num) AS S ON(P.num = S.p_num)" + product + " ORDER BY pcode,pname,pstandard,pdstandard";

                // The before statement has one date placeholder and the period statement two; the
                // product bounds follow in both.
                List<string> values = new List<string> { diagram_time(from) };
                if (product1 != "") { values.Add(product1); values.Add(product2); }
                DataTable dt_before = diagram_fill("before", before, values);
                values = new List<string> { diagram_time(from), diagram_time(to) };
                if (product1 != "") { values.Add(product1); values.Add(product2); }
                DataTable dt_period = diagram_fill("period", period, values);

                double d_total_all = 0, c_total_all = 0, u_total_all = 0;
                for (int i = 0; i < dt_period.Rows.Count; i++)
                {
                    // Example: 20 units counted before the period, and 5 out plus a return of 1 in
                    // it, give p_unit 20, unit 4 and all_unit 24.
                    double pre = diagram_double(dt_before.Rows[i]["units"]);
                    double unit = diagram_double(dt_period.Rows[i]["units"]);
                    double stock = diagram_double(dt_period.Rows[i]["stocks"]);
                    DataRow row = dt.NewRow();
                    row["pnum"] = dt_period.Rows[i]["pcode"];
                    row["pname"] = dt_period.Rows[i]["pname"];
                    row["pstandard"] = dt_period.Rows[i]["pstandard"];
                    row["pdstandard"] = dt_period.Rows[i]["pdstandard"];
                    row["p_unit"] = com(pre.ToString(), true, "unit");
                    row["unit"] = com(unit.ToString(), true, "unit");
                    row["stock"] = com(stock.ToString(), true, "price");
                    row["all_unit"] = com((pre + unit).ToString(), true, "unit");
                    dt.Rows.Add(row);
                    d_total_all += unit;
                    c_total_all += stock;
                    u_total_all += pre + unit;
                }
                // The total row sums unit, stock and all_unit.
                if (dt.Rows.Count != 0)
                {
                    DataRow row = dt.NewRow();
                    row.RowError = "1";
                    row["pstandard"] = "(" + strTotal + ")";
                    row["unit"] = com(d_total_all.ToString(), true, "unit");
                    row["stock"] = com(c_total_all.ToString(), true, "price");
                    row["all_unit"] = com(u_total_all.ToString(), true, "unit");
                    dt.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// The sub_type that an option of sub_type_diagram picks: 1-7 the outgoing kinds (매출,
        /// 반품출, 기증, 대여, 샘플, 지원, 조립), 8-14 the incoming ones (매입, 반품입, 기증, 대여,
        /// 샘플, 지원, 조립), as DIAGRAM.DataSetAndSearch prints them; 0 (모든입출고) or anything else picks all.
        /// </summary>
        private string inout_option(string option)
        {
            // The option number is the index. Positions 7 and 14 map to sub_type 20 and 21, and
            // option "9" adds " AND B.sub_type=8". The statement using the result must alias
            // BuySell_products as B.
            string[] sub_type = { "", "1", "2", "3", "4", "5", "6", "20", "7", "8", "9", "10", "11", "12", "21" };
            int i;
            // A non-number, 0, a negative value or a number past the table adds no condition, so
            // all kinds count.
            if (!int.TryParse(option, out i) || i <= 0 || i >= sub_type.Length) return "";
            return " AND B.sub_type=" + sub_type[i];
        }

        // 입고 : atype 1, 7, 93, 99 (반품출 sub_type 2 taken off) ; 출고 : atype 2, 6 (반품입 sub_type 8 taken off)
        private const string inout_stock = "SUM(IIF((atype in (1,7,93,99)),IIF((sub_type=2),unit*-1,unit),IIF((atype in (2,6)),IIF((sub_type=8),unit,unit*-1),0)))";

        /// <summary>
        /// Lists the same atypes as the incoming branch of inout_stock. The running stock of
        /// product_inout then moves the way the carried stock was counted.
        /// </summary>
        private bool inout_is_in(string atype)
        {
            return atype == "1" || atype == "7" || atype == "93" || atype == "99";
        }

        public DataTable Db_product_inout_price(string date_start, string date_end, string office1, string office2, string product1, string product2, string user1, string user2, string option)
        {
            // The plain form: partner and user ranges apply, with a user column and no amounts.
            return product_inout(date_start, date_end, office1, office2, product1, product2, user1, user2, option, false);
        }

        public DataTable Db_product_inout_price_dt(string date_start, string date_end, string product1, string product2, string option)
        {
            // The detail form takes no partner or user range and adds the supply amounts.
            return product_inout(date_start, date_end, "", "", product1, product2, "", "", option, true);
        }

        /// <summary>
        /// 제품별 수불부 : per product, the stock carried in, each line of the period that moved it
        /// in or out with the stock after it, and the product's subtotal; then the total. The
        /// detail form (상세) adds the lines' supply amounts.
        /// </summary>
        private DataTable product_inout(string date_start, string date_end, string office1, string office2, string product1, string product2, string user1, string user2, string option, bool detail)
        {
            xml_load();
            Application.DoEvents();
            dt = new DataTable("inout");
            dt.Columns.Add("adate");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("onames");
            // The detail form drops uname and adds in_price and out_price, so the columns written
            // below depend on detail.
            if (!detail) dt.Columns.Add("uname");
            dt.Columns.Add("sub_type");
            dt.Columns.Add("in_unit");
            if (detail) dt.Columns.Add("in_price");
            dt.Columns.Add("out_unit");
            if (detail) dt.Columns.Add("out_price");
            dt.Columns.Add("remain");
            dt.Columns.Add("keyindex");
            try
            {
                string strCarry = Language_Hangul_Get("(전기이월)");
                DateTime from, to;
                diagram_period(date_start, date_end, out from, out to);
                // The carried stock counts every line before from, whatever option, partner or
                // user range is chosen. It is the product's whole stock, while the lines listed
                // below may be only part of the movements.
                Dictionary<string, double> carry = diagram_sums("SELECT p_num," + inout_stock + " FROM BuySell_products WHERE bsdate<cdate(@from) GROUP BY p_num", diagram_time(from));

                List<string> values = new List<string> { diagram_time(from), diagram_time(to) };
                string sql = "SELECT B.bsdate,B.keyindex,B.p_num,B.atype,B.sub_type,B.unit,B.supply_price,P.pcode,P.pname,P.pstandard,P.pdstandard,O.onames,U.uname ";
                sql += "FROM ((BuySell_products AS B LEFT JOIN Products AS P ON B.p_num=P.num) LEFT JOIN Users AS U ON B.u_num=U.num) LEFT JOIN Office AS O ON B.o_num=O.num ";
                // Only the atypes that inout_stock counts are listed; option adds the sub_type
                // condition.
                sql += "WHERE B.atype in (1,2,6,7,93,99) AND B.bsdate between cdate(@from) and cdate(@to)" + inout_option(option);
                if (office1 != "")
                {
                    values.Add(office1);
                    values.Add(office2);
                    sql += " AND O.ocode+','+O.onames between @office1 and @office2";
                }
                if (product1 != "")
                {
                    values.Add(product1);
                    values.Add(product2);
                    sql += " AND P.pcode+','+P.pname+','+P.pstandard+','+P.pdstandard between @pro1 and @pro2";
                }
                if (user1 != "")
                {
                    values.Add(user1);
                    values.Add(user2);
                    sql += " AND U.ucode+','+U.uname between @user1 and @user2";
                }
                // Sorted by product, then date, slip and line number. Each product's lines are
                // thus adjacent and the running stock follows time; p_num keeps apart products
                // with identical names.
                sql += " ORDER BY P.pcode,P.pname,P.pstandard,P.pdstandard,B.p_num,B.bsdate,B.keyindex,B.list_num";
                DataTable lines = diagram_fill("lines", sql, values);

                string[] cols = detail ? new string[] { "in_unit", "in_price", "out_unit", "out_price", "remain" } : new string[] { "in_unit", "out_unit", "remain" };
                string[] kinds = detail ? new string[] { "unit", "price", "unit", "price", "unit" } : new string[] { "unit", "unit", "unit" };
                double[] total = new double[cols.Length];
                // Only products with lines in the period appear, and each starts with a carried
                // row.
                for (int i = 0; i < lines.Rows.Count; )
                {
                    DataRow first = lines.Rows[i];
                    string p_num = first["p_num"].ToString();
                    double remain = diagram_get(carry, p_num);
                    double[] sum = new double[cols.Length];

                    DataRow row = dt.NewRow();
                    row["pcode"] = first["pcode"];
                    row["pname"] = first["pname"];
                    row["pstandard"] = first["pstandard"];
                    row["pdstandard"] = first["pdstandard"];
                    row["sub_type"] = strCarry;
                    row["remain"] = com(remain.ToString(), true, "unit");
                    dt.Rows.Add(row);

                    for (; i < lines.Rows.Count && lines.Rows[i]["p_num"].ToString() == p_num; i++)
                    {
                        DataRow line = lines.Rows[i];
                        string atype = line["atype"].ToString(), sub_type = line["sub_type"].ToString();
                        double unit = diagram_double(line["unit"]), price = diagram_double(line["supply_price"]);
                        bool incoming = inout_is_in(atype);
                        // Returns flip both quantity and amount. A 반품출 (sub_type 2) on the
                        // incoming side or a 반품입 (sub_type 8) on the outgoing side shows as a
                        // negative figure in its own column.
                        if ((incoming && sub_type == "2") || (!incoming && sub_type == "8"))
                        {
                            unit = -unit;
                            price = -price;
                        }
                        // Example: carried 10, a sale of 3 leaves 7. A returned sale line of 1
                        // shows out_unit -1 and brings remain back to 8.
                        remain += incoming ? unit : -unit;

                        row = dt.NewRow();
                        row["adate"] = SelvaLin_Common.GetDate(line["bsdate"], "day");
                        row["pcode"] = line["pcode"];
                        row["pname"] = line["pname"];
                        row["pstandard"] = line["pstandard"];
                        row["pdstandard"] = line["pdstandard"];
                        // Lines of atype 99 show strBackorderProcess in place of a partner.
                        row["onames"] = atype == "99" ? strBackorderProcess : line["onames"];
                        if (!detail) row["uname"] = line["uname"];
                        row["sub_type"] = c_sub_type(sub_type);
                        row[incoming ? "in_unit" : "out_unit"] = com(unit.ToString(), true, "unit");
                        if (detail) row[incoming ? "in_price" : "out_price"] = com_clong(price.ToString(), true);
                        row["remain"] = com(remain.ToString(), true, "unit");
                        row["keyindex"] = line["keyindex"];
                        dt.Rows.Add(row);

                        // sum follows cols by position. The plain form keeps in units and out
                        // units. The detail form keeps in units, in amounts, out units and out
                        // amounts.
                        sum[0] += incoming ? unit : 0;
                        if (detail)
                        {
                            sum[1] += incoming ? price : 0;
                            sum[2] += incoming ? 0 : unit;
                            sum[3] += incoming ? 0 : price;
                        }
                        else sum[1] += incoming ? 0 : unit;
                    }
                    // The last column is the product's stock after its last line, not a sum, so
                    // the grand total adds these ending stocks.
                    sum[cols.Length - 1] = remain;
                    diagram_row_total("1", "pstandard", strItemTotal + ":" + first["pname"], cols, sum, kinds);
                    for (int k = 0; k < cols.Length; k++) total[k] += sum[k];
                }
                // Product subtotals are marked "1", so the grand total is marked "11".
                if (dt.Rows.Count != 0) diagram_row_total("11", "pstandard", strTotal, cols, total, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// 수불내역집계표 : per product, the stock carried in, the quantity in and out in the
        /// period (of the chosen kind) and the stock at its end; then the total.
        /// </summary>
        public DataTable Db_sum_inoutproduct(string date_start, string date_end, string product1, string product2, string option)
        {
            xml_load();
            Application.DoEvents();
            string[] cols = { "pre_unit", "in_unit", "out_unit", "remain" };
            string[] kinds = { "unit", "unit", "unit", "unit" };
            dt = new DataTable("inout_sum");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            foreach (string c in cols) dt.Columns.Add(c);
            try
            {
                DateTime from, to;
                diagram_period(date_start, date_end, out from, out to);
                Dictionary<string, double> carry = diagram_sums("SELECT p_num," + inout_stock + " FROM BuySell_products WHERE bsdate<cdate(@from) GROUP BY p_num", diagram_time(from));
                // stock_all covers every line up to to over all kinds, so remain is the whole
                // ending stock. With an option chosen, it need not equal pre_unit + in_unit -
                // out_unit.
                Dictionary<string, double> stock_all = diagram_sums("SELECT p_num," + inout_stock + " FROM BuySell_products WHERE bsdate<=cdate(@to) GROUP BY p_num", diagram_time(to));
                string where = "B.bsdate between cdate(@from) and cdate(@to)" + inout_option(option);
                // ins counts the incoming atypes with 반품출 negated. outs counts the outgoing atypes
                // as positive units with 반품입 negated, so both columns read as quantities. Example
                // without an option: carried 10, in 5 and out 3 give a remain of 12.
                Dictionary<string, double> ins = diagram_sums("SELECT B.p_num,SUM(IIF((sub_type=2),unit*-1,unit)) FROM BuySell_products AS B WHERE B.atype in (1,7,93,99) AND " + where + " GROUP BY B.p_num", diagram_time(from), diagram_time(to));
                Dictionary<string, double> outs = diagram_sums("SELECT B.p_num,SUM(IIF((sub_type=8),unit*-1,unit)) FROM BuySell_products AS B WHERE B.atype in (2,6) AND " + where + " GROUP BY B.p_num", diagram_time(from), diagram_time(to));

                List<string> values = new List<string>();
                string sql = "SELECT num,pcode,pname,pstandard,pdstandard FROM Products";
                if (product1 != "")
                {
                    values.Add(product1);
                    values.Add(product2);
                    sql += " WHERE pcode+','+pname+','+pstandard+','+pdstandard between @pro1 and @pro2";
                }
                // Products come from Products itself, in code order, so products with no lines at
                // all are also checked.
                DataTable products = diagram_fill("products", sql + " ORDER BY pcode,pname,pstandard,pdstandard", values);
                double[] total = new double[cols.Length];
                foreach (DataRow p in products.Rows)
                {
                    string num = p["num"].ToString();
                    double[] v = { diagram_get(carry, num), diagram_get(ins, num), diagram_get(outs, num), diagram_get(stock_all, num) };
                    // A product with nothing carried, moved or left is skipped.
                    if (v[0] == 0 && v[1] == 0 && v[2] == 0 && v[3] == 0) continue;
                    DataRow row = dt.NewRow();
                    row["pcode"] = p["pcode"];
                    row["pname"] = p["pname"];
                    row["pstandard"] = p["pstandard"];
                    row["pdstandard"] = p["pdstandard"];
                    for (int k = 0; k < cols.Length; k++)
                    {
                        row[cols[k]] = com(v[k].ToString(), true, "unit");
                        total[k] += v[k];
                    }
                    dt.Rows.Add(row);
                }
                if (dt.Rows.Count != 0) diagram_row_total("1", "pstandard", strTotal, cols, total, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        #endregion

        #region 외상매출금/외상매입금 명세서, 채권채무 잔액합계 (supply_02, supply_04, supply_06)
        public DataTable Db_collector_statement(string date_start, string date_end, string office1, string office2)
        {
            return nright_statement(true, date_start, date_end, office1, office2);
        }

        public DataTable Db_paymentor_statement(string date_start, string date_end, string office1, string office2)
        {
            return nright_statement(false, date_start, date_end, office1, office2);
        }

        /// <summary>
        /// 외상매출금(매입금) 명세서 : per partner, the receivable (payable) carried in, what the
        /// period's sales (purchases) left unpaid, the collections (payments) and their discount,
        /// and what remains; then the total.
        /// </summary>
        private DataTable nright_statement(bool sale, string date_start, string date_end, string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            string[] cols = { "pre", "adds", "price", "discount", "remain" };
            string[] kinds = { "price", "price", "price", "price", "price" };
            dt = new DataTable("collector");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("ophone");
            foreach (string c in cols) dt.Columns.Add(c);
            try
            {
                DateTime from, to;
                diagram_period(date_start, date_end, out from, out to);
                // The carried rows (92, 91) of the period are in the carry.
                string b = sale ? "2" : "1", s = sale ? "3" : "4";
                // The carried rows (92, 91) of the period are counted in the carry.
                Dictionary<string, double> carry = diagram_carry(sale, from, to);
                // adds is the unpaid part (nright_price) of the period's sales or purchases, not
                // their full amount.
                Dictionary<string, double> adds = diagram_sums("SELECT o_num,SUM(nright_price) FROM BuySell WHERE atype=" + b + " AND adate between cdate(@from) and cdate(@to) GROUP BY o_num", diagram_time(from), diagram_time(to));
                // paid and discount come from the same Supply rows but are read separately, so the
                // discount gets its own column.
                Dictionary<string, double> paid = diagram_sums("SELECT o_num,SUM(total_price) FROM Supply WHERE atype=" + s + " AND adate between cdate(@from) and cdate(@to) GROUP BY o_num", diagram_time(from), diagram_time(to));
                Dictionary<string, double> discount = diagram_sums("SELECT o_num,SUM(sale_price) FROM Supply WHERE atype=" + s + " AND adate between cdate(@from) and cdate(@to) GROUP BY o_num", diagram_time(from), diagram_time(to));

                double[] total = new double[cols.Length];
                foreach (DataRow office in diagram_offices(office1, office2).Rows)
                {
                    string num = office["num"].ToString();
                    double[] v = new double[cols.Length];
                    v[0] = diagram_get(carry, num);
                    v[1] = diagram_get(adds, num);
                    v[2] = diagram_get(paid, num);
                    v[3] = diagram_get(discount, num);
                    // Example: carried 1000, unpaid additions 500, collected 300 and a discount of
                    // 20 leave 1180.
                    v[4] = v[0] + v[1] - v[2] - v[3];
                    // A partner is skipped only when all four inputs are 0, and then remain is 0
                    // too.
                    if (v[0] == 0 && v[1] == 0 && v[2] == 0 && v[3] == 0) continue;
                    DataRow row = dt.NewRow();
                    row["ocode"] = office["ocode"];
                    row["onames"] = office["onames"];
                    row["ophone"] = office["ophone"];
                    for (int k = 0; k < cols.Length; k++)
                    {
                        row[cols[k]] = com_clong(v[k].ToString(), true);
                        total[k] += v[k];
                    }
                    dt.Rows.Add(row);
                }
                if (dt.Rows.Count != 0) diagram_row_total("1", "onames", strTotal, cols, total, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// 미수미지급집계표 : each partner's receivable and payable at the end of date and the net of
        /// the two. state (customer_payment_state) keeps: 0 every partner with a balance, 1 the
        /// settled ones (net 0), 2 those with a net balance, 3 those with a receivable, 4 those
        /// with a payable. hidden holds the partner's num for the link to its ledger.
        /// </summary>
        public DataTable Db_nright_ngive_sum(string date, string office1, string office2, int state)
        {
            xml_load();
            Application.DoEvents();
            string[] cols = { "nright", "ngive", "price" };
            string[] kinds = { "price", "price", "price" };
            dt = new DataTable("nright_ngive");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("ophone");
            foreach (string c in cols) dt.Columns.Add(c);
            dt.Columns.Add("type");
            dt.Columns.Add("hidden");
            try
            {
                string strUnpaid = Language_Hangul_Get("미수금"), strUnPayable = Language_Hangul_Get("미지급금");
                DateTime from, to;
                // A single day: from and to are that day's bounds.
                diagram_period(date, date, out from, out to);
                // Balances at the end of the day: carried to the next day's start.
                Dictionary<string, double> nright = diagram_carry(true, to.AddSeconds(1), to);
                // Passing to as the second bound keeps the carried rows (91, 92) up to the end of
                // that day in the balance.
                Dictionary<string, double> ngive = diagram_carry(false, to.AddSeconds(1), to);
                double[] total = new double[cols.Length];
                foreach (DataRow office in diagram_offices(office1, office2).Rows)
                {
                    string num = office["num"].ToString();
                    // price is receivable less payable. 500 and 200 give 300, shown as 미수금; a
                    // negative net shows as 미지급금; 0 leaves type empty.
                    double[] v = { diagram_get(nright, num), diagram_get(ngive, num), 0 };
                    v[2] = v[0] - v[1];
                    // The test names the partners to drop. state 1 drops a non-zero net, 2 a zero
                    // net, 3 no receivable and 4 no payable. Any other state drops partners with
                    // neither, so equal non-zero balances still show under 0.
                    if (state == 1 ? v[2] != 0 : state == 2 ? v[2] == 0 : state == 3 ? v[0] == 0 : state == 4 ? v[1] == 0 : (v[0] == 0 && v[1] == 0)) continue;
                    DataRow row = dt.NewRow();
                    row["ocode"] = office["ocode"];
                    row["onames"] = office["onames"];
                    row["ophone"] = office["ophone"];
                    for (int k = 0; k < cols.Length; k++)
                    {
                        row[cols[k]] = com_clong(v[k].ToString(), true);
                        total[k] += v[k];
                    }
                    if (v[2] > 0) row["type"] = "(" + strUnpaid + ")";
                    else if (v[2] < 0) row["type"] = "(" + strUnPayable + ")";
                    row["hidden"] = num;
                    dt.Rows.Add(row);
                }
                if (dt.Rows.Count != 0) diagram_row_total("1", "onames", strTotal, cols, total, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        #endregion

        #region 은행수수료명세서 (payment_04)
        /// <summary>
        /// 은행수수료명세서 : the bank transfers of the period (call_type 11-19) that carried a
        /// charge, from the chosen account ("bacode,baname") or all, with the total.
        /// </summary>
        public DataTable Db_bank_charge(string date_start, string date_end, string bank)
        {
            xml_load();
            Application.DoEvents();
            string[] cols = { "price", "charge" };
            string[] kinds = { "price", "price" };
            dt = new DataTable("charge");
            dt.Columns.Add("cdate");
            dt.Columns.Add("baname");
            dt.Columns.Add("banumber");
            dt.Columns.Add("onames");
            foreach (string c in cols) dt.Columns.Add(c);
            dt.Columns.Add("keyindex");
            try
            {
                DateTime from, to;
                diagram_period(date_start, date_end, out from, out to);
                List<string> values = new List<string> { diagram_time(from), diagram_time(to) };
                string sql = "SELECT ca.cdate,ca.keyindex,ca.call_price,ca.charge,bk.baname,bk.banumber,os.onames ";
                // out_num is compared as text with the bank's num through cstr. A transfer with no
                // matching account or partner keeps empty names.
                sql += "FROM (Call AS ca LEFT JOIN Bank AS bk ON ca.out_num=cstr(bk.num)) LEFT JOIN Office AS os ON ca.o_num=os.num ";
                // Only call_type 11 to 19 with a non-zero charge are read.
                sql += "WHERE (ca.call_type>10 and ca.call_type<20) AND ca.charge<>0 AND ca.cdate between cdate(@from) and cdate(@to)";
                if (bank != "")
                {
                    values.Add(bank);
                    // bank is matched exactly against "bacode,baname", not as a range.
                    sql += " AND bk.bacode+','+bk.baname=@bank";
                }
                DataTable calls = diagram_fill("calls", sql + " ORDER BY ca.cdate,ca.keyindex", values);
                double[] total = new double[cols.Length];
                foreach (DataRow c in calls.Rows)
                {
                    double price = diagram_double(c["call_price"]), charge = diagram_double(c["charge"]);
                    DataRow row = dt.NewRow();
                    row["cdate"] = SelvaLin_Common.GetDate(c["cdate"], "day");
                    row["baname"] = c["baname"];
                    row["banumber"] = c["banumber"];
                    row["onames"] = c["onames"];
                    row["price"] = com_clong(price.ToString(), true);
                    row["charge"] = com_clong(charge.ToString(), true);
                    row["keyindex"] = c["keyindex"];
                    dt.Rows.Add(row);
                    total[0] += price;
                    total[1] += charge;
                }
                if (dt.Rows.Count != 0) diagram_row_total("1", "onames", strTotal, cols, total, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        #endregion

        #region 사원별거래처영업현황 (bussiness_03)
        /// <summary>
        /// 사원별거래처영업현황 : per salesman (BuySell/Supply u_num) and partner, the period's sales,
        /// the part paid at the sale, the collections and their discount, and what stays unpaid;
        /// a salesman subtotal and the total.
        /// </summary>
        public DataTable Db_users_office_sale_right_statement(string date_start, string date_end, string user1, string user2, string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            string[] cols = { "sale", "rights", "collect", "discount", "nright" };
            string[] kinds = { "price", "price", "price", "price", "price" };
            dt = new DataTable("collector");
            dt.Columns.Add("ucode");
            dt.Columns.Add("uname");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            foreach (string c in cols) dt.Columns.Add(c);
            try
            {
                DateTime from, to;
                diagram_period(date_start, date_end, out from, out to);
                // Sorted by the key below with ordinal comparison, so rows come out by salesman
                // code, name and num, then by partner. The salesman part leads the key, which
                // keeps each salesman's rows adjacent for the subtotals.
                SortedDictionary<string, double[]> sums = new SortedDictionary<string, double[]>(StringComparer.Ordinal);
                Dictionary<string, string[]> names_of = new Dictionary<string, string[]>();
                string[] statements =
                {
                    "SELECT u_num,o_num,SUM(total_price) AS s1,SUM(right_price) AS s2 FROM BuySell WHERE atype=2",
                    "SELECT u_num,o_num,SUM(total_price) AS s1,SUM(sale_price) AS s2 FROM Supply WHERE atype=3"
                };
                // Statement 0 reads the sales in BuySell and statement 1 the collections in
                // Supply, both grouped by salesman and partner.
                for (int n = 0; n < statements.Length; n++)
                {
                    List<string> values = new List<string> { diagram_time(from), diagram_time(to) };
                    // Both statements share the joins and filters; parameters go from, to, then
                    // the user range, then the partner range.
                    string sql = "SELECT U.ucode,U.uname,O.ocode,O.onames,S.u_num,S.o_num,S.s1,S.s2 FROM ((" + statements[n];
                    sql += " AND adate between cdate(@from) and cdate(@to) GROUP BY u_num,o_num) AS S LEFT JOIN Users AS U ON S.u_num=U.num) LEFT JOIN Office AS O ON S.o_num=O.num";
                    string where = "";
                    if (user1 != "")
                    {
                        values.Add(user1);
                        values.Add(user2);
                        where += " AND U.ucode+','+U.uname between @user1 and @user2";
                    }
                    if (office1 != "")
                    {
                        values.Add(office1);
                        values.Add(office2);
                        where += " AND O.ocode+','+O.onames between @office1 and @office2";
                    }
                    if (where != "") sql += " WHERE" + where.Substring(4);
                    foreach (DataRow r in diagram_fill("sums", sql, values).Rows)
                    {
                        // One key per salesman and partner pair, so a pair found in both
                        // statements collects both sets of sums.
                        string key = r["ucode"] + "\t" + r["uname"] + "\t" + r["u_num"] + "\n" + r["ocode"] + "\t" + r["onames"] + "\t" + r["o_num"];
                        if (!sums.ContainsKey(key))
                        {
                            sums[key] = new double[cols.Length];
                            names_of[key] = new string[] { r["ucode"].ToString(), r["uname"].ToString(), r["ocode"].ToString(), r["onames"].ToString(), r["u_num"].ToString() };
                        }
                        // Statement n fills columns n*2 and n*2+1: sale and rights (total and paid
                        // at the sale), then collect and discount. A pair found in one statement
                        // keeps 0 in the other's columns.
                        sums[key][n * 2] += diagram_double(r["s1"]);
                        sums[key][n * 2 + 1] += diagram_double(r["s2"]);
                    }
                }

                double[] sum = new double[cols.Length], total = new double[cols.Length];
                string user = null, uname = "";
                foreach (KeyValuePair<string, double[]> e in sums)
                {
                    string[] n = names_of[e.Key];
                    // A subtotal is written when u_num changes, labelled with the previous
                    // salesman's name.
                    if (user != null && user != n[4])
                    {
                        diagram_row_total("1", "onames", uname, cols, sum, kinds);
                        sum = new double[cols.Length];
                    }
                    user = n[4];
                    uname = n[1];
                    double[] v = e.Value;
                    // v is the dictionary's own array, so nright is written into it. Example: sale
                    // 1000, paid at the sale 200, collected 500 and a discount of 50 leave 250.
                    v[4] = v[0] - v[1] - v[2] - v[3];
                    DataRow row = dt.NewRow();
                    row["ucode"] = n[0];
                    row["uname"] = n[1];
                    row["ocode"] = n[2];
                    row["onames"] = n[3];
                    for (int k = 0; k < cols.Length; k++)
                    {
                        row[cols[k]] = com_clong(v[k].ToString(), true);
                        sum[k] += v[k];
                        total[k] += v[k];
                    }
                    dt.Rows.Add(row);
                }
                if (dt.Rows.Count != 0)
                {
                    // The last salesman's subtotal is written after the loop, then the total
                    // marked "11".
                    diagram_row_total("1", "onames", uname, cols, sum, kinds);
                    diagram_row_total("11", "onames", strTotal, cols, total, kinds);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        #endregion

        #region 업체별상품단가표 / 상품별업체단가표 (price_02, price_03)
        /// <summary>
        /// 업체별상품단가표 : the last price (Last_price) at which each product went to or came from
        /// the partner ("ocode,onames"; every partner when empty), products between product1 and
        /// product2.
        /// </summary>
        public DataTable db_fill_office_product_price(string product1, string product2, string office)
        {
            xml_load();
            Application.DoEvents();
            dt = new DataTable("price");
            // Every column name here must be a column the statement in last_prices selects, since
            // rows are copied by name.
            foreach (string c in new string[] { "ocode", "onames", "pcode", "pname", "pstandard", "pdstandard", "punit", "unit", "l_price", "adate" }) dt.Columns.Add(c);
            try
            {
                List<string> values = new List<string>();
                string where = "";
                if (office != "")
                {
                    // One partner, matched exactly on "ocode,onames".
                    values.Add(office);
                    where += " AND O.ocode+','+O.onames=@office";
                }
                if (product1 != "")
                {
                    values.Add(product1);
                    values.Add(product2);
                    where += " AND P.pcode+','+P.pname+','+P.pstandard+','+P.pdstandard between @pro1 and @pro2";
                }
                // Listed by partner, then product.
                last_prices(where, values, "O.ocode,O.onames,P.pcode,P.pname,P.pstandard,P.pdstandard");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// 상품별업체단가표 : the last price of the product ("pcode,pname,pstandard,pdstandard";
        /// every product when empty) with each partner between office1 and office2.
        /// </summary>
        public DataTable db_fill_product_office_price(string product, string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            dt = new DataTable("price");
            foreach (string c in new string[] { "pcode", "pname", "pstandard", "pdstandard", "punit", "ocode", "onames", "unit", "l_price", "adate" }) dt.Columns.Add(c);
            try
            {
                List<string> values = new List<string>();
                string where = "";
                if (product != "")
                {
                    // One product, matched exactly on its four joined fields.
                    values.Add(product);
                    where += " AND P.pcode+','+P.pname+','+P.pstandard+','+P.pdstandard=@product";
                }
                if (office1 != "")
                {
                    values.Add(office1);
                    values.Add(office2);
                    where += " AND O.ocode+','+O.onames between @office1 and @office2";
                }
                // Listed by product, then partner.
                last_prices(where, values, "P.pcode,P.pname,P.pstandard,P.pdstandard,O.ocode,O.onames");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>The newest Last_price row of each product and partner, into dt's columns.</summary>
        private void last_prices(string where, List<string> values, string order)
        {
            string sql = "SELECT L.p_num,L.o_num,L.adate,L.unit,L.l_price,P.pcode,P.pname,P.pstandard,P.pdstandard,P.punit,O.ocode,O.onames ";
            sql += "FROM (Last_price AS L INNER JOIN Products AS P ON L.p_num=P.num) INNER JOIN Office AS O ON L.o_num=O.num";
            if (where != "") sql += " WHERE" + where.Substring(4);
            // Within one product and partner, the newest date comes first and keyindex breaks
            // ties, so the first row of each pair is the one kept.
            DataTable prices = diagram_fill("prices", sql + " ORDER BY " + order + ",L.p_num,L.o_num,L.adate DESC,L.keyindex DESC", values);
            string last = "";
            foreach (DataRow r in prices.Rows)
            {
                string key = r["p_num"] + "," + r["o_num"];
                // Rows of one pair are adjacent, because the sort keys before p_num and o_num
                // depend only on the pair; every row after the first is skipped.
                if (key == last) continue;
                last = key;
                DataRow row = dt.NewRow();
                // Copies by dt's own column names; unit, l_price and adate are formatted, the rest
                // copied as read.
                foreach (DataColumn c in dt.Columns)
                {
                    if (c.ColumnName == "unit") row["unit"] = com(r["unit"].ToString(), true, "unit");
                    else if (c.ColumnName == "l_price") row["l_price"] = com(r["l_price"].ToString(), true, "price");
                    else if (c.ColumnName == "adate") row["adate"] = SelvaLin_Common.GetDate(r["adate"], "day");
                    else row[c.ColumnName] = r[c.ColumnName];
                }
                dt.Rows.Add(row);
            }
        }
        #endregion

        #region 거래처원장 / 거래처원장_상세 (sell_10, sell_11)
        public DataTable db_fil_office_ledger(string date_start, string date_end, string office)
        {
            return office_ledger(date_start, date_end, office, false);
        }

        public DataTable db_fil_office_ledger_detail(string date_start, string date_end, string office)
        {
            return office_ledger(date_start, date_end, office, true);
        }

        /// <summary>
        /// 거래처원장 : one partner's ("ocode,onames") balance carried in (receivable less
        /// payable), its slips of the period with the balance after each, and the total. The
        /// detail form lists the products of each purchase or sale above its amounts. No partner,
        /// no rows.
        /// </summary>
        private DataTable office_ledger(string date_start, string date_end, string office, bool detail)
        {
            xml_load();
            Application.DoEvents();
            string[] cols = { "sale", "buy", "collect", "give", "discount", "remain" };
            string[] kinds = { "price", "price", "price", "price", "price", "price" };
            dt = new DataTable("ledger");
            dt.Columns.Add("date");
            dt.Columns.Add("atype");
            if (detail)
            {
                dt.Columns.Add("pname");
                dt.Columns.Add("pstandard");
                dt.Columns.Add("unit");
                dt.Columns.Add("unit_price");
                dt.Columns.Add("supply_price");
                dt.Columns.Add("tax_price");
            }
            foreach (string c in cols) dt.Columns.Add(c);
            dt.Columns.Add("memo");
            dt.Columns.Add("keyindex");
            // With no partner given, only the column layout comes back.
            if (office == "") return dt;
            try
            {
                string strCarry = Language_Hangul_Get("(전기이월)");
                string strCollect = Language_Hangul_Get("수금"), strGive = Language_Hangul_Get("지급");
                DateTime from, to;
                diagram_period(date_start, date_end, out from, out to);
                // Exact match on "ocode,onames". No match returns the empty layout as well, with
                // no carried row.
                DataTable found = diagram_fill("office", "SELECT num FROM Office WHERE ocode+','+onames=@office", new List<string> { office });
                if (found.Rows.Count == 0) return dt;
                string num = found.Rows[0]["num"].ToString();

                // The balance is net: receivable carried in less payable carried in, so a positive
                // remain is owed by the partner.
                double remain = diagram_get(diagram_carry(true, from, to), num) - diagram_get(diagram_carry(false, from, to), num);
                DataRow row = dt.NewRow();
                row["atype"] = strCarry;
                row["remain"] = com_clong(remain.ToString(), true);
                dt.Rows.Add(row);

                // The single partner serves as both bounds of the slip range.
                DataTable slips = diagram_slips(from, to, office, office);
                DataTable lines = null;
                if (detail)
                {
                    string sql = "SELECT B.keyindex,B.list_num,P.pname,P.pstandard,B.unit,B.unit_price,B.supply_price,B.tax_price ";
                    sql += "FROM BuySell_products AS B LEFT JOIN Products AS P ON B.p_num=P.num ";
                    // The product lines of all the partner's period purchases and sales come from
                    // one statement; each slip takes its own by keyindex below. Positional order:
                    // o_num, from, to.
                    sql += "WHERE B.keyindex in (SELECT keyindex FROM BuySell WHERE atype in (1,2) AND o_num=@o_num AND adate between cdate(@from) and cdate(@to)) ORDER BY B.keyindex,B.list_num";
                    lines = diagram_fill("lines", sql, new List<string> { num, diagram_time(from), diagram_time(to) });
                }

                double[] total = new double[cols.Length];
                foreach (DataRow s in slips.Rows)
                {
                    string atype = s["atype"].ToString();
                    double price = (double)s["total"], sale = (double)s["sale"];
                    bool incoming = atype == "2" || atype == "3";
                    // Sales and collections add their nright; purchases and payments subtract
                    // theirs. A sale of 1000 leaving 600 unpaid raises remain by 600. An unpaid
                    // purchase of 500 lowers it by 500. A payment of 300 has nright -300 and
                    // raises it by 300.
                    remain += incoming ? (double)s["nright"] : -(double)s["nright"];

                    if (detail && (atype == "1" || atype == "2"))
                    {
                        // The slip's product lines are written above its amount row, in line
                        // order.
                        foreach (DataRow line in lines.Select("keyindex='" + s["keyindex"] + "'", "list_num"))
                        {
                            row = dt.NewRow();
                            row["date"] = s["adate"];
                            row["atype"] = atype == "1" ? strPurchase : strSales;
                            row["pname"] = line["pname"];
                            row["pstandard"] = line["pstandard"];
                            row["unit"] = com(line["unit"].ToString(), true, "unit");
                            row["unit_price"] = com(line["unit_price"].ToString(), true, "price");
                            row["supply_price"] = com_clong(line["supply_price"].ToString(), true);
                            row["tax_price"] = com_clong(line["tax_price"].ToString(), true);
                            row["keyindex"] = s["keyindex"];
                            dt.Rows.Add(row);
                        }
                    }

                    row = dt.NewRow();
                    row["date"] = s["adate"];
                    row["atype"] = atype == "1" ? strPurchase : atype == "2" ? strSales : atype == "3" ? strCollect : strGive;
                    // k picks the amount column: sale 0, buy 1, collect 2, give 3.
                    int k = atype == "2" ? 0 : atype == "1" ? 1 : atype == "3" ? 2 : 3;
                    row[cols[k]] = com_clong(price.ToString(), true);
                    total[k] += price;
                    // What a purchase or sale was paid at once stands beside it as paid, so each
                    // row's balance follows from its amounts.
                    if (k < 2 && price != (double)s["nright"])
                    {
                        // Example: a sale of 1000 with 600 unpaid shows 400 under collect on the
                        // same row, so 1000 - 400 matches the 600 change of remain.
                        row[cols[k + 2]] = com_clong((price - (double)s["nright"]).ToString(), true);
                        total[k + 2] += price - (double)s["nright"];
                    }
                    // Only collections and payments carry a discount; for trades sale is 0.
                    if (sale != 0)
                    {
                        row["discount"] = com_clong(sale.ToString(), true);
                        total[4] += sale;
                    }
                    row["remain"] = com_clong(remain.ToString(), true);
                    row["memo"] = s["memo"];
                    row["keyindex"] = s["keyindex"];
                    dt.Rows.Add(row);
                }
                // The total's remain is the final balance, not a sum.
                total[5] = remain;
                // Written whenever the partner is found, so a period with no slips still gives the
                // carried row and the total.
                diagram_row_total("1", "atype", strTotal, cols, total, kinds);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        #endregion
    }
}
