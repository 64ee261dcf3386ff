/*
 * Writes SMS send requests, electronic tax invoices and electronic transaction statements into one
 * SQL Server database, and reads back point balances and send-status lists for a single web
 * account. connect() creates the one connection and one command that every other method reuses, so
 * it must run first. SMScheckCount or TrancheckCount store the account key in strWebId, which
 * later inserts, counters and status queries depend on. For tax invoices, CheckSign prepares the
 * certificate control and picks the signer; send_data then numbers the invoice, builds its XML
 * through FillXmlSheet from the command's staged parameters, signs it, and inserts header and item
 * rows in one transaction. tran_send_data follows the same numbering and insert path for
 * transaction statements, without signing, and most failures are written to a local error log
 * instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace selvalin
{
    /// <summary>
    /// All methods share one connection and one SqlCommand, so each call overwrites the command
    /// text and parameters left by the previous one. Calls must therefore run one after another,
    /// and the send methods assign their transaction to this shared command.
    /// </summary>
    internal class DBBILL_webcash
    {
        /// <summary>
        /// Created and opened by connect(). Every other method uses it or reads its State, so
        /// connect() must succeed before any of them is called, or the field is still null.
        /// </summary>
        private SqlConnection conn;
        /// <summary>
        /// The single command used for every statement. Each statement normally starts with
        /// Parameters.Clear(). FillXmlSheet reads the values that send_data staged here, so nothing
        /// may clear or replace them between staging and that call.
        /// </summary>
        private SqlCommand com;
        /// <summary>
        /// Rebuilt for every fill around the shared command, so it always runs whatever CommandText
        /// and parameters com holds at that moment.
        /// </summary>
        private SqlDataAdapter adapter;
        /// <summary>
        /// Supplies localized message text, the stored invoice, statement and member data, and the
        /// number helpers com_clong and decom. It defaults to null, and every message box and
        /// loader call here dereferences it.
        /// </summary>
        private DBCONN dbconn;

        /// <summary>
        /// Filled by send_data from dbconn.tax_load_data. Only row 0 is read, both for the header
        /// and by FillXmlSheet for the four item slots.
        /// </summary>
        private DataTable dt_tax;

        /// <summary>
        /// Product rows of the statement being sent by tran_send_data. Each row becomes one
        /// ITIS_STS_DETAIL insert.
        /// </summary>
        private DataTable dt_tran;

        // 보안인증서 컨트롤(crosscert)
        private AXCROSSCERTLib.AxCrossCert CrossCert;
        /// <summary>
        /// Return code of the last certificate setup call. CheckSign treats any nonzero value as
        /// failure.
        /// </summary>
        private int Ret =0;
        /// <summary>
        /// Distinguished name of the certificate chosen in CheckSign. send_data signs with it
        /// later, so CheckSign must have succeeded in the same instance first.
        /// </summary>
        private string userdn;
        /// <summary>
        /// Key-derived value from GetRFromKey. CheckSign sets it for validation, and send_data
        /// fetches it again before storing it as USER_R.
        /// </summary>
        private string getR;

        /// <summary>
        /// Cleared at the start of send_data and tran_send_data and set nowhere else in this class.
        /// </summary>
        public string SBILL_SEQ;

        /// <summary>
        /// Account key for SMS rows, point tables, etax_pay_info and status filters. It stays empty
        /// until SMScheckCount or TrancheckCount assigns it, so those should run before any send or
        /// counter call.
        /// </summary>
        public string strWebId = "";

        /// <summary>
        /// Only stores the helper. No connection is opened until connect() is called.
        /// </summary>
        public DBBILL_webcash(DBCONN db = null)
        {
            dbconn = db;
        }

        /// <summary>
        /// Returns true only when a freshly built connection reaches the Open state. Any exception
        /// from opening is logged through exception() and the method returns false, so callers get
        /// a result instead of an error.
        /// </summary>
        public bool connect()
        {
            try
            {
                string constr =
                    "workstation id=app_user;packet size=4096;user id=app_user;data source=\"203.0.113.10\";persist security info=True;Connect Timeout=3;initial catalog=app_db;password=\"<DB_PASSWORD>\"";
                // Each call builds a new connection and command, replacing the field values that
                // the other methods use.
                conn = new SqlConnection();
                com = new SqlCommand();
                conn.ConnectionString = constr;
                conn.Open();

                // Binding the command once here lets every later method set only CommandText and
                // Parameters.
                com.Connection = conn;

                if (conn.State == ConnectionState.Open) return true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            return false;
        }

        /// <summary>
        /// Closes only an open connection, so calling it twice does nothing the second time. conn
        /// must have been set by connect().
        /// </summary>
        public void disconnect()
        {
            if (conn.State == ConnectionState.Open) conn.Close();
        }

        /// <summary>
        /// Returns the account's SMS point balance: the sum of use_point over its sms_use_info
        /// rows. Grants are positive, and sms_send_count writes a negative row per send, so rows of
        /// +100 and -3 give 97. It returns 0 with a message box when the connection is closed, 0
        /// when the account has no rows (because of ISNULL), and -1 on any query failure. It also
        /// stores strwebid as the account for every later call.
        /// </summary>
        public int SMScheckCount(string strwebid)
        {
            var intCounter = 0;

            if (!(conn.State == ConnectionState.Open))
            {
                MessageBox.Show(dbconn.Language_Message_Get("DBBILL_mysql", "Message", "1"),
                    dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return intCounter;
            }

            try
            {
                // Assigned before the query runs, so the account key stays set even when the query
                // then fails and -1 is returned.
                strWebId = strwebid;

                com.Parameters.Clear();
                com.Parameters.AddWithValue("@use_id", strWebId);
                com.CommandText = "SELECT ISNULL(sum(use_point),0) AS have_point FROM sms_use_info WHERE use_id=@use_id";

                // A SqlConnection allows one open reader at a time unless multiple active result
                // sets are enabled. The reader must therefore be closed before com runs anything
                // else.
                SqlDataReader dr = com.ExecuteReader();

                // The aggregate always yields exactly one row, so Read() gives the balance, or 0
                // through ISNULL.
                if (dr.Read())
                {
                    intCounter = dr.GetInt32(0);
                }

                dr.Close();
            }
            catch
            {
                return -1;
            }

            return intCounter;
        }

        /// <summary>
        /// Inserts one SC_TRAN row per entry of tb_sms_sender. That entry becomes TR_PHONE, and
        /// recive_number becomes TR_CALLBACK on every row. A failed row is logged and skipped, and
        /// ok_count counts only the inserts that succeeded. Example: five entries with one failing
        /// give four rows, one usage row of -4 points, and a reply reporting 4.
        /// </summary>
        public string send_ksyb_sms_all(string recive_number, string sms_contents,
            ListBox.ObjectCollection tb_sms_sender, ListBox.ObjectCollection tb_sms_sender_name)
        {
            var ok_count = 0;
            string sendmsg = "";
            try
            {

                try
                {
                    bool useName = false;
                    // Per-recipient names are used only when the two lists have exactly the same
                    // length. With 3 numbers and 2 names, the text goes out unchanged to everyone.
                    if (tb_sms_sender_name.Count == tb_sms_sender.Count) useName = true;

                    string strSmsContents;
                    for (int i = 0; i < tb_sms_sender.Count; i++)
                    {
                        try
                        {
                            // Reset from the template for every recipient, so the name substituted
                            // for one entry never carries into the next.
                            strSmsContents = sms_contents;
                            // Every "#" in the text is replaced with the matching name. With the
                            // template "Hello #" and the name Kim, the message sent is "Hello
                            // Kim".
                            if (useName)
                                strSmsContents = strSmsContents.Replace("#", tb_sms_sender_name[i].ToString());
                            com.CommandText =
                                "INSERT INTO SC_TRAN( TR_SENDDATE, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ID, TR_ETC1 )values ";
                            com.CommandText += " ( getdate(), @TR_PHONE, @TR_CALLBACK, @TR_MSG, @TR_ID, @TR_ETC1);";
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@TR_PHONE", tb_sms_sender[i].ToString());
                            com.Parameters.AddWithValue("@TR_CALLBACK", recive_number);
                            com.Parameters.AddWithValue("@TR_MSG", strSmsContents);
                            // TR_ID carries the account key, so strWebId must already be set by
                            // SMScheckCount.
                            com.Parameters.AddWithValue("@TR_ID", strWebId);
                            com.Parameters.AddWithValue("@TR_ETC1", "Easypanme");
                            com.ExecuteNonQuery();
                            ok_count++;
                        }
                        catch (Exception ee)
                        {
                            exception(ee.ToString());
                        }

                    }
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }

                // Charged once for the whole batch with the success count. This runs even when
                // ok_count is 0, which writes a row of -0 points, so the balance is unchanged.
                sms_send_count(recive_number, ok_count.ToString(), ok_count.ToString(), "0");

            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                return "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n" + ee.ToString();
            }

            // The reply reports only successful inserts, not the list size.
            return "전송하였습니다.\n\n전송성공: " + ok_count + " 건.";
        }

        /// <summary>
        /// Queues a single SMS. recive_number is the destination (TR_PHONE), tb_sms_sender is the
        /// callback number, and the text gets the company name in brackets in front. Example:
        /// company "ABC" and text "Hi" give "[ABC]Hi".
        /// </summary>
        public string send_kskyb_sms(string recive_number, string sms_contents, string tb_sms_sender, string company)
        {
            try
            {
                com.CommandText = "INSERT INTO SC_TRAN( TR_SENDDATE, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ID, TR_ETC1 )values ";
                com.CommandText += " ( getdate(), @TR_PHONE, @TR_CALLBACK, @TR_MSG, @TR_ID, @TR_ETC1);";
                com.Parameters.Clear();
                // These parameter names have no leading @, unlike the placeholders in the command
                // text above.
                com.Parameters.AddWithValue("TR_PHONE", recive_number);
                com.Parameters.AddWithValue("TR_CALLBACK", tb_sms_sender);
                com.Parameters.AddWithValue("TR_MSG", "[" + company + "]" + sms_contents);
                com.Parameters.AddWithValue("TR_ID", strWebId);
                com.Parameters.AddWithValue("TR_ETC1", "Easypanme");
                com.ExecuteNonQuery();

                // Reached only when the insert did not throw, so a failed insert never costs a
                // point.
                sms_send_count(tb_sms_sender, "1", "1", "0");

            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                return
                    "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.";
            }

            return "전송하였습니다.";
        }

        /// <summary>
        /// Appends a usage row with use_type 1, a text naming the count, and use_point equal to
        /// minus send_count. Example: send_count "4" writes -4, which lowers SMScheckCount by 4.
        /// send_count is spliced into the SQL text, so callers pass it from an int's ToString().
        /// Errors are only logged, so callers cannot tell whether the charge was recorded.
        /// </summary>
        void sms_send_count(string sender, string send_total, string send_count, string send_fail)
        {
            try
            {
                com.CommandText = "INSERT INTO sms_use_info( use_id, use_type, use_content,use_point, use_datetime)values ";
                com.CommandText += " (  @use_id, 1, 'SMS 전송 " + send_count + "건', -" + send_count + ",getdate());";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("use_id", strWebId);
                com.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }


        }

        /// <summary>
        /// Returns true only when exactly one Tbl_member row matches both id and password. No
        /// match, several matches or any error all give false, and errors are also logged.
        /// </summary>
        public bool check_user(string id, string pass)
        {
            try
            {
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@id", id);
                com.Parameters.AddWithValue("@password", pass);
                com.CommandText = "SELECT count(*) FROM Tbl_member WHERE id=@id AND password=@password;";
                // COUNT(*) always returns one value, so ExecuteScalar() is never null here.
                if (com.ExecuteScalar().ToString() == "1") return true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }


            return false;
        }

        /// <summary>
        /// Returns a table named "company" holding num, company and db_name for the member, but
        /// only when exactly one Tbl_member row has that id. Otherwise, or on error, the table
        /// comes back empty and has no columns, so callers should check Rows.Count before reading
        /// columns.
        /// </summary>
        public DataTable company_list(string id)
        {
            var dt_com = new DataTable("company");
            try
            {
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@id", id);
                com.CommandText = "SELECT count(*) FROM Tbl_member WHERE id=@id;";
                if (com.ExecuteScalar().ToString() == "1")
                {
                    // Only the text changes here, so the @id parameter added above is reused by
                    // the second query.
                    com.CommandText = "SELECT num, company, db_name FROM member_company WHERE id=@id";
                    adapter = new SqlDataAdapter();
                    adapter.SelectCommand = com;
                    adapter.Fill(dt_com);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            return dt_com;
        }

        /*************************************************
            전자세금계산서용 함수
         *************************************************/

        /// <summary>
        /// 보안 인증 설정, 인증서 선택
        /// </summary>
        public bool CheckSign()
        {
            // Sets up the certificate control, lets the user pick a certificate, and checks it
            // against the administrator's registered serial. Each failing step shows a localized
            // message and returns false. An exception also launches a setup program. send_data
            // depends on the CrossCert and userdn left behind by a successful call.
            string oidList = "";

            // Accepted certificate policy identifiers, joined with '|' and ending with a trailing
            // separator, passed as a single string to SetCommonInfoFromVal.
            oidList += "1.2.410.200004.5.1.1.7" + "|";
            oidList += "1.2.410.200004.5.2.1.1" + "|";
            oidList += "1.2.410.200004.5.2.1.3" + "|";
            oidList += "1.2.410.200004.5.3.1.1" + "|";
            oidList += "1.2.410.200004.5.3.1.2" + "|";
            oidList += "1.2.410.200004.5.4.1.2" + "|";
            oidList += "1.2.410.200004.5.4.1.3" + "|";
            oidList += "1.2.410.200004.5.4.1.46" + "|";
            oidList += "1.2.410.200004.5.4.1.5" + "|";
            oidList += "1.2.410.200004.5.4.2.64" + "|";
            oidList += "1.2.410.200004.5.4.2.65" + "|";
            oidList += "1.2.410.200004.5.4.2.67" + "|";
            oidList += "1.2.410.200005.1.1.5" + "|";
            oidList += "1.2.410.200005.1.1.6.8" + "|";
            oidList += "1.2.410.200012.1.1.3" + "|";

            try
            {

                // A new control replaces any earlier one, so a repeated call discards the previous
                // selection.
                CrossCert = new AXCROSSCERTLib.AxCrossCert();
                // Gives the control its server endpoints, root name and the identifier list. A
                // nonzero return stops the method before any certificate is chosen.
                Ret = CrossCert.SetCommonInfoFromVal("211.192.169.70", 4502, "211.192.169.180", 389, "211.192.169.180", 389, "CN=ROOT-RSA-CRL,OU=ROOTCA,O=KISA,C=KR", "no", oidList);
                if (Ret != 0)
                {
                    MessageBox.Show(dbconn.Language_Message_Get("DBBILL_webcash", "Message", "1"));
                    return false;
                }

                // Sets the signing parameters, including the "SEED" cipher name. A nonzero return
                // is handled the same as the call above.
                Ret = CrossCert.SetPKCSInform(1, 0, 0, 0, 0, 0, 0, 1, "SEED");
                if (Ret != 0)
                {
                    MessageBox.Show(dbconn.Language_Message_Get("DBBILL_webcash", "Message", "1"));
                    return false;
                }

                // An empty or null name means no certificate was chosen, and the method stops
                // here.
                userdn = CrossCert.GetUserDn();

                if (userdn == null || userdn == "")
                {
                    MessageBox.Show(dbconn.Language_Message_Get("DBBILL_webcash", "Message", "2"));
                    return false;
                }

                // An empty result means the key value could not be obtained, so validation cannot
                // proceed.
                getR = CrossCert.GetRFromKey(userdn, "");
                if (getR == "")
                {
                    MessageBox.Show(dbconn.Language_Message_Get("DBBILL_mysql", "Message", "4"));
                    return false;
                }

                // Validates the chosen certificate against the first serial from
                // Db_load_admin_serial with its hyphens removed, so "123-45-67890" is passed as
                // "1234567890". Any nonzero return is treated as a mismatch.
                if (CrossCert.ValidCert_VID(userdn, getR, dbconn.Db_load_admin_serial()[0].Replace("-", "")) != 0)
                {
                    MessageBox.Show(dbconn.Language_Message_Get("DBBILL_mysql", "Message", "5"));
                    return false;
                }

                return true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                MessageBox.Show(dbconn.Language_Message_Get("DBBILL_webcash", "Message", "3"));
                // Starts one_click_setup.exe from the application folder with the argument
                // "ApplicationRun", then still returns false, so the caller must retry after
                // setup.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\one_click_setup.exe", "ApplicationRun");
                return false;
            }
        }


        /// <summary>
        /// Returns four strings: account key, etax_type, etax_end_date and last_send_num. Defaults
        /// are "", "", "" and "0". With a closed connection it shows a message and returns the
        /// defaults. If the query fails or finds no row, index 0 still holds the account key
        /// because it is filled before the query.
        /// </summary>
        public string[] checkCount()
        {
            var strRetValue = new string[4] {"", "", "", "0"};

            if (!(conn.State == ConnectionState.Open))
            {
                MessageBox.Show(dbconn.Language_Message_Get("DBBILL_mysql", "Message", "1"),
                        dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                return strRetValue; 
            }
                
            try
            {

                strRetValue[0] = strWebId;

                com.Parameters.Clear();
                com.Parameters.AddWithValue("@id", strWebId);
                // SELECT * is read by column name, so only the three named columns have to exist.
                // Only the first matching row is used.
                com.CommandText = "SELECT * FROM etax_pay_info WHERE id=@id";

                SqlDataReader dr = com.ExecuteReader();

                if (dr.Read())
                {
                    strRetValue[1] = dr["etax_type"].ToString();
                    strRetValue[2] = dr["etax_end_date"].ToString();
                    strRetValue[3] = dr["last_send_num"].ToString();
                }

                dr.Close();
            }
            catch
            {
                // ignored
            }

            return strRetValue;    
        }

        /// <summary>
        /// Lowers last_send_num by intDropCount, so a value of 10 with a count of 1 becomes 9. It
        /// has no catch, so a failure propagates to the caller. Called from send_data, it runs
        /// inside that method's transaction because the shared command already carries it.
        /// </summary>
        public void DropCounter(int intDropCount)
        {
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@id", strWebId);
            com.CommandText = "update etax_pay_info set last_send_num=last_send_num-" + intDropCount + " WHERE id=@id";
            com.ExecuteNonQuery();
        }

        /// <summary>
        /// 전송 현황 로딩(국세청 검증현황)
        /// </summary>
        public DataTable FillTaxState(string strDateStart, string strDateEnd, string strBillType)
        {
            // Returns tax-invoice status rows for the account's sequence prefix, the bill type and
            // a REGS_DATE range. Mail rows are joined for the view flag, and because the join is
            // LEFT OUTER, invoices without a mail row show RCV_VIEW_YN as null. The table is empty
            // when the connection is closed or the query fails.
            var dt = new DataTable();

            if (!(conn.State == ConnectionState.Open)) return dt;

            try
            {
                com.Parameters.Clear();
                // The pattern is the account key followed by "|%", so "shop1|%" matches
                // "shop1|00000012". This mirrors the ISSU_SEQNO format that send_data creates.
                com.Parameters.AddWithValue("@SEQ_PATTERN", strWebId + "|%");
                com.Parameters.AddWithValue("@BILL_TYPE", strBillType);
                // send_data stores REGS_DATE as eight digits (year, month, day), so the bounds
                // should use the same form. BETWEEN includes both ends.
                com.Parameters.AddWithValue("@DATE_START", strDateStart);
                com.Parameters.AddWithValue("@DATE_END", strDateEnd);
                com.CommandText =
                    "SELECT ITIS_ISSU_MSTR.ISSU_ID,STAT_CODE,ITIS_ISSU_MSTR.ERR_MSG,ITIS_ISSU_MSTR.ERR_CD,RCV_VIEW_YN FROM ITIS_ISSU_MSTR LEFT OUTER JOIN ITIS_BIZ_MAIL ON  (ITIS_ISSU_MSTR.ISSU_ID=ITIS_BIZ_MAIL.ISSU_ID) WHERE ITIS_ISSU_MSTR.issu_seqno like @SEQ_PATTERN AND BILL_TYPE=@BILL_TYPE AND REGS_DATE between @DATE_START AND @DATE_END  ORDER BY SELR_MGR_ID3 DESC";
                adapter = new SqlDataAdapter();
                adapter.SelectCommand = com;
                adapter.Fill(dt);
            }

            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            return dt;
        }

        /// <summary>
        /// Sends the invoice identified by tax_num and returns an error text. An empty string means
        /// it succeeded. The steps are: check required numbers, open a transaction, number the
        /// invoice, stage all header parameters, build and sign the XML, insert the header and up
        /// to four item rows, deduct one unit, commit, then record the numbers locally. CheckSign
        /// must have succeeded earlier in this instance.
        /// </summary>
        public string send_data(string tax_num)
        {
            SBILL_SEQ = "";

            // Row 0 carries supplier, buyer, totals and the four item slots. Its RowError holds
            // any error set while loading.
            dt_tax = dbconn.tax_load_data(tax_num);
            // 공급자 정보 로딩
            DataRow dr_center = dt_tax.Rows[0];

            // A load error is returned as is, before any database write.
            if (dr_center.RowError != "") return dr_center.RowError;

            // Hyphens are removed before the empty check, so a value made only of hyphens also
            // counts as missing.
            if (dr_center["snumber"].ToString().Replace("-", "") == "")
            {
                dr_center.RowError = "공급자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.\n";
                return dr_center.RowError;
            }

            if (dr_center["oserial"].ToString().Replace("-", "") == "")
            {
                dr_center.RowError = "공급받는자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.\n";
                return dr_center.RowError;
            }

            // 트랜젝션 시작
            SqlTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
            // From here on every statement, including DropCounter, runs in this transaction. The
            // validation returns above never open it.
            com.Transaction = tran;

            var strGubun = "a26";
            var strSeqNo = "";
            var strSeqNo2 = "";
            // The ISSU_ID prefix is the first ten characters of pdate with hyphens removed (eight
            // digits), then the fixed digits shown, then strGubun. The full ID is this prefix plus
            // a five-digit counter.
            var str = dr_center["pdate"].ToString().Substring(0, 10).Replace("-", "") + "41000026" + strGubun;

            var strStatCode = "";
            var strModyCode = "";
            var strBuyrGb = "01";

            // 전자세금계산서 SEQ : 웹ID|숫자8자리
            try
            {
                com.Parameters.Clear();
                // Eight underscores match exactly eight characters after "sweb_id|". The prefix
                // comes from the row's sweb_id, not from strWebId.
                com.Parameters.AddWithValue("@SEQ_PATTERN", dr_center["sweb_id"] + "|________");
                com.CommandText = "SELECT MAX(ISSU_SEQNO) FROM ITIS_ISSU_MSTR WHERE ISSU_SEQNO LIKE @SEQ_PATTERN";
                strSeqNo2 = com.ExecuteScalar().ToString();
                strSeqNo2 = strSeqNo2.ToLower();
                // The matching prefix is stripped (both sides lowercased), the rest is
                // incremented, and the result is padded to eight digits, so a maximum of
                // "shop1|00000041" yields "shop1|00000042". When no row exists, MAX returns NULL,
                // ToString gives "", and Convert.ToInt32 throws. The exception is logged and
                // strSeqNo2 stays empty.
                strSeqNo2 = dr_center["sweb_id"] + "|" +
                            (Convert.ToInt32(strSeqNo2.Replace(dr_center["sweb_id"].ToString().ToLower() + "|", "")) + 1)
                                .ToString().PadLeft(8, '0');

            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            // Empty only when the lookup above failed, for example for the account's first
            // invoice, so numbering starts at 00000001.
            if (strSeqNo2 == "") strSeqNo2 = dr_center["sweb_id"] + "|" + "00000001";

            // 전자세금계산서 승인번호
            try
            {
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@ID_PATTERN", str + "_____");
                com.CommandText = "SELECT MAX(ISSU_ID) FROM ITIS_ISSU_MSTR WHERE ISSU_ID LIKE @ID_PATTERN";
                strSeqNo = com.ExecuteScalar().ToString();
                // Works like the sequence number: a current maximum of prefix+"00007" becomes
                // prefix+"00008". With no rows, Convert.ToInt32 on "" throws, strSeqNo stays "",
                // and the fallback below applies.
                strSeqNo = str + (Convert.ToInt32(strSeqNo.Replace(str, "")) + 1).ToString().PadLeft(5, '0');
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            // Builds the same prefix as str followed by "00001".
            if (strSeqNo == "")
                strSeqNo = dr_center["pdate"].ToString().Substring(0, 10).Replace("-", "") + "41000026" + strGubun +
                           "00001";

            // The first two digits of TAX_TYPE come from tax_option and tax_option_sub. "3" with
            // "1" gives 04, "3" with anything else gives 03, any other option with "1" gives 02,
            // and any other pair gives 01.
            if (dr_center["tax_option"].ToString() == "3") //세금
            {
                if (dr_center["tax_option_sub"].ToString() == "1") //정상
                    strStatCode = "04";
                else
                    strStatCode = "03";
            }
            else //영세
            {
                if (dr_center["tax_option_sub"].ToString() == "1") //정상
                    strStatCode = "02";
                else
                    strStatCode = "01";
            }

            // Two more digits are appended: 02 when tax_option is "4", otherwise 01. Example:
            // option "3" with sub "1" gives "0401", and option "4" with sub "1" gives "0202".
            if (dr_center["tax_option"].ToString() == "4") //원본
                strStatCode += "02";
            else //사본
                strStatCode += "01";
            // When tax_option_sub is not "1", REQ_STAT_CODE is "01" and MODY_CODE is cleared in
            // the row. FillXmlSheet writes AmendmentStatusCode only when it is non-empty, so the
            // element is then left out.
            if (dr_center["tax_option_sub"].ToString() == "1") //일반
                strModyCode = "06";
            else
            {
                strModyCode = "01";
                dr_center["MODY_CODE"] = "";
            }


            // BUYR_GB depends on the buyer number without hyphens. Thirteen digits give "03" when
            // all nines and "02" otherwise. Any other length gives "01", so "123-45-67890" (10
            // digits) gives "01".
            if (dr_center["oserial"].ToString().Replace("-", "").Length == 13)
            {
                if (dr_center["oserial"].ToString().Replace("-", "") == "9999999999999") //외국인
                    strBuyrGb = "03";
                else //주민
                    strBuyrGb = "02";
            }
            else //사업자
            {
                strBuyrGb = "01";
            }

            // Every header value FillXmlSheet needs is staged from here on. The XML is built by
            // reading these parameters back by name, so a renamed or missing one breaks the XML.
            com.Parameters.Clear();

            com.Parameters.Add("@ISSU_SEQNO", strSeqNo2);
            com.Parameters.Add("@ISSU_ID", strSeqNo);
            com.Parameters.Add("@SELR_MGR_ID3", dr_center["tax_number"].ToString());
            // REGS_DATE is the invoice's pdate day, eight digits, and is also what FillTaxState
            // filters on.
            com.Parameters.Add("@REGS_DATE", dr_center["pdate"].ToString().Substring(0, 10).Replace("-", "")); //전송날짜
            com.Parameters.Add("@TAX_TYPE", strStatCode); // 문서코드
            // pay_type is left-padded to two characters, so "1" becomes "01". It later appears as
            // the XML PurposeCode.
            com.Parameters.Add("@POPS_CODE", dr_center["pay_type"].ToString().PadLeft(2, '0')); // 결제코드
            com.Parameters.Add("@SELR_CORP_NO", dr_center["snumber"].ToString().Replace("-", ""));
            com.Parameters.Add("@SELR_CORP_NM", dr_center["snames"].ToString());
            com.Parameters.Add("@SELR_CEO", dr_center["sname"].ToString());
            com.Parameters.Add("@SELR_ADDR", dr_center["moaddress1"] + " " + dr_center["moaddress2"]);
            com.Parameters.Add("@SELR_BUSS_CONS", dr_center["mooption1"].ToString());
            com.Parameters.Add("@SELR_BUSS_TYPE", dr_center["mooption2"].ToString());
            com.Parameters.Add("@BUYR_CORP_NO", dr_center["oserial"].ToString().Replace("-", ""));
            com.Parameters.Add("@BUYR_CORP_NM", dr_center["onames"].ToString());
            com.Parameters.Add("@BUYR_CEO", dr_center["oname"].ToString());
            com.Parameters.Add("@BUYR_ADDR", dr_center["oaddress1"] + " " + dr_center["oaddress2"]);
            com.Parameters.Add("@BUYR_BUSS_CONS", dr_center["ooption1"].ToString());
            com.Parameters.Add("@BUYR_BUSS_TYPE", dr_center["ooption2"].ToString());
            com.Parameters.Add("@TOTL_AMT", dbconn.com_clong(dr_center["total_price"].ToString(), false));
            com.Parameters.Add("@CHRG_AMT", dbconn.com_clong(dr_center["supply_price"].ToString(), false));
            com.Parameters.Add("@TAX_AMT", dbconn.com_clong(dr_center["tax_price"].ToString(), false));
            com.Parameters.Add("@RECP_CD", "1"); // 영수청구구분코드
            // The issue date is the day the send runs, not pdate.
            com.Parameters.Add("@ISSU_DATE", DateTime.Now.ToString("yyyyMMdd")); // 전자세금계산서 발급일시
            com.Parameters.Add("@MODY_CODE", dr_center["MODY_CODE"].ToString()); // 수정사유코드
            com.Parameters.Add("@REQ_STAT_CODE", strModyCode); // 청구상태코드
            com.Parameters.Add("@NOTE1", dr_center["memos"].ToString());
            com.Parameters.Add("@BUYR_CHRG_EMAIL1", dr_center["oemail"].ToString());
            com.Parameters.Add("@BUYR_GB", strBuyrGb); //사업자등록번호
            // atype "1" maps to BILL_TYPE "2", and every other value maps to "1". FillTaxState
            // filters on this column.
            if (dr_center["atype"].ToString() == "1")
                com.Parameters.Add("@BILL_TYPE", "2");
            else
                com.Parameters.Add("@BILL_TYPE", "1");
            com.Parameters.Add("@SND_MAL_YN", "Y");
            com.Parameters.Add("@SND_SMS_YN", "N");
            com.Parameters.Add("@SND_FAX_YN", "N");

            // 숫자변환
            for (int i = 0; i < 4; i++)
            {
                // Three-decimal price and quantity values are cut to two decimals in the row
                // itself, so the XML and the detail rows below both see the shortened values.
                dr_center["price_" + i] = strCutPont3(dr_center["price_" + i].ToString());
                dr_center["unit_" + i] = strCutPont3(dr_center["unit_" + i].ToString());
            }

            // Must run after every header parameter is staged and before the item loop clears
            // com.Parameters.
            string strValue = FillXmlSheet();

            // Signs the XML with the certificate chosen in CheckSign. An empty or null result
            // rolls back the transaction, which has written nothing yet at this point.
            string result = CrossCert.MakeTaxXMLDSIG(userdn, "", strValue, 0);

            if (result == null || result == "")
            {
                MessageBox.Show(dbconn.Language_Message_Get("DBSMS_lgu", "Message", "1"));

                tran.Rollback();
                return dbconn.Language_Message_Get("DBSMS_lgu", "Message", "1") + "\n";
            }
            else
            {
                // Fetched again just before storage, so USER_R holds the value current at signing
                // time.
                getR = CrossCert.GetRFromKey(userdn, "");
                if (getR == "")
                {
                    MessageBox.Show(dbconn.Language_Message_Get("DBBILL_mysql", "Message", "4"));
                    tran.Rollback();
                    return dbconn.Language_Message_Get("DBBILL_mysql", "Message", "4") + "\n";
                }

                // Added after the XML was built, so the signed document never contains these two
                // values.
                com.Parameters.Add("@USER_R", getR);
                com.Parameters.Add("@SGIN_DATA", result);

                try
                {

                    // 세금계산서 등록
                    com.CommandText = "insert into ITIS_ISSU_MSTR(";
                    com.CommandText += "ISSU_SEQNO,     ISSU_ID,            SELR_MGR_ID3,   REGS_DATE,      TAX_TYPE,       POPS_CODE,      SELR_CORP_NO,";
                    com.CommandText += "SELR_CORP_NM,   SELR_CEO,           SELR_ADDR,      SELR_BUSS_CONS, SELR_BUSS_TYPE,BUYR_CORP_NO,   BUYR_CORP_NM,   BUYR_CEO,  BUYR_ADDR,	BUYR_BUSS_CONS,		BUYR_BUSS_TYPE, ";
                    com.CommandText += "TOTL_AMT,       CHRG_AMT,           TAX_AMT,        RECP_CD,        ISSU_DATE,      MODY_CODE,      REQ_STAT_CODE, ";
                    com.CommandText += "NOTE1,          BUYR_CHRG_EMAIL1,   BUYR_GB,        BILL_TYPE,      SND_MAL_YN,     SND_SMS_YN,     SND_FAX_YN, ";
                    com.CommandText += "USER_R,         SGIN_DATA                ) values(";
                    com.CommandText += "@ISSU_SEQNO,    @ISSU_ID,          @SELR_MGR_ID3,  @REGS_DATE,     @TAX_TYPE,      @POPS_CODE,     @SELR_CORP_NO,";
                    com.CommandText += "@SELR_CORP_NM,  @SELR_CEO,          @SELR_ADDR,    @SELR_BUSS_CONS,@SELR_BUSS_TYPE,@BUYR_CORP_NO,  @BUYR_CORP_NM,  @BUYR_CEO, @BUYR_ADDR,	@BUYR_BUSS_CONS,	@BUYR_BUSS_TYPE, ";
                    com.CommandText += "@TOTL_AMT,      @CHRG_AMT,          @TAX_AMT,       @RECP_CD,       @ISSU_DATE,     @MODY_CODE,    @REQ_STAT_CODE, ";
                    com.CommandText += "@NOTE1,         @BUYR_CHRG_EMAIL1,  @BUYR_GB,       @BILL_TYPE,     @SND_MAL_YN,   @SND_SMS_YN,    @SND_FAX_YN, ";
                    com.CommandText += "@USER_R,        @SGIN_DATA   )";

                    // On failure the transaction is rolled back and the message is stored in
                    // RowError, which is also the return value.
                    com.ExecuteNonQuery();
                }
                catch (Exception ee)
                {
                    exception("ITIS_ISSU_MSTR 전송 error\n" + ee.ToString());
                    tran.Rollback();
                    dr_center.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.\n";
                    return dr_center.RowError;
                }

                // 세부항목 등록
                for (int i = 0; i < 4; i++)
                {
                    // An item slot is written only when its month, day and product are all filled.
                    // SEQ_NO comes from the slot index, not a running count, so filled slots 0, 1
                    // and 3 get SEQ_NO 1, 2 and 4.
                    if (!(dr_center["month_" + i].ToString() == "" || dr_center["day_" + i].ToString() == "" ||
                          dr_center["product_" + i].ToString() == ""))
                    {
                        // Clearing removes the header parameters. @ISSU_SEQNO is added again below
                        // so each detail row links to its header.
                        com.Parameters.Clear();

                        com.Parameters.Add("@ITEM_NM", dr_center["product_" + i].ToString());
                        // Empty amounts are stored as "0". Other values go through dbconn.decom
                        // first, and the same rule applies to quantity, amount and tax.
                        if (dr_center["price_" + i].ToString() == "")
                            com.Parameters.Add("@UNIT_PRCE", "0");
                        else
                            com.Parameters.Add("@UNIT_PRCE", dbconn.decom(dr_center["price_" + i].ToString()));
                        if (dr_center["unit_" + i].ToString() == "")
                            com.Parameters.Add("@ITEM_QUNT", "0");
                        else
                            com.Parameters.Add("@ITEM_QUNT", dbconn.decom(dr_center["unit_" + i].ToString()));
                        if (dr_center["supply_" + i].ToString() == "")
                            com.Parameters.Add("@ITEM_AMT", "0");
                        else
                            com.Parameters.Add("@ITEM_AMT", dbconn.decom(dr_center["supply_" + i].ToString()));
                        if (dr_center["tax_" + i].ToString() == "")
                            com.Parameters.Add("@ITEM_TAX", "0");
                        else
                            com.Parameters.Add("@ITEM_TAX", dbconn.decom(dr_center["tax_" + i].ToString()));
                        // Every item gets the invoice's pdate day, whatever its own month and day
                        // fields say.
                        com.Parameters.Add("@BUY_DATE", dr_center["pdate"].ToString().Substring(0, 10).Replace("-", ""));
                        com.Parameters.AddWithValue("@ISSU_SEQNO", strSeqNo2);

                        // 세금계산서 세부항목 등록
                        try
                        {
                            com.CommandText = "insert into ITIS_ISSU_DETAIL (";
                            com.CommandText +=
                                "SEQ_NO,     ISSU_SEQNO,     ITEM_NM,      UNIT_PRCE,     ITEM_QUNT,       ITEM_AMT,        ITEM_TAX,       BUY_DATE";
                            com.CommandText += ") VALUES (";
                            // SEQ_NO is written into the SQL text as a quoted number from the slot
                            // index.
                            com.CommandText += "'" + (i + 1) + "', @ISSU_SEQNO, @ITEM_NM,     @UNIT_PRCE,    @ITEM_QUNT,      @ITEM_AMT,       @ITEM_TAX,      @BUY_DATE        )";

                            // A failure on any item rolls back the header and any earlier items as
                            // well, so the invoice is never left half-written.
                            com.ExecuteNonQuery();
                        }
                        catch (Exception ee)
                        {
                            exception("ITIS_ISSU_DETAIL" + i + " 전송 error\n" + ee.ToString());
                            tran.Rollback();
                            dr_center.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                            return dr_center.RowError;
                        }
                    }
                }

                // The deduction is part of the transaction, so it is committed or rolled back
                // together with the inserts.
                DropCounter(1);

                // The commit comes before save_issu_seqno, so a failure there does not undo the
                // sent invoice. It only appends a note, and the return value is then no longer
                // empty.
                tran.Commit();

                if (!dbconn.save_issu_seqno(strSeqNo2, strSeqNo, tax_num))
                {
                    dr_center.RowError += "\nissu_seqno중 에러";
                }

            }
            return dr_center.RowError;
        }

        /// <summary>
        /// Cuts the fraction to two digits only when the text has exactly one dot and exactly three
        /// fraction digits, with no rounding. "1.234" becomes "1.23" and "12.500" becomes "12.50".
        /// "1.2345", "1.5" and text without a dot come back unchanged.
        /// </summary>
        private string strCutPont3(string strValue)
        {
            var temp = strValue.Split('.');

            if (temp.Length == 2)
            {
                if (temp[1].Length == 3)
                    return temp[0] + "." + temp[1].Substring(0, 2);
            }

            return strValue;
        }

        /// <summary>
        /// Builds the tax invoice XML by string concatenation. Header values are read back from
        /// com.Parameters as staged by send_data, and item values from dt_tax row 0. Local
        /// placeholder fields that are empty never produce their elements. Any exception, such as a
        /// parameter that was not staged, is logged, and the partly built text is returned.
        /// </summary>
        private string FillXmlSheet()
        {
            // 페이지
            var sPage = "";
            var i = 0;

            try
            {
                // ExchangedDocument
                sPage += "<TaxInvoice xmlns=\"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0 http://www.kec.or.kr/standard/Tax/TaxInvoiceSchemaModule_1.0.xsd\">";
                sPage += "<ExchangedDocument>";
                // The document ID is the ISSU_SEQNO sequence, and its timestamp is the current
                // time down to the second.
                var mySeqNo = com.Parameters["@ISSU_SEQNO"].Value.ToString();
                sPage += "<ID>" + mySeqNo.Trim() + "</ID>";
                sPage += "<IssueDateTime>" + DateTime.Now.ToString("yyyyMMddHHmmss") + "</IssueDateTime>";
                sPage += "</ExchangedDocument>";

                // TaxInvoiceDocument
                sPage += "<TaxInvoiceDocument>";
                var strIssuId = com.Parameters["@ISSU_ID"].Value.ToString();
                sPage += "<IssueID>" + strIssuId + "</IssueID>";

                // TypeCode is the four-digit TAX_TYPE built in send_data, such as "0401".
                var typeCode = com.Parameters["@TAX_TYPE"].Value.ToString();
                sPage += "<TypeCode>" + typeCode + "</TypeCode>";

                var strSeqNo = com.Parameters["@NOTE1"].Value.ToString();

                var note2 = "";
                var note3 = "";

                // The note is written only when non-empty, in CDATA, with each double quote
                // replaced by two backticks. Example: say "hi" is written as say ``hi``.
                if (!"".Equals(strSeqNo))
                {
                    sPage += "<DescriptionText><![CDATA[" + strSeqNo.Trim().Replace("\"", "``") + "]]></DescriptionText>";
                }

                if (!"".Equals(note2))
                {
                    sPage += "<DescriptionText><![CDATA[" + note2.Trim().Replace("\"", "``") + "]]></DescriptionText>";
                }

                if (!"".Equals(note3))
                {
                    sPage += "<DescriptionText><![CDATA[" + note3.Trim().Replace("\"", "``") + "]]></DescriptionText>";
                }

                var strSttlmtDt = com.Parameters["@REGS_DATE"].Value.ToString();

                // This IssueDateTime is the invoice's REGS_DATE day, unlike the ExchangedDocument
                // timestamp above, which is the current time.
                sPage += "<IssueDateTime>" + strSttlmtDt.Trim() + "</IssueDateTime>";

                var modyCode = com.Parameters["@MODY_CODE"].Value.ToString();

                // Omitted whenever send_data cleared MODY_CODE, which it does for every
                // tax_option_sub other than "1".
                if (!"".Equals(modyCode))
                {
                    sPage += "<AmendmentStatusCode>" + modyCode.Trim() + "</AmendmentStatusCode>";
                }

                var strRceptCd = com.Parameters["@POPS_CODE"].Value.ToString();

                // PurposeCode is the two-character POPS_CODE, so pay_type "1" appears as "01".
                sPage += "<PurposeCode>" + strRceptCd.Trim() + "</PurposeCode>";

                var strImptDoclNo = "";
                var strFstQntt = "";
                var strValidPrdFrDt = "";
                var strValidPrdToDt = "";

                if (!"".Equals(strImptDoclNo))
                {
                    sPage += "<ReferencedImportDocument>";
                    sPage += "<ID>" + strImptDoclNo.Trim() + "</ID>";
                    sPage += "<ItemQuantity>" + strFstQntt.Trim() + "</ItemQuantity>";
                    sPage += "<AcceptablePeriod>";
                    sPage += "<StartDateTime>" + strValidPrdFrDt.Trim() + "</StartDateTime>";
                    sPage += "<EndDateTime>" + strValidPrdToDt.Trim() + "</EndDateTime>";
                    sPage += "</AcceptablePeriod>";
                    sPage += "</ReferencedImportDocument>";
                }
                sPage += "</TaxInvoiceDocument>";

                // TaxInvoiceTradeSettlement
                sPage += "<TaxInvoiceTradeSettlement>";
                // 공급자
                sPage += "<InvoicerParty>";
                // The supplier's ID is the seller number without hyphens, as staged in send_data.
                var selrCorpNo = com.Parameters["@SELR_CORP_NO"].Value.ToString();
                sPage += "<ID>" + selrCorpNo.Trim() + "</ID>";

                var selrBussCons = com.Parameters["@SELR_BUSS_CONS"].Value.ToString();

                // Business type and item are written only when non-empty. The name is always
                // written.
                if (!"".Equals(selrBussCons))
                {
                    sPage += "<TypeCode><![CDATA[" + selrBussCons + "]]></TypeCode>";
                }

                var selrCorpNm = com.Parameters["@SELR_CORP_NM"].Value.ToString();

                sPage += "<NameText><![CDATA[" + selrCorpNm + "]]></NameText>";

                var strselrBussType = com.Parameters["@SELR_BUSS_TYPE"].Value.ToString();

                if (!"".Equals(strselrBussType))
                {
                    sPage += "<ClassificationCode><![CDATA[" + strselrBussType + "]]></ClassificationCode>";
                }

                var subCode = "";

                if (!"".Equals(subCode))
                {
                    sPage += "<SpecifiedOrganization>";
                    sPage += "<TaxRegistrationID>" + subCode.Trim() + "</TaxRegistrationID>";
                    sPage += "</SpecifiedOrganization>";
                }

                // SpecifiedPerson is always written, even when the representative name is empty.
                sPage += "<SpecifiedPerson>";

                var selrCeo = com.Parameters["@SELR_CEO"].Value.ToString();

                sPage += "<NameText><![CDATA[" + selrCeo + "]]></NameText>";
                sPage += "</SpecifiedPerson>";

                // InvoicerDefinedContact(공급자 담당부서)
                string rootPrimaryDefinedContact = null;

                var okCorpNm = "";
                var okReprNm = "";
                var okCorpTelno = "";
                var okTelpon = "";

                // The contact element opens lazily: the first non-empty field writes the opening
                // tag and sets the marker, so later fields do not repeat it. The closing tag below
                // is written only if the marker is set. The buyer contact blocks further down
                // follow the same pattern.
                if (!"".Equals(okCorpNm))
                {
                    if (rootPrimaryDefinedContact == null)
                    {
                        rootPrimaryDefinedContact = "<DefinedContact>";
                        sPage += "<DefinedContact>";
                    }
                    sPage += "<DepartmentNameText><![CDATA[" + okCorpNm + "]]></DepartmentNameText>";
                }
                if (!"".Equals(okReprNm))
                {
                    if (rootPrimaryDefinedContact == null)
                    {
                        rootPrimaryDefinedContact = "<DefinedContact>";
                        sPage += "<DefinedContact>";
                    }
                    sPage += "<PersonNameText><![CDATA[" + okReprNm + "]]></PersonNameText>";
                }
                if (!"".Equals(okCorpTelno))
                {
                    if (rootPrimaryDefinedContact == null)
                    {
                        rootPrimaryDefinedContact = "<DefinedContact>";
                        sPage += "<DefinedContact>";
                    }
                    sPage += "<TelephoneCommunication>" + okCorpTelno.Trim() + "</TelephoneCommunication>";
                }
                if (!"".Equals(okTelpon))
                {
                    if (rootPrimaryDefinedContact == null)
                    {
                        rootPrimaryDefinedContact = "<DefinedContact>";
                        sPage += "<DefinedContact>";
                    }
                    sPage += "<URICommunication><![CDATA[" + okTelpon + "]]></URICommunication>";
                }
                if (rootPrimaryDefinedContact != null)
                {
                    sPage += "</DefinedContact>";
                }

                var selrAddr = com.Parameters["@SELR_ADDR"].Value.ToString();

                // SELR_ADDR is two fields joined with a space, so it is at least " " and the
                // address element is always written.
                if (!"".Equals(selrAddr))
                {
                    sPage += "<SpecifiedAddress>";
                    sPage += "<LineOneText><![CDATA[" + selrAddr + "]]></LineOneText>";
                    sPage += "</SpecifiedAddress>";
                }

                sPage += "</InvoicerParty>";

                // InvoiceeParty
                sPage += "<InvoiceeParty>";
                // The buyer's ID is the buyer number without hyphens, the same value used to pick
                // BUYR_GB.
                var buyrCorpNo = com.Parameters["@BUYR_CORP_NO"].Value.ToString();
                sPage += "<ID>" + buyrCorpNo.Trim() + "</ID>";

                var buyrBussCons = com.Parameters["@BUYR_BUSS_CONS"].Value.ToString();

                if (!"".Equals(buyrBussCons))
                {
                    sPage += "<TypeCode><![CDATA[" + buyrBussCons + "]]></TypeCode>";
                }

                var buyrCorpNm = com.Parameters["@BUYR_CORP_NM"].Value.ToString();

                sPage += "<NameText><![CDATA[" + buyrCorpNm + "]]></NameText>";

                var buyrBussType = com.Parameters["@BUYR_BUSS_TYPE"].Value.ToString();

                if (!"".Equals(buyrBussCons))
                {
                    sPage += "<ClassificationCode><![CDATA[" + buyrBussType + "]]></ClassificationCode>";
                }

                // SpecifiedOrganization is always written, carrying BusinessTypeCode from BUYR_GB
                // ("01", "02" or "03").
                sPage += "<SpecifiedOrganization>";

                var subCode2 = "";

                if (!"".Equals(subCode2))
                {
                    sPage += "<TaxRegistrationID>" + subCode2.Trim() + "</TaxRegistrationID>";
                }

                var buyrGb = com.Parameters["@BUYR_GB"].Value.ToString();
                sPage += "<BusinessTypeCode>" + buyrGb.Trim() + "</BusinessTypeCode>";
                sPage += "</SpecifiedOrganization>";

                sPage += "<SpecifiedPerson>";

                var buyrCeo = com.Parameters["@BUYR_CEO"].Value.ToString();

                sPage += "<NameText><![CDATA[" + buyrCeo + "]]></NameText>";
                sPage += "</SpecifiedPerson>";

                // 받는자 담당자
                string primaryDefinedContact = null;

                var dmCorpNm = "";
                var dmReprNm = "";
                var dmCorpTelno = "";
                // The only buyer contact value that comes from data. PrimaryDefinedContact
                // therefore appears only when the buyer email is non-empty, and then contains just
                // URICommunication.
                var buyrChrgEmail1 = com.Parameters["@BUYR_CHRG_EMAIL1"].Value.ToString();

                if (!"".Equals(dmCorpNm))
                {
                    if (primaryDefinedContact == null)
                    {
                        primaryDefinedContact = "<PrimaryDefinedContact>";
                        sPage += "<PrimaryDefinedContact>";
                    }
                    sPage += "<DepartmentNameText><![CDATA[" + dmCorpNm + "]]></DepartmentNameText>";
                }
                if (!"".Equals(dmReprNm))
                {
                    if (primaryDefinedContact == null)
                    {
                        primaryDefinedContact = "<PrimaryDefinedContact>";
                        sPage += "<PrimaryDefinedContact>";
                    }
                    sPage += "<PersonNameText><![CDATA[" + dmReprNm + "]]></PersonNameText>";
                }
                if (!"".Equals(dmCorpTelno))
                {
                    if (primaryDefinedContact == null)
                    {
                        primaryDefinedContact = "<PrimaryDefinedContact>";
                        sPage += "<PrimaryDefinedContact>";
                    }
                    sPage += "<TelephoneCommunication>" + dmCorpTelno.Trim() + "</TelephoneCommunication>";
                }
                if (!"".Equals(buyrChrgEmail1))
                {
                    if (primaryDefinedContact == null)
                    {
                        primaryDefinedContact = "<PrimaryDefinedContact>";
                        sPage += "<PrimaryDefinedContact>";
                    }
                    sPage += "<URICommunication><![CDATA[" + buyrChrgEmail1 + "]]></URICommunication>";
                }
                if (primaryDefinedContact != null)
                {
                    sPage += "</PrimaryDefinedContact>";
                }

                string secondaryDefinedContact = null;

                var okStlmtBzmnChrgDeptNm = "";
                var okStlmtBzmnChrgExplrNm = "";
                var okStlmtBzmnChrgExplrTelno = "";
                var okStlmtBzmnChrgExplrEmail = "";

                if (!"".Equals(okStlmtBzmnChrgDeptNm))
                {
                    if (secondaryDefinedContact == null)
                    {
                        secondaryDefinedContact = "<SecondaryDefinedContact>";
                        sPage += "<SecondaryDefinedContact>";
                    }
                    sPage += "<DepartmentNameText><![CDATA[" + okStlmtBzmnChrgDeptNm + "]]></DepartmentNameText>";
                }
                if (!"".Equals(okStlmtBzmnChrgExplrNm))
                {
                    if (secondaryDefinedContact == null)
                    {
                        secondaryDefinedContact = "<SecondaryDefinedContact>";
                        sPage += "<SecondaryDefinedContact>";
                    }
                    sPage += "<PersonNameText><![CDATA[" + okStlmtBzmnChrgExplrNm + "]]></PersonNameText>";
                }
                if (!"".Equals(okStlmtBzmnChrgExplrTelno))
                {
                    if (secondaryDefinedContact == null)
                    {
                        secondaryDefinedContact = "<SecondaryDefinedContact>";
                        sPage += "<SecondaryDefinedContact>";
                    }
                    sPage += "<TelephoneCommunication>" + okStlmtBzmnChrgExplrTelno.Trim() +
                             "</TelephoneCommunication>";
                }
                if (!"".Equals(okStlmtBzmnChrgExplrEmail))
                {
                    if (secondaryDefinedContact == null)
                    {
                        secondaryDefinedContact = "<SecondaryDefinedContact>";
                        sPage += "<SecondaryDefinedContact>";
                    }
                    sPage += "<URICommunication><![CDATA[" + okStlmtBzmnChrgExplrEmail + "]]></URICommunication>";
                }
                if (secondaryDefinedContact != null)
                {
                    sPage += "</SecondaryDefinedContact>";
                }

                // Joined from two fields with a space like the supplier address, so this element
                // is always written as well.
                var buyrAddr = com.Parameters["@BUYR_ADDR"].Value.ToString();

                if (!"".Equals(buyrAddr))
                {
                    sPage += "<SpecifiedAddress>";
                    sPage += "<LineOneText><![CDATA[" + buyrAddr + "]]></LineOneText>";
                    sPage += "</SpecifiedAddress>";
                }

                sPage += "</InvoiceeParty>";

                // 결제수단코드,결제우선금액
                var dmClsfNoCshAmt = "";
                var dmClsfCdCshAmt = "";
                var okClsfNoCshAmt = "";
                var okClsfCdCshAmt = "";
                var okClsfNoBillAmt = "";
                var okClsfCdBillAmt = "";
                var okClsfNoChqAmt = "";
                var okClsfCdChqAmt = "";

                // Amounts are read back as the text that com_clong produced in send_data.
                var chargeAmt = com.Parameters["@CHRG_AMT"].Value.ToString();
                var taxAmt = com.Parameters["@TAX_AMT"].Value.ToString();
                var totalAmt = com.Parameters["@TOTL_AMT"].Value.ToString();
                var strRecClCd = com.Parameters["@RECP_CD"].Value.ToString();
                var nim = com.Parameters["@BILL_TYPE"].Value.ToString();

                var strReqStatCode = com.Parameters["@REQ_STAT_CODE"].Value.ToString();

                var strFileId = "";

                var strSendmailYn = com.Parameters["@SND_MAL_YN"].Value.ToString();
                var strSendsmsYn = com.Parameters["@SND_SMS_YN"].Value.ToString();
                var strSendfaxYn = com.Parameters["@SND_FAX_YN"].Value.ToString();

                // A payment block is written only when its amount is neither "0" nor empty.
                if (!dmClsfNoCshAmt.Equals("0") && !dmClsfNoCshAmt.Equals(""))
                {
                    sPage += "<SpecifiedPaymentMeans>";
                    sPage += "<TypeCode>" + dmClsfCdCshAmt.Trim() + "</TypeCode>";
                    sPage += "<PaidAmount>" + dmClsfNoCshAmt.Trim() + "</PaidAmount>";
                    sPage += "</SpecifiedPaymentMeans>";
                }

                if (!okClsfNoBillAmt.Equals("0") && !okClsfNoBillAmt.Equals(""))
                {
                    sPage += "<SpecifiedPaymentMeans>";
                    sPage += "<TypeCode>" + okClsfCdBillAmt.Trim() + "</TypeCode>";
                    sPage += "<PaidAmount>" + okClsfNoBillAmt.Trim() + "</PaidAmount>";
                    sPage += "</SpecifiedPaymentMeans>";
                }

                if (!okClsfNoCshAmt.Equals("0") && !okClsfNoCshAmt.Equals(""))
                {
                    sPage += "<SpecifiedPaymentMeans>";
                    sPage += "<TypeCode>" + okClsfCdCshAmt.Trim() + "</TypeCode>";
                    sPage += "<PaidAmount>" + okClsfNoCshAmt.Trim() + "</PaidAmount>";
                    sPage += "</SpecifiedPaymentMeans>";
                }

                if (!okClsfNoChqAmt.Equals("0") && !okClsfNoChqAmt.Equals(""))
                {
                    sPage += "<SpecifiedPaymentMeans>";
                    sPage += "<TypeCode>" + okClsfCdChqAmt.Trim() + "</TypeCode>";
                    sPage += "<PaidAmount>" + okClsfNoChqAmt.Trim() + "</PaidAmount>";
                    sPage += "</SpecifiedPaymentMeans>";
                }

                // 합계
                sPage += "<SpecifiedMonetarySummation>";
                // The charge total and the grand total are always written.
                sPage += "<ChargeTotalAmount>" + chargeAmt + "</ChargeTotalAmount>";

                // Tax is left out only when the text is exactly "0". Any other text, "0.0" for
                // example, is written.
                if (!"0".Equals(taxAmt))
                    sPage += "<TaxTotalAmount>" + taxAmt + "</TaxTotalAmount>";

                sPage += "<GrandTotalAmount>" + totalAmt + "</GrandTotalAmount>";
                sPage += "</SpecifiedMonetarySummation>";
                sPage += "</TaxInvoiceTradeSettlement>";


                // sub data
                var dr = dt_tax.Rows[0];

                // Uses the same month, day and product filter as the detail inserts in send_data,
                // so the XML lines match the ITIS_ISSU_DETAIL rows one to one.
                for (i = 0; i < 4; i++)
                {
                    if (!(dr["month_" + i].ToString() == "" || dr["day_" + i].ToString() == "" ||
                          dr["product_" + i].ToString() == ""))
                    {
                        var SEQ_NO = (i + 1).ToString();
                        var DESC = "";
                        // InvoiceAmount takes supply_, ChargeableUnitQuantity takes unit_,
                        // UnitAmount takes price_ and CalculatedAmount takes tax_, each through
                        // decom. null_to_zero turns a null or empty result into "0", which then
                        // hides the optional elements.
                        var chargeableUnitQuantity = null_to_zero(dbconn.decom(dr["supply_" + i].ToString()));
                        var unitAmt = null_to_zero(dbconn.decom(dr["unit_" + i].ToString()));

                        var referencedInvoiceTradeLineItem = "";
                        var itemMngNo = dr["product_" + i].ToString();
                        var strItemDt = dr["pdate"].ToString().Substring(0, 10).Replace("-", "");
                        var taxTotalAmt = null_to_zero(dbconn.decom(dr["tax_" + i].ToString()));
                        var itemUnpc = null_to_zero(dbconn.decom(dr["price_" + i].ToString()));

                        //TaxInvoiceTradeLineItem
                        string items = null;

                        // SEQ_NO is never empty, so the line element always opens here and the
                        // later lazy checks never reopen it.
                        if (!"".Equals(SEQ_NO))
                        {
                            if (items == null)
                            {
                                items = "<TaxInvoiceTradeLineItem>";
                                sPage += "<TaxInvoiceTradeLineItem>";
                            }
                            sPage += "<SequenceNumeric>" + SEQ_NO + "</SequenceNumeric>";
                        }
                        if (!"".Equals(DESC))
                        {
                            if (items == null)
                            {
                                items = "<TaxInvoiceTradeLineItem>";
                                sPage += "<TaxInvoiceTradeLineItem>";
                            }
                            sPage += "<DescriptionText><![CDATA[" + DESC + "]]></DescriptionText>";
                        }
                        if (!"0".Equals(chargeableUnitQuantity))
                        {
                            if (items == null)
                            {
                                items = "<TaxInvoiceTradeLineItem>";
                                sPage += "<TaxInvoiceTradeLineItem>";
                            }
                            sPage += "<InvoiceAmount>" + chargeableUnitQuantity + "</InvoiceAmount>";
                        }
                        if (!"0".Equals(unitAmt) && !"".Equals(unitAmt))
                        {
                            if (items == null)
                            {
                                items = "<TaxInvoiceTradeLineItem>";
                                sPage += "<TaxInvoiceTradeLineItem>";
                            }
                            sPage += "<ChargeableUnitQuantity><![CDATA[" + unitAmt + "]]></ChargeableUnitQuantity>";
                        }
                        if (!"".Equals(referencedInvoiceTradeLineItem))
                        {
                            if (items == null)
                            {
                                items = "<TaxInvoiceTradeLineItem>";
                                sPage += "<TaxInvoiceTradeLineItem>";
                            }
                            sPage += "<InformationText><![CDATA[" + referencedInvoiceTradeLineItem + "]]></InformationText>";
                        }
                        if (!"".Equals(itemMngNo))
                        {
                            if (items == null)
                            {
                                items = "<TaxInvoiceTradeLineItem>";
                                sPage += "<TaxInvoiceTradeLineItem>";
                            }
                            sPage += "<NameText><![CDATA[" + itemMngNo + "]]></NameText>";
                        }
                        if (!"".Equals(strItemDt))
                        {
                            if (items == null)
                            {
                                items = "<TaxInvoiceTradeLineItem>";
                                sPage += "<TaxInvoiceTradeLineItem>";
                            }
                            sPage += "<PurchaseExpiryDateTime>" + strItemDt + "</PurchaseExpiryDateTime>";
                        }

                        // TotalTax is always written for an item, even when its tax is "0", so the
                        // line element is opened first if nothing opened it yet.
                        if (items == null)
                        {
                            items = "<TaxInvoiceTradeLineItem>";
                            sPage += "<TaxInvoiceTradeLineItem>";
                        }
                        sPage += "<TotalTax>";
                        sPage += "<CalculatedAmount>" + taxTotalAmt + "</CalculatedAmount>";
                        sPage += "</TotalTax>";

                        if (!"0".Equals(itemUnpc) && !"".Equals(itemUnpc))
                        {
                            if (items == null)
                            {
                                items = "<TaxInvoiceTradeLineItem>";
                                sPage += "<TaxInvoiceTradeLineItem>";
                            }
                            sPage += "<UnitPrice>";
                            sPage += "<UnitAmount>" + itemUnpc + "</UnitAmount>";
                            sPage += "</UnitPrice>";
                        }
                        if (items != null) sPage += "</TaxInvoiceTradeLineItem>";

                    }
                }

                sPage += "</TaxInvoice>";
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            // On an exception this returns whatever was built so far. send_data still signs
            // whatever it receives.
            return sPage;
        }

        /// <summary>
        /// Turns null or "" into "0" and returns every other value unchanged.
        /// </summary>
        private string null_to_zero(string strValue)
        {
            if (strValue == null || strValue == "") return "0";

            return strValue;
        }

        //////////////////////////////////
        // 거래명세서 관련된 Webcash 함수들
        /////////////////////////////////

        public string tran_send_data(string tran_num)
        {
            // Sends the transaction statement identified by tran_num and returns an error text,
            // where empty means success. It loads the buyer (office) array, the statement totals
            // and the products, takes the seller from member row 0, numbers the statement, inserts
            // the header and one detail row per product in a transaction, adds a usage row,
            // commits and records the number. There is no signing or XML here. tran_num must parse
            // as an int, or Convert.ToInt32 throws before any write.
            SBILL_SEQ = "";

            // Indices used below: 0 is the date text, 3 the name, 4 the representative, 5 the
            // business number, 6 and 7 the address, 8 and 9 business type and item, and 11 the
            // email.
            string[] dt_office = dbconn.tran_load_office(Convert.ToInt32(tran_num));
            string[] str_tran = dbconn.tran_load(Convert.ToInt32(tran_num));
            dt_tran = dbconn.tran_load_product(Convert.ToInt32(tran_num));
            // 공급자 정보 로딩
            DataTable dt_center = dbconn.Crystal_member("0", 0, true);
            // The seller fields come from member row 0. Its RowError carries any error set while
            // loading.
            DataRow dr_center = dt_center.Rows[0];

            if (dr_center.RowError != "") return dr_center.RowError;

            // The hyphen-free buyer number must not be empty, or nothing is written.
            if (dt_office[5].Replace("-", "") == "")
            {
                dr_center.RowError = "공급자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.\n";
                return dr_center.RowError;
            }

            var strGubun = "a26";
            var strIssuId = "";
            var strSeqNo = "";
            var strModyCode = "";

            // 전자거래명세서 SEQ : 웹ID|숫자8자리
            try
            {
                com.Parameters.Clear();
                // Unlike send_data, the prefix comes from strWebId and the maximum is taken over
                // ITIS_STS_MSTR.ERP_SEQ. The stripping and +1 padding to eight digits work the
                // same way.
                com.Parameters.AddWithValue("@SEQ_PATTERN", strWebId + "|________");
                com.CommandText =
                    "SELECT MAX(ERP_SEQ) FROM ITIS_STS_MSTR WHERE ERP_SEQ LIKE @SEQ_PATTERN";
                strSeqNo = com.ExecuteScalar().ToString();
                strSeqNo = strSeqNo.ToLower();
                strSeqNo = strWebId + "|" +
                           (Convert.ToInt32(strSeqNo.Replace(strWebId.ToLower() + "|", "")) + 1).ToString().PadLeft(8,
                               '0');
            }
            catch
            {
                // ignored
            }

            // Empty when the lookup above threw, for example when no statement exists yet (MAX
            // returns NULL and "" fails to parse). Numbering then starts at 00000001.
            if (strSeqNo == "") strSeqNo = strWebId + "|" + "00000001";

            com.Parameters.Clear();

            com.Parameters.Add("@ERP_SEQ",      strSeqNo);
            // The first ten characters of the date text with hyphens removed, giving eight digits.
            com.Parameters.Add("@REGS_DATE", dt_office[0].Substring(0, 10).Replace("-", "")); //작성일자 , 전송날짜

            // 공급자 정보 로딩(cmember db에서 공급자 정보 긁어옴)
            com.Parameters.Add("@SELR_CORP_NO", dr_center["snumber"].ToString().Replace("-", ""));
            com.Parameters.Add("@SELR_CORP_NM", dr_center["snames"].ToString());
            com.Parameters.Add("@SELR_CEO", dr_center["sname"].ToString());
            com.Parameters.Add("@SELR_CORP_ADDS", dr_center["saddress"].ToString());
            com.Parameters.Add("@SELR_BUSS_CONS", dr_center["soption1"].ToString());
            com.Parameters.Add("@SELR_BUSS_TYPE", dr_center["soption2"].ToString());

            // 공급받는자 정보 로딩
            //=========================================================
            com.Parameters.Add("@BUYR_CORP_NO", dt_office[5].Replace("-", ""));
            com.Parameters.Add("@BUYR_CORP_NM", dt_office[3]);
            com.Parameters.Add("@BUYR_CEO", dt_office[4]);
            com.Parameters.Add("@BUYR_CORP_ADDS", dt_office[6] + " " + dt_office[7]);
            com.Parameters.Add("@BUYR_BUSS_CONS", dt_office[8]);
            com.Parameters.Add("@BUYR_BUSS_TYPE", dt_office[9]);
            // Converted through Int64, so the com_clong result for the total must be whole-number
            // text or this line throws before the transaction starts.
            com.Parameters.Add("@TOTL_AMT", Convert.ToInt64(dbconn.com_clong(str_tran[4], false)).ToString());

            com.Parameters.Add("@CHRG_AMT", dbconn.com_clong(str_tran[15], false)); // 공급가액
            com.Parameters.Add("@TAX_AMT", dbconn.com_clong(str_tran[16], false));
            com.Parameters.Add("@BEFR_UNRECP_AMT", dbconn.com_clong(str_tran[17], false)); // 이월 미수금
            com.Parameters.Add("@DEPS_AMT", dbconn.com_clong(str_tran[18], false));
            com.Parameters.Add("@TOTL_UNRECP_AMT", dbconn.com_clong(str_tran[19], false)); // 현미수금
            // SUM_AMT is the carried-over receivable (index 17) plus the total (index 4). Example:
            // 30000 + 110000 gives 140000, which is formatted again by com_clong.
            com.Parameters.Add("@SUM_AMT",
                dbconn.com_clong((Convert.ToInt64(dbconn.com_clong(str_tran[17], false)) +
                                  Convert.ToInt64(dbconn.com_clong(str_tran[4], false))).ToString(), false)); // 합계금액

            com.Parameters.Add("@BUYR_CHRG_EMAIL1", dt_office[11]);

            com.Parameters.Add("@SND_MAL_YN", "Y");
            com.Parameters.Add("@SND_SMS_YN", "N");
            com.Parameters.Add("@SND_FAX_YN", "N");

            // 트랜젝션 시작
            SqlTransaction tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
            // The transaction starts only after every header parameter is staged. The sequence
            // lookup above runs outside it.
            com.Transaction = tran;

            try
            {
                // 거래명세서 헤더
                com.CommandText = "insert into ITIS_STS_MSTR(";
                com.CommandText += "ERP_SEQ,        REGS_DATE,";
                com.CommandText += "SELR_CORP_NO,   SELR_CORP_NM,       SELR_CEO,       SELR_CORP_ADDS,      SELR_BUSS_CONS,    SELR_BUSS_TYPE, ";
                com.CommandText += "BUYR_CORP_NO,   BUYR_CORP_NM,       BUYR_CEO,       BUYR_CORP_ADDS,	    BUYR_BUSS_CONS,	    BUYR_BUSS_TYPE, ";
                com.CommandText += "TOTL_AMT,       CHRG_AMT,           TAX_AMT,        STAT_CODE,              BEFR_UNRECP_AMT,    DEPS_AMT,          TOTL_UNRECP_AMT,     SUM_AMT, ";
                com.CommandText += "BUYR_CHRG_EMAIL1,   SND_MAL_YN,     SND_SMS_YN,     SND_FAX_YN ) values(";
                com.CommandText += "@ERP_SEQ,       @REGS_DATE,";
                com.CommandText += "@SELR_CORP_NO,  @SELR_CORP_NM,      @SELR_CEO,      @SELR_CORP_ADDS,     @SELR_BUSS_CONS,    @SELR_BUSS_TYPE, ";
                com.CommandText += "@BUYR_CORP_NO,  @BUYR_CORP_NM,      @BUYR_CEO,      @BUYR_CORP_ADDS,	    @BUYR_BUSS_CONS,	@BUYR_BUSS_TYPE, ";
                // STAT_CODE is always inserted as the literal '1'.
                com.CommandText += "@TOTL_AMT,      @CHRG_AMT,          @TAX_AMT,       '1',                    @BEFR_UNRECP_AMT,    @DEPS_AMT,          @TOTL_UNRECP_AMT,  @SUM_AMT, ";
                com.CommandText += "@BUYR_CHRG_EMAIL1,  @SND_MAL_YN,   @SND_SMS_YN,    @SND_FAX_YN )";

                com.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception("ITIS_STS_MSTR 전송 error\n" + ee.ToString());
                // A header failure rolls back, returns before any detail is written, and leaves no
                // usage row.
                tran.Rollback();
                dr_center.RowError = "거래명세서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.\n";
                return dr_center.RowError;
            }

            // 거래명세서 품목부분 업로드
            int i = 1;

            // 거래명세서 품목 등록
            string strName = "";

            // Each product row becomes one detail row, and SEQ_NO counts from 1 in table order.
            foreach (DataRow dr in dt_tran.Rows)
            {
                // The item text is p_name, a space, and p_standard, cut to 60 characters. A
                // 70-character result keeps its first 60.
                if ((strName = dr["p_name"] + " " + dr["p_standard"]).Length > 60) strName = (dr["p_name"] + " " + dr["p_standard"]).Substring(0, 60);
                else strName = dr["p_name"] + " " + dr["p_standard"];

                com.Parameters.Clear();

                com.Parameters.Add("@ITEM_NM_INFM", strName);
                // p_stock is stored as UNIT_PRCE and p_unit as ITEM_QUNT, both through decom.
                // p_price and p_tax go through com_clong. Empty values become "0".
                if (dr["p_stock"].ToString() == "")
                    com.Parameters.Add("@UNIT_PRCE", "0");
                else
                    com.Parameters.Add("@UNIT_PRCE", dbconn.decom(dr["p_stock"].ToString()));
                if (dr["p_unit"].ToString() == "")
                    com.Parameters.Add("@ITEM_QUNT", "0");
                else
                    com.Parameters.Add("@ITEM_QUNT", dbconn.decom(dr["p_unit"].ToString()));
                if (dr["p_price"].ToString() == "")
                    com.Parameters.Add("@ITEM_AMT", "0");
                else
                    com.Parameters.Add("@ITEM_AMT", dbconn.com_clong(dr["p_price"].ToString(), false));
                if (dr["p_tax"].ToString() == "")
                    com.Parameters.Add("@ITEM_TAX", "0");
                else
                    com.Parameters.Add("@ITEM_TAX", dbconn.com_clong(dr["p_tax"].ToString(), false));
                // Five characters starting at index 5 of the date text, hyphen removed. For text
                // shaped yyyy-MM-dd this yields MMdd.
                com.Parameters.Add("@TRANS_DATE", dt_office[0].Substring(5, 5).Replace("-", ""));
                com.Parameters.AddWithValue("@ERP_SEQ", strSeqNo);


                // 거래명세서 세부항목 등록
                try
                {
                    com.CommandText = "insert into ITIS_STS_DETAIL (";
                    com.CommandText +=
                        "    SEQ_NO,           ERP_SEQ,          ITEM_NM_INFM,      UNIT_PRCE,     ITEM_QUNT,       ITEM_AMT,        ITEM_TAX,       TRANS_DATE";
                    com.CommandText += ") VALUES (";
                    // The running counter is written into the SQL text as the quoted SEQ_NO.
                    com.CommandText += "'" + i + "', @ERP_SEQ,   @ITEM_NM_INFM,     @UNIT_PRCE,    @ITEM_QUNT,      @ITEM_AMT,       @ITEM_TAX,      @TRANS_DATE        )";

                    com.ExecuteNonQuery();
                }
                catch (Exception ee)
                {
                    exception("ITIS_STS_DETAIL" + i + " 전송 error\n" + ee.ToString());
                    // Any detail failure rolls back the header and the earlier details together.
                    tran.Rollback();
                    dr_center.RowError = "거래명세서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                    return dr_center.RowError;
                }

                i++;
            }

            // Runs inside the transaction and writes use_point +1, so TrancheckCount's sum grows
            // by one for each statement sent.
            TranDropCounter(1, "거래명세서 전송(" + strSeqNo + ")");

            // The commit comes before tran_save_issu_seqno. strIssuId is still empty when passed,
            // and a save failure only appends a note to the returned text.
            tran.Commit();

            if (!dbconn.tran_save_issu_seqno(strSeqNo, strIssuId, tran_num))
            {
                dr_center.RowError += "\nERP_SEQ중 에러";
            }

            return dr_center.RowError;
        }

        /// <summary>
        /// Inserts a usage row with use_type '1', the given text, and use_point equal to
        /// intDropCount, which is spliced into the SQL as a number. It has no catch, so errors
        /// reach the caller.
        /// </summary>
        public void TranDropCounter(int intDropCount, string strContents)
        {
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@use_id", strWebId);
            com.Parameters.AddWithValue("@use_content", strContents);
            com.CommandText =
                "insert tran_use_info(use_id, use_type, use_content, use_point) values(@use_id,'1',@use_content," +
                intDropCount + ")";
            com.ExecuteNonQuery();
        }

        /// <summary>
        /// Works like SMScheckCount but sums tran_use_info. It returns 0 with a message box when
        /// the connection is closed, 0 when the account has no rows, and -1 on query failure, and
        /// it stores strwebid as the account key for later calls.
        /// </summary>
        public int TrancheckCount(string strwebid)
        {
            var intCounter = 0;

            if (!(conn.State == ConnectionState.Open))
            {
                MessageBox.Show(dbconn.Language_Message_Get("DBBILL_mysql", "Message", "1"),
                    dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return intCounter;
            }

            try
            {
                strWebId = strwebid;

                com.Parameters.Clear();
                com.Parameters.AddWithValue("@use_id", strWebId);
                com.CommandText = "SELECT ISNULL(sum(use_point),0) AS have_point FROM tran_use_info WHERE use_id=@use_id";

                // The reader must be closed before the shared command runs anything else on this
                // connection.
                SqlDataReader dr = com.ExecuteReader();

                if (dr.Read())
                {
                    intCounter = dr.GetInt32(0);
                }

                dr.Close();
            }
            catch
            {
                return -1;
            }

            return intCounter;
        }

        /// <summary>
        /// 전송 현황 로딩(국세청 검증현황)
        /// </summary>
        public DataTable FillTranState(string strDateStart, string strDateEnd)
        {
            // Returns statement status rows whose ERP_SEQ starts with the account key and "|",
            // within an inclusive REGS_DATE range. Mail rows are joined on TRANS_STAT_SEQ, so
            // statements without one show a null RCV_VIEW_YN. Unlike FillTaxState there is no
            // bill-type filter. The table is empty when the connection is closed or the query
            // fails.
            var dt = new DataTable();

            if (!(conn.State == ConnectionState.Open)) return dt;

            try
            {
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@SEQ_PATTERN", strWebId + "|%");
                com.Parameters.AddWithValue("@DATE_START", strDateStart);
                com.Parameters.AddWithValue("@DATE_END", strDateEnd);
                com.CommandText =
                    "SELECT ERP_SEQ,TRANS_STAT_SEQ,STAT_CODE,ITIS_STS_MSTR.ERR_MSG,ITIS_STS_MSTR.ERR_CD,RCV_VIEW_YN FROM ITIS_STS_MSTR LEFT OUTER JOIN ITIS_BIZ_MAIL ON  (ITIS_STS_MSTR.TRANS_STAT_SEQ=ITIS_BIZ_MAIL.ISSU_ID) WHERE ITIS_STS_MSTR.ERP_SEQ like @SEQ_PATTERN AND REGS_DATE between @DATE_START AND @DATE_END  ORDER BY TRANS_STAT_SEQ DESC";
                adapter = new SqlDataAdapter();
                adapter.SelectCommand = com;
                adapter.Fill(dt);
            }

            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            return dt;
        }

        /// <summary>
        /// Appends one entry to err.log in the application folder, stored as DataSet XML. It reads
        /// the existing file, makes sure the "log" table and "list" column exist, adds a row with
        /// the current time and the text, and writes the whole file back. Any failure while logging
        /// is swallowed, so logging never throws into the calling code.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                using (var myDs = new DataSet())
                {
                    // Without an existing file the DataSet starts empty, and the table and column
                    // are created below.
                    if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                        myDs.ReadXml(Application.StartupPath + "\\err.log");

                    if (!myDs.Tables.Contains("log")) myDs.Tables.Add("log");
                    if (!myDs.Tables["log"].Columns.Contains("list")) myDs.Tables["log"].Columns.Add("list");

                    var myDr = myDs.Tables["log"].NewRow();
                    myDr["list"] = DateTime.Now.ToString() + "\n" + ee;
                    myDs.Tables["log"].Rows.Add(myDr);

                    // The entire log is rewritten on every call, so the work per entry grows with
                    // the file size.
                    myDs.WriteXml(Application.StartupPath + "\\err.log");
                }
            }
            catch
            {
                // ignored
            }
        }
    }
}
