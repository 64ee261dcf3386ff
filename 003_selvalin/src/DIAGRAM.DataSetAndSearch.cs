/*
 * Builds the data for a printed report header and handles the criteria pickers and result grid of
 * the DIAGRAM form. All_statement_dataset turns a report type code and the chosen criteria into
 * one descriptive row. It copies that row into a fixed nine-column table and stores it in Ds_print
 * together with a table of five check flags. The five Button_x1_Click handlers open a MULTISEARCH
 * dialog through Search_button and write the pick into a textbox pair and into two slots of data1.
 * AddColumn builds read-only grid columns, Fill_data binds dt to gviewMain, and ColumnGetVisible
 * and ColumnSetVisible copy column visibility between the grid and the "visible" column of
 * ds.Tables[type_sub], matching entries by position.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraSpreadsheet;

namespace selvalin
{
    public partial class DIAGRAM : XtraFormExtendtion
    {

        /// <summary>
        /// Recreates Ds_print, Dt_print, final_con and dt_users on every call, so a second call
        /// discards the previous tables and callers must read Ds_print after it returns. The type
        /// code decides which criterion columns exist and how each is worded, and parameters the
        /// chosen type never reads are ignored. A pair such as office1/office2 works as a range: a
        /// non-empty first value that differs from the second prints "first ∼ second", equal values
        /// print one value, and an empty first value prints the all-items label.
        /// </summary>
        private void All_statement_dataset(string type, string office1, string office2, string product1, string product2, string user1, string user2, string bank1, string bank2, string etc_name, string etc_choice, string card1, string card2)
        {
            // Any exception is passed as text to exception and not rethrown, so after a failure
            // Ds_print can exist without one or both of its tables.
            try
            {
    
                Ds_print = new DataSet();

                // Dt_print gets one column per criterion the type shows, then padding and three
                // footer columns. Its single row is later copied by position, so the column order
                // here decides where each value lands in final_con.
                Dt_print = new DataTable("state_data");
                Dt_print.Columns.Add("type");

                if (type != "price_01" || type != "price_02" || type != "price_03")
                {
                    Dt_print.Columns.Add("period");
                }

                // The office column is left out for the listed types. The office fill step further
                // down uses its own list, so the two lists must be changed together.
                if (!(type == "sell_03" || type == "sell_06" || type == "buy_07" || type == "buy_03" ||
                    type == "stock_02" || type == "stock_04" || type == "stock_07" || type == "price_01"
                    || type == "stock_08" || type == "bussiness_01" || type == "payment_01" || type == "payment_02" || type == "payment_03" || type=="write_06"))
                {
                    Dt_print.Columns.Add("office");
                }

                // This list and the product fill list further down together decide whether a type
                // shows product text. A type that is in this list but not in the fill list gets an
                // empty products cell.
                if (type == "sell_01" || type == "sell_03" || type == "sell_06" || type == "sell_07" || type == "sell_09" || type == "buy_07" ||
                    type == "buy_08" || type == "buy_10" || type == "buy_03" || type == "buy_01" || type == "price_01"
                    || type == "stock_01" || type == "stock_02" || type == "stock_03" || type == "stock_04" || type == "stock_05"
                    || type == "stock_06" || type == "stock_07" || type == "stock_08" || type == "cost_05" || type == "cost_04"
                    || type == "cost_01" || type == "cost_02"
                    || type == "total_01" || type == "매입매출명세서_상세" || type == "price_02" || type == "price_03")
                {
                    Dt_print.Columns.Add("products");
                }

                // This list and the payment list below have no type in common, so "user" is added
                // at most once. A DataTable throws if a second column with the same name is added.
                if (type == "sell_01" || type == "buy_01" || type == "supply_01"
                    || type == "stock_01" || type == "stock_03" || type == "stock_05"
                    || type == "bussiness_01" || type == "bussiness_02" || type == "bussiness_03" || type == "cost_03")
                {
                    Dt_print.Columns.Add("user");
                }

                // write_06 needs the bank column even though its text comes from card1 and card2
                // further down, not from bank1 and bank2.
                if (type == "payment_02" || type=="payment_03" || type=="write_06" || type=="payment_04")
                {
                    Dt_print.Columns.Add("bank");
                }
                if (type == "payment_02" || type == "payment_01" || type=="payment_05")
                {
                    Dt_print.Columns.Add("user");
                }

                // Any non-empty etc_name adds the etc column for every type. This is what lets the
                // etc block below write dr["etc"] without checking the type first.
                if (etc_name != "")
                {
                    Dt_print.Columns.Add("etc");
                }

                // Adds columns named by their index until there are six, so the three footer
                // columns start at position 6 or later. Example: sell_03 with an empty etc_name
                // has type, period and products (3 columns), so columns "3", "4" and "5" are added
                // and admin, time and tel sit at positions 6, 7 and 8.
                for (int i = Dt_print.Columns.Count; i < 6; i++)
                {
                    Dt_print.Columns.Add(i.ToString());
                }

                Dt_print.Columns.Add("admin");
                Dt_print.Columns.Add("time");
                Dt_print.Columns.Add("tel");

                DataRow dr;

                // Only one row is ever built. Each criterion block below fills its cell when the
                // type uses it and otherwise leaves the cell null.
                dr = Dt_print.NewRow();
                dr["type"] = type;

                // payment_03 and supply_06 print only the start date as an as-of date, while every
                // other type except the price types prints a start-to-end span. The "u" format
                // begins with the year-month-day part, so Substring(0, 10) keeps the date and
                // drops the time.
                if (type == "payment_03")
                {
                    dr["period"] = clsCommon.Language_Hangul_Get("검색기간") + ": " + Datetime_start.DateTime.ToString("u").Substring(0, 10) + clsCommon.Language_Hangul_Get(" 현재");
                }
                else if (type == "supply_06")
                {
                    dr["period"] = clsCommon.Language_Hangul_Get("검색기간") + ": " + Datetime_start.DateTime.ToString("u").Substring(0, 10) + clsCommon.Language_Hangul_Get(" 현재");
                }
                else if (type != "price_01" && type!="price_02" && type != "price_03" && type != "payment_03")
                {
                    dr["period"] = clsCommon.Language_Hangul_Get("검색기간") + ": " + Datetime_start.DateTime.ToString("u").Substring(0, 10) + " ∼ " + Datetime_end.DateTime.ToString("u").Substring(0, 10);
                }

                // Office text is written for types outside this list. An empty office1 counts as
                // no filter, and falls to the last branch even when office2 is set.
                if (!(type == "sell_03" || type == "sell_06" || type == "buy_07" || type == "buy_03" ||
                    type == "stock_02" || type == "stock_04" || type == "stock_07" || type == "price_01"
                    || type == "stock_08" || type == "bussiness_01" || type == "payment_01" || type == "payment_02" || type=="payment_03" || type==
                    "write_06" || type=="매입매출명세서_상세"))
                {
                    if (office1 != "" && office1 != office2)
                        dr["office"] = clsCommon.Language_Hangul_Get("거래처검색") + ": " + office1 + " ∼ " + office2;
                    else if (office1 != "" && office1 == office2)
                        dr["office"] = clsCommon.Language_Hangul_Get("거래처검색") + ": " + office1;
                    else
                    {
                        // When no office is chosen, sell_10 and sell_11 print only the bare label
                        // with a colon instead of the all-items text.
                        if (type == "sell_10" || type == "sell_11")
                            dr["office"] = clsCommon.Language_Hangul_Get("거래처검색") + ":";
                        else
                            dr["office"] = Dbconn.Language_Hangul_Get("거래처검색") + ": (" + clsCommon.Language_Hangul_Get("모든거래처") + ")";
                    }
                }

                // Uses the same range rule as the office block, applied to product1 and product2.
                if (type == "sell_01" || type == "sell_03" || type == "sell_06" || type == "sell_07" || type == "sell_09" || type == "buy_07" ||
                    type == "buy_08" || type == "buy_10" || type == "buy_01" || type == "buy_03" || type == "price_01"
                    || type == "stock_01" || type == "stock_02" || type == "stock_03" || type == "stock_04" || type == "stock_05"
                    || type == "stock_06" || type == "stock_07" || type == "stock_08" || type=="매입매출명세서_상세" || type=="price_02" || type=="price_03")
                {
                    if (product1 != "" && product1 != product2)
                        dr["products"] = clsCommon.Language_Hangul_Get("상품검색") + ": " + product1 + " ∼ " + product2;
                    else if (product1 != "" && product1 == product2)
                        dr["products"] = clsCommon.Language_Hangul_Get("상품검색") + ": " + product1;
                    else
                    {
                        dr["products"] = clsCommon.Language_Hangul_Get("상품검색") + ": (" + clsCommon.Language_Hangul_Get("모든상품") + ")";
                    }
                }

                // The user text covers the types from both column lists above: the general list,
                // and the payment_01, payment_02 and payment_05 list.
                if (type == "sell_01" || type == "buy_01" || type == "supply_01"
                    || type == "stock_01" || type == "stock_03" || type == "stock_05"
                    || type == "bussiness_01" || type == "bussiness_02" || type == "bussiness_03" || type == "cost_03"
                    || type == "payment_02" || type=="payment_01" || type=="payment_05")
                {
                    if (user1 != "" && user1 != user2)
                        dr["user"] = clsCommon.Language_Hangul_Get("사원검색") + ": " + user1 + " ∼ " + user2;
                    else if (user1 != "" && user1 == user2)
                        dr["user"] = clsCommon.Language_Hangul_Get("사원검색") + ": " + user1;
                    else
                    {
                        dr["user"] = clsCommon.Language_Hangul_Get("사원검색") + ": (" + clsCommon.Language_Hangul_Get("모든사원") + ")";
                    }
                }

                // Only payment_02 and payment_03 fill the bank cell from bank1/bank2. write_06
                // fills it from the card values further down, and payment_04 leaves it empty.
                if (type == "payment_02" || type=="payment_03")
                {
                    if (bank1 != "" && bank1 != bank2)
                        dr["bank"] = clsCommon.Language_Hangul_Get("계좌검색") + ": " + bank1 + " ∼ " + bank2;
                    else if (bank1 != "" && bank1 == bank2)
                        dr["bank"] = clsCommon.Language_Hangul_Get("계좌검색") + ": " + bank1;
                    else
                    {
                        dr["bank"] = clsCommon.Language_Hangul_Get("계좌검색") + ": (" + clsCommon.Language_Hangul_Get("모든계좌") + ")";
                    }
                }

                // etc_choice is a code whose meaning depends on the type, and each branch maps it
                // to a label. A code a branch does not list leaves the etc cell null. Types not
                // named by any branch print etc_choice as given, after the looked-up etc_name.
                if (etc_name != "")
                {
                    // total_01 accepts the codes "0" to "5".
                    if (type == "total_01")
                    {
                        if (etc_choice == "0")
                        {
                            dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("모든거래");
                        }
                        else if (etc_choice == "1")
                        {
                            dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("상품구매") + "(" + clsCommon.Language_Hangul_Get("매입") + ")";
                        }
                        else if (etc_choice == "2")
                        {
                            dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("상품판매") + "(" + clsCommon.Language_Hangul_Get("매출") + ")";
                        }
                        else if (etc_choice == "3")
                        {
                            dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("수금");
                        }
                        else if (etc_choice == "4")
                        {
                            dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("지급");
                        }
                        else if (etc_choice == "5")
                        {
                            dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("기타입출금");
                        }
                    }
                    else if (type == "stock_01" || type == "stock_02")
                    {
                        // stock_01 and stock_02 accept the codes "0" to "6". stock_03/stock_04
                        // below use the same codes but different labels for "0" to "2".
                        switch (etc_choice)
                        {
                            case "0":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("모든입고");
                                break;

                            case "1":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("매입");
                                break;

                            case "2":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("반품출");
                                break;

                            case "3":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("기증");
                                break;

                            case "4":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("대여");
                                break;

                            case "5":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("샘플");
                                break;

                            case "6":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("지원");
                                break;
                        }
                    }
                    else if (type == "stock_03" || type == "stock_04")
                    {
                        switch (etc_choice)
                        {
                            case "0":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("모든출고");
                                break;

                            case "1":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("매출");
                                break;

                            case "2":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("반품입");
                                break;

                            case "3":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("기증");
                                break;

                            case "4":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("대여");
                                break;

                            case "5":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("샘플");
                                break;

                            case "6":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("지원");
                                break;
                        }
                    }
                    else if (type == "stock_05" || type == "stock_06" || type == "stock_07")
                    {
                        // stock_05 to stock_07 accept the codes "0" to "14". This is the only
                        // branch that goes beyond "6".
                        switch (etc_choice)
                        {
                            case "0":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("모든입출고");
                                break;

                            case "1":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("매출");
                                break;

                            case "2":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("반품출");
                                break;

                            case "3":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("출고시기증");
                                break;

                            case "4":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("출고시대여");
                                break;

                            case "5":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("출고시샘플");
                                break;

                            case "6":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("출고시지원");
                                break;

                            case "7":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("출고시조립");
                                break;

                            case "8":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("매입");
                                break;

                            case "9":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("반품입");
                                break;

                            case "10":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("입고시기증");
                                break;

                            case "11":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("입고시대여");
                                break;

                            case "12":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("입고시샘플");
                                break;

                            case "13":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("입고시지원");
                                break;

                            case "14":
                                dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + clsCommon.Language_Hangul_Get("입고시조립");
                                break;
                        }
                    }
                    else if (type == "write_06")
                    {
                        // write_06 puts a space on both sides of the colon, unlike the other
                        // branches, and accepts only "0" or "1".
                        if (etc_choice == "0")
                            dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + " : " + clsCommon.Language_Hangul_Get("과세");
                        else if (etc_choice == "1")
                            dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + " : " + clsCommon.Language_Hangul_Get("비과세");
                    }
                    else
                        dr["etc"] = Dbconn.Language_Hangul_Get(etc_name) + ": " + etc_choice;
                }

                // For write_06, card2 is a code from "0" to "2" and card1 is printed as the
                // caption. The result goes into the bank column that was added for write_06 above,
                // and any other code leaves that cell null.
                if (type == "write_06")
                {
                    switch (card2)
                    {
                        case "0":
                            dr["bank"] = card1 + ": " + clsCommon.Language_Hangul_Get("매입");
                            break;
                        case "1":
                            dr["bank"] = card1 + ": " + clsCommon.Language_Hangul_Get("매출(거래기준)");
                            break;
                        case "2":
                            dr["bank"] = card1 + ": " + clsCommon.Language_Hangul_Get("매출(세금계산서 발행기준)");
                            break;
                    }
                }
                // payment_05 reuses the office cell for card text and overwrites what the general
                // office block wrote earlier. Equal non-empty values print one card, differing
                // ones print a range, and an empty card1 prints the all-cards label with no
                // heading.
                if (type == "payment_05")
                {
                    if (card1 != "" && card1 == card2)
                        dr["office"] = clsCommon.Language_Hangul_Get("검색카드") + ": " + card1;
                    else if (card1 != "" && card1 != card2)
                        dr["office"] = clsCommon.Language_Hangul_Get("검색카드") + ": " + card1 + " ∼ " + card2;
                    else
                        dr["office"] = clsCommon.Language_Hangul_Get("모든카드");
                }

                // cost_05 and cost_04 reuse office1 as a selector and office2 as an optional
                // detail, overwriting the office text from the general block. office1 "0" picks
                // the first label; any other value, including an empty string, picks the second.
                // Example: office1 "1" with office2 "" gives the heading label followed only by
                // the second label, with no parentheses.
                if (type == "cost_05" || type == "cost_04")
                {
                    if (office1 == "0")
                    {
                        if (office2 != "")
                            dr["office"] = clsCommon.Language_Hangul_Get("항목구분") + ": " + clsCommon.Language_Hangul_Get("비용") + "(" + office2 + ")";
                        else
                            dr["office"] = clsCommon.Language_Hangul_Get("항목구분") + ": " + clsCommon.Language_Hangul_Get("비용");
                    }
                    else
                    {
                        if (office2 != "")
                            dr["office"] = clsCommon.Language_Hangul_Get("항목구분") + ": " + clsCommon.Language_Hangul_Get("수익") + "(" + office2 + ")";
                        else
                            dr["office"] = clsCommon.Language_Hangul_Get("항목구분") + ": " + clsCommon.Language_Hangul_Get("수익");
                    }
                }

                // cost_01 and cost_02 print office1 itself as the caption, and an empty office2
                // prints the all-groups label in parentheses. These override blocks must stay
                // after the general office block, or their text would be replaced.
                if (type == "cost_01" || type == "cost_02")
                {
                    if (office2 == "")
                        dr["office"] = office1 + ": (" + clsCommon.Language_Hangul_Get("모든그룹") + ")";
                    else if (office2 != "")
                        dr["office"] = office1 + ": " + office2;
                }
                // Db_Admin must return at least two entries: index 0 goes to admin and index 1 to
                // tel.
                string[] admins = Dbconn2.Db_Admin();
                dr["admin"] = admins[0];
                // The print date is today's local date. The "u" format only lays out the value and
                // does not convert it to UTC.
                dr["time"] = System.DateTime.Now.ToString("u").Substring(0, 10);
                dr["tel"] = admins[1];

                Dt_print.Rows.Add(dr);
                
                // final_con gives the report a fixed set of nine column names for every type, so a
                // layout can bind to "first" through "nine" while Dt_print's own names vary.
                final_con = new DataTable("final2");
                final_con.Columns.Add("first");
                final_con.Columns.Add("second");
                final_con.Columns.Add("third");
                final_con.Columns.Add("fourth");
                final_con.Columns.Add("fiveth");
                final_con.Columns.Add("sixth");
                final_con.Columns.Add("seven");
                final_con.Columns.Add("eight");
                final_con.Columns.Add("nine");

                
                // Copies by position, so Dt_print column j lands in final_con column j. Dt_print
                // must stay at nine columns or fewer, or the indexed write throws and the catch
                // below reports it.
                for (int i = 0; i < Dt_print.Rows.Count; i++)
                {
                    DataRow dr2 = final_con.NewRow();
                    for (int j = 0; j < Dt_print.Columns.Count; j++)
                    {
                        dr2[j] = Dt_print.Rows[i][j];
                    }
                    final_con.Rows.Add(dr2);
                }


                // dt_users holds five flags taken from the check field, whose first five entries
                // must exist. It becomes the second table of Ds_print.
                dt_users = new DataTable("users");

                dt_users.Columns.Add("check1", System.Type.GetType("System.String"));
                dt_users.Columns.Add("check2", System.Type.GetType("System.String"));
                dt_users.Columns.Add("check3", System.Type.GetType("System.String"));
                dt_users.Columns.Add("check4", System.Type.GetType("System.String"));
                dt_users.Columns.Add("check5", System.Type.GetType("System.String"));

                DataRow dr1 = dt_users.NewRow();
            
                dr1["check1"] = check[0];
                dr1["check2"] = check[1];
                dr1["check3"] = check[2];
                dr1["check4"] = check[3];
                dr1["check5"] = check[4];
                dt_users.Rows.Add(dr1);


                // Only final_con and dt_users go into Ds_print; Dt_print stays a separate field.
                Ds_print.Tables.Add(final_con);
                Ds_print.Tables.Add(dt_users);

            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Returns a new column styled for display only: editing, focus and filtering are off, and
        /// the header is centered and bold. strType is kept in the tooltip and strTag in Tag.
        /// FieldName is left unset, so Fill_data must bind the column later by position.
        /// </summary>
        private GridColumn AddColumn(string strName, string strTag, string strCaption, int intWidth, string strAlign, string visible, bool sort, string strType)
        {
            GridColumn myColumn = new GridColumn();

            myColumn.ToolTip = strType;
            myColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            myColumn.AppearanceCell.ForeColor = Color.FromArgb(27, 41, 62);

            myColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            myColumn.AppearanceHeader.ForeColor = Color.FromArgb(27, 41, 62);

            myColumn.AppearanceCell.Options.UseFont = true;
            myColumn.AppearanceCell.Options.UseTextOptions = true;
            myColumn.AppearanceCell.Options.UseForeColor = true;

            myColumn.AppearanceHeader.Options.UseFont = true;
            myColumn.AppearanceHeader.Options.UseTextOptions = true;
            myColumn.AppearanceHeader.Options.UseForeColor = true;

            myColumn.OptionsColumn.AllowEdit = false;
            myColumn.OptionsColumn.AllowFocus = false;
            myColumn.OptionsFilter.AllowAutoFilter = false;
            myColumn.OptionsFilter.AllowFilter = false;
            myColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // "right" also switches the display format to numeric. Any value other than the three
            // listed keeps the grid's default cell alignment.
            switch (strAlign)
            {
                case "left":
                    myColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    break;
                case "right":
                    myColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    myColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    break;
                case "center":
                    myColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    break;
            }
            myColumn.Tag = strTag;
            myColumn.Caption = strCaption;
            myColumn.Name = strName;
            myColumn.Width = intWidth;
            // With sorting on, the mode is Custom, so the grid orders this column through its
            // CustomColumnSort event rather than by cell value.
            if (sort)
            {
                myColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                myColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                myColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }

            // visible is a numeric string such as "0" or "-1", and a negative index hides the
            // column. A non-numeric string makes Convert.ToInt32 throw FormatException.
            myColumn.VisibleIndex = Convert.ToInt32(visible);
            return myColumn;
        }

        /// <summary>
        /// Applies stored visibility to the grid. Link n of Context_view, grid column n and row n
        /// of ds.Tables[type_sub] are taken to describe the same column. The loop runs over the
        /// link count, so the grid and the table need at least that many entries.
        /// </summary>
        private void ColumnGetVisible()
        {
            for (int count = 0; count < Context_view.LinksPersistInfo.Count; count++)
            {
                gviewMain.Columns[count].VisibleIndex = Convert.ToInt32(ds.Tables[type_sub].Rows[count]["visible"].ToString());
            }
        }

        /// <summary>
        /// The reverse of ColumnGetVisible: for each row of ds.Tables[type_sub], a checked menu
        /// item saves its column's current VisibleIndex and an unchecked one saves -1, which
        /// ColumnGetVisible later applies as hidden. Every link at those positions must be a
        /// BarCheckItem, because the as cast yields null for anything else.
        /// </summary>
        private void ColumnSetVisible()
        {
            DevExpress.XtraBars.BarCheckItem iMyCheckItem;
            for (int count2 = 0; count2 < ds.Tables[type_sub].Rows.Count; count2++)
            {
                iMyCheckItem = Context_view.LinksPersistInfo[count2].Item as DevExpress.XtraBars.BarCheckItem;
                if (iMyCheckItem.Checked)
                    ds.Tables[type_sub].Rows[count2]["visible"] = gviewMain.Columns[count2].VisibleIndex;
                else
                    ds.Tables[type_sub].Rows[count2]["visible"] = -1;
            }
        }

        /// <summary>
        /// Removes hidden rows from dt, maps grid columns to dt columns by position, then binds dt
        /// and reapplies visibility. The binding and ColumnGetVisible come after the catch, so they
        /// run even when the mapping step fails.
        /// </summary>
        private void Fill_data()
        {
            try
            {
                if (dt != null)
                {
                    // Walks backward so that RemoveAt does not shift rows that have not been
                    // visited yet.
                    for (int a = dt.Rows.Count - 1; a > -1; a--)
                    {
                        // A row's RowError serves as a key here. It is compared with the "nums"
                        // value of settings rows whose "visible" is "0", and a match removes the
                        // data row. Rows with an empty RowError are always kept.
                        if (dt.Rows[a].RowError.Length > 0)
                        {
                            if (dsss != null)
                            {
                                if (dsss.Tables.Contains(type_sub))
                                {
                                    for (int aa = 0; aa < dsss.Tables[type_sub].Rows.Count; aa++)
                                    {
                                        if (dsss.Tables[type_sub].Rows[aa]["visible"].ToString() == "0")
                                        {
                                            if ((string)dsss.Tables[type_sub].Rows[aa]["nums"] == dt.Rows[a].RowError)
                                            {
                                                dt.Rows.RemoveAt(a);
                                                // One match is enough, and break stops scanning the
                                                // settings for a row that no longer exists.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Grid column i takes the name of dt column i, for as many columns as the settings
                // table has rows, so dt needs at least that many columns.
                for (int i = 0; i < ds.Tables[type_sub].Rows.Count; i++)gviewMain.Columns[i].FieldName = dt.Columns[i].ColumnName;
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
            gridMain.DataSource = dt;
            ColumnGetVisible();
        }

        /// <summary>
        /// Returns four strings from the dialog: a selection number, a code, a name and an extra
        /// value. All four stay empty when Main.running is set, when the dialog does not close with
        /// OK, or when it throws. Callers therefore test v[0] against an empty string to see
        /// whether anything was picked.
        /// </summary>
        private string[] Search_button(string type, string text1)
        {
            string[] v = new string[4] { "", "", "", "" };
            if (!Main.running)
            {
                try
                {
                    MULTISEARCH a = new MULTISEARCH(type, text1, Dbconn);
                    a.ShowDialog(this);

                    if (a.DialogResult == DialogResult.OK)
                    {
                        v[0] = a.select_num;
                        v[1] = a.selectcode;
                        v[2] = a.selectname;
                        v[3] = a.selectinto;
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here after its values are read.
                    a.Dispose();
                }
                catch (Exception err)
                {
                    exception(err.ToString());
                }
            }
            return v;
        }

        /// <summary>
        /// Handles the first criterion pair: Textbox_01/Textbox_02 with data1[0] and data1[1].
        /// data1 holds a comma-joined code and name, plus the extra value when where_name[0] is
        /// "PR". For "PR" the textbox shows the name and the extra value; otherwise it shows the
        /// name only.
        /// </summary>
        private void Button_01_Click(object sender, EventArgs e)
        {
            try
            {
                string[] v = Search_button(where_name[0], "");

                if (v[0] != "")
                {
                    if (where_name[0] == "PR")
                    {
                        Textbox_01.Text = v[2] + "," + v[3];
                        data1[0] = v[1] + "," + v[2] + "," + v[3];

                        // The end value is filled only while it is empty, so the first pick sets
                        // both ends to the same item and later picks change only the start.
                        // Example: picking code "A1" named "X" while the end is empty stores
                        // "A1,X" in both data1[0] and data1[1].
                        if (data1[1] == "")
                        {
                            Textbox_02.Text = v[2] + "," + v[3];
                            data1[1] = v[1] + "," + v[2] + "," + v[3];
                        }
                    }
                    else
                    {
                        Textbox_01.Text = v[2];
                        data1[0] = v[1] + "," + v[2];

                        if (data1[1] == "")
                        {
                            Textbox_02.Text = v[2];
                            data1[1] = v[1] + "," + v[2];
                        }
                    }
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Handles the second pair: Textbox_11/Textbox_12 with data1[2] and data1[3]. cost_01 and
        /// cost_02 store only the name. payment_02 and payment_03 always store three parts,
        /// whatever where_name[1] holds. Other types follow the same "PR" rule as the first pair.
        /// </summary>
        private void Button_11_Click(object sender, EventArgs e)
        {
            try
            {
                string[] v = Search_button(where_name[1], "");

                if (v[0] != "")
                {
                    if (type == "cost_01" || type == "cost_02")
                    {
                        if (v[0] != "" || v[2] != "")
                        {
                            Textbox_11.Text = v[2];
                            data1[2] = v[2];

                            if (data1[3] == "")
                            {
                                Textbox_12.Text = v[2];
                                data1[3] = v[2];
                            }
                        }
                    }
                    else if (type == "payment_02" || type=="payment_03")
                    {
                        Textbox_11.Text = v[2] + "," + v[3];
                        data1[2] = v[1] + "," + v[2] + "," + v[3];

                        if (data1[3] == "")
                        {
                            Textbox_12.Text = v[2] + "," + v[3];
                            data1[3] = v[1] + "," + v[2] + "," + v[3];
                        }
                    }
                    else
                    {
                        if (where_name[1] == "PR")
                        {
                            Textbox_11.Text = v[2] + "," + v[3];
                            data1[2] = v[1] + "," + v[2] + "," + v[3];

                            if (data1[3] == "")
                            {
                                Textbox_12.Text = v[2] + "," + v[3];
                                data1[3] = v[1] + "," + v[2] + "," + v[3];
                            }
                        }
                        else
                        {
                            Textbox_11.Text = v[2];
                            data1[2] = v[1] + "," + v[2];

                            if (data1[3] == "")
                            {
                                Textbox_12.Text = v[2];
                                data1[3] = v[1] + "," + v[2];
                            }
                        }
                    }
                }
                // For these types the search buttons stay disabled until this criterion has text.
                // The check also runs when the dialog was cancelled, so text already present in
                // Textbox_11 enables them too.
                if (type == "sell_04" || type == "sell_05" || type == "buy_04"
                    || type == "payment_02" || type == "sell_10" || type =="sell_11")
                {
                    if (Textbox_11.Text != "")
                    {
                        Button_1_search.Enabled = true;
                        Button_quick.Enabled = true;
                    }
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Handles the third pair: Textbox_21/Textbox_22 with data1[4] and data1[5].
        /// </summary>
        private void Button_21_Click(object sender, EventArgs e)
        {
            try
            {
                if (type == "cost_05" || type == "cost_04")
                {
                    // For cost_05 and cost_04 the search kind is where_name[2], a comma and the
                    // selected index of Combobox_1, so the dialog receives the current combo
                    // choice. Only the name is stored. Example: where_name[2] "X" with index 1
                    // passes "X,1".
                    string[] v = Search_button(where_name[2] + "," + Combobox_1.SelectedIndex, "");
    
                    if (v[0] != "" || v[2] != "")
                    {
                        Textbox_21.Text = v[2];
                        data1[4] = v[2];

                        if (data1[5] == "")
                        {
                            Textbox_22.Text = v[2];
                            data1[5] = v[2];
                        }
                    }
                }
                else
                {
                    string[] v = Search_button(where_name[2], "");
                    if (v[0] != "")
                    {
                        if (where_name[2] == "PR")
                        {
                            Textbox_21.Text = v[2] + "," + v[3];
                            data1[4] = v[1] + "," + v[2] + "," + v[3];
                            if (data1[5] == "")
                            {
                                Textbox_22.Text = v[2] + "," + v[3];
                                data1[5] = v[1] + "," + v[2] + "," + v[3];
                            }
                        }
                        else
                        {
                            Textbox_21.Text = v[2];
                            data1[4] = v[1] + "," + v[2];
                            if (data1[5] == "")
                            {
                                Textbox_22.Text = v[2];
                                data1[5] = v[1] + "," + v[2];
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Handles the fourth pair: Textbox_31/Textbox_32 with data1[6] and data1[7]. Unlike the
        /// first pair, the "PR" case shows only the name in the textbox, while data1 still keeps
        /// the code, name and extra value.
        /// </summary>
        private void Button_31_Click(object sender, EventArgs e)
        {
            try
            {
                string[] v = Search_button(where_name[3], "");

                if (v[0] != "")
                {
                    if (where_name[3] == "PR")
                    {
                        Textbox_31.Text = v[2];
                        data1[6] = v[1] + "," + v[2] + "," + v[3];
                        if (data1[7] == "")
                        {
                            Textbox_32.Text = v[2];
                            data1[7] = v[1] + "," + v[2] + "," + v[3];
                        }
                    }
                    else
                    {
                        Textbox_31.Text = v[2];
                        data1[6] = v[1] + "," + v[2];
                        if (data1[7] == "")
                        {
                            Textbox_32.Text = v[2];
                            data1[7] = v[1] + "," + v[2];
                        }
                    }
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        /// <summary>
        /// Handles the fifth pair: Textbox_41/Textbox_42 with data1[8] and data1[9]. The "PR" case
        /// is handled the same way as in the fourth pair: the name alone is shown, and all three
        /// parts are stored.
        /// </summary>
        private void Button_41_Click(object sender, EventArgs e)
        {
            try
            {
                string[] v = Search_button(where_name[4], "");

                if (v[0] != "")
                {
                    if (where_name[4] == "PR")
                    {
                        Textbox_41.Text = v[2];
                        data1[8] = v[1] + "," + v[2] + "," + v[3];

                        if (data1[9] == "")
                        {
                            Textbox_42.Text = v[2];
                            data1[9] = v[1] + "," + v[2] + "," + v[3];
                        }
                    }
                    else
                    {
                        Textbox_41.Text = v[2];
                        data1[8] = v[1] + "," + v[2];

                        if (data1[9] == "")
                        {
                            Textbox_42.Text = v[2];
                            data1[9] = v[1] + "," + v[2];
                        }
                    }
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }
    }
}
