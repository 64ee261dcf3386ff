/*
 * Copies one tax record, loaded through DBCONN.tax_load_data, into a separate SQL Server database:
 * one BILL_MASTER row, one BILL_DETAIL row, up to four BILL_ITEM rows and one BILL_STAT_HISTORY
 * row. The new master key is then passed back to DBCONN.save_sbill_seq. connect must succeed
 * before send_data, because every insert reuses the one connection and SqlCommand it creates,
 * clearing parameters between statements. Failures come back as the row's RowError text rather
 * than as exceptions, and their details are appended to an XML log beside the executable.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraPrinting;

namespace selvalin
{
    public class DBBILL
    {
        /// <summary>
        /// Set only by connect; com carries every statement that send_data issues, so its
        /// parameters are cleared before each new statement.
        /// </summary>
        private SqlConnection conn;
        private SqlCommand com;

        /// <summary>
        /// Supplies the source row, the decom conversion of item amounts and the call that stores
        /// the new key.
        /// </summary>
        private DBCONN dbconn;

        /// <summary>
        /// Identity of the BILL_MASTER row written by the last send_data call. It is reset to "" at
        /// the start, so it stays empty when a call stops before the master insert.
        /// </summary>
        public string SBILL_SEQ;

        public DBBILL(DBCONN db)
        {
            dbconn = db;
        }

        public bool connect()
        {
            try
            {
                // Connect Timeout=3 makes an unreachable server fail in about three seconds, which
                // lands in the catch and returns false.
                string conns = "workstation id=bill_easypanme;packet size=4096;user id=bill_easypanme;data source=\"" + DBCONN.server + "\";persist security info=True;Connect Timeout=3;initial catalog=bill_easypanme;password=\"<DB_PASSWORD>\"";
                
                conn = new SqlConnection();
                com = new SqlCommand();
                conn.ConnectionString = conns;
                conn.Open();
                com.Connection = conn;
                if (conn.State == System.Data.ConnectionState.Open) return true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return false;
        }

        /// <summary>
        /// Returns "" on success, because RowError defaults to empty, and a message otherwise. Each
        /// insert commits on its own, so a failure after the master insert returns with the earlier
        /// rows already stored.
        /// </summary>
        public string send_data(string tax_num)
        {
            //sbill_seq 입력은 마지막에 해야한다.

            SBILL_SEQ = "";

            DataTable dt = dbconn.tax_load_data(tax_num);

            // Only the first row is used; an empty table throws here, outside any try.
            DataRow dr = dt.Rows[0];

            // An error already set by tax_load_data is returned before anything is written.
            if (dr.RowError != "") return dr.RowError;

            // Hyphens are stripped first, so "123-45-67890" becomes "1234567890", and a value made
            // only of hyphens counts as missing.
            if (dr["snumber"].ToString().Replace("-", "") == "")
            {
                dr.RowError = "공급자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.";
                return dr.RowError;
            }

            if (dr["oserial"].ToString().Replace("-", "") == "")
            {
                dr.RowError = "공급받는자 사업자번호가 입력이 되어있지 않습니다. 다시 확인하여 주십시요.";
                return dr.RowError;
            }

            com.Parameters.Clear();

            com.Parameters.Add("@BILL_NO", dr["tax_number"].ToString());
            // Keeps the first ten characters, "yyyy-MM-dd", and drops the hyphens to give
            // "yyyyMMdd". A pdate shorter than ten characters makes Substring throw.
            com.Parameters.Add("@BILL_DT", dr["pdate"].ToString().Substring(0,10).Replace("-",""));
            // tax_option "3" gives BILL_TYPE "03"; any other value gives "01".
            if(dr["tax_option"].ToString()=="3")
                com.Parameters.Add("@BILL_TYPE", "03");
            else
                com.Parameters.Add("@BILL_TYPE", "01");
            // A one-digit pay_type such as "1" is padded to "01".
            com.Parameters.Add("@BILL_GUBUN", dr["pay_type"].ToString().PadLeft(2, '0'));
            com.Parameters.Add("@SCOMP_VENDERNO", dr["snumber"].ToString().Replace("-", ""));
            com.Parameters.Add("@SCOMP_NAME", dr["snames"].ToString());
            com.Parameters.Add("@SCOMP_CEO", dr["sname"].ToString());
            com.Parameters.Add("@RCOMP_VENDERNO", dr["oserial"].ToString().Replace("-", ""));
            com.Parameters.Add("@RCOMP_NAME", dr["onames"].ToString());
            com.Parameters.Add("@RCOMP_CEO", dr["oname"].ToString());
            com.Parameters.Add("@PAY_SUM_AMOUNT", dr["supply_price"].ToString());
            com.Parameters.Add("@PAY_SUM_TAX", dr["tax_price"].ToString());
            // This also reads tax_option: "4" gives rate "02", and anything else gives "01".
            if(dr["tax_option"].ToString()=="4")
                com.Parameters.Add("@PAY_TAX_RATE", "02");
            else
                com.Parameters.Add("@PAY_TAX_RATE", "01");
            com.Parameters.Add("@ITEM_NAME", dr["product_0"].ToString());
            // The "u" format writes local time in the "yyyy-MM-dd HH:mm:ssZ" pattern without
            // converting it to UTC.
            com.Parameters.Add("@REG_DATE", DateTime.Now.ToString("u"));
            com.Parameters.Add("@SCOMP_EMP_ID", dr["sweb_id"].ToString());
            com.Parameters.Add("@RCOMP_EMP_ID", dr["oemail"].ToString());
            com.Parameters.Add("@COMP_VENDERNO", dr["snumber"].ToString().Replace("-", ""));

            try
            {
                // REVERSE_YN 'F', DEL_YN 'N' and NOW_STAT '5' are fixed literals, not parameters.
                com.CommandText = "insert into BILL_MASTER(BILL_NO,BILL_DT,BILL_TYPE,BILL_GUBUN,SCOMP_VENDERNO,SCOMP_NAME,SCOMP_CEO,RCOMP_VENDERNO,RCOMP_NAME,RCOMP_CEO,PAY_SUM_AMOUNT,PAY_SUM_TAX,PAY_TAX_RATE,REVERSE_YN,ITEM_NAME,REG_DATE,SCOMP_EMP_ID,RCOMP_EMP_ID,DEL_YN,NOW_STAT,COMP_VENDERNO) values(";
                com.CommandText += "@BILL_NO,@BILL_DT,@BILL_TYPE,@BILL_GUBUN,@SCOMP_VENDERNO,@SCOMP_NAME,@SCOMP_CEO,@RCOMP_VENDERNO,@RCOMP_NAME,@RCOMP_CEO,@PAY_SUM_AMOUNT,@PAY_SUM_TAX,@PAY_TAX_RATE,'F',@ITEM_NAME,@REG_DATE,@SCOMP_EMP_ID,@RCOMP_EMP_ID,'N','5',@COMP_VENDERNO)";

                com.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception("bill_master 전송 error\n"+ee.ToString());
                dr.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                return dr.RowError;
            }

         
            // Runs on the same connection straight after the master insert, so @@IDENTITY returns
            // the key that insert generated. The master parameters are still attached but unused.
            com.CommandText = "select @@IDENTITY";

            // A NULL identity comes back as DBNull, whose ToString is "", which the check below
            // catches.
            SBILL_SEQ = com.ExecuteScalar().ToString();

            if (SBILL_SEQ == "")
            {
                dr.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                return dr.RowError;
            }

            com.Parameters.Clear();

            com.Parameters.Add("@SBILL_SEQ", SBILL_SEQ);
            com.Parameters.Add("@SCOMP_ADDR", dr["saddress"].ToString());
            com.Parameters.Add("@SCOMP_COND", dr["soption1"].ToString());
            com.Parameters.Add("@SCOMP_CLASS", dr["soption2"].ToString());
            com.Parameters.Add("@SCOMP_USER", "");
            com.Parameters.Add("@SCOMP_TELNO", "");
            com.Parameters.Add("@SCOMP_HP", "");
            com.Parameters.Add("@SCOMP_EMAIL", dr["semail"].ToString());
            // The two address parts are joined with a space, so two empty parts give " ".
            com.Parameters.Add("@RCOMP_ADDR", dr["oaddress1"].ToString()+" "+dr["oaddress2"].ToString());
            com.Parameters.Add("@RCOMP_COND", dr["ooption1"].ToString());
            com.Parameters.Add("@RCOMP_CLASS", dr["ooption2"].ToString());
            com.Parameters.Add("@RCOMP_USER", "");
            com.Parameters.Add("@RCOMP_TELNO", "");
            com.Parameters.Add("@RCOMP_HP", "");
            com.Parameters.Add("@RCOMP_EMAIL", dr["oemail"].ToString());
            com.Parameters.Add("@BILL_BIGO", dr["memos"].ToString());

            try
            {
                com.CommandText = "insert into BILL_DETAIL(SBILL_SEQ,SCOMP_ADDR,SCOMP_COND,SCOMP_CLASS,SCOMP_USER,SCOMP_TELNO,SCOMP_HP,SCOMP_EMAIL,RCOMP_ADDR,RCOMP_COND,RCOMP_CLASS,RCOMP_USER,RCOMP_TELNO,RCOMP_HP,RCOMP_EMAIL,BILL_BIGO) values(";
                com.CommandText += "@SBILL_SEQ,@SCOMP_ADDR,@SCOMP_COND,@SCOMP_CLASS,@SCOMP_USER,@SCOMP_TELNO,@SCOMP_HP,@SCOMP_EMAIL,@RCOMP_ADDR,@RCOMP_COND,@RCOMP_CLASS,@RCOMP_USER,@RCOMP_TELNO,@RCOMP_HP,@RCOMP_EMAIL,@BILL_BIGO)";

                com.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception("bill_DETAIL 전송 error\n" + ee.ToString());
                dr.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                return dr.RowError;
            }


            // Item slots 0 to 3 are written only when month, day and product are all non-empty;
            // other slots are skipped without an error.
            for (int i = 0; i < 4; i++)
            {
                if (dr["month_" + i].ToString() != "" && dr["day_" + i].ToString() != "" && dr["product_" + i].ToString() != "")
                {
                    com.Parameters.Clear();
                    com.Parameters.Add("@SBILL_SEQ", SBILL_SEQ);
                    com.Parameters.Add("@ITEM_NAME", dr["product_"+i].ToString());
                    // Empty amounts are sent as "0"; non-empty ones pass through dbconn.decom
                    // first.
                    if (dr["price_" + i].ToString() == "") com.Parameters.Add("@ITEM_PRICE", "0");
                    else com.Parameters.Add("@ITEM_PRICE", dbconn.decom(dr["price_" + i].ToString()));
                    if (dr["unit_" + i].ToString() == "") com.Parameters.Add("@ITEM_CNT", "0");
                    else com.Parameters.Add("@ITEM_CNT", dbconn.decom(dr["unit_" + i].ToString()));
                    if (dr["supply_" + i].ToString() == "") com.Parameters.Add("@ITEM_AMOUNT", "0");
                    else com.Parameters.Add("@ITEM_AMOUNT", dbconn.decom(dr["supply_" + i].ToString()));
                    if (dr["tax_" + i].ToString() == "") com.Parameters.Add("@ITEM_TAX", "0");
                    else com.Parameters.Add("@ITEM_TAX", dbconn.decom(dr["tax_" + i].ToString()));
                    // Year from pdate plus padded month and day; month "3" and day "7" give
                    // "yyyy0307".
                    com.Parameters.Add("@ITEM_DT", dr["pdate"].ToString().Substring(0, 4) + dr["month_" + i].ToString().PadLeft(2, '0') + dr["day_" + i].ToString().PadLeft(2, '0'));

                    try
                    {
                        // ITEM_SEQ is the highest existing value for this SBILL_SEQ plus one, so
                        // the written items are numbered 1, 2, 3 in slot order with no gaps for
                        // skipped slots.
                        com.CommandText = "insert into BILL_ITEM(ITEM_SEQ,SBILL_SEQ,ITEM_NAME,ITEM_PRICE,ITEM_CNT,ITEM_AMOUNT,ITEM_TAX,ITEM_DT) ";
                        com.CommandText += "select ISNULL(MAX(ITEM_SEQ),0)+1,@SBILL_SEQ,@ITEM_NAME,@ITEM_PRICE,@ITEM_CNT,@ITEM_AMOUNT,@ITEM_TAX,@ITEM_DT FROM BILL_ITEM WHERE SBILL_SEQ=@SBILL_SEQ";

                        com.ExecuteNonQuery();
                    }
                    catch (Exception ee)
                    {
                        exception("bill_ITEM"+i +" 전송 error\n" + ee.ToString());
                        dr.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                        return dr.RowError;
                    }
                }
            }
            
           
            com.Parameters.Clear();

            com.Parameters.Add("@SBILL_SEQ", SBILL_SEQ);
            com.Parameters.Add("@EDIT_DATE", DateTime.Now.ToString("u"));
            com.Parameters.Add("@SEND_STAT", "5");
            com.Parameters.Add("@EDITOR", dr["sweb_id"].ToString()); 
            com.Parameters.Add("@COMP_VENDERNO", dr["snumber"].ToString().Replace("-", ""));
           

            try
            {
                // STAT_SEQ is numbered the same way, so a new bill gets status sequence 1.
                // SEND_STAT "5" matches the NOW_STAT written to the master row.
                com.CommandText = "insert into BILL_STAT_HISTORY(STAT_SEQ,SBILL_SEQ,EDIT_DATE,SEND_STAT,EDITOR,COMP_VENDERNO) ";
                com.CommandText += "select ISNULL(MAX(STAT_SEQ),0)+1,@SBILL_SEQ,@EDIT_DATE,@SEND_STAT,@EDITOR,@COMP_VENDERNO FROM BILL_STAT_HISTORY WHERE SBILL_SEQ=@SBILL_SEQ";

                com.ExecuteNonQuery();
            }
            catch (Exception ee)
            {
                exception("bill_STAT_HISTORY 전송 error\n" + ee.ToString());
                dr.RowError = "세금계산서 전송에 실패하였습니다. 잠시후 다시 시도해 주십시요.";
                return dr.RowError;
            }

            // A failure here undoes nothing. Appending to RowError makes the returned text
            // non-empty, so the caller treats the call as failed even though all bill rows exist.
            if (!dbconn.save_sbill_seq(SBILL_SEQ,tax_num))
            {
                dr.RowError += "\nsave_sbill_seq중 에러";
            }
            
                    
            return dr.RowError;
        }

        /// <summary>
        /// Loads err.log as a DataSet, ensures a "log" table with a "list" column, adds one
        /// timestamped entry and rewrites the whole file. Every error inside is swallowed, so
        /// logging never throws back into connect or send_data.
        /// </summary>
        void exception(string ee)
        {
            try
            {
                using (DataSet ds = new DataSet())
                {
                    FileInfo fi = new FileInfo(Application.StartupPath + "\\err.log");

                    // If the file exists but is not readable XML, ReadXml throws, and the empty
                    // catch discards this entry.
                    if (fi.Exists) ds.ReadXml(Application.StartupPath + "\\err.log");
                    if (!ds.Tables.Contains("log")) ds.Tables.Add("log");

                    if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                    DataRow dr = ds.Tables["log"].NewRow();

                    dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                    ds.Tables["log"].Rows.Add(dr);

                    ds.WriteXml(Application.StartupPath + "\\err.log");
                }
            }
            catch { }
        }
    }
}
