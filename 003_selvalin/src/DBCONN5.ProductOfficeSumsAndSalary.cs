/*
 * Builds the product, office and salary report tables behind the report screens, and returns each
 * one as a DataTable. Every method runs a single Access (Jet) SQL query through the shared
 * Oledbcomm command. The product and office methods read the result with Oledbreader, net
 * BuySell_products records of atype 1 by sub_type, and add one formatted detail row per grouped
 * record. At each group break they insert subtotal rows, and at the end a grand total, tagging
 * these through DataRow.RowError. The salary methods fill the table directly with Oledbadapter.
 * All methods except the first write the shared dt field, and each call replaces the shared reader
 * or command text, so a call must not start while another is still reading. Errors go to exception
 * and the table built so far is returned.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace selvalin
{
    public partial class DBCONN5
    {
        /// <summary>
        /// 제품별 매출리포트3(계산서별 합계) 검색
        /// </summary>
        public DataTable db_product_buy_sum2(string date1, string date2, string product1, string product2, string office1, string office2)
        {
            xml_load();
            string strSql = "";
            DataTable dt = new DataTable("data");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("unit");
            dt.Columns.Add("supply");
            dt.Columns.Add("tax");
            dt.Columns.Add("total_price");

            DataTable dtProduct = new DataTable("product");
            DataRow dr;
            // Dates are parsed outside the try block, so an unparsable date1 or date2 throws to
            // the caller. A range given backwards is swapped: if date1 is later than date2,
            // frmDate takes date2 and toDate takes date1.
            DateTime frmDate = Convert.ToDateTime(date1);
            DateTime toDate = Convert.ToDateTime(date2);

            if (Convert.ToDateTime(date1) > Convert.ToDateTime(date2))
            {
                frmDate = Convert.ToDateTime(date2);
                toDate = Convert.ToDateTime(date1);
            }
            // There are three sets of accumulators. Set one covers the current standard within a
            // product name and is reset at each standard break. Set two covers the current product
            // name and is reset at each name break. Set three covers the whole report and is never
            // reset.
            double unit_total = 0;
            double supply_total = 0;
            double tax_total = 0;
            double total_total = 0;

            double unit_total2 = 0;
            double supply_total2 = 0;
            double tax_total2 = 0;
            double total_total2 = 0;

            double unit_total3 = 0;
            double supply_total3 = 0;
            double tax_total3 = 0;
            double total_total3 = 0;

            // These hold the pname and pstandard of the previous record. An empty string means no
            // record has been seen yet.
            string tempName = "";
            string tempStan = "";
            try
            {
                // Lets the form process pending window messages before the query blocks the
                // thread.
                Application.DoEvents();

                // Sums each product/office pair over the range. For units, sub_type 2 subtracts
                // and every other sub_type adds. For supply and tax, sub_types 7 and 10 add, 2
                // subtracts and all others count as 0. Example: supplies 1000 (type 7), 300 (type
                // 2) and 200 (type 5) net to 700, while units 10, 3 and 2 net to 9.
                strSql = "SELECT DISTINCT(p_num),S1.pcode,S1.pname,S1.pstandard,S1.pdstandard,o_num,S2.ocode,S2.onames,";
                strSql += "SUM(IIF(sub_type in (2),unit*-1,unit)) AS units,";
                strSql += "SUM(IIF((sub_type in (7,10)),supply_price,IIF((sub_type=2),-1*(supply_price),0))) AS supply,";
                strSql += "SUM(IIF((sub_type in (7,10)),tax_price,IIF((sub_type=2),-1*(tax_price),0))) AS tax ";
                strSql += "FROM ((BuySell_products as S0 ";
                strSql += "LEFT OUTER JOIN (SELECT num,pcode,pname,pstandard,pdstandard FROM Products";
                // Parameters are cleared so values from an earlier call cannot bind here. OleDb
                // binds parameters by position, so the product pair must be added before the
                // office pair, in the same order as they appear in the SQL text.
                Oledbcomm.Parameters.Clear();
                if (product1 != "")
                {
                    Oledbcomm.Parameters.Add("@product1", product1);
                    Oledbcomm.Parameters.Add("@product2", product2);
                    // The filter compares text: the product's code, name, standard and detail
                    // standard joined with commas must fall between the two bounds. The bounds are
                    // therefore expected in that same comma-joined form.
                    strSql += " where pcode+','+pname+','+pstandard+','+pdstandard between @product1 and @product2";
                }
                strSql += ") AS S1 ON (S1.num=S0.p_num)) ";
                // Only offices whose otype is 1, 3 or 4 can match.
                strSql += "LEFT OUTER JOIN (SELECT num,ocode,onames FROM Office where otype in (1,3,4)";
                strSql += ") AS S2 ON(S2.num=S0.o_num)) ";
                // The conditions p_num=S1.num and o_num=S2.num drop records whose product or
                // office was excluded by the filtered subqueries, so only matched records remain.
                // The date bounds come from make_start and make_end and are spliced into cdate as
                // text.
                strSql += "where atype=1 and p_num=S1.num and o_num=S2.num and bsdate between cdate('" + make_start(frmDate, "day") + "') and cdate('" + make_end(toDate, "day") + "') ";
                if (office1 != "")
                {
                    Oledbcomm.Parameters.Add("@office1", office1);
                    Oledbcomm.Parameters.Add("@office2", office2);
                    strSql += " and S2.ocode+','+S2.onames between @office1 and @office2 ";
                }
                // Every non-aggregated column is grouped, so each product/office pair gives one
                // row. The ORDER BY keeps each product name and standard in consecutive rows,
                // which the break checks in the loop depend on.
                strSql += "GROUP BY p_num,pcode,pname,pstandard,pdstandard,o_num,S1.num,S2.num,ocode,onames ";
                strSql += "ORDER BY S1.pcode,S1.pname,S1.pstandard,S1.pdstandard,S2.ocode,S2.onames";

                Oledbcomm.CommandText = strSql;

                Oledbreader = Oledbcomm.ExecuteReader();

                while (Oledbreader.Read())
                {
                    try
                    {
                        // A standard subtotal is written when either the standard or the name
                        // changes. The name check is needed because going from Bolt/M6 to Nut/M6
                        // keeps the same standard text. Example: Bolt/M6 x2, Bolt/M8, Nut/M6 gives
                        // two details, the M6 subtotal, one detail, the M8 subtotal, the Bolt
                        // subtotal, then Nut's detail.
                        if (tempName != "" && (tempStan != Oledbreader["pstandard"].ToString() || tempName != Oledbreader["pname"].ToString()))
                        {
                            dr = dt.NewRow();
                            // RowError "1" marks a standard subtotal, "11" a product-name subtotal
                            // and "111" the grand total. Detail rows leave RowError empty.
                            dr.RowError = "1";
                            dr["onames"] = "(" + strStandardTotal + ":" + tempStan + ")";
                            dr["unit"] = com(unit_total.ToString(), true, "unit");
                            dr["supply"] = com_clong(supply_total.ToString(), true);
                            dr["tax"] = com_clong(tax_total.ToString(), true);
                            dr["total_price"] = com_clong(total_total.ToString(), true);
                            dt.Rows.Add(dr);

                            unit_total = 0;
                            supply_total = 0;
                            tax_total = 0;
                            total_total = 0;
                            tempStan = Oledbreader["pstandard"].ToString();
                        }
                        else if (tempStan == "")
                        {
                            tempStan = Oledbreader["pstandard"].ToString();
                        }

                        // This runs after the standard check, so the closing standard subtotal
                        // always comes before the product-name subtotal it belongs to.
                        if (tempName != "" && tempName != Oledbreader["pname"].ToString())
                        {
                            dr = dt.NewRow();
                            dr.RowError = "11";
                            dr["onames"] = "(" + strItemTotal + ":" + tempName + ")";
                            dr["unit"] = com(unit_total2.ToString(), true, "unit");
                            dr["supply"] = com_clong(supply_total2.ToString(), true);
                            dr["tax"] = com_clong(tax_total2.ToString(), true);
                            dr["total_price"] = com_clong(total_total2.ToString(), true);
                            dt.Rows.Add(dr);

                            unit_total2 = 0;
                            supply_total2 = 0;
                            tax_total2 = 0;
                            total_total2 = 0;
                            tempName = Oledbreader["pname"].ToString();
                            tempStan = Oledbreader["pstandard"].ToString();
                        }
                        else if (tempName == "")
                        {
                            tempName = Oledbreader["pname"].ToString();
                            tempStan = Oledbreader["pstandard"].ToString();
                        }

                        {
                            // Adds the detail row. Its total_price is supply plus tax, e.g. 700 +
                            // 70 gives 770.
                            dr = dt.NewRow();
                            dr["pcode"] = Oledbreader["pcode"];
                            dr["pname"] = Oledbreader["pname"];
                            dr["pstandard"] = Oledbreader["pstandard"];
                            dr["pdstandard"] = Oledbreader["pdstandard"];
                            dr["ocode"] = Oledbreader["ocode"];
                            dr["onames"] = Oledbreader["onames"];
                            dr["unit"] = com(Oledbreader["units"].ToString(), true, "unit");
                            dr["supply"] = com_clong(Oledbreader["supply"].ToString(), true);
                            dr["tax"] = com_clong(Oledbreader["tax"].ToString(), true);
                            dr["total_price"] = com_clong((Convert.ToDouble(Oledbreader["supply"].ToString()) + Convert.ToDouble(Oledbreader["tax"].ToString())).ToString(), true);
                            dt.Rows.Add(dr);

                            // The same record amounts go into all three accumulator sets.
                            unit_total += Convert.ToDouble(Oledbreader["units"].ToString());
                            supply_total += Convert.ToDouble(Oledbreader["supply"].ToString());
                            tax_total += Convert.ToDouble(Oledbreader["tax"].ToString());
                            total_total += Convert.ToDouble(Oledbreader["supply"].ToString()) + Convert.ToDouble(Oledbreader["tax"].ToString());

                            unit_total2 += Convert.ToDouble(Oledbreader["units"].ToString());
                            supply_total2 += Convert.ToDouble(Oledbreader["supply"].ToString());
                            tax_total2 += Convert.ToDouble(Oledbreader["tax"].ToString());
                            total_total2 += Convert.ToDouble(Oledbreader["supply"].ToString()) + Convert.ToDouble(Oledbreader["tax"].ToString());

                            unit_total3 += Convert.ToDouble(Oledbreader["units"].ToString());
                            supply_total3 += Convert.ToDouble(Oledbreader["supply"].ToString());
                            tax_total3 += Convert.ToDouble(Oledbreader["tax"].ToString());
                            total_total3 += Convert.ToDouble(Oledbreader["supply"].ToString()) + Convert.ToDouble(Oledbreader["tax"].ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // A record that throws is reported, the rest of its handling is skipped,
                        // and the loop goes on to the next record.
                        exception(ex.ToString());
                    }
                }
                // The reader is closed before the closing rows are built, because the reader is
                // shared with the other methods.
                Oledbreader.Close();

                // Runs only when at least one row was written, and closes the last standard, the
                // last product name and the grand total. When no records match, the table holds
                // only its columns.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "1";
                    dr["onames"] = "(" + strStandardTotal + ":" + tempStan + ")";
                    dr["unit"] = com(unit_total.ToString(), true, "unit");
                    dr["supply"] = com_clong(supply_total.ToString(), true);
                    dr["tax"] = com_clong(tax_total.ToString(), true);
                    dr["total_price"] = com_clong(total_total.ToString(), true);
                    dt.Rows.Add(dr);

                    dr = dt.NewRow();
                    dr.RowError = "11";
                    dr["onames"] = "(" + strItemTotal + ":" + tempName + ")";
                    dr["unit"] = com(unit_total2.ToString(), true, "unit");
                    dr["supply"] = com_clong(supply_total2.ToString(), true);
                    dr["tax"] = com_clong(tax_total2.ToString(), true);
                    dr["total_price"] = com_clong(total_total2.ToString(), true);
                    dt.Rows.Add(dr);


                    dr = dt.NewRow();
                    dr.RowError = "111";
                    dr["onames"] = "(" + strTotal + ")";
                    dr["unit"] = com(unit_total3.ToString(), true, "unit");
                    dr["supply"] = com_clong(supply_total3.ToString(), true);
                    dr["tax"] = com_clong(tax_total3.ToString(), true);
                    dr["total_price"] = com_clong(total_total3.ToString(), true);
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                // Returns whatever rows were added before the failure.
                exception(ex.ToString());
            }

            return dt;
        }


        /// <summary>
        /// 제품 매출리포트 합계 조회
        /// </summary>
        public DataTable db_product_buy_total_sum(string date1, string date2, string product1,string product2)
        {
            xml_load();
            string strSql = "";
            // Writes the shared dt field, so the returned table is also the one held on the
            // instance until the next call.
            dt = new DataTable("final");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("unit");
            dt.Columns.Add("supply_price");
            dt.Columns.Add("tax_price");
            dt.Columns.Add("total_price");
            DateTime frmDate = Convert.ToDateTime(date1);
            DateTime toDate = Convert.ToDateTime(date2);
            if (Convert.ToDateTime(date1) > Convert.ToDateTime(date2))
            {
                frmDate = Convert.ToDateTime(date2);
                toDate = Convert.ToDateTime(date1);
            }
            DataRow dr;
            double unit_total = 0;
            double supply_total = 0;
            double tax_total = 0;
            double total_total = 0;
            double total_unit2 = 0;
            double supply_price2 = 0;
            double tax_price2 = 0;
            double total_price2 = 0;
            string temp = "";
            string temp2 = "";
            try
            {
                // Lists every product left-joined to its netted sums over the range. IIf(IsNull)
                // turns products that have no records in the range into zeros.
                strSql = "SELECT P.num,pcode,pname,pstandard,pdstandard, ";
                strSql += "IIf(IsNull(S2.uni2),0,S2.uni2) AS units2, ";
                strSql += "IIf(IsNull(S2.sprice2),0,S2.sprice2) AS sprices2, ";
                strSql += "IIf(IsNull(S2.tprice2),0,S2.tprice2) AS tprices2 ";
                strSql += "FROM   ( Products AS P ";
                strSql += "LEFT OUTER JOIN ";
                // Uses the same sub_type netting as the first method, grouped per p_num only.
                strSql += "(SELECT p_num, SUM(IIF(sub_type in (2),unit*-1,unit)) AS uni2, ";
                strSql += "SUM(IIF((sub_type in (7,10)),supply_price,IIF((sub_type=2),-1*(supply_price),0))) AS sprice2, ";
                strSql += "SUM(IIF((sub_type in (7,10)),tax_price,IIF((sub_type=2),-1*(tax_price),0))) AS tprice2 ";
                strSql += "FROM    BuySell_Products AS S2 ";
                strSql += "WHERE atype=1";
                strSql += " AND (bsdate between cdate('" + make_start(frmDate, "day") + "') and cdate('" + make_end(toDate, "day") + "')) ";
                strSql += "GROUP BY p_num ";
                strSql += ")  AS S2 ON(P.num = S2.p_num))";

                // The product filter applies in the outer WHERE on Products, so only matching
                // products are listed.
                if (product1 != "")
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@product1", product1);
                    Oledbcomm.Parameters.Add("@product2", product2);
                    strSql += " where pcode+','+pname+','+pstandard+','+pdstandard between @product1 and @product2";
                }
                strSql += " order by pcode,pname,pstandard,pdstandard";

                Oledbcomm.CommandText = strSql;

                Oledbreader = Oledbcomm.ExecuteReader();

                while (Oledbreader.Read())
                {
                    try
                    {
                        // A row is kept only when units2 and sprices2, compared as text, both
                        // differ from "0". Unsold products are skipped, and so is a product with
                        // units but zero supply, or supply but zero units.
                        if (Oledbreader["units2"].ToString() != "0" && Oledbreader["sprices2"].ToString() != "0")
                        {
                            // Groups break on pcode. The subtotal is labelled with the previous
                            // product's name and placed in the pstandard column. RowError "1"
                            // marks the product subtotal and "11" the grand total.
                            if (temp != "" && temp != Oledbreader["pcode"].ToString())
                            {
                                dr = dt.NewRow();
                                dr.RowError = "1";
                                dr["pstandard"] = "(" + strItemTotal + ":" + temp2 + ")";
                                dr["unit"] = com(total_unit2.ToString(), true, "unit");
                                dr["supply_price"] = com_clong(supply_price2.ToString(), true);
                                dr["tax_price"] = com_clong(tax_price2.ToString(), true);
                                dr["total_price"] = com_clong(total_price2.ToString(), true);
                                dt.Rows.Add(dr);

                                // temp and temp2 change only at a break or at the first kept row.
                                // Skipped products never affect them.
                                temp = Oledbreader["pcode"].ToString();
                                temp2 = Oledbreader["pname"].ToString();

                                total_unit2 = 0;
                                supply_price2 = 0;
                                tax_price2 = 0;
                                total_price2 = 0;
                            }
                            else if (temp == "")
                            {
                                temp = Oledbreader["pcode"].ToString();
                                temp2 = Oledbreader["pname"].ToString();
                            }

                            {
                                // Detail row for one product. The same amounts feed both the
                                // product subtotal and the grand total.
                                dr = dt.NewRow();
                                dr["pcode"] = Oledbreader["pcode"];
                                dr["pname"] = Oledbreader["pname"];
                                dr["pstandard"] = Oledbreader["pstandard"];
                                dr["pdstandard"] = Oledbreader["pdstandard"];
                                dr["unit"] = com(Oledbreader["units2"].ToString(), true, "unit");
                                dr["supply_price"] = com_clong(Oledbreader["sprices2"].ToString(), true);
                                dr["tax_price"] = com_clong(Oledbreader["tprices2"].ToString(), true);
                                dr["total_price"] = com_clong((Convert.ToDouble(Oledbreader["sprices2"].ToString()) + Convert.ToDouble(Oledbreader["tprices2"].ToString())).ToString(), true);
                                dt.Rows.Add(dr);

                                total_unit2 += Convert.ToDouble(Oledbreader["units2"].ToString());
                                supply_price2 += Convert.ToDouble(Oledbreader["sprices2"].ToString());
                                tax_price2 += Convert.ToDouble(Oledbreader["tprices2"].ToString());
                                total_price2 += Convert.ToDouble(Oledbreader["sprices2"].ToString()) + Convert.ToDouble(Oledbreader["tprices2"].ToString());

                                unit_total += Convert.ToDouble(Oledbreader["units2"].ToString());
                                supply_total += Convert.ToDouble(Oledbreader["sprices2"].ToString());
                                tax_total += Convert.ToDouble(Oledbreader["tprices2"].ToString());
                                total_total += Convert.ToDouble(Oledbreader["sprices2"].ToString()) + Convert.ToDouble(Oledbreader["tprices2"].ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                // After the loop, closes the last product group and adds the grand total, but only
                // if any row was kept.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "1";
                    dr["pstandard"] = "(" + strItemTotal + ":" + temp2 + ")";
                    dr["unit"] = com(total_unit2.ToString(), true, "unit");
                    dr["supply_price"] = com_clong(supply_price2.ToString(), true);
                    dr["tax_price"] = com_clong(tax_price2.ToString(), true);
                    dr["total_price"] = com_clong(total_price2.ToString(), true);
                    dt.Rows.Add(dr);

                    dr = dt.NewRow();
                    dr.RowError = "11";
                    dr["pstandard"] = "(" + strTotal + ")";
                    dr["unit"] = com(unit_total.ToString(), true, "unit");
                    dr["supply_price"] = com_clong(supply_total.ToString(), true);
                    dr["tax_price"] = com_clong(tax_total.ToString(), true);
                    dr["total_price"] = com_clong(total_total.ToString(), true);
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

            return dt;
        }

        /// <summary>
        /// 거래처 매출리포트 3(합계) 검색
        /// </summary>
        public DataTable db_office_sale_total_sum(string date1, string date2, string office1,string office2)
        {
            xml_load();
            string strSql = "";
            // Writes the shared dt field.
            dt = new DataTable("final");
            dt.Columns.Add("ocode");
            dt.Columns.Add("oname");
            dt.Columns.Add("unit");
            dt.Columns.Add("supply");
            dt.Columns.Add("tax");
            dt.Columns.Add("total");
            DateTime frmDate = Convert.ToDateTime(date1);
            DateTime toDate = Convert.ToDateTime(date2);
            if (Convert.ToDateTime(date1) > Convert.ToDateTime(date2))
            {
                frmDate = Convert.ToDateTime(date2);
                toDate = Convert.ToDateTime(date1);
            }
            DataRow dr;
            double unit_total = 0;
            double supply_total = 0;
            double tax_total = 0;
            double total_total = 0;

            try
            {
                // Lists every office, with no otype filter, left-joined to its netted sums per
                // o_num over the range. Offices with no records get zeros.
                strSql = "SELECT O.num,ocode,onames, ";
                strSql += "IIf(IsNull(S2.uni2),0,S2.uni2) AS units2, ";
                strSql += "IIf(IsNull(S2.sprice2),0,S2.sprice2) AS sprices2, ";
                strSql += "IIf(IsNull(S2.tprice2),0,S2.tprice2) AS tprices2 ";
                strSql += "FROM   ( Office AS O ";
                strSql += "LEFT OUTER JOIN ";
                strSql += "(SELECT o_num, SUM(IIF(sub_type in (2),unit*-1,unit)) AS uni2, ";
                strSql += "SUM(IIF((sub_type in (7,10)),supply_price,IIF((sub_type=2),-1*(supply_price),0))) AS sprice2, ";
                strSql += "SUM(IIF((sub_type in (7,10)),tax_price,IIF((sub_type=2),-1*(tax_price),0))) AS tprice2 ";
                strSql += "FROM    BuySell_Products AS S2 ";
                strSql += "WHERE atype=1";
                strSql += " AND (bsdate between cdate('" + make_start(frmDate, "day") + "') and cdate('" + make_end(toDate, "day") + "')) ";
                strSql += "GROUP BY o_num ";
                strSql += ")  AS S2 ON(O.num = S2.o_num))";

                // The office filter compares the office code and name joined with a comma against
                // the two bounds, as text.
                if (office1 != "")
                {
                    Oledbcomm.Parameters.Clear();
                    Oledbcomm.Parameters.Add("@office1", office1);
                    Oledbcomm.Parameters.Add("@office2", office2);
                    strSql += " where ocode+','+onames between @office1 and @office2";
                }
                strSql += " order by ocode,onames";

                Oledbcomm.CommandText = strSql;

                Oledbreader = Oledbcomm.ExecuteReader();

                while (Oledbreader.Read())
                {
                    try
                    {
                        // A row is skipped only when both units2 and tprices2 are "0". It is kept
                        // when either is nonzero, e.g. units 0 with tax 50 stays.
                        if (Oledbreader["units2"].ToString() == "0" && Oledbreader["tprices2"].ToString() == "0")
                        {
                        }
                        else
                        {
                            dr = dt.NewRow();
                            dr["ocode"] = Oledbreader["ocode"];
                            // The query's onames value is stored in the table's oname column.
                            dr["oname"] = Oledbreader["onames"];
                            dr["unit"] = com(Oledbreader["units2"].ToString(), true, "unit");
                            dr["supply"] = com_clong(Oledbreader["sprices2"].ToString(), true);
                            dr["tax"] = com_clong(Oledbreader["tprices2"].ToString(), true);
                            dr["total"] = com_clong((Convert.ToDouble(Oledbreader["sprices2"].ToString()) + Convert.ToDouble(Oledbreader["tprices2"].ToString())).ToString(), true);
                            dt.Rows.Add(dr);

                            unit_total += Convert.ToDouble(Oledbreader["units2"].ToString());
                            supply_total += Convert.ToDouble(Oledbreader["sprices2"].ToString());
                            tax_total += Convert.ToDouble(Oledbreader["tprices2"].ToString());
                            total_total += Convert.ToDouble(Oledbreader["sprices2"].ToString()) + Convert.ToDouble(Oledbreader["tprices2"].ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                // This table has no subtotals, only one grand total tagged with RowError "1".
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "1";
                    dr["oname"] = "(" + strTotal + ")";
                    dr["unit"] = com(unit_total.ToString(), true, "unit");
                    dr["supply"] = com_clong(supply_total.ToString(), true);
                    dr["tax"] = com_clong(tax_total.ToString(), true);
                    dr["total"] = com_clong(total_total.ToString(), true);
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

            return dt;
        }


        /// <summary>
        /// 거래처별 매출리포트 4 검색
        /// </summary>
        public DataTable db_office_sale_total_sum_detail(string date1, string date2, string office1, string office2, string product1, string product2)
        {
            xml_load();
            string strSql = "";
            // Writes the shared dt field.
            dt = new DataTable();
            dt.Columns.Add("ocode");
            dt.Columns.Add("oname");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("unit");
            dt.Columns.Add("supply_price");
            dt.Columns.Add("tax_price");
            dt.Columns.Add("total_price");

            DataTable officeDT = new DataTable("office");
            DateTime frmDate = Convert.ToDateTime(date1);
            DateTime toDate = Convert.ToDateTime(date2);

            if (Convert.ToDateTime(date1) > Convert.ToDateTime(date2))
            {
                frmDate = Convert.ToDateTime(date2);
                toDate = Convert.ToDateTime(date1);
            }
            DataRow dr;
            double unit_total = 0;
            double supply_total = 0;
            double tax_total = 0;
            double total_total = 0;

            double unit_total2 = 0;
            double supply_total2 = 0;
            double tax_total2 = 0;
            double total_total2 = 0;

            // Holds the previous record's office name. An empty string means no record has been
            // seen yet.
            string tempOName = "";
            try
            {
                // Uses the same sub_type netting as the first method, grouped per office/product
                // pair.
                strSql = "SELECT DISTINCT(o_num),S1.ocode,S1.onames,p_num,S2.pcode,S2.pname,S2.pstandard,S2.pdstandard,";
                strSql += "SUM(IIF(sub_type in (2),unit*-1,unit)) AS units, ";
                strSql += "SUM(IIF((sub_type in (7,10)),supply_price,IIF((sub_type=2),-1*(supply_price),0))) AS supply,";
                strSql += "SUM(IIF((sub_type in (7,10)),tax_price,IIF((sub_type=2),-1*(tax_price),0))) AS tax ";
                strSql += "FROM ((BuySell_products as S0 ";
                strSql += "LEFT OUTER JOIN (SELECT num,ocode,onames FROM Office where otype in (1,3,4)";
                // The office pair is added before the product pair, matching their order in the
                // SQL, because OleDb binds parameters by position.
                Oledbcomm.Parameters.Clear();
                if (office1 != "")
                {
                    Oledbcomm.Parameters.Add("@office1", office1);
                    Oledbcomm.Parameters.Add("@office2", office2);
                    // The office filter begins with "and" because the subquery already has a WHERE
                    // on otype.
                    strSql += " and (ocode+','+onames between @office1 and @office2) ";
                }
                strSql += ") AS S1 ON (S1.num=S0.o_num)) ";
                strSql += "LEFT OUTER JOIN (SELECT num,pcode,pname,pstandard,pdstandard FROM Products";
                if (product1 != "")
                {
                    Oledbcomm.Parameters.Add("@product1", product1);
                    Oledbcomm.Parameters.Add("@product2", product2);
                    strSql += " where pcode+','+pname+','+pstandard+','+pdstandard between @product1 and @product2 ";
                }
                strSql += ") AS S2 ON(S2.num=S0.p_num)) ";

                // As in the first method, o_num=S1.num and p_num=S2.num keep only records whose
                // office and product survived the filtered subqueries.
                strSql += "where atype=1 and o_num=S1.num and p_num=S2.num and bsdate between cdate('" + make_start(frmDate, "day") + "') and cdate('" + make_end(toDate, "day") + "') ";
                strSql += "GROUP BY p_num,pcode,pname,pstandard,pdstandard,o_num,S1.num,S2.num,ocode,onames ";
                // Ordering by office first keeps each office's product rows consecutive for the
                // break check.
                strSql += "ORDER BY S1.ocode,S1.onames,S2.pcode,S2.pname,S2.pstandard,S2.pdstandard";

                Oledbcomm.CommandText = strSql;

                Oledbreader = Oledbcomm.ExecuteReader();

                while (Oledbreader.Read())
                {
                    try
                    {
                        // The break compares the office name text, not ocode. The subtotal label
                        // goes in the pname column and is tagged RowError "1".
                        if (tempOName != "" && tempOName != Oledbreader["onames"].ToString())
                        {
                            dr = dt.NewRow();
                            dr.RowError = "1";
                            dr["pname"] = "(" + strCompanyTotal + ":" + tempOName + ")";
                            dr["unit"] = com(unit_total.ToString(), true, "unit");
                            dr["supply_price"] = com_clong(supply_total.ToString(), true);
                            dr["tax_price"] = com_clong(tax_total.ToString(), true);
                            dr["total_price"] = com_clong(total_total.ToString(), true);
                            dt.Rows.Add(dr);

                            unit_total = 0;
                            supply_total = 0;
                            tax_total = 0;
                            total_total = 0;
                            tempOName = Oledbreader["onames"].ToString();
                        }
                        else if (tempOName == "")
                        {
                            tempOName = Oledbreader["onames"].ToString();
                        }

                        {
                            dr = dt.NewRow();
                            dr["ocode"] = Oledbreader["ocode"];
                            dr["oname"] = Oledbreader["onames"];
                            dr["pcode"] = Oledbreader["pcode"];
                            dr["pname"] = Oledbreader["pname"];
                            dr["pstandard"] = Oledbreader["pstandard"];
                            dr["pdstandard"] = Oledbreader["pdstandard"];
                            dr["unit"] = com(Oledbreader["units"].ToString(), true, "unit");
                            dr["supply_price"] = com_clong(Oledbreader["supply"].ToString(), true);
                            dr["tax_price"] = com_clong(Oledbreader["tax"].ToString(), true);
                            dr["total_price"] = com_clong((Convert.ToDouble(Oledbreader["supply"].ToString()) + Convert.ToDouble(Oledbreader["tax"].ToString())).ToString(), true);
                            dt.Rows.Add(dr);

                            unit_total += Convert.ToDouble(Oledbreader["units"].ToString());
                            supply_total += Convert.ToDouble(Oledbreader["supply"].ToString());
                            tax_total += Convert.ToDouble(Oledbreader["tax"].ToString());
                            total_total += Convert.ToDouble(Oledbreader["supply"].ToString()) + Convert.ToDouble(Oledbreader["tax"].ToString());

                            // The second accumulator set is never reset and becomes the grand
                            // total, tagged RowError "12".
                            unit_total2 += Convert.ToDouble(Oledbreader["units"].ToString());
                            supply_total2 += Convert.ToDouble(Oledbreader["supply"].ToString());
                            tax_total2 += Convert.ToDouble(Oledbreader["tax"].ToString());
                            total_total2 += Convert.ToDouble(Oledbreader["supply"].ToString()) + Convert.ToDouble(Oledbreader["tax"].ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Oledbreader.Close();

                // After the loop, closes the last office and adds the grand total, but only when
                // rows exist.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "1";
                    dr["pname"] = "(" + strCompanyTotal + ":" + tempOName + ")";
                    dr["unit"] = com(unit_total.ToString(), true, "unit");
                    dr["supply_price"] = com_clong(supply_total.ToString(), true);
                    dr["tax_price"] = com_clong(tax_total.ToString(), true);
                    dr["total_price"] = com_clong(total_total.ToString(), true);
                    dt.Rows.Add(dr);

                    dr = dt.NewRow();
                    dr.RowError = "12";
                    dr["pname"] = "(" + strTotal + ")";
                    dr["unit"] = com(unit_total2.ToString(), true, "unit");
                    dr["supply_price"] = com_clong(supply_total2.ToString(), true);
                    dr["tax_price"] = com_clong(tax_total2.ToString(), true);
                    dr["total_price"] = com_clong(total_total2.ToString(), true);
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

            return dt;
        }

        /// <summary>
        /// 직원별 급여 합계보기 인쇄 출력
        /// </summary>
        public DataTable Print_EmpSalaryTotalAttr(DateTime startDT, DateTime endDT, string group){
            dt = new DataTable("EmpSalaryTotal");
            // A group of "rec" reads EmpRecv. Any other value reads EmpDeduct.
            string table = (group=="rec") ? "EmpRecv" : "EmpDeduct";

            try{
                // price_total is declared as Int64 before Fill, so it loads typed. Fill creates
                // the other columns from the result.
                dt.Columns.Add("price_total", typeof(System.Int64));

                Oledbcomm.Parameters.Clear();
                // This value binds to the single ? in the outer WHERE. Format argument {0} is not
                // used in the text.
                Oledbcomm.Parameters.AddWithValue("@group", group);
                // The subquery sums price per attribute, year and month, comparing yy-mm as text
                // against yyyy-MM bounds. The left join keeps every attribute of the group. An
                // attribute with no amounts in the range gets a null price_total and a fixed text
                // label in yy.
                Oledbcomm.CommandText = string.Format(@"SELECT attr_name, {1}.price_total as price_total, 
IIF(isnull({1}.yy), '미사용', {1}.yy) as yy, {1}.mm as mm
From 
(EmpAttr LEFT OUTER JOIN (SELECT SUM(price) as price_total, attr_num, yy, mm 
FROM {1} where {1}.yy+'-'+{1}.mm >= '{2}' and {1}.yy+'-'+{1}.mm <= '{3}' GROUP BY attr_num, yy, mm) as {1} ON EmpAttr.num = {1}.attr_num)
WHERE EmpAttr.group=?

", group, table, startDT.ToString("yyyy-MM"), endDT.ToString("yyyy-MM"));

                // The adapter runs the shared command, including the parameter just added.
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }catch (Exception ex){
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// 직원별 급여 합계 조회
        /// </summary>
        public DataTable Db_EmpSalaryTotal(DateTime startDT, DateTime endDT, string selector, string search_txt){
            dt = new DataTable();

            // search_txt is trimmed outside the try block, so a null value throws to the caller.
            string uSearch = "";
            if (search_txt.Trim() != "")
                uSearch = "and EmpSalary.uname Like ?";

            // The price columns are typed Int64 before Fill, so the sums load as numbers. The
            // remaining columns come from the query.
            dt.Columns.Add("price_recv", typeof(System.Int64));
            dt.Columns.Add("price_basic", typeof(System.Int64));
            dt.Columns.Add("price_benefit", typeof(System.Int64));
            dt.Columns.Add("price_deduct", typeof(System.Int64));
            dt.Columns.Add("price_total", typeof(System.Int64));

            try{
                Oledbcomm.Parameters.Clear();
                if (uSearch != "")
                    Oledbcomm.Parameters.AddWithValue("@search_txt", "%" + search_txt + "%");

                // With "y", records are summed per year, part, status, name and stype. Any other
                // selector returns one row per record, with yymm built from yy and mm. In both
                // cases price_total is basic plus benefit only, and complete_recv is compared as
                // text against yyyy-MM-dd bounds.
                if(selector=="y"){
                    Oledbcomm.CommandText = string.Format(@"SELECT EmpSalary.yy as yy, EmpSalary.stype as stype , EmpSalary.part_name, EmpSalary.ustatus, EmpSalary.uname, sum(EmpSalary.price_recv) as price_recv, sum(EmpSalary.price_basic) as price_basic , sum(EmpSalary.price_benefit) as price_benefit, sum(EmpSalary.price_deduct) as price_deduct, sum(EmpSalary.price_basic + EmpSalary.price_benefit) as price_total  From EmpSalary WHERE (EmpSalary.complete_recv <>'' or EmpSalary.complete_recv <>' ') and complete_recv between '{0}' and '{1}' {2} GROUP BY EmpSalary.yy, part_name, ustatus, uname, stype"
                        , startDT.ToString("yyyy-MM-dd"), endDT.ToString("yyyy-MM-dd"), uSearch);
                }else{
                    Oledbcomm.CommandText = string.Format(@"SELECT EmpSalary.yy as yy, EmpSalary.mm as mm, (EmpSalary.yy+'-'+EmpSalary.mm) as yymm, EmpSalary.stype as stype , EmpSalary.part_name, EmpSalary.ustatus, EmpSalary.uname, EmpSalary.price_recv as price_recv, EmpSalary.price_basic as price_basic ,EmpSalary.price_benefit as price_benefit, EmpSalary.price_deduct as price_deduct, EmpSalary.price_basic + EmpSalary.price_benefit as price_total From EmpSalary WHERE (EmpSalary.complete_recv <>'' or EmpSalary.complete_recv <>' ') and complete_recv between '{0}' and '{1}' {2} "
                        , startDT.ToString("yyyy-MM-dd"), endDT.ToString("yyyy-MM-dd"), uSearch);
                }
            
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);

                // On failure, the return after the catch hands back whatever Fill loaded.
                return dt;
            }catch (Exception ex){
                exception(ex.ToString());
            }

            return dt;
        }
    }
}
