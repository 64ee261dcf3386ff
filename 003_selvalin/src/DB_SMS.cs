/*
 * Queues text messages by inserting rows into the SC_TRAN table of a MySQL database, one row per
 * recipient, with the send time taken from the server's now(). Each public send method opens its
 * own connection through connect(), reuses the single shared command for its inserts, and closes
 * the connection through disconnect() before returning. Results come back as a five-slot string
 * array: slots 0 to 3 carry a phone number, two copies of a count and a zero. Slot 4 stays empty
 * unless the outer try fails, in which case it holds a user-facing error text plus the exception.
 * Errors are shown in a message box and appended to an XML error log by exception().
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace selvalin
{
    class DB_SMS
    {
        /// <summary>
        /// Shared by connect, disconnect and both send methods, and replaced by a new connection on
        /// every connect() call.
        /// </summary>
        MySqlConnection conn;
        MySqlCommand com;

        string userdn;
        string getR;
        int Ret = 0;

        public string SBILL_SEQ;
        public string strWebId = "";

        public DB_SMS()
        {

        }

        /// <summary>
        /// Builds the connection string from DBCONN.server with a fixed schema and login, opens it
        /// and binds the command to it. Returns true only when the state is Open, and false after
        /// logging any exception.
        /// </summary>
        private bool connect()
        {
            try
            {
                String myConnectionString = "SERVER=" + DBCONN.server + ";Database=sms_lgu;Uid=sms_lgu;Pwd=PASSWORD";
                conn = new MySqlConnection();
               
                com = new MySqlCommand();
                conn.ConnectionString = myConnectionString;
                conn.Open();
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
        /// Closes only an open connection, and expects connect() to have run first so that conn is
        /// not null.
        /// </summary>
        public void disconnect()
        {
            if (conn.State == ConnectionState.Open) conn.Close();
        }


        #region 문자 발송 (한개장소에 여러게사람에게 문자 발송)
        /// <summary>
        /// Inserts one row per entry of tb_sms_sender, which supplies each TR_PHONE, and uses
        /// recive_number as the callback number on every row.
        /// </summary>
        public string[] send_ksyb_sms_all(string recive_number, string sms_contents, System.Windows.Forms.ListBox.ObjectCollection tb_sms_sender,System.Windows.Forms.ListBox.ObjectCollection tb_sms_sender_name)
        {
            connect();
            string[] result_sms = { "" ,"","","",""};
            int RES_CNT = 0;
            String RET = "";
            try
            {
                bool nm = false;
                // Personalisation is used only when the name list and the number list have the
                // same count, so names can be matched to numbers by index.
                if (tb_sms_sender_name.Count == tb_sms_sender.Count) nm = true;
                for(int i=0;i<tb_sms_sender.Count;i++)
                {
                    // If one insert fails, it is logged and skipped and the loop moves on to the
                    // next number, so RES_CNT counts only the rows that were inserted.
                    try
                    {
                        string msgsend = sms_contents;
                        // Every '#' becomes that recipient's name, so 'Hi #' sent to two numbers
                        // with names A and B is stored as 'Hi A' and 'Hi B'.
                        if (nm) msgsend = msgsend.Replace("#", tb_sms_sender_name[i].ToString());
                        com.CommandText = "INSERT INTO SC_TRAN( TR_SENDDATE, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ID, TR_ETC1 )values ";
                        com.CommandText += " ( now(), @TR_PHONE, @TR_CALLBACK, @TR_MSG, @TR_ID, @TR_ETC1);";
                        // The command object is reused on every pass, so the previous row's
                        // parameters must be cleared before the new ones are added.
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@TR_PHONE", tb_sms_sender[i].ToString());
                        com.Parameters.AddWithValue("@TR_CALLBACK", recive_number);
                        com.Parameters.AddWithValue("@TR_MSG", msgsend);
                        com.Parameters.AddWithValue("@TR_ID", strWebId);
                        com.Parameters.AddWithValue("@TR_ETC1", "Easypanme");
                        com.ExecuteNonQuery();
                        RES_CNT += 1;
                    }
                    catch(Exception ee)
                    {
                        exception(ee.ToString());
                    } 
                }
                
            }
            catch(Exception ee)
            {
                // This branch handles only errors raised outside the per-row try. The array is
                // returned with slots 0 to 3 empty and slot 4 holding the message and the
                // exception text.
                disconnect();
                exception(ee.ToString());
                result_sms[4] = "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n" + ee.ToString();
                return result_sms;
                
            }
            
            // If three numbers are sent and one insert fails, slots 1 and 2 both read 2.
            result_sms[0] = recive_number;
            result_sms[1] = RES_CNT.ToString();
            result_sms[2] = RES_CNT.ToString();
            result_sms[3] = "0";

            disconnect();
            return result_sms;
            
        }
        #endregion

        /// <summary>
        /// 동호회, 지인(수신자번호,문자내용, 보내는사람전화번호(발신자), 회사명) 발송
        /// </summary>
        /// <param name="recive_number"></param>
        /// <param name="sms_contents"></param>
        /// <param name="tb_sms_sender"></param>
        /// <param name="company"></param>
        /// <returns></returns>
        #region // 동호회, 지인(수신자번호,문자내용, 보내는사람전화번호(발신자), 회사명) 발송
        public string[] send_kskyb_sms(string recive_number, string sms_contents, string tb_sms_sender, string company)
        {
            // Inserts a single row addressed to recive_number with tb_sms_sender as the callback,
            // and prefixes the text with the company in brackets, so company ABC and text hello
            // are stored as [ABC]hello.
            connect();
            string[] result_sms = { "", "", "", "" ,""};
            int RES_CNT = 0;
            try
            {
                com.CommandText = "INSERT INTO SC_TRAN( TR_SENDDATE, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ID, TR_ETC1 )values ";
                com.CommandText += " ( now(), @TR_PHONE, @TR_CALLBACK, @TR_MSG, @TR_ID, @TR_ETC1);";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@TR_PHONE", recive_number);
                com.Parameters.AddWithValue("@TR_CALLBACK", tb_sms_sender);
                com.Parameters.AddWithValue("@TR_MSG", "[" + company + "]" + sms_contents);
                com.Parameters.AddWithValue("@TR_ID", strWebId);
                com.Parameters.AddWithValue("@TR_ETC1", "Easypanme");
                com.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                disconnect();
                exception(ee.ToString());
                result_sms[4] = "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n" + ee.ToString();
                return result_sms;

            }
            // Unlike the bulk method, slot 0 returns the sender number here rather than the
            // recipient.
            result_sms[0] = tb_sms_sender;
            result_sms[1] = RES_CNT.ToString();
            result_sms[2] = RES_CNT.ToString();
            result_sms[3] = "0";


            disconnect();
            return result_sms;
   
        }
        #endregion

        /// <summary>
        /// Shows the error text, then appends it with a timestamp as a new row in the 'list' column
        /// of the 'log' table in err.log beside the executable. It reads the existing XML first so
        /// earlier entries are kept, and creates the table and column when they are absent. Any
        /// error while logging is swallowed.
        /// </summary>
        private void exception(string ee)
        {
       
            try
            {
                MessageBox.Show(ee);
                using (DataSet logdt = new DataSet())
                {
                    if (File.Exists(Application.StartupPath + "\\err.log"))
                    {

                        logdt.ReadXml(Application.StartupPath + "\\err.log");
                    }

                    if (!logdt.Tables.Contains("log"))
                    {
                        logdt.Tables.Add("log");
                    }
                    if (!logdt.Tables["log"].Columns.Contains("list"))
                    {
                        logdt.Tables["log"].Columns.Add("list");
                    }
                    DataRow newProductRow = logdt.Tables["log"].NewRow();
                    newProductRow["list"] = DateTime.Now.ToString() + "\n" + ee;
                    logdt.Tables["log"].Rows.Add(newProductRow);

                    logdt.WriteXml(Application.StartupPath + "\\err.log");
                }
            }
            catch
            {

            }
        }
    }
}
