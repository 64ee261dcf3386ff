/*
 * Restores a form's window state, position and size from the config XML, formats date values as
 * ISO-style strings, and appends error text to err.log beside the executable. A config file that
 * cannot be read shows a message and leaves the form untouched. A bad coordinate is logged and
 * skipped, and a date that cannot be converted yields an empty string.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace selvalin
{
    public static class SelvaLin_Common
    {
        public static void Form_Location_Load(XtraFormExtendtion frm, string xml_type)
        {
            System.Data.DataSet ds = new System.Data.DataSet("config");

            try
            {
                // The file name comes from clsCommon.Language_Text_XML for the config entry; if
                // reading fails, a localized message is shown and the form keeps its current state
                // and bounds.
                ds.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
            }
            catch
            {
                MessageBox.Show(MdbHelper.mdbConn.Language_Message_Get("DIAGRAM", "Message", "2"));
                return;
            }

            for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
            {
                // Only the first row whose name equals xml_type is applied, because of the break
                // at the end; with no match the form is left unchanged.
                if (ds.Tables["form"].Rows[i]["name"].ToString() == xml_type)
                {
                    switch (ds.Tables["form"].Rows[i]["state"].ToString())
                    {
                        case "Normal":
                            frm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                            break;
                        case "Max":
                            frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                            break;
                        case "Mini":
                            frm.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                            break;
                        // Any state other than Normal, Max or Mini, including an empty one, opens
                        // the form maximized.
                        default:
                            frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                            break;
                    }

                    // Each bound is parsed in its own try, so a missing or non-numeric x, y, width
                    // or height is logged and skipped while the others still apply.
                    try
                    {
                        frm.Left = Convert.ToInt32(ds.Tables["form"].Rows[i]["x"].ToString());
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }

                    try
                    {
                        frm.Top = Convert.ToInt32(ds.Tables["form"].Rows[i]["y"].ToString());
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }

                    try
                    {
                        frm.Width = Convert.ToInt32(ds.Tables["form"].Rows[i]["width"].ToString());
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }

                    try
                    {
                        frm.Height = Convert.ToInt32(ds.Tables["form"].Rows[i]["height"].ToString());
                    }
                    catch (System.Exception ex)
                    {
                        exception(ex.ToString());
                    }

                    break;
                }
            }
        }

        public static void Form_Location_Save(XtraFormExtendtion frm, string xml_type)
        {
        }

        public static string GetDate(object obj, string strDateType = "day")
        {
            string result;
            // DBNull gives an empty string before any conversion is tried.
            if (Convert.IsDBNull(obj))
                return "";
            try
            {
                string resultDate = "";
                // The "u" pattern is yyyy-MM-dd HH:mm:ssZ and writes the value without converting
                // it to UTC. The first 10, 7 and 4 characters are therefore exactly yyyy-MM-dd,
                // yyyy-MM and yyyy.
                resultDate = Convert.ToDateTime(obj).ToString("u");

                switch (strDateType)
                {
                    case "day":
                        result = resultDate.Substring(0, 10);
                        break;
                    case "month":
                        result = resultDate.Substring(0, 7);
                        break;
                    case "year":
                        result = resultDate.Substring(0, 4);
                        break;
                    // Any other strDateType falls back to the day form.
                    default:
                        result = resultDate.Substring(0, 10);
                        break;
                }
                return result;
            }
            catch
            {
            }
            result = "";
            return result;
        }

        /// <summary>
        /// Loads err.log as an XML DataSet when it exists and adds a row to table log, column list,
        /// holding the current time, a newline and the text. It then rewrites the whole file. Any
        /// failure, such as an unreadable log, is swallowed and the message is lost.
        /// </summary>
        public static void exception(string ex)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists) ds.ReadXml(Application.StartupPath + "\\err.log");

                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");

                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");

                DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ex;

                ds.Tables["log"].Rows.Add(dr);

                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }
    }
}
