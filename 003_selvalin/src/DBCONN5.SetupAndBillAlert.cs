/*
 * Lists bills that are due and still open, and sets up the shared query objects and number
 * settings that the statement queries use. The constructor binds the object to one connection and
 * runs xml_load, which reads the decimal-place and tax settings and creates the command and
 * adapter that every query reuses. It also looks up the display labels once. get_bill_alert reads
 * the due bills, then drops each one that a count query on the same command finds passed on or
 * settled.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selvalin
{
    public partial class DBCONN5
    {
        /// <summary>
        /// Every query runs on this connection. Fill opens and closes a closed connection by
        /// itself, but ExecuteScalar does not, so get_bill_alert needs the connection already open.
        /// </summary>
        private OleDbConnection Oledbconn;
        private OleDbCommand Oledbcomm;
        private OleDbDataAdapter Oledbadapter;
        private OleDbDataReader Oledbreader;
        /// <summary>
        /// Each report assigns a new table here instead of clearing the old one, so a table handed
        /// back earlier is not changed by a later call.
        /// </summary>
        private DataTable dt;
        // The lookups and date bounds the statements share are DBCONN2's, on the same connection.
        private DBCONN2 Dbconn2;

        //소수 자리수
        private int u_num = 0;
        private int u_pro = 0;
        private int p_num = 0;
        private int p_pro = 0;
        private bool tax_add = true;

        #region 전역변수 모음
        private string strDaily;
        private string strMonthly;
        private string strTotal;
        private string strItemTotal;
        private string strStandardTotal;
        private string strCompanyTotal;
        private string strSales;
        private string strDonation;
        private string strRental;
        private string strSample;
        private string strSupport;
        private string strReturnOut;
        private string strReturnIn;
        private string strPurchase;
        private string strAssemblyIn;
        private string strAssemblyOut;
        private string strBackorderProcess;
        #endregion

        /// <summary>
        /// xml_load has to run before any query, because the command and adapter exist only after
        /// it. Dbconn2 gets this same connection rather than opening another.
        /// </summary>
        public DBCONN5(OleDbConnection conn)
        {
            Oledbconn = conn;
            Dbconn2 = new DBCONN2(conn);
            xml_load();
            strDaily = Language_Hangul_Get("일계");
            strMonthly = Language_Hangul_Get("월계");
            strTotal = Language_Hangul_Get("누계");
            strItemTotal = Language_Hangul_Get("품목계");
            strStandardTotal = Language_Hangul_Get("규격계");
            strCompanyTotal = Language_Hangul_Get("거래처계");
            strSales = Language_Hangul_Get("매출");
            strDonation = Language_Hangul_Get("기증");
            strRental = Language_Hangul_Get("대여");
            strSample = Language_Hangul_Get("샘플");
            strSupport = Language_Hangul_Get("지원");
            strReturnOut = Language_Hangul_Get("반품출");
            strReturnIn = Language_Hangul_Get("반품입");
            strPurchase = Language_Hangul_Get("매입");
            strAssemblyIn = Language_Hangul_Get("조립입고");
            strAssemblyOut = Language_Hangul_Get("조립출고");
            strBackorderProcess = Language_Hangul_Get("(이월처리)");
        }

        /// <summary>
        /// Reads the decimal places and the tax setting from probe.xml and makes a fresh command,
        /// as the other statement classes do before each report.
        /// </summary>
        public void xml_load()
        {
            // The file is looked up in the program's start folder. A missing or malformed file
            // throws out of xml_load, and so out of the constructor, because nothing here catches
            // it.
            System.Xml.XmlTextReader xd = new System.Xml.XmlTextReader(Application.StartupPath + "\\probe.xml");
            // With no resolver set, the reader fetches no external resources that the file refers
            // to.
            xd.XmlResolver = null;
            while (xd.Read())
            {
                // After a matching element name, Read steps onto its text. An empty element gives
                // a blank value, so the default stays. A non-numeric value throws.
                if (xd.Name == "dot_unit") { xd.Read(); if (xd.Value.Trim() != "") u_num = Convert.ToInt32(xd.Value); }
                else if (xd.Name == "dot_price") { xd.Read(); if (xd.Value.Trim() != "") p_num = Convert.ToInt32(xd.Value); }
                else if (xd.Name == "dot_process_unit") { xd.Read(); if (xd.Value.Trim() != "") u_pro = Convert.ToInt32(xd.Value); }
                else if (xd.Name == "dot_process_price") { xd.Read(); if (xd.Value.Trim() != "") p_pro = Convert.ToInt32(xd.Value); }
                else if (xd.Name == "tax_add") { xd.Read(); if (xd.Value.Trim() != "") tax_add = Convert.ToBoolean(xd.Value); }
            }
            xd.Close();

            // New objects drop any text and parameters left from earlier queries, so calling
            // xml_load again resets the command as well as reloading the settings.
            Oledbcomm = new OleDbCommand();
            Oledbadapter = new OleDbDataAdapter();
            Oledbcomm.Connection = Oledbconn;
        }

        /// <summary>
        /// These three pass arguments and results straight through to Dbconn2.
        /// </summary>
        private DateTime make_start(DateTime date, string str) { return Dbconn2.make_start(date, str); }
        private DateTime make_end(DateTime date, string str) { return Dbconn2.make_end(date, str); }
        private string[] get_bank(string num) { return Dbconn2.get_bank(num); }

        /// <summary>
        /// Bills received (call_type 21) and issued (22) whose due date (call_option, yyyy-MM-dd)
        /// is on or before date and that are still open: not passed on (a call_type 23 row whose
        /// in_num starts with the bill's num) and not settled (an Inout row with iuact 3 or 5 on
        /// it), the rule quick_search_bill uses. Columns: kind, due date, bill number, amount,
        /// partner name, partner num.
        /// </summary>
        public DataTable get_bill_alert(string date)
        {
            dt = new DataTable("bill");
            try
            {
                DataTable bills = new DataTable("bills");
                // The command is shared by every query, so old parameters are cleared before
                // binding.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@date", date);
                // call_option is compared as text. Fixed-width year-month-day text sorts in date
                // order, so this keeps due dates up to and including date.
                Oledbcomm.CommandText = "select c.num,c.call_type,c.call_option,c.out_num,c.call_price,o.onames,c.o_num from Call AS c LEFT JOIN Office AS o ON c.o_num=o.num"
                    + " where c.call_type in (21,22) and c.call_option<=@date order by c.call_option,c.num";
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(bills);

                dt.Columns.Add("type");
                dt.Columns.Add("edate");
                dt.Columns.Add("bnumber");
                dt.Columns.Add("price");
                dt.Columns.Add("onames");
                dt.Columns.Add("onum");
                foreach (DataRow bill in bills.Rows)
                {
                    Oledbcomm.Parameters.Clear();
                    // This one parameter serves both count queries below, because each has a
                    // single placeholder and OleDb binds parameters by position.
                    Oledbcomm.Parameters.Add("@num", bill["num"].ToString());
                    Oledbcomm.CommandText = "select count(*) from Call where call_type=23 and in_num like @num+'%'";
                    // A bill that has been passed on is skipped here, so the settlement count runs
                    // only for bills that were not.
                    if (Convert.ToInt32(Oledbcomm.ExecuteScalar()) > 0) continue;
                    Oledbcomm.CommandText = "select count(*) from Inout where ref_num=@num and (iuact=3 or iuact=5)";
                    if (Convert.ToInt32(Oledbcomm.ExecuteScalar()) > 0) continue;

                    // The query keeps only types 21 and 22, so any row that is not 21 gets the
                    // issued-bill label. The amount is formatted by com.
                    dt.Rows.Add(Language_Hangul_Get(bill["call_type"].ToString() == "21" ? "어음수취" : "어음발행"),
                        bill["call_option"], bill["out_num"], com(bill["call_price"].ToString(), true, "price"), bill["onames"], bill["o_num"]);
                }
                Oledbcomm.Parameters.Clear();
            }
            catch (Exception ee)
            {
                // On failure the error goes to exception and the table built so far is returned.
                // If the first query failed, that table has no columns.
                exception(ee.ToString());
            }
            return dt;
        }
    }
}
