/*
 * Provides the admin dashboard, transfer flags and multilingual text lookups on top of one shared
 * OLE DB command and adapter, which every method here rewires by setting CommandText, parameters
 * and SelectCommand before it executes. Because that command and the dt table are reused, each
 * call overwrites the query, parameters and result of the previous call. Callers must run these
 * methods one at a time and read a returned table before the next call replaces dt. Most failures
 * are written to err.log through exception() and turned into a neutral result such as 0, false,
 * "None" or an empty table. Language text comes from db_language, in the column picked by
 * Language_db_set.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;

namespace selvalin
{
    public partial class DBCONN
    {
        public System.Data.DataTable GetAdminData()
        {
            
            // Reads the company profile, then adds eight count columns to row 0. This needs at
            // least one Admin row; with none, Rows[0] throws, and nothing here catches it.
            Oledbcomm.CommandText = "SELECT company_name,president,serial,cate1,cate2,phone,fax,email,zipcode,address1,address2,web_id,regdate FROM Admin";
            DataTable adata = new DataTable("data");
            Oledbadapter.SelectCommand = Oledbcomm;
            Oledbadapter.Fill(adata);

             
            // Each count runs its own query through the shared command after Fill has finished, so
            // overwriting CommandText does not affect adata.
            adata.Columns.Add("cnt_appear_all");
            adata.Rows[0]["cnt_appear_all"] = collect_data_count("Appear", 0);

            adata.Columns.Add("cnt_appear_last_week");
            adata.Rows[0]["cnt_appear_last_week"] = collect_data_count("Appear", 1);

            adata.Columns.Add("cnt_bsproduct_all");
            adata.Rows[0]["cnt_bsproduct_all"] = collect_data_count("BuySell_products", 0);

            adata.Columns.Add("cnt_bsproduct_last_week");
            adata.Rows[0]["cnt_bsproduct_last_week"] = collect_data_count("BuySell_products", 1);


            adata.Columns.Add("cnt_tran_all");
            adata.Rows[0]["cnt_tran_all"] = collect_data_count("Tran", 0);

            adata.Columns.Add("cnt_tran_week");
            adata.Rows[0]["cnt_tran_week"] = collect_data_count("Tran", 1);


            adata.Columns.Add("cnt_order_all");
            adata.Rows[0]["cnt_order_all"] = collect_data_count("Orders", 0);

            adata.Columns.Add("cnt_order_week");
            adata.Rows[0]["cnt_order_week"] = collect_data_count("Orders", 1);

            return adata;
        }

        /// <summary>
        /// Counts rows in strTableName. type 0 counts all rows, 1 counts rows dated within the last
        /// seven days and 2 within the last month. Any other type leaves the bare column name in
        /// addWhere.
        /// </summary>
        private int collect_data_count(string strTableName, int type = 0)
        {
            int res = 0;
            string addWhere = "";


            // Maps each table to its date column, which only the type 1 and 2 filters use.
            switch (strTableName)
            {
                case "Appear":
                    addWhere = "adate";
                    break;
                case "BuySell_products":
                    addWhere = "bsdate";
                    break;
                case "Orders":
                    addWhere = "adate";
                    break;
                case "Tran":
                    addWhere = "t_date";
                    break;
            }
            switch (type)
            {
                case 0:
                    // Type 0 discards the column name so the query has no WHERE clause.
                    addWhere = "";
                    break;
                case 1:
                    // Example: with type 1 on Tran, the date column is t_date and the filter
                    // becomes " WHERE t_date >= cdate('...')" with today minus seven days in
                    // yyyy-MM-dd form, which Access cdate parses as a date.
                    addWhere = String.Format(" WHERE {0} >= cdate('{1}')", addWhere, DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd"));
                    break;
                case 2:
                    addWhere = String.Format(" WHERE {0} >= cdate('{1}')", addWhere, DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd"));
                    break;
            }
            
            try
            {
                // The table name and filter are pasted into the SQL text, so strTableName has to
                // be one of the known table names.
                Oledbcomm.CommandText = String.Format("SELECT count(*) FROM {0} {1} ;", strTableName, addWhere);
                res = Convert.ToInt32(Oledbcomm.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Any failure is logged and the method returns 0, so a zero count can also mean
                // the query failed.
                exception(ex.ToString());
            }

            return res;
        }
        
        /// <summary>
        /// accept_check is a string of flag characters, and this reads its first character. A null
        /// value or an empty string throws inside the try, so the method returns false.
        /// </summary>
        public bool IsAcceptCheck()
        {
            try
            {
                Oledbcomm.CommandText = "select accept_check FROM admin";
                if (Oledbcomm.ExecuteScalar().ToString().Substring(0, 1) == "1")
                    return true;
            }
            catch
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Reads the flag at position digit and compares it with tranValue. A digit past the end of
        /// the string throws and gives false, and a tranValue longer than one character never
        /// matches.
        /// </summary>
        public bool IsTransCheck(int digit, string tranValue)
        {
            try
            {
                Oledbcomm.CommandText = "select accept_check FROM admin";
                if (Oledbcomm.ExecuteScalar().ToString().Substring(digit , 1) == tranValue)
                    return true;
            }
            catch
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Replaces the single character at position digit with tranValue and writes the string
        /// back. Example: "1010" with digit 2 and tranValue "0" becomes "10" + "0" + "0" = "1000".
        /// </summary>
        public bool TransSubmit(int digit, string tranValue)
        {
            string strTransType = "";
            try
            {
                Oledbcomm.CommandText = "SELECT accept_check FROM admin";
                strTransType = Oledbcomm.ExecuteScalar().ToString();

                // An empty flag string is never written and the method returns false.
                if (strTransType != "")
                {
                    strTransType = strTransType.Substring(0, digit) + tranValue + strTransType.Substring(digit + 1);
                    // The UPDATE has no WHERE clause, so it writes every admin row. The method
                    // returns true only when exactly one row changed.
                    Oledbcomm.CommandText = "UPDATE admin SET accept_check=?";
                    SetParameters(strTransType);

                    if (Oledbcomm.ExecuteNonQuery() == 1)
                        return true;
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                // Clears the bound value so later commands on the shared object do not pick up a
                // stale parameter.
                SetParameters();
            }

            return false;
        }



        /// <summary>
        /// Returns up to 100 products, ranked by how many BuySell_products rows reference each one.
        /// The inner join leaves out products that never appear there.
        /// </summary>
        public DataTable MakeData()
        {
            try
            {
                Oledbcomm.CommandText = "SELECT " +
                                            " TOP 100 p1.num,p1.pcode, p1.pname," +
                                            "p1.pstandard," +
                                            "p1.pdstandard," +
                                            "p1.punit," +
                                            "p1.pstock_price," +
                                            "p1.psale_price," +
                                            "p1.pretail_price," +
                                            "p1.last_price " +
                                            "FROM Products p1 INNER JOIN (SELECT " +
                                            "p_num, " +
                                            "count(*) AS bscount " +
                                            "FROM BuySell_products GROUP BY p_num) bsp ON bsp.p_num = p1.num " +
                                            " ORDER BY bscount DESC";
                dt = new DataTable("data");
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                // On failure the error is logged and the table is returned as Fill left it,
                // normally empty.
                exception(e.ToString());
            }
            return dt;
        }

        /**
         * execption log
         */
        public void exception(string ee)
        {
            // err.log is an XML DataSet. Each call reads the whole file, appends one "log" row
            // holding the time and message, and rewrites the file, so it grows with every logged
            // error.
            try
            {
                DataSet ds = new DataSet();
                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + @"\err.log");
                // A missing or new file has no log table or list column, so both are created
                // before the first row is added.
                if (!ds.Tables.Contains("log"))
                    ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list"))
                    ds.Tables["log"].Columns.Add("list");
                DataRow dr1 = ds.Tables["log"].NewRow();
                dr1["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr1);
                ds.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch
            { 
                // Errors while logging are swallowed so that logging can never throw back into the
                // caller's catch block.
                return;
            }
        }

        /// <summary>
        /// 명령 파라미터 설정(값이 없으면 초기화).
        /// </summary>
        /// <param name="values">쿼리의 ? 순서대로 넣을 값</param>
        private void SetParameters(params object[] values)
        {
            // OLE DB binds ? placeholders by position, not by name, so the order of values must
            // match the order of the ? marks in CommandText. The @p names only keep the parameter
            // names unique.
            if (Oledbcomm == null)
                return;

            // Calling with no arguments only clears the list; the methods here do that in finally
            // so parameters do not leak into the next query.
            Oledbcomm.Parameters.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                // A null value is bound as an empty string.
                Oledbcomm.Parameters.AddWithValue("@p" + i, values[i] ?? string.Empty);
            }
        }

        /// <summary>
        /// Returns the db_language column name for the current language type read from clsCommon.
        /// Any value not listed falls back to the kor column.
        /// </summary>
        private string Language_db_set(String strLanguage)
        {
            switch (clsCommon.LANGUAGE_TYPE.ToString())
            {
                case "English":
                    return "eng";
                case "Japan":
                    return "jap";
                case "China":
                    return "chn";
                case "Vietnam":
                    return "viet";
                case "Etc1":
                    return "etc1";
                case "Etc2":
                    return "etc2";
                default:
                    return "kor";
            }
        }

        /// <summary>
        /// 다국어 텍스트 조회.
        /// </summary>
        /// <param name="type">컨트롤의 타입</param>
        /// <param name="frmCaption">폼 타이틀</param>
        /// <param name="frmName">폼 이름</param>
        /// <param name="control_nm">해당 컨트롤의 명칭</param>
        /// <returns>khm값</returns>
        public string Language_Get(string gubun, string type, string frmCaption, string frmName, string control_nm)
        {
            // Looks up one translated text by five keys, bound in the order gubun, type,
            // frmCaption, frmName, control_nm.
            string qry = string.Empty;
            string strLang = string.Empty;
            strLang = Language_db_set(clsCommon.LANGUAGE_TYPE.ToString());

            // The language column is formatted into the SQL text because a column name cannot be
            // passed as a ? parameter. The key values are bound as parameters.
            qry = string.Format(@"
                select {0} from db_language
                where gubun = ?
                   and type = ? 
                   and frmCaption = ? 
                   and frmName = ?
                   and control_nm = ?
            ", strLang);

            try
            {
                dt = new DataTable("lang");
                Oledbcomm.CommandText = qry;
                SetParameters(gubun, type, frmCaption, frmName, control_nm);
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            finally
            {
                SetParameters();
            }
            // With no matching row, or after a failed query that leaves dt empty, the result is
            // the literal "None". Callers must test for that string.
            if (dt.Rows.Count > 0)
                return dt.Rows[0][0].ToString();
            else
                return "None";
        }

        /// <summary>
        /// 다국어 텍스트 조회(Message 형식)
        /// </summary>
        /// <param name="frmCaption">폼 타이틀</param>
        /// <param name="frmName">폼 이름</param>
        /// <param name="control_nm">해당 컨트롤의 명칭</param>
        /// <returns>khm값</returns>
        public string Language_Message_Get(string frmCaption, string frmName, string control_nm)
        {
            // Same lookup as Language_Get, with gubun fixed to "2" and type to "1" for message
            // text.
            string gubun = "2";
            string type = "1";
            string qry = string.Empty;
            string strLang = string.Empty;
            strLang = Language_db_set(clsCommon.LANGUAGE_TYPE.ToString());

            qry = string.Format(@"
                select {0} from db_language
                where gubun = ?
                   and type = ? 
                   and frmCaption = ?
                   and frmName = ?
                   and control_nm = ?
            ", strLang);

            try
            {
                dt = new DataTable("lang");
                Oledbcomm.CommandText = qry;
                SetParameters(gubun, type, frmCaption, frmName, control_nm);
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            finally
            {
                SetParameters();
            }
            if (dt.Rows.Count > 0)
                return dt.Rows[0][0].ToString();
            else
                return "None";
        }
        /// <summary>
        /// 다국어 텍스트 조회(Message 형식 - 원본 Text)
        /// </summary>
        /// <param name="msg">원본 한글 메시지</param>
        /// <returns>khm값</returns>
        public string Language_Hangul_Get(string msg)
        {
            // Finds a translation by its Korean source text instead of by control. The rows must
            // carry frmCaption "SOURCE" and frmName "HANGUL", which are bound as the third and
            // fourth parameters.
            string gubun = "2";
            string type = "1";
            string qry = string.Empty;
            string strLang = string.Empty;
            strLang = Language_db_set(clsCommon.LANGUAGE_TYPE.ToString());

            qry = string.Format(@"
                select {0} from db_language
                where gubun = ?
                   and type = ? 
                   and frmCaption = ?
                   and frmName = ?
                   and kor = ?
            ", strLang);

            try
            {
                dt = new DataTable("lang");
                Oledbcomm.CommandText = qry;
                SetParameters(gubun, type, "SOURCE", "HANGUL", msg);
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            finally
            {
                SetParameters();
            }
            if (dt.Rows.Count > 0)
                return dt.Rows[0][0].ToString();
            else
                return "None";
        }
        /// <summary>
        /// 다국어 텍스트 조회(Menu)
        /// </summary>
        /// <param name="frmCaption">폼 타이틀</param>
        /// <param name="frmName">폼 이름</param>
        /// <param name="control_nm">해당 컨트롤의 명칭</param>
        /// <returns>khm값</returns>
        public string Language_Menu_Get(string frmCaption, string frmName, string control_nm)
        {
            // The query filters only on gubun, type, frmName and control_nm, so four values are
            // bound. frmCaption does not affect the result.
            string gubun = "2";
            string type = "1";
            string qry = string.Empty;
            string strLang = string.Empty;
            strLang = Language_db_set(clsCommon.LANGUAGE_TYPE.ToString());

            qry = string.Format(@"
                select {0} from db_language
                where gubun = ?
                   and type = ? 
                   and frmName = ?
                   and control_nm = ?
            ", strLang);

            try
            {
                dt = new DataTable("lang");
                Oledbcomm.CommandText = qry;
                SetParameters(gubun, type, frmName, control_nm);
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            finally
            {
                SetParameters();
            }
            if (dt.Rows.Count > 0)
                return dt.Rows[0][0].ToString();
            else
                return "None";
        }

        /// <summary>
        /// 다국어 텍스트 업데이트(텍스트 정보의 업그레이드용)
        /// </summary>
        /// <param name="frmCaption">폼 타이틀</param>
        /// <param name="frmName">폼 이름</param>
        /// <param name="control_nm">해당 컨트롤의 명칭</param>
        /// <returns></returns>
        public string Language_Update(string frmCaption, string frmName, string control_nm, string str_kor)
        {
            // First counts the rows whose kor column equals str_kor and uses that count to choose
            // between the two UPDATE statements.
            string gubun = "1";
            string type = "1";
            string sqry = @"
                select * from db_language
                where kor = ?
            ";
            string qry = string.Empty;
            // Language_Cnt binds nothing itself, so the kor value has to be set on the shared
            // command before the call.
            SetParameters(str_kor);
            if (Language_Cnt(sqry) > 0)
            {
                qry = @"
                update db_language
                    set frmcaption = ?
                    , frmname = ?
                    , control_nm = ?
                where kor = ?
            ";
            }
            else
            {
                qry = @"
                update db_language
                    set frmcaption = ?
                    , frmname = ?
                    , control_nm = ?
                where kor = ?
                   and frmcaption = '중복'
                   and frmName = 
            ";
            }

            try
            {
                dt = new DataTable("lang");
                Oledbcomm.CommandText = qry;
                // Values bound in SET order, then the kor key last, matching the four ? marks.
                SetParameters(frmCaption, frmName, control_nm, str_kor);
                Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            finally
            {
                SetParameters();
            }
            if (dt.Rows.Count > 0)
                return dt.Rows[0][0].ToString();
            else
                return "None";
        }

        /// <summary>
        /// 다국어 테이블 존재 유무 체크
        /// </summary>
        /// <param name="qry">실행 쿼리</param>
        /// <returns></returns>
        public int Language_Cnt(string qry)
        {
            try
            {
                dt = new DataTable("lang");
                Oledbcomm.CommandText = qry;
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return dt.Rows.Count;
        }

        /// <summary>
        /// 다국어 테이블의 중복 폼 이름 조회
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable Language_Combo_Select()
        {
            // Lists each frmName that occurs more than once in db_language2, one row per name.
            string qry = @"
                SELECT First(frmName) as frm_Name
                FROM db_language2
                GROUP BY frmName
                HAVING (((Count(db_language2.[frmName]))>1));
            ";

            try
            {
                dt = new DataTable("lang");
                Oledbcomm.CommandText = qry;
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return dt;
        }

        /// <summary>
        /// 데이터베이스 쿼리 리턴 조회
        /// </summary>
        /// <param name="qry">실행 쿼리</param>
        /// <returns></returns>
        public System.Data.DataTable ExcuteQuery(string qry)
        {
            try
            {
                dt = new DataTable("lang");
                Oledbcomm.CommandText = qry;
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return dt;
        }

        /// <summary>
        /// 데이터베이스 쿼리 실행
        /// </summary>
        /// <param name="qry">실행 쿼리</param>
        /// <returns></returns>
        public bool ExcuteNonQuery(string qry)
        {
            int chk_result = 0;

            try
            {
                dt = new DataTable("lang");
                Oledbcomm.CommandText = qry;
                chk_result = Oledbcomm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return (chk_result > 0) ? true : false;
        }

        /// <summary>
        /// 다국어 테이블 업데이트
        /// </summary>
        public void language_update()
        {
            // Each .dat file beside the executable, when present, replaces its table wholesale: it
            // deletes every row, restarts the num autonumber at 1, inserts one generated statement
            // per loaded row, and deletes the file.
            try
            {
                if (File.Exists(Application.StartupPath + "\\db_language.dat"))
                {
                    System.Data.DataTable tmpdata = clsXML.LoadToFile(null);
                    // An empty load leaves the table untouched but still deletes the file.
                    if (tmpdata.Rows.Count > 0)
                    {
                        Oledbcomm.CommandText = "delete from db_language;";
                        Oledbcomm.ExecuteNonQuery();

                        // Jet DDL that reseeds the num counter to start at 1 with step 1, so
                        // reloaded rows are renumbered from 1.
                        Oledbcomm.CommandText = "ALTER TABLE db_language ALTER COLUMN num COUNTER(1,1)";
                        Oledbcomm.ExecuteNonQuery();
                        foreach (System.Data.DataRow dr in tmpdata.Rows)
                        {
                            Oledbcomm.CommandText = clsXML.Create_Query_DB_Lang(dr);
                            Oledbcomm.ExecuteNonQuery();
                        }
                    }
                    // The file is deleted only after all inserts succeed. An exception skips the
                    // delete and the db_item step, so the import runs again on the next call.
                    File.Delete(Application.StartupPath + "\\db_language.dat");
                }

                if (File.Exists(Application.StartupPath + "\\db_item.dat"))
                {
                    System.Data.DataTable tmpdata = clsXML.LoadToFile_Item(null);
                    if (tmpdata.Rows.Count > 0)
                    {
                        Oledbcomm.CommandText = "delete from Item;";
                        Oledbcomm.ExecuteNonQuery();

                        Oledbcomm.CommandText = "ALTER TABLE Item ALTER COLUMN num COUNTER(1,1)";
                        Oledbcomm.ExecuteNonQuery();
                        foreach (System.Data.DataRow dr in tmpdata.Rows)
                        {
                            Oledbcomm.CommandText = clsXML.Create_Query_DB_Item(dr);
                            Oledbcomm.ExecuteNonQuery();
                        }
                    }
                    File.Delete(Application.StartupPath + "\\db_item.dat");
                }

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// DB에서 Type에 따른 리스트 가져오기.
        /// </summary>
        /// <param name="gubun"></param>
        /// <returns></returns>
        public System.Data.DataTable Language_GetCombo(string gubun, string order_column = "type")
        {
            // Uses a local table, so the shared dt field keeps its previous content.
            System.Data.DataTable dt = new System.Data.DataTable();
            string qry = string.Empty;
            string strLang = string.Empty;
            strLang = Language_db_set(clsCommon.LANGUAGE_TYPE.ToString());

            // cint makes the sort numeric, so type "10" sorts after "9" instead of after "1".
            // order_column is formatted into the SQL text, so it must be a real column name.
            qry = string.Format(@"
                select type, {0} AS item_name from db_language
                where gubun = ? ORDER BY cint({1}) asc
            ", strLang, order_column);

            try
            {
                Oledbcomm.CommandText = qry;
                SetParameters(gubun);
                Oledbadapter.SelectCommand = Oledbcomm;
                Oledbadapter.Fill(dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            finally
            {
                SetParameters();
            }

            return dt;
        }
        
        /// <summary>
        /// 콤보박스의 추가.
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="comboType"></param>
        public void SettingCombobox(ref DevExpress.XtraEditors.ComboBoxEdit combo, string comboType, string order_column = "type")
        {
            // Fills the combo with item_name values in query order. The item index therefore
            // follows the numeric type order, not the stored type value.
            System.Data.DataTable tmpdt = new System.Data.DataTable();
            tmpdt = Language_GetCombo(comboType, order_column);

            // Existing items are cleared first, so repeated calls replace the list instead of
            // appending to it.
            combo.Properties.Items.Clear();
            foreach (System.Data.DataRow _dr in tmpdt.Rows)
            {
                combo.Properties.Items.Add(_dr["item_name"]);
            }
        }

        /// <summary>
        /// 값 텍스트 리턴.
        /// </summary>
        /// <param name="strType"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public string typeToShowName(string strType, string values)
        {
            // Loads the whole list for strType and scans it for a type equal to values. The
            // comparison is on strings, so "01" does not match "1".
            System.Data.DataTable dtTmp = new System.Data.DataTable();
            dtTmp = Language_GetCombo(strType, "type");

            foreach (System.Data.DataRow tmpDr in dtTmp.Rows)
            {
                if (tmpDr["type"].ToString() == values)
                    return tmpDr["item_name"].ToString();
            }

            // An empty string means no type matched or the lookup failed.
            return "";
        }
    }
}
