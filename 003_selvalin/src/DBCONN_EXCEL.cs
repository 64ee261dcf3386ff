/*
 * Writes rows into an Excel workbook through the Jet OLE DB provider, treating one sheet as a
 * table. Callers open the file with Connect, then register columns with Add_column or Add_column1.
 * Make_column then creates the sheet and builds the INSERT prefix shared by later calls, after
 * which rows are added from ListView items or DataRows and the file is closed with Close. Columns
 * and ints are parallel lists, and one index picks both a column's type and whether its cell
 * values are stripped of commas. Failures are logged to err.log in the startup folder rather than
 * thrown.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.IO;
namespace selvalin
{
    public class DBCONN_EXCEL
    {
        //사용할 커넥션.
        private OleDbConnection Econn;                                  //// OleDb Connection 엑셀용
        private OleDbCommand Ecomm;                                      //// OleDb 커멘드 생성.


        private string filename = "";           //엑셀 파일 명
        private string comm_header = "";        //쿼리문 앞부분.
        /// <summary>
        /// Column names, kept in step with ints so that index i describes the same column in both
        /// lists.
        /// </summary>
        ArrayList Columns;              //칼럼
        ArrayList ints;

       /// <summary>
       /// Number of cells Add_data_grid reads from each DataRow; the caller sets it, and it must
       /// not exceed the registered columns or the row's width, or the indexing throws and the row
       /// is logged instead of written.
       /// </summary>
       public int columns_count = 0;


       public DBCONN_EXCEL()
        {
            Columns = new ArrayList();
            ints = new ArrayList();

        }
        //엑셀 커넥션 시작. 성공하면 true
        public bool Connect(string file)
        {
            try
            {
                filename = file;
               
                // HDR=YES makes the first sheet row the column headers, which lets CREATE TABLE
                // and INSERT address columns by name.
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0" + ";"                                                           
                                  + "Data Source=" + filename + ";"                                                         
                                  + "Extended Properties='Excel 8.0;HDR=YES'";       


                Econn = new OleDbConnection(strConn);

                Econn.Open();

                Ecomm = new OleDbCommand();
                Ecomm.Connection = Econn;

            }
            catch
            {
                // Ecomm is only created after a successful Open, so the insert methods need
                // Connect to have returned true.
                return false;
            }

            return true;

        }
        //커넥션 종료. 
        public void Close()
        {
            // If Connect never succeeded, Econn is null; the resulting exception is logged, not
            // raised.
            try
            {
                Econn.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// A flag of "1" makes the column float and routes its values through decom; any other text
        /// gives an nvarchar column.
        /// </summary>
        public void Add_column1(string column, string intss)
        {
            Columns.Add(column);
            ints.Add(intss);

        }
        public void Add_column(string column)
        {
            Columns.Add(column);
            ints.Add("0");

        }

        //테이블 만들기. 엑셀에 생성.
        public bool Make_column()
        {
            try
            {
                string strSQL = "CREATE TABLE [Sheet1] (";
                comm_header = "INSERT INTO[Sheet1$](";
                // For columns A (flag "1") and B (flag "0") the loop builds "CREATE TABLE [Sheet1]
                // ([A] float ,[B] nvarchar ," and "INSERT INTO[Sheet1$]([A],[B],"; the trims below
                // turn each trailing comma into a closing parenthesis and open the VALUES list.
                for (int i = 0; i < Columns.Count; i++)
                {
                    if (ints[i].ToString() == "1")
                        strSQL += "["+Columns[i] + "] float ,";//int형
                    else
                        strSQL += "[" + Columns[i] + "] nvarchar ,";

                  
                    comm_header += "["+Columns[i] + "],";
                }
                // With no registered columns this trim removes the opening parenthesis instead, so
                // the statement fails and false is returned.
                strSQL = strSQL.Substring(0, strSQL.Length - 1) + ")";
                comm_header = comm_header.Substring(0, comm_header.Length - 1) + ") VALUES(";
                Ecomm.CommandText = strSQL;
                Ecomm.ExecuteNonQuery();

         
            }
            catch 
            {
                return false;

            }

            return true;
        }

        //데이터 추가
        public void Add_data(ListViewItem li)
        {
            try
            {
                // Each row restarts from the prefix built by Make_column, so that method must have
                // succeeded first.
                Ecomm.CommandText = comm_header;
                Ecomm.Parameters.Clear();

                // OleDb binds parameters by position, so adding them in the same loop that appends
                // placeholders keeps values aligned with columns; a ListViewItem with more
                // subitems than registered columns throws here and the row is logged, not written.
                for (int i = 0; i < li.SubItems.Count; i++)
                {
                    if (ints[i].ToString() == "1")
                        Ecomm.Parameters.Add("@" + i, decom(li.SubItems[i].Text));
                    else
                        Ecomm.Parameters.Add("@" + i, li.SubItems[i].Text);

                    Ecomm.CommandText += "@" + i + ",";
                } 
                Ecomm.CommandText = Ecomm.CommandText.Substring(0, Ecomm.CommandText.Length - 1) + ")";
                Ecomm.ExecuteNonQuery();
            }
            catch (Exception f)
            {
                exception(f.ToString());
            }
        
        }

        public void Add_data_grid(System.Data.DataRow li)
        {
            try
            {
                Ecomm.CommandText = comm_header;
                Ecomm.Parameters.Clear();
                for (int i = 0; i < columns_count; i++)
                {

                    if (ints[i].ToString() == "1")
                        Ecomm.Parameters.Add(i.ToString(), decom(li[i].ToString()));
                    else
                        Ecomm.Parameters.Add(i.ToString(), li[i].ToString());

                    Ecomm.CommandText += "?,";
                }
                Ecomm.CommandText = Ecomm.CommandText.Substring(0, Ecomm.CommandText.Length - 1) + ")";
                Ecomm.ExecuteNonQuery();
            }
            catch (Exception f)
            {
                exception(f.ToString());
            }

        }




        /// <summary>
        /// 쉼표 제거
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string decom(string str)
        {
            // Empty numeric cells become "0" and separators are removed, so "1,234" is sent as
            // "1234".
            if (str == "")
                return "0";
            else
                return str.Replace(",", "");

        }
       
        //오류 처리
        private void exception(string ee)
        {
            try
            {
              // Appends one entry to err.log: the file is read back as XML if present, the log
              // table and list column are ensured, a row with the current time and message is
              // added, and the whole set is rewritten; any failure is swallowed.
              using( DataSet aaa= new DataSet())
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
