/*
 * Lists the rows that Dbconn5.get_bill_alert returns for today's date in a small, always-on-top
 * tool window. The constructor stores the connections, restyles the controls, builds the list
 * columns, loads the rows and places the window; the Load event then swaps control captions for
 * text from clsCommon.Language_Get. Double-clicking a row passes its hidden onum value to
 * Dbconn.Db_office_load. Every handler sends its exceptions to exception(), which appends them to
 * an XML err.log next to the executable, so failures are recorded rather than shown.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrintingLinks;

namespace selvalin
{
    public partial class BillAlert : XtraFormExtendtion
    {
        /// <summary>
        /// Used both to position this window and as the target of diagram_show.
        /// </summary>
        MAIN main;
        DBCONN Dbconn;   //전표에 대한 접근
        DBCONN5 Dbconn5;
        string id;
        /// <summary>
        /// Incremented by the number of rows each fill_data call loads; with the single call in the
        /// constructor it equals the number of listed rows.
        /// </summary>
        public int count = 0;

        /// <summary>
        /// Replaced by the query result on every fill_data call.
        /// </summary>
        DataTable dt_bill;   //어음
        DataTable dt_diary;

        /// <summary>
        /// The steps run in order: InitializeComponent must come first so the controls exist, and
        /// Dbconn5 must exist before fill_data queries it. If any step throws, the exception is
        /// logged and the rest are skipped, so the window may open empty or unpositioned.
        /// </summary>
        public BillAlert(MAIN mainform, string id, DBCONN Dbconn)
        {
            InitializeComponent();

            try
            {
                Dbconn5 = new DBCONN5(Dbconn.Oledbconn);
                main = mainform;
                this.Dbconn = Dbconn;
                this.id = id;
                style(this);
                first_set();
                fill_data();

                // Manual start position is what makes the Location below take effect.
                this.StartPosition = FormStartPosition.Manual;
                // Placed from the main form's size, not its position: a 1280x800 main form puts
                // this window at (800, 500).
                this.Location = new Point((main.Width - 480), (main.Height - 300));
            }
            catch (Exception ee)
            {
                this.exception(ee.ToString());
            }
        }

        /// <summary>
        /// Walks the control tree depth first. Buttons and labels get the system flat style. Every
        /// control except a GroupBox is set to black text, so group boxes keep the color set in the
        /// designer.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control ctl in parent.Controls)
                {
                    Button btn = ctl as Button;
                    GroupBox gb = ctl as GroupBox;
                    Label lb = ctl as Label;

                    if (btn != null)
                        btn.FlatStyle = FlatStyle.System;
                    else if (lb != null)
                        lb.FlatStyle = FlatStyle.System;

                    if (gb == null)
                        ctl.ForeColor = Color.Black;

                    // Recursion reaches nested controls, such as the ones inside groupBox1.
                    style(ctl);
                }
            }
            catch (Exception ee)
            {
                this.exception(ee.ToString());
            }
        }

        /// <summary>
        /// Replaces the designer's SmallIcon view with a details grid. The columns must match the
        /// order of the columns get_bill_alert returns, because fill_data copies them by position.
        /// </summary>
        private void first_set()
        {
            this.Listview_bill.View = View.Details;
            this.Listview_bill.Columns.Clear();
            this.Listview_bill.Items.Clear();

            this.Listview_bill.Columns.Add(clsCommon.Language_Hangul_Get("구분"), 60, HorizontalAlignment.Center);
            this.Listview_bill.Columns.Add(clsCommon.Language_Hangul_Get("만기일"), 80, HorizontalAlignment.Center);
            this.Listview_bill.Columns.Add(clsCommon.Language_Hangul_Get("어음번호"), 80, HorizontalAlignment.Center);
            this.Listview_bill.Columns.Add(clsCommon.Language_Hangul_Get("금액"), 70, HorizontalAlignment.Center);
            this.Listview_bill.Columns.Add(clsCommon.Language_Hangul_Get("거래처"), 100, HorizontalAlignment.Center);
            // Zero width hides this column, but its text is still available as SubItems[5] for the
            // double-click lookup.
            this.Listview_bill.Columns.Add("onum", 0, HorizontalAlignment.Center);
        }

        /// <summary>
        /// Each result row becomes one list item. Column 0 is the item text and every later column
        /// is added as a subitem in order. If the query returns more columns than the six headers,
        /// the extra subitems have no visible column.
        /// </summary>
        private void fill_data()
        {
            try
            {
                dt_bill = new DataTable("bill");
                // Today's date is passed as a yyyy-MM-dd string.
                dt_bill = Dbconn5.get_bill_alert(DateTime.Now.ToString("yyyy-MM-dd"));
                count += dt_bill.Rows.Count;

                if (dt_bill.Rows.Count != 0)
                {
                    for (int i = 0; i < dt_bill.Rows.Count; i++)
                    {
                        ListViewItem item = new ListViewItem(dt_bill.Rows[i][0].ToString());
                        for (int y = 1; y < dt_bill.Columns.Count; y++)
                        {
                            item.SubItems.Add(dt_bill.Rows[i][y].ToString());
                        }

                        Listview_bill.Items.Add(item);
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Forwards the given name to the main form's Menu_click.
        /// </summary>
        private void diagram_show(string name)
        {
            main.Menu_click(name);
        }

        #region ***** EVENT
        /// <summary>
        /// The list allows only one selection, so SelectedItems[0] is the clicked row.
        /// </summary>
        private void Listview_bill_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (Listview_bill.SelectedItems.Count != 0)
                {
                    string gubun = "";
                    string divorder = "";

                    // An empty or "0" onum skips the lookup. Any other non-numeric text makes
                    // Convert.ToInt32 throw, and that exception is caught and logged.
                    if (Listview_bill.SelectedItems[0].SubItems[5].Text != "" && Listview_bill.SelectedItems[0].SubItems[5].Text != "0")
                    {
                        string[] onum_detail = Dbconn.Db_office_load(Convert.ToInt32(Listview_bill.SelectedItems[0].SubItems[5].Text));
                        // The first two returned entries are joined with a comma, for example
                        // {"A","B"} gives "A,B".
                        gubun = onum_detail[0] + "," + onum_detail[1];
                        divorder = onum_detail[1];
                    }
                }
            }
            catch (Exception ee)
            {
                this.exception(ee.ToString());
            }
        }

        private void Button_billl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the whole log, appends one entry, and writes the whole file back, so the file
        /// grows by one row per call. Its own failures are swallowed so that error handling never
        /// throws back into the caller.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                FileInfo fi = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log");

                if (fi.Exists) { ds.ReadXml(Application.StartupPath + "\\err.log"); }
                // A new file, or one written without this table or column, gets the "log" table
                // and "list" column added before the row is built.
                if (!ds.Tables.Contains("log")) { ds.Tables.Add("log"); }
                if (!ds.Tables["log"].Columns.Contains("list")) { ds.Tables["log"].Columns.Add("list"); }

                DataRow row = ds.Tables["log"].NewRow();
                // Each entry is the local timestamp, a newline, and the text it was given.
                row["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(row);

                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }


        /// <summary>
        /// For each child control the first matching type in the if/else chain wins. The text is
        /// requested by form title, form name and control name, and Language_Get returning "None"
        /// leaves the caption unchanged. The recursion at the end runs for every child, matched or
        /// not, so nested controls are translated too.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            // The form title is read on every recursive call, so it must still hold its
            // untranslated value while this walk runs.
            string kor = this.Text;
            string fid = this.Name.ToString();
            string reval_lang = "1";
            string reval_Fid_Lang = "1";

            string result = string.Empty;

            try
            {
                foreach (Control ctl2 in ctl.Controls)
                {
                    Button bn = ctl2 as Button;
                    GroupBox gb = ctl2 as GroupBox;
                    Label lb = ctl2 as Label;
                    LinkLabel ll = ctl2 as LinkLabel;
                    DevExpress.XtraEditors.SimpleButton sb = ctl2 as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl lbc = ctl2 as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage xtp = ctl2 as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl grc = ctl2 as DevExpress.XtraEditors.GroupControl;
                    // Reset on each loop, so a control that matches no type is never changed by an
                    // earlier result.
                    result = "None";

                    if (bn != null)
                    {
                        result = clsCommon.Language_Get(reval_lang, reval_Fid_Lang, kor, fid, ctl2.Name.ToString());
                        switch (result)
                        {
                            case "None":
                                break;
                            default:
                                ((Button)ctl2).Text = result;
                                break;
                        }
                    }
                    else if (lb != null)
                    {
                        result = clsCommon.Language_Get(reval_lang, reval_Fid_Lang, kor, fid, ctl2.Name.ToString());
                        switch (result)
                        {
                            case "None":
                                break;
                            default:
                                ((Label)ctl2).Text = result;
                                break;
                        }
                    }
                    else if (ll != null)
                    {
                        result = clsCommon.Language_Get(reval_lang, reval_Fid_Lang, kor, fid, ctl2.Name.ToString());
                        switch (result)
                        {
                            case "None":
                                break;
                            default:
                                ((LinkLabel)ctl2).Text = result;
                                break;
                        }
                    }
                    else if (gb != null)
                    {
                        result = clsCommon.Language_Get(reval_lang, reval_Fid_Lang, kor, fid, ctl2.Name.ToString());
                        switch (result)
                        {
                            case "None":
                                break;
                            default:
                                ((GroupBox)ctl2).Text = result;
                                break;
                        }
                    }
                    else if (sb != null)
                    {
                        result = clsCommon.Language_Get(reval_lang, reval_Fid_Lang, kor, fid, ctl2.Name.ToString());
                        switch (result)
                        {
                            case "None":
                                break;
                            default:
                                ((SimpleButton)ctl2).Text = result;
                                break;
                        }

                    }
                    else if (lbc != null)
                    {
                        result = clsCommon.Language_Get(reval_lang, reval_Fid_Lang, kor, fid, ctl2.Name.ToString());
                        switch (result)
                        {
                            case "None":
                                break;
                            default:
                                ((LabelControl)ctl2).Text = result;
                                break;
                        }
                    }
                    else if (xtp != null)
                    {
                        result = clsCommon.Language_Get(reval_lang, reval_Fid_Lang, kor, fid, ctl2.Name.ToString());
                        switch (result)
                        {
                            case "None":
                                break;
                            default:
                                ((DevExpress.XtraTab.XtraTabPage)ctl2).Text = result;
                                break;
                        }
                    }
                    else if (grc != null)
                    {
                        result = clsCommon.Language_Get(reval_lang, reval_Fid_Lang, kor, fid, ctl2.Name.ToString());
                        switch (result)
                        {
                            case "None":
                                break;
                            default:
                                ((DevExpress.XtraEditors.GroupControl)ctl2).Text = result;
                                break;
                        }
                    }

                    Convert_Language(ctl2);
                }
            }
            catch (Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        #endregion

        /// <summary>
        /// The title is captured before Convert_Language and the form's own caption is translated
        /// last. This keeps the original title as the lookup key for every control, because
        /// Convert_Language reads this.Text itself.
        /// </summary>
        private void BillAlert_Load(object sender, EventArgs e)
        {
            string kor = this.Text;
            string fid = this.Name.ToString();
            string reval_lang = "1";
            string reval_Fid_Lang = "1";

            Convert_Language(this);

            //Form에 대해 컨버팅
            this.Text = clsCommon.Language_Get(reval_lang, reval_Fid_Lang, kor, fid, this.Name);
        }
    }
}
