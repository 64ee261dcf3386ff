/*
 * Builds three report tables from an OLE DB database: an income/expense listing with daily,
 * monthly and grand totals, a per-item summary with group subtotals, and a statement of increases
 * and decreases per group with a carried-over balance. Each report method picks language-specific
 * name columns from clsCommon.LANGUAGE_TYPE, builds SQL text, binds an optional group-name range
 * through set_between_params, reads rows with the shared Oledbcomm and Oledbreader, and fills the
 * shared dt field, which it returns. Summary rows are told apart from data rows by a level tag in
 * DataRow.RowError ("1", "11", "111"), not by a column. A failing row is reported through
 * exception() and reading goes on; a failure outside the row loop returns dt in whatever state it
 * reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Cryptography;
using System.Drawing.Printing;

namespace selvalin
{
    public partial class DBCONN3
    {
        // 범위 조건의 값을 매개변수로 넘김
        private void set_between_params(OleDbCommand comm, bool use, string value1, string value2)
        {
            // Clearing first means the new SQL never receives values left on the shared command by
            // the previous query, even when no range is used.
            comm.Parameters.Clear();
            if (!use) return;
            // OLE DB binds ? placeholders by position, not by name, so value1 must be added before
            // value2 to fill "between ? and ?" in that order; a null value is sent as an empty
            // string.
            comm.Parameters.AddWithValue("@value1", (object)value1 ?? "");
            comm.Parameters.AddWithValue("@value2", (object)value2 ?? "");
        }

        // 수지타산분석
        public System.Data.DataTable Db_expense_earning(string date_start, string date_end, string choice, string igname1, string igname2)
        {
            xml_load();

            // Lets the form process pending window messages before the query runs.
            Application.DoEvents();
            string strSQL = "";
            string strdat = "";
            string strdat2 = "";
            // lonminus and lonplus hold the current row's amount; SmLon* sum the current day,
            // LonSum* the current month, and SmLon*_m the whole range. The choice argument is
            // fixed for the call, so only one of the minus and plus sides is ever set and the
            // other stays 0.
            long lonminus = 0;
            long lonplus = 0;
            long SmLonminus = 0;
            long SmLonplus = 0;
            long SmLonminus_m = 0;
            long SmLonplus_m = 0;
            long LonSumMinus = 0;
            long LonSumPlus = 0;
            string strigname = "igname";
            string striname = "iuname";


            // Picks the group and unit name columns of Item for the UI language; any other value
            // keeps the default igname and iuname columns.
            switch (clsCommon.LANGUAGE_TYPE.ToString())
            {
                case "English" :
                    strigname = "igname_eng";
                    striname = "iguname_eng";
                    break;
                case "Japan":
                    strigname = "igname_jap";
                    striname = "iguname_jap";
                    break;
                case "China":
                    strigname = "igname_chn";
                    striname = "iguname_chn";
                    break;
                case "Vietnam":
                    strigname = "igname_viet";
                    striname = "iguname_viet";
                    break;
                case "Etc1":
                    strigname = "igname_etc1";
                    striname = "iguname_etc1";
                    break;
                case "Etc2":
                    strigname = "igname_etc2";
                    striname = "iguname_etc2";
                    break;
            }

            DataRow targetrow, sumrow;
            try
            {
                LonSumMinus = LonSumPlus = SmLonminus_m = SmLonplus_m = SmLonminus = SmLonplus = lonplus = lonminus = 0;
                // DB에 있는 내용들을 모두 표준형식으로 가공해서 출력함.

                // 정제된 자료 데이터 구성
                strSQL = "select adate, im.iguname AS igname,total_price,keyindex,im.iuname AS iuname,ref_num,addinfo, ";
                // ref_name comes from Office when the item's irelative is 2 and from Users when it
                // is 3; both tables are joined on ref_num.
                strSQL = strSQL + "IIF((irelative=2),onames,(IIF((irelative=3),uname))) AS ref_name ";
                strSQL = strSQL + "from ((Inout AS io ";
                strSQL = strSQL + "LEFT OUTER JOIN (SELECT num," + striname + " AS iuname, " + strigname + " AS iguname,irelative FROM Item AS im) AS im ON im.num=io.i_num) ";
                strSQL = strSQL + "LEFT OUTER JOIN (SELECT oc.num,onames FROM Office AS oc) AS oc ON oc.num=io.ref_num) ";
                strSQL = strSQL + "LEFT OUTER JOIN (SELECT us.num,uname FROM Users AS us) AS us ON us.num=io.ref_num ";
                strSQL = strSQL + "where ";
                // The date range is written into the SQL text through make_start and make_end at
                // day precision, while the optional group-name range uses ? placeholders bound
                // later.
                strSQL = strSQL + "(adate between cdate('" + make_start(Convert.ToDateTime(date_start), "day") + "') and cdate('" + make_end(Convert.ToDateTime(date_end), "day") + "')) ";
                // choice "0" selects rows with iuact 1 and fills the minus column; any other
                // choice selects iuact 7 and fills plus.
                if (choice == "0") strSQL = strSQL + " AND iuact=1 ";
                else strSQL = strSQL + " AND iuact=7 ";
                if (igname1 != "")
                {
                    strSQL = strSQL + " AND im.iguname between ? and ?";
                }
                // Ordering by adate is what lets the loop find day and month changes by comparing
                // each row with the previous one.
                strSQL = strSQL + "order by adate,keyindex ";

                // 여기서 DataTable과 Column을 생성해 두고 사용함.
                dt = new DataTable("ex_ear");
                dt.Columns.Add("date");
                dt.Columns.Add("igname");
                dt.Columns.Add("iname");
                dt.Columns.Add("refname");
                dt.Columns.Add("minus");
                dt.Columns.Add("plus");
                dt.Columns.Add("memo");
                dt.Columns.Add("keyindex");

                Oledbcomm.CommandText = strSQL;
                // The pair is bound only when igname1 is non-empty, the same condition that added
                // the placeholders; parameters are cleared right after execution so the next query
                // on Oledbcomm starts empty.
                set_between_params(Oledbcomm, igname1 != "", igname1, igname2);
                Oledbreader = Oledbcomm.ExecuteReader();
                Oledbcomm.Parameters.Clear();

                while (Oledbreader.Read())
                {   //Inout,Office,Item
                    try
                    {
                        targetrow = dt.NewRow();

                        // Dates are stored as day-format text, which the day and month change
                        // checks below compare.
                        targetrow["date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(0), "day");
                        targetrow["igname"] = Oledbreader["igname"];
                        targetrow["keyindex"] = Oledbreader["keyindex"];
                        targetrow["iname"] = Oledbreader["iuname"];
                        targetrow["refname"] = Oledbreader["ref_name"];

                        if (choice == "0") lonminus = ConvertInt64(Oledbreader["total_price"].ToString());
                        else lonplus = ConvertInt64(Oledbreader["total_price"].ToString());

                        targetrow["minus"] = com_clong(lonminus.ToString(), true);
                        targetrow["plus"] = com_clong(lonplus.ToString(), true);

                        // Line breaks in the memo become spaces so each row's memo stays on one
                        // line.
                        targetrow["memo"] = Oledbreader["addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');

                        // When the day changes, the finished day's total is folded into the month
                        // total and written as a daily row before the current row, so summary rows
                        // sit between days. This check must run before the month check, or the
                        // last day of a month would be missing from that month's row.
                        if (strdat2 != "" && strdat2 != targetrow["date"].ToString())
                        {
                            LonSumMinus += SmLonminus;
                            LonSumPlus += SmLonplus;

                            sumrow = dt.NewRow();
                            sumrow["iname"] = "(" + strDaily + ":" + strdat2 + ")";
                            sumrow["minus"] = com_clong(SmLonminus.ToString(), true);
                            sumrow["plus"] = com_clong(SmLonplus.ToString(), true);
                            // RowError serves as a level tag: "1" for daily rows, "11" for
                            // monthly, "111" for the grand total.
                            sumrow.RowError = "1";
                            dt.Rows.Add(sumrow);
                            SmLonminus = SmLonplus = 0;
                        }

                        // On a month change the month total is folded into the grand total and
                        // written out. Example: 100 and 50 on one day and 30 on the next day of
                        // the same month give a daily row of 150 when the second day starts; after
                        // the loop come a daily row of 30, a month row of 180 and a total row of
                        // 180.
                        if (strdat != "" && strdat != SelvaLin_Common.GetDate(targetrow["date"], "month"))
                        {
                            SmLonminus_m += LonSumMinus;
                            SmLonplus_m += LonSumPlus;

                            sumrow = dt.NewRow();
                            sumrow["iname"] = "(" + strMonthly + ":" + strdat + ")";
                            sumrow["minus"] = com_clong(LonSumMinus.ToString(), true);
                            sumrow["plus"] = com_clong(LonSumPlus.ToString(), true);
                            sumrow.RowError = "11";
                            dt.Rows.Add(sumrow);
                            LonSumMinus = LonSumPlus = 0;
                        }

                        strdat2 = targetrow["date"].ToString();
                        // The month key is the first seven characters of the day string and is
                        // compared with GetDate's month form above.
                        strdat = targetrow["date"].ToString().Substring(0, 7);
                        SmLonminus += lonminus;
                        SmLonplus += lonplus;
                        dt.Rows.Add(targetrow);
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Oledbreader.Close();

                // After the loop the last day and month have not been written yet, so they are
                // flushed here in the same order, followed by the grand total; an empty result
                // gets no summary rows.
                if (dt.Rows.Count != 0)
                {
                    LonSumMinus += SmLonminus;
                    LonSumPlus += SmLonplus;

                    sumrow = dt.NewRow();
                    sumrow["iname"] = "(" + strDaily + ":" + strdat2 + ")";
                    sumrow["minus"] = com_clong(SmLonminus.ToString(), true);
                    sumrow["plus"] = com_clong(SmLonplus.ToString(), true);
                    sumrow.RowError = "1";
                    dt.Rows.Add(sumrow);

                    SmLonminus_m += LonSumMinus;
                    SmLonplus_m += LonSumPlus;

                    sumrow = dt.NewRow();
                    sumrow["iname"] = "(" + strMonthly + ":" + strdat + ")";
                    sumrow["minus"] = com_clong(LonSumMinus.ToString(), true);
                    sumrow["plus"] = com_clong(LonSumPlus.ToString(), true);
                    sumrow.RowError = "11";
                    dt.Rows.Add(sumrow);

                    sumrow = dt.NewRow();
                    sumrow["iname"] = "(" + strTotal + ")";
                    sumrow["minus"] = com_clong(SmLonminus_m.ToString(), true);
                    sumrow["plus"] = com_clong(SmLonplus_m.ToString(), true);
                    sumrow.RowError = "111";
                    dt.Rows.Add(sumrow);
                }
            }
            catch (Exception ex) { exception(ex.ToString()); }
            // 22. .NET 자료형으로 결과를 반환함
            return dt;
        }

        // 수지타산분석 (합계)
        public System.Data.DataTable Db_expense_earning_total(string date_start, string date_end, string choice, string igname1, string igname2)
        {
            xml_load();
            Application.DoEvents();
            DataRow newrow;
            string strSQL = "";
            long iutype = 1;
            long iplus = 0, iplus_sum = 0;
            string where_add = "";

            // 언어 설정에 따른 필드 명을 반환함()
            // 기본이 KOR임. 
            string strigname = "igname";
            // Only the group name column depends on language here; item names come later from
            // get_item.
            switch (clsCommon.LANGUAGE_TYPE.ToString())
            {
                case "English": strigname = "igname_eng"; break;
                case "Japan": strigname = "igname_jap"; break;
                case "China": strigname = "igname_chn"; break;
                case "Vietnam": strigname = "igname_viet"; break;
                case "Etc1": strigname = "igname_etc1"; break;
                case "Etc2": strigname = "igname_etc2"; break;
            }

            try
            {
                // where_add ends with "and" so it can sit between the iuact filter and the date
                // filter; it stays empty when no range start is given.
                if (igname1.Trim() != "")
                    where_add = " iguname between ? and ? and ";

                // choice "1" selects iuact 7; every other value keeps 1.
                if (choice == "1") iutype = 7;

                dt = new DataTable("final");
                dt.Columns.Add("_num");
                dt.Columns.Add("igname");
                dt.Columns.Add("iname");
                dt.Columns.Add("result_price");

                // 제목을 읽어냄
                strSQL = "select distinct i_num, iguname AS igname ";
                // The first query lists each item once, in group name order, with a zero price
                // placeholder; the second query fills in the price.
                strSQL += "from (Inout AS io ";
                strSQL += "LEFT OUTER JOIN (SELECT num, " + strigname + " AS iguname,irelative FROM Item AS im) AS im ON im.num=io.i_num) ";
                strSQL += " where iuact=" + iutype + " and " + where_add;
                strSQL += "(adate between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(date_start), "day"), "day") + "') and cdate('" + SelvaLin_Common.GetDate(make_end(Convert.ToDateTime(date_end), "day"), "day") + "')) ";
                strSQL += "Order by iguname";

                Oledbcomm.CommandText = strSQL;
                // Both queries carry the same where_add, so the range pair is bound again for each
                // one.
                set_between_params(Oledbcomm, where_add != "", igname1, igname2);
                Oledbreader = Oledbcomm.ExecuteReader();
                Oledbcomm.Parameters.Clear();

                while (Oledbreader.Read())
                {
                    try
                    {
                        newrow = dt.NewRow();
                        // _num holds the item number only until the loop below replaces it with
                        // get_item's first element.
                        newrow["_num"] = Oledbreader["i_num"].ToString();
                        newrow["igname"] = Oledbreader["igname"].ToString();
                        newrow["iname"] = "";
                        newrow["result_price"] = "0";
                        dt.Rows.Add(newrow);
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Oledbreader.Close();

                // 그룹별 합계를 읽어냄
                strSQL = "select i_num,sum(total_price) as total_prices ";
                strSQL += "from (Inout AS io ";
                strSQL += "LEFT OUTER JOIN (SELECT num, " + strigname + " AS iguname,irelative FROM Item AS im) AS im ON im.num=io.i_num) ";
                strSQL += " where iuact=" + iutype + " and " + where_add;
                strSQL += "(adate between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(date_start), "day"), "day") + "') and cdate('" + SelvaLin_Common.GetDate(make_end(Convert.ToDateTime(date_end), "day"), "day") + "')) ";
                strSQL += "Group by i_num";

                Oledbcomm.CommandText = strSQL;
                set_between_params(Oledbcomm, where_add != "", igname1, igname2);
                Oledbreader = Oledbcomm.ExecuteReader();
                Oledbcomm.Parameters.Clear();

                while (Oledbreader.Read())
                {
                    try
                    {
                        // Each grouped sum is matched to its item row by a linear search over
                        // _num; items with no sum keep "0".
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i]["_num"].ToString() == Oledbreader["i_num"].ToString())
                            { dt.Rows[i]["result_price"] = Oledbreader["total_prices"].ToString(); break; }
                        }
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }
                Oledbreader.Close();

                string[] temp_s;
                // From here on igname1 holds the previous row's group name. When the group
                // changes, a sum row for the previous group is inserted before the current row.
                // Example: (G1,10), (G1,20), (G2,5) gives the G1 rows, a G1 sum of 30 inserted
                // before G2, and after the loop a G2 sum of 5 and a total of 35.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Row 0 always takes the else branch, so it starts the first group whatever
                    // igname1 held on entry.
                    if (i != 0 && igname1 != dt.Rows[i]["igname"].ToString())
                    {
                        newrow = dt.NewRow();
                        newrow.RowError = "1";
                        newrow["iname"] = "(" + strGroupSum + ":" + dt.Rows[i - 1]["igname"].ToString() + ")";
                        newrow["result_price"] = com_clong(iplus.ToString(), true);

                        // get_item supplies the values for _num and iname from elements 0 and 2 of
                        // the array it returns for the item number.
                        temp_s = get_item(dt.Rows[i]["_num"].ToString());
                        dt.Rows[i]["_num"] = temp_s[0];
                        dt.Rows[i]["iname"] = temp_s[2];
                        igname1 = dt.Rows[i]["igname"].ToString();
                        iplus = 0;
                        // The new group's running sum restarts from this row's price, read before
                        // the price is reformatted below.
                        iplus = ConvertInt64(dt.Rows[i]["result_price"].ToString());
                        iplus_sum += ConvertInt64(dt.Rows[i]["result_price"].ToString());
                        // Amounts are summed from the raw text before com_clong formats it; the
                        // formatted value is not read back.
                        dt.Rows[i]["result_price"] = com_clong(dt.Rows[i]["result_price"].ToString(), true);
                        // InsertAt shifts the current row to i+1, so i++ keeps the loop from
                        // processing it twice.
                        dt.Rows.InsertAt(newrow, i);
                        i++;
                    }
                    else
                    {
                        temp_s = get_item(dt.Rows[i]["_num"].ToString());
                        dt.Rows[i]["_num"] = temp_s[0];
                        dt.Rows[i]["iname"] = temp_s[2];
                        igname1 = dt.Rows[i]["igname"].ToString();
                        iplus += ConvertInt64(dt.Rows[i]["result_price"].ToString());
                        iplus_sum += ConvertInt64(dt.Rows[i]["result_price"].ToString());
                        dt.Rows[i]["result_price"] = com_clong(dt.Rows[i]["result_price"].ToString(), true);
                    }
                }

                // 합계 넣기
                if (dt.Rows.Count != 0)
                {
                    // The last group never meets a group change inside the loop, so its sum is
                    // added here, followed by the grand total.
                    newrow = dt.NewRow();
                    newrow.RowError = "1";
                    newrow["iname"] = "(" + strGroupSum + ":" + dt.Rows[dt.Rows.Count - 1]["igname"].ToString() + ")";
                    newrow["result_price"] = com_clong(iplus.ToString(), true);
                    dt.Rows.Add(newrow);

                    newrow = dt.NewRow();
                    newrow.RowError = "11";
                    newrow["iname"] = "(" + strTotal + ")";
                    newrow["result_price"] = com_clong(iplus_sum.ToString(), true);
                    dt.Rows.Add(newrow);
                }
            }
            catch (Exception ex) { exception(ex.ToString()); }

            return dt;
        }

        
        /// <summary>
        /// 채권 채무 명세서
        /// </summary>
        public System.Data.DataTable Db_bond_debt_statement(string date_start, string date_end, string iu_item1, string iu_item2)
        {
            try
            {
                xml_load();
                Application.DoEvents();
                // A second connection with the same connection string runs the per-row lookups
                // while the main reader on Oledbcomm is still open.
                OleDbConnection Oledbconn2 = new OleDbConnection(Oledbconn.ConnectionString);
                OleDbCommand Oledbcomm2 = new OleDbCommand();
                OleDbDataReader Oledbreader2;
                Oledbcomm2.Connection = Oledbconn2;
                Oledbconn2.Open();
                System.Data.DataRow newrow, sumrow;
                System.DateTime _date, _date2;
                string strigname = "im.igname";
                string striname = "im.iuname";
                string strSQL, intype = "";
                string[] strSQL2;
                int int0 = 0;
                string memo = "", SmName = "";
                // na1 and na2 are the current row's increase and decrease, na3 and na4 their sums
                // within the current group, naall the group's running balance including the
                // carried-over amount nagi, and the *_total values the sums over all groups.
                long na1, na2, na3, na4, na3_total, na4_total, nagi, nagi_total, naall;
                int intype_check;
                _date = Convert.ToDateTime(date_start);
                _date2 = Convert.ToDateTime(date_end);
                // Start and end are swapped when given in reverse, so the range and the
                // before-start cutoff always come from the earlier date.
                if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
                {
                    _date = Convert.ToDateTime(date_end);
                    _date2 = Convert.ToDateTime(date_start);
                }

                // These column names carry the im. prefix because they are used inside the Item
                // subquery aliased im.
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        strigname = "im.igname_eng";
                        striname = "im.iguname_eng";
                        break;
                    case "Japan":
                        strigname = "im.igname_jap";
                        striname = "im.iguname_jap";
                        break;
                    case "China":
                        strigname = "im.igname_chn";
                        striname = "im.iguname_chn";
                        break;
                    case "Vietnam":
                        strigname = "im.igname_viet";
                        striname = "im.iguname_viet";
                        break;
                    case "Etc1":
                        strigname = "im.igname_etc1";
                        striname = "im.iguname_etc1";
                        break;
                    case "Etc2":
                        strigname = "im.igname_etc2";
                        striname = "im.iguname_etc2";
                        break;
                }

                // 출력용자료형
                dt = new System.Data.DataTable("final");
                dt.Columns.Add("date");
                dt.Columns.Add("igname");
                dt.Columns.Add("iuname");
                dt.Columns.Add("ref_name");
                dt.Columns.Add("rela");
                dt.Columns.Add("price1");
                dt.Columns.Add("price2");
                dt.Columns.Add("total");
                dt.Columns.Add("memo");
                dt.Columns.Add("keyindex");

                // 서브쿼리
                strSQL = "";
                strSQL2 = new string[] { "", "" };
                // strSQL2[0] limits rows to dates before the start, for the carried-over balance;
                // strSQL2[1] limits them to the report range.
                strSQL2[0] = "and (adate<cdate('" + SelvaLin_Common.GetDate(make_start(_date, "day"), "day") + "'))";
                strSQL2[1] = "and (adate between cdate('" + make_start(_date, "day") + "') and cdate('" + make_end(_date2, "day") + "'))";

                // 본쿼리
                strSQL = "SELECT io.num,adate,io.keyindex,uname,i_num,ref_num,rela,total_price,itype,iuact,iguname,call_num,addinfo, ";
                // price1 holds amounts of iuact 2 and 5 and price2 those of iuact 3 and 4, so each
                // row adds to only one side.
                strSQL += "IIF((iuact in (2,5)),total_price,0) AS price1, IIF((iuact in (3,4)),total_price,0) AS price2, ";
                strSQL += "IIf(IsNull(uname),0,Format(uname,0)) AS units,ca.card_per ";
                strSQL += "FROM ((Inout AS io LEFT OUTER JOIN ";
                strSQL += "(SELECT im.num, " + striname + " AS uname, " + strigname + " AS iguname, irelative AS rela ";
                strSQL += "FROM Item AS im";
                strSQL += ")  AS im ON(io.i_num = im.num)) LEFT OUTER JOIN (SELECT num,card_per,keyindex FROM Call AS ca ) AS ca ON (ca.num=io.call_num)) ";
                strSQL += "where iuact in (2,3,4,5) ";
                strSQL += strSQL2[1];
                if (iu_item1 != "")
                {
                    strSQL = strSQL + " AND iguname between ? and ?";
                }
                // Sorting by group name first keeps each group's rows together, which the SmName
                // comparison below needs to write one sum row per group.
                strSQL += " ORDER BY iguname,io.i_num,io.adate,io.keyindex ";
                Oledbcomm.CommandText = strSQL;
                set_between_params(Oledbcomm, iu_item1 != "", iu_item1, iu_item2);
                Oledbreader = Oledbcomm.ExecuteReader();
                Oledbcomm.Parameters.Clear();
                intype_check = 0;
                string itype2 = "";
                SmName = "";
                na1 = na2 = 0;
                na3 = na4 = 0;
                na3_total = na4_total = 0;
                naall = 0;
                nagi = nagi_total = 0;
                while (Oledbreader.Read())
                {
                    try
                    {
                        newrow = dt.NewRow();
                        newrow["date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(1), "day");
                        // A keyindex of -1 marks an early backorder: the row gets a memo marker
                        // instead of a keyindex. intype_check is updated only in these branches,
                        // so a row that reaches neither keeps the previous row's value.
                        if (Oledbreader["keyindex"].ToString() != "")
                        {
                            if (Oledbreader["iuact"].ToString() != "") intype_check = Convert.ToInt32(Oledbreader["iuact"].ToString());
                            if (Oledbreader["keyindex"].ToString() != "-1") newrow["keyindex"] = Oledbreader["keyindex"];
                            else newrow["memo"] = "(" + strEarlyBackorder + ")";
                        }
                        else if (Oledbreader["keyindex"].ToString() == "" && Oledbreader["call_num"].ToString() != "")
                        {
                            // Rows without a keyindex take it from their Call record; a Call
                            // keyindex of -1 gives the early backorder marker instead.
                            Oledbcomm2.CommandText = "select keyindex from Call where num=" + Oledbreader["call_num"];
                            Oledbreader2 = Oledbcomm2.ExecuteReader();
                            while (Oledbreader2.Read())
                            {
                                if (Oledbreader2["keyindex"].ToString() != "-1")
                                {
                                    newrow["keyindex"] = Oledbreader2["keyindex"];
                                    if (Oledbreader["iuact"].ToString() != "") intype_check = Convert.ToInt32(Oledbreader["iuact"].ToString());
                                }
                                else newrow["memo"] = "(" + strEarlyBackorder + ")";
                            }
                            Oledbreader2.Close();
                        }
                        // At the first row of a new group, the previous group's sum row is written
                        // (skipped for the very first group, while intype is still empty), then
                        // the new group opens with its carried-over balance.
                        if (SmName != Oledbreader["iguname"].ToString())
                        {
                            if (intype != "")
                            {
                                sumrow = dt.NewRow();
                                sumrow.RowError = "1";
                                sumrow["ref_name"] = "(" + strSum + ")";
                                sumrow["price1"] = com_clong(na3.ToString(), true);
                                sumrow["price2"] = com_clong(na4.ToString(), true);
                                sumrow["total"] = com_clong(naall.ToString(), true);
                                dt.Rows.Add(sumrow);
                                nagi_total += naall;
                                na3_total += na3;
                                na4_total += na4;
                                naall = 0;
                                na3 = na4 = 0;
                            }

                            // 이월미수 열의 합산 값을 구해 옴게 함.
                            naall = 0;
                            nagi = 0;
                            // The carried-over balance is the group's increases minus decreases
                            // minus card shares before the start date. An aggregate with no GROUP
                            // BY returns one row, so one carried-over row is added per group; na3
                            // and na4 have just been reset, and naall starts from this balance.
                            Oledbcomm2.CommandText = "select (sum(IIF((iuact in (2,5)),total_price,0)) - sum(IIF((iuact in (3,4)),total_price,0)) - sum(IIF((itype=2 AND iuact=2 AND baamount<>0),total_price*(baamount*0.01),0)) ) AS bprice "
                                + " from ((Inout AS io LEFT OUTER JOIN (SELECT num, " + striname + " AS uname, " + strigname + " AS iguname, irelative AS rela FROM Item AS im)  AS im ON(io.i_num = im.num))  left outer join Card on (io.ref_num=Card.num))  "
                                + " where iguname=? " + strSQL2[0];
                            Oledbcomm2.Parameters.Clear();
                            Oledbcomm2.Parameters.AddWithValue("@iguname", Oledbreader["iguname"].ToString());
                            Oledbreader2 = Oledbcomm2.ExecuteReader();
                            Oledbcomm2.Parameters.Clear();
                            while (Oledbreader2.Read())
                            {
                                sumrow = dt.NewRow();
                                sumrow["iuname"] = "(" + strPrevBackorder + ")";
                                nagi = ConvertInt64(Oledbreader2["bprice"].ToString());
                                sumrow["price1"] = com_clong(na3.ToString(), true);
                                sumrow["price2"] = com_clong(na4.ToString(), true);
                                sumrow["total"] = com_clong(nagi.ToString(), true);
                                dt.Rows.Add(sumrow);
                                naall += nagi;
                            }
                            Oledbreader2.Close();
                        }
                        newrow["iuname"] = Oledbreader["uname"];
                        newrow["igname"] = Oledbreader["iguname"];
                        // ref_name holds ref_num for now; the second pass below replaces it with a
                        // name, which is why rela is kept until then.
                        newrow["ref_name"] = Oledbreader["ref_num"];
                        newrow["rela"] = Oledbreader["rela"];

                        na1 = ConvertInt64(Oledbreader["price1"].ToString());
                        // For card sales (rela 4, itype 2, iuact 2) price2 is the card's baamount
                        // percent share of price1; a baamount of "0" or no card record gives 0.
                        if (intype_check == 2 && Oledbreader["rela"].ToString() == "4" && Oledbreader["itype"].ToString() == "2")
                        {
                            Oledbcomm2.CommandText = "select baamount from Card where num=" + Oledbreader["ref_num"].ToString();
                            na2 = 0;
                            Oledbreader2 = Oledbcomm2.ExecuteReader();
                            while (Oledbreader2.Read())
                            { if (Oledbreader2["baamount"].ToString() != "0") na2 = ConvertInt64(((na1 * Convert.ToDouble(Oledbreader2["baamount"].ToString()) * 0.01))); }
                            Oledbreader2.Close();
                        }
                        else
                            na2 = ConvertInt64(Oledbreader["price2"].ToString());
                        newrow["price1"] = com_clong(na1.ToString(), true);
                        newrow["price2"] = com_clong(na2.ToString(), true);
                        // Running balance per group. Example: carried-over 500, then a price1 of
                        // 1000 gives 1500, then a price2 of 300 gives 1200.
                        naall = naall + na1 - na2;
                        newrow["total"] = com_clong(naall.ToString(), true);
                        // The early backorder marker is kept in place of addinfo.
                        if (newrow["memo"].ToString() != "(" + strEarlyBackorder + ")") newrow["memo"] = Oledbreader["addinfo"].ToString();
                        dt.Rows.Add(newrow);
                        try
                        {
                            // intype and SmName record the last processed row so the next row can
                            // detect a group change.
                            intype = Oledbreader["i_num"].ToString();
                            SmName = Oledbreader["iguname"].ToString();
                        }
                        catch { intype = ""; }

                        // na3 and na4 count only rows in the range, while the carried-over amount
                        // enters only naall, so a sum row's total includes it but its price
                        // columns do not.
                        na3 += na1;
                        na4 += na2;
                    }
                    catch (Exception ex3) { exception(ex3.ToString()); }
                }
                Oledbreader.Close();

                // ref_nam의 값을 넣어줌.
                for (int0 = 0; int0 < dt.Rows.Count; int0++)
                {
                    try
                    {
                        // For rela 2 to 5 the stored ref_num is looked up in Office, Users, Card
                        // or Call (out_num for Call) and replaced by the result; for blank, 0 or 1
                        // it is cleared, except on group sum rows (RowError "1"), whose ref_name
                        // holds the sum label.
                        if (dt.Rows[int0]["rela"].ToString() != "" && dt.Rows[int0]["rela"].ToString() != "0" && dt.Rows[int0]["rela"].ToString() != "1")
                        {
                            if (dt.Rows[int0]["rela"].ToString() == "2") Oledbcomm.CommandText = "SELECT onames AS tnames FROM Office WHERE num=" + dt.Rows[int0]["ref_name"].ToString();
                            else if (dt.Rows[int0]["rela"].ToString() == "3") Oledbcomm.CommandText = "SELECT uname AS tnames FROM Users WHERE num=" + dt.Rows[int0]["ref_name"].ToString();
                            else if (dt.Rows[int0]["rela"].ToString() == "4") Oledbcomm.CommandText = "SELECT baname AS tnames FROM Card WHERE num=" + dt.Rows[int0]["ref_name"].ToString();
                            else if (dt.Rows[int0]["rela"].ToString() == "5") Oledbcomm.CommandText = "SELECT out_num AS tnames FROM Call WHERE num=" + dt.Rows[int0]["ref_name"].ToString();
                            Oledbreader = Oledbcomm.ExecuteReader();
                            while (Oledbreader.Read())
                            {
                                try { dt.Rows[int0]["ref_name"] = Oledbreader[0]; }
                                catch (Exception ex) { exception(ex.ToString()); }
                            }
                            Oledbreader.Close();
                        }
                        else
                        {
                            if (dt.Rows[int0].RowError != "1") dt.Rows[int0]["ref_name"] = "";
                        }
                        Oledbcomm.CommandText = "";
                        // 비고 문구가 비었거나 99면 스킵함
                        if (dt.Rows[int0]["memo"].ToString() != "" && dt.Rows[int0]["memo"].ToString() != "99")
                        {
                            if (dt.Rows[int0]["keyindex"].ToString() != "")
                            {
                                if (Oledbcomm.CommandText != "")
                                {
                                    if (dt.Rows[int0]["memo"].ToString() == "1" || dt.Rows[int0]["memo"].ToString() == "2") Oledbcomm.CommandText = "SELECT addinfo FROM BuySell WHERE keyindex=" + dt.Rows[int0]["keyindex"].ToString();
                                    else if (dt.Rows[int0]["memo"].ToString() == "3" || dt.Rows[int0]["memo"].ToString() == "4") Oledbcomm.CommandText = "SELECT addinfo FROM Supply WHERE keyindex=" + dt.Rows[int0]["keyindex"].ToString();
                                    else if (dt.Rows[int0]["memo"].ToString() == "5") Oledbcomm.CommandText = "SELECT addinfo FROM Inout WHERE keyindex=" + dt.Rows[int0]["keyindex"].ToString();

                                    Oledbreader = Oledbcomm.ExecuteReader();
                                    while (Oledbreader.Read())
                                    {
                                        try
                                        {
                                            dt.Rows[int0]["memo"] = Oledbreader[0].ToString().Replace('\n', ' ').Replace('\r', ' ');
                                        }
                                        catch (Exception ex) { exception(ex.ToString()); }
                                    }
                                    Oledbreader.Close();
                                }
                            }
                        }
                        else dt.Rows[int0]["memo"] = "";
                    }
                    catch (Exception ex) { exception(ex.ToString()); }
                }

                // The last group's sum row is not written inside the loop, so it is added here
                // before the grand total row, tagged "11".
                if (dt.Rows.Count != 0)
                {
                    newrow = dt.NewRow();
                    newrow.RowError = "1";
                    newrow["ref_name"] = "(" + strSum + ")";
                    newrow["price1"] = com_clong(na3.ToString(), true);
                    newrow["price2"] = com_clong(na4.ToString(), true);
                    newrow["total"] = com_clong(naall.ToString(), true);
                    dt.Rows.Add(newrow);
                    nagi_total += naall;
                    na3_total += na3;
                    na4_total += na4;
                    newrow = dt.NewRow();
                    newrow.RowError = "11";
                    newrow["ref_name"] = "(" + strTotal + ")";
                    newrow["price1"] = com_clong(na3_total.ToString(), true);
                    newrow["price2"] = com_clong(na4_total.ToString(), true);
                    newrow["total"] = com_clong(nagi_total.ToString(), true);
                    dt.Rows.Add(newrow);
                }

                Oledbconn2.Close();
                // rela is needed only for resolving names, so it is dropped from the returned
                // table.
                dt.Columns.Remove("rela");
            }
            catch (Exception ex) { exception(ex.ToString()); }
            return dt;
        }
        
        // 잠재사용
        public string memo_load(string key, string atype)
        {
            string sqlText = "";

            return sqlText;
        }
    }
}
