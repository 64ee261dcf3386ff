/*
 * Builds collector balance reports from BuySell, Supply, Users and Office rows over an OleDb
 * connection and returns them as DataTables of formatted text. The constructor stores the caller's
 * connection, runs xml_load to read decimal-place settings from probe.xml and create the shared
 * command and adapter, then caches localized captions. Each public report re-runs xml_load, swaps
 * reversed dates, builds SQL with date windows from make_start, make_end and
 * SelvaLin_Common.GetDate, and reads the shared reader row by row into long totals.
 * Db_users_sale_statement returns one row per collector plus a grand total.
 * Db_users_sale_right_statement loops over collectors, queries each one's offices, and adds
 * per-collector subtotals and a grand total, using RowError as the row-type marker. nright_price
 * sums trade and settlement amounts for one collector/office pair, and all methods share the
 * command, reader and dt fields, so calls on one instance must not overlap.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;

/***************************************
 *  Programming Start    2007-01-15
 *  정산지표 관련 쿼리 클래스
 * *************************************/


namespace selvalin
{
    public partial class DBCONN3
    {
        /// <summary>
        /// Supplied by the caller and never opened or closed in this file; ExecuteReader needs it
        /// open, while the adapter's Fill opens and restores it on its own.
        /// </summary>
        private OleDbConnection Oledbconn;
        /// <summary>
        /// One command is reused by every query; its CommandText and Parameters are overwritten
        /// each time, so a running report must finish before another starts on the same instance.
        /// </summary>
        private OleDbCommand Oledbcomm;
        /// <summary>
        /// Its SelectCommand is pointed at the shared command just before Fill, so it runs whatever
        /// text and parameters that command holds at that moment.
        /// </summary>
        private OleDbDataAdapter Oledbadapter;
        /// <summary>
        /// Shared reader; each query closes it before the next ExecuteReader, because an OleDb
        /// connection can't run another command while a reader on it is still open.
        /// </summary>
        private OleDbDataReader Oledbreader;

        /// <summary>
        /// Each report assigns a new DataTable here and returns it, so a table the caller already
        /// holds is not altered by a later call.
        /// </summary>
        private DataTable dt;            // 데이터 임시저장

        #region 전역변수 모음

        /// <summary>
        /// Captions looked up once in the constructor through Language_Hangul_Get; in this file
        /// strTotal captions the grand-total rows and strSubTotal the per-collector subtotal rows.
        /// </summary>
        private string strDaily;
        private string strMonthly;
        private string strTotal;
        private string strPurchase;
        private string strSales;
        private string strCollect;
        private string strPayment;
        private string strAssembly;
        private string strSubTotal;
        private string strSum;
        private string strGroupSum;
        private string strPrevBackorder;
        private string strEarlyBackorder;
        private string strSumSaleCollect;
        private string strSumFee;
        private string strSumPaymentAmt;
        private string strTotalSaleCollect;
        private string strTotalFee;
        private string strTotalPaymentAmt;
		
		#endregion

        //소수 자리수
        int u_num = 0;
        /// <summary>
        /// All four counts are set by xml_load from probe.xml; a missing or blank element keeps the
        /// current value, which is 0 before the first successful load.
        /// </summary>
        int u_pro = 0;
        int p_num = 0;
        int p_pro = 0;

        // 생성자
        public DBCONN3(OleDbConnection conn)
        {
            // Stored before xml_load runs, because xml_load binds the new command to this
            // connection.
            Oledbconn = conn;
            // Must run before any query: it creates Oledbcomm and Oledbadapter, which are null
            // until then.
            xml_load();
            // Each caption is fetched by its Korean key; the results are kept in the fields above
            // for the total and subtotal rows.
            strDaily = Language_Hangul_Get("일계");
            strMonthly = Language_Hangul_Get("월계");
            strTotal = Language_Hangul_Get("누계");
            strPurchase = Language_Hangul_Get("매입");
            strSales = Language_Hangul_Get("매출");
            strCollect = Language_Hangul_Get("수금");
            strPayment = Language_Hangul_Get("지급");
            strAssembly = Language_Hangul_Get("조립(생산)");
            strSubTotal = Language_Hangul_Get("소계");
            strSum = Language_Hangul_Get("합계");
            strGroupSum = Language_Hangul_Get("그룹별 합계");
            strPrevBackorder = Language_Hangul_Get("전일이월");
            strEarlyBackorder = Language_Hangul_Get("초기이월");
            strSumSaleCollect = Language_Hangul_Get("매출/수금 합계");
            strSumFee = Language_Hangul_Get("수수료 합계");
            strSumPaymentAmt = Language_Hangul_Get("결제액 합계");
            strTotalSaleCollect = Language_Hangul_Get("매출/수금 누계");
            strTotalFee = Language_Hangul_Get("수수료 누계");
            strTotalPaymentAmt = Language_Hangul_Get("결제액 누계");

        }

        #region xml_load : 프로브 기본값 로드

        public void xml_load()
        {
            // The path is built from the executable's startup folder, so the file is found next to
            // the program rather than in the current directory.
            System.Xml.XmlTextReader xd = new System.Xml.XmlTextReader(Application.StartupPath.ToString() + "\\\\probe.xml");
            // With no resolver set, external DTDs or entities the file refers to are not fetched.
            xd.XmlResolver = null;
            while (xd.Read())
            {
                // On an element start the inner Read moves to its text node, whose Value is
                // parsed. The closing tag carries the same name, but the node after it is
                // whitespace or another element with a blank Value, so the trim test skips it.
                // Non-numeric text makes Convert.ToInt32 throw, and nothing here catches it, so
                // the constructor would fail too.
                if (xd.Name == "dot_unit") { xd.Read(); if (xd.Value.ToString().Trim() != "") u_num = Convert.ToInt32(xd.Value.ToString()); }
                else if (xd.Name == "dot_price") { xd.Read(); if (xd.Value.ToString().Trim() != "") p_num = Convert.ToInt32(xd.Value.ToString()); }
                else if (xd.Name == "dot_process_unit") { xd.Read(); if (xd.Value.ToString().Trim() != "") u_pro = Convert.ToInt32(xd.Value.ToString()); }
                else if (xd.Name == "dot_process_price") { xd.Read(); if (xd.Value.ToString().Trim() != "") p_pro = Convert.ToInt32(xd.Value.ToString()); }
            }
            // Releases the file before the command and adapter are rebuilt.
            xd.Close();

            // A fresh command on each call drops any parameters a previous report left behind; the
            // adapter is recreated the same way and set up by each caller.
            Oledbcomm = new OleDbCommand();
            Oledbadapter = new OleDbDataAdapter();
            Oledbcomm.Connection = Oledbconn;
            
        }

        #endregion

        #region Db_users_sale_statement : 매출/수금 현황(회수자별)

        /**********************************************
        *  summery    : 수금자별 매출/매입/방문/수금 현황을 조회한다.
        *  parameter  : date_start : 시작일
        *               date_end : 종료일
        *               user1 : 시작회수자
        *               user2 : 끝회수자
        * *******************************************/
        public DataTable Db_users_sale_statement(string date_start, string date_end, string user1, string user2)
        {
            // Re-reading the settings here also replaces the command, so this report starts with
            // an empty parameter list.
            xml_load();//프로브 기본값 로드
            // Lets the form process pending window messages before the blocking query runs.
            Application.DoEvents();
            string Query = "";
            string[] sales_date = { "", "" };

            // An unparseable date throws here, outside any try, straight to the caller.
            DateTime dt1 = Convert.ToDateTime(date_start);
            DateTime dt2 = Convert.ToDateTime(date_end);
            // Reversed input is swapped, so 2007-02-10 to 2007-02-01 is reported as 02-01 through
            // 02-10.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                dt1 = Convert.ToDateTime(date_end);
                dt2 = Convert.ToDateTime(date_start);
            }

            // Carried-over window: rows dated before the value GetDate derives from the start day;
            // these feed pre_nright.
            sales_date[0] = "and (adate<cdate('" + SelvaLin_Common.GetDate(make_start(dt1, "day"), "day") + "'))";   //전
            // Period window: from make_start of dt1's day through make_end of dt2's day; these
            // feed adds and sprice.
            sales_date[1] = "and (adate between cdate('" + make_start(dt1, "day") + "') and cdate('" + make_end(dt2, "day") + "'))";  //당

            // One row per Users record. pre_nright applies (b_total − s_sale) − (s_total + rights)
            // + b_pass to the carried-over aggregates B1 and S1. Each term is wrapped in
            // IIf(IsNull(...),0,...) because a user with no matching rows gets NULLs from the LEFT
            // JOINs, and one NULL would make the whole expression NULL.
            Query = "SELECT os.num,os.ucode,uname, ((IIf(IsNull(B1.b_total),0,B1.b_total) - IIf(IsNull(S1.s_sale),0,S1.s_sale)) - (IIf(IsNull(S1.s_total),0,S1.s_total)  + IIf(IsNull(B1.rights),0,B1.rights)) + IIf(IsNull(B1.b_pass),0,B1.b_pass)) AS pre_nright, ";
            Query += "IIF(IsNull(B2.b_total),0,B2.b_total) AS b_totals, IIF(IsNull(B2.b_tax),0,B2.b_tax) AS tax, ";
            // Over the period aggregates B2 and S2: adds = b_total − s_sale + b_pass and sprice =
            // rights + s_total.
            Query += "(IIF(IsNull(B2.b_total),0,B2.b_total) - IIF(IsNull(S2.s_sale),0,S2.s_sale) + IIf(IsNull(B2.b_pass),0,B2.b_pass)) AS adds, ";
            Query += "(IIF(IsNull(B2.rights),0,B2.rights) +  IIf(IsNull(S2.s_total),0,S2.s_total)) AS sprice ";
            // Each derived table groups BuySell (atype 2 and 92) or Supply (atype 3) rows by
            // u_num; b_total and b_pass split one BuySell sum by atype through IIf, so a single
            // scan yields both.
            Query += "FROM (((Users AS os  LEFT JOIN (SELECT B1.u_num, ";
            Query += "SUM(IIF((atype=2),B1.total_price,0)) AS b_total,SUM(IIF((atype=92),B1.total_price,0)) AS b_pass, SUM(B1.right_price) AS rights ";
            Query += "FROM BuySell AS B1 WHERE atype in (2,92) " + sales_date[0];
            Query += "GROUP BY u_num) AS B1 ON os.num = B1.u_num)  ";
            Query += "LEFT JOIN (SELECT S1.u_num, SUM(S1.total_price) AS s_total, SUM(S1.sale_price) AS s_sale ";
            Query += "FROM  Supply AS S1 WHERE atype=3 " + sales_date[0];
            Query += "GROUP BY u_num) AS S1 ON os.num = S1.u_num) ";
            Query += "LEFT JOIN (SELECT B2.u_num, SUM(IIF((atype=2),B2.total_price,0)) AS b_total,SUM(IIF((atype=92),B2.total_price,0)) AS b_pass, SUM(B2.amount_price) AS b_tax, SUM(B2.right_price) AS rights ";
            Query += "FROM    BuySell AS B2 WHERE atype in (2,92) " + sales_date[1];
            Query += "GROUP BY u_num) AS B2 ON os.num = B2.u_num)  ";
            Query += "LEFT JOIN (SELECT S2.u_num, ";
            Query += "SUM(S2.total_price) AS s_total, SUM(S2.sale_price) AS s_sale ";
            Query += "FROM  Supply AS S2 WHERE atype=3 " + sales_date[1];
            Query += "GROUP BY u_num) AS S2 ON os.num = S2.u_num  ";
            // The range applies only when user1 is non-empty; otherwise user2 is ignored and every
            // user is returned. The comparison is on the text "ucode,uname", so it follows string
            // order, e.g. "A01,Kim" falls between "A01" and "A02".
            if (user1 != "")
            {
                // OleDb binds parameters by position, not by name, so @us1 must be added before
                // @us2 to match their order in the query text.
                Oledbcomm.Parameters.Clear();
                Oledbcomm.Parameters.Add("@us1", user1);
                Oledbcomm.Parameters.Add("@us2", user2);
                Query += "where os.ucode+','+uname between @us1 and @us2";
            }
            try
            {
                // If execution fails, the error goes to exception and the method carries on; the
                // Read below then throws on the unusable reader into the outer catch, so the
                // caller gets the table with columns and no rows.
                Oledbcomm.CommandText = Query;
                Oledbreader = Oledbcomm.ExecuteReader();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            DataRow dr;
            long pre_nright = 0;
            long adds = 0;
            long sprice = 0;
            long nright = 0;
            long s_sprice = 0;
            long s_adds = 0;
            long s_pre_nright = 0;

            long resault_nright = 0;

            // Columns added without a type hold strings; amounts are stored as the text com_clong
            // returns, not as numbers.
            dt = new DataTable("collector");
            dt.Columns.Add("unum");
            dt.Columns.Add("ucode");
            dt.Columns.Add("uname");
            dt.Columns.Add("pre_nright");
            dt.Columns.Add("adds");
            dt.Columns.Add("price");
            dt.Columns.Add("nright");
           
            try
            {
                while (Oledbreader.Read())
                {
                    // Row values reset on each pass, while the s_ sums and resault_nright keep
                    // accumulating across all rows.
                    pre_nright = 0;
                    adds = 0;
                    sprice = 0;
                    nright = 0;

                    dr = dt.NewRow();
                    try
                    {
                        dr["unum"] = Oledbreader["num"];
                        dr["ucode"] = Oledbreader["ucode"];
                        dr["uname"] = Oledbreader["uname"];

                        // ConvertInt64 parses the query's text form; if anything in this block
                        // throws, the row is neither added nor summed and the loop goes on to the
                        // next user.
                        pre_nright = ConvertInt64(Oledbreader["pre_nright"].ToString());
                        adds = ConvertInt64(Oledbreader["adds"].ToString());
                        sprice = ConvertInt64(Oledbreader["sprice"].ToString());

                        // Closing balance = carried-over + additions − receipts, e.g. 1000 + 500 −
                        // 300 = 1200.
                        nright = (pre_nright + adds) - sprice;
                        dr["pre_nright"] = com_clong(pre_nright.ToString(), true);
                        dr["adds"] = com_clong(adds.ToString(), true);
                        dr["price"] = com_clong(sprice.ToString(), true);
                        dr["nright"] = com_clong(nright.ToString(), true);

                        // Users whose four amounts are all zero are left out of both the table and
                        // the totals.
                        if (pre_nright == 0 && adds == 0 && sprice == 0 && nright == 0)
                        {
                        }
                        else
                        {
                            s_pre_nright += pre_nright;
                            s_adds += adds;
                            s_sprice += sprice;
                            resault_nright += nright;
                            dt.Rows.Add(dr);
                        }
                    }
                    catch (Exception e6)
                    {
                        exception(e6.ToString());
                    }
                }
                Oledbreader.Close();
                // The total row is added only when at least one user row was kept; RowError "1"
                // marks its kind rather than holding an error text, and unum and ucode stay unset.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "1";
                    dr["uname"] = "(" + strTotal + ")";
                    dr["pre_nright"] = com_clong(s_pre_nright.ToString(), true);
                    dr["adds"] = com_clong(s_adds.ToString(), true);
                    dr["price"] = com_clong(s_sprice.ToString(), true);
                    dr["nright"] = com_clong(resault_nright.ToString(), true);
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception e4)
            {
                exception(e4.ToString());
            }

            return dt;
        }

        #endregion

        #region Db_users_sale_right_statement : 매출/수금 현황(회수자/거래처별)

        /**********************************************
        *  summery    : 수금자별 거래처 별 매출/매출수금/방문/수금 현황을 조회한다.
        *  parameter  : date_start : 시작일
        *               date_end : 종료일
        *               user1 : 시작회수자
        *               user2 : 끝회수자
        * *******************************************/
        public DataTable Db_users_sale_right_statement(string date_start, string date_end, string user1, string user2, string office1, string office2)
        {
            // Re-creating the command here also clears any parameters a previous call left on it.
            xml_load();//프로브 기본값 로드
            Application.DoEvents();
            string Query = "";
            string uWhere = "";
            string[] u_date = { "", "", "" };


            DateTime dt1 = Convert.ToDateTime(date_start);
            DateTime dt2 = Convert.ToDateTime(date_end);
            // Reversed dates are swapped, as in Db_users_sale_statement.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                dt1 = Convert.ToDateTime(date_end);
                dt2 = Convert.ToDateTime(date_start);
            }
            Application.DoEvents();
            // Three windows: [0] before the start day for carried-over amounts, [1] start through
            // end for the period, and [2] before the make_end value of the end day, used for the
            // total column.
            u_date[0] = "and (adate<cdate('" + SelvaLin_Common.GetDate(make_start(dt1, "day"), "day") + "'))";   //전
            u_date[1] = "and (adate between cdate('" + make_start(dt1, "day") + "') and cdate('" + make_end(dt2, "day") + "'))";  //당
            u_date[2] = "and (adate<cdate('" + make_end(dt2, "day") + "'))";

            DataRow dr;
            DataTable du = new DataTable("users");
            // Users are loaded first into du and the loop below queries offices once per user;
            // with user1 empty every user is loaded.
            Oledbcomm.CommandText = "select * from Users ";
            if (user1 != "")
            {
                Oledbcomm.Parameters.Clear();
                // Added by position, @us1 first, matching the order of the placeholders.
                Oledbcomm.Parameters.Add("@us1", user1);
                Oledbcomm.Parameters.Add("@us2", user2);
                Oledbcomm.CommandText += "where ucode+','+uname between @us1 and @us2";
            }
            Oledbadapter.SelectCommand = Oledbcomm;
            // Fill runs the user query through the shared command, so its parameters are still
            // attached when the office queries reuse that command.
            Oledbadapter.Fill(du);

            // Same string-typed layout as the per-user report plus a total column; rows come out
            // grouped by user, each group followed by its subtotal.
            dt = new DataTable("collector");
            dt.Columns.Add("ucode");
            dt.Columns.Add("uname");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("pre_nright");
            dt.Columns.Add("adds");
            dt.Columns.Add("price");
            dt.Columns.Add("nright");
            dt.Columns.Add("total");

            try
            {
                // Grand totals add up the subtotals of users who contributed at least one office
                // row.
                long total_nright = 0;
                long total_adds = 0;
                long total_sprice = 0;
                long total_pre_nright = 0;
                long total_total = 0;

                for (int i = 0; i < du.Rows.Count; i++)
                {
                    #region 쿼리문~

                    // Restricts all six subqueries to the current user's num, inserted as the text
                    // of that Users row's value.
                    uWhere = " AND u_num=" + du.Rows[i]["num"].ToString();

                    // Same pre_nright, adds and sprice formulas as the per-user report, but
                    // grouped by o_num and joined to Office, so each result row is one office's
                    // figures for this user.
                    Query = "SELECT os.num,os.ocode,onames, ((IIf(IsNull(B1.b_total),0,B1.b_total) - IIf(IsNull(S1.s_sale),0,S1.s_sale)) - (IIf(IsNull(S1.s_total),0,S1.s_total)  + IIf(IsNull(B1.rights),0,B1.rights)) + IIf(IsNull(B1.b_pass),0,B1.b_pass)) AS pre_nright, ";
                    Query += "IIF(IsNull(B2.b_total),0,B2.b_total) AS b_totals, IIF(IsNull(B2.b_tax),0,B2.b_tax) AS tax, ";
                    Query += "(IIF(IsNull(B2.b_total),0,B2.b_total) - IIF(IsNull(S2.s_sale),0,S2.s_sale) + IIf(IsNull(B2.b_pass),0,B2.b_pass)) AS adds, ";
                    Query += "(IIF(IsNull(B2.rights),0,B2.rights) +  IIf(IsNull(S2.s_total),0,S2.s_total)) AS sprice, ";
                    // total applies the pre_nright formula to B3 and S3, which use other codes
                    // (BuySell atype 1 and 91, Supply atype 4) over window [2].
                    Query += "((IIf(IsNull(B3.b_total),0,B3.b_total) - IIf(IsNull(S3.s_sale),0,S3.s_sale)) - (IIf(IsNull(S3.s_total),0,S3.s_total)  + IIf(IsNull(B3.rights),0,B3.rights)) + IIf(IsNull(B3.b_pass),0,B3.b_pass)) AS total ";
                    Query += "FROM (((((Office AS os  LEFT JOIN (SELECT B1.o_num, ";
                    Query += "SUM(IIF((atype=2),B1.total_price,0)) AS b_total,SUM(IIF((atype=92),B1.total_price,0)) AS b_pass, SUM(B1.right_price) AS rights ";
                    Query += "FROM BuySell AS B1 WHERE atype in (2,92) " + u_date[0] + uWhere;
                    Query += " GROUP BY o_num) AS B1 ON os.num = B1.o_num)  ";
                    Query += "LEFT JOIN (SELECT S1.o_num, SUM(S1.total_price) AS s_total, SUM(S1.sale_price) AS s_sale ";
                    Query += "FROM  Supply AS S1 WHERE atype=3 " + u_date[0] + uWhere;
                    Query += " GROUP BY o_num) AS S1 ON os.num = S1.o_num) ";
                    Query += "LEFT JOIN (SELECT B2.o_num, SUM(IIF((atype=2),B2.total_price,0)) AS b_total,SUM(IIF((atype=92),B2.total_price,0)) AS b_pass, SUM(B2.amount_price) AS b_tax, SUM(B2.right_price) AS rights ";
                    Query += "FROM    BuySell AS B2 WHERE atype in (2,92) " + u_date[1] + uWhere;
                    Query += " GROUP BY o_num) AS B2 ON os.num = B2.o_num)  ";
                    Query += "LEFT JOIN (SELECT S2.o_num, ";
                    Query += "SUM(S2.total_price) AS s_total, SUM(S2.sale_price) AS s_sale ";
                    Query += "FROM  Supply AS S2 WHERE atype=3 " + u_date[1] + uWhere;
                    Query += " GROUP BY o_num) AS S2 ON os.num = S2.o_num) ";
                    Query += " LEFT JOIN (SELECT B3.o_num, ";

                    // B3 splits its sum by atype 1 and 91, where B1 and B2 split by 2 and 92.
                    Query += "SUM(IIF((atype=1),B3.total_price,0)) AS b_total,SUM(IIF((atype=91),B3.total_price,0)) AS b_pass, SUM(B3.right_price) AS rights ";
                    Query += "FROM BuySell AS B3 WHERE atype in (1,91) " + u_date[2] + uWhere;
                    Query += " GROUP BY o_num) AS B3 ON os.num = B3.o_num)  ";
                    Query += "LEFT JOIN (SELECT S3.o_num, SUM(S3.total_price) AS s_total, SUM(S3.sale_price) AS s_sale ";
                    Query += "FROM  Supply AS S3 WHERE atype=4 " + u_date[2] + uWhere;
                    Query += " GROUP BY o_num) AS S3 ON os.num = S3.o_num ";

                    // Office range on the text "ocode,onames", in string order like the user
                    // filter; the list is cleared first so only @off1 and @off2 are bound, by
                    // position.
                    if (office1 != "")
                    {
                        Oledbcomm.Parameters.Clear();
                        Oledbcomm.Parameters.Add("@off1", office1);
                        Oledbcomm.Parameters.Add("@off2", office2);
                        Query += "where os.ocode+','+onames between @off1 and @off2";
                    }

                    #endregion

                    #region 쿼리문 실행..~

                    try
                    {
                        // A failed execute is reported, and the Read below then throws into the
                        // catch further down, so that user contributes nothing and the loop moves
                        // to the next user.
                        Oledbcomm.CommandText = Query;
                        Oledbreader = Oledbcomm.ExecuteReader();
                    }
                    catch (Exception e4)
                    {
                        exception(e4.ToString());
                    }

                    // Declared inside the loop, so these per-user sums start at zero for every
                    // user.
                    long off_nright = 0;
                    long off_adds = 0;
                    long off_sprice = 0;
                    long off_pre_nright = 0;
                    long off_total = 0;

                    long sub_nright = 0;
                    long sub_adds = 0;
                    long sub_sprice = 0;
                    long sub_pre_nright = 0;
                    long sub_total = 0;
                    try
                    {
                        while (Oledbreader.Read())
                        {
                            dr = dt.NewRow();
                            // This flag is set on the users table du, separate from the dt rows
                            // that the subtotal test below reads.
                            du.Rows[i].RowError = "1";
                            dr["ucode"] = du.Rows[i]["ucode"];
                            dr["uname"] = du.Rows[i]["uname"];
                            try
                            {
                                dr["ocode"] = Oledbreader["ocode"];
                                dr["onames"] = Oledbreader["onames"];

                                off_pre_nright = ConvertInt64(Oledbreader["pre_nright"].ToString());
                                off_adds = ConvertInt64(Oledbreader["adds"].ToString());
                                off_sprice = ConvertInt64(Oledbreader["sprice"].ToString());
                                off_total = ConvertInt64(Oledbreader["total"].ToString());

                                // The zero test uses the total as read from the query, before it
                                // is replaced below; continue skips dt.Rows.Add, so the prepared
                                // row is discarded.
                                if (off_pre_nright == 0 && off_adds == 0 && off_sprice == 0 && off_total == 0)
                                {
                                    du.Rows[i].RowError = "";
                                    continue;
                                }
                                else
                                {
                                    // Example: carried-over 1000, additions 500 and receipts 300
                                    // give nright 1200; with a queried total of 900 the stored
                                    // total is 1200 − 900 = 300.
                                    off_nright = (off_pre_nright + off_adds) - off_sprice;
                                    off_total = off_nright - off_total;

                                    dr["pre_nright"] = com_clong(off_pre_nright.ToString(), true);
                                    dr["adds"] = com_clong(off_adds.ToString(), true);
                                    dr["price"] = com_clong(off_sprice.ToString(), true);
                                    dr["nright"] = com_clong(off_nright.ToString(), true);
                                    dr["total"] = com_clong(off_total.ToString(), true);

                                    sub_pre_nright += off_pre_nright;
                                    sub_adds += off_adds;
                                    sub_sprice += off_sprice;
                                    sub_nright += off_nright;
                                    sub_total += off_total;
                                }
                                dt.Rows.Add(dr);
                            }
                            catch (Exception e6)
                            {
                                exception(e6.ToString());
                            }
                        }
                        Oledbreader.Close();
                        // A subtotal is added only if the last row in dt is an office row, meaning
                        // this user added at least one. If the user added none, the last row is
                        // the previous user's subtotal marked "1", and nothing is added; an empty
                        // dt also adds nothing.
                        if (dt.Rows.Count != 0 && dt.Rows[dt.Rows.Count - 1].RowError != "1")
                        {
                            dr = dt.NewRow();
                            dr.RowError = "1";
                            dr["onames"] = "(" + strSubTotal + ")";
                            dr["pre_nright"] = com_clong(sub_pre_nright.ToString(), true);
                            dr["adds"] = com_clong(sub_adds.ToString(), true);
                            dr["price"] = com_clong(sub_sprice.ToString(), true);
                            dr["nright"] = com_clong(sub_nright.ToString(), true);
                            dr["total"] = com_clong(sub_total.ToString(), true);

                            total_pre_nright += sub_pre_nright;
                            total_adds += sub_adds;
                            total_sprice += sub_sprice;
                            total_nright += sub_nright;
                            total_total += sub_total;

                            dt.Rows.Add(dr);
                        }
                    }
                    catch (Exception e6)
                    {
                        exception(e6.ToString());
                    }
                }
                // Added once after all users whenever dt has rows; RowError "11" tells the grand
                // total apart from the "1" subtotal rows.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "11";
                    dr["onames"] = "(" + strTotal + ")";
                    dr["pre_nright"] = com_clong(total_pre_nright.ToString(), true);
                    dr["adds"] = com_clong(total_adds.ToString(), true);
                    dr["price"] = com_clong(total_sprice.ToString(), true);
                    dr["nright"] = com_clong(total_nright.ToString(), true);
                    dr["total"] = com_clong(total_total.ToString(), true);
                    dt.Rows.Add(dr);
                }
                #endregion
            }
            catch (Exception e4)
            {
                exception(e4.ToString());
            }
            return dt;
        }

        #endregion

        // 기간별 잔액 계산 : [0] 거래액, [1] 결제액, [2] 잔액
        private long[] nright_price(string u_num, string o_num, int type, string date_start, string date_end)
        {
            // With date_end empty, dt2 stays equal to the start and each query instead sums every
            // row before the start day, a balance brought forward; otherwise rows from the start
            // to the end day are summed.
            DateTime dt1 = Convert.ToDateTime(date_start);
            DateTime dt2 = Convert.ToDateTime(date_start);
            if (date_end != "")
                dt2 = Convert.ToDateTime(date_end);
            // [0] trade amount, [1] settled amount, [2] their difference; every slot starts at 0,
            // so an empty or failed query leaves its slot at 0.
            long[] c = new long[3];
            try
            {
                // Both keys are parsed as Int64 and re-rendered before going into the SQL text; a
                // non-numeric key throws into the outer catch, and all three values stay 0.
                string u_key = Convert.ToInt64(u_num).ToString();
                string o_key = Convert.ToInt64(o_num).ToString();
                // type 1 uses BuySell atype 1 with Call atype 1 or 4; any other type uses atype 2
                // with Call atype 2 or 3, and the two call_type groups swap roles.
                if (type == 1)
                {
                    if (date_end != "")
                    {
                        Oledbcomm.CommandText = "select sum(total_price) as total_price from BuySell where u_num=" + u_key + " and o_num=" + o_key + " and atype=1 and ";
                        Oledbcomm.CommandText += " adate between cdate('" + make_start(dt1, "day") + "') and cdate('" + make_end(dt2, "day") + "')";
                    }
                    else
                    {
                        Oledbcomm.CommandText = "select sum(total_price) as total_price from BuySell where u_num=" + u_key + " and o_num=" + o_key + " and atype=1 and ";
                        Oledbcomm.CommandText += " adate < cdate('" + make_start(dt1, "day") + "')";
                    }
                    // SUM over no matching rows still returns one row holding NULL, whose ToString
                    // is empty, so the check skips it and c[0] stays 0.
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["total_price"].ToString() != "")
                                c[0] = ConvertInt64(Oledbreader["total_price"].ToString());
                        }
                        catch (Exception e5)
                        {
                            exception(e5.ToString());
                        }
                    }
                    Oledbreader.Close();

                    if (date_end != "")
                    {
                        // This Call sum (call_type 2, 14, 22, 23, 32) sets c[1], and the next one
                        // (1, 13, 21, 31) is subtracted from it; in this table cdate is a column
                        // name as well as the function that converts the literal.
                        Oledbcomm.CommandText = "select sum(call_price) as call_price from Call where u_num=" + u_key + " and o_num=" + o_key + " and (atype=1 or atype=4) and ";
                        Oledbcomm.CommandText += " cdate between cdate('" + make_start(dt1, "day") + "') and cdate('" + make_end(dt2, "day") + "') and ";
                        Oledbcomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                    else
                    {
                        Oledbcomm.CommandText = "select sum(call_price) as call_price from Call where u_num=" + u_key + " and o_num=" + o_key + " and (atype=1 or atype=4) and ";
                        Oledbcomm.CommandText += " cdate < cdate('" + make_start(dt1, "day") + "') and ";
                        Oledbcomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["call_price"].ToString() != "")
                                c[1] = ConvertInt64(Oledbreader["call_price"].ToString());
                        }
                        catch (Exception e5)
                        {
                            exception(e5.ToString());
                        }
                    }
                    Oledbreader.Close();

                    if (date_end != "")
                    {
                        Oledbcomm.CommandText = "select sum(call_price) as call_price from Call where u_num=" + u_key + " and o_num=" + o_key + " and (atype=1 or atype=4) and ";
                        Oledbcomm.CommandText += " cdate between cdate('" + make_start(dt1, "day") + "') and cdate('" + make_end(dt2, "day") + "') and ";
                        Oledbcomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                    else
                    {
                        Oledbcomm.CommandText = "select sum(call_price) as call_price from Call where u_num=" + u_key + " and o_num=" + o_key + " and (atype=1 or atype=4) and ";
                        Oledbcomm.CommandText += " cdate < cdate('" + make_start(dt1, "day") + "') and ";
                        Oledbcomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["call_price"].ToString() != "")
                                c[1] = c[1] - ConvertInt64(Oledbreader["call_price"].ToString());
                        }
                        catch (Exception e5)
                        {
                            exception(e5.ToString());
                        }
                    }
                    Oledbreader.Close();

                    if (date_end != "")
                    {
                        // This sum is filtered by o_num alone, with no u_num condition, and is
                        // added onto c[0].
                        Oledbcomm.CommandText = "select sum(total_price) from BuySell where o_num=" + o_key + " and atype=91 and ";
                        Oledbcomm.CommandText += " adate between cdate('" + make_start(dt1, "day") + "') and cdate('" + make_end(dt2, "day") + "')";
                    }
                    else
                    {
                        Oledbcomm.CommandText = "select sum(total_price) from BuySell where o_num=" + o_key + " and atype=91 and ";
                        Oledbcomm.CommandText += " adate < cdate('" + make_start(dt1, "day") + "')";
                    }
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            // Read by ordinal because the SUM column has no alias.
                            if (Oledbreader[0].ToString() != "")
                                c[0] = c[0] + ConvertInt64(Oledbreader[0].ToString());
                            else
                                c[0] = c[0];
                        }
                        catch (Exception e5)
                        {
                            exception(e5.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
                else
                {
                    if (date_end != "")
                    {
                        Oledbcomm.CommandText = "select sum(total_price) as total_price from BuySell where u_num=" + u_key + " and o_num=" + o_key + " and atype=2 and ";
                        Oledbcomm.CommandText += " adate between cdate('" + make_start(dt1, "day") + "') and cdate('" + make_end(dt2, "day") + "')";
                    }
                    else
                    {
                        Oledbcomm.CommandText = "select sum(total_price) as total_price from BuySell where u_num=" + u_key + " and o_num=" + o_key + " and atype=2 and ";
                        Oledbcomm.CommandText += " adate < cdate('" + make_start(dt1, "day") + "')";
                    }
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["total_price"].ToString() != "")
                                c[0] = ConvertInt64(Oledbreader["total_price"].ToString());
                        }
                        catch (Exception e5)
                        {
                            exception(e5.ToString());
                        }
                    }
                    Oledbreader.Close();

                    if (date_end != "")
                    {
                        // Here call_type 1, 13, 21, 31 sets c[1] and 2, 14, 22, 23, 32 is
                        // subtracted, the reverse of the type 1 branch.
                        Oledbcomm.CommandText = "select sum(call_price) as call_price from Call where u_num=" + u_key + " and o_num=" + o_key + " and (atype=2 or atype=3) and ";
                        Oledbcomm.CommandText += " cdate between cdate('" + make_start(dt1, "day") + "') and cdate('" + make_end(dt2, "day") + "') and ";
                        Oledbcomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                    else
                    {
                        Oledbcomm.CommandText = "select sum(call_price) as call_price from Call where u_num=" + u_key + " and o_num=" + o_key + " and (atype=2 or atype=3) and ";
                        Oledbcomm.CommandText += " cdate < cdate('" + make_start(dt1, "day") + "') and ";
                        Oledbcomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["call_price"].ToString() != "")
                                c[1] = ConvertInt64(Oledbreader["call_price"].ToString());
                        }
                        catch (Exception e5)
                        {
                            exception(e5.ToString());
                        }
                    }
                    Oledbreader.Close();

                    if (date_end != "")
                    {
                        Oledbcomm.CommandText = "select sum(call_price) as call_price from Call where u_num=" + u_key + " and o_num=" + o_key + " and (atype=2 or atype=3) and ";
                        Oledbcomm.CommandText += " cdate between cdate('" + make_start(dt1, "day") + "') and cdate('" + make_end(dt2, "day") + "') and ";
                        Oledbcomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                    else
                    {
                        Oledbcomm.CommandText = "select sum(call_price) as call_price from Call where u_num=" + u_key + " and o_num=" + o_key + " and (atype=2 or atype=3) and ";
                        Oledbcomm.CommandText += " cdate < cdate('" + make_start(dt1, "day") + "') and ";
                        Oledbcomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader["call_price"].ToString() != "")
                                c[1] = c[1] - ConvertInt64(Oledbreader["call_price"].ToString());
                        }
                        catch (Exception e5)
                        {
                            exception(e5.ToString());
                        }
                    }
                    Oledbreader.Close();

                    if (date_end != "")
                    {
                        // The atype 92 counterpart of the 91 query, also filtered by office only
                        // and added onto c[0].
                        Oledbcomm.CommandText = "select sum(total_price) from BuySell where o_num=" + o_key + " and atype=92 and ";
                        Oledbcomm.CommandText += " adate between cdate('" + make_start(dt1, "day") + "') and cdate('" + make_end(dt2, "day") + "')";
                    }
                    else
                    {
                        Oledbcomm.CommandText = "select sum(total_price) from BuySell where o_num=" + o_key + " and atype=92 and ";
                        Oledbcomm.CommandText += " adate < cdate('" + make_start(dt1, "day") + "')";
                    }
                    Oledbreader = Oledbcomm.ExecuteReader();
                    while (Oledbreader.Read())
                    {
                        try
                        {
                            if (Oledbreader[0].ToString() != "")
                                c[0] = c[0] + ConvertInt64(Oledbreader[0].ToString());
                            else
                                c[0] = c[0];
                        }
                        catch (Exception e5)
                        {
                            exception(e5.ToString());
                        }
                    }
                    Oledbreader.Close();
                }
                // Example: trades of 5000 plus 200 from the 92 query give c[0] 5200; calls of 3000
                // minus 500 give c[1] 2500, so c[2] is 2700.
                c[2] = c[0] - c[1];
            }
            catch (Exception e)
            {
                // When an exception ends the block, c[2] is still 0, while [0] and [1] keep
                // whatever had been read before it.
                exception(e.ToString());
            }
            return c;
        }
    }
}
