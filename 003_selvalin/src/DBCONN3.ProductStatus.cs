/*
 * Builds three report tables from an OleDb database: inventory status per product, sales against
 * cost per office, and a running ledger per card. Each method calls xml_load, puts the two date
 * strings in order and builds SQL text with cdate bounds from make_start/make_end: one period
 * before the start day for opening figures, one inside the range. It runs the SQL through the
 * shared Oledbcomm and Oledbreader and copies each row into the shared dt table, which it rebuilds
 * and returns. Totals rows are marked through RowError. Errors go to exception rather than being
 * thrown, so a caller may get a partly filled table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace selvalin
{
    public partial class DBCONN3
    {
        #region 재고현황 조회
        /// <summary>
        /// 재고현황 조회
        /// </summary>
        /// <param name="date_start"></param>
        /// <param name="date_end"></param>
        /// <param name="product1"></param>
        /// <param name="product2"></param>
        /// <param name="choice"></param>
        /// <returns></returns>
        public DataTable Db_product_status(string date_start, string date_end, string product1, string product2, string choice)
        {
            // xml_load runs before any query, as in every report here. The DoEvents calls let
            // pending window messages be handled before the long query starts.
            xml_load();
            Application.DoEvents();

            Application.DoEvents();

            string sql = "";
            // date[0] is the WHERE clause for rows before the start day, which feed the opening
            // balance. date[1] is the clause for rows inside the range. Each is spliced into one
            // of the two subqueries below.
            string[] date = { "", "" };
            string where = "";

            // Convert.ToDateTime sits outside any try, so unparseable date text throws here before
            // any query runs. If the start is later than the end, the two are swapped, so a
            // reversed range is queried in ascending order.
            DateTime startday = Convert.ToDateTime(date_start);
            DateTime endday = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                startday = Convert.ToDateTime(date_end);
                endday = Convert.ToDateTime(date_start);
            }
            // The before-clause uses a strict less-than against the start bound. The
            // between-clause includes both the start and end bounds, so no day is counted in both
            // periods.
            date[0] = " where (bsdate<cdate('" + make_start(startday, "day") + "')) ";//날짜선택 before
            date[1] = " where (bsdate between cdate('" + make_start(startday, "day") + "') and cdate('" + make_end(endday, "day") + "')) ";//날짜선택 between
            //제품 조건
            if (product1 != "")
            {
                // Parameters are cleared and added only when a product range is given. The filter
                // joins code, name, standard and detail standard with commas and compares that
                // text between product1 and product2, so ordering is by text, not by number.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@pro1", product1);
                Oledbcomm.Parameters.Add("@pro2", product2);
                where = " where pcode+','+pname+','+pstandard+','+pdstandard between @pro1 and @pro2 ";
            }
            // Columns added by name only are string columns, so every figure below is stored as
            // text. hidden keeps the Products.num key next to the display columns.
            dt = new DataTable("final");
            dt.Columns.Add("p_num");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("pre_unit");
            dt.Columns.Add("input");
            dt.Columns.Add("output");
            dt.Columns.Add("remain");
            dt.Columns.Add("stock_price");
            dt.Columns.Add("pright_unit");
            dt.Columns.Add("hidden");

            // Products is left-joined to two per-product aggregates of BuySell_Products: PS for
            // the period before the start and S for the range. A product with no movement still
            // appears, and the IIf(IsNull(...),0,...) guards turn its missing sums into 0.
            sql = "SELECT P.num,pcode,pname,pstandard,pdstandard,pright_unit, ";
            sql += "IIf(IsNull(PS.puni1),0,PS.puni1) AS punits1, ";
            sql += "IIf(IsNull(PS.puni2),0,PS.puni2) AS punits2, ";
            sql += "IIf(IsNull(S.uni_b),0,S.uni_b) AS units_b, ";
            sql += "IIf(IsNull(S.uni_s),0,S.uni_s) AS units_s, ";
            sql += "(IIf(IsNull(PS.pre_stock1),0,PS.pre_stock1) - IIf(IsNull(PS.pre_stock2),0,PS.pre_stock2)) AS stocks1, ";
            sql += "(IIf(IsNull(S.stock1),0,S.stock1) - IIf(IsNull(S.stock2),0,S.stock2)) AS stocks2 ";
            sql += "FROM   ( Products AS P LEFT OUTER JOIN (SELECT p_num, ";
            // In both aggregates, atype 1, 7, 93 and 99 are summed as quantity in and atype 2 and
            // 6 as quantity out. sub_type 2 flips the sign of an inbound line and sub_type 8 flips
            // an outbound one. The stock sums weight each signed unit count by stock_price.
            sql += "SUM(IIF((atype in (1,7,93,99)),IIF((sub_type=2),(unit*-1),unit),0)) AS puni1, ";
            sql += " SUM(IIF((atype in (2,6)),IIF((sub_type=8),(unit*-1),unit),0)) AS puni2, ";
            sql += "SUM(IIF((atype in (1,7,93,99)),IIF((sub_type=2),(stock_price*unit*-1),stock_price*unit),0)) AS pre_stock1, ";
            sql += " SUM(IIF((atype in (2,6)),IIF((sub_type=8),(stock_price*unit*-1),stock_price*unit),0)) AS pre_stock2 ";
            sql += "FROM    BuySell_Products AS PS ";
            sql += date[0];
            // Each side is grouped by p_num before joining, so a product matches at most one row
            // from PS and one from S and its sums are not repeated by the join.
            sql += " GROUP BY p_num)  AS PS ON(P.num = PS.p_num))  ";
            sql += "LEFT OUTER JOIN (SELECT p_num,";
            sql += "SUM(IIF((atype in (1,7,93,99)),IIF((sub_type=2),(unit*-1),unit),0)) AS uni_b, ";
            sql += "SUM(IIF((atype in (2,6)),IIF((sub_type=8),(unit*-1),unit),0)) AS uni_s, ";
            sql += "SUM(IIF((atype in (1,7,93,99)),IIF((sub_type=2),(stock_price*unit*-1),stock_price*unit),0)) AS stock1, ";
            sql += " SUM(IIF((atype in (2,6)),IIF((sub_type=8),(stock_price*unit*-1),stock_price*unit),0)) AS stock2 ";
            sql += "FROM BuySell_Products AS S  ";
            sql += date[1];
            // The product filter comes after both joins, so it limits which products are returned
            // but not which transactions feed their sums.
            sql += " GROUP BY p_num)  AS S ON(P.num = S.p_num) " + where;
            sql += " ORDER BY pcode,pname,pstandard,pdstandard";
            try
            {
                DataRow dr;
                Oledbcomm.CommandText = sql;
                try
                {
                    // A failing ExecuteReader is reported through exception and not rethrown. Any
                    // error raised by the reads that follow is caught by the outer try.
                    Oledbreader = Oledbcomm.ExecuteReader();
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }
                // stock is overwritten for each product. The five *_sum values build the single
                // totals row appended after the loop.
                double stock = 0;//이월적요금액
                double stock_sum = 0;//재고금액합계
                double pre_unit_sum = 0;//전기이월
                double input_sum = 0;//입고
                double output_sum = 0;//출고
                double remain_sum = 0;//재고
                while (Oledbreader.Read())
                {
                    try
                    {

                        double pre_unit = 0;//전기이월
                        double input = 0;//입고
                        double output = 0;//출고
                        double remain = 0;//재고

                        // The opening balance is inbound minus outbound before the start day.
                        pre_unit = Convert.ToDouble(Oledbreader["punits1"].ToString()) - Convert.ToDouble(Oledbreader["punits2"].ToString());//전기이월
                        input = Convert.ToDouble(Oledbreader["units_b"].ToString());//입고
                        output = Convert.ToDouble(Oledbreader["units_s"].ToString());//출고
                        // The in-range movement is added to the opening balance. For example, an
                        // opening 10, input 5 and output 3 give remain 12.
                        remain = pre_unit + input - output;//재고
                        // stock adds the net stock_price value before the start (stocks1) to the
                        // net value within the range (stocks2), covering all movement up to the
                        // end of the range.
                        stock = Convert.ToDouble(Oledbreader["stocks1"].ToString()) + Convert.ToDouble(Oledbreader["stocks2"].ToString());//이월금액
                        //선택한 조건에 따라 진행
                        if (choice == "1" && remain > 0) continue;
                        // Together with the check above: choice "1" keeps only products with
                        // remain 0 or below, "2" only those above 0, and "3" drops products with
                        // no in-range input or output. Any other value except "4" keeps every
                        // product.
                        if (choice == "2" && remain <= 0) continue;
                        if (choice == "3" && input == 0 && output == 0) continue;
                        if (choice == "4") if (Convert.ToDouble(Oledbreader["pright_unit"].ToString()) < remain) continue;

                        // A row is built only for products that pass the choice filter. Each
                        // figure goes through com with the "unit" or "price" mode before it is
                        // stored.
                        dr = dt.NewRow();
                        dr["hidden"] = Oledbreader["num"];
                        dr["p_num"] = Oledbreader["pcode"];
                        dr["pname"] = Oledbreader["pname"];
                        dr["pstandard"] = Oledbreader["pstandard"];
                        dr["pdstandard"] = Oledbreader["pdstandard"];
                        dr["pre_unit"] = com(pre_unit.ToString(), true, "unit");
                        dr["input"] = com(input.ToString(), true, "unit");
                        dr["output"] = com(output.ToString(), true, "unit");
                        dr["remain"] = com(remain.ToString(), true, "unit");
                        // A product whose remain is exactly 0 shows stock_price 0 and is left out
                        // of remain_sum and stock_sum, whatever its net value. Products with any
                        // other remain add to both.
                        if (remain == 0) dr["stock_price"] = 0;
                        else
                        {

                            dr["stock_price"] = com(stock.ToString(), true, "price");
                            remain_sum += remain;
                            stock_sum += stock;
                        }
                        dr["pright_unit"] = com(Oledbreader["pright_unit"].ToString(), true, "unit");
                        dt.Rows.Add(dr);

                        //이월,입고,출고 합계
                        pre_unit_sum += pre_unit;
                        // The opening, input and output totals count every kept product, including
                        // those with remain 0.
                        input_sum += input;
                        output_sum += output;
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                    // DoEvents after each product lets the window handle messages while a long
                    // product list is read.
                    Application.DoEvents();
                }
                // The shared reader is closed here. Each method in this class reopens Oledbreader
                // for its own queries.
                Oledbreader.Close();

                try
                {
                    // The totals row is added only when at least one product row exists. RowError
                    // "1" marks it as a totals row, and its label, strTotal in parentheses, goes
                    // in pstandard.
                    if (dt.Rows.Count != 0)
                    {
                        dr = dt.NewRow();
                        dr.RowError = "1";//합계행구분하기 위하여..
                        dr["pstandard"] = "(" + strTotal + ")"; 
                        dr["pre_unit"] = com(pre_unit_sum.ToString(), true, "unit");
                        dr["input"] = com(input_sum.ToString(), true, "unit");
                        dr["output"] = com(output_sum.ToString(), true, "unit");
                        dr["remain"] = com(remain_sum.ToString(), true, "unit");
                        dr["stock_price"] = com(stock_sum.ToString(), true, "price");
                        dt.Rows.Add(dr);
                    }
                   
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }
                

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            // dt is returned even after a caught error, so it may hold only the rows built before
            // the failure.
            return dt;
        }
        #endregion

        #region 소매장별 매출현황 조회
        /// <summary>
        /// 소매장별 매출현황 조회
        /// </summary>
        /// <param name="date_start"></param>
        /// <param name="date_end"></param>
        /// <param name="office1"></param>
        /// <param name="office2"></param>
        /// <returns></returns>
        public DataTable Db_office_margin_statement(string date_start, string date_end, string office1, string office2) //매출관리자 번호순(거의 매출조회하는거와 유사)
        {
            // This follows the inventory report's order: load, put the dates in order, build the
            // SQL, then read each office into the shared dt.
            xml_load();
            string sql = "";
            dt = new DataTable("all");

            // These conversions are outside the try, so bad date text throws before any query.
            // Reversed dates are swapped as in the inventory report.
            DateTime startday = Convert.ToDateTime(date_start);
            DateTime endday = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                startday = Convert.ToDateTime(date_end);
                endday = Convert.ToDateTime(date_start);
            }
            try
            {
                string where3 = "";
                // When an office range is given, ocode and onames joined by a comma are compared
                // as text between the two bounds. The clause comes after both joins, so it limits
                // offices, not the sales summed for them.
                if (office1 != "")
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@office1", office1);
                    Oledbcomm.Parameters.Add("@office2", office2);
                    where3 = "where ocode+','+onames between @us1 and @us2";
                }

                // Office is left-joined to S1, sales (atype 2) before the start, and S2, sales
                // within the range. Format(...,0) turns each sum into text, and IIf gives 0 when
                // an office has no sales in that period.
                sql = "SELECT O.num,ocode,onames, ";
                sql += "IIf(IsNull(S1.uni1),0,Format(S1.uni1,0)) AS units1, ";//단위(이월적요)
                sql += "IIf(IsNull(S1.price1),0,Format(S1.price1,0)) AS prices1, ";//가격(이월적요)
                sql += "IIf(IsNull(S1.stock1),0,Format(S1.stock1,0)) AS stocks1, ";//이익(이월적요)
                sql += "IIf(IsNull(S2.uni2),0,Format(S2.uni2,0)) AS units2, ";//단위
                sql += "IIf(IsNull(S2.sprice2),0,Format(S2.sprice2,0)) AS sprices2, ";//공급가(+복합과세)(적요)
                sql += "IIf(IsNull(S2.tprice2),0,Format(S2.tprice2,0)) AS tprices2, ";//세액(적요)
                sql += "IIf(IsNull(S2.stock2),0,Format(S2.stock2,0)) AS stocks2 ";//이익(적요)
                sql += "FROM   ( Office AS O ";
                sql += "LEFT OUTER JOIN ";
                // In the stock sums, sub_type 8 negates the unit count, so those lines subtract
                // their stock_price value instead of adding it. The plain unit sums are not signed
                // this way.
                sql += "(SELECT o_num, SUM(unit) AS uni1, ";
                sql += "SUM(supply_price+tax_price) AS price1, ";
                sql += "SUM(stock_price*IIf((sub_type=8),(unit*-1),unit)) AS stock1 ";
                sql += "FROM    BuySell_Products AS S1 ";
                sql += "WHERE atype=2";
                sql += " AND (bsdate<cdate('" + make_start(startday, "day") + "')) ";//오늘 이전
                sql += "GROUP BY o_num ";
                sql += ")  AS S1 ON(O.num = S1.o_num)) ";
                sql += "LEFT OUTER JOIN ";
                sql += "(SELECT o_num, SUM(unit) AS uni2, ";
                sql += "SUM(supply_price) AS sprice2, ";
                sql += "SUM(tax_price) AS tprice2, ";
                sql += "SUM(stock_price*IIf((sub_type=8),(unit*-1),unit)) AS stock2 ";
                sql += "FROM    BuySell_Products AS S2 ";
                sql += "WHERE atype=2";
                // The in-range period includes both bounds, as in the inventory report, so it
                // meets the before-start period of S1 without overlap.
                sql += " AND (bsdate between cdate('" + make_start(startday, "day") + "') and cdate('" + make_end(endday, "day") + "')) ";
                sql += "GROUP BY o_num ";
                sql += ")  AS S2 ON(O.num = S2.o_num) " + where3;

                // Only the in-range S2 figures reach this table. price is supply plus tax, stock
                // is the signed stock_price sum, and merit is price minus stock.
                dt.Columns.Add("ocode");
                dt.Columns.Add("onames");
                dt.Columns.Add("stock");
                dt.Columns.Add("price");
                dt.Columns.Add("merit");

                // Price totals are kept as Int64, while the stock and merit totals are doubles.
                // All three add up every office row that was added.
                Int64 sum_price2 = 0;
                double stocks2 = 0;
                double stock_sum = 0;
                double merit_sum = 0;

                Oledbcomm.CommandText = sql;
                try
                {
                    Oledbreader = Oledbcomm.ExecuteReader();
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }
                DataRow dr;
                while (Oledbreader.Read())
                {
                    try
                    {
                        // Every office returned by the join gets a row, including offices with no
                        // in-range sales, which come through as zeros.
                        dr = dt.NewRow();
                        dr["ocode"] = Oledbreader["ocode"];
                        dr["onames"] = Oledbreader["onames"];

                        //적요
                        stocks2 = 0;
                        // ConvertInt64 parses the formatted sums. For example, supply 10000 and
                        // tax 1000 give price 11000, and a stock sum of 7000 gives merit 4000.
                        Int64 sprice2 = ConvertInt64(Oledbreader["sprices2"].ToString());
                        Int64 tprice2 = ConvertInt64(Oledbreader["tprices2"].ToString());
                        Int64 spriceall2 = sprice2 + tprice2;
                        var stock12 = Convert.ToDouble(Oledbreader["stocks2"].ToString());
                        stocks2 = spriceall2 - stock12;
                        // price goes through com_clong, while stock and merit go through com in
                        // "price" mode, before being stored as text.
                        dr["price"] = com_clong(spriceall2.ToString(),true);
                        dr["stock"] = com(stock12.ToString(), true, "price");
                        dr["merit"] = com(stocks2.ToString(), true, "price");

                        //합계
                        sum_price2 += spriceall2;
                        stock_sum += stock12;
                        merit_sum += stocks2;
                        dt.Rows.Add(dr);
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Oledbreader.Close();

                //합계
                if (dt.Rows.Count != 0)
                {
                    // The totals row gets the same RowError "1" marker, with strTotal in
                    // parentheses under onames, and is added only when at least one office row
                    // exists.
                    dr = dt.NewRow();
                    dr.RowError = "1";//합계행구분하기 위하여..
                    dr["onames"] = "(" + strTotal + ")";
                    dr["price"] = com_clong(sum_price2.ToString(),true);
                    dr["stock"] = com(stock_sum.ToString(), true, "price");
                    dr["merit"] = com(merit_sum.ToString(), true, "price");
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            // As in the inventory report, the returned table may be partial if an error was
            // caught.
            return dt;
        }

        #endregion


        #region 매출거래처별 조회
        /// <summary>
        /// 매출거래처별 조회
        /// </summary>
        /// <param name="date_start"></param>
        /// <param name="date_end"></param>
        /// <param name="card1"></param>
        /// <param name="card2"></param>
        /// <returns></returns>
        public DataTable Db_card_statement(string date_start, string date_end, string card1, string card2)//기타현황 상단의 거래처별과 기능/형식은 유사
        {
            xml_load();
            // In the code below, tax2 is compared as text with itype and with Call.atype to tell
            // which rows are treated as the sales side.
            Application.DoEvents();
            //판매활동 구분값
            int tax2 = 2;
            // cards lists the cards to walk. dt2 holds one card's in-range Inout rows at a time
            // and is cleared before the next card. dt collects the finished ledger for every card.
            DataTable cards, dt2;
            DataRow row2;

            DateTime startday = Convert.ToDateTime(date_start);
            DateTime endday = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                startday = Convert.ToDateTime(date_end);
                endday = Convert.ToDateTime(date_start);
            }
            // com_price is the fee for the current ledger row, kept as text. The sum_* values are
            // per-card subtotals and the running balance. price1 is the card's earlier receivable
            // plus earlier receipts, and price2 its earlier rebates.
            string com_price = "0";
            Int64 sum_com_price = 0;
            Int64 sum_p_price = 0;
            Int64 sum_previousbalance=0;
            Int64 sum_previousbalance2=0;
            Int64 price1=0;
            Int64 price2 = 0;
            try
            {
                cards = new DataTable("card");
                cards.Columns.Add("num");
                cards.Columns.Add("baname");
                cards.Columns.Add("baamount");

                // dt2 carries raw numbers (card number in baname, call_num, u_num). Those reach dt
                // unchanged and are turned into names only in the final pass.
                dt2 = new DataTable("middle");
                dt2.Columns.Add("baname");
                dt2.Columns.Add("date");
                dt2.Columns.Add("price");
                dt2.Columns.Add("card_per");
                dt2.Columns.Add("keyindex");
                dt2.Columns.Add("office");
                dt2.Columns.Add("i_num");//판매활동의 위탁의 경우 원주문번호를 추출하기 위하여 필요
                dt2.Columns.Add("itype");//판매활동의 위탁의 경우
                dt2.Columns.Add("iuact");//판매활동의 위탁의 경우
                dt2.Columns.Add("call_num");//판매활동의 위탁의 경우 원주문번호를 추출하기 위하여 필요
                dt2.Columns.Add("u_num");//담당자

                // check is an internal flag that steers the memo lookup in the final pass. It is
                // removed before the table is returned.
                dt = new DataTable("final");
                dt.Columns.Add("baname");
                dt.Columns.Add("date");
                dt.Columns.Add("total_price");
                dt.Columns.Add("com_price");
                dt.Columns.Add("ncom_price");
                dt.Columns.Add("memo");
                dt.Columns.Add("uname");
                dt.Columns.Add("keyindex");
                dt.Columns.Add("check");//buy에서 매칭하기 위하여

                // A row with num 0 is added before Fill, so the loop also processes records whose
                // reference number is 0. Their baname stays empty in the output.
                row2 = cards.NewRow();
                row2["num"] = "0";
                row2["baname"] = "";
                cards.Rows.Add(row2);

                // Without a range, every Card is read. With one, bacode and baname joined by a
                // comma are compared as text between card1 and card2.
                Oledbcomm.CommandText = "select num,baname,baamount from Card ";
                if (card1 != "")//선택한 거래처에 해당 read
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@card1", card1);
                    Oledbcomm.Parameters.Add("@card2", card2);
                    Oledbcomm.CommandText += "where bacode+','+baname between @card1 and @card2";
                }
                // Fill appends the cards after the seeded row, so that row is always processed
                // first.
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(cards);

                // For each card, three sum queries set price1 and price2, one query loads the
                // in-range rows into dt2, and then a ledger pass writes that card's rows and
                // subtotals to dt.
                for (int q = 0; q < cards.Rows.Count; q++)//매출처(모든매출처마다돌아감..)
                {
                    //이전미수
                    Oledbcomm.CommandText = "select sum(call_price) as price from Call where atype in (2,3) and call_type=31 and out_num='" + cards.Rows[q]["num"].ToString() + "' and cdate < cdate('" + make_start(startday, "dau") + "')";
                    // The earlier receivable is the sum of Call.call_price for atype 2 or 3 with
                    // call_type 31 and out_num equal to the card, before the start day. A null SUM
                    // sets price1 to 0.
                    Oledbreader = Oledbcomm.ExecuteReader();//실행
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["price"].ToString() != "") price1 = ConvertInt64(Oledbreader["price"].ToString());//price
                            else price1 = 0;
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();
                    //이전수금임
                    Oledbcomm.CommandText = "select sum(total_price) as carry from Inout where ref_num="+cards.Rows[q]["num"].ToString() + " and adate < cdate('" + make_start(startday, "day") + "') and ";
                    // Receipts before the start day (relation 4, keyindex -1, itype 2, iuact 2)
                    // are added onto price1, so price1 holds both earlier amounts.
                    Oledbcomm.CommandText += "relation=4 and keyindex=-1 and itype=2 and iuact=2";
                    Oledbreader = Oledbcomm.ExecuteReader();//실행
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["carry"].ToString() != "") price1 += ConvertInt64(Oledbreader["carry"].ToString());//price
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();
                    //이전리베이트
                    Oledbcomm.CommandText = "select sum(total_price) as rights from Inout where ref_num=" + cards.Rows[q]["num"].ToString() + " and adate < cdate('" + make_start(startday, "day") + "') and ";
                    // Rebates before the start day (iuact 3) go into price2, which the
                    // carry-forward row subtracts from price1.
                    Oledbcomm.CommandText += "relation=4 and itype=2 and iuact=3";
                    Oledbreader = Oledbcomm.ExecuteReader();//실행
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["rights"].ToString() != "") price2 = ConvertInt64(Oledbreader["rights"].ToString());//price
                            else price2 = 0;
                        } 
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Oledbreader.Close();
                    //내용
                    Oledbcomm.CommandText = "select keyindex,ref_num,adate,total_price,i_num,itype,iuact,call_num,u_num from Inout LEFT OUTER JOIN (select num,u_num From Call) AS urs ON urs.num=Inout.Call_num  where relation=4 and itype=2 and (iuact=2 or iuact=3) ";
                    Oledbcomm.CommandText += " and ref_num=" + cards.Rows[q]["num"].ToString() + " and adate between cdate('" + make_start(startday, "day") + "') and cdate('" + make_end(endday, "day") + "') order by adate,keyindex";

                    Oledbreader = Oledbcomm.ExecuteReader();//실행
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            row2 = dt2.NewRow();
                            row2["baname"] = Oledbreader["ref_num"];
                            // adate is read by position, so it has to stay the third column in the
                            // select list above.
                            row2["date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(2), "day");
                            row2["price"] = Oledbreader["total_price"];
                            row2["card_per"] = "";
                            row2["keyindex"] = Oledbreader["keyindex"];
                            row2["office"] = "";
                            row2["i_num"] = Oledbreader["i_num"];
                            row2["itype"] = Oledbreader["itype"];
                            row2["iuact"] = Oledbreader["iuact"];
                            row2["call_num"] = Oledbreader["call_num"];
                            row2["u_num"] = Oledbreader["u_num"];
                            dt2.Rows.Add(row2);
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }

                    }
                    Oledbreader.Close();

                    // sum_previousbalance is the running balance, carried from row to row within
                    // one card.
                    sum_previousbalance = 0;//전기이월

                    for (int j = 0; j < dt2.Rows.Count; j++) //일단 돌린다..
                    {
                        bool check = false;
                        // Before the first in-range row, a carry-forward row dated at the start
                        // day shows price1 - price2; for example, 30000 owed and 5000 rebated give
                        // 25000. A card with no in-range rows gets no ledger rows, even if it has
                        // an earlier balance.
                        if (j == 0 && dt2.Rows.Count != 0)//날짜s(첫째날 이전 else있는 이유는..초기미수 등..)
                        {
                            row2 = dt.NewRow();
                            if (dt2.Rows[j]["baname"].ToString() != "0") row2["baname"] = dt2.Rows[j]["baname"];//매출처..
                            // The date text is the first ten characters of startday's default
                            // string form.
                            row2["date"] = startday.ToString().Substring(0, 10);
                            row2["total_price"] = "";
                            row2["com_price"] = "";
                            row2["ncom_price"] = price1 - price2;
                            row2["memo"] = "(" + strPrevBackorder + ")";//전기이월
                            row2["keyindex"] = "";//이전미수에 대한 키값이 없을텐데..200508
                            row2["check"] = "false";
                            dt.Rows.Add(row2);
                            sum_previousbalance = price1 - price2;//이월미수+이번달 다 합친다..
                        }
                        //초기미수=Call.atype=3..
                        if (dt2.Rows[j]["keyindex"].ToString() == "-1")
                        {
                            // An Inout row with keyindex -1 is an initial receivable. It raises
                            // the balance and the sales subtotal and carries no fee.
                            row2 = dt.NewRow();
                            if (dt2.Rows[j]["baname"].ToString() != "0") row2["baname"] = dt2.Rows[j]["baname"];
                            row2["date"] = dt2.Rows[j]["date"].ToString();
                            row2["total_price"] = dt2.Rows[j]["price"];
                            row2["com_price"] = "0";
                            row2["ncom_price"] = sum_previousbalance + ConvertInt64(dt2.Rows[j]["price"].ToString());
                            row2["memo"] = strEarlyBackorder;//초기미수
                            row2["keyindex"] = "";//초기미수에 대한 키값이 없을텐데..200508
                            row2["check"] = "false";
                            dt.Rows.Add(row2);

                            sum_previousbalance += ConvertInt64(dt2.Rows[j]["price"].ToString());
                            sum_p_price += ConvertInt64(dt2.Rows[j]["price"].ToString());

                        }
                        else if (dt2.Rows[j]["itype"].ToString() == tax2.ToString() && dt2.Rows[j]["iuact"].ToString() == "3")//리베이트
                        {
                            // An itype 2, iuact 3 row is a rebate. Its amount is shown as
                            // com_price, lowers the balance and is added to sum_previousbalance2
                            // for the payment subtotal. Its check value "true" sends its memo, the
                            // i_num, to the Item lookup in the final pass.
                            row2 = dt.NewRow();
                            if (dt2.Rows[j]["baname"].ToString() != "0") row2["baname"] = dt2.Rows[j]["baname"];
                            row2["date"] = dt2.Rows[j]["date"].ToString();
                            row2["total_price"] = "0";
                            row2["com_price"] = dt2.Rows[j]["price"];
                            row2["ncom_price"] = sum_previousbalance - ConvertInt64(dt2.Rows[j]["price"].ToString());//200508
                            row2["memo"] = dt2.Rows[j]["i_num"].ToString();
                            row2["keyindex"] = dt2.Rows[j]["keyindex"];
                            row2["check"] = "true";
                            dt.Rows.Add(row2);

                            sum_previousbalance -= ConvertInt64(dt2.Rows[j]["price"].ToString());
                            sum_previousbalance2 += ConvertInt64(dt2.Rows[j]["price"].ToString());
                        }
                        else
                        {
                            // Other rows look up their Call by call_num. The Call's keyindex
                            // replaces the one in dt2, and any atype other than 2 or 3 sets check
                            // true, which drops the row. Rows without a call_num, or whose Call is
                            // missing, stay in.
                            if (dt2.Rows[j]["call_num"].ToString()!="")
                            {
                                Oledbcomm.CommandText = "select keyindex,atype from Call where Call.num=" + dt2.Rows[j]["call_num"].ToString();
                                Oledbreader = Oledbcomm.ExecuteReader();//실행
                                while (Oledbreader.Read())
                                {
                                    try
                                    {
                                        dt2.Rows[j]["keyindex"] = Oledbreader["keyindex"];
                                        if (Oledbreader["atype"].ToString() == tax2.ToString() || Oledbreader["atype"].ToString() == "3") check = false;
                                        else check = true;
                                    }
                                    catch (Exception e)
                                    {
                                        exception(e.ToString());
                                    }
                                }
                                Oledbreader.Close();
                            }
                            if (!check)
                            {
                                row2 = dt.NewRow();
                                //매출처
                                if (dt2.Rows[j]["baname"].ToString() != "0") row2["baname"] = dt2.Rows[j]["baname"];

                                //날짜
                                row2["date"] = dt2.Rows[j]["date"].ToString();

                                // The fee starts at "0" and takes BuySell.card_price for the row's
                                // keyindex when one is found.
                                com_price = "0";
                                if (dt2.Rows[j]["keyindex"].ToString() != "")//판매활동 등록번호..
                                {
                                    Oledbcomm.CommandText = "select card_price from BuySell where keyindex=" + ConvertInt64(dt2.Rows[j]["keyindex"].ToString());
                                    Oledbreader = Oledbcomm.ExecuteReader();//실행
                                    while (Oledbreader.Read())
                                    {
                                        try
                                        {
                                            if (Oledbreader["card_price"].ToString() != "") com_price = Oledbreader["card_price"].ToString();
                                            else com_price = "0";//넣을 값이 없을 경우 0

                                        }
                                        catch (Exception e)
                                        {
                                            exception(e.ToString());
                                        }
                                    }
                                    Oledbreader.Close();
                                }

                                //비고(비고이기 때문에 위, 아래 나머지 쿼리문과 독립적으로 읽어도 된다..)
                                if(dt2.Rows[j]["call_num"].ToString()!="")
                                {
                                    // When a Call is found, its o_num goes into memo. With a
                                    // six-part call_option, the fee becomes the amount times the
                                    // sixth part as a percent, falling back to the card's baamount
                                    // percent if that part does not parse. Otherwise the baamount
                                    // percent is used. Either way it replaces the card_price found
                                    // above; for example, 50000 at baamount 3 gives 1500.
                                    Oledbcomm.CommandText = "select o_num,call_option from Call where num=" + dt2.Rows[j]["call_num"].ToString();
                                    Oledbreader = Oledbcomm.ExecuteReader();//실행
                                    while (Oledbreader.Read())
                                    {
                                        try
                                        {
                                            if (Oledbreader["o_num"].ToString() != "")
                                            {
                                                // memo holds the office number here; the final pass
                                                // replaces it with the Office name.
                                                row2["memo"] = Oledbreader["o_num"];//위탁번호
                                            }
                                            if (Oledbreader["call_option"].ToString().Split(',').Length == 6)//복합과세일 경우 수수료가 아닐수도 있음..
                                            {
                                                try
                                                {
                                                string[] call_optionSplit = Oledbreader["call_option"].ToString().Split(',');
                                                com_price = ConvertInt64(ConvertInt64(dt2.Rows[j]["price"].ToString()) * (Convert.ToSingle(call_optionSplit[5].Trim()) / 100)).ToString();
                                                }
                                                catch
                                                {
                                                com_price = ConvertInt64(ConvertInt64(dt2.Rows[j]["price"].ToString()) * (Convert.ToSingle(cards.Rows[q]["baamount"].ToString()) / 100)).ToString();
                                                }
                                            }
                                            else//6,3(단순할 경우)
                                            {
                                                com_price = ConvertInt64(ConvertInt64(dt2.Rows[j]["price"].ToString()) * (Convert.ToSingle(cards.Rows[q]["baamount"].ToString()) / 100)).ToString();
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            exception(e.ToString());
                                        }
                                    }
                                    Oledbreader.Close();
                                }
                                    
                                //합계(i_num은 판매활동의 위탁번호를 출력할 것이므로 출력하지 않는다.(여기만 문제 발생 안함.))
                                row2["total_price"] = dt2.Rows[j]["price"];
                                row2["com_price"] = com_price;
                                row2["ncom_price"] = sum_previousbalance + ConvertInt64(dt2.Rows[j]["price"].ToString()) - ConvertInt64(com_price);
                                row2["keyindex"] = dt2.Rows[j]["keyindex"];
                                row2["check"] = "false";
                                row2["uname"] = dt2.Rows[j]["u_num"];

                                dt.Rows.Add(row2);

                                // The running balance, the sales subtotal and the fee subtotal are
                                // updated only for rows that were written.
                                sum_previousbalance = sum_previousbalance + ConvertInt64(dt2.Rows[j]["price"].ToString()) - ConvertInt64(com_price);
                                sum_p_price = sum_p_price + ConvertInt64(dt2.Rows[j]["price"].ToString());
                                sum_com_price = sum_com_price + ConvertInt64(com_price);
                            }
                        }

                        
                    }
                    // Each card with in-range rows ends with three RowError "1" subtotal rows:
                    // sales in total_price, fees in com_price and rebates in com_price. They have
                    // no baname and no date, which is how the grand-total scan finds them.
                    if (dt2.Rows.Count != 0)
                    {
                        row2 = dt.NewRow();
                        row2["total_price"] = sum_p_price;
                        row2.RowError = "1";//합계행구분하기 위하여..
                        row2["memo"] = "(" + strSumSaleCollect + ")";//매출처합계
                        dt.Rows.Add(row2);
                        
                        row2 = dt.NewRow();
                        row2["com_price"] = sum_com_price;
                        row2.RowError = "1";//합계행구분하기 위하여..
                        row2["memo"] = "(" + strSumFee + ")";//매출처합계
                        dt.Rows.Add(row2);
                        
                        row2 = dt.NewRow();
                        row2.RowError = "1";//합계행구분하기 위하여..
                        row2["com_price"] = sum_previousbalance2;
                        row2["memo"] = "(" + strSumPaymentAmt + ")";//매출처합계
                        dt.Rows.Add(row2);
                        
                        // dt2 and every per-card sum are reset here, so the next card starts from
                        // zero.
                        dt2.Rows.Clear();
                        
                        sum_p_price = 0;
                        sum_com_price = 0;
                        sum_previousbalance = 0;
                        sum_previousbalance2 = 0;
                        price1 = 0;
                        price2 = 0;
                    }
                }

                // The grand totals add up the subtotal rows by matching their memo labels.
                // Carry-forward and ledger rows always have a date, so they are skipped.
                if (dt.Rows.Count != 0)
                {
                    sum_p_price = 0;
                    sum_com_price = 0;
                    sum_previousbalance2 = 0;

                    for (int i = 0; i < dt.Rows.Count; i++)//매출처(치환)..
                    {
                        if (dt.Rows[i]["baname"].ToString() == ""&&dt.Rows[i]["date"].ToString()=="")//if문 내에 있는 값은(합계와 매칭 시키기 위하여..)
                        {
                            if (dt.Rows[i]["memo"].ToString() == "(" + strSumSaleCollect + ")")
                            {
                                sum_p_price += ConvertInt64(dt.Rows[i]["total_price"].ToString());
                            }
                            else if (dt.Rows[i]["memo"].ToString() == "(" + strSumFee + ")")
                            {
                                sum_com_price += ConvertInt64(dt.Rows[i]["com_price"].ToString());
                            }
                            else if (dt.Rows[i]["memo"].ToString() == "(" + strSumPaymentAmt + ")")
                            {
                                sum_previousbalance2 += ConvertInt64(dt.Rows[i]["com_price"].ToString());
                            }
                        }
                    }
                    //전체 합계
                    row2 = dt.NewRow();
                    // The three grand-total rows use RowError "11" to tell them apart from
                    // per-card subtotals. They are added after the scan, so they are not counted
                    // twice.
                    row2.RowError = "11";//합계행구분하기 위하여..
                    row2["total_price"] = sum_p_price;
                    row2["memo"] = "(" + strTotalSaleCollect + ")";//전체합계
                    dt.Rows.Add(row2);

                    row2 = dt.NewRow();
                    row2.RowError = "11";//합계행구분하기 위하여..
                    row2["com_price"] = sum_com_price;
                    row2["memo"] = "(" + strTotalFee + ")";//전체합계
                    dt.Rows.Add(row2);

                    row2 = dt.NewRow();
                    row2.RowError = "11";//합계행구분하기 위하여..
                    row2["com_price"] = sum_previousbalance2;
                    row2["memo"] = "(" + strTotalPaymentAmt + ")";//전체합계
                    dt.Rows.Add(row2);

                    // The final pass turns stored numbers into names: uname through Users, baname
                    // through Card, and memo through Office or Item. It then passes the three
                    // amounts through com_clong.
                    for (int i = 0; i < dt.Rows.Count; i++)//비고, 매출처(치환)..
                    {
                        // An empty uname is left as it is, and a uname of 0 becomes empty without
                        // a query.
                        if (dt.Rows[i]["uname"].ToString() != "")
                        {
                            if (dt.Rows[i]["uname"].ToString() != "0")
                            {
                                Oledbcomm.CommandText = "select uname from Users where num=" + dt.Rows[i]["uname"].ToString();
                                Oledbreader = Oledbcomm.ExecuteReader();//실행
                                while (Oledbreader.Read())
                                {
                                    try
                                    {
                                        if (Oledbreader[0].ToString() != "") dt.Rows[i]["uname"] = Oledbreader[0];
                                        else dt.Rows[i]["uname"] = "";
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
                                dt.Rows[i]["uname"] = "";
                            }
                        }

                        // Only non-empty baname values are looked up, so rows for card 0 and all
                        // subtotal and total rows are skipped.
                        if (dt.Rows[i]["baname"].ToString() != "")//번호를 치환..
                        {
                            Oledbcomm.CommandText = "select baname from Card where num=" + dt.Rows[i]["baname"].ToString();
                            Oledbreader = Oledbcomm.ExecuteReader();//실행
                            while (Oledbreader.Read())
                            {
                                try
                                {
                                    if (Oledbreader["baname"].ToString() != "") dt.Rows[i]["baname"] = Oledbreader["baname"];
                                    else dt.Rows[i]["baname"] = "";
                                }
                                catch (Exception e)
                                {
                                    exception(e.ToString());
                                }
                            }
                            Oledbreader.Close();
                        }

                        // Only memos that start with a digit are looked up, so the parenthesised
                        // labels of the carry-forward and total rows are left as they are.
                        if (dt.Rows[i]["memo"].ToString() != "" && char.IsNumber(dt.Rows[i]["memo"].ToString(), 0))//소매장,통신원인 경우 있고 없을 수 있으므로(즉 비고에 소매장이나 통신원이 있는 경우)
                        {
                            if (dt.Rows[i]["check"].ToString() == "false")
                            {
                                // A memo on a check "false" row holds an office number from
                                // Call.o_num, and 0 becomes empty.
                                if (dt.Rows[i]["memo"].ToString() == "0") 
                                {
                                    dt.Rows[i]["memo"] = "";
                                }
                                else
                                {
                                    Oledbcomm.CommandText = "select onames from Office where num=" + dt.Rows[i]["memo"].ToString();
                                    Oledbreader = Oledbcomm.ExecuteReader();//실행
                                    while (Oledbreader.Read())
                                    {
                                        try
                                        {
                                            if (Oledbreader["onames"].ToString() != "") dt.Rows[i]["memo"] = Oledbreader["onames"];
                                        }
                                        catch (Exception e)
                                        {
                                            exception(e.ToString());
                                        }
                                    }
                                    Oledbreader.Close();
                                }
                                
                            }
                            else
                            {
                                // A memo on a check "true" row holds a rebate's i_num. The Item
                                // name column is chosen from clsCommon.LANGUAGE_TYPE, and iuname
                                // is used for any language not listed.
                                string ship_memo = "iuname";
                                switch (clsCommon.LANGUAGE_TYPE.ToString())
                                {
                                    case "English":
                                        ship_memo = "iguname_eng";
                                        break;
                                    case "Japan":
                                        ship_memo = "iguname_jap";
                                        break;
                                    case "China":
                                        ship_memo = "iguname_chn";
                                        break;
                                    case "Vietnam":
                                        ship_memo = "iguname_viet";
                                        break;
                                    case "Etc1":
                                        ship_memo = "iguname_etc1";
                                        break;
                                    case "Etc2":
                                        ship_memo = "iguname_etc2";
                                        break;

                                }
                                Oledbcomm.CommandText = "select " + ship_memo + " as iuname from Item where num=" + dt.Rows[i]["memo"].ToString();
                                Oledbreader = Oledbcomm.ExecuteReader();//실행
                                while (Oledbreader.Read())
                                {
                                    try
                                    {
                                        if (Oledbreader["iuname"].ToString() != "") dt.Rows[i]["memo"] = Oledbreader["iuname"];
                                    }
                                    catch (Exception e)
                                    {
                                        exception(e.ToString());
                                    }
                                }
                                Oledbreader.Close();


                            }
                        }
                        // Amounts go through com_clong only here, after every step that needed the
                        // raw numbers.
                        dt.Rows[i]["total_price"] = com_clong(dt.Rows[i]["total_price"].ToString(), true);
                        dt.Rows[i]["com_price"] = com_clong(dt.Rows[i]["com_price"].ToString(), true);
                        dt.Rows[i]["ncom_price"] = com_clong(dt.Rows[i]["ncom_price"].ToString(), true);

                    }
                    
                }
                // check is dropped here, so the returned table does not include it.
                dt.Columns.Remove("check");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            // As in the other reports, a caught error leaves dt holding whatever rows were built
            // before the failure.
            return dt;
        }
        #endregion
    }

}
