/*
 * Wraps one MySQL connection and one reusable command for three paid online services: SMS sending,
 * electronic tax invoices and transaction statements. connect() must run first, because it creates
 * conn and com, and every other method reuses that same command: each one clears its parameters
 * and replaces its SQL before running. strWebId holds the account id that the send, charge and
 * state methods use; SMScheckCount and TrancheckCount set it. Sending calls sms_send_count, which
 * turns a count and a type into a point charge through CountPoint. Failures are usually caught and
 * written to an XML log by exception().
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;
using MySql.Data.MySqlClient;

namespace selvalin
{
    /// <summary>
    /// Only one command object is ever used, so calls on one instance must not overlap: a second
    /// call would clear the parameters and replace the SQL of the first.
    /// </summary>
    class DBBILL_mysql
    {
        /// <summary>
        /// Created in connect(); every other method dereferences it, so using them before connect()
        /// throws NullReferenceException.
        /// </summary>
        private MySqlConnection conn = null;
        /// <summary>
        /// Shared by all queries; its parameters and SQL are replaced on each call, and
        /// tran_send_data also sets a transaction on it.
        /// </summary>
        private MySqlCommand com = null;
        private MySqlDataAdapter adapter = null;

        /// <summary>
        /// Supplies localized messages, number conversions and the local bill data; the methods
        /// that use it throw if the constructor received null.
        /// </summary>
        private DBCONN dbconn;

        /// <summary>
        /// Read by FillXmlSheet, which takes line items from its first row; it must be set and hold
        /// at least one row before that method runs.
        /// </summary>
        private DataTable dt_tax;
        /// <summary>
        /// Product rows of the statement being sent; tran_send_data loads them and turns each row
        /// into one ITIS_STS_DETAIL record.
        /// </summary>
        private DataTable dt_tran;

        private string userdn;
        private string getR;
        /// <summary>
        /// Reset to empty at the start of tran_send_data and passed to dbconn.tran_save_issu_seqno
        /// together with the new ERP sequence.
        /// </summary>
        public string SBILL_SEQ;
        int Ret = 0;

        /// <summary>
        /// Account id used as TR_ID, as the point-ledger key and as the prefix of every ERP_SEQ and
        /// ISSU_SEQNO this class builds or filters on.
        /// </summary>
        public string strWebId = "";

        /// <summary>
        /// The DBCONN argument is optional, but the message boxes, point charges and statement
        /// sending all go through it.
        /// </summary>
        public DBBILL_mysql(DBCONN db = null)
        {
            dbconn = db;
        }

        //////////////////////////////////////////////////////////////////
        //
        //  Mysql 서버 연결
        //
        //////////////////////////////////////////////////////////////////
        public bool connect()
        {
            try
            {
                // The host comes from the static DBCONN.server; the rest of the string is fixed,
                // with user variables allowed and the utf8 charset.
                string ss = "SERVER=" + DBCONN.server + ";Database=easypanme;Uid=dbuser;Pwd=<password>;allow user variables=true;charset=utf8;"; //mysql 연결  문자열

                conn = new MySqlConnection(); //mysql  연결함수
                com = new MySqlCommand(); //mysql  연결함수

            
                conn.ConnectionString = ss; //연결 문자열 conn에 넣어줌.
                conn.Open();  //연결문 열기
                com.Connection = conn;  //연결후 실행할 command

                // True only when Open() succeeded; any failure, an unreachable server for example,
                // is logged and gives false.
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    return true;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return false;
        }

        /// <summary>
        /// Closes only an open connection, so calling it twice is harmless; conn must already
        /// exist, which requires an earlier connect().
        /// </summary>
        public void disconnect()
        {
            if (conn.State == System.Data.ConnectionState.Open)
            {
                conn.Close();
            }
        }


        //////////////////////////////////////////////////////////////////
        //
        //  SMS
        //
        //////////////////////////////////////////////////////////////////
        public int SMScheckCount(string strwebid)
        {
            int ret = 0;
            // When the connection is closed, the user sees a localized message and 0 comes back,
            // the same value as an account with no points.
            if (conn.State != System.Data.ConnectionState.Open)
            {
                System.Windows.Forms.MessageBox.Show(dbconn.Language_Message_Get("DBBILL_mysql", "Message", "1"), dbconn.Language_Message_Get("COMMON", "Message", "1"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return ret;
            }
            try
            {
                // Sets the shared account id as a side effect, so later sends and charges in this
                // instance use this id.
                strWebId = strwebid;

                com.Parameters.Clear();
                com.Parameters.AddWithValue("@mb_id", strWebId);
                com.CommandText = "SELECT mb_point FROM g5_member WHERE mb_id=@mb_id";
                // A missing member gives no row, and the method returns 0; a query failure returns
                // -1, which callers can tell apart from a zero balance.
                MySqlDataReader rds = com.ExecuteReader();
                if (rds.Read())
                {
                    // A NULL or non-integer mb_point is swallowed here, leaving the balance at 0.
                    try { ret = rds.GetInt32(0); }catch { }
                    
                }
                rds.Close();
            }
            catch
            { return -1; }
            return ret;
        }

        /// <summary>
        /// Inserts one SC_TRAN row per entry in tb_sms_sender, using recive_number as the callback
        /// number, then charges points for the rows that were inserted.
        /// </summary>
        public string send_ksyb_sms_all(string recive_number, string sms_contents, System.Windows.Forms.ListBox.ObjectCollection tb_sms_sender, System.Windows.Forms.ListBox.ObjectCollection tb_sms_sender_name)
        {
            int ret = 0;
            String strMsg = "";
            try
            {
                try
                {
                    bool Contensnamecheck = false;
                    // Names are substituted only when both lists have the same length, so that
                    // index i in one list matches the same recipient in the other.
                    if (tb_sms_sender_name.Count == tb_sms_sender.Count) Contensnamecheck = true;

                    for (int i = 0; i < tb_sms_sender.Count; i++)
                    {
                        try
                        {
                            string stemp = sms_contents;
                            // Every '#' in the text becomes that recipient's name; with lists of 3
                            // numbers and 3 names, recipient 2 gets the second name.
                            if (Contensnamecheck) stemp = stemp.Replace("#", tb_sms_sender_name[i].ToString());

                            // The SQL is rebuilt and the parameters cleared on every pass, because
                            // the same command is shared with every other method.
                            com.CommandText = "INSERT INTO SC_TRAN( TR_SENDDATE, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ID, TR_ETC1 )values ";
                            com.CommandText += " ( now(), @TR_PHONE, @TR_CALLBACK, @TR_MSG, @TR_ID, @TR_ETC1);";

                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@TR_PHONE", tb_sms_sender[i].ToString());
                            com.Parameters.AddWithValue("@TR_CALLBACK", recive_number);
                            com.Parameters.AddWithValue("@TR_MSG", stemp);
                            com.Parameters.AddWithValue("@TR_ID", strWebId);
                            com.Parameters.AddWithValue("@TR_ETC1", "Easypanme");
                            com.ExecuteNonQuery();
                            // Counts only inserts that succeeded; a failed recipient is logged and
                            // the loop moves on to the next one.
                            ret++;
                           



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

                // The charge uses the success count: 5 recipients with 1 failure charge 4 × 20 =
                // 80 points. With 0 successes CountPoint still runs and writes a zero-point ledger
                // row.
                sms_send_count(ret.ToString(), "sms");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                // Reached only when charging throws out of the call itself; the user text includes
                // the full exception.
                return "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n" + ee.ToString();
            }
           
            return "전송하였습니다.\n\n전송성공: " + ret + " 건.";
        }

        /// <summary>
        /// Sends one message to recive_number, with tb_sms_sender as the callback number; the text
        /// gets the company name in square brackets in front.
        /// </summary>
        public string send_kskyb_sms(string recive_number, string sms_contents, string tb_sms_sender, string company)
        {
            try
            {
                com.CommandText = "INSERT INTO SC_TRAN( TR_SENDDATE, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ID, TR_ETC1 )values ";
                com.CommandText += " ( now(), @TR_PHONE, @TR_CALLBACK, @TR_MSG, @TR_ID, @TR_ETC1);";

                com.Parameters.Clear();
                com.Parameters.AddWithValue("@TR_PHONE", recive_number);
                com.Parameters.AddWithValue("@TR_CALLBACK", tb_sms_sender);
                // With company "A" and text "hi", TR_MSG is "[A]hi".
                com.Parameters.AddWithValue("@TR_MSG", "[" + company + "]" + sms_contents);
                com.Parameters.AddWithValue("@TR_ID", strWebId);
                com.Parameters.AddWithValue("@TR_ETC1", "Easypanme");
                com.ExecuteNonQuery();

                // The charge is made only after the insert succeeded, since a failed insert jumps
                // to the catch first.
                sms_send_count("1", "sms");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                return "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.";
            }
            return "전송하였습니다.";
        }





        /// <summary>
        /// Maps a service type to a unit price and ledger text, then charges send_count × price:
        /// "sms" is 20, "tax" is 200 and "tran" is 50 per item.
        /// </summary>
        public void sms_send_count(string send_count, string strType)
        {
            string strMessage = "";
            int inttPoint = 0;
            // Any other type keeps price 0 and an empty message, so CountPoint still writes a zero
            // ledger row.
            switch (strType)
            {
                case "sms":
                    strMessage = "SMS 전송 " + send_count + "건";
                    inttPoint = 20;
                    break;
                case "tax":
                    strMessage = "세금계산서 전송 " + send_count + "건";
                    inttPoint = 200;
                    break;
                case "tran":
                    strMessage = "거래명세서 전송" + send_count + "건";
                    inttPoint = 50;
                    break;
            }
             // Example: send_count "3" with "tran" gives 3 × 50 = 150 points deducted.
             CountPoint(dbconn.ConvertInt64(send_count)* inttPoint, send_count, strMessage);
        } 

         private void CountPoint(Int64 intUsePoint, string send_count, string strMessage)
        {
            Int64 intNewPoint = 0;
            try
            {
          
                // Both parameters are added up front, so the same set serves the SELECT, the
                // INSERT and the UPDATE.
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@mb_id", strWebId);
                com.Parameters.AddWithValue("@po_content", strMessage);
                com.CommandText = "SELECT mb_point FROM g5_member WHERE mb_id=@mb_id";
                // Balance 1000 and a use of 60 give 940. For an unknown member ExecuteScalar
                // yields null, ToString throws, and nothing is written.
                intNewPoint = dbconn.ConvertInt64(com.ExecuteScalar().ToString()) - intUsePoint;

                // The used amount goes in as a negative literal and the computed balance is stored
                // in po_mb_point, so the ledger row records the balance after this charge.
                com.CommandText = "INSERT INTO g5_point( mb_id, po_datetime, po_content, po_point, po_use_point, po_expired, po_expire_date, po_mb_point, po_rel_table, po_rel_id, po_rel_action)values ";
                com.CommandText += " (  @mb_id, now(), @po_content, -"+ intUsePoint + ", po_use_point, 0, '9999-12-31', "+ intNewPoint + ", '', '', '');";

                com.ExecuteNonQuery();
                
                // 포인트 전부에서 돈이 차감됨.

                com.CommandText = "update g5_member set mb_point="+ intNewPoint + " WHERE mb_id=@mb_id";
                // Runs after the ledger insert; if it fails, the ledger row stays and the member
                // balance keeps its old value.
                com.ExecuteNonQuery();

            }
            catch (Exception ee) { exception(ee.ToString()); }
        }


        //////////////////////////////////////////////////////////////////
        //
        //  ETAX
        //
        //////////////////////////////////////////////////////////////////

        public bool check_user(string id, string pass)
        {
            // Returns true only when exactly one Tbl_member row matches both id and password; zero
            // rows, several rows or an error all give false.
            try
            {               
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@id", id);
                com.Parameters.AddWithValue("@password", pass);
                com.CommandText = "SELECT count(*) FROM Tbl_member WHERE id=@id AND password=@password;";
                if (com.ExecuteScalar().ToString() == "1") return true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return false;
        }

        //사업자확인
        public DataTable company_list(string id)
        {
            // The table is named "company" and keeps the columns num, company and db_name; it
            // stays empty when the id is unknown or the query fails.
            DataTable dtResult = new DataTable("company");
            try
            {
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@id", id);
                com.CommandText = "SELECT count(*) FROM Tbl_member WHERE id=@id;";
                // Companies are looked up only if the member exists exactly once.
                if (com.ExecuteScalar().ToString() == "1")
                {
                    // Keeps only the companies whose start_date to end_date range includes today;
                    // today is formatted as yyyy-MM-dd and compared against those columns.
                    com.CommandText = "SELECT num, company, db_name FROM member_company WHERE id=@id AND start_date <= '"+ DateTime.Now.ToString("yyyy-MM-dd") + "' AND end_date >= '" + DateTime.Now.ToString("yyyy-MM-dd") + "';";
                    adapter = new MySqlDataAdapter();
                    adapter.SelectCommand = com;
                    adapter.Fill(dtResult);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return dtResult;
        }

        /// <summary>
        /// Returns [account id, etax_type, etax_end_date, last_send_num] from etax_pay_info as
        /// strings.
        /// </summary>
        public string[] checkCount()
        {
            // The defaults are kept when there is no row or an error, so the count reads as "0"
            // and the type and end date as empty.
            string[] strResult = new string[] {"","","","0" };           

            // A closed connection also leaves element 0 empty, because the id is copied in only
            // after this check.
            if (conn.State != System.Data.ConnectionState.Open)
            {
                MessageBox.Show(dbconn.Language_Message_Get("DBBILL_mysql", "Message", "1"), dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return strResult;
            }

            try
            {
                strResult[0] = strWebId;
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@id", strWebId);
                com.CommandText = "SELECT * FROM etax_pay_info WHERE id=@id";
                MySqlDataReader rds = com.ExecuteReader();
                if (rds.Read())
                {
                    strResult[1] = rds["etax_type"].ToString();
                    strResult[2] = rds["etax_end_date"].ToString();
                    strResult[3] = rds["last_send_num"].ToString();
                }
                rds.Close();
            }
            catch
            { }
            
            return strResult;
        }

        /// <summary>
        /// Lowers last_send_num by the given amount for the current account; there is no catch, so
        /// database errors reach the caller.
        /// </summary>
        public void DropCounter(int intDropCount)
        {
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@id", strWebId);
            com.CommandText = "update etax_pay_info set last_send_num=last_send_num-" + intDropCount + " WHERE id=@id";
            com.ExecuteNonQuery();            
        }

        /// <summary>
        /// Lists tax invoices for the current account whose REGS_DATE lies between the two bounds,
        /// inclusive; on a closed connection or an error the table is empty.
        /// </summary>
        public DataTable FillTaxState(string strDateStart, string strDateEnd, string strBillType)
        {
            DataTable dtResult = new DataTable();
            if (conn.State != System.Data.ConnectionState.Open) return dtResult;     
            try
            {
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@web_id", strWebId);
                com.Parameters.AddWithValue("@bill_type", strBillType);
                com.Parameters.AddWithValue("@date_start", strDateStart);
                com.Parameters.AddWithValue("@date_end", strDateEnd);
                // The issu_seqno filter matches ids of the form "<webid>|...". The LEFT JOIN keeps
                // invoices that have no ITIS_BIZ_MAIL row, with RCV_VIEW_YN as NULL.
                com.CommandText = "SELECT ITIS_ISSU_MSTR.ISSU_ID,STAT_CODE,ITIS_ISSU_MSTR.ERR_MSG,ITIS_ISSU_MSTR.ERR_CD,RCV_VIEW_YN FROM ITIS_ISSU_MSTR LEFT OUTER JOIN ITIS_BIZ_MAIL ON  (ITIS_ISSU_MSTR.ISSU_ID=ITIS_BIZ_MAIL.ISSU_ID) WHERE ITIS_ISSU_MSTR.issu_seqno like CONCAT(@web_id, '|%') AND BILL_TYPE=@bill_type AND REGS_DATE between @date_start AND @date_end  ORDER BY SELR_MGR_ID3 DESC";
                adapter = new MySqlDataAdapter();
                adapter.SelectCommand = com;
                adapter.Fill(dtResult);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return dtResult;
        }

        /// <summary>
        /// Shortens a decimal string to two places only when it has exactly three: "12.345" gives
        /// "12.34", while "12.3456", "12.3" and "12" stay as they are.
        /// </summary>
        private string strCutPont3(string strValue)
        {
            string[] strValues = strValue.Split('.');

            if (strValues.Length == 2)
            {
                // Drops the third digit without rounding, so "1.999" gives "1.99".
                if (strValues[1].Length == 3)
                    return strValues[0] + "." + strValues[1].Substring(0, 2);
            }
            return strValue;
        }

        /// <summary>
        /// Builds a tax invoice XML document from parameters that must already be loaded into com
        /// and from the first row of dt_tax, then returns it as a string.
        /// </summary>
        private string FillXmlSheet()
        {
            string strBody = "";
            try
            {

                // Every field comes from a named command parameter. If a name is missing, the
                // lookup throws before anything is appended, and the catch returns an empty
                // string.
                string ISSU_SEQNO = com.Parameters["@ISSU_SEQNO"].Value.ToString();
                string ISSU_ID = com.Parameters["@ISSU_ID"].Value.ToString();
                string TAX_TYPE = com.Parameters["@TAX_TYPE"].Value.ToString();
                string IssueDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");
                string TITLE = com.Parameters["@NOTE1"].Value.ToString();
                string EXTRA_DATA = "";
                string EXTRA_DATE = "";
                string TRANSACT_DATE = com.Parameters["@REGS_DATE"].Value.ToString();
                string MODY_CODE = com.Parameters["@MODY_CODE"].Value.ToString();//수정사업자등록번호  수정전세금계산서참조필요시
                string POPS_CODE = com.Parameters["@POPS_CODE"].Value.ToString();
                string IMPT_REFR_IDEN = "";
                string IMPT_DCLR_NO = ""; //수입신고번호
                string IMPT_EXPT_DATE = ""; //수입인원일
                string IMPT_VALD_ENDD_DATE = ""; //수입인원만료일
                string Person1 = com.Parameters["@SELR_CORP_NO"].Value.ToString(); //공급자
                string Busn1 = com.Parameters["@SELR_BUSS_CONS"].Value.ToString();
                string Company1 = com.Parameters["@SELR_CORP_NM"].Value.ToString();
                string Jongmok1 = com.Parameters["@SELR_BUSS_TYPE"].Value.ToString();
                string HOMEPAGE = "";
                string PERSON_NAME1 = com.Parameters["@SELR_CEO"].Value.ToString();
                string CON_SABUN = "";
                string CON_NAME1 = "";
                string TEL1 = "";
                string EMAIL1 = "";
                string ADDR1 = com.Parameters["@SELR_ADDR"].Value.ToString();
                string Person2 = com.Parameters["@BUYR_CORP_NO"].Value.ToString(); //공급받는자
                string Busn2 = com.Parameters["@BUYR_BUSS_CONS"].Value.ToString();
                string Company2 = com.Parameters["@BUYR_CORP_NM"].Value.ToString();
                string Jongmok2 = com.Parameters["@BUYR_BUSS_TYPE"].Value.ToString();
                string REGS_CORP_CODE = "";
                string SUPP_TYPE = com.Parameters["@BUYR_GB"].Value.ToString();
                string PERSON_NAME2 = com.Parameters["@BUYR_CEO"].Value.ToString();
                string CHRG_SABUN2 = "";
                string CHRG_NAME2 = "";
                string TEL2 = "";
                string HANDPHONE2 = "";
                string EMAIL2 = com.Parameters["@BUYR_CHRG_EMAIL1"].Value.ToString();
                string SUB_SABUN2 = "";
                string SUB_NAME2 = "";
                string SUB_TEL2 = "";
                string EMAIL3 = "";
                string ADDR2 = com.Parameters["@BUYR_ADDR"].Value.ToString();
                string Person3 = "";   //종사업장
                string Busn3 = "";
                string Company3 = "";
                string Jongmok3 = "";
                string PERSON_NAME3 = "";
                string CON_SABUN3 = "";
                string TEL3 = "";
                string EMAIL4 = "";
                string ADDR3 = "";
                string KWAN = "";
                string HWANG = "";
                string JANG = "";
                string HO = "";
                string CHARGETOTAL = com.Parameters["@CHRG_AMT"].Value.ToString();
                string TAXTOTAL = com.Parameters["@TAX_AMT"].Value.ToString();
                string TOTALAMOUNT = com.Parameters["@TOTL_AMT"].Value.ToString();
                string RECP_CD = com.Parameters["@RECP_CD"].Value.ToString();
                string BILL_TYPE = com.Parameters["@BILL_TYPE"].Value.ToString();
                string TAX_TYPE3 = com.Parameters["@REQ_STAT_CODE"].Value.ToString();
                string CERTKEY_KEY2 = "";
                string SND_MAL_YN = com.Parameters["@SND_MAL_YN"].Value.ToString();
                string SND_SMS_YN = com.Parameters["@SND_SMS_YN"].Value.ToString();
                string SND_FAX_YN = com.Parameters["@SND_FAX_YN"].Value.ToString();
                string HAND_TYPE = "";

                string CASH = "";
                string NOT = "";
                string DEPOSIT = ""; //자금대체
                string BEFORETOTAL = ""; //이전 미수금
                string REMARKTOTAL = "";


                // The root element declares the standard tax-invoice namespace and schema
                // location; the child elements below follow that schema's order.
                strBody += "<TaxInvoice xmlns=\"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"urn:kr:or:kec:standard:Tax:ReusableAggregateBusinessInformationEntitySchemaModule:1:0 http://www.kec.or.kr/standard/Tax/TaxInvoiceSchemaModule_1.0.xsd\">";

                strBody += "<ExchangedDocument>";
                // ISSU_SEQNO is trimmed; the issue timestamp is the local time of building,
                // formatted yyyyMMddHHmmss.
                strBody += "<ID>" + ISSU_SEQNO.Trim() + "</ID>";  //국세청  ID(최대28자리)
                strBody += "<IssueDateTime>" + IssueDateTime + "</IssueDateTime>"; //ITIS입력일시
                strBody += "</ExchangedDocument>";

                strBody += "<TaxInvoiceDocument>";
                strBody += "<IssueID>" + ISSU_ID + "</IssueID>";  //국세청발행번호 용이목록에서 복사하여 배포 
                 strBody += "<TypeCode>" + TAX_TYPE + "</TypeCode>";
                // The title is added only when it is non-empty; double quotes in it become two
                // backticks and the text is wrapped in CDATA.
                if (!"".Equals(TITLE)) {

                    strBody += "<DescriptionText><![CDATA[" + TITLE.Trim().Replace("\"", "``") + "]]></DescriptionText>";
                }
                if (!"".Equals(EXTRA_DATA)) {
                    strBody += "<DescriptionText><![CDATA[" + EXTRA_DATA.Trim().Replace("\"", "``") + "]]></DescriptionText>";
                }


                if (!"".Equals(EXTRA_DATE)) {
                    strBody += "<DescriptionText><![CDATA[" + EXTRA_DATE.Trim().Replace("\"", "``") + "]]></DescriptionText>";
                }
                // REGS_DATE is written as trimmed, with no reformatting, so it must already be in
                // the form the schema expects.
                strBody += "<IssueDateTime>" + TRANSACT_DATE.Trim() + "</IssueDateTime>";
                if(!"".Equals(MODY_CODE)) strBody += "<AmendmentStatusCode>" + MODY_CODE.Trim() + "</AmendmentStatusCode>";
                strBody += "<PurposeCode>" + POPS_CODE.Trim() + "</PurposeCode>";
                if (!"".Equals(IMPT_REFR_IDEN)) {
                    strBody += "<ReferencedImportDocument>";
                                      strBody += "<ID>" + IMPT_REFR_IDEN.Trim() + "</ID>";      // 수입신고번호
                    strBody += "<ItemQuantity>" + IMPT_DCLR_NO.Trim() + "</ItemQuantity>";

                    strBody += "<AcceptablePeriod>";
                    strBody += "<StartDateTime>" + IMPT_EXPT_DATE.Trim() + "</StartDateTime>";
                    strBody += "<EndDateTime>" + IMPT_VALD_ENDD_DATE.Trim() + "</EndDateTime>";
                    strBody += "</AcceptablePeriod>";
                    strBody += "</ReferencedImportDocument>";
                }

                strBody += "</TaxInvoiceDocument>";

                // The settlement section holds the seller party, the buyer party, optional payment
                // means and the monetary summary, in that order.
                strBody += "<TaxInvoiceTradeSettlement>";

                strBody += "<InvoicerParty>";
                strBody += "<ID>" + Person1.Trim() + "</ID>";
                if (!"".Equals(Busn1)) {
                    strBody += "<TypeCode><![CDATA[" + Busn1 + "]]></TypeCode>";
                }
                strBody += "<NameText><![CDATA[" + Company1 + "]]></NameText>";
                if (!"".Equals(Jongmok1)) {
                    strBody += "<ClassificationCode><![CDATA[" + Jongmok1 + "]]></ClassificationCode>";
                }
                if (!"".Equals(HOMEPAGE)) {
                    strBody += "<SpecifiedOrganization>";
                    strBody += "<TaxRegistrationID>" + HOMEPAGE.Trim() + "</TaxRegistrationID>";
                    strBody += "</SpecifiedOrganization>";
                }

                
                strBody += "<SpecifiedPerson>";
                strBody += "<NameText><![CDATA[" + PERSON_NAME1 + "]]></NameText>";
                strBody += "</SpecifiedPerson>";

                
                if (!"".Equals(CON_SABUN) || !"".Equals(CON_NAME1) || !"".Equals(TEL1) || !"".Equals(EMAIL1))
                {
                    strBody += "<DefinedContact>";
                    if (!"".Equals(CON_SABUN)) strBody += "<DepartmentNameText><![CDATA[" + CON_SABUN + "]]></DepartmentNameText>";                    
                    if (!"".Equals(CON_NAME1)) strBody += "<PersonNameText><![CDATA[" + CON_NAME1 + "]]></PersonNameText>";
                    if (!"".Equals(TEL1)) strBody += "<TelephoneCommunication>" + TEL1.Trim() + "</TelephoneCommunication>";
                    if (!"".Equals(EMAIL1)) strBody += "<URICommunication><![CDATA[" + EMAIL1 + "]]></URICommunication>";
                    strBody += "</DefinedContact>";
                }

                if (!"".Equals(ADDR1)) {
                    strBody += "<SpecifiedAddress>";
                    strBody += "<LineOneText><![CDATA[" + ADDR1 + "]]></LineOneText>";
                    strBody += "</SpecifiedAddress>";
                }
                strBody += "</InvoicerParty>";

                strBody += "<InvoiceeParty>";
                strBody += "<ID>" + Person2.Trim() + "</ID>";
                if (!"".Equals(Busn2)) {
                    strBody += "<TypeCode><![CDATA[" + Busn2 + "]]></TypeCode>";
                }
                strBody += "<NameText><![CDATA[" + Company2 + "]]></NameText>";
                if (!"".Equals(Busn2)) {
                    strBody += "<ClassificationCode><![CDATA[" + Jongmok2 + "]]></ClassificationCode>";
                }
                strBody += "<SpecifiedOrganization>";
                if(!"".Equals(REGS_CORP_CODE)) strBody += "<TaxRegistrationID>" + REGS_CORP_CODE.Trim() + "</TaxRegistrationID>";

                // BusinessTypeCode is always written from BUYR_GB, even when the value is empty.
                strBody += "<BusinessTypeCode>" + SUPP_TYPE.Trim() + "</BusinessTypeCode>";

                strBody += "</SpecifiedOrganization>";

           

                strBody += "<SpecifiedPerson>";
                strBody += "<NameText><![CDATA[" + PERSON_NAME2 + "]]></NameText>";
                strBody += "</SpecifiedPerson>";



                if (!"".Equals(CHRG_SABUN2) || !"".Equals(CHRG_NAME2) || !"".Equals(TEL2) || !"".Equals(EMAIL2))
                {
                    strBody += "<PrimaryDefinedContact>";                    
                    if (!"".Equals(CHRG_SABUN2)) strBody += "<DepartmentNameText><![CDATA[" + CHRG_SABUN2 + "]]></DepartmentNameText>";
                    if (!"".Equals(CHRG_NAME2)) strBody += "<PersonNameText><![CDATA[" + CHRG_NAME2 + "]]></PersonNameText>";
                    if (!"".Equals(TEL2)) strBody += "<TelephoneCommunication>" + TEL2.Trim() + "</TelephoneCommunication>";
                    if (!"".Equals(EMAIL2)) strBody += "<URICommunication><![CDATA[" + EMAIL2 + "]]></URICommunication>";
                    strBody += "</PrimaryDefinedContact>";
                }

                if (!"".Equals(SUB_SABUN2) || !"".Equals(SUB_NAME2) || !"".Equals(SUB_TEL2) || !"".Equals(EMAIL3))
                {
                    strBody += "<SecondaryDefinedContact>";
                    if (!"".Equals(SUB_SABUN2)) strBody += "<DepartmentNameText><![CDATA[" + SUB_SABUN2 + "]]></DepartmentNameText>";
                    if (!"".Equals(SUB_NAME2)) strBody += "<PersonNameText><![CDATA[" + SUB_NAME2 + "]]></PersonNameText>";
                    if (!"".Equals(SUB_TEL2)) strBody += "<TelephoneCommunication>" + SUB_TEL2.Trim() + "</TelephoneCommunication>";
                    if (!"".Equals(EMAIL3)) strBody += "<URICommunication><![CDATA[" + EMAIL3 + "]]></URICommunication>";
                    strBody += "</SecondaryDefinedContact>";
                }

                if (!"".Equals(ADDR2)) {
                    strBody += "<SpecifiedAddress>";
                    strBody += "<LineOneText><![CDATA[" + ADDR2 + "]]></LineOneText>";
                    strBody += "</SpecifiedAddress>";
                }
                strBody += "</InvoiceeParty>";


                // Each payment-means block appears only when its amount is neither "0" nor empty.
                if (!CASH.Equals("0") && !CASH.Equals(""))
                {
                    strBody += "<SpecifiedPaymentMeans>";
                    strBody += "<TypeCode>" + KWAN.Trim() + "</TypeCode>";
                    strBody += "<PaidAmount>" + CASH.Trim() + "</PaidAmount>";
                    strBody += "</SpecifiedPaymentMeans>";
                }

                if (!NOT.Equals("0") && !NOT.Equals(""))
                {
                    strBody += "<SpecifiedPaymentMeans>";
                    strBody += "<TypeCode>" + HWANG.Trim() + "</TypeCode>";
                    strBody += "<PaidAmount>" + NOT.Trim() + "</PaidAmount>";
                    strBody += "</SpecifiedPaymentMeans>";
                }

                if (!DEPOSIT.Equals("0") && !DEPOSIT.Equals(""))
                {
                    strBody += "<SpecifiedPaymentMeans>";
                    strBody += "<TypeCode>" + JANG.Trim() + "</TypeCode>";
                    strBody += "<PaidAmount>" + DEPOSIT.Trim() + "</PaidAmount>";
                    strBody += "</SpecifiedPaymentMeans>";
                }

                if (!REMARKTOTAL.Equals("0") && !REMARKTOTAL.Equals(""))
                {
                    strBody += "<SpecifiedPaymentMeans>";
                    strBody += "<TypeCode>" + HO.Trim() + "</TypeCode>"; //기타
                    strBody += "<PaidAmount>" + REMARKTOTAL.Trim() + "</PaidAmount>";
                    strBody += "</SpecifiedPaymentMeans>";
                }

                // The charge and grand totals are always written; the tax total is left out when
                // it is exactly "0".
                strBody += "<SpecifiedMonetarySummation>";
                strBody += "<ChargeTotalAmount>" + CHARGETOTAL + "</ChargeTotalAmount>"; //공급가합
                if (!"0".Equals(TAXTOTAL))
                {
                    strBody += "<TaxTotalAmount>" + TAXTOTAL + "</TaxTotalAmount>"; //세액합계
                }

                strBody += "<GrandTotalAmount>" + TOTALAMOUNT + "</GrandTotalAmount>"; //총금액합계

                strBody += "</SpecifiedMonetarySummation>";

                strBody += "</TaxInvoiceTradeSettlement>";

                // Only row 0 is read, and it must exist; an empty dt_tax throws, and the catch
                // returns the XML built up to this point without a closing tag.
                DataRow dr = dt_tax.Rows[0];

                string id2 = "";
                string itemname2 = "";
                string unitprice = "";
                string unit = "";
                string standard = "";
                string itemname = "";
                string date = "";
                string tax = "";
                string price3 = "";
                // The row stores up to four line items in columns suffixed _0 to _3.
                for (int i = 0; i < 4; i++)
                {

                    // A slot is emitted only if its month, day and product are all non-empty.
                    if (dr["month_" + i].ToString() != "" && dr["day_" + i].ToString() != "" && dr["product_" + i].ToString() != "")
                    {
                        // The sequence number is the slot index plus one, so gaps are possible: if
                        // only slot 2 is filled, its SequenceNumeric is 3.
                        id2 = (i + 1).ToString();
                        itemname2 = "";
                        // Amounts pass through dbconn conversions, and an empty result becomes
                        // "0"; the amount and unit elements are then skipped when they equal "0".
                        unitprice = null_to_zero(dbconn.com_clong(dbconn.decom(dr["supply_" + i].ToString()), false));
                        unit = null_to_zero(dbconn.decom(dr["unit_" + i].ToString()));
                        standard = "";
                        itemname = dr["product_" + i].ToString();
                        // The first 10 characters of pdate with dashes removed, so "yyyy-MM-dd..."
                        // gives "yyyyMMdd"; a shorter pdate throws.
                        date = dr["pdate"].ToString().Substring(0, 10).Replace("-", "");
                        tax = null_to_zero(dbconn.com_clong(dbconn.decom(dr["tax_" + i].ToString()), false));
                        price3 = null_to_zero(dbconn.decom(dr["price_" + i].ToString()));
                                              
                        if(!"".Equals(id2))
                        {
                             strBody += "<TaxInvoiceTradeLineItem>";
                            strBody += "<SequenceNumeric>" + id2 + "</SequenceNumeric>";                           
                        }
                        if (!"".Equals(itemname2))
                        {
                            strBody += "<DescriptionText><![CDATA[" + itemname2 + "]]></DescriptionText>";
                        }
                        if (!"0".Equals(unitprice))
                        {
                            strBody += "<InvoiceAmount>" + unitprice + "</InvoiceAmount>";
                        }
                        if(!"0".Equals(unit) && !"".Equals(unit))
                            strBody += "<ChargeableUnitQuantity><![CDATA[" + unit + "]]></ChargeableUnitQuantity>";
                        if (!"".Equals(standard))
                        {
                            strBody += "<InformationText><![CDATA[" + standard + "]]></InformationText>";
                        }
                        if (!"".Equals(itemname))
                        {
                            strBody += "<NameText><![CDATA[" + itemname + "]]></NameText>";
                        }
                        if (!"".Equals(date))
                        {
                            strBody += "<PurchaseExpiryDateTime>" + date + "</PurchaseExpiryDateTime>";
                        }                      
                        // TotalTax is always written for an emitted line, with "0" when the tax
                        // was empty.
                        strBody += "<TotalTax>";
                        strBody += "<CalculatedAmount>" + tax + "</CalculatedAmount>";
                        strBody += "</TotalTax>";
                        if (!"0".Equals(price3) && !"".Equals(price3))
                        {
                            strBody += "<UnitPrice>";
                            strBody += "<UnitAmount>" + price3 + "</UnitAmount>";
                            strBody += "</UnitPrice>";
                        }
                      strBody += "</TaxInvoiceTradeLineItem>";
                    }

                }

                strBody += "</TaxInvoice>";
            } catch (Exception ee)
            {
                // Failures are logged and whatever XML was built so far is returned, so callers
                // get no exception.
                exception(ee.ToString());
            }

            return strBody;

        }

        /// <summary>
        /// Turns null or "" into "0" and returns any other string unchanged.
        /// </summary>
        private string null_to_zero(string strValue)
        {
            if (strValue == null || strValue == "") return "0";
            return strValue;
        }

        //////////////////////////////////////////////////////////////////
        //
        //  TRAN
        //
        //////////////////////////////////////////////////////////////////
        public string tran_send_data(string tran_num)
        {
            // Builds a transaction statement from local data and inserts it as one ITIS_STS_MSTR
            // row plus one ITIS_STS_DETAIL row per product, in a single transaction. It returns
            // the accumulated error text, which is empty on success.
            SBILL_SEQ = "";
            string[] m_dt = dbconn.tran_load_office(Convert.ToInt32(tran_num));
            string[] t_dt = dbconn.tran_load(Convert.ToInt32(tran_num));
            dt_tran = dbconn.tran_load_product(Convert.ToInt32(tran_num));

            // The first row of this table is the seller record; its RowError field carries the
            // error text that this method builds and returns.
            DataTable New_Crystalmaster = dbconn.Crystal_member("0", 0, true);
            DataRow dr = New_Crystalmaster.Rows[0];
            // If an error is already set on the seller row, it is returned at once, before
            // anything is written.
            if (dr.RowError != "") return dr.RowError;
            // A statement is refused when m_dt[5] is empty once its dashes are removed; the same
            // value is sent below as BUYR_CORP_NO.
            if (m_dt[5].Replace("-", "") == "")
            {
                dr.RowError = "공급자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.\n";
                return dr.RowError;
            }


            // Checks whether the seller number, dashes removed, is already known in ITIS_CA_INFO.
            com.Parameters.Clear();
            com.Parameters.Add("@SITE_NO", dr["snumber"].ToString().Replace("-", ""));
            com.CommandText = "SELECT count(*) FROM ITIS_CA_INFO WHERE SITE_NO =@SITE_NO; ";
            try
            {
                if (com.ExecuteScalar().ToString() == "0")
                {
                    // A CA_INFO row is inserted only when both the account id and the seller
                    // number are non-empty; both login columns get the account id.
                    if(strWebId.Trim() != "" && dr["snumber"].ToString().Replace("-", "") != "")
                    {
                        com.Parameters.Clear();                        
                        com.Parameters.Add("@SITE_NO", dr["snumber"].ToString().Replace("-", ""));
                        com.Parameters.Add("@SITE_NM", dr["snames"].ToString());
                        com.Parameters.Add("@LOGIN_ID", strWebId);
                        com.Parameters.Add("@LOGIN_PWD", strWebId);

                        com.CommandText = "INSERT INTO CA_INFO(SITE_NO,     SITE_NM,    LOGIN_ID,   LOGIN_PWD,  CERT_FULL_NM, REQ_CHNEL, CUST_CODE, DB_TYPE, CERT_SAVE_YN, RECV_BATCH_YN, AUTO_CERT_YN) VALUES(";
                        com.CommandText += "                   @SITE_NO,    @SITE_NM,   @LOGIN_ID,  @LOGIN_PWD, 1,            'IHBe11',  'e11',     'MYSQL', 'N',          'Y',           'N');";
                        com.ExecuteNonQuery();
                    }                    
                }
            }
            catch (Exception ee) { dbconn.exception(ee.ToString()); }



            string userCorpNo = "e11";
            string userCorpName = "";
            string userPersonName = "";
            string SBILL_SEQ2 = "";
            // Works out the next ERP_SEQ of the form "<webid>|" followed by an eight-digit
            // counter.
            try
            {
                com.Parameters.Clear();
                com.Parameters.Add("@ERP_ID", strWebId);
                // The eight underscores match exactly eight characters after the pipe, so ids with
                // a longer or shorter counter are ignored by MAX.
                com.CommandText = "SELECT MAX(ERP_SEQ) FROM ITIS_STS_MSTR WHERE ERP_SEQ LIKE CONCAT(@ERP_ID, '|________')";
                SBILL_SEQ2 = com.ExecuteScalar().ToString();
                SBILL_SEQ2 = SBILL_SEQ2.ToLower();                
                // If the max is "abc|00000041" and the id is "abc", the prefix is removed, 41 + 1
                // gives 42, and the result is "abc|00000042". The lowercasing lets an id with
                // capital letters match its own prefix.
                SBILL_SEQ2 = strWebId+ "|" + (Convert.ToInt32(SBILL_SEQ2.Replace(strWebId.ToLower() + "|", "")) + 1).ToString().PadLeft(8, '0');                
            }
            catch { }
            // With no previous row MAX is NULL and becomes "", and the integer conversion then
            // throws. Because SBILL_SEQ2 was already set to "", this fallback starts the counter
            // at 00000001.
            if (SBILL_SEQ2 == "") SBILL_SEQ2 = strWebId + "|00000001";

            
            // The header parameters are loaded before the transaction starts, and they stay on the
            // command for the header insert.
            com.Parameters.Clear();
            com.Parameters.Add("@ERP_SEQ", SBILL_SEQ2);
            // m_dt[0] must start with a yyyy-MM-dd value; its first 10 characters with dashes
            // removed give yyyyMMdd.
            com.Parameters.Add("@REGS_DATE", m_dt[0].Substring(0, 10).Replace("-", ""));
            com.Parameters.Add("@SELR_CORP_NO", dr["snumber"].ToString().Replace("-", ""));
            com.Parameters.Add("@SELR_CORP_NM", dr["snames"].ToString());
            com.Parameters.Add("@SELR_CEO", dr["sname"].ToString());
            com.Parameters.Add("@SELR_CORP_ADDS", dr["saddress"].ToString());
            com.Parameters.Add("@SELR_BUSS_CONS", dr["soption1"].ToString());
            com.Parameters.Add("@SELR_BUSS_TYPE", dr["soption2"].ToString());
            com.Parameters.Add("@BUYR_CORP_NO", m_dt[5].Replace("-", ""));
            com.Parameters.Add("@BUYR_CORP_NM", m_dt[3]);
            com.Parameters.Add("@BUYR_CEO", m_dt[4]);
            com.Parameters.Add("@BUYR_CORP_ADDS", m_dt[6] + " " + m_dt[7]);
            com.Parameters.Add("@BUYR_BUSS_CONS", m_dt[8]);
            com.Parameters.Add("@BUYR_BUSS_TYPE", m_dt[9]);
            // The total goes through com_clong, is parsed as Int64 and turned back into a plain
            // string.
            com.Parameters.Add("@TOTL_AMT", Convert.ToInt64(dbconn.com_clong(t_dt[4], false)).ToString());
            com.Parameters.Add("@CHRG_AMT", dbconn.com_clong(t_dt[15], false));
            com.Parameters.Add("@TAX_AMT", dbconn.com_clong(t_dt[16], false));
            com.Parameters.Add("@BEFR_UNRECP_AMT", dbconn.com_clong(t_dt[17], false));
            com.Parameters.Add("@DEPS_AMT", dbconn.com_clong(t_dt[18], false));
            com.Parameters.Add("@TOTL_UNRECP_AMT", dbconn.com_clong(t_dt[19], false));
            // SUM_AMT is the previous unpaid amount plus the total: 10000 and 55000 parse to
            // 65000, which is passed through com_clong again.
            com.Parameters.Add("@SUM_AMT", dbconn.com_clong((Convert.ToInt64(dbconn.com_clong(t_dt[17], false)) + Convert.ToInt64(dbconn.com_clong(t_dt[4], false))).ToString(),false));
        
             
            com.Parameters.Add("@BUYR_CHRG_EMAIL1", m_dt[11]);
            com.Parameters.Add("@SND_MAL_YN", "Y");
            com.Parameters.Add("@SND_SMS_YN", "N");
            com.Parameters.Add("@SND_FAX_YN", "N");
            // From here on, every statement run on com, including the point charge later, belongs
            // to this transaction until it is committed or rolled back.
            MySqlTransaction tran = conn.BeginTransaction();
            com.Transaction = tran;
            try
            {

                com.CommandText = "insert into ITIS_STS_MSTR(";
                com.CommandText += "ERP_SEQ,        REGS_DATE,";
                com.CommandText += "SELR_CORP_NO,   SELR_CORP_NM,       SELR_CEO,       SELR_CORP_ADDS,      SELR_BUSS_CONS,    SELR_BUSS_TYPE, ";
                com.CommandText += "BUYR_CORP_NO,   BUYR_CORP_NM,       BUYR_CEO,       BUYR_CORP_ADDS,	    BUYR_BUSS_CONS,	    BUYR_BUSS_TYPE, ";
                com.CommandText += "TOTL_AMT,       CHRG_AMT,           TAX_AMT,        STAT_CODE,          BEFR_UNRECP_AMT,    DEPS_AMT,          TOTL_UNRECP_AMT,     SUM_AMT, ";
                com.CommandText += "BUYR_CHRG_EMAIL1,   SND_MAL_YN,     SND_SMS_YN,     SND_FAX_YN ) values(";
                com.CommandText += "@ERP_SEQ,       @REGS_DATE,";
                com.CommandText += "@SELR_CORP_NO,  @SELR_CORP_NM,      @SELR_CEO,      @SELR_CORP_ADDS,     @SELR_BUSS_CONS,    @SELR_BUSS_TYPE, ";
                com.CommandText += "@BUYR_CORP_NO,  @BUYR_CORP_NM,      @BUYR_CEO,      @BUYR_CORP_ADDS,	    @BUYR_BUSS_CONS,	@BUYR_BUSS_TYPE, ";
                // STAT_CODE is written as the fixed literal '1' for every new statement.
                com.CommandText += "@TOTL_AMT,      @CHRG_AMT,          @TAX_AMT,       '1',                @BEFR_UNRECP_AMT,    @DEPS_AMT,          @TOTL_UNRECP_AMT,  @SUM_AMT, ";
                com.CommandText += "@BUYR_CHRG_EMAIL1,  @SND_MAL_YN,   @SND_SMS_YN,    @SND_FAX_YN )";
                com.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception("ITIS_STS_MSTR 전송 error\n"+ee.ToString());            
                // When the header insert fails, the transaction is rolled back, so nothing of this
                // statement is kept; the error is appended to RowError and returned.
                tran.Rollback();
                dr.RowError += "ITIS_STS_MSTR 전송 error\n" + ee.Message + "\n";
                return dr.RowError;
            }

            // Detail rows are numbered 1, 2, 3… in the order of the rows in dt_tran.
            int SBILL_SEQno = 1;
            string itemname = "";
            foreach (DataRow dr2 in dt_tran.Rows)
            {
                // The name and the standard are joined with a space and cut to 60 characters; a
                // 70-character result keeps its first 60.
                if ((dr2["p_name"].ToString() + " " + dr2["p_standard"].ToString()).Length > 60) itemname = (dr2["p_name"].ToString() + " " + dr2["p_standard"].ToString()).Substring(0, 60);
                else itemname = dr2["p_name"].ToString() + " " + dr2["p_standard"].ToString();
                com.Parameters.Clear();
                com.Parameters.Add("@SEQ_NO", SBILL_SEQno.ToString());
                com.Parameters.Add("@ERP_SEQ", SBILL_SEQ2);
                com.Parameters.Add("@ITEM_NM_INFM", itemname);
                if (dr2["p_stock"].ToString() == "") com.Parameters.Add("@UNIT_PRCE", "0");
                else  com.Parameters.Add("@UNIT_PRCE", dbconn.decom(dr2["p_stock"].ToString()));
                if (dr2["p_unit"].ToString() == "") com.Parameters.Add("@ITEM_QUNT", "0");
                else com.Parameters.Add("@ITEM_QUNT", dbconn.decom(dr2["p_unit"].ToString()));
                if (dr2["p_price"].ToString() == "") com.Parameters.Add("@ITEM_AMT", "0");
                else com.Parameters.Add("@ITEM_AMT", dbconn.com_clong(dr2["p_price"].ToString(), false));
                if (dr2["p_tax"].ToString() == "") com.Parameters.Add("@ITEM_TAX", "0");
                else com.Parameters.Add("@ITEM_TAX", dbconn.com_clong(dr2["p_tax"].ToString(), false));
                
                // Characters 5 to 9 of a "yyyy-MM-dd" value are "MM-dd", which gives "MMdd" once
                // the dash is removed.
                com.Parameters.Add("@TRANS_DATE", m_dt[0].Substring(5, 5).Replace("-", ""));
                
                try
                {
                    com.CommandText = "insert into ITIS_STS_DETAIL (";
                    com.CommandText += "    SEQ_NO,               ERP_SEQ,            ITEM_NM_INFM,   UNIT_PRCE,   ITEM_QUNT,   ITEM_AMT, ITEM_TAX,   TRANS_DATE";
                    com.CommandText += ") VALUES (";
                    com.CommandText += "@SEQ_NO, @ERP_SEQ,   @ITEM_NM_INFM,   @UNIT_PRCE,  @ITEM_QUNT,  @ITEM_AMT,   @ITEM_TAX,  @TRANS_DATE        )";
                    com.ExecuteNonQuery();

                }
                catch (Exception ee)
                {
                    exception("ITIS_STS_DETAIL"+ SBILL_SEQno+ " 전송 error\n" + ee.ToString());
                    // A failed detail insert rolls back the header and every earlier detail too,
                    // so a statement is never kept half written.
                    tran.Rollback();
                    dr.RowError += "ITIS_STS_DETAIL 전송 error\n" + ee.Message + "\n";
                    return dr.RowError;
                }
                SBILL_SEQno++;
            }   // end foreach    

            // One statement is charged 50 points; because the command is still enlisted in the
            // transaction, this charge is committed together with the statement.
            sms_send_count("1", "tran");
            // The header, the details and the charge all become permanent only at this commit.
            tran.Commit();

            // This runs after the commit, so if it fails the statement stays stored and only a
            // message is appended to the result.
            if (!dbconn.tran_save_issu_seqno(SBILL_SEQ2, SBILL_SEQ, tran_num))
            {                
                dr.RowError += "\nERP_SEQ중 에러";
            }


            // An empty string means success; otherwise the text lists every error gathered in
            // RowError.
            return dr.RowError;

        }
   
        /// <summary>
        /// Records a use as a negative row in tran_use_info with use_type '1'; the balance is the
        /// sum of these rows, as TrancheckCount computes it.
        /// </summary>
        public void TranDropCounter(int intDropCount, string strContents)
        {
            com.Parameters.Clear();
            com.Parameters.AddWithValue("@use_id", strWebId);
            com.Parameters.AddWithValue("@use_content", strContents);
            // Errors are not caught here and reach the caller.
            com.CommandText = "insert tran_use_info(use_id, use_type, use_content, use_point) values(@use_id,'1',@use_content,-" + intDropCount + ")";
            com.ExecuteNonQuery();            
        }

        /// <summary>
        /// Sets the shared account id, then returns its transaction-statement balance; -1 means a
        /// query error and 0 means a closed connection or no rows.
        /// </summary>
        public int TrancheckCount(string strwebid)
        {
            int ret = 0;
            if (conn.State != System.Data.ConnectionState.Open)
            {
                System.Windows.Forms.MessageBox.Show(dbconn.Language_Message_Get("DBBILL_mysql", "Message", "1"), dbconn.Language_Message_Get("COMMON", "Message", "1"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return ret;
            }
            try
            {
                strWebId = strwebid;

                com.Parameters.Clear();
                com.Parameters.AddWithValue("@use_id", strWebId);
                // IFNULL makes an account with no ledger rows read as 0 rather than NULL.
                com.CommandText = "SELECT IFNULL(sum(use_point),0) AS have_point FROM tran_use_info WHERE use_id=@use_id";
                MySqlDataReader rds = com.ExecuteReader();
                if (rds.Read())
                {
                    ret = rds.GetInt32(0);
                }
                rds.Close();
            }
            catch
            { return -1; }
            return ret;
        }

        /// <summary>
        /// Lists the current account's statements whose REGS_DATE lies between the two bounds,
        /// inclusive; on a closed connection or an error the table is empty.
        /// </summary>
        public DataTable FillTranState(string strDateStart, string strDateEnd)
        {
            DataTable dtResult = new DataTable();
            if (conn.State != System.Data.ConnectionState.Open) return dtResult;
            try
            {
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@web_id", strWebId);
                com.Parameters.AddWithValue("@date_start", strDateStart);
                com.Parameters.AddWithValue("@date_end", strDateEnd);
                // The ERP_SEQ prefix filter matches the "<webid>|counter" form built in
                // tran_send_data. The LEFT JOIN keeps statements that have no mail row.
                com.CommandText = "SELECT ERP_SEQ,TRANS_STAT_SEQ,STAT_CODE,ITIS_STS_MSTR.ERR_MSG,ITIS_STS_MSTR.ERR_CD,RCV_VIEW_YN FROM ITIS_STS_MSTR LEFT OUTER JOIN ITIS_BIZ_MAIL ON  (ITIS_STS_MSTR.TRANS_STAT_SEQ=ITIS_BIZ_MAIL.ISSU_ID) WHERE ITIS_STS_MSTR.ERP_SEQ like CONCAT(@web_id, '|%') AND REGS_DATE between @date_start AND @date_end  ORDER BY TRANS_STAT_SEQ DESC";
                

                adapter = new MySqlDataAdapter();
                adapter.SelectCommand = com;
                adapter.Fill(dtResult);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        
            return dtResult;
        }


        /// <summary>
        /// Appends an error to err.log in the application folder; the file is a DataSet saved as
        /// XML, holding a "log" table with a single "list" column.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                using (DataSet dsLog = new DataSet())
                {
                    // The existing log is loaded first, so that the rewrite below keeps the
                    // earlier entries; the table and column are created when the file is new.
                    if (new FileInfo(Application.StartupPath + "\\err.log").Exists) dsLog.ReadXml(Application.StartupPath + "\\err.log");

                    if (!dsLog.Tables.Contains("log")) dsLog.Tables.Add("log");
                    if (!dsLog.Tables["log"].Columns.Contains("list")) dsLog.Tables["log"].Columns.Add("list");

                    DataRow dr = dsLog.Tables["log"].NewRow();
                    // Each entry is the local timestamp, a newline and then the message.
                    dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                    dsLog.Tables["log"].Rows.Add(dr);

                    // The whole file is rewritten on every call; any failure here is swallowed, so
                    // logging never throws to the caller.
                    dsLog.WriteXml(Application.StartupPath + "\\err.log");
                }
            }
            catch { }
        }
    }
}
