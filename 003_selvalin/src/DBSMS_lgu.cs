/*
 * Talks to a MySQL database to read member points, check logins, list companies and queue text
 * messages. connect must run first, because it creates the single connection and command that
 * every other method reuses, clearing and refilling the parameters each time. strWebId links the
 * calls: SMScheckCount stores the member id there, and both send methods write it as TR_ID on each
 * queued SC_TRAN row. Most failures are written to err.log in the startup folder and turned into a
 * return value such as false, -1, an empty table or a failure message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.IO;
using MySql.Data.MySqlClient;

namespace selvalin
{
    class DBSMS_lgu
    {
        MySqlConnection conn;                                   //MySql연결
        MySqlCommand com;                                       //MySql커맨드     -Insert,Delete,Update수행
        MySqlDataAdapter adapter;                               //MySql어댑터      -테이블 또는 검색결과 채워서보기 가능

        /// <summary>
        /// Used only for the message shown when the connection is not open, so that path needs a
        /// DBCONN passed to the constructor.
        /// </summary>
        DBCONN dbconn;                                            //프로그램 DB연결

        private int Ret = 0;                                    //프로시저 반환값



        private DataTable dt_tax;                               //전자 세금계산서 매출 리스트 
        private DataTable dt_tran;                              //수출/면세 매출 리스트 
        private string userdn;                                  //사업자 번호
        private string getR;                                    //결과값
        

        /// <summary>
        /// Member id written as TR_ID on every queued message; set by SMScheckCount or directly by
        /// the caller.
        /// </summary>
        public string strWebId = "";
        public string SBILL_SEQ;



        public DBSMS_lgu(DBCONN db = null)
        {
            dbconn = db;
        }
       
        /// <summary>
        /// My-Sql 접속하기.
        /// </summary>
        public bool connect()
        {
            
            try
            {

                    string connectionstring_mysql = "SERVER=" + DBCONN.server + ";Database=sms_lgu;Uid=sms_lgu;Pwd=YOUR_PASSWORD";
                conn = new MySqlConnection();
                com = new MySqlCommand();
                conn.ConnectionString = connectionstring_mysql;

                //접속
                conn.Open();
                com.Connection = conn;
                // True only when Open leaves the connection open; errors are logged and yield
                // false.
                if (conn.State == System.Data.ConnectionState.Open) return true;
            

            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return false;
        }

        /// <summary>
        /// My-Sql 접속 끊기
        /// </summary>
        public void disconnect()
        {

            //해당 프로그램이 접속을 끊으려고 할 때 연결 상해
            if (conn.State == System.Data.ConnectionState.Open)
                conn.Close();
        }

        //회원 포인트 확인
       public int SMScheckCount(string strwebid)
        {
            int rtnval = 0;
            // A closed connection shows a message and returns 0, the same value as a member with
            // no matching row.
            if (conn.State != System.Data.ConnectionState.Open)// 접속 불가일시
            {
                MessageBox.Show(dbconn.Language_Message_Get("DBBILL_mysql", "Message", "1"), dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                try
                {
                    strWebId = strwebid;
                    com.CommandText = @"SELECT mb_point FROM g5_member WHERE use_id=@use_id";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@use_id", strWebId);


                    MySqlDataReader reader;
                    reader = com.ExecuteReader();
                    // Only the first row's mb_point is read; no matching member leaves 0, and any
                    // query or conversion error returns -1.
                    if (reader.Read())
                    {
                        rtnval = reader.GetInt32(0);
                    }
                    reader.Close();
                }
                catch 
                {
                    return -1;
                }
            }

          return rtnval;
        }

        //문자 보내기
        public string send_ksyb_sms_all(string recive_number, string sms_contents, ListBox.ObjectCollection tb_sms_sender, ListBox.ObjectCollection tb_sms_sender_name)
        {
            // 성공  실패문자 구분하여 문자 보내기
            int susgan = 0;
            string getR = "";
            try
            {
                try
                {



                    bool txt_check = false;

                    // Names are substituted only when both lists have the same length, so index ii
                    // pairs each number with its name.
                    if (tb_sms_sender_name.Count == tb_sms_sender.Count)
                        txt_check = true;



                    string sms_msg_list;
                    for (int ii = 0; ii < tb_sms_sender.Count; ii++)
                    {
                        try
                        {


                            sms_msg_list = sms_contents;

                            // Every # becomes the recipient's name, so "Hi #" with name "A" gives
                            // "Hi A"; with unequal lists the text is sent unchanged.
                            if (txt_check)
                                sms_msg_list = sms_msg_list.Replace("#", tb_sms_sender_name[ii].ToString());


                            //점주정보 고객연락처 답장 번호 문자내용
                            com.CommandText = @"INSERT INTO SC_TRAN( TR_SENDDATE, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ID, TR_ETC1 )values ";
                            com.CommandText += @" ( NOW(), @TR_PHONE, @TR_CALLBACK, @TR_MSG, @TR_ID, @TR_ETC1);";

                            com.Parameters.Clear();

                            // Here each list entry goes to TR_PHONE and recive_number to
                            // TR_CALLBACK, the reverse of send_kskyb_sms.
                            com.Parameters.AddWithValue("@TR_PHONE", tb_sms_sender[ii].ToString());
                            com.Parameters.AddWithValue("@TR_CALLBACK", recive_number);
                            com.Parameters.AddWithValue("@TR_MSG", sms_msg_list);
                            com.Parameters.AddWithValue("@TR_ID", strWebId);
                            com.Parameters.AddWithValue("@TR_ETC1", "Easypanme");




                            com.ExecuteNonQuery();

                            // Counts only rows whose insert succeeded; a failing row is logged and
                            // the loop moves on, so the reported total can be lower than the list
                            // size.
                            susgan++;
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
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                return "네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.\n" + ee;
            }



            return "전송하였습니다.\n\n전송성공: " + susgan + " 건.";
        }

        //문자 보내기
        public string send_kskyb_sms(string recive_number, string sms_contents, string tb_sms_sender, string company)
        {
            try
            {

                com.CommandText = @"INSERT INTO SC_TRAN( TR_SENDDATE, TR_PHONE, TR_CALLBACK, TR_MSG, TR_ID, TR_ETC1 )values ";
                com.CommandText += @" ( NOW(), @TR_PHONE, @TR_CALLBACK, @TR_MSG, @TR_ID, @TR_ETC1);";

                com.Parameters.Clear();

                com.Parameters.AddWithValue("@TR_PHONE", recive_number);
                com.Parameters.AddWithValue("@TR_CALLBACK", tb_sms_sender);
                // The company name is prefixed in brackets, so company X with text hello is queued
                // as [X]hello.
                com.Parameters.AddWithValue("@TR_MSG", "[" + company + "]" + sms_contents);
                com.Parameters.AddWithValue("@TR_ID", strWebId);
                com.Parameters.AddWithValue("@TR_ETC1", "Easypanme");




                com.ExecuteNonQuery();
            }
            catch(Exception ee)
            {
                exception(ee.ToString());
                return"네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.";
            }
           
 




            return "전송하였습니다.";
        }


        /// <summary>
        /// 회원 정보 검색.
        /// </summary>
        public bool check_user(string id, string pass)
        {

            try
            {
                com.CommandText = @"SELECT count(*) FROM Tbl_member WHERE id=@id AND password=@password;";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@id", id);
                com.Parameters.AddWithValue("@password", pass);


                // Exactly one matching member counts as valid; zero matches, duplicates or an
                // error all return false.
                if (com.ExecuteScalar().ToString() == "1")
                    return true;

            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            return false;
        }

        /// <summary>
        /// 회원 정보 검색.
        /// </summary>
        public DataTable company_list(string id)
        {
            DataTable adapter_company = new DataTable("company");
            try
            {
                com.CommandText = @"SELECT count(*) FROM Tbl_member WHERE id=@id;";
                com.Parameters.Clear();
                com.Parameters.AddWithValue("@id", id);

                // The @id parameter stays bound from this count query and is reused by the next
                // statement, which also filters on id.
                if (com.ExecuteScalar().ToString() == "1")
                {
                    // Today's date is compared as yyyy-MM-dd text, so only companies whose start
                    // and end dates include today are listed.
                    com.CommandText = @"SELECT num, company, db_name FROM member_company WHERE id=@id AND start_date <= '" + System.DateTime.Now.ToString("yyyy-MM-dd") + @"' AND end_date >= '" + System.DateTime.Now.ToString("yyyy-MM-dd") + @"';";
                    adapter = new MySqlDataAdapter();
                    adapter.SelectCommand = com;
                    adapter.Fill(adapter_company);

                }
            }
            catch(Exception ee)
            {
                exception(ee.ToString());

            }
            // An unknown id or an error leaves the table empty but still named company.
            return adapter_company;
        }

  



        /// <summary>
        /// 오류 원인 찾기용
        /// </summary>
        /// <param name="ee"></param>
        private void exception(string ee)
        {
            try
            {
            // Reads err.log if present, ensures the log table and list column, appends the time
            // and message, and rewrites the file; any failure is ignored.
            using(System.Data.DataSet aaa = new System.Data.DataSet())
            {
               //에러 파일 읽기
                if (new FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log").Exists)
                    aaa.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");

                //테이블명 체크 추가
                if (!aaa.Tables.Contains("log"))
                    aaa.Tables.Add("log");

                //칼럼명 체크 추가
                if (!aaa.Tables["log"].Columns.Contains("list"))
                    aaa.Tables["log"].Columns.Add("list");

                //에러 내용 저장
                DataRow dd = aaa.Tables["log"].NewRow();
                dd["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                aaa.Tables["log"].Rows.Add(dd);

                //에러 파일 내용 저장
                aaa.WriteXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
            }
            }
            catch
            {

            }

        }
    }
}
