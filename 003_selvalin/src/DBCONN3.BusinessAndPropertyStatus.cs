/*
 * Builds report data from an OLE DB database: a per-account bill and debt balance table with
 * subtotal and grand-total rows, a dated business-activity listing with daily, monthly and overall
 * totals, and six balance figures for a financial status summary. Every query runs through the
 * shared Oledbcomm, Oledbreader and Oledbadapter objects, and each reader is closed before the
 * next command runs, so these methods must run one at a time. Summary rows are marked by
 * DataRow.RowError values "1", "11" and "111", which the code's own comments tie to cell colours.
 * Db_property_status gathers its figures by calling cash_remain, bank_remain, nrihgt_ngive and
 * bond_debt in turn. Errors go to exception, and each method returns whatever it has built or
 * summed up to that point.
 */
namespace selvalin
{
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

public partial class DBCONN3
{
#region 어음잔고표

// -------------------------------------------------------
// 어음잔고표
// -------------------------------------------------------
public DataTable Db_bond_debt_total(string date_start, string date_end, string group1, string group2) 
{
    // xml파일 로딩
    this.xml_load();

    // Lets the Windows Forms message loop handle pending events before the queries below hold the
    // UI thread.
    Application.DoEvents();

    DataTable tmp_dt;
    DataTable tmp_dt2;
    DataRow row;

    // Both dates are parsed once here; a string that cannot be parsed throws before the try block,
    // so the caller sees that exception.
    DateTime db_date_start = Convert.ToDateTime(date_start);
    DateTime db_date_end = Convert.ToDateTime(date_end);

    // Swaps the bounds when the start is later than the end, so every "between" range below runs
    // low to high.
    if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end)) 
    {
        db_date_start = Convert.ToDateTime(date_end);
        db_date_end = Convert.ToDateTime(date_start);
    }

    // ItemIguname and ItemIuname hold the Item column names put into the SQL; any language value
    // not listed keeps these defaults.
    String ItemIguname = "igname";
    String ItemIuname = "iuname";

    switch (clsCommon.LANGUAGE_TYPE.ToString()) 
    {
        case "English":
            ItemIguname = "igname_eng";
            ItemIuname = "iguname_eng";
            break;
        case "Japan":
            ItemIguname = "igname_jap";
            ItemIuname = "iguname_jap";
            break;
        case "China":
            ItemIguname = "igname_chn";
            ItemIuname = "iguname_chn";
            break;
        case "Vietnam":
            ItemIguname = "igname_viet";
            ItemIuname = "iguname_viet";
            break;
        case "Etc1":
            ItemIguname = "igname_etc1";
            ItemIuname = "iguname_etc1";
            break;
        case "Etc2":
            ItemIguname = "igname_etc2";
            ItemIuname = "iguname_etc2";
            break;
    }

    // The total_* values are running sums for the current iguname group. bond_m, bond_s, debt_m
    // and debt_s hold the sums for iuact codes 2, 5, 4 and 3 of the current row.
    String sql_middle = "";
    String group_check="";
    long total_bond = 0;
    long total_debt = 0;
    long total_remain = 0;
    long bond_m = 0;
    long bond_s = 0;
    long debt_m = 0;
    long debt_s = 0;
    long total_amount = 0;
    long card_amount = 0;

    try 
    {
        // tmp_dt receives the grouped rows from the first query; the result rows are built in dt,
        // which is created fresh on each call.
        tmp_dt = new DataTable("middle");
        tmp_dt2 = new DataTable("group");
        dt = new DataTable("final");

        dt.Columns.Add("gname");
        dt.Columns.Add("item");
        dt.Columns.Add("bond_up");
        dt.Columns.Add("debt_up");
        dt.Columns.Add("remain");

        // 약속이행구분(2:어음수취,3:어음발행,4:채무발생,5:채무변재)
        sql_middle = "select iguname,ref_num,relation,itype from (Inout AS io LEFT OUTER JOIN (SELECT im.num, " + ItemIuname + " AS uname, " + ItemIguname + " AS iguname, irelative AS rela FROM Item AS im) " +
                     " AS im ON(io.i_num = im.num)) " +
                     " where io.iuact in (2,3,4,5) and adate between cdate('" + make_start(db_date_start, "day") + "') and cdate('" + make_start(db_date_end, "day") + "')";

        // 채권과목 선택별 쿼리(range)
        if (group1 != "") 
        {
            // OleDbCommand binds parameters by position, so the two Add calls must follow the
            // order of the markers in the appended condition.
            Oledbcomm.Parameters.Clear();
            Oledbcomm.Parameters.Add("@igname1", group1);
            Oledbcomm.Parameters.Add("@igname2", group2);

            sql_middle += "and (iguname between @igname1 and @igname2)";
        }

        // Grouping yields one row for each distinct iguname, ref_num, relation and itype, so a
        // ref_num can appear more than once under one account name.
        sql_middle += " group by iguname,ref_num,relation,itype";

        // middle datatable 테이블Type으로 만들기
        Oledbcomm.CommandText = sql_middle;
        Oledbadapter.SelectCommand = Oledbcomm;
        // The adapter runs Oledbcomm as it stands, including any range parameters added above.
        Oledbadapter.Fill(tmp_dt);

        // 채권과목별 오브젝트명
        for (int i = 0; i < tmp_dt.Rows.Count; i++) 
        {
            // Reset for each row, so an iuact code the next query does not return counts as zero.
            bond_m = 0;
            bond_s = 0;
            debt_m = 0;
            debt_s = 0;

            // The first row seeds group_check, so no empty subtotal appears before any data.
            if (i == 0) 
            {
                group_check = tmp_dt.Rows[i]["iguname"].ToString();
            }

            // 채권과목별 합계
            if (group_check != tmp_dt.Rows[i]["iguname"].ToString()) 
            {
                // Closes the finished group. For names A, A, B the rows come out as A, A, A's
                // subtotal, B, and B's subtotal is added after the loop.
                group_total(total_bond,total_debt,total_remain);

                // iguname,횡단번호 중복이 발생할 시 iguname비교하여 담고있음.
                group_check = tmp_dt.Rows[i]["iguname"].ToString();

                total_bond = 0;
                total_debt = 0;
                total_remain = 0;
            }

            // From here the command has only @igname; ref_num and the dates are written into the
            // SQL text.
            Oledbcomm.Parameters.Clear();
            Oledbcomm.Parameters.Add("@igname", group_check);

            // Sums total_price by iuact for this account name and ref_num over the period, giving
            // at most one row per code.
            Oledbcomm.CommandText = "select sum(total_price),iuact from " +
                                    " (Inout AS io LEFT OUTER JOIN (SELECT num, " + ItemIguname + " AS iguname, irelative AS rela FROM Item AS im) " +
                                    " AS im ON(io.i_num = im.num)) " +
                                    " where iguname=@igname and ref_num=" + tmp_dt.Rows[i]["ref_num"] + " and adate between cdate('" + make_start(db_date_start, "day") +
                                    "') and cdate('" + make_start(db_date_end, "day") + "') group by io.iuact";

            Oledbreader = Oledbcomm.ExecuteReader();

            while (Oledbreader.Read()) 
            {
                try 
                {
                    // Each code fills its own variable; when a code occurs twice, the later value
                    // replaces the earlier one.
                    if (Oledbreader[1].ToString() == "2") // 어음수취
                        bond_m = ConvertInt64(Oledbreader[0].ToString());
                    else if (Oledbreader[1].ToString() == "3") // 어음발행
                        debt_s = ConvertInt64(Oledbreader[0].ToString());
                    else if (Oledbreader[1].ToString() == "4") // 채무발생
                        debt_m = ConvertInt64(Oledbreader[0].ToString());
                    else if (Oledbreader[1].ToString() == "5") // 채무변재
                        bond_s = ConvertInt64(Oledbreader[0].ToString());
                } 
                catch (Exception e) 
                {
                    exception(e.ToString());
                }
            }

            // The reader must be closed before the command runs again, since OLE DB allows only
            // one open reader per connection.
            Oledbreader.Close();

            // Reset for each row, so rows that are not card rows add nothing to total_debt at the
            // end of the loop.
            total_amount = 0;
            card_amount = 0;

            // Only card rows (relation 4, itype 2) get a fee. The Card row's baamount is read into
            // total_amount, and the value from the last row read is the one kept.
            if (tmp_dt.Rows[i]["relation"].ToString() == "4" && tmp_dt.Rows[i]["itype"].ToString() == "2") 
            {
                Oledbcomm.CommandText = "select baamount from Card where num=" + tmp_dt.Rows[i]["ref_num"].ToString();

                Oledbreader = Oledbcomm.ExecuteReader();

                while (Oledbreader.Read()) 
                {
                    try 
                    {
                        total_amount = ConvertInt64(Convert.ToDouble(Oledbreader["baamount"].ToString()));
                    } 
                    catch (Exception e) 
                    {
                        exception(e.ToString());
                    }
                }

                Oledbreader.Close();

                // The card's sales of the period, of which the fee is taken below.
                Oledbcomm.Parameters.Clear();
                // Added in the same order as the markers: ref_num, then the start and end dates.
                Oledbcomm.Parameters.Add("@ref_num", tmp_dt.Rows[i]["ref_num"].ToString());
                Oledbcomm.Parameters.Add("@date_start", make_start(db_date_start, "day"));
                Oledbcomm.Parameters.Add("@date_end", make_start(db_date_end, "day"));
                Oledbcomm.CommandText = "select sum(total_price) from Inout where relation=4 and itype=2 and ref_num=@ref_num and adate between cdate(@date_start) and cdate(@date_end)";

                Oledbreader = Oledbcomm.ExecuteReader();

                while (Oledbreader.Read()) 
                {
                    try 
                    {
                        // SUM over no rows gives DBNull, whose ToString is empty, so card_amount
                        // stays 0.
                        if (Oledbreader[0].ToString() != "")
                            card_amount = ConvertInt64(Oledbreader[0].ToString());
                    } 
                    catch (Exception e) 
                    {
                        exception(e.ToString());
                    }
                }

                Oledbreader.Close();

                // The fee is the card's rate (total_amount, a percent) of its sales: 3 on 10,000
                // gives 300, and a zero rate gives no fee.
                card_amount = ConvertInt64(card_amount * total_amount * 0.01);
            }

            // item holds the ref_num for now; the loop further below replaces it with a name.
            row = dt.NewRow();

            row["gname"] = tmp_dt.Rows[i]["iguname"];
            row["item"] = tmp_dt.Rows[i]["ref_num"];
            // bond_up combines codes 2 and 5, and debt_up combines codes 4 and 3.
            row["bond_up"] = bond_m + bond_s;

            // 카드매출일 경우에는 제세공과금 부분에 값을 고려하여 출력합니다.
            if (tmp_dt.Rows[i]["relation"].ToString() == "4" && tmp_dt.Rows[i]["itype"].ToString() == "2") 
                row["debt_up"] = debt_m + debt_s + card_amount;
            else
                row["debt_up"] = debt_m + debt_s;

            // Carries the group's balance forward: with total_remain 1,000, bonds 500 and debts
            // 200, this row shows 1,300. The fee is left out here but subtracted in total_remain
            // below, so the next row's remain includes it.
            row["remain"] = total_remain + (bond_m + bond_s) - (debt_m + debt_s);
            dt.Rows.Add(row);

            // The group totals include the card fee on the debt side, and group_total later writes
            // them out unchanged.
            total_bond += bond_m + bond_s;
            total_debt += debt_m + debt_s + card_amount;
            total_remain += bond_m + bond_s - (debt_m + debt_s + card_amount);
        }

        // Rows exist only if the grouped query returned data. In that case the last group's
        // subtotal is still pending and the grand total is built.
        if (dt.Rows.Count != 0) 
        {
            // 신규iguname인식에 대한 처리
            group_total(total_bond, total_debt, total_remain);

            // 합계 초기화 로직
            total_bond = 0;
            total_debt = 0;
            total_remain = 0;

            // 모든 합계 합산로직
            for (int i = 0; i < dt.Rows.Count; i++) 
            {
                // Subtotal rows are the only rows with an empty gname and the "(strSum)" label.
                // The grand total adds those rows: subtotals of 1,300 and 200 give 1,500.
                if (dt.Rows[i]["gname"].ToString() == "" && dt.Rows[i]["item"].ToString() == "(" + strSum + ")") 
                {
                    total_bond += ConvertInt64(dt.Rows[i]["bond_up"].ToString());
                    total_debt += ConvertInt64(dt.Rows[i]["debt_up"].ToString());
                    total_remain += ConvertInt64(dt.Rows[i]["remain"].ToString());
                }
            }

            // 맨 마지막 총합계 출력
            row = dt.NewRow();
            row["item"] = "(" + strTotal + ")";
            // "11" marks the grand total row, where subtotal rows carry "1".
            row.RowError = "11";
            row["bond_up"] = total_bond;
            row["debt_up"] = total_debt;
            row["remain"] = total_remain;

            dt.Rows.Add(row);
        }

        // A single parameter is created once, and only its Value changes for each row below.
        Oledbcomm.Parameters.Clear();
        Oledbcomm.Parameters.Add("@igname", "");

        // find_type is declared outside the loop, so a row whose Item lookup returns nothing keeps
        // the type found for an earlier row.
        String find_type = "";

        for (int i = 0; i < dt.Rows.Count; i++) 
        {
            // Subtotal and total rows have an empty gname and are skipped, as are rows whose item
            // fails num_ok.
            if (dt.Rows[i]["gname"].ToString() != "" && num_ok(dt.Rows[i]["item"].ToString())) 
            {
                // -----------------------------------------------------------------------
                //       irealtive값을 확인하여 거래처/사원/가맹점/통장chk
                // -----------------------------------------------------------------------
                Oledbcomm.Parameters["@igname"].Value = dt.Rows[i]["gname"].ToString();
                // 채권과목 검색시 과목이 여럿일 경우를 해결하기 위해서는 top1을 주어야 합니다.
                Oledbcomm.CommandText = "select TOP 1 irelative from Item where " + ItemIguname + "=@igname";

                Oledbreader = Oledbcomm.ExecuteReader();

                while (Oledbreader.Read()) 
                {
                    try 
                    {
                        if (Oledbreader["irelative"].ToString() != "") find_type = Oledbreader["irelative"].ToString();
                    } 
                    catch (Exception e) 
                    {
                        exception(e.ToString());
                    }
                }

                Oledbreader.Close();
                //---------------------------------------

                if (find_type == "2") 
                {
                    // For types 2, 3 and 4, item is replaced by element 1 of the array returned by
                    // get_office, get_user or get_card for that number.
                    dt.Rows[i]["item"] = get_office(dt.Rows[i]["item"].ToString())[1];
                }
                else if (find_type == "3") 
                {
                    dt.Rows[i]["item"] = get_user(dt.Rows[i]["item"].ToString())[1];
                }
                else if (find_type == "4") 
                {
                    dt.Rows[i]["item"] = get_card(dt.Rows[i]["item"].ToString())[1];
                }
                else if (find_type == "5") 
                {
                    // flag records whether any Call row was read, so that a missing Call row also
                    // blanks the item.
                    String flag = "";

                    Oledbcomm.CommandText = "select out_num from Call where num=" + dt.Rows[i]["item"].ToString();

                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read()) 
                    {
                        try 
                        {
                            if (Oledbreader["out_num"].ToString() != "") 
                            {
                                // item becomes the row's out_num value, or empty when out_num is
                                // blank.
                                dt.Rows[i]["item"] = Oledbreader["out_num"].ToString();
                                flag = "true";
                            } 
                            else 
                            {
                                dt.Rows[i]["item"] = "";
                                flag = "true";
                            }
                        } 
                        catch (Exception e) 
                        {
                            exception(e.ToString());
                        }
                    }

                    Oledbreader.Close();

                    // 통장이 없을 경우의 처리로직
                    if (flag == "") dt.Rows[i]["item"] = "";
                }
            }
        }

        // Runs over every row, totals included. Amounts are reformatted by com_clong only after
        // all sums are done, because the sums above parse these columns as numbers.
        for (int i = 0; i < dt.Rows.Count; i++) 
        {
            // 합계를 제외한 금액이 0인 경우에 값이 0으로 출력됩니다. 이부분에 로직을 보완 했습니다.
            if (dt.Rows[i]["item"].ToString() == "0" && dt.Rows[i]["gname"].ToString() == "")
                dt.Rows[i]["item"] = "";

            dt.Rows[i]["bond_up"] = com_clong(dt.Rows[i]["bond_up"].ToString(), true);
            dt.Rows[i]["debt_up"] = com_clong(dt.Rows[i]["debt_up"].ToString(), true);
            dt.Rows[i]["remain"] = com_clong(dt.Rows[i]["remain"].ToString(), true);
        }
    } 
    catch (Exception e) 
    {
        exception(e.ToString());
    }

    return dt;
}

/// <summary>
/// Appends one subtotal row to dt from the totals passed in; gname stays unset, which is how the
/// grand-total pass finds these rows. The caller resets its own totals afterwards.
/// </summary>
private void group_total(long total_bond,long total_debt,long total_remain) 
{
    try 
    {
        // 합계값은 YELLOW색상
        DataRow row = dt.NewRow();
        // "1" marks a subtotal row; the grand total row uses "11".
        row.RowError = "1";
        row["item"] = "(" + strSum + ")";
        row["bond_up"] = total_bond;
        row["debt_up"] = total_debt;
        row["remain"] = total_remain;

        dt.Rows.Add(row);
    } 
    catch (Exception e) 
    {
        // 오류인 경우 오류 로깅 작업
        exception(e.ToString());
    }
}
#endregion

#region 영업현황표

// -------------------------------------------------------
// 영업현황표
// -------------------------------------------------------
public DataTable Db_business_status(string date_start, string date_end, string office1, string office2, string choice) 
{
    // xml파일 로딩
    this.xml_load();

    // Lets the UI process pending events before the queries run.
    Application.DoEvents();

    DataTable middle_tbl;
    DataTable keyindex_tbl;
    String sql_middle = "";
    DataRow row;

    // Dates are parsed outside the try block, and reversed bounds are swapped so the period always
    // runs forward.
    DateTime db_date_start = Convert.ToDateTime(date_start);
    DateTime db_date_end = Convert.ToDateTime(date_end);

    if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end)) 
    {
        db_date_start = Convert.ToDateTime(date_end);
        db_date_end = Convert.ToDateTime(date_start);
    }

    // A choice of "6" filters on atype 7 instead; "0" applies no type filter.
    if (choice == "6") choice = "7";

    string in1 = office1;
    string in2 = office2;
    // dailyold and monthold hold the day and month numbers of the previous row as strings;
    // datecheck holds that row's formatted date for the subtotal labels.
    string dailyold = "";
    string monthold = "";
    string datecheck = "";
    long daily_total = 0;
    long monthly_total = 0;

    String ItemIguname = "igname";
    String ItemIuname = "iuname";

    switch (clsCommon.LANGUAGE_TYPE.ToString()) 
    {
        case "English":
            ItemIguname = "igname_eng";
            ItemIuname = "iguname_eng";
            break;
        case "Japan":
            ItemIguname = "igname_jap";
            ItemIuname = "iguname_jap";
            break;
        case "China":
            ItemIguname = "igname_chn";
            ItemIuname = "iguname_chn";
            break;
        case "Vietnam":
            ItemIguname = "igname_viet";
            ItemIuname = "iguname_viet";
            break;
        case "Etc1":
            ItemIguname = "igname_etc1";
            ItemIuname = "iguname_etc1";
            break;
        case "Etc2":
            ItemIguname = "igname_etc2";
            ItemIuname = "iguname_etc2";
            break;
    }

    try 
    {
        keyindex_tbl = new DataTable("keyindex");

        keyindex_tbl.Columns.Add("keyindex");
        keyindex_tbl.Columns.Add("atype");

        // middle_tbl stores the query rows first, so the reader is closed before the subtotals are
        // worked out.
        middle_tbl = new DataTable("middle");

        middle_tbl.Columns.Add("keyindex");
        middle_tbl.Columns.Add("date");
        middle_tbl.Columns.Add("o_num");
        middle_tbl.Columns.Add("onames");
        middle_tbl.Columns.Add("u_num");
        middle_tbl.Columns.Add("uname");
        middle_tbl.Columns.Add("type");
        middle_tbl.Columns.Add("total_price");
        middle_tbl.Columns.Add("memos");

        dt = new DataTable("final");

        dt.Columns.Add("keyindex");
        dt.Columns.Add("date");
        dt.Columns.Add("o_num");
        dt.Columns.Add("onames");
        dt.Columns.Add("u_num");
        dt.Columns.Add("uname");
        dt.Columns.Add("type");
        dt.Columns.Add("total_price");
        dt.Columns.Add("memos");

        // middle query구성 - appear,supply,buysell,office,users,inout가 참조되어집니다.
        sql_middle = "SELECT ";
        // Each Appear row picks its values by atype: price from BuySell for 1, 2 and 7, from
        // Supply for 3 and 4, otherwise from Inout; office and user come from BuySell for 1 and 2,
        // otherwise from Supply. For atype 5 the type column carries the item's name.
        sql_middle += "ap.keyindex,ap.adate, ";
        sql_middle += "IIF(ap.atype=5,itm." + ItemIuname + ",ap.atype) as atype, ";
        sql_middle += "IIF(ap.atype in (1,2,7),bs.total_price,IIF(ap.atype in (3,4),sy.total_price,iu.total_price)) as total_price, ";
        sql_middle += "IIF(ap.atype in (1,2),bs_ofc.ocode,sy_ofc.ocode) as o_num, ";
        sql_middle += "IIF(ap.atype in (1,2),bs_ofc.onames,sy_ofc.onames) as onames, ";
        sql_middle += "IIF(ap.atype in (1,2),bs_urs.ucode,sy_urs.ucode) as u_num, ";
        sql_middle += "IIF(ap.atype in (1,2),bs_urs.uname,sy_urs.uname) as uname, ";
        sql_middle += "IIF(ap.atype in (1,2),bs.addinfo,IIF(ap.atype in (3,4),sy.addinfo,iu.addinfo)) as memos  ";
        // Access SQL needs each extra JOIN wrapped in parentheses, hence the seven opening
        // brackets.
        sql_middle += "FROM (((((((Appear AS ap  ";
        sql_middle += "LEFT JOIN BuySell AS bs ON ap.keyindex=bs.keyindex)   "; // appear:[1,2]-buysell
        sql_middle += "LEFT JOIN supply AS sy ON ap.keyindex=sy.keyindex)   "; // 255   :[3,4]-supply
        // Inout rows join only when their own atype is 5.
        sql_middle += "LEFT JOIN inout AS iu ON (ap.keyindex=iu.keyindex and iu.atype=5))   "; // 255   :[7 ]-inout
        sql_middle += "LEFT JOIN office AS bs_ofc ON bs_ofc.num=bs.o_num)  "; // buysell의 office명
        sql_middle += "LEFT JOIN office AS sy_ofc ON sy_ofc.num=sy.o_num)  "; // supply의 office명
        sql_middle += "LEFT JOIN users AS bs_urs ON bs_urs.num=bs.u_num)  "; // buysell의 user명
        sql_middle += "LEFT JOIN users AS sy_urs ON sy_urs.num=sy.u_num)  "; // supply의 user명
        sql_middle += "LEFT JOIN Item AS itm ON itm.num=iu.i_num ";
        sql_middle += "where ap.adate between cdate('" + db_date_start + "') and cdate('" + db_date_end + "')";

        // Cleared first, so @atype (when present) comes before the office parameters, matching the
        // order of the markers in the SQL text.
        Oledbcomm.Parameters.Clear();

        // atype별 조건문
        if (choice != "0") 
        {
            Oledbcomm.Parameters.Add("@atype", OleDbType.Integer).Value = choice;

            sql_middle += " and ap.atype=@atype";
        }

        // 오피스 조건문
        if (office1 != "") 
        {
            Oledbcomm.Parameters.Add("@office1", office1);
            Oledbcomm.Parameters.Add("@office2", office2);

            // Offices are compared as "ocode,onames" strings, so the range runs over code and name
            // together; a row matches through either its BuySell or its Supply office.
            sql_middle += " and ((bs_ofc.ocode+','+bs_ofc.onames between @office1 and @office2) or (sy_ofc.ocode+','+sy_ofc.onames between @office1 and @office2)) ";
        }

        // Sorting by date and then keyindex puts the rows of each day together, so comparing each
        // row with the previous one finds the day and month breaks.
        sql_middle += " order by ap.adate,ap.keyindex  ";

        Oledbcomm.CommandText = sql_middle;
        Oledbreader = Oledbcomm.ExecuteReader();

        // middle_tbl에 담기
        while (Oledbreader.Read()) 
        {
            try 
            {
                // Rows with an empty keyindex are skipped, so an empty keyindex in dt marks only
                // the summary rows.
                if (Oledbreader["keyindex"].ToString() != "") 
                {
                    row = middle_tbl.NewRow();

                    row["keyindex"] = Oledbreader["keyindex"];
                    // Column 1 is ap.adate; it is stored as a day-formatted string, which the loop
                    // below parses again.
                    row["date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(1), "day");
                    row["o_num"] = Oledbreader["o_num"];
                    row["onames"] = Oledbreader["onames"];
                    row["u_num"] = Oledbreader["u_num"];
                    row["uname"] = Oledbreader["uname"];
                    row["type"] = Oledbreader["atype"];
                    row["total_price"] = Oledbreader["total_price"];
                    // Line breaks in memos become spaces, so each memo fits on one line.
                    row["memos"] = Oledbreader["memos"].ToString().Replace('\n', ' ').Replace('\r', ' ');

                    middle_tbl.Rows.Add(row);
                }
            } 
            catch (Exception e) 
            {
                exception(e.ToString());
            }
        }

        Oledbreader.Close();

        for (int i = 0; i < middle_tbl.Rows.Count; i++) 
        {
            // The first row seeds the previous-row values, so no subtotal appears before it.
            if (i == 0) 
            {
                datecheck = SelvaLin_Common.GetDate(middle_tbl.Rows[i]["date"],"day");
                dailyold = Convert.ToDateTime(middle_tbl.Rows[i]["date"].ToString()).Day.ToString();
                monthold = Convert.ToDateTime(middle_tbl.Rows[i]["date"].ToString()).Month.ToString();
            }

            // 출력되는 데이터구간에 따른 일별 토탈금액로직
            if (dailyold != Convert.ToDateTime(middle_tbl.Rows[i]["date"].ToString()).Day.ToString()
                || monthold != Convert.ToDateTime(middle_tbl.Rows[i]["date"].ToString()).Month.ToString()) 
            {
                row = dt.NewRow();

                row.RowError = "1";
                // The label uses datecheck, the date of the day being closed, not the date of the
                // current row.
                row["type"] = "(" + strDaily + ":" + datecheck + ")";
                row["total_price"] = daily_total;

                dt.Rows.Add(row);

                // Only the day tracker is updated here; monthold changes in the next block, so the
                // month check still sees the old month.
                dailyold = Convert.ToDateTime(middle_tbl.Rows[i]["date"].ToString()).Day.ToString();

                daily_total = 0;
            }

            // 출력되는 데이터구간에 따른 월별 토탈금액로직
            if (monthold != Convert.ToDateTime(middle_tbl.Rows[i]["date"].ToString()).Month.ToString()) 
            {
                row = dt.NewRow();

                row.RowError = "11";
                // The label takes the first seven characters of the closed day's formatted date.
                row["type"] = "(" + strMonthly + ":" + datecheck.Substring(0,7) + ")";
                row["total_price"] = monthly_total;

                dt.Rows.Add(row);

                monthold = Convert.ToDateTime(middle_tbl.Rows[i]["date"].ToString()).Month.ToString();

                monthly_total = 0;
            }

            row = dt.NewRow();

            row["keyindex"] = middle_tbl.Rows[i]["keyindex"];
            row["date"] = middle_tbl.Rows[i]["date"].ToString();
            row["o_num"] = middle_tbl.Rows[i]["o_num"];
            row["onames"] = middle_tbl.Rows[i]["onames"];
            row["u_num"] = middle_tbl.Rows[i]["u_num"];
            row["uname"] = middle_tbl.Rows[i]["uname"];
            row["memos"] = middle_tbl.Rows[i]["memos"];

            // Known type codes become localized labels; any other value, such as an item name from
            // atype 5, is shown as it stands.
            if (middle_tbl.Rows[i]["type"].ToString() == "1") 
            {
                row["type"] = strPurchase; 
            } 
            else if (middle_tbl.Rows[i]["type"].ToString() == "2") 
            {
                row["type"] = strSales;
            } 
            else if (middle_tbl.Rows[i]["type"].ToString() == "3") 
            {
                row["type"] = strCollect;
            } 
            else if (middle_tbl.Rows[i]["type"].ToString() == "4") 
            {
                row["type"] = strPayment;
            } 
            else if (middle_tbl.Rows[i]["type"].ToString() == "7") 
            {
                row["type"] = strAssembly;
            } 
            else 
            {
                row["type"] = middle_tbl.Rows[i]["type"];
            }

            row["total_price"] = middle_tbl.Rows[i]["total_price"];

            dt.Rows.Add(row);

            // Both running totals add the raw price before any formatting.
            daily_total += ConvertInt64(middle_tbl.Rows[i]["total_price"].ToString()); 
            monthly_total += ConvertInt64(middle_tbl.Rows[i]["total_price"].ToString());

            // Records this row as the previous one for the next comparison.
            dailyold = Convert.ToDateTime(middle_tbl.Rows[i]["date"].ToString()).Day.ToString();
            monthold = Convert.ToDateTime(middle_tbl.Rows[i]["date"].ToString()).Month.ToString();
            datecheck = SelvaLin_Common.GetDate(middle_tbl.Rows[i]["date"], "day");
        } // 마지막 로우를 반복문 바깥에서 출력해도 무방한데 로직의 이해도를 높이기 위해 아래에 출력

        // Closes the last day and the last month, which the loop never closes because no later row
        // follows them.
        if (dt.Rows.Count != 0) 
        {
            row = dt.NewRow();

            row.RowError = "1";
            row["type"] = "(" + strDaily + ":" + datecheck + ")";
            row["total_price"] = daily_total;

            dt.Rows.Add(row);

            row = dt.NewRow();

            row.RowError = "11";
            row["type"] = "(" + strMonthly + ":" + datecheck.Substring(0, 7) + ")";
            row["total_price"] = monthly_total;

            dt.Rows.Add(row);

            // 합계 초기화 로직
            monthly_total = 0;

            for (int i = 0; i < dt.Rows.Count; i++) 
            {
                // 오더키값이 비어있는 로우(합계)
                if (dt.Rows[i]["keyindex"].ToString() == "") 
                {
                    // 월별합계 누적
                    if (dt.Rows[i]["type"].ToString().IndexOf(strMonthly) > 0) 
                    {
                        monthly_total += ConvertInt64(dt.Rows[i]["total_price"].ToString());
                    }
                }
            }

            // 가장 마지막줄에 토탈컬럼 삽입
            row = dt.NewRow();

            // The grand total is the sum of the monthly subtotals and so covers every detail row
            // once.
            row.RowError = "111"; // 토탈합계값 셀색상지정
            row["type"] = "(" + strTotal + ")";
            row["total_price"] = monthly_total;

            dt.Rows.Add(row);

            for (int i = 0; i < dt.Rows.Count; i++) 
            {
                // Formatting comes last, because the sums above parse total_price as a number.
                dt.Rows[i]["total_price"] = com_clong(dt.Rows[i]["total_price"].ToString(), true);
            }
        }

    } 
    catch (Exception e) 
    {
        exception(e.ToString());
    }

    return dt;
}
#endregion

#region 재정상황표

/// <summary>
/// Returns six strings: cash balance, bank balance, the two figures from nrihgt_ngive for all
/// offices, and the two from bond_debt. Any entry not reached because of an exception stays "0".
/// </summary>
public string[] Db_property_status(string date) 
{
    // xml파일 로딩
    this.xml_load();

    DataTable office_tbl;
    String[] status_all = new String[2];
    String[] bond_debt_all = new String[2];
    String[] portal = new string[] { "0", "0", "0", "0", "0", "0" };

    try 
    {
        Application.DoEvents();

        office_tbl = new DataTable("office");

        // The first two entries come from separate balance methods; the calls run one after
        // another on the shared command.
        portal[0] = cash_remain(date).ToString(); //현금잔고합계
        portal[1] = bank_remain(date).ToString(); //통장잔고합계

        // An empty o_num makes nrihgt_ngive cover every office.
        status_all = nrihgt_ngive("", date);

        portal[2] = status_all[0];
        portal[3] = status_all[1];

        bond_debt_all = bond_debt(date);

        portal[4] = bond_debt_all[0];
        portal[5] = bond_debt_all[1];
    } 
    catch (Exception e) 
    {
        exception(e.ToString());
    }

    return portal;
}

/// <summary>
/// Returns the sum of call_price for call_type 1 or 12 minus the sum for call_type 2 or 11. An
/// empty date includes every record; otherwise only records up to the end of that day count.
/// </summary>
public long cash_remain(String date) // 현금(통장)잔액
{
    long total = 0;
    long sub_in = 0;
    long sub_out = 0;

    try 
    {
        Oledbcomm.CommandText = "select sum(call_price) as call_in from Call where (call_type=1 or call_type=12)";

        if (date != "") 
        {
            // The condition joins straight onto the closing parenthesis, which needs no space in
            // SQL.
            Oledbcomm.CommandText += "and cdate <= cdate('" + make_end(Convert.ToDateTime(date), "day") + "')";
        }

        Oledbreader = Oledbcomm.ExecuteReader();

        while (Oledbreader.Read()) 
        {
            try 
            {
                // A SUM over no rows gives DBNull, whose text is empty, so that side counts as 0.
                if (Oledbreader["call_in"].ToString() != "")
                    sub_in = ConvertInt64(Oledbreader["call_in"].ToString());
                else
                    sub_in = 0;
            } 
            catch (Exception e) 
            {
                exception(e.ToString());
            }
        }

        Oledbreader.Close();

        // sub_out== 통장 지출
        Oledbcomm.CommandText = "select sum(call_price) as call_out from Call where (call_type=2 or call_type=11)";

        if (date != "") 
        {
            Oledbcomm.CommandText += "and cdate <= cdate('" + make_end(Convert.ToDateTime(date), "day") + "')";
        }

        Oledbreader = Oledbcomm.ExecuteReader();

        while (Oledbreader.Read()) 
        {
            try 
            {
                if (Oledbreader["call_out"].ToString() != "")
                    sub_out = ConvertInt64(Oledbreader["call_out"].ToString());
                else
                    sub_out = 0;
            } 
            catch (Exception e) 
            {
                exception(e.ToString());
            }
        }

        Oledbreader.Close();

        // Incoming 8,000 and outgoing 3,000 give 5,000.
        total = sub_in - sub_out;
    } 
    catch (Exception e) 
    {
        exception(e.ToString());
    }

    return total;
}

/// <summary>
/// Adds up, for each Bank row, the transfers in (call_type 11 to 19 with in_num equal to the bank's
/// num) minus the transfers out with their charge (out_num equal to num). An empty or unparsable
/// date throws inside the try block, so the total found up to that point is returned.
/// </summary>
private long bank_remain(String date) // 통장잔고계산(office명 적용)
{
    long total = 0;
    long sub_in = 0;
    long sub_out = 0;
    System.Data.DataTable bank_num = new System.Data.DataTable("bank_num");

    try 
    {
        Oledbcomm.CommandText = "select num as ba_num from Bank";

        Oledbadapter.SelectCommand = Oledbcomm;
        // Bank numbers are loaded into a table first, so the reader can be reused inside the loop.
        Oledbadapter.Fill(bank_num);

        for (int i = 0; i < bank_num.Rows.Count; i++) 
        {
            // Reset for each bank, so a bank with no transfers adds 0.
            sub_in = 0;
            sub_out = 0;

            // 입금(tr_in),code(in_num)
            Oledbcomm.CommandText = "select sum(call_price) from Call where ";
            Oledbcomm.CommandText += "call_type>10 and call_type<20 and ";
            // This method cuts off at make_start of the day, while cash_remain uses make_end.
            Oledbcomm.CommandText += " cdate <= cdate('" + make_start(Convert.ToDateTime(date), "day") + "')";
            Oledbcomm.CommandText += "and in_num='" + bank_num.Rows[i]["ba_num"].ToString() + "'";

            Oledbreader = Oledbcomm.ExecuteReader();

            while (Oledbreader.Read()) 
            {
                try 
                {
                    if (Oledbreader[0].ToString() != "")
                        sub_in = ConvertInt64(Oledbreader[0].ToString());
                } 
                catch (Exception e) 
                {
                    exception(e.ToString());
                }
            }

            Oledbreader.Close();

            // 출금(tr_out),code(out_num)
            Oledbcomm.CommandText = "select sum(call_price+charge) from Call where ";
            Oledbcomm.CommandText += "call_type>10 and call_type<20 and ";
            Oledbcomm.CommandText += " cdate <= cdate('" + make_start(Convert.ToDateTime(date), "day") + "')";
            Oledbcomm.CommandText += "and out_num='" + bank_num.Rows[i]["ba_num"].ToString() + "'";

            Oledbreader = Oledbcomm.ExecuteReader();

            while (Oledbreader.Read()) 
            {
                try 
                {
                    if (Oledbreader[0].ToString() != "")
                        sub_out = ConvertInt64(Oledbreader[0].ToString());
                } 
                catch (Exception e) 
                {
                    exception(e.ToString());
                }
            }

            Oledbreader.Close();

            // Incoming 5,000 against outgoing 1,500 adds 3,500 for that bank.
            total += sub_in - sub_out;
        }
    } 
    catch (Exception e) 
    {
        exception(e.ToString());
    }

    return total;
}

#endregion

#region 영업회수지급란

/// <summary>
/// Returns two figures up to the given date. Entry 1 is the BuySell nright_price for atype 2 or 92
/// minus Supply total_price plus sale_price for atype 3; entry 0 is the same for atype 1 or 91
/// against atype 4. An empty o_num covers all offices.
/// </summary>
public String[] nrihgt_ngive(String o_num, String date) // 영업회수지급란
{
    String[] collect_payment = new String[2];
    long nright_collect_price = 0;
    long nright_payment_price = 0;
    String query = "";

    // An empty date becomes the first ten characters of the current time's culture-formatted text.
    if (date == "")
        date = DateTime.Now.ToString().Substring(0, 10);

    try 
    {
        Oledbcomm.Parameters.Clear();

        if (o_num != "")
        {
            // o_num is reused as the SQL fragment after its value is bound; @o_num is added before
            // @date because its marker comes first in every query.
            Oledbcomm.Parameters.Add("@o_num", OleDbType.Integer).Value = o_num;
            o_num = "and o_num=@o_num";
        }

        Oledbcomm.Parameters.Add("@date", date);

        // case:1-채권변재+수금조정
        query = "select IIf(IsNull(sum(nright_price)),0,Format(sum(nright_price),0)) from BuySell where (atype=2 or atype=92) " + o_num + " and (adate<=cdate(@date))";

        Oledbcomm.CommandText = query;
        nright_collect_price = ConvertInt64(Oledbcomm.ExecuteScalar().ToString());

        query = "select IIf(IsNull(sum(total_price+sale_price)),0,Format(sum(total_price+sale_price),0)) from Supply where atype=3 " + o_num + " and (adate<=cdate(@date))";

        Oledbcomm.CommandText = query;
        // For example, 10,000 in BuySell minus 4,000 in Supply leaves 6,000.
        nright_collect_price -= ConvertInt64(Oledbcomm.ExecuteScalar().ToString());

        // case:2-채무변재+지급조정
        query = "select IIf(IsNull(sum(nright_price)),0,Format(sum(nright_price),0)) from BuySell where (atype=1 or atype=91) " + o_num + " and (adate<=cdate(@date))";

        Oledbcomm.CommandText = query;
        nright_payment_price = ConvertInt64(Oledbcomm.ExecuteScalar().ToString());

        query = "select IIf(IsNull(sum(total_price+sale_price)),0,Format(sum(total_price+sale_price),0)) from Supply where atype=4 " + o_num + " and (adate<=cdate(@date))";

        Oledbcomm.CommandText = query;
        nright_payment_price -= ConvertInt64(Oledbcomm.ExecuteScalar().ToString());
    } 
    catch (Exception e) 
    {
        exception(e.ToString());
    }

    // 순회수금액,순지급금액
    collect_payment[0] = nright_payment_price.ToString();
    collect_payment[1] = nright_collect_price.ToString();

    return collect_payment;
}

/// <summary>
/// Returns the bill balance (iuact 2 minus 3) and the debt balance (iuact 4 minus 5) up to the end
/// of the given day. Card fee amounts from call_type 31 are then subtracted from the bill side; if
/// an error stops the method, "0" is returned for the entries not set.
/// </summary>
private String[] bond_debt(String date) // 어음잔액,채무잔액
{
    String[] bond_debt_if = new String[] { "0", "0" };
    long bond = 0, debt = 0;

    try 
    {
        // 어음잔액,채무잔액
        Oledbcomm.CommandText = "select (sum(IIF(iuact=2,total_price,0))-sum(IIF(iuact=3,total_price,0))) as bond,(sum(IIF(iuact=4,total_price,0))-sum(IIF(iuact=5,total_price,0))) as debt from Inout where adate <= cdate('" + make_end(Convert.ToDateTime(date), "day") + "')";

        Oledbreader = Oledbcomm.ExecuteReader();

        while (Oledbreader.Read()) 
        {
            try 
            {
                // Only one row comes back, holding both differences.
                bond = ConvertInt64(Oledbreader[0].ToString());
                debt = ConvertInt64(Oledbreader[1].ToString());
            } 
            catch (Exception e) 
            {
                exception(e.ToString());
            }
        }

        Oledbreader.Close();

        // 카드차감수수료금액 : 제세공과금 수수료 + 제세공과금 매출액/(160/6.6) (160=수수료+100 6.6=수수료)
        try 
        {
            // call_price/(100+card_per)*card_per takes the fee out of a gross amount: 10,660 at
            // card_per 6.6 gives 10,660/106.6*6.6 = 660.
            Oledbcomm.CommandText = "select IIF(IsNULL(sum(call_price/(100+card_per)*card_per)),0,sum((call_price/(100+card_per)*card_per))) from Call where call_type=31 and cdate <= cdate('" + make_end(Convert.ToDateTime(date), "day") + "')";

            bond -= ConvertInt64(Oledbcomm.ExecuteScalar().ToString());
        } 
        catch 
        {
        }

        // 가맹점코드 : 제세공과금 매출액/(160/6.6) (160=수수료+100 6.6=수수료)
        try 
        {
            // The same split, but using the Card row's baamount, found by matching out_num with
            // the card number as text.
            Oledbcomm.CommandText = "select IIF(IsNULL(sum((call_price/(100+card_per)*baamount))),0,sum((call_price/(100+card_per)*baamount))) from (Call AS cl left join card AS cr on (cl.out_num=cstr(cr.num))) where call_type=31 and cdate <= cdate('" + make_end(Convert.ToDateTime(date), "day") + "')";

            bond -= ConvertInt64(Oledbcomm.ExecuteScalar().ToString());
        } 
        catch 
        {
        }

        // Both results are written only after every subtraction has run.
        bond_debt_if[0] = bond.ToString();
        bond_debt_if[1] = debt.ToString();
    } 
    catch (Exception e) 
    {
        exception(e.ToString());
    }

    return bond_debt_if;
}
#endregion
}
}
