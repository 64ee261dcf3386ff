/*
 * A shared XtraForm subclass that adds four things. It has an Alt+M shortcut that shows the form's
 * Name, and a recursive pass that replaces control captions with text looked up through
 * DBCONN.Language_Get. It also has a call that records the form's controls through
 * SqlHelper.Insert_Control, and an error logger that appends timestamped entries to err.log. The
 * designer sets KeyPreview, so the form's KeyDown handler sees keys before the focused control
 * does.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    public partial class XtraFormExtendtion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies every caption lookup in Convert_Language and starts as null, so it must be
        /// assigned before that method runs. Otherwise the first lookup throws, the catch swallows
        /// the exception and the captions stay unchanged.
        /// </summary>
        private DBCONN Dbconn2 = null;
        public XtraFormExtendtion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// alt + m: 폼 이름 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XtraFormExtendtion_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Alt alone, so Ctrl+Alt+M or Shift+Alt+M does not show the name.
            if (e.Modifiers == (Keys.Alt) && e.KeyCode == Keys.M)
            {
                MessageBox.Show(this.Name);
            }
        }
        

        /// <summary>
        /// Walks ctl.Controls depth first. For each supported control type it asks Language_Get for
        /// text keyed by language code, region code, this form's Text and Name, and the control's
        /// Name. It replaces the caption unless the answer is "None".
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string form_text = this.Text;
            string form_name = this.Name.ToString();
            string language_cd = "1"; // 언어
            string language_A1 = "1";  // 국내
            string res = string.Empty;

            // An exception from any lookup silently ends the walk at that level and leaves the
            // remaining siblings unchanged. Each recursive call has its own try, so a failure
            // inside a child's subtree stops only that subtree.
            try
            {
                foreach (Control c in ctl.Controls)
                {
                    // The first matching branch below wins. LinkLabel derives from Label, so a
                    // link label also matches lb and takes the Label branch, which sets the same
                    // Text property.
                    Button btn = c as Button;
                    GroupBox grp = c as GroupBox;
                    Label lb = c as Label;
                    LinkLabel linkLb = c as LinkLabel;
                    CheckBox ckb = c as CheckBox;
                    DevExpress.XtraEditors.SimpleButton sbtn = c as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl lblControl = c as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage xtb = c as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl groupControl = c as DevExpress.XtraEditors.GroupControl;

                    res = "None";

                    if (btn != null)
                    {
                        res = Dbconn2.Language_Get(language_cd, language_A1, form_text, form_name, c.Name.ToString());
                        if (res != "None") ((Button)c).Text = res;

                    }
                    else if (lb != null)
                    {
                        res = Dbconn2.Language_Get(language_cd, language_A1, form_text, form_name, c.Name.ToString());
                        if (res != "None") ((Label)c).Text = res;

                    }
                    else if (linkLb != null)
                    {
                        res = Dbconn2.Language_Get(language_cd, language_A1, form_text, form_name, c.Name.ToString());
                        if (res != "None") ((LinkLabel)c).Text = res;

                    }
                    else if (ckb != null)
                    {
                        res = Dbconn2.Language_Get(language_cd, language_A1, form_text, form_name, c.Name.ToString());
                        if (res != "None") ((CheckBox)c).Text = res;

                    }
                    else if (grp != null)
                    {
                        res = Dbconn2.Language_Get(language_cd, language_A1, form_text, form_name, c.Name.ToString());
                        if (res != "None") ((GroupBox)c).Text = res;

                    }
                    else if (sbtn != null)
                    {
                        res = Dbconn2.Language_Get(language_cd, language_A1, form_text, form_name, c.Name.ToString());
                        if (res != "None") ((DevExpress.XtraEditors.SimpleButton)c).Text = res;
                    }
                    else if (lblControl != null)
                    {
                        res = Dbconn2.Language_Get(language_cd, language_A1, form_text, form_name, c.Name.ToString());
                        if (res != "None") ((DevExpress.XtraEditors.LabelControl)c).Text = res;
                    }
                    else if (xtb != null)
                    {
                        res = Dbconn2.Language_Get(language_cd, language_A1, form_text, form_name, c.Name.ToString());
                        if (res != "None") ((DevExpress.XtraTab.XtraTabPage)c).Text = res;
                    }
                    else if (groupControl != null)
                    {
                        res = Dbconn2.Language_Get(language_cd, language_A1, form_text, form_name, c.Name.ToString());
                        if (res != "None") ((DevExpress.XtraEditors.GroupControl)c).Text = res;
                    }

                    // Recursion runs for every child, whether or not it matched a branch, so
                    // captions nested inside panels, group boxes and tab pages are reached too.
                    Convert_Language(c); // 재귀 호출!!   
                }
            }
            catch (Exception ee)
            {
            }
        }

        /// <summary>
        /// Passes this form together with its caption and Name to SqlHelper.Insert_Control.
        /// </summary>
        private void FinderControlName() // 컨트롤명 checkbox name 
        {
            string form_text = this.Text;
            string form_name = this.Name.ToString();
            string language_cd = "1"; // 언어
            string language_A1 = "1"; //국내

            SqlHelper.Insert_Control(this, this.Text, this.Name);


        }
        /// <summary>
        /// Appends the text with a timestamp as a new row in the 'list' column of the 'log' table
        /// in err.log. It first loads the existing file and creates the table or column when
        /// missing, and swallows any error. It shows no message box.
        /// </summary>
        public void exception(string ee)
        {

            try
            {

       
                DataSet logdt = new DataSet();
                if (System.IO.File.Exists(Application.StartupPath + "\\err.log"))
                {

                    logdt.ReadXml(Application.StartupPath + "\\err.log");
                }

                if (!logdt.Tables.Contains("log"))
                {
                    logdt.Tables.Add("log");
                }
                if (!logdt.Tables["log"].Columns.Contains("list"))
                {
                    logdt.Tables["log"].Columns.Add("list");
                }
                DataRow newProductRow = logdt.Tables["log"].NewRow();
                newProductRow["list"] = DateTime.Now.ToString() + "\n" + ee;
                logdt.Tables["log"].Rows.Add(newProductRow);

                logdt.WriteXml(Application.StartupPath + "\\err.log");

            }
            catch
            {

            }

        }
    }
}
