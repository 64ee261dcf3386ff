/*
 * Runs SQL text and stored procedures against a MySQL server and returns a success flag, a
 * DataTable or a scalar. Overloads without a connection argument open their own connection from
 * connectionstring and close it in finally. Overloads that take a connection open it only when
 * needed and leave it open for the caller to close. Errors raised while opening or running are
 * logged through SelvaLin_Common.exception and then become false, a table that may be empty, or
 * null. The class also holds two static mobile flags and its own copy of the error-log writer.
 */
using System;
using System.Linq;
using System.Data;

using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace selvalin
{
    class Mysql_DbHelper
    {
        public static string connectionstring = "SERVER=" + DBCONN.server + ";Database=easypanme;Uid=easypanme;Pwd=YOUR_PASSWORD;allow user variables=true;";
        /// <summary>
        /// Static backing fields for the two properties below, shared across the process and false
        /// until set.
        /// </summary>
        private static bool mobile_transfer_yn = false;
        private static bool mobile_use = false;

        #region "쿼리 함수"
        public static bool ExcuteNonQuery(string qry)
        {
            int count = 0;

            MySqlConnection conn = new MySqlConnection(connectionstring);
            MySqlCommand comm = new MySqlCommand();

            try
            {
                // A freshly created connection starts closed, so this opens it; finally closes it
                // again whether the command succeeded or not.
                if (conn.State != ConnectionState.Open)
                    conn.Open();

                comm.Connection = conn;
                comm.CommandTimeout = 300;
                comm.CommandType = CommandType.Text;
                comm.CommandText = qry;

                // The affected-row count is kept but not returned: success means only that no
                // exception occurred, so an UPDATE that matches zero rows still yields true.
                count = comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
                return false;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed) conn.Close();
            }
            return true;
        }
        /// <summary>
        /// Same steps as the overload above but on the caller's connection, which is opened if
        /// needed and left open afterwards; closing it is up to the caller.
        /// </summary>
        public static bool ExcuteNonQuery(string qry, MySql.Data.MySqlClient.MySqlConnection m_conn)
        {
            int count = 0;

            MySqlCommand comm = new MySqlCommand();

            try
            {
                if (m_conn.State != ConnectionState.Open)
                    m_conn.Open();

                comm.Connection = m_conn;
                comm.CommandTimeout = 300;
                comm.CommandType = CommandType.Text;
                comm.CommandText = qry;

                count = comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
                return false;
            }
            finally
            {
            }
            return true;
        }

        public static DataTable ExcuteQuery(string qry)
        {
            DataTable dt = new DataTable();

            MySqlConnection conn = new MySqlConnection(connectionstring);
            MySqlCommand comm = new MySqlCommand();
            MySqlDataAdapter adapter = new MySqlDataAdapter();

            try
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();

                comm.Connection = conn;
                comm.CommandTimeout = 300;
                comm.CommandType = CommandType.Text;
                comm.CommandText = qry;

                adapter.SelectCommand = comm;

                // On failure the error is logged and the table is still returned, so an empty
                // table can mean either no rows or a failed query.
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
            finally
            {
                if (conn.State != ConnectionState.Closed) conn.Close();
            }
            return dt;
        }
        /// <summary>
        /// Reuses the caller's connection like the ExcuteNonQuery overload that takes one; it is
        /// opened if closed and stays open after return.
        /// </summary>
        public static DataTable ExcuteQuery(string qry, MySql.Data.MySqlClient.MySqlConnection m_conn)
        {
            DataTable dt = new DataTable();

            MySqlCommand comm = new MySqlCommand();
            MySqlDataAdapter adapter = new MySqlDataAdapter();

            try
            {
                if (m_conn.State != ConnectionState.Open)
                    m_conn.Open();

                comm.Connection = m_conn;
                comm.CommandTimeout = 300;
                comm.CommandType = CommandType.Text;
                comm.CommandText = qry;

                adapter.SelectCommand = comm;

                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
            finally
            {
            }
            return dt;
        }
        public static object ExecuteScalar(string qry)
        {
            object obj = null;

            MySqlConnection conn = new MySqlConnection(connectionstring);
            MySqlCommand comm = new MySqlCommand();

            try
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();

                // No CommandTimeout is set here, so the connector's default applies instead of the
                // 300 seconds used by the other methods.
                comm.Connection = conn;
                comm.CommandText = qry;

                // Returns the first column of the first row: null when there are no rows,
                // DBNull.Value when that cell is SQL NULL, and null after a logged failure.
                obj = comm.ExecuteScalar();
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
            finally
            {
                if (conn.State != ConnectionState.Closed) conn.Close();
            }

            return obj;
        }

        /// <summary>
        /// The caller builds receive_comm with its parameters; this method overwrites its
        /// connection, command type, text and timeout. The parameters stay on the command, so their
        /// values can be read from it after return, though its connection is closed by then.
        /// </summary>
        public static bool SP_ExecuteNonQuery(MySqlCommand receive_comm, string spName)
        {
            MySqlConnection conn = new MySqlConnection(connectionstring);

            try
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();

                receive_comm.Connection = conn;
                receive_comm.CommandType = CommandType.StoredProcedure;
                receive_comm.CommandText = spName;
                receive_comm.CommandTimeout = 300;

                receive_comm.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
                return false;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed) conn.Close();
            }
        }

        /// <summary>
        /// 연결 정보를 반환하지않음
        /// </summary>
        public static DataTable SP_ExecuteQuery(MySqlCommand comm, string spName)
        {
            MySqlDataAdapter adapter = new MySqlDataAdapter();
            MySqlConnection conn = new MySqlConnection(connectionstring);

            DataTable dt = new DataTable();

            try
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }

                comm.Connection = conn;
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = spName;
                // Stored-procedure reads get 3000 seconds, ten times the 300 used by the other
                // methods.
                comm.CommandTimeout = 3000;
                adapter.SelectCommand = comm;

                // Fill runs the procedure and loads its first result set into dt; after a failure
                // dt is returned anyway.
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                }
            }

            return dt;
        }
        #endregion

        #region "환경 값 조정"
        public static bool Mobile_Transfer_YN
        {
            get { return mobile_transfer_yn; }
            set { mobile_transfer_yn = value; }
        }

        public static bool Mobile_Use
        {
            get { return mobile_use; }
            set { mobile_use = value; }
        }
        #endregion

        #region "예외처리"
        /// <summary>
        /// Same behavior as SelvaLin_Common.exception: it appends to err.log and swallows any
        /// failure.
        /// </summary>
        public static void exception(string ex)
        {
            try
            { 
                System.Data.DataSet ds = new System.Data.DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + "\\err.log");

                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");

                if (!ds.Tables["log"].Columns.Contains("list"))
                    ds.Tables["log"].Columns.Add("list");

                System.Data.DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = System.DateTime.Now.ToString() + "\n" + ex;

                ds.Tables["log"].Rows.Add(dr);

                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch (Exception)
            {
            }
        }
        #endregion

    }
}
