/*
 * Shows a small dialog for entering a deal memo, a one-line memo, or both, and hands the text back
 * through two string properties after the caller checks DialogResult. The constructor picks which
 * tab stays, depending on the type argument. The Load handler then replaces control and window
 * texts with translated strings. Save sets DialogResult to OK before closing. If the close flag is
 * set, any other way of closing asks the user to confirm. The style, translation and key handlers
 * send exceptions to an XML error log instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public class INPUTMEMO : XtraFormExtendtion
    {
	    /// <summary>
	    /// Used only to fetch the localized text of the confirmation prompt shown while closing.
	    /// </summary>
	    DBCONN	    Dbconn;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton Button_ok;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit Textbox_one_memo;
        private DevExpress.XtraEditors.MemoEdit Textbox_memo;
        /// <summary>
        /// When true, closing without OK raises a yes/no confirmation; set from the constructor
        /// argument.
        /// </summary>
        bool        closing=false;
	    /// <summary>
	    /// Ensures the initial focus move in the Activated handler happens only once.
	    /// </summary>
	    bool	    first=true;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// type 0 keeps only the memo tab, type 2 keeps only the one-line memo tab, and any other
        /// value keeps both. DialogResult starts as Cancel, so closing by any path other than Save
        /// reports Cancel.
        /// </summary>
        public INPUTMEMO(bool close, int type, DBCONN Dbconn)
        {
            closing=close;
            DialogResult = DialogResult.Cancel;

            this.Dbconn = Dbconn;
            InitializeComponent();
            if (type == 0)
            {
                // Removes the one-line memo page, which is at index 1 before anything else is
                // removed.
                tabControl1.TabPages.RemoveAt(1);
            }
            else if (type == 2)
            {
                // Removes the memo page at index 0, so the one-line memo page becomes the only
                // tab.
                tabControl1.TabPages.RemoveAt(0);
            }

            style(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Walks the control tree depth-first. Buttons and labels get the system flat style, and
        /// every control except a GroupBox gets black text. It recurses into all children,
        /// including the ones restyled here.
        /// </summary>
        void style(Control parent)
        {
	        try
	        {
             foreach (Control ctl in parent.Controls)
             {
                Button          B       = ctl as Button;
                GroupBox        G       = ctl as GroupBox;
                Label           L       = ctl as Label;

                if (B != null) B.FlatStyle = FlatStyle.System;
                else if (L != null) L.FlatStyle = FlatStyle.System;
                if (G == null) ctl.ForeColor = Color.Black;

                style(ctl);
             }
            }
	        catch (Exception ee) { exception(ee.ToString()); }
        }

        /// <summary>
        /// Reads or writes the multi-line memo editor directly, so callers can preload text before
        /// showing the dialog and read it back afterwards.
        /// </summary>
        public string Memo_Text
        {
            set
            {
                Textbox_memo.Text=value;
            }
            get 
            {
                return Textbox_memo.Text;
            }
        }

        /// <summary>
        /// Pass-through to the one-line editor, whose MaxLength of 50 caps what the user can type.
        /// </summary>
        public string One_Memo_Text
        {
            set
            {
                Textbox_one_memo.Text = value;
            }
            get
            {
                return Textbox_one_memo.Text;
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.Textbox_memo = new DevExpress.XtraEditors.MemoEdit();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_one_memo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_one_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label1.Location = new System.Drawing.Point(8, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(289, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "거래에 대한 메모 사항을 입력해주세요.";
            // 
            // Button_ok
            // 
            this.Button_ok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Appearance.Options.UseForeColor = true;
            this.Button_ok.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_ok.Location = new System.Drawing.Point(21, 161);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new System.Drawing.Size(125, 24);
            this.Button_ok.TabIndex = 3;
            this.Button_ok.Text = "저 장(&S)";
            this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_cancel.Location = new System.Drawing.Point(152, 161);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(128, 24);
            this.Button_cancel.TabIndex = 4;
            this.Button_cancel.Text = "취 소(Esc)";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.AppearancePage.Header.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.tabControl1.Location = new System.Drawing.Point(-2, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(302, 152);
            this.tabControl1.TabIndex = 5;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2});
            this.tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Textbox_memo);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(300, 118);
            this.tabPage1.Text = "메모";
            // 
            // Textbox_memo
            // 
            this.Textbox_memo.Location = new System.Drawing.Point(10, 39);
            this.Textbox_memo.Name = "Textbox_memo";
            this.Textbox_memo.Properties.Appearance.Options.UseFont = true;
            this.Textbox_memo.Size = new System.Drawing.Size(273, 69);
            this.Textbox_memo.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.Textbox_one_memo);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(300, 118);
            this.tabPage2.Text = "거래명세표 한줄메모";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(283, 31);
            this.label2.TabIndex = 1;
            this.label2.Text = "거래명세표에 표시될 메모사항을 입력해 주세요.";
            // 
            // Textbox_one_memo
            // 
            this.Textbox_one_memo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_one_memo.Location = new System.Drawing.Point(8, 46);
            this.Textbox_one_memo.Name = "Textbox_one_memo";
            this.Textbox_one_memo.Properties.Appearance.Options.UseFont = true;
            this.Textbox_one_memo.Properties.MaxLength = 50;
            this.Textbox_one_memo.Size = new System.Drawing.Size(284, 20);
            this.Textbox_one_memo.TabIndex = 0;
            // 
            // INPUTMEMO
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(302, 194);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTMEMO";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "etc_11";
            this.Activated += new System.EventHandler(this.INPUTMEMO_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTMEMO_Closing);
            this.Load += new System.EventHandler(this.INPUTMEMO_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTMEMO_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_one_memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private void Button_ok_Click(object sender, EventArgs e)
        {
            // Setting OK before Close makes the Closing handler skip the confirmation prompt.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void INPUTMEMO_KeyUp(object sender, KeyEventArgs e)
        {
	        try
	        {
                 // Escape goes through Close, so it still triggers the confirmation when the close
                 // flag is set.
                 if (e.KeyCode == Keys.Escape)
                 {
                    Close();
                 }

                 if (e.Control)
                 {
                     // Ctrl+S behaves exactly like clicking Save.
                     if (e.KeyCode == Keys.S)
                     {
                         Button_ok_Click(sender, e);
                     }
                 }
	        }
	        catch (Exception ee) { exception(ee.ToString()); }
        }

        /// <summary>
        /// Runs on every close. The prompt appears only when the close flag is true and the result
        /// is not OK. Any answer other than Yes, including closing the message box, cancels the
        /// close and keeps the dialog open.
        /// </summary>
        private void INPUTMEMO_Closing(object sender, FormClosingEventArgs e)
        {
            if (closing)
            {
                if (DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    if (MessageBox.Show( Dbconn.Language_Message_Get("INPUTBANK","Message","2"), Dbconn.Language_Message_Get("COMMON","Message","1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes) e.Cancel = true;
                }
            }
        }

        private void Textbox_memo_KeyPress(object sender, KeyPressEventArgs e)
        {
            closing = true;
        }

        /// <summary>
        /// Appends one entry to err.log in the startup folder. It loads the existing XML, ensures a
        /// "log" table with a "list" column exists, adds a row of timestamp, newline and text, then
        /// rewrites the whole file. Each call therefore grows the file by one row, and any failure
        /// while logging is silently ignored.
        /// </summary>
        void exception(string ee)
        {
	        try
	        {
                string log_path = Application.StartupPath + "\\err.log";
                DataSet log_set = new DataSet();

                // A missing file simply leaves the DataSet empty, and the next two lines create
                // the table and column.
                if (new System.IO.FileInfo(log_path).Exists) log_set.ReadXml(log_path);
                if (!log_set.Tables.Contains("log")) log_set.Tables.Add("log");
                if (!log_set.Tables["log"].Columns.Contains("list")) log_set.Tables["log"].Columns.Add("list");

                DataRow row = log_set.Tables["log"].NewRow();
                row["list"] = DateTime.Now.ToString() + "\n" + ee;
                log_set.Tables["log"].Rows.Add(row);

                log_set.WriteXml(log_path);
	        }
	        catch { }
        }

        private void INPUTMEMO_Activated(object sender, EventArgs e)
        {
            // Activated fires again each time the window regains focus. The flag stops later
            // activations from moving focus away from wherever the user left it.
            if (first)
            {
                first = false;

                Textbox_memo.Focus();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Focus follows the selected tab by position: index 0 goes to the multi-line editor,
            // and any other index goes to the one-line editor.
            if (tabControl1.SelectedTabPageIndex == 0)
            {
                Textbox_memo.Focus();
            }
            else
            {
                Textbox_one_memo.Focus();
            }
        }

        /// <summary>
        /// Recursively replaces the text of buttons, labels, link labels, group boxes, DevExpress
        /// buttons, label controls, tab pages and group controls. The text comes from
        /// clsCommon.Language_Get, keyed by language "1"/"1", the window title, the form name and
        /// the control name. The first matching type test wins for each control, and the recursion
        /// still visits every child.
        /// </summary>
        void Convert_Language(Control ctl)
        {
            // Read at call time, so it uses the designer title "etc_11" when called from Load
            // before the title is translated.
            string window_name = Text;
            string form_name = Name.ToString();

            string language_type = "1";
            string language_number = "1";

            string pattern_String = string.Empty;

            try
            {
                foreach (Control control in ctl.Controls)
                {
                    Button button = control as Button;
                    GroupBox groupBox = control as GroupBox;
                    Label label = control as Label;
                    LinkLabel linklabel = control as LinkLabel;
                    DevExpress.XtraEditors.SimpleButton sbutton = control as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl lbcontrol = control as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage xtratabPage = control as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl glcontrol = control as DevExpress.XtraEditors.GroupControl;

                    pattern_String = "None";

                    if (button != null)
                    {
                        pattern_String = clsCommon.Language_Get(language_type, language_number, window_name, form_name, control.Name.ToString());
                        // A lookup result of "None" means no translation, and the existing text is
                        // kept; this check is repeated for each control type below.
                        if (pattern_String != "None") ((Button)control).Text = pattern_String;
                    }
                    else if (label != null)
                    {
                        pattern_String = clsCommon.Language_Get(language_type, language_number, window_name, form_name, control.Name.ToString());
                        if (pattern_String != "None") ((Label)control).Text = pattern_String;
                    }
                    else if (linklabel != null)
                    {
                        pattern_String = clsCommon.Language_Get(language_type, language_number, window_name, form_name, control.Name.ToString());
                        if (pattern_String != "None") ((LinkLabel)control).Text = pattern_String;
                    }
                    else if (groupBox != null)
                    {
                        pattern_String = clsCommon.Language_Get(language_type, language_number, window_name, form_name, control.Name.ToString());
                        if (pattern_String != "None") ((GroupBox)control).Text = pattern_String;
                    }
                    else if (sbutton != null)
                    {
                        pattern_String = clsCommon.Language_Get(language_type, language_number, window_name, form_name, control.Name.ToString());
                        if (pattern_String != "None") ((DevExpress.XtraEditors.SimpleButton)control).Text = pattern_String;
                    }
                    else if (lbcontrol != null)
                    {
                        pattern_String = clsCommon.Language_Get(language_type, language_number, window_name, form_name, control.Name.ToString());
                        if (pattern_String != "None") ((DevExpress.XtraEditors.LabelControl)control).Text = pattern_String;
                    }
                    else if (xtratabPage != null)
                    {
                        pattern_String = clsCommon.Language_Get(language_type, language_number, window_name, form_name, control.Name.ToString());
                        if (pattern_String != "None") ((DevExpress.XtraTab.XtraTabPage)control).Text = pattern_String;
                    }
                    else if (glcontrol != null)
                    {
                        pattern_String = clsCommon.Language_Get(language_type, language_number, window_name, form_name, control.Name.ToString());
                        if (pattern_String != "None") ((DevExpress.XtraEditors.GroupControl)control).Text = pattern_String;
                    }

                    Convert_Language(control);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void INPUTMEMO_Load(object sender, EventArgs e)
        {
            string window_name = "etc_11";
            string form_name = this.Name.ToString();

            string language_type = "1";
            string language_number = "1";

            // Must run before the title is replaced, because Convert_Language uses the current
            // Text as its window name.
            Convert_Language(this);

            // Unlike the control texts, the title is assigned without checking for "None", so it
            // takes whatever the lookup returns.
            this.Text = clsCommon.Language_Get(language_type, language_number, window_name, form_name, this.Name);
        }
    }
}
