/*
 * Wraps SQL Server access for a table of per-form UI captions. It runs raw query text, reads
 * scalar values and tables, and records control captions in db_language. Each instance builds one
 * SqlConnection in its constructor and reuses it, and each method opens and closes it around its
 * own work. The static Insert_Control and Insert_Dev_Control walk WinForms/DevExpress controls or
 * a context menu and pass each caption to Language_Insert, which adds a row only when an identical
 * one is absent. Failures caught in the static helpers and in Language_Select go to an XML log
 * beside the executable.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace selvalin
{
    public class SqlHelper
    {
        private string _SqlConnectionString;

        /// <summary>
        /// Shared by the instance methods. Language_Insert and Language_Select replace dt and
        /// DataAdpater on every call, so a table returned earlier is not touched by later calls.
        /// ExecuteQuery, ExecuteScalar and GetDataTable use their own local command or adapter
        /// instead.
        /// </summary>
        SqlConnection conn;
        SqlCommand comm;
        DataTable dt;
        SqlDataAdapter DataAdpater;

        /// <summary>
        /// The server name comes from DBCONN.server. The connection is only created here; each
        /// method opens it when needed.
        /// </summary>
        public SqlHelper()
        {
            _SqlConnectionString = "Server=" + DBCONN.server + ";database=galrefen_language;uid=sa;pwd=YOUR_PASSWORD;";

            conn = new SqlConnection(_SqlConnectionString);
        }

        /// <summary>
        /// Returns true only when at least one row was affected. A failing statement is caught and
        /// yields false, while a failure in Open happens before the try and propagates.
        /// </summary>
        public bool ExecuteQuery(string SqlQueryText)
        {
            conn.Open();
            SqlCommand comm = new SqlCommand(SqlQueryText, conn);
            int result = 0;

            try { result = comm.ExecuteNonQuery(); }
            catch (Exception) { }
            finally { conn.Close(); }

            return result > 0 ? true : false;
        }

        /// <summary>
        /// Uses a fresh connection per call, so it needs no instance and does not share state with
        /// one. The connection is closed and disposed on both the success and the failure path, and
        /// the caught exception is then rethrown.
        /// </summary>
        public static void ExecuteQuery(string dbConnstring, string SqlQueryText)
        {
            SqlConnection conn = new SqlConnection(dbConnstring);

            try
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }

                SqlCommand comm = new SqlCommand(SqlQueryText, conn);

                int intRecordsAffected = comm.ExecuteNonQuery();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw ex;
            }
        }

        /// <summary>
        /// A null or DBNull result maps to 0. Otherwise the value's text is parsed, so a COUNT(*)
        /// of 5 gives "5" and then 5, while text such as "3.5" makes int.Parse throw. That throw
        /// happens after the finally block has already closed the connection.
        /// </summary>
        public int ExecuteScalar(string SqlQueryText)
        {
            conn.Open();
            SqlCommand comm = new SqlCommand(SqlQueryText, conn);
            object result;
            try { result = comm.ExecuteScalar(); }
            finally { conn.Close(); }

            return (result == null || result == DBNull.Value) ? 0 : int.Parse(result.ToString());
        }

        public DataTable GetDataTable(string SqlQueryText)
        {
            // The connection is opened explicitly, so Fill leaves it open. The finally block is
            // what closes it.
            conn.Open();
            SqlDataAdapter DataAdpater = new SqlDataAdapter(SqlQueryText, conn);

            DataTable DTImage = new DataTable();

            try { DataAdpater.Fill(DTImage); }
            finally { conn.Close(); }

            return DTImage;
        }

        public void Language_Insert(string frmcaption, string frmname, string control_nm, string str_kor)
        {
            // gubun and type are fixed to "1" and are formatted straight into the INSERT text.
            // Every other value is sent as a parameter.
            string gubun = "1";
            string type = "1";

            // INSERT
            string strSQL = string.Format(@"
                insert into db_language
                (
                    gubun
                    , type
                    , frmCaption
                    , frmName
                    , control_nm
                    , kor
                )
                values
                (
                    '{0}'
                    , '{1}'
                    , @frmCaption
                    , @frmName
                    , @control_nm
                    , @kor
                );
            ", gubun,
                  type
            );

            // 쿼리멘트 생성
            string strSQL2 = @"
                select * from db_language
                where frmCaption = @frmCaption
                    and frmName = @frmName
                    and control_nm = @control_nm
                    and kor = @kor;
            ";

            // The lookup and the insert run on the same open connection. A null argument is turned
            // into an empty string in both, so a repeated call with the same nulls finds the row
            // it inserted before.
            conn.Open();
            DataAdpater = new SqlDataAdapter(strSQL2, this.conn);
            DataAdpater.SelectCommand.Parameters.AddWithValue("@frmCaption", frmcaption ?? string.Empty);
            DataAdpater.SelectCommand.Parameters.AddWithValue("@frmName", frmname ?? string.Empty);
            DataAdpater.SelectCommand.Parameters.AddWithValue("@control_nm", control_nm ?? string.Empty);
            DataAdpater.SelectCommand.Parameters.AddWithValue("@kor", str_kor ?? string.Empty);

            dt = new DataTable("lang");

            DataAdpater.Fill(dt);

            // The row is inserted only when no row matches all four of caption, form name, control
            // name and kor text.
            if(dt.Rows.Count == 0)
            {
                comm = new SqlCommand(strSQL, conn);
                comm.Parameters.AddWithValue("@frmCaption", frmcaption ?? string.Empty);
                comm.Parameters.AddWithValue("@frmName", frmname ?? string.Empty);
                comm.Parameters.AddWithValue("@control_nm", control_nm ?? string.Empty);
                comm.Parameters.AddWithValue("@kor", str_kor ?? string.Empty);
                comm.ExecuteNonQuery();
            }
            conn.Close();
        }

        public DataTable Language_Select(string frmName)
        {
            string strSQL = string.Empty;

            // The literal "ALL" selects every row of last_db_language. Any other value, including
            // null, filters by frmName.
            if(frmName != "ALL")
                strSQL = @"
                SELECT *
                FROM last_db_language
                where frmName = @frmName
            ";
            else
                strSQL = @"
                SELECT *
                FROM last_db_language
            ";

            try
            {
                dt = new DataTable("lang");
                // The connection is not opened here. Fill opens a closed connection for the query
                // and closes it again afterwards.
                DataAdpater = new SqlDataAdapter(strSQL, this.conn);
                if (frmName != "ALL")
                    DataAdpater.SelectCommand.Parameters.AddWithValue("@frmName", frmName ?? string.Empty);

                DataAdpater.Fill(dt);
            }
            catch (Exception e)
            {
                // On failure the error is logged and the table is still returned, empty or partly
                // filled.
                exception(e.ToString());
            }

            return dt;
        }

        public void Language_Update(DataRow dr)
        {
            string strSQL = string.Format(@"
                update db_language
                    set gubun    = '{1}'
                    , type         = '{2}'
                    , frmCaption = '{3}'
                    , frmName    = '{4}'		
                    , control_nm = '{5}'		
                    , eng   = '{6}'									
                    , kor	  = '{7}'		
                    , chn	  = '{8}'		
                    , jap	  = '{9}'		
                    , viet	  = '{10}'		
                    , etc1  = '{11}'	
                    , etc2  = '{12}'	
                where frmCaption = '{3}'
                    and frmName = '{4}'
                    and control_nm = '{5}'
                    and kor = '{7}'
            ", dr[0],
               dr[1],
               dr[2],
               dr[3],
               dr[4],
               dr[5],
               dr[6],
               dr[7],
               dr[8],
               dr[9],
               dr[10],
               dr[11],
               dr[12]
            );
        }

        /// <summary>
        /// Only the direct children of ctl are examined. A child named panelStackPrice has its
        /// direct LabelControl children recorded. For a tab control, only the page named
        /// Page_barcode is searched, down through its GroupControl children to their LabelControl
        /// children. Types are matched by simple class name.
        /// </summary>
        public static void Insert_Control(Control ctl, string frmcaption = null, string frmName = null)
        {

            SqlHelper sql = new SqlHelper();

            try
            {
                foreach (Control c in ctl.Controls)
                {
                    DevExpress.XtraTab.XtraTabControl tab = c as DevExpress.XtraTab.XtraTabControl;

                    #region panelStackPrice
                    if (c.Name == "panelStackPrice")
                    {
                        // LABEL INSERT
                        foreach (Control c_option in c.Controls)
                        {
                            if (c_option.GetType().Name == "LabelControl")
                                sql.Language_Insert(frmcaption, frmName, c_option.Name, c_option.Text);
                        }
                    }
                    #endregion
                    // The as-cast yields null for anything that is not an XtraTabControl, so this
                    // is true only for tab controls.
                    if (tab == c)
                    {
                        foreach (Control c_option in c.Controls)
                        {
                            if (c_option.Name == "Page_barcode")
                            {
                                foreach (Control c_option2 in c_option.Controls)
                                {
                                    if (c_option2.GetType().Name == "GroupControl")
                                    {
                                        foreach (Control c_option1 in c_option2.Controls)
                                        {
                                            if (c_option1.GetType().Name == "LabelControl")
                                                sql.Language_Insert(frmcaption, frmName, c_option1.Name, c_option1.Text);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The first exception ends the whole walk, so later controls are not recorded.
                exception(e.ToString());
            }
        }

        public static void Insert_Dev_Control(ContextMenu ctl, string frmcaption = null, string frmName = null)
        {

            SqlHelper sql = new SqlHelper();

            try
            {
                // Only top-level menu items are recorded; their submenus are not visited.
                for (int i = 0; i < ctl.MenuItems.Count; i++)
                {
                    sql.Language_Insert(frmcaption, frmName, ctl.MenuItems[i].Name, ctl.MenuItems[i].Text);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Reads the existing log into a DataSet and adds the log table and list column if missing.
        /// It then appends a timestamped row and rewrites the whole file. Any failure here,
        /// including an unreadable log, is swallowed, so logging never throws to the caller.
        /// </summary>
        static void exception(String ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists) ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { ;}
        }
    }
}
