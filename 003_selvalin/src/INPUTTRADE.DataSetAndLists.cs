/*
 * Builds the in-memory DataSet used to print a trade or tax document, using the product table, the
 * form's text boxes and the configuration row, and writes the resulting transaction back through
 * Dbconn. DataSet_input creates and fills the tables users, datas, datas1, other, tran_sub and
 * checklist, then adds them to Ds_data. tran_list_add and tax_list_add later read those tables by
 * name, so DataSet_input must have run first and its "other" table must hold a row. fill_datas1
 * and fill_datas2 copy totals and four numbered line slots into row 0 of Dt_datas1 from two
 * different sources. The remaining handlers load product details on focus change, hide and restore
 * labels, close the form and open relation diagrams.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraGrid;
using System.Web;

namespace selvalin
{
    public partial class INPUTTRADE : XtraFormExtendtion
    {
        /// <summary>
        /// Rebuilds Ds_data from scratch on every call. The tables are added to Ds_data only at the
        /// end, so any exception caught by the outer handler leaves Ds_data as an empty DataSet.
        /// print_type "세금" takes the totals from a tax record; any other value takes them from the
        /// form's text boxes.
        /// </summary>
        private void DataSet_input(string print_type)
        {
            try
            {
                Ds_data = new System.Data.DataSet();

                System.Data.DataTable dt;
                
                // dt is only a placeholder here; it is replaced with the Crystal_member result
                // when atype is not "2".
                dt = new DataTable("users2");
                Dt_users = new System.Data.DataTable("users");
                Dt_datas = new System.Data.DataTable("datas");
                Dt_datas1 = new System.Data.DataTable("datas1");
                Dt_other = new System.Data.DataTable("other");


                Dt_users.Columns.Add("snumber");
                Dt_users.Columns.Add("snames");
                Dt_users.Columns.Add("sname");
                Dt_users.Columns.Add("sphone");
                Dt_users.Columns.Add("saddress");
                Dt_users.Columns.Add("soption1");
                Dt_users.Columns.Add("soption2");
                Dt_users.Columns.Add("cnumber");
                Dt_users.Columns.Add("cnames");
                Dt_users.Columns.Add("cname");
                Dt_users.Columns.Add("cphone");
                Dt_users.Columns.Add("caddress");
                Dt_users.Columns.Add("coption1");
                Dt_users.Columns.Add("coption2");
                Dt_users.Columns.Add("sfax");
                Dt_users.Columns.Add("office");
                Dt_users.Columns.Add("stamp", System.Type.GetType("System.Byte[]"));
                Dt_users.Columns.Add("email");
                Dt_users.Columns.Add("caccount");
                Dt_users.Columns.Add("memos");

                Dt_other.Columns.Add("year");
                Dt_other.Columns.Add("month");
                Dt_other.Columns.Add("day");
                Dt_other.Columns.Add("date");
                Dt_other.Columns.Add("tran_number");
                Dt_other.Columns.Add("tran_bremain");
                Dt_other.Columns.Add("tran_remain");
                Dt_other.Columns.Add("tax_check");

                // Dt_datas columns mirror the Tag of each gviewMain column. The row writes below
                // address columns by name (번호, 구분, 상품명 and so on), so each of those names must
                // appear as a grid Tag, otherwise the indexer throws. A Tag of "부가세액" becomes "세액"
                // so the rest of the code can use the shorter name.
                for (int li = 0; li < gviewMain.Columns.Count; li++)
                {
                    if (gviewMain.Columns[li].Tag.ToString() == "부가세액")
                        Dt_datas.Columns.Add("세액");
                    else
                        Dt_datas.Columns.Add(gviewMain.Columns[li].Tag.ToString());

                }
                // Two extra columns that have no grid counterpart: the product code and a 1-based
                // sequence number.
                Dt_datas.Columns.Add("제품코드");
                Dt_datas.Columns.Add("numbers");

                Dt_transub = new System.Data.DataTable("tran_sub");
                Dt_transub.Columns.Add("all_supply");
                Dt_transub.Columns.Add("all_tax");
                Dt_transub.Columns.Add("all_total");
                Dt_transub.Columns.Add("sub_num");

                #region 
                // Adds one Dt_datas row per Dt_product row. The inner try means a bad row, such as
                // one with a non-numeric unit on a return line, is logged and skipped while the
                // remaining rows are still added.
                for (int i = 0; i < Dt_product.Rows.Count; i++)
                {
                    try
                    {
                        System.Data.DataRow dr4 = Dt_datas.NewRow();

                        dr4["번호"] = Dt_product.Rows[i]["num"].ToString();
                        dr4["구분"] = Dt_product.Rows[i]["sub_type"].ToString();
                        dr4["상품명"] = Dt_product.Rows[i]["pname"].ToString();
                        dr4["규격"] = Dt_product.Rows[i]["pstandard"].ToString();
                        dr4["상세규격"] = Dt_product.Rows[i]["pdstandard"].ToString();
                        dr4["단위"] = Dt_product.Rows[i]["punit"].ToString();
                        dr4["단가"] = com(Dt_product.Rows[i]["stock_price"].ToString(), true, "price");



                        if (dr4["구분"].ToString() == "반품입" || dr4["구분"].ToString() == "반품출")
                        {
                            dr4["수량"] = com((System.Convert.ToDouble(Dt_product.Rows[i]["unit"].ToString()) * -1).ToString(), true, "unit");
                            dr4["공급가액"] = com_clong((System.Convert.ToDouble(Dt_product.Rows[i]["supply_price"].ToString()) * -1).ToString(), true);
                            dr4["세액"] = com_clong((System.Convert.ToDouble(Dt_product.Rows[i]["tax_price"].ToString()) * -1).ToString(), true);
                        }
                        else
                        {
                            dr4["수량"] = com(Dt_product.Rows[i]["unit"].ToString(), true, "unit");
                            dr4["공급가액"] = com_clong(Dt_product.Rows[i]["supply_price"].ToString(), true);
                            dr4["세액"] = com_clong(Dt_product.Rows[i]["tax_price"].ToString(), true);
                        }


                        dr4["제품코드"] = Dt_product.Rows[i]["pcode"].ToString();
                        dr4["메모"] = Dt_product.Rows[i]["memo"].ToString();
                        dr4["numbers"] = i + 1;

                        Dt_datas.Rows.Add(dr4);
                    }
                    catch (Exception egal)
                    {
                        Dbconn.exception(egal.ToString());
                    }
                }
                #endregion
                #region 옵션
                // Optional charge rows. Each is added whenever its text box is not exactly "0", so
                // an empty box also passes this test.
                if (Textbox_card_price.Text != "0")
                {
                    System.Data.DataRow dr4 = Dt_datas.NewRow();

                    // Every cell starts as an empty string, then column 0 (the first grid column)
                    // is set to 0, so these rows carry only a name and a 공급가액.
                    for (int i = 0; i < Dt_datas.Columns.Count; i++)
                    {
                        dr4[i] = "";
                    }
                    dr4[0] = 0;
                    dr4["상품명"] = "카드수수료";
                    dr4["공급가액"] = com_clong(Textbox_card_price.Text, true);

                    Dt_datas.Rows.Add(dr4);
                }
                if (Textbox_sale_price.Text != "0")
                {
                    System.Data.DataRow dr4 = Dt_datas.NewRow();

                    for (int i = 0; i < Dt_datas.Columns.Count; i++)
                    {
                        dr4[i] = "";
                    }
                    dr4[0] = 0;
                    dr4["상품명"] = "할인액";
                    // The discount is stored negated so that it subtracts in the totals loop, e.g.
                    // 5000 becomes -5000. Non-numeric text throws here and reaches the outer
                    // catch, which ends the whole build.
                    dr4["공급가액"] = com_clong((System.Convert.ToDouble(Textbox_sale_price.Text)*-1).ToString(), true);

                    Dt_datas.Rows.Add(dr4);
                }
                if (Textbox_betc_price.Text != "0")
                {
                    System.Data.DataRow dr4 = Dt_datas.NewRow();

                    for (int i = 0; i < Dt_datas.Columns.Count; i++)
                    {
                        dr4[i] = "";
                    }
                    dr4[0] = 0;
                    dr4["상품명"] = "제비용";
                    dr4["공급가액"] = com_clong(Textbox_betc_price.Text, true);

                    Dt_datas.Rows.Add(dr4);
                }
                #endregion
                #region 합계
                // A tran_sub row is produced only when products exist. With option rows alone,
                // tran_sub stays empty, so the tax_rate/all_memo block below is skipped and
                // tran_list_add writes nothing to the database.
                if (Dt_product.Rows.Count != 0)
                {
                    double tura = 0;
                    double hura = 0;
                    int i = 0;

                    // Sums 공급가액 and 세액 over every datas row, option rows included, but leaves out
                    // rows whose 구분 is 샘플, 대여 or 기증. For example, a product with supply 10000 and
                    // tax 1000 plus a discount of -500 gives all_supply 9500, all_tax 1000 and
                    // all_total 10500.
                    for (int p = 0; p < Dt_datas.Rows.Count; p++)
                    {
                        if (Dt_datas.Rows[p]["공급가액"].ToString() != "" && Dt_datas.Rows[p]["구분"].ToString() != "샘플" && Dt_datas.Rows[p]["구분"].ToString() != "대여" && Dt_datas.Rows[p]["구분"].ToString() != "기증" )
                        {
                            tura += System.Convert.ToDouble(Dt_datas.Rows[p]["공급가액"].ToString());
                        }
                        if (Dt_datas.Rows[p]["세액"].ToString() != "" && Dt_datas.Rows[p]["구분"].ToString() != "샘플" && Dt_datas.Rows[p]["구분"].ToString() != "대여" && Dt_datas.Rows[p]["구분"].ToString() != "기증" )
                        {
                            hura += System.Convert.ToDouble(Dt_datas.Rows[p]["세액"].ToString());
                        }
                    }

                    System.Data.DataRow dt1 = Dt_transub.NewRow();
                    dt1["all_supply"] = com_clong(tura.ToString(), true);
                    dt1["all_tax"] = com_clong(hura.ToString(), true);
                    dt1["all_total"] = com_clong((tura + hura).ToString(), true);
                    dt1["sub_num"] = i;

                    Dt_transub.Rows.Add(dt1);
                }
                 
                #endregion
                #region 계산 및 작업
                // Overwrites the 번호 copied from num with a page index, using integer division by
                // the rows per page: 48 when tran_check is set, otherwise 15. With 15 per page,
                // rows 0–14 get 0 and row 15 gets 1.
                for (int a = 0; a < Dt_datas.Rows.Count; a++)
                {
                    if (tran_check)
                        Dt_datas.Rows[a]["번호"] = Dbconn.ConvertInt64(a / 48);
                    else
                        Dt_datas.Rows[a]["번호"] = Dbconn.ConvertInt64(a / 15);
                }
               #endregion

               // Dt_datas1 is replaced by the table from Make_datas. The code below writes to
               // Rows[0], so that table must already contain at least one row.
               Dt_datas1 = Dbconn.Make_datas();
                
                // For tax printing, new_tax_list_add runs first. Db_tax_sum_print_check(tax_out)
                // then picks the source: false fills from the already loaded dt_tax (fill_datas2),
                // true reloads through Db_tax_load (fill_datas1).
                if (print_type == "세금")
                {
                    new_tax_list_add();

                    if (!Dbconn.Db_tax_sum_print_check(tax_out))
                    {
                        fill_datas2();
                    }
                    else
                    {
                        fill_datas1();
                    }
                }
                else
                {
                    // Without a tax record, supply is the total minus the tax amount. For example,
                    // bprice 11000 and amount 1000 give sum_supply 10000, sum_tex 1000 and a
                    // formatted tex_total of 11000.
                    Dt_datas1.Rows[0]["sum_supply"] = decom((Dbconn.ConvertInt64(decom(Textbox_bprice.Text)) - Dbconn.ConvertInt64(decom(Textbox_amount.Text))).ToString());
                    Dt_datas1.Rows[0]["sum_tex"] = decom(Textbox_amount.Text);
                    Dt_datas1.Rows[0]["tex_total"] = com_clong(decom(Textbox_bprice.Text),true);
                }


                DataRow dr = Dt_other.NewRow();

                dr["year"] = dateTimePicker1.DateTime.Year  .ToString();
                dr["month"] = dateTimePicker1.DateTime.Month.ToString();
                dr["day"] = dateTimePicker1.DateTime.Day.ToString();
                // The "u" format starts with yyyy-MM-dd, so the first 10 characters give the date
                // key that is also passed to tran_office_nright and tran_list_add.
                dr["date"] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);

                dr["tran_number"] = tax_number;


                double dd = 0;

                // dd is the balance Dbconn returns for this office, date and keyindex, with config
                // tranremain3 passed through. It feeds both the previous balance and the remaining
                // balance below.
                dd = Dbconn.tran_office_nright(office_num, dateTimePicker1.DateTime.ToString("u").Substring(0, 10), keyindex, dt_config.Rows[0]["tranremain3"].ToString());

                // Config flags are compared with the string "True", which is how a boolean cell
                // renders through ToString. Any other value blanks the field.
                if (dt_config.Rows[0]["tranremain1"].ToString() == "True")
                    dr["tran_bremain"] = com_clong(dd.ToString(), true);
                else
                    dr["tran_bremain"] = "";

                // When tranremain2 is on, tran_remain is dd plus Textbox_bnright_price. The box
                // must be non-empty, not "0" and accepted by check_num after decom; in every other
                // case tran_remain is dd alone. For example, dd 50000 with 20000 entered gives
                // 70000.
                if (dt_config.Rows[0]["tranremain2"].ToString() == "True")
                {
                    if (Textbox_bnright_price.Text != "")
                    {
                        if (Textbox_bnright_price.Text != "0")
                        {
                            if (check_num(decom(Textbox_bnright_price.Text)))
                                dr["tran_remain"] = com_clong((dd + System.Convert.ToDouble(Textbox_bnright_price.Text)).ToString(), true);
                            else
                                dr["tran_remain"] = com_clong((dd).ToString(), true);
                        }
                        else
                            dr["tran_remain"] = com_clong((dd).ToString(), true);
                    }
                    else
                        dr["tran_remain"] = com_clong((dd).ToString(), true);
                }
                else
                    dr["tran_remain"] = "";


                // tax_check is stored as the lowercase string "true" or "false", not as a boolean.
                if (dt_config.Rows[0]["trantax"].ToString() == "True")
                    dr["tax_check"] = "true";
                else
                    dr["tax_check"] = "false";



                Dt_other.Rows.Add(dr);


                // With atype "2", the member table from Crystal_member replaces Dt_users as is,
                // with whatever columns it has. Otherwise its first row is copied with the s* and
                // c* fields swapped, so the two parties trade places. A null cnames becomes a
                // single space, and sfax and office are blanked. An empty result throws on Rows[0]
                // and reaches the outer catch.
                if (atype == "2")
                    Dt_users = Dbconn.Crystal_member(office_num, tax_out, load_office);
                else
                {
                    dt = Dbconn.Crystal_member(office_num, tax_out, load_office);

                    DataRow dr2 = Dt_users.NewRow();

                    dr2["snumber"] = dt.Rows[0]["cnumber"];
                    dr2["snames"] = Convert.IsDBNull(dt.Rows[0]["cnames"]) ? " " :dt.Rows[0]["cnames"];
                    dr2["sname"] = dt.Rows[0]["cname"];
                    dr2["sphone"] = dt.Rows[0]["cphone"];
                    dr2["saddress"] = dt.Rows[0]["caddress"];
                    dr2["soption1"] = dt.Rows[0]["coption1"];
                    dr2["soption2"] = dt.Rows[0]["coption2"];
                    dr2["cnumber"] = dt.Rows[0]["snumber"];
                    dr2["cnames"] = dt.Rows[0]["snames"];
                    dr2["cname"] = dt.Rows[0]["sname"];
                    dr2["cphone"] = dt.Rows[0]["sphone"];
                    dr2["caddress"] = dt.Rows[0]["saddress"];
                    dr2["coption1"] = dt.Rows[0]["soption1"];
                    dr2["coption2"] = dt.Rows[0]["soption2"];
                    dr2["sfax"] = "";
                    dr2["office"] = "";
                    dr2["email"] = dt.Rows[0]["email"];
                    dr2["memos"] = dt.Rows[0]["memos"];

                    Dt_users.Rows.Add(dr2);
                }


                // checklist is a single row holding check[0] through check[4], so check must have
                // at least five entries.
                System.Data.DataTable tb = new DataTable("checklist");
                tb.Columns.Add("check1");
                tb.Columns.Add("check2");
                tb.Columns.Add("check3");
                tb.Columns.Add("check4");
                tb.Columns.Add("check5");

                DataRow tr = tb.NewRow();

                tr["check1"] = check[0];
                tr["check2"] = check[1];
                tr["check3"] = check[2];
                tr["check4"] = check[3];
                tr["check5"] = check[4];

                tb.Rows.Add(tr);


                // The three option rows are matched by their literal names and passed through
                // Language_Hangul_Get after the totals are computed. A product with one of these
                // exact names is translated too.
                foreach (DataRow dr3 in Dt_datas.Rows)
                {
                    if (dr3["상품명"].ToString()=="카드수수료" || dr3["상품명"].ToString()=="할인액" || dr3["상품명"].ToString()=="제비용")
                        dr3["상품명"] = clsCommon.Language_Hangul_Get(dr3["상품명"].ToString());
                }

                #region 사업자 추가 영역
                    // cpayments is added to whichever Dt_users table is in place. It is built from
                    // the first field of Call_data_input for each Listview_acount item, translated
                    // and joined with ", ". An entry is skipped when op already contains that
                    // untranslated value as a substring.
                    if (Dt_users.Rows.Count > 0)
                    {
                        Dt_users.Columns.Add("cpayments");

                        string op = string.Empty;
                        for (int i = 0; i < Listview_acount.Items.Count; i++)
                        {
                            if (i == 0)
                                op = clsCommon.Language_Hangul_Get(Call_data_input(i)[0]);
                            else
                            {
                                if (!op.Contains( Call_data_input(i)[0] ))
                                op = op + ", " + clsCommon.Language_Hangul_Get(Call_data_input(i)[0]);
                            }
                        }

                        Dt_users.Rows[0]["cpayments"] = op;
                    }
                #endregion
                // tax_rate and all_memo are added only when a tran_sub row exists, because they
                // are written to Rows[0].
                if (Dt_transub.Rows.Count > 0)
                {
                    Dt_transub.Columns.Add("tax_rate");
                    Dt_transub.Rows[0]["tax_rate"] = Textbox_baamount.Text; 

                    Dt_transub.Columns.Add("all_memo");
                    Dt_transub.Rows[0]["all_memo"] = one_memo;
                }

                // Tables are looked up by name later ("other", "tran_sub", "users", "datas"), so
                // these names must stay as they are.
                Ds_data.Tables.Add(tb);                
                Ds_data.Tables.Add(Dt_users);
                Ds_data.Tables.Add(Dt_datas);
                Ds_data.Tables.Add(Dt_datas1);
                Ds_data.Tables.Add(Dt_other);
                Ds_data.Tables.Add(Dt_transub);

            }
            catch(Exception e1)
            {
                Dbconn.exception(e1.ToString());
            }
        }

        /// <summary>
        /// Copies the loaded dt_tax row into Dt_datas1 row 0: the totals, an etc label (영수 when
        /// pay_type is "1", otherwise 청구) and slots 0–3. Unit and price are formatted only when
        /// non-empty; otherwise the Make_datas value is kept. Supply and tax are always formatted.
        /// Any mapping change must be mirrored in fill_datas1.
        /// </summary>
        void fill_datas2()
        {
            try
            {
                // tax_number is taken from dt_tax only when tax_print is set; otherwise the
                // current tax_number is kept.
                if (tax_print)
                    tax_number = dt_tax.Rows[0]["tax_number"].ToString();

                Dt_datas1.Rows[0]["sum_supply"] = dt_tax.Rows[0]["supply_price"];
                Dt_datas1.Rows[0]["sum_tex"] = dt_tax.Rows[0]["tax_price"];
                Dt_datas1.Rows[0]["tex_total"] = com_clong(dt_tax.Rows[0]["total_price"].ToString(), true);

                if (dt_tax.Rows[0]["pay_type"].ToString() == "1")
                    Dt_datas1.Rows[0]["etc"] = "영수";
                else
                    Dt_datas1.Rows[0]["etc"] = "청구";
                Dt_datas1.Rows[0]["month_0"] = dt_tax.Rows[0]["month_0"];
                Dt_datas1.Rows[0]["day_0"] = dt_tax.Rows[0]["day_0"];
                Dt_datas1.Rows[0]["product_0"] = dt_tax.Rows[0]["product_0"];
                if (dt_tax.Rows[0]["unit_0"].ToString() != "")
                    Dt_datas1.Rows[0]["unit_0"] = com(dt_tax.Rows[0]["unit_0"].ToString(), true, "unit");
                if (dt_tax.Rows[0]["price_0"].ToString() != "")
                    Dt_datas1.Rows[0]["price_0"] = com(dt_tax.Rows[0]["price_0"].ToString(), true, "price");
                Dt_datas1.Rows[0]["supply_0"] = com_clong(dt_tax.Rows[0]["supply_0"].ToString(), true);
                Dt_datas1.Rows[0]["tax_0"] = com_clong(dt_tax.Rows[0]["tax_0"].ToString(), true);
                Dt_datas1.Rows[0]["month_1"] = dt_tax.Rows[0]["month_1"];
                Dt_datas1.Rows[0]["day_1"] = dt_tax.Rows[0]["day_1"];
                Dt_datas1.Rows[0]["product_1"] = dt_tax.Rows[0]["product_1"];
                if (dt_tax.Rows[0]["unit_1"].ToString() != "")
                    Dt_datas1.Rows[0]["unit_1"] = com(dt_tax.Rows[0]["unit_1"].ToString(), true, "unit");
                if (dt_tax.Rows[0]["price_1"].ToString() != "")
                    Dt_datas1.Rows[0]["price_1"] = com(dt_tax.Rows[0]["price_1"].ToString(), true, "price");
                Dt_datas1.Rows[0]["supply_1"] = com_clong(dt_tax.Rows[0]["supply_1"].ToString(), true);
                Dt_datas1.Rows[0]["tax_1"] = com_clong(dt_tax.Rows[0]["tax_1"].ToString(), true);
                Dt_datas1.Rows[0]["month_2"] = dt_tax.Rows[0]["month_2"];
                Dt_datas1.Rows[0]["day_2"] = dt_tax.Rows[0]["day_2"];
                Dt_datas1.Rows[0]["product_2"] = dt_tax.Rows[0]["product_2"];
                if (dt_tax.Rows[0]["unit_2"].ToString() != "")
                    Dt_datas1.Rows[0]["unit_2"] = com(dt_tax.Rows[0]["unit_2"].ToString(), true, "unit");
                if (dt_tax.Rows[0]["price_2"].ToString() != "")
                    Dt_datas1.Rows[0]["price_2"] = com(dt_tax.Rows[0]["price_2"].ToString(), true, "price");
                Dt_datas1.Rows[0]["supply_2"] = com_clong(dt_tax.Rows[0]["supply_2"].ToString(), true);
                Dt_datas1.Rows[0]["tax_2"] = com_clong(dt_tax.Rows[0]["tax_2"].ToString(), true);
                Dt_datas1.Rows[0]["month_3"] = dt_tax.Rows[0]["month_3"];
                Dt_datas1.Rows[0]["day_3"] = dt_tax.Rows[0]["day_3"];
                Dt_datas1.Rows[0]["product_3"] = dt_tax.Rows[0]["product_3"];
                if (dt_tax.Rows[0]["unit_3"].ToString() != "")
                    Dt_datas1.Rows[0]["unit_3"] = com(dt_tax.Rows[0]["unit_3"].ToString(), true, "unit");
                if (dt_tax.Rows[0]["price_3"].ToString() != "")
                    Dt_datas1.Rows[0]["price_3"] = com(dt_tax.Rows[0]["price_3"].ToString(), true, "price");
                Dt_datas1.Rows[0]["supply_3"] = com_clong(dt_tax.Rows[0]["supply_3"].ToString(), true);
                Dt_datas1.Rows[0]["tax_3"] = com_clong(dt_tax.Rows[0]["tax_3"].ToString(), true);
            }
            catch (Exception egal)
            {
                Dbconn.exception(egal.ToString());
            }
        }

        /// <summary>
        /// Same slot mapping as fill_datas2, but the source is a fresh Db_tax_load(tax_out), and
        /// tax_number is always replaced from it. A missing row throws on Rows[0] and is only
        /// logged, leaving Dt_datas1 partly filled.
        /// </summary>
        void fill_datas1()
        {
            try
            {
                System.Data.DataTable dt2 = Dbconn.Db_tax_load(tax_out);
                tax_number = dt2.Rows[0]["tax_number"].ToString();

                Dt_datas1.Rows[0]["sum_supply"] = dt2.Rows[0]["supply_price"];
                Dt_datas1.Rows[0]["sum_tex"] = dt2.Rows[0]["tax_price"];
                Dt_datas1.Rows[0]["tex_total"] = com_clong(dt2.Rows[0]["total_price"].ToString(), true);

                if (dt2.Rows[0]["pay_type"].ToString() == "1")
                    Dt_datas1.Rows[0]["etc"] = "영수";
                else
                    Dt_datas1.Rows[0]["etc"] = "청구";
                Dt_datas1.Rows[0]["month_0"] = dt2.Rows[0]["month_0"];
                Dt_datas1.Rows[0]["day_0"] = dt2.Rows[0]["day_0"];
                Dt_datas1.Rows[0]["product_0"] = dt2.Rows[0]["product_0"];
                if (dt2.Rows[0]["unit_0"].ToString() != "")
                    Dt_datas1.Rows[0]["unit_0"] = com(dt2.Rows[0]["unit_0"].ToString(), true, "unit");
                if (dt2.Rows[0]["price_0"].ToString() != "")
                    Dt_datas1.Rows[0]["price_0"] = com(dt2.Rows[0]["price_0"].ToString(), true, "price");
                Dt_datas1.Rows[0]["supply_0"] = com_clong(dt2.Rows[0]["supply_0"].ToString(), true);
                Dt_datas1.Rows[0]["tax_0"] = com_clong(dt2.Rows[0]["tax_0"].ToString(), true);
                Dt_datas1.Rows[0]["month_1"] = dt2.Rows[0]["month_1"];
                Dt_datas1.Rows[0]["day_1"] = dt2.Rows[0]["day_1"];
                Dt_datas1.Rows[0]["product_1"] = dt2.Rows[0]["product_1"];
                if (dt2.Rows[0]["unit_1"].ToString() != "")
                    Dt_datas1.Rows[0]["unit_1"] = com(dt2.Rows[0]["unit_1"].ToString(), true, "unit");
                if (dt2.Rows[0]["price_1"].ToString() != "")
                    Dt_datas1.Rows[0]["price_1"] = com(dt2.Rows[0]["price_1"].ToString(), true, "price");
                Dt_datas1.Rows[0]["supply_1"] = com_clong(dt2.Rows[0]["supply_1"].ToString(), true);
                Dt_datas1.Rows[0]["tax_1"] = com_clong(dt2.Rows[0]["tax_1"].ToString(), true);
                Dt_datas1.Rows[0]["month_2"] = dt2.Rows[0]["month_2"];
                Dt_datas1.Rows[0]["day_2"] = dt2.Rows[0]["day_2"];
                Dt_datas1.Rows[0]["product_2"] = dt2.Rows[0]["product_2"];
                if (dt2.Rows[0]["unit_2"].ToString() != "")
                    Dt_datas1.Rows[0]["unit_2"] = com(dt2.Rows[0]["unit_2"].ToString(), true, "unit");
                if (dt2.Rows[0]["price_2"].ToString() != "")
                    Dt_datas1.Rows[0]["price_2"] = com(dt2.Rows[0]["price_2"].ToString(), true, "price");
                Dt_datas1.Rows[0]["supply_2"] = com_clong(dt2.Rows[0]["supply_2"].ToString(), true);
                Dt_datas1.Rows[0]["tax_2"] = com_clong(dt2.Rows[0]["tax_2"].ToString(), true);
                Dt_datas1.Rows[0]["month_3"] = dt2.Rows[0]["month_3"];
                Dt_datas1.Rows[0]["day_3"] = dt2.Rows[0]["day_3"];
                Dt_datas1.Rows[0]["product_3"] = dt2.Rows[0]["product_3"];
                if (dt2.Rows[0]["unit_3"].ToString() != "")
                    Dt_datas1.Rows[0]["unit_3"] = com(dt2.Rows[0]["unit_3"].ToString(), true, "unit");
                if (dt2.Rows[0]["price_3"].ToString() != "")
                    Dt_datas1.Rows[0]["price_3"] = com(dt2.Rows[0]["price_3"].ToString(), true, "price");
                Dt_datas1.Rows[0]["supply_3"] = com_clong(dt2.Rows[0]["supply_3"].ToString(), true);
                Dt_datas1.Rows[0]["tax_3"] = com_clong(dt2.Rows[0]["tax_3"].ToString(), true);
            }
            catch (Exception egal)
            {
                Dbconn.exception(egal.ToString());
            }
        }

        /// <summary>
        /// Loads details for the focused product by its pnum, but not while updating is set or when
        /// the table is empty. The data-source row index keeps the mapping to Dt_product correct
        /// when the grid is sorted, and it is -1 when no row is focused.
        /// </summary>
        private void Listview_SelectedIndexChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (Dt_product.Rows.Count != 0)
                {
                    if (!updating)
                    {
                        if(gviewMain.GetFocusedDataSourceRowIndex() > -1)
                            Fill_product_data(Dt_product.Rows[gviewMain.GetFocusedDataSourceRowIndex()]["pnum"].ToString());
                    }
                }
            }
            catch(Exception egal)
            {
                Dbconn.exception(egal.ToString());
            }
        }

        /// <summary>
        /// Requires a prior DataSet_input. The number from Dbconn.tran_list_add is stored first,
        /// outside the try, so a failure there reaches the caller. Then, if tran_sub has a row, the
        /// record for keyindex is updated or added, and its product lines are rewritten from the
        /// datas table.
        /// </summary>
        void tran_list_add()
        {   
            string[] data = new string[8];
            data[0] = "";
            data[1] = "1";
            data[2] = keyindex.ToString();
            data[3] = office_num;
            data[4] = (Dbconn.ConvertInt64(decom(Textbox_bsupply_price.Text)) + Dbconn.ConvertInt64(decom(Textbox_amount.Text))).ToString();
            data[5] = Combobox_bamount.SelectedIndex.ToString();
            data[6] = Textbox_baamount.Text;
            data[7] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);

            Ds_data.Tables["other"].Rows[0]["tran_number"] = Dbconn.tran_list_add(keyindex, dateTimePicker1.DateTime.ToString("u").Substring(0, 10));

            try
            {
                if (Ds_data.Tables["tran_sub"].Rows.Count > 0)
                {
                    DataRow dr = Ds_data.Tables["tran_sub"].Rows[0];
                    DataRow dr2 = Ds_data.Tables["other"].Rows[0];
                    DataRow dr3 = Ds_data.Tables["users"].Rows[0];

                    long tra_index = 0;
                    // A positive index from tran_is_check means a record for keyindex already
                    // exists and is updated rather than added.
                    tra_index = Dbconn.tran_is_check(keyindex);

                    if (tra_index > 0)
                    {
                        Dbconn.tran_update(tra_index,
                                                                        0,
                                                                        office_num,
                                                                        decom(dr["all_total"].ToString()),
                                                                        Combobox_bamount.SelectedIndex,
                                                                        Textbox_baamount.Text,
                                                                        dateTimePicker1.DateTime.ToString("yyyy-MM-dd"),
                                                                        one_memo,
                                                                        "",
                                                                        decom(dr["all_supply"].ToString()),
                                                                        decom(dr["all_tax"].ToString()),
                                                                        decom(dr2["tran_bremain"].ToString()),
                                                                        Dbconn.decom(Textbox_bright_price.Text),
                                                                        decom(dr2["tran_remain"].ToString()),
                                                                        dr2["tran_number"].ToString(),
                                                                        keyindex.ToString());

                        Dbconn.tran_office_update(dr3["cnumber"].ToString(),
                                                                                dr3["cnames"].ToString(),
                                                                                dr3["cname"].ToString(),
                                                                                dr3["caddress"].ToString(),
                                                                                "",
                                                                                dr3["coption1"].ToString(),
                                                                                dr3["coption2"].ToString(), 
                                                                                dr3["cphone"].ToString(),
                                                                                dr3["email"].ToString(),
                                                                                tra_index.ToString());
                    }
                    else
                    {
                        // tran_add returns the new record's index. Assigning it to tra_index links
                        // the office and product rows below to that record.
                        tra_index = Dbconn.tran_add(tra_index,
                                                                        0,
                                                                        office_num,
                                                                        decom(dr["all_total"].ToString()),
                                                                        Combobox_bamount.SelectedIndex,
                                                                        Textbox_baamount.Text,
                                                                        dateTimePicker1.DateTime.ToString("yyyy-MM-dd"),
                                                                        one_memo,
                                                                        "",
                                                                        decom(dr["all_supply"].ToString()),
                                                                        decom(dr["all_tax"].ToString()),
                                                                        decom(dr2["tran_bremain"].ToString()),
                                                                        Dbconn.decom(Textbox_bright_price.Text),
                                                                        decom(dr2["tran_remain"].ToString()),
                                                                        dr2["tran_number"].ToString(),
                                                                        keyindex.ToString());

                        Dbconn.tran_office_add(dr3["cnumber"].ToString(),
                                                                                dr3["cnames"].ToString(),
                                                                                dr3["cname"].ToString(),
                                                                                dr3["caddress"].ToString(),
                                                                                "",
                                                                                dr3["coption1"].ToString(),
                                                                                dr3["coption2"].ToString(), 
                                                                                dr3["cphone"].ToString(),
                                                                                dr3["email"].ToString(),
                                                                                tra_index.ToString());
                    }

                    // All existing product lines for the record are deleted before re-inserting,
                    // so saving twice does not duplicate lines. Each datas row with a non-empty
                    // 상품명 is inserted, option rows included, and negated return amounts keep their
                    // sign after decom.
                    Dbconn.tran_product_del(tra_index);
                    foreach (DataRow dr4 in Ds_data.Tables["datas"].Rows)
                    {
                        if (dr4["상품명"].ToString() != "")
                        {
                            Dbconn.tran_product_add(dr4["상품명"].ToString(), dr4["규격"].ToString(), decom(dr4["수량"].ToString()), decom(dr4["단가"].ToString()), decom(dr4["공급가액"].ToString()), decom(dr4["세액"].ToString()), dr4["단위"].ToString(), dr4["제품코드"].ToString(), tra_index.ToString(), dr4["메모"].ToString());
                        }
                    }
                }
            }catch (Exception egal)
            {
                Dbconn.exception(egal.ToString());
            }
        }

        /// <summary>
        /// Sends an eight-field array to Dbconn.tax_list_add and stores the returned number as
        /// tran_number. Field 1 is "1" for 매출 and "5" otherwise. Field 4 is supply plus tax, e.g.
        /// 10000 and 1000 give "11000". Field 7 is the yyyy-MM-dd date.
        /// </summary>
        void tax_list_add()
        {
            try
            {

                string[] data = new string[8];
                data[0] = "";

                if (type == "매출")
                    data[1] = "1";
                else
                    data[1] = "5";
                data[2] = keyindex.ToString();
                data[3] = office_num;
                data[4] = (Dbconn.ConvertInt64(decom(Textbox_bsupply_price.Text)) + Dbconn.ConvertInt64(decom(Textbox_amount.Text))).ToString();
                data[5] = Combobox_bamount.SelectedIndex.ToString();
                data[6] = Textbox_baamount.Text;
                data[7] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                
                Ds_data.Tables["other"].Rows[0]["tran_number"] = Dbconn.tax_list_add(data);
       
            }catch (Exception egal)
            {
                Dbconn.exception(egal.ToString());
            }
        }

        /// <summary>
        /// Hides the label under the pointer. The cast assumes the handler is attached only to
        /// Label controls.
        /// </summary>
        void label_MouseEnter(object sender, EventArgs e)
        {
            Label sma = sender as Label;

            sma.Visible = false;
        }

        /// <summary>
        /// Makes visible again any hidden Label placed directly on the form. Labels nested inside
        /// panels or other containers are not in this.Controls and are not restored.
        /// </summary>
        void Button_MouseLeave(object sender, EventArgs e)
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                Label label = this.Controls[i] as Label;
                if ((label != null) && (!label.Visible))
                {
                    label.Visible = true;
                }
            }
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Needs a saved office: an empty or "0" office_num shows a message instead. Otherwise fff
        /// is the first two office fields joined by a comma and hhh is the second field.
        /// relation_name is sell_01 for atype "2" and buy_01 for "1"; any other atype leaves the
        /// previous value unchanged before diagram_show.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string fff = "";
                string hhh = "";
                if (office_num != "" && office_num != "0")
                {
                    string[] data = Dbconn.Db_office_load(Convert.ToInt32(office_num));

                    fff = data[0] + "," + data[1];
                    hhh = data[1];

                    if(atype=="2")
                        relation_name = "sell_01";
                    else if(atype=="1")
                        relation_name = "buy_01";

                    diagram_show(relation_name, "", hhh, fff);
                }
                else
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTTRADE", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }catch (Exception egal)
            {
                Dbconn.exception(egal.ToString());
            }
        }

        /// <summary>
        /// Same flow as menuItem1_Click, but it opens the sell_04 or buy_04 relation.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                string fff = "";
                string hhh = "";
                if (office_num != "" && office_num != "0")
                {
                    string[] data = Dbconn.Db_office_load(Convert.ToInt32(office_num));

                    fff = data[0] + "," + data[1];
                    hhh = data[1];

                    if(atype=="2")
                        relation_name = "sell_04";
                    else if(atype=="1")
                        relation_name = "buy_04";

                    diagram_show(relation_name, "", hhh, fff);
                }
                else
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTTRADE", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }catch (Exception egal)
            {
                Dbconn.exception(egal.ToString());
            }
        }
    }
}
