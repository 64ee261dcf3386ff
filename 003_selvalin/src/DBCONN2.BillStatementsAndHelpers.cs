/*
 * Builds bill statement report tables from an OLE DB database and supplies the lookup,
 * WHERE-clause, number-formatting and date helpers those reports and other callers use. Each
 * statement method loads XML resources, builds a filtered query with Diagram_where or
 * Diagram_where_pra, copies the result into a new "final" DataTable held in the shared dt field,
 * then post-processes the rows and appends a total row marked with RowError "1". All queries go
 * through the shared Oledbcomm command, with Oledbreader or Oledbadapter, so each reader must be
 * closed before the next ExecuteReader, and parameters must be cleared or rebuilt before the
 * command text changes. Exceptions go to exception(...), and the method returns whatever was built
 * up to that point.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

namespace selvalin
{
    /// <summary>
    /// 집계
    /// </summary>
    public partial class DBCONN2
    {
        #region 명세서 검색

        /**
        * @brief       명세서 만기내역서 검색 메소드
        * @details     
        * @param       string date_start   : 검색시작일자.
        * @param       string date_end     : 검색종료일자.
        * @param       string office1      : 거래처 시작 코드.
        * @param       string office2      : 거래처 마지막 코드.
        * @param       string choice       : 검색 타입 (0: 수취, 1: 발행).
        * @return      DataTable           : 결과 데이터 테이블.
        * @exception   없음.
        * @note        없음.
        * @remarks     없음.
        * @date        2012-06-17
        */
        public DataTable Db_bill_expire_statement(string date_start, string date_end, string office1, string office2, string choice)
        {
            // XML 리소스
            xml_load();

            // Lets the Windows Forms message loop handle pending events before the queries and row
            // loops that follow.
            Application.DoEvents();

            long sum = 0;
            string ar = "";
            string c_num = "";
            DataRow dr;
            // ini_x and ini_f are read in pairs by the WHERE builders: column expression i is
            // bounded by ini_f[2i] and ini_f[2i+1]. The first pair is the date range on the first
            // 10 characters of call_option. The second pair compares the concatenated office code
            // and name against office1..office2.
            string[] ini_x = { "left(call_option,10)", "ocode+','+onames" };
            string[] ini_f = { date_start, date_end, office1, office2 };

            try
            {

                // dt is a field shared by the class and is replaced on every call, so callers
                // receive the new table object rather than a filtered earlier one.
                dt = new DataTable("final");

                dt.Columns.Add("end_date");
                dt.Columns.Add("bnumber");
                dt.Columns.Add("bprice");
                dt.Columns.Add("office");
                dt.Columns.Add("birth_date");
                dt.Columns.Add("status");

                // "0" reads call_type 21 rows with a parameterized filter, and "1" reads call_type
                // 22 rows with a literal filter. Any other value leaves the table with columns
                // only: the later loop has no rows to process and no total row is added.
                if (choice == "0")  // 수취명세서
                {

                    // 필터 검색
                    ar = "select out_num,call_option,call_price,o_num,cdate from Call AS ca LEFT OUTER JOIN (select * from Office) AS oc ON oc.num=ca.o_num where call_type=21 and ";
                    // Diagram_where_pra clears the command's parameters and adds its own. It must
                    // therefore run before CommandText is set and before ExecuteReader, so that
                    // those parameters are bound to this query.
                    ar += Diagram_where_pra(ini_x, ini_f, true);
                    ar += "order by call_option,keyindex";

                    Oledbcomm.CommandText = ar;
                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {

                            dr = dt.NewRow();

                            dr["end_date"] = Oledbreader["call_option"];
                            dr["bnumber"] = Oledbreader["out_num"];
                            dr["bprice"] = Oledbreader["call_price"];
                            dr["office"] = Oledbreader["o_num"];
                            // GetDateTime(4) reads by ordinal, which here is cdate, the fifth
                            // column of the select list. Reordering the select list changes what
                            // is read.
                            dr["birth_date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(4), "day");
                            dr["status"] = "";

                            dt.Rows.Add(dr);

                        }
                        catch (Exception ey)
                        {
                            // A row that fails to convert is reported and skipped; the remaining
                            // rows are still read.
                            exception(ey.ToString());
                        }
                    }

                    // The reader must be closed before the second pass below reuses Oledbcomm for
                    // further queries.
                    Oledbreader.Close();

                }
                else if (choice == "1")     // 지급명세서
                {

                    // 필터 검색
                    ar = "select out_num,call_option,call_price,o_num,cdate from Call AS ca LEFT OUTER JOIN (select * from Office) AS oc ON oc.num=ca.o_num where call_type=22 and ";
                    // This branch embeds the bounds as quoted literals rather than parameters. The
                    // ORDER BY is still appended directly after the returned clause.
                    ar += Diagram_where(ini_x, ini_f, true);
                    ar += "order by call_option,keyindex";

                    Oledbcomm.CommandText = ar;
                    Oledbreader = Oledbcomm.ExecuteReader();

                    while (Oledbreader.Read())
                    {
                        try
                        {

                            dr = dt.NewRow();

                            dr["end_date"] = Oledbreader["call_option"];
                            dr["bnumber"] = Oledbreader["out_num"];
                            // Stored as text here; the summing and formatting steps below treat
                            // both branches' values the same way through string conversion.
                            dr["bprice"] = Oledbreader["call_price"].ToString();
                            dr["office"] = Oledbreader["o_num"];
                            dr["birth_date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(4), "day");
                            dr["status"] = "";

                            dt.Rows.Add(dr);

                        }
                        catch (Exception ey)
                        {
                            exception(ey.ToString());
                        }
                    }

                    Oledbreader.Close();
                }


                // Second pass over the collected rows. It replaces the office number with its
                // name, finds the bill's Call num from out_num, and derives a status from
                // transfers or Inout/Item records. It also accumulates the raw amount before any
                // formatting is applied.
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    string item_num = "";

                    if (dt.Rows[i]["office"].ToString() != "")
                    {
                        // get_office returns {ocode, onames}, so index 1 is the name. A number
                        // that num_ok rejects yields an empty name.
                        dt.Rows[i]["office"] = get_office(dt.Rows[i]["office"].ToString())[1];
                    }

                    if (dt.Rows[i]["bnumber"].ToString() != "")
                    {

                        // Clearing here drops the parameters Diagram_where_pra added, because the
                        // same command object is reused for the per-row lookups.
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@out_num", dt.Rows[i]["bnumber"].ToString());

                        // Both received (21) and issued (22) bills are searched. When several rows
                        // share the out_num, c_num ends up holding the num of the last row read.
                        Oledbcomm.CommandText = "select num from Call where call_type in (21,22) and out_num=@out_num";
                        Oledbreader = Oledbcomm.ExecuteReader();

                        while (Oledbreader.Read())
                        {
                            try
                            {
                                if (Oledbreader["num"].ToString() != "") c_num = Oledbreader["num"].ToString();
                                else c_num = "";
                            }
                            catch (Exception ey)
                            {
                                exception(ey.ToString());
                            }
                        }

                        Oledbreader.Close();



                        // The status checks run only when a Call num was found for the bill
                        // number.
                        if (c_num != "")
                        {

                            Oledbcomm.Parameters.Clear();
                            Oledbcomm.Parameters.Add("@in_num", c_num);

                            // A call_type 23 row whose in_num points at this bill marks the bill
                            // as transferred. That result takes precedence over the Inout/Item
                            // checks in the else branch.
                            Oledbcomm.CommandText = "select count(*) from Call where call_type=23 and in_num=@in_num";

                            if (Convert.ToInt32(Oledbcomm.ExecuteScalar().ToString()) > 0)
                            {
                                dt.Rows[i]["status"] = strTransfer;
                            }
                            else
                            {

                                Oledbcomm.Parameters.Clear();
                                Oledbcomm.Parameters.Add("@ref_num", c_num);

                                // Only Inout rows with iuact 2 to 5 that reference this bill are
                                // considered, and the last non-empty i_num read wins. If none is
                                // found, item_num stays "" and the Item query below reads nothing.
                                Oledbcomm.CommandText = "select i_num from Inout where ref_num=@ref_num and iuact in (2,3,4,5) ";
                                Oledbreader = Oledbcomm.ExecuteReader();

                                while (Oledbreader.Read())
                                {
                                    try
                                    {
                                        if (Oledbreader["i_num"].ToString() != "") item_num = Oledbreader["i_num"].ToString();
                                    }
                                    catch (Exception ey)
                                    {
                                        exception(ey.ToString());
                                    }
                                }

                                Oledbreader.Close();


                                try
                                {

                                    Oledbcomm.Parameters.Clear();
                                    Oledbcomm.Parameters.Add("@num", item_num);

                                    // The Item's iuname decides the status by its second
                                    // space-separated word. For example, "Bill 할인" splits into
                                    // {"Bill", "할인"}, and word [1] selects strReduction. A name
                                    // without a space, or with an unmatched second word, leaves
                                    // the status empty.
                                    Oledbcomm.CommandText = "select iuname from Item where num=@num";
                                    Oledbreader = Oledbcomm.ExecuteReader();

                                    while (Oledbreader.Read())
                                    {
                                        try
                                        {
                                            if (Oledbreader["iuname"].ToString() != "")
                                            {
                                                if (Oledbreader["iuname"].ToString().Split(' ').Length > 1)
                                                {
                                                    if (Oledbreader["iuname"].ToString().Split(' ')[1] == "만기상환") // 만기상환
                                                    {
                                                        dt.Rows[i]["status"] = strRepay;
                                                    }
                                                    else if (Oledbreader["iuname"].ToString().Split(' ')[1] == "할인") // 할인
                                                    {
                                                        dt.Rows[i]["status"] = strReduction;
                                                    }
                                                    else if (Oledbreader["iuname"].ToString().Split(' ')[1] == "부도") // 부도
                                                    {
                                                        dt.Rows[i]["status"] = strBankruptcy;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ey)
                                        {
                                            exception(ey.ToString());
                                        }
                                    }
                                }
                                catch (Exception ey)
                                {
                                    exception(ey.ToString());
                                }
                                Oledbreader.Close();
                            }

                        }
                    }
                    // Any row that received no status from the checks above is labelled
                    // strPendency.
                    if (dt.Rows[i]["status"].ToString() == "")
                    {
                        dt.Rows[i]["status"] = strPendency;  // 미결재
                    }

                    // The sum is taken from the unformatted amount, before com_clong inserts
                    // commas in the loop below.
                    sum += ConvertInt64(dt.Rows[i]["bprice"].ToString());
                }

                // The total row is added only when data rows exist, so an empty search returns an
                // empty table without a total.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    // RowError "1" flags this row as the total row; its date, office and status
                    // columns are left unset.
                    dr.RowError = "1";
                    dr["bnumber"] = "(" + strTotal + ")";
                    dr["bprice"] = sum;
                    dt.Rows.Add(dr);

                    // Formats every amount, the total included, as a whole number with thousands
                    // separators. For example, "1234567" becomes "1,234,567".
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["bprice"] = com_clong(dt.Rows[i]["bprice"].ToString(), true);
                    }
                }

            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }

            return dt;
        }

        /**
        * @brief       명세서 수금내역서 검색 메소드
        * @details     
        * @param       string date_start   : 검색시작일자.
        * @param       string date_end     : 검색종료일자.
        * @param       string office1      : 거래처 시작 코드.
        * @param       string office2      : 거래처 마지막 코드.
        * @return      DataTable           : 결과 데이터 테이블.
        * @exception   없음.
        * @note        없음.
        * @remarks     없음.
        * @date        2012-06-17
        */
        public DataTable Db_billcollector_office_statement(string date_start, string date_end, string office1, string office2)
        {
            // XML 리소스
            xml_load();

            Application.DoEvents();

            string ar = "";
            long sum = 0;

            try
            {

                // dt_m receives the raw rows of both call types. dt receives one output row per
                // received bill, with transfer details merged in afterwards.
                DataRow dr;

                DataTable dt_m = new DataTable("middle");
                dt = new DataTable("final");

                dt.Columns.Add("office");
                dt.Columns.Add("bedate");
                dt.Columns.Add("bnumber");
                dt.Columns.Add("bprice");
                dt.Columns.Add("trade_date");
                dt.Columns.Add("trans_date");
                dt.Columns.Add("trans_office");
                dt.Columns.Add("call_num");

                // Here the date pair filters on cdate itself rather than on call_option, so the
                // report selects by trade date.
                string[] ini_x = { "cdate", "ocode+','+onames" };
                string[] ini_f = { date_start, date_end, office1, office2 };


                // Received bills (21) and transfers (23) come from one query, so only transfer
                // rows that pass the same date and office filter can be matched below.
                ar = "select ca.num,onames,call_option,out_num,call_price,cdate,call_type,in_num from Call AS ca LEFT OUTER JOIN (select * from Office) AS oc ON oc.num=ca.o_num where (call_type=21 or call_type=23) and ";
                ar += Diagram_where_pra(ini_x, ini_f, true);
                ar += "order by o_num,keyindex";

                Oledbcomm.CommandText = ar;

                // The adapter runs the shared command together with the parameters
                // Diagram_where_pra just added.
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt_m);

                // First pass: every type-21 row becomes an output row. call_num keeps the Call num
                // so that transfers can be matched to it.
                for (int i = 0; i < dt_m.Rows.Count; i++)
                {
                    if (dt_m.Rows[i]["call_type"].ToString() == "21")
                    {
                        dr = dt.NewRow();

                        dr["office"] = dt_m.Rows[i]["onames"];
                        dr["bedate"] = dt_m.Rows[i]["call_option"];
                        dr["bnumber"] = dt_m.Rows[i]["out_num"];
                        dr["bprice"] = dt_m.Rows[i]["call_price"];
                        dr["trade_date"] = SelvaLin_Common.GetDate(dt_m.Rows[i]["cdate"], "day");
                        dr["trans_date"] = "";
                        dr["trans_office"] = "";
                        dr["call_num"] = dt_m.Rows[i]["num"];

                        dt.Rows.Add(dr);
                    }
                }

                // Second pass: each type-23 row is matched to the bill whose call_num equals its
                // in_num. The transfer's date and office name are copied to that row, and break
                // stops at the first match. Bills without a matching transfer keep empty transfer
                // fields.
                for (int i = 0; i < dt_m.Rows.Count; i++)
                {
                    if (dt_m.Rows[i]["call_type"].ToString() == "23")
                    {
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            if (dt_m.Rows[i]["in_num"].ToString() == dt.Rows[j]["call_num"].ToString())
                            {
                                dt.Rows[j]["trans_date"] = SelvaLin_Common.GetDate(dt_m.Rows[i]["cdate"], "day");
                                dt.Rows[j]["trans_office"] = dt_m.Rows[i]["onames"];
                                break;
                            }
                        }
                    }

                }

                // Each amount is summed before it is overwritten with its formatted text, because
                // the formatted value contains commas.
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    sum += ConvertInt64(dt.Rows[i]["bprice"].ToString());

                    dt.Rows[i]["bprice"] = com_clong(dt.Rows[i]["bprice"].ToString(), true);

                }

                if (dt.Rows.Count != 0)
                {
                    // call_num is only needed for matching, so it is dropped before the total row
                    // is built. An empty result keeps the column.
                    dt.Columns.Remove("call_num");

                    dr = dt.NewRow();

                    dr.RowError = "1";
                    dr["bnumber"] = "(" + strTotal + ")";
                    // The total is formatted directly, because the data rows were already
                    // formatted in the loop above.
                    dr["bprice"] = com_clong(sum.ToString(), true);

                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }

            return dt;
        }

        /**
        * @brief       명세서 지급내역서 검색 메소드
        * @details     
        * @param       string date_start   : 검색시작일자.
        * @param       string date_end     : 검색종료일자.
        * @param       string office1      : 거래처 시작 코드.
        * @param       string office2      : 거래처 마지막 코드.
        * @return      DataTable           : 결과 데이터 테이블.
        * @exception   없음.
        * @note        없음.
        * @remarks     없음.
        * @date        2012-06-17
        */
        public DataTable Db_billpayment_office_statement(string date_start, string date_end, string office1, string office2)
        {
            // XML 리소스
            xml_load();

            Application.DoEvents();

            string ar = "";
            DataRow dr;
            long sum = 0;

            try
            {

                dt = new DataTable("final");

                dt.Columns.Add("office");
                dt.Columns.Add("bedate");
                dt.Columns.Add("bnumber");
                dt.Columns.Add("price");
                dt.Columns.Add("trade_date");
                dt.Columns.Add("keyindex");

                // Filters on cdate and on the office range, the same layout as the collection
                // statement.
                string[] ini_x = { "cdate", "ocode+','+onames" };
                string[] ini_f = { date_start, date_end, office1, office2 };


                ar = "select keyindex,onames,call_option,out_num,call_price,cdate from Call AS ca LEFT OUTER JOIN (select * from Office) AS oc ON oc.num=ca.o_num where call_type=22 and ";
                // Diagram_where embeds the bounds as literals, doubling single quotes, and adds no
                // parameters of its own.
                ar += Diagram_where(ini_x, ini_f, true);
                ar += "order by o_num,keyindex";
               
                Oledbcomm.CommandText = ar;

                Oledbreader = Oledbcomm.ExecuteReader();

                while (Oledbreader.Read())
                {

                    try
                    {

                        dr = dt.NewRow();

                        dr["office"] = Oledbreader["onames"];
                        // Keeps the first 10 characters of call_option. A shorter value throws,
                        // and the row is reported and skipped by the catch below.
                        dr["bedate"] = Oledbreader["call_option"].ToString().Substring(0, 10);
                        dr["bnumber"] = Oledbreader["out_num"];
                        // The price is stored as the converted Int64 value, so the loop below sums
                        // and formats numeric text.
                        dr["price"] = ConvertInt64(Oledbreader["call_price"].ToString());
                        // Ordinal 5 is cdate in this select list.
                        dr["trade_date"] = SelvaLin_Common.GetDate(Oledbreader.GetDateTime(5), "day");
                        dr["keyindex"] = Oledbreader["keyindex"];

                        dt.Rows.Add(dr);
                    }
                    catch (Exception ey)
                    {
                        exception(ey.ToString());
                    }

                }
                

                Oledbreader.Close();


                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    try
                    {

                        // A keyindex of 0 or -1 is replaced by the bracketed strEarlyBackorder
                        // label instead of the raw index.
                        if (dt.Rows[i]["keyindex"].ToString() == "0" || dt.Rows[i]["keyindex"].ToString() == "-1")
                        {
                            dt.Rows[i]["keyindex"] = "(" + strEarlyBackorder + ")";
                        }

                        // Summed before formatting. A row that throws here is reported, and the
                        // loop moves on to the next row.
                        sum += ConvertInt64(dt.Rows[i]["price"].ToString());

                        dt.Rows[i]["price"] = com_clong(dt.Rows[i]["price"].ToString(), true);
                    }
                    catch (Exception ey)
                    {
                        exception(ey.ToString());
                    }
                }

                // As in the other statements, the total row appears only when data rows exist, and
                // RowError "1" marks it.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "1";
                    dr["bnumber"] = "(" + strTotal + ")";
                    dr["price"] = com_clong(sum.ToString(), true);
                    dt.Rows.Add(dr);
                }

            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }

            return dt;
        }

        /**
        * @brief       사업자정보 검색 메소드
        * @details     
        * @param       없음.
        * @return      string[]        : 사업체 정보.
        * @exception   없음.
        * @note        없음.
        * @remarks     없음.
        * @date        2012-06-17
        */
        public string[] Db_Admin()
        {

            // Slot [0] holds the company name. Slot [1] holds the contact line, for example "TEL)
            // 02-123   FAX) 02-456" when both phone and fax are set.
            string[] admin_ar = { "", "" };

            try
            {

                Oledbcomm.CommandText = "select company_name,phone,fax from Admin";

                Oledbreader = Oledbcomm.ExecuteReader();

                // Only the first Admin row is read. With no rows, both slots stay "".
                if (Oledbreader.Read())
                {
                    if (Oledbreader["company_name"].ToString() != "")
                    {
                        admin_ar[0] = Oledbreader["company_name"].ToString();
                    }
                    else
                    {
                        admin_ar[0] = "";
                    }

                    if (Oledbreader["phone"].ToString() != "")
                    {
                        // When phone is empty but fax is set, slot [1] starts with the spaces
                        // before "FAX)".
                        admin_ar[1] = "TEL) " + Oledbreader["phone"].ToString();
                    }

                    if (Oledbreader["fax"].ToString() != "")
                    {
                        admin_ar[1] += "   FAX) " + Oledbreader["fax"].ToString();
                    }
                }

                Oledbreader.Close();

            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }

            return admin_ar;
        }


        //공통사용
        private string Diagram_where(string[] column_name, string[] where, bool day_check)
        {
            // Builds a WHERE fragment from column/bound pairs, with the bounds quoted inline.
            // where must hold two entries per column: pair i uses where[2i] and where[2i+1].
            // _index records that a pair has been handled so that later non-empty pairs are
            // prefixed with "and ".
            string where_str = "";
            int _index = 0;

            try
            {
                for (int i = 0; i < column_name.Length; i++)
                {
                    // "and " is only placed before a condition when an earlier pair has already
                    // been handled and this pair has a bound that is not empty.
                    if (_index != 0 && (where[i * 2] != "" || where[(i * 2) + 1] != "")) where_str += "and ";

                    // Equal, non-empty bounds give a single-value test. For the first pair with
                    // day_check set, they instead give a date range covering that one day.
                    if (where[i * 2] == where[(i * 2) + 1] && where[(i * 2)] != "")
                    {
                        if (i == 0 && day_check)
                        {
                            // The lower bound is moved to the start of the day by make_start; the
                            // upper bound comes from make_end. Both are formatted by GetDate and
                            // wrapped in cdate('...'). An empty bound makes Convert.ToDateTime
                            // throw, and the catch returns the string built so far.
                            where_str += "(" + column_name[i] + " between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(where[i * 2]), "day"), "day") + "') and cdate('" + SelvaLin_Common.GetDate(make_end(Convert.ToDateTime(where[(i * 2) + 1]), "day"), "day") + "'))";
                        }
                        else
                        {
                            where_str += "(" + column_name[i] + "='" + where[(i * 2)].Replace("'", "''") + "') ";
                        }
                        _index = 1;
                    }
                    else if (where[i * 2] != where[(i * 2) + 1])
                    {
                        // Different bounds give a between range. If only one bound is empty, the
                        // comparison runs against ''. For example, office bounds "" and "Z" give
                        // "between '' and 'Z'".
                        if (i == 0 && day_check)
                        {
                            where_str += "(" + column_name[i] + " between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(where[i * 2]), "day"), "day") + "') and cdate('" + SelvaLin_Common.GetDate(make_end(Convert.ToDateTime(where[(i * 2) + 1]), "day"), "day") + "'))";
                        }
                        else
                        {
                            // Single quotes in the bounds are doubled so that the values stay
                            // inside their SQL string literals.
                            where_str += "(" + column_name[i] + " between '" + where[(i * 2)].Replace("'", "''") + "' and '" + where[(i * 2) + 1].Replace("'", "''") + "') ";
                        }
                        _index = 1;
                    }
                    else
                    {
                        // Both bounds are empty, so no condition is added. _index is still set, so
                        // a later non-empty pair is prefixed with "and ".
                        where_str += "";
                        _index = 1;
                    }

                }
            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }
            return where_str;
        }


        private string Diagram_where_pra(string[] column_name, string[] where, bool day_check)
        {
            // Builds the same fragment as Diagram_where but binds the non-date bounds as command
            // parameters. The returned text is therefore only valid together with the parameters
            // left on Oledbcomm.
            string where_str = "";
            int _index = 0;

            try
            {
                // Any parameters already on the shared command are discarded, so a caller must add
                // its own parameters after this call.
                Oledbcomm.Parameters.Clear();

                for (int i = 0; i < column_name.Length; i++)
                {

                    if (_index != 0 && (where[i * 2] != "" || where[(i * 2) + 1] != "")) where_str += "and ";

                    if (where[i * 2] == where[(i * 2) + 1] && where[(i * 2)] != "")
                    {
                        if (i == 0 && day_check)
                        {
                            where_str += "(" + column_name[i] + " between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(where[i * 2]), "day"), "day") + "') and cdate('" + SelvaLin_Common.GetDate(make_end(Convert.ToDateTime(where[(i * 2) + 1]), "day"), "day") + "'))";
                        }
                        else
                        {
                            // Names combine the pair index and a slot, for example "@10" for an
                            // equality test on pair 1. OLE DB binds parameters by position, so
                            // they are added in the order their placeholders appear in the text.
                            Oledbcomm.Parameters.Add("@" + i + "0", where[(i * 2)]);
                            where_str += "(" + column_name[i] + "=@" + i + "0) ";
                        }
                        _index = 1;
                    }
                    else if (where[i * 2] != where[(i * 2) + 1])
                    {
                        if (i == 0 && day_check)
                        {
                            where_str += "(" + column_name[i] + " between cdate('" + SelvaLin_Common.GetDate(make_start(Convert.ToDateTime(where[i * 2]), "day"), "day") + "') and cdate('" + SelvaLin_Common.GetDate(make_end(Convert.ToDateTime(where[(i * 2) + 1]), "day"), "day") + "'))";
                        }
                        else
                        {
                            // A range on pair 1 adds "@11" and "@12" in the same order as they
                            // occur in "between @11 and @12".
                            Oledbcomm.Parameters.Add("@" + i + "1", where[(i * 2)]);
                            Oledbcomm.Parameters.Add("@" + i + "2", where[(i * 2) + 1]);
                            where_str += "(" + column_name[i] + " between @" + i + "1 and @" + i + "2) ";
                        }
                        _index = 1;
                    }
                    else
                    {
                        where_str += "";
                        _index = 1;
                    }
                }

            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }
            return where_str;
        }


        /// <summary> 
        /// 숫자 체크 함수 
        /// </summary> 
        /// <param name="str">체크할 문자열</param> 
        /// <returns></returns> 
        private bool num_check(string str)
        {
            // num_count counts decimal points, and a second point returns false. Other characters
            // that are not digits return false, unless the string's first character is "-".
            int num_count = 0;
            try
            {
                //하나씩 숫자 확인할 for문 
                for (int i = 0; i < str.Length; i++)
                {
                    //str.substirng 마이너스 확인  
                    if (char.IsNumber(str, i))
                        continue;
                    else
                    {
                        // This tests the first character of the string, not the current character.
                        if (str.Substring(0, 1) == "-")
                            continue;
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (num_count > 0)
                            {
                                return false;
                            }
                            else
                                num_count++;
                        }
                        else
                            return false;
                    }
                }
            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }
            // An empty string never enters the loop and returns true. An exception is reported and
            // also ends in true.
            return true;
        }

        /// <summary> 
        /// 부가세 계산 함수 
        /// </summary> 
        /// <param name="str">비교할 문자열</param> 
        /// <param name="amount">세율</param> 
        /// <param name="type">1.세전 2.세후 3.영세</param> 
        /// <returns>세전금액,세액</returns> 
        internal string[] tax_calcu(string str, string amount, string type)
        {
            // The result is {pre-tax amount, tax}. It defaults to the input and "0", which is also
            // what is returned when a conversion fails.
            string[] ar = { str, "0" };
            double am = 0;

            try
            {
                if (num_check(amount))
                    am = Convert.ToDouble(amount);

                // Type "1" treats str as pre-tax: "10000" at rate 10 gives {"10000", "1000"}.
                if (type == "1")
                {
                    ar[0] = str;
                    ar[1] = ((Convert.ToDouble(str) * am) / 100).ToString();
                }
                else if (type == "2")
                {
                    // Type "2" treats str as tax-inclusive: "11000" at rate 10 gives 11000 / 1.1 =
                    // 10000, and the tax is the remainder, 1000.
                    ar[0] = (Convert.ToDouble(str) / ((am / 100) + 1)).ToString();
                    ar[1] = (Convert.ToDouble(str) - Convert.ToDouble(ar[0])).ToString();
                }
                else if (am == 0 || type == "3")
                {
                    // Reached when the rate is 0 or the type is "3". Other type values with a
                    // non-zero rate return the defaults unchanged.
                    ar[0] = Convert.ToDouble(str).ToString();
                    ar[1] = "0";
                }

            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }
            return ar;
        }

        private string Convert_call_type(string values)
        {
            // Maps a call_type code to its display label. Codes are trimmed first, and any code
            // not listed, including an empty one, falls through to strCardWithdrawal.
            values = values.Trim();
            if (values == "1") return strCashDeposit; //현금입금
            else if (values == "2") return strCashWithdrawal; //현금출금
            else if (values == "11") return strCashDeposit1; //무표입금
            else if (values == "12") return strCashWithdrawal1; //무표출금
            else if (values == "13") return strCollectBank; //수금입금
            else if (values == "14") return strPaymentBank; //지급출금
            else if (values == "15") return strAccountTransfer; //계좌이체
            else if (values == "21") return strBillReceipt; //어음수취
            else if (values == "22") return strBillIssue; //어음발행
            else if (values == "23") return strBillTransfer; //어음이동
            else if (values == "31") return strCardPayment; //카드결제
            else return strCardWithdrawal; //카드출금
        }

        //거래처명 호출
        internal string[] get_office(string num)
        {
            // Returns {ocode, onames}. It returns {"", ""} when num is blank or rejected by
            // num_ok, or when no Office row matches.
            string[] str ={ "", "" };
            // num_ok limits num to digit characters before num is concatenated into the command
            // text.
            if (num.Trim() != "" && num_ok(num))
            {
                Oledbcomm.CommandText = "select ocode,onames from Office where num=" + num;
                Oledbreader = Oledbcomm.ExecuteReader();
                // With several matching rows, the values of the last row read are returned.
                while (Oledbreader.Read())
                {
                    try
                    {
                        str[0] = Oledbreader["ocode"].ToString();
                        str[1] = Oledbreader["onames"].ToString();
                    }
                    catch (Exception ey)
                    {
                        exception(ey.ToString());
                    }
                }
                Oledbreader.Close();
            }

            return str;
        }

        internal string[] get_user(string num)
        {
            // Same pattern as get_office for Users, returning {ucode, uname}.
            string[] str ={ "", "" };
            if (num.Trim() != "" && num_ok(num))
            {
                Oledbcomm.CommandText = "select ucode,uname from Users where num=" + num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        str[0] = Oledbreader["ucode"].ToString();
                        str[1] = Oledbreader["uname"].ToString();
                    }
                    catch (Exception ey)
                    {
                        exception(ey.ToString());
                    }
                }
                Oledbreader.Close();
            }
            return str;
        }

        private string[] get_bill(string num)
        {
            // Returns {out_num, call_option} for a Call row, or empty strings under the same
            // conditions as get_office.
            string[] str ={ "", "" };
            if (num.Trim() != "" && num_ok(num))
            {
                Oledbcomm.CommandText = "select out_num,call_option from Call where num=" + num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        str[0] = Oledbreader["out_num"].ToString();
                        str[1] = Oledbreader["call_option"].ToString();
                    }
                    catch (Exception ey)
                    {
                        exception(ey.ToString());
                    }
                }
                Oledbreader.Close();
            }
            return str;
        }

        internal string[] get_card(string num)
        {
            // Returns {bacode, baname} from Card, following the same blank and num_ok rules.
            string[] str ={ "", "" };
            if (num.Trim() != "" && num_ok(num))
            {
                Oledbcomm.CommandText = "select bacode,baname from Card where num=" + num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        str[0] = Oledbreader["bacode"].ToString();
                        str[1] = Oledbreader["baname"].ToString();
                    }
                    catch (Exception ey)
                    {
                        exception(ey.ToString());
                    }
                }
                Oledbreader.Close();
            }
            return str;
        }

        private string[] get_product(string num)
        {
            // There is no num_ok check here; num is passed as a parameter instead of being
            // concatenated into the text.
            string[] str ={ "", "", "", "", "" };
            if (num.Trim() != "")
            {
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@num", num);

                // select * is read by ordinals 1, 4, 5, 6 and 7, so the result depends on the
                // Products table's column order. GetString throws on a non-string or null column;
                // the catch reports it and leaves the remaining slots unfilled.
                Oledbcomm.CommandText = "select * from Products where num=@num";
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        str[0] = Oledbreader.GetString(1);
                        str[1] = Oledbreader.GetString(4);
                        str[2] = Oledbreader.GetString(5);
                        str[3] = Oledbreader.GetString(6);
                        str[4] = Oledbreader.GetString(7);
                    }
                    catch (Exception ey)
                    {
                        exception(ey.ToString());
                    }
                }
                Oledbreader.Close();
            }
            return str;
        }

        internal string[] get_item(string num)
        {
            string[] str ={ "", "", "", "", "", "" };
            if (num.Trim() != "" && num_ok(num))
            {
                // Korean names are the default. Recognised LANGUAGE_TYPE values switch to the
                // matching igname_/iguname_ columns, and any other value keeps the defaults.
                string tempn = "igname";
                string tempn1 = "iuname";
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        tempn = "igname_eng";
                        tempn1 = "iguname_eng";
                        break;
                    case "Japan":
                        tempn = "igname_jap";
                        tempn1 = "iguname_jap";
                        break;
                    case "China":
                        tempn = "igname_chn";
                        tempn1 = "iguname_chn";
                        break;
                    case "Vietnam":
                        tempn = "igname_viet";
                        tempn1 = "iguname_viet";
                        break;
                    case "Etc1":
                        tempn = "igname_etc1";
                        tempn1 = "iguname_etc1";
                        break;
                    case "Etc2":
                        tempn = "igname_etc2";
                        tempn1 = "iguname_etc2";
                        break;
                }
                // The chosen columns are aliased back to igname and iuname, so the reads below
                // work for every language. The result is {icode, igname, iuname, itype, iuact,
                // irelative}.
                Oledbcomm.CommandText = "select icode," + tempn + " as igname," + tempn1 + " as iuname,itype,iuact,irelative from Item where num=" + num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        str[0] = Oledbreader["icode"].ToString();
                        str[1] = Oledbreader["igname"].ToString();
                        str[2] = Oledbreader["iuname"].ToString();
                        str[3] = Oledbreader["itype"].ToString();
                        str[4] = Oledbreader["iuact"].ToString();
                        str[5] = Oledbreader["irelative"].ToString();
                    }
                    catch (Exception ey)
                    {
                        exception(ey.ToString());
                    }
                }
                Oledbreader.Close();
            }
            return str;
        }

        internal string[] get_bank(string num)
        {
            // Returns {bacode, banumber, baname} from Bank, or three empty strings.
            string[] str = { "", "", "" };
            if (num.Trim() != "" && num_ok(num))
            {
                Oledbcomm.CommandText = "select bacode,banumber,baname from Bank where num=" + num;
                Oledbreader = Oledbcomm.ExecuteReader();
                while (Oledbreader.Read())
                {
                    try
                    {
                        str[0] = Oledbreader["bacode"].ToString();
                        str[1] = Oledbreader["banumber"].ToString();
                        str[2] = Oledbreader["baname"].ToString();
                    }
                    catch (Exception ey)
                    {
                        exception(ey.ToString());
                    }
                }
                Oledbreader.Close();
            }
            return str;
        }

        private  bool num_ok(string str)
        {
            // Blank input is rejected. Every character must then satisfy char.IsNumber, so "-" and
            // "." are rejected.
            if (str.Trim() == "") return false;

            for (int i = 0; i < str.Length; i++)
            {
                if (!char.IsNumber(str, i)) return false;
            }

            return true;
        }



        /// <summary>
        /// 숫자에 콤마를 넣어준다.
        /// </summary>
        /// <param name="str">문자열</param>
        /// <param name="com">콤마 삽입유무 Boolean형</param>
        /// <param name="type">price 또는 unit</param>
        /// <returns></returns>
        public string com(string str, Boolean com, string type)
        {
            // num is the number of decimal places and pro the rounding mode. They are taken from
            // the price or unit settings, and any other type leaves both at 0.
            int num = 0;
            int pro = 0;

            if (type == "price")
            {
                num = p_num;
                pro = p_pro;
            }
            else if (type == "unit")
            {
                num = u_num;
                pro = u_pro;
            }

            // Mode 3 is handled the same as mode 1 (Roundup).
            if( pro == 3 )
            {
                pro = 1;
            }

            // null, "" and "NaN" are formatted as zero.
            if (str == null || str == "" || str == "NaN")
                str = "0";
            // Splitting on "." separates the integer part from the fraction; strs.Length is 1 when
            // there is no fraction.
            string[] strs = str.Split('.');
            try
            {

                if (strs.Length == 1)
                {
                    if (com)
                    {
                        // The regex inserts a comma at each position that follows a digit and is
                        // followed by a multiple of three digits up to the end. For example,
                        // "1234567" becomes "1,234,567", and with num 2 ".00" is appended to give
                        // "1,234,567.00".
                        if (num == 0)
                            return System.Text.RegularExpressions.Regex.Replace(strs[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        else
                            return System.Text.RegularExpressions.Regex.Replace(strs[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight(num + 1, '0');
                    }
                    else
                    {
                        if (num == 0)
                            return strs[0];
                        else
                            return strs[0] + ".".PadRight(num + 1, '0');
                    }
                }
                else
                {
                    // A fraction no longer than num is padded with zeros: "12.5" with num 2
                    // becomes "12.50".
                    if (strs[1].Length <= num)
                    {
                        if (com)
                            return System.Text.RegularExpressions.Regex.Replace(strs[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + strs[1].PadRight(num, '0');
                        else
                            return strs[0] + "." + strs[1].PadRight(num, '0');
                    }
                    else
                    {
                        // A fraction longer than num is cut to num places. Mode 0 uses Mathup
                        // ("3.42", 1 becomes "3.5"), mode 1 uses Roundup ("3.42", 1 becomes
                        // "3.4"), and mode 2 truncates ("3.456", 1 becomes "3.4"). Any other mode
                        // leaves str unchanged.
                        if (pro == 0)   // 반올림
                        {
                            str = Mathup(str, num);     // 라운드업
                        }
                        else if (pro == 1)  // 사사오입
                        {
                            str = Roundup(str, num);
                        }
                        else if (pro == 2)
                        {
                            // With num 0, truncation keeps only the integer part.
                            if (num == 0)
                                str = strs[0];
                            else
                                str = strs[0] + "." + strs[1].Substring(0, num);
                        }

                        // The rounded value comes from double.ToString, so trailing zeros are not
                        // restored. For example, "1.999" with num 2 in mode 1 rounds to "2" and is
                        // returned without decimals.
                        if (com)
                        {
                            if (str.Split('.').Length == 1)
                            {
                                return System.Text.RegularExpressions.Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                            }
                            else
                            {
                                return System.Text.RegularExpressions.Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split('.')[1];
                            }
                        }
                        else
                        {
                            if (str.Split('.').Length == 1)
                            {
                                return str;
                            }
                            else
                            {
                                return str.Split('.')[0] + "." + str.Split('.')[1];
                            }
                        }
                    }
                }
            }
            catch (Exception ey)
            {
                // On failure the method returns str as it stood at that point, which may already
                // be rounded.
                exception(ey.ToString());
                return str;
            }
        }

        private string Roundup(string value, int digits)
        {
            try
            {
                double dValue = Convert.ToDouble(value);

                // Working on the absolute value and reapplying the sign makes negatives round
                // symmetrically: -2.5 with 0 digits gives floor(2.5 + 0.5) = 3, so the result is
                // -3.
                int nSign = Math.Sign(dValue);
                double nScale = Math.Pow(10, digits);

                // Example: 3.42 with 1 digit gives floor(34.2 + 0.5) = 34, so the result is 3.4.
                double nTemp = Math.Floor(Math.Abs(dValue) * nScale + 0.5);

                double nReturn = (nSign * nTemp) / nScale;
                return nReturn.ToString();
            }
            catch
            {
                // Any exception returns the input text unchanged.
                return value;
            }
        }

        private string Mathup(string value, int digits)
        {
            try
            {
                double dValue = Convert.ToDouble(value);

                int nSign = Math.Sign(dValue);
                double nScale = Math.Pow(10, digits);

                // Adding 0.9 before flooring rounds up whenever the part beyond the kept digits is
                // at least 0.1 of the last unit. For example, 2.1 with 0 digits gives floor(3.0) =
                // 3, while 2.05 gives floor(2.95) = 2.
                double nTemp = Math.Floor(Math.Abs(dValue) * nScale + 0.9);

                double nReturn = (nSign * nTemp) / nScale;
                return nReturn.ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// 숫자 콤마에 사사오입 처리
        /// </summary>
        /// <param name="aa">문자열</param>
        /// <param name="com">콤마</param>
        /// <returns></returns>
        private string com_clong(string aa, Boolean com)
        {
            // Blank or whitespace-only input is returned as it is.
            if (aa.Trim() == "") return aa;
            try
            {
                // Rounds to a whole number, then inserts thousands separators: "1234.5" becomes
                // "1235", then "1,235". If Roundup cannot parse the text, the regex runs on the
                // original text.
                if (com)
                    return System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                else
                    return Roundup(aa, 0);
            }
            catch (Exception ey)
            {
                exception(ey.ToString());
                return aa;
            }
        }

        /// <summary>
        /// 숫자에 콤마 없애기
        /// </summary>
        /// <param name="str">문자열</param>
        /// <returns></returns>
        public string decom(string str)
        {
            // Removes the separators that com and com_clong insert. A null str throws, because
            // Replace is called on it.
            return str.Replace(",", "");
        }

        //검색을 위한 함수
        private DateTime c_start_time(DateTime date)
        {
            try
            {
                // Subtracting the current hour, minute and second moves the value to midnight of
                // the same day; milliseconds are kept.
                date = date.AddHours(-date.Hour);
                date = date.AddMinutes(-date.Minute);
                date = date.AddSeconds(-date.Second);
            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }
            return date;
        }

        private DateTime c_end_time(DateTime date)
        {
            try
            {
                // Moves to 23:59:59 of the same day; milliseconds are kept.
                date = date.AddHours(23 - date.Hour);
                date = date.AddMinutes(59 - date.Minute);
                date = date.AddSeconds(59 - date.Second);
            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }
            return date;
        }

        private DateTime c_end_month(DateTime date)
        {
            try
            {
                // Adds (12 - Month) months, so any date moves to December of the same year. For
                // example, month 3 gets +9. The day is kept, because December has 31 days.
                date = date.AddMonths(12 - date.Month);
            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }
            return date;
        }

        private DateTime c_end_day(DateTime date)
        {
            try
            {
                // Goes back to the first of the month, forward one month, then back one day, which
                // gives the last day of the original month. The time of day is kept.
                date = date.AddDays(-(date.Day - 1));
                date = date.AddMonths(1);
                date = date.AddDays(-1);
            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }
            return date;
        }

        public DateTime make_start(DateTime date, string str)
        {
            try
            {
                // "year", "month", "half", "quater" and "day" each move the date to the start of
                // that period at midnight. Any other str returns the date unchanged.
                if (str == "year")
                {
                    date = date.AddMonths(-(date.Month - 1));
                    date = date.AddDays(-(date.Day - 1));
                    date = c_start_time(date);
                }
                else if (str == "month")
                {
                    date = date.AddDays(-(date.Day - 1));
                    date = c_start_time(date);
                }
                else if (str == "half")
                {
                    // Months 1–6 map to January 1 and months 7–12 to July 1.
                    if (date.Month < 7) date = Convert.ToDateTime(date.Year + "-01-01"); else if (6 < date.Month) date = Convert.ToDateTime(date.Year + "-07-01");  // 상반기
                    date = c_start_time(date);
                }
                else if (str == "quater")
                {
                    // Every month falls in exactly one branch: 1–3 maps to January 1, 4–6 to April
                    // 1, 7–9 to July 1 and 10–12 to October 1.
                    if (date.Month < 4) date = Convert.ToDateTime(date.Year + "-01-01"); else if (3 < date.Month && date.Month < 7) date = Convert.ToDateTime(date.Year + "-04-01"); else if (6 < date.Month && date.Month < 10) date = Convert.ToDateTime(date.Year + "-07-01"); else if (9 < date.Month && date.Month < 13) date = Convert.ToDateTime(date.Year + "-10-01");   // 분기
                    date = c_start_time(date);
                }
                else if (str == "day")
                {
                    // "day" keeps the date and only sets the time to midnight. The WHERE builders
                    // use this for the lower date bound.
                    date = c_start_time(date);
                }
            }
            catch (Exception ey)
            {
                exception(ey.ToString());
            }
            return date;
        }
        #endregion
    }
}
