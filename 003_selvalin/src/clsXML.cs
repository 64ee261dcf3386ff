/*
 * Keeps DataTables as XML files in the application folder and turns table rows into SQL INSERT
 * text. ToolTip data is written to ToolTip.dat after the previous contents are copied to
 * ToolTip.bak; language and item tables go to db_language.dat and db_item.dat. The two load
 * methods read the .dat file or fall back to the matching .bak, writing it back as .dat through
 * the save methods. When neither can be read, they leave an empty table as the new .bak. The query
 * builders read rows by position and quote every value as a string literal.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace selvalin
{
    public static class clsXML
    {
        /// <summary>
        /// ToolTip 파일 덮어 쓰기
        /// </summary>
        /// <param name="dt">ToootTip Datatable 입니다.</param>
        public static bool SaveToFile(DataTable dt)
        {
            DataTable dt_current = new DataTable();
            DataSet ds_current = new DataSet();
            string bak, file_path;
            bool result = false;

            try
            {
                // The current ToolTip.dat (when there is one) is what goes to ToolTip.bak.
                if (File.Exists(Application.StartupPath + @"\ToolTip.dat"))
                    ds_current.ReadXml(Application.StartupPath + @"\ToolTip.dat");
                // With no tables read, dt_current stays the new empty table, so the row check
                // below skips the backup and an older ToolTip.bak is kept.
                if (ds_current.Tables.Count > 0)
                    dt_current = ds_current.Tables[0];
                dt_current.TableName = "ToolTip";

                bak = @"\ToolTip.bak";
                if (dt_current.Rows.Count > 0)
                    dt_current.WriteXml(Application.StartupPath + bak);

                // The caller's table is renamed in place to ToolTip, and that name becomes the
                // element name in the written XML.
                dt.TableName = "ToolTip";
                if (dt.TableName != "ToolTip")
                {
                    file_path = Application.StartupPath + @"\ToolTip.dat";
                    File.Delete(file_path);
                }
                // WriteXml writes the rows without a schema and replaces any existing ToolTip.dat.
                dt.WriteXml(Application.StartupPath + @"\ToolTip.dat");

                result = true;
            }
            catch (System.Data.RowNotInTableException)
            {
                // Only RowNotInTableException and IOException become false; other exceptions, such
                // as UnauthorizedAccessException for a read-only folder, reach the caller.
                result = false;
            }
            catch (IOException)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Writes to db_language.dat whatever fileName is; fileName only renames the caller's table
        /// and so the XML element name.
        /// </summary>
        public static bool SaveToFile(System.Data.DataTable dt, string fileName)
        {
            DataTable dt_current = new DataTable();
            string file_path;
            bool result = false;

            try
            {

                dt.TableName = fileName;
                // For any name other than db_language the existing .dat is deleted first, with
                // errors ignored; WriteXml below replaces the file in both cases.
                if (dt.TableName != "db_language")
                {
                    file_path = Application.StartupPath + @"\db_language.dat";
                    try
                    {
                        File.Delete(file_path);
                    }
                    catch
                    {
                    }
                }

                dt.WriteXml(Application.StartupPath + @"\db_language.dat");

                result = true;
            }
            catch (System.Data.RowNotInTableException)
            {
                result = false;
            }
            catch (IOException)
            {
                result = false;
            }

            return result;
        }

        public static DataTable LoadToFile(string File_Path = null)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataSet temp = new System.Data.DataSet();

            try
            {
                if (System.IO.File.Exists(Application.StartupPath + @"\db_language.dat"))
                {
                    temp.ReadXml(Application.StartupPath + @"\db_language.dat");
                }
                else
                {
                    // When the .dat file is missing, it is restored from the .bak file through the
                    // language SaveToFile overload. If that also fails, an empty "db_language"
                    // table is written as the new .bak.
                    try
                    {
                        temp.ReadXml(Application.StartupPath + @"\db_language.bak");
                        SaveToFile(temp.Tables[0], "db_language");
                    }
                    catch
                    {
                        dt.TableName = "db_language";
                        dt.WriteXml(Application.StartupPath + @"\db_language.bak");
                    }
                }
            }
            catch (System.Xml.XmlException ex)
            {
                // A malformed db_language.dat is logged here and is not replaced from the .bak.
                clsCommon.exception(ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Exceptions whose message is exactly this text are dropped without logging; every
                // other non-XML exception is logged.
                if (ex.Message.ToString() == "루트 요소가 없습니다.")
                { }
                else
                    clsCommon.exception(ex.ToString());
            }
            // Returns the first table read, whether from the .dat or the restored .bak. With
            // nothing read it returns the empty dt, which carries the name db_language only if the
            // empty .bak was written.
            return temp.Tables.Count > 0 ? temp.Tables[0] : dt;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal, e.g. it's becomes
        /// it''s. null and DBNull both become an empty string, so a NULL column is inserted as ''
        /// rather than SQL NULL.
        /// </summary>
        private static string EscapeValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Maps dr[1] to gubun through dr[12] to etc2, skipping column 0, so the row needs at least
        /// 13 columns. A shorter row throws inside the try, the error is logged, and an empty
        /// string is returned.
        /// </summary>
        public static string Create_Query_DB_Lang(DataRow dr)
        {
            string qry = string.Empty;

            try
            {
                qry = string.Format(@"
                    INSERT INTO `db_language` 
                    (
                        gubun
                        , type
                        , frmCaption
                        , frmName
                        , control_nm
                        , eng
                        , kor
                        , chn
                        , jap
                        , viet
                        , etc1
                        , etc2
                    ) 
                    VALUES
                    (
                        '{0}'
                        , '{1}'
                        , '{2}'
                        , '{3}'
                        , '{4}' 

                        , '{5}'
                        , '{6}'
                        , '{7}'
                        , '{8}'
                        , '{9}'
                        , '{10}'
                        , '{11}'
                    );
                ", EscapeValue(dr[1])
                 , EscapeValue(dr[2])
                 , EscapeValue(dr[3])
                 , EscapeValue(dr[4])
                 , EscapeValue(dr[5])

                 , EscapeValue(dr[6])
                 , EscapeValue(dr[7])
                 , EscapeValue(dr[8])
                 , EscapeValue(dr[9])
                 , EscapeValue(dr[10])
                 , EscapeValue(dr[11])
                 , EscapeValue(dr[12])
                 );
            }
            catch (Exception ex)
            {
                clsCommon.exception(ex.ToString());
            }
            return qry;
        }

        /// <summary>
        /// Counterpart of the language SaveToFile for db_item.dat: fileName renames the caller's
        /// table, and any name other than item deletes the old .dat first with errors ignored.
        /// WriteXml then replaces the file.
        /// </summary>
        public static bool SaveToFile_Item(System.Data.DataTable dt, string fileName)
        {
            DataTable dt_current = new DataTable();
            string file_path;
            bool result = false;

            try
            {
                dt.TableName = fileName;
                if (dt.TableName != "item")
                {
                    file_path = Application.StartupPath + @"\db_item.dat";
                    try
                    {
                        File.Delete(file_path);
                    }
                    catch
                    {
                    }
                }

                dt.WriteXml(Application.StartupPath + @"\db_item.dat");

                result = true;
            }
            catch (System.Data.RowNotInTableException)
            {
                result = false;
            }
            catch (IOException)
            {
                result = false;
            }

            return result;
        }

        public static DataTable LoadToFile_Item(string File_Path = null)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataSet temp = new System.Data.DataSet();

            try
            {
                // Same fallback chain as LoadToFile, using db_item.dat and db_item.bak.
                if (System.IO.File.Exists(Application.StartupPath + @"\db_item.dat"))
                {
                    temp.ReadXml(Application.StartupPath + @"\db_item.dat");
                }
                else
                {
                    try
                    {
                        temp.ReadXml(Application.StartupPath + @"\db_item.bak");
                        // The restored table goes through SaveToFile_Item, so it
                        // is written to db_item.dat.
                        SaveToFile_Item(temp.Tables[0], "item");
                    }
                    catch
                    {
                        // When reading the .bak or restoring from it fails, an empty item table is
                        // written as the new .bak.
                        dt.TableName = "item";
                        dt.WriteXml(Application.StartupPath + @"\db_item.bak");
                    }
                }
            }
            catch (System.Xml.XmlException ex)
            {
                clsCommon.exception(ex.ToString());
            }
            catch (System.Exception ex)
            {
                // As in LoadToFile, only exceptions with exactly this message go unlogged.
                if (ex.Message.ToString() == "루트 요소가 없습니다.")
                { }
                else
                    clsCommon.exception(ex.ToString());
            }
            return temp.Tables.Count > 0 ? temp.Tables[0] : dt;
        }

        /// <summary>
        /// Same scheme as Create_Query_DB_Lang: dr[1] to dr[18] fill the 18 Item columns from icode
        /// to iguname_etc2 in order. The row therefore needs at least 19 columns, and a failure
        /// returns an empty string.
        /// </summary>
        public static string Create_Query_DB_Item(DataRow dr)
        {
            string qry = string.Empty;

            try
            {
                qry = string.Format(@"
                    INSERT INTO `Item`
                        (
                         icode
                        , igname
                        , iuname

                        , itype
                        , iuact
                        , irelative

                        , igname_chn
                        , iguname_chn
                        , igname_viet

                        , iguname_viet
                        , igname_eng
                        , iguname_eng

                        , igname_jap
                        , iguname_jap
                        , igname_etc1

                        , iguname_etc1
                        , igname_etc2
                        , iguname_etc2
                    )
                    VALUES
                    (
                        '{0}'
                        ,'{1}'
                        ,'{2}'

                        ,'{3}'
                        ,'{4}'
                        ,'{5}'

                        ,'{6}'
                        ,'{7}'
                        ,'{8}'

                        ,'{9}'
                        ,'{10}'
                        ,'{11}'

                        ,'{12}'
                        ,'{13}'
                        ,'{14}'

                        ,'{15}'
                        ,'{16}'
                        ,'{17}'
                    ) "
                , EscapeValue(dr[1])
                , EscapeValue(dr[2])
                , EscapeValue(dr[3])

                , EscapeValue(dr[4])
                , EscapeValue(dr[5])
                , EscapeValue(dr[6])

                , EscapeValue(dr[7])
                , EscapeValue(dr[8])
                , EscapeValue(dr[9])

                , EscapeValue(dr[10])
                , EscapeValue(dr[11])
                , EscapeValue(dr[12])

                , EscapeValue(dr[13])
                , EscapeValue(dr[14])
                , EscapeValue(dr[15])

                , EscapeValue(dr[16])
                , EscapeValue(dr[17])
                , EscapeValue(dr[18])
                );
            }
            catch (Exception ex)
            {
                clsCommon.exception(ex.ToString());
            }
            return qry;
        }
    }
}
