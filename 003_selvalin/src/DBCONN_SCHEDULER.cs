/*
 * Reads and changes the Diary_view table over an OLE DB connection that the caller supplies and
 * owns. That connection must already be open, because the constructor immediately loads every row
 * into dt_data. Inserts, updates and deletes run on OleDbcommDiary, while alarm lookups use
 * OleDbcomm through OleDbadapter, so the two paths never overwrite each other's command text or
 * parameters. Insert and update log their errors and rethrow them; loading, deleting and alarm
 * lookups only log. All errors are appended to err.log in the startup folder.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.IO;

#region #ko
using System.Windows.Forms;

#endregion
namespace selvalin
{
    public class DBCONN_SCHEDULER
    {
        private OleDbConnection OleDbconn;                              //// OleDb Connection

        private OleDbCommand OleDbcommDiary;                            //// OleDb 커멘드 다이어리 테이블용
        private OleDbCommand OleDbcomm;                                 //// OleDb 커멘드

        private OleDbDataAdapter OleDbadapterDiary;                     //// OleDb DataAdapter 다이어리 테이블용
        private OleDbDataAdapter OleDbadapter;                          //// OleDb DataAdapter

        /// <summary>
        /// Table named Appointment, replaced with a new instance on every FillData call, so
        /// references held from an earlier load keep the old rows.
        /// </summary>
        public DataTable dt_data;                                       //// DataTable

        public DBCONN_SCHEDULER(OleDbConnection conn)
        {
            OleDbconn = conn;

            // 커맨드객체 생성
            OleDbcomm = new OleDbCommand();                             //// OleDb 커멘드 생성. (전역)
            OleDbcommDiary = new OleDbCommand();                        //// OleDb 커멘드 생성. (다이어리용)

            // 어댑터 생성
            OleDbadapterDiary = new OleDbDataAdapter();                 //// OleDb DataAdapter 생성. (다이어리용)
            OleDbadapter = new OleDbDataAdapter();                      //// OleDb DataAdapter 생성.

            // 커맨드에 커넥션 연결
            OleDbcomm.Connection = OleDbconn;                           //// OleDb 커멘드 커넥션 연결.
            OleDbcommDiary.Connection = OleDbconn;                      //// OleDb 커멘드 다이어리 테이블용의 커넥션 연결.

            // 어댑터에 커맨드 연결
            OleDbadapter.SelectCommand = OleDbcomm;

            // Only the alert adapter has its command wired before this point; the diary adapter
            // receives its command inside FillData.
            FillData();
        }//public DBCONN_SCHEDULER(OleDbConnection conn)

        /// <summary>
        /// 디비 접속해서 데이터 넣고 
        /// </summary>
        public void FillData()
        {
            try
            {
                dt_data = new DataTable("Appointment");
                OleDbadapterDiary.SelectCommand = OleDbcommDiary;
                // Loads every row of the view; a failure is logged and leaves dt_data as an empty
                // table rather than null.
                OleDbcommDiary.CommandText = "SELECT * FROM Diary_view";
                OleDbadapterDiary.Fill(dt_data);
            }
            catch(Exception e)
            {
                exception(e.ToString());
            }
        }//public void FillData()

        /// <summary>
        /// 파라미터 추가. 인서트 
        /// </summary>
        public Int64 InsertAppointment(object datetStartDate, object datetEndDate, object intAllDay, object strSubject, object strDescription, object intSatus, object intLabel, object alarm)
        {
            Int64 intUniqueID = -1;
            try
            {
                // Parameters are cleared first because insert, update and delete all share this
                // one command object.
                OleDbcommDiary.Parameters.Clear();
                // Type and ResourceID are fixed at 0; OleDb binds the @ names by position, so the
                // AddWithValue calls below follow the order of the VALUES list.
                OleDbcommDiary.CommandText = "INSERT INTO Diary_view (Type, StartDate, EndDate, AllDay, Subject, Description, Alarm, Status, Label, ResourceID) VALUES " +
                                         "(0, @StartDate, @EndDate, @AllDay, @Subject, @Description, @Alarm, @Status, @Label, 0);";

                // Dates are sent as yyyy-MM-dd HH:mm:ss text; a value Convert.ToDateTime cannot
                // read throws, which is logged and rethrown.
                OleDbcommDiary.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(datetStartDate).ToString("yyyy-MM-dd HH:mm:ss"));  // 시작일
                OleDbcommDiary.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(datetEndDate).ToString("yyyy-MM-dd HH:mm:ss"));        // 종료일
                OleDbcommDiary.Parameters.AddWithValue("@AllDay", intAllDay);                                                                 // 하루종일인지.(int)
                OleDbcommDiary.Parameters.AddWithValue("@Subject", strSubject);                                                               // 제목
                OleDbcommDiary.Parameters.AddWithValue("@Description", strDescription);                                                       // 설명
                OleDbcommDiary.Parameters.AddWithValue("@Alarm", alarm);                                                                      // 기록여부(true or false)
                OleDbcommDiary.Parameters.AddWithValue("@Status", intSatus);
                OleDbcommDiary.Parameters.AddWithValue("@Label", intLabel);

                OleDbcommDiary.ExecuteNonQuery();
            }
            catch(Exception e)
            {
                exception(e.ToString());
                // Rethrowing passes the failure to the caller after logging, so no value is
                // returned in that case.
                throw;
            }
            return intUniqueID;

        }//public Int64 InsertAppointment(object datetStartDate, object datetEndDate, object intAllDay, object strSubject, object strDescription, object intSatus, object intLabel, object alarm)

        /// <summary>
        /// 업데이트
        /// </summary>
        public void UpdateAppointment(object datetStartDate, object datetEndDate, object intAllDay, object strSubject, object strDescription, object intSatus, object intLabel, object alarm, object intUniqueID)
        {
            try
            {
                OleDbcommDiary.Parameters.Clear();
                // Parameters are added in the order their names appear in the statement, ending
                // with @UniqueID for the WHERE clause, because positional binding would otherwise
                // put values into the wrong columns.
                OleDbcommDiary.CommandText = "UPDATE Diary_view SET StartDate=@StartDate, EndDate=@EndDate, AllDay=@AllDay, Subject=@Subject, Description=@Description, Alarm=@Alarm, Status=@Status, Label=@Label WHERE UniqueID=@UniqueID";
                OleDbcommDiary.Parameters.AddWithValue("@StartDate", Convert.ToDateTime(datetStartDate).ToString("yyyy-MM-dd HH:mm:ss"));  // 시작일
                OleDbcommDiary.Parameters.AddWithValue("@EndDate", Convert.ToDateTime(datetEndDate).ToString("yyyy-MM-dd HH:mm:ss"));        // 종료일
                OleDbcommDiary.Parameters.AddWithValue("@AllDay", intAllDay);                                                                 // 하루종일인지.(int)
                OleDbcommDiary.Parameters.AddWithValue("@Subject", strSubject);                                                               // 제목
                OleDbcommDiary.Parameters.AddWithValue("@Description", strDescription);                                                       // 설명
                OleDbcommDiary.Parameters.AddWithValue("@Alarm", alarm);                                                                      // 기록여부(true or false)
                OleDbcommDiary.Parameters.AddWithValue("@Status", intSatus);
                OleDbcommDiary.Parameters.AddWithValue("@Label", intLabel);
                OleDbcommDiary.Parameters.AddWithValue("@UniqueID", intUniqueID);
                OleDbcommDiary.ExecuteNonQuery();
            }
            catch(Exception e)
            {
                exception(e.ToString());
                throw;
            }
        }//public void UpdateAppointment(object datetStartDate, object datetEndDate, object intAllDay, object strSubject, object strDescription, object intSatus, object intLabel, object alarm, object intUniqueID)

        /// <summary>
        /// 유니크아이디 메모 지우기 
        /// </summary>
        public void DeleteAppointment(object strUniqueID)
        {
            // A null or empty id skips the statement entirely; a failed delete is logged and never
            // reaches the caller.
            if (strUniqueID != null && strUniqueID.ToString() != "")
            {
                try
                {
                    OleDbcommDiary.Parameters.Clear();
                    OleDbcommDiary.CommandText = "DELETE FROM Diary_view WHERE UniqueID = @UniqueID";
                    OleDbcommDiary.Parameters.AddWithValue("@UniqueID", strUniqueID);
                    OleDbcommDiary.ExecuteNonQuery();
                }
                catch(Exception e)
                {
                    exception(e.ToString());
                }
            }
        }//public void DeleteAppointment(object strUniqueID)

        /// <summary>
        /// 기록체크?
        /// </summary>
        public DataTable FillAlert(string strDateTime, bool AllDay)
        {
            DataTable dtDiary = new DataTable();
            try
            {
                OleDbcomm.Parameters.Clear();
                // In all-day mode strDateTime is a date and must match a start at exactly
                // midnight; otherwise it is a minute such as yyyy-MM-dd HH:mm, and appending :00
                // and :59 covers every start within that minute.
                if (AllDay)
                {
                    // Only rows whose Alarm equals the text 'True' are returned.
                    OleDbcomm.CommandText = "SELECT * FROM Diary_view WHERE Alarm='True' AND startdate = cdate(@StartDate)";
                    OleDbcomm.Parameters.AddWithValue("@StartDate", strDateTime + " 00:00:00");
                }
                else
                {
                    OleDbcomm.CommandText = "SELECT * FROM Diary_view WHERE Alarm='True' AND startdate between cdate(@StartFrom) AND cdate(@StartTo)";
                    OleDbcomm.Parameters.AddWithValue("@StartFrom", strDateTime + ":00");
                    OleDbcomm.Parameters.AddWithValue("@StartTo", strDateTime + ":59");
                }

                // Errors are logged and the table is returned anyway, so callers receive an empty
                // or partly filled table instead of an exception.
                OleDbadapter.Fill(dtDiary);
            }
            catch(Exception e)
            {
                exception(e.ToString());

            }
            return dtDiary;
        }//public DataTable FillAlert(string strDateTime, bool AllDay)

        /// <summary>
        /// 커밋 형변환 확인용.
        /// </summary>
        /// <param name="aaa"></param>
        /// <returns></returns>
        public Int64 ConvertInt64(object aaa)
        {
            // Returns -1 for null, since ToString then throws, and for any text that is not a
            // whole number: "42" gives 42, while "4.2" or "" gives -1.
            Int64 a;

            try
            {
                a = Convert.ToInt64(aaa.ToString());
            }
            catch
            {
                a = -1;
            }

            return a;
        }

        /// <summary>
        /// 오류 원인 찾기용
        /// </summary>
        /// <param name="ee"></param>
        private void exception(string ee)
        {
            try
            {
                // Same logging as the other classes: reads err.log if present, ensures the log
                // table and list column, appends the time and message, rewrites the file, and
                // ignores any failure.
                DataSet aaa = new DataSet();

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
            catch { }
        }
    }
}
