/*
 * A dialog for entering the cash carry-over amount and date. The constructor loads the stored
 * amount and date through Dbconn, and saving writes the new amount, the date and the previously
 * loaded amount back through Db_move_cash_update. The form_exit flag links the handlers: it stays
 * true until a non-Enter key is typed into either editor, and while it is false, closing asks for
 * confirmation. On load, captions are swapped for translated text looked up per control, and every
 * caught exception is appended to err.log beside the executable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace selvalin
{
    /// <summary>
    /// 현금이월
    /// </summary>
    public class MOVECASH : XtraFormExtendtion
    {
        /// <summary>
        /// Holds two strings, the amount at index 0 and the date at index 1, as returned by
        /// Db_move_cash. Index 0 also serves as the fallback for invalid input and is sent to the
        /// update as the previous amount.
        /// </summary>
        private string[] data;
        private DBCONN Dbconn;
        public string serial;
        /// <summary>
        /// User id passed to the permission check in can_open.
        /// </summary>
        private string id;

        /// <summary>
        /// Told about the close through form_close(Handle) on every FormClosing event.
        /// </summary>
        MAIN Main;

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton Button_ok;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.TextEdit Textbox_price;
        private DevExpress.XtraEditors.DateEdit Date_picker;
        private DevExpress.XtraEditors.LabelControl Label_option;

        /// <summary>
        /// Starts true so an untouched form closes without a prompt; the editors' KeyPress handlers
        /// clear it and a successful save sets it again.
        /// </summary>
        private bool form_exit = true;
        private System.ComponentModel.Container components = null;

        public MOVECASH(string name, MAIN mainform, string id, DBCONN Dbconn)
        {
            this.id = id;
            InitializeComponent();
            try
            {
                style(this);
                this.Dbconn = Dbconn;
                // Starts with two empty strings so the data[0] checks have a value; the result of
                // Db_move_cash then replaces the array.
                data = new string[2];
                data[0] = "";
                data[1] = "";
                Textbox_price.Focus();

                Main = mainform;
                data = Dbconn.Db_move_cash();
                // An empty amount means nothing was saved before, so the picker defaults to today
                // and the price box keeps its designer value "0".
                if (data[0] != "")
                {
                    Textbox_price.Text = data[0];
                    // Convert.ToDateTime throws if data[1] is not a parsable date; the catch below
                    // logs it and the form still opens.
                    Date_picker.DateTime = Convert.ToDateTime(data[1]);

                }
                else
                {
                    Date_picker.DateTime = DateTime.Now;
                }
                Textbox_price.Focus();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// 이월 폼 오픈 프로그램 유저 체크
        /// </summary>
        public bool can_open()
        {
            try
            {
                // A true result from Dbconn.can_open means access is denied here: the message is
                // shown and the caller gets false.
                if (Dbconn.can_open(id, "초기이월정보", "현금잔고이월"))
                {
                    MessageBox.Show(
                        Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1")
                        , "Authority Limit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
                return false;
            }
            // An exception in the check is logged and the method returns false.
            return true;
        }

        /// <summary>
        /// Window XP 단순화면
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                // Walks the control tree depth-first. Only WinForms Button and Label get
                // FlatStyle.System, so the DevExpress editors and buttons on this form keep their
                // own look.
                foreach (Control c in parent.Controls)
                {
                    Button b = c as Button;
                    GroupBox t = c as GroupBox;
                    Label l = c as Label;

                    if (b != null)
                        b.FlatStyle = FlatStyle.System;
                    else if (l != null)
                        l.FlatStyle = FlatStyle.System;

                    // Every control except a GroupBox is turned black, so groupBox1 keeps its blue
                    // designer caption colour.
                    if (t == null) c.ForeColor = Color.Black;
                    style(c);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// Designer layout: the price box allows at most 10 characters, the date editor shows and
        /// masks yyyy-MM-dd, and the key, click, load and closing handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Date_picker = new DevExpress.XtraEditors.DateEdit();
            this.Textbox_price = new DevExpress.XtraEditors.TextEdit();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "이월금액:";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(10, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "이월일자:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.Date_picker);
            this.groupBox1.Controls.Add(this.Textbox_price);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Label_option);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(346, 111);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "이월정보";
            // 
            // Date_picker
            // 
            this.Date_picker.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Date_picker.Location = new System.Drawing.Point(131, 51);
            this.Date_picker.Name = "Date_picker";
            this.Date_picker.Properties.Appearance.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceFocused.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.Date_picker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_picker.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_picker.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Date_picker.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date_picker.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Date_picker.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date_picker.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Date_picker.Size = new System.Drawing.Size(140, 20);
            this.Date_picker.TabIndex = 1;
            this.Date_picker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Date_picker_KeyPress);
            this.Date_picker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Date_picker_KeyUp);
            // 
            // Textbox_price
            // 
            this.Textbox_price.EditValue = "0";
            this.Textbox_price.Location = new System.Drawing.Point(131, 21);
            this.Textbox_price.Name = "Textbox_price";
            this.Textbox_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_price.Properties.MaxLength = 10;
            this.Textbox_price.Size = new System.Drawing.Size(140, 20);
            this.Textbox_price.TabIndex = 0;
            this.Textbox_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_price_KeyPress);
            // 
            // Label_option
            // 
            this.Label_option.Location = new System.Drawing.Point(8, 90);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(166, 14);
            this.Label_option.TabIndex = 5;
            this.Label_option.Text = "현금 잔고의 이월정보를 등록합니다.";
            // 
            // Button_ok
            // 
            this.Button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_ok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Appearance.Options.UseForeColor = true;
            this.Button_ok.Location = new System.Drawing.Point(198, 124);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new System.Drawing.Size(75, 25);
            this.Button_ok.TabIndex = 2;
            this.Button_ok.Text = "저 장";
            this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(278, 124);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 3;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // MOVECASH
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(360, 156);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_ok);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MOVECASH";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "현금 이월";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MOVECASH_Closing);
            this.Load += new System.EventHandler(this.MOVECASH_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MOVECASH_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 입력 폼
        /// </summary>
        private void Button_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank or non-numeric input falls back to the loaded amount, so a save never
                // sends an empty string.
                if (Textbox_price.Text.Trim() == "") Textbox_price.Text = data[0];
                if (!num_check(Textbox_price.Text)) Textbox_price.Text = data[0];

                // The text is parsed as a double and converted through ConvertInt64 before being
                // sent. Format "u" gives "yyyy-MM-dd HH:mm:ssZ", so Substring(0, 10) keeps only
                // the date, for example "2013-11-18".
                Dbconn.Db_move_cash_update(Dbconn.ConvertInt64(Convert.ToDouble(Textbox_price.Text)).ToString() // 현금 이월 금액
                    , Date_picker.DateTime.ToString("u").Substring(0, 10) // 현금 이월 일시
                    , data[0] // 이전 금액
                );
                // Set before Close so the closing handler skips the unsaved-changes prompt.
                form_exit = true;
                Close();
            }
            catch (Exception s)
            {
                // An exception leaves the form open with the user's input intact.
                exception(s.ToString());
            }
        }


        /// <summary>
        /// 문자 숫자 체크
        /// </summary>
        private bool num_check(string str)
        {
            try
            {
                // Counts decimal points seen; a second one makes the check fail.
                int j = 0;
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i))
                    {
                        // A minus sign is allowed only as the first character.
                        if (i == 0 && str.Substring(0, 1) == "-") { ;}
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (j > 0)
                            {
                                return false;
                            }
                            j++;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            // An exception during the scan is logged and still counts as valid.
            return true;
        }

        /// <summary>
        /// 종료
        /// </summary>
        private void Button_cancel_Click(object sender, System.EventArgs e)
        {
            // form_exit may be false here, so closing can raise the confirmation prompt.
            Close();
        }

        /// <summary>
        /// 입력 폼
        /// </summary>
        private void Textbox_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter (13) moves focus along price, date, save; any other key marks the form as
            // edited.
            if (e.KeyChar == 13) Date_picker.Focus();
            else form_exit = false;
        }

        /// <summary>
        /// 입력 폼 
        /// </summary>
        private void Date_picker_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Button_ok.Focus();
            else form_exit = false;
        }

        /// <summary>
        /// 폼 키 이벤트
        /// </summary>
        private void MOVECASH_KeyUp(object sender, KeyEventArgs e)
        {
            // ESC 버튼을 누르면 폼이 종료됨니다
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                // Opens probe.chm beside the executable at the keyword index entry for initial
                // carry-over work.
                System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", System.Windows.Forms.HelpNavigator.KeywordIndex, "초기이월작업");
            }

            // Ctrl + S의 단축키를 누르면 이월작업 실행된다
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    Button_ok_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// 종료
        /// </summary>
        private void MOVECASH_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // When Dbconn.message is true, the prompt is skipped entirely.
            if (!Dbconn.message)
            {
                if (!form_exit)
                {
                    // Any answer other than Yes cancels the close and keeps the edits.
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2")
                        , Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) e.Cancel = true;
                }
            }
            // Runs on every FormClosing event, including ones cancelled above.
            Main.form_close(Handle);
        }

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr handle, uint msg, int wPara, int lPara);

        /// <summary>
        /// 입력 폼
        /// </summary>
        private void Date_picker_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // On F12, a fixed key-down message built from constant parameters is sent straight
                // to the editor's window handle, so the editor handles it as a different
                // keystroke.
                if (e.KeyCode == Keys.F12) SendMessage(((Control)sender).Handle, 0x100, 115, 0x3E0001);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

       /// <summary>
        /// 오류일 경우 로그 생성
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                // The log is an XML DataSet. An existing file is read first, so the whole file is
                // rewritten with the new row appended.
                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + @"\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                // Ensures the table and column exist for a new or unexpected file before the row
                // is added.
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                DataRow dr = ds.Tables["log"].NewRow();
                // Each entry is the local timestamp, a newline, then the exception text.
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch { ;}
        }

        /// <summary>
        /// 언어 지정
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string Form_Caption = this.Text;
            string Form_Name = this.Name.ToString();
            // Language and country codes are fixed at "1" for every lookup.
            string Language = "1";
            string Country = "1";
            string Sentence = String.Empty;

            try
            {

                foreach (Control c in ctl.Controls)
                {
                    Button b = c as Button;
                    GroupBox t = c as GroupBox;
                    Label l = c as Label;
                    LinkLabel k = c as LinkLabel;
                    DevExpress.XtraEditors.SimpleButton sb = c as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl lc = c as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage XtraTbPage = c as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl XtraTbGroup = c as DevExpress.XtraEditors.GroupControl;

                    // "None" is the sentinel meaning no translation, so the designer text is left
                    // unchanged.
                    Sentence = "None";

                    // Only the first matching type branch runs for each control; the lookup key is
                    // the form caption, the form name and the control name.
                    if (b != null)
                    {
                        Sentence = clsCommon.Language_Get(Language, Country, Form_Caption, Form_Name, c.Name.ToString());
                        if (Sentence != "None") ((Button)c).Text = Sentence;
                    }
                    else if (l != null)
                    {
                        Sentence = clsCommon.Language_Get(Language, Country, Form_Caption, Form_Name, c.Name.ToString());
                        if (Sentence != "None") ((Label)c).Text = Sentence;
                    }
                    else if (k != null)
                    {
                        Sentence = clsCommon.Language_Get(Language, Country, Form_Caption, Form_Name, c.Name.ToString());
                        if (Sentence != "None") ((LinkLabel)c).Text = Sentence;
                    }
                    else if (t != null)
                    {
                        Sentence = clsCommon.Language_Get(Language, Country, Form_Caption, Form_Name, c.Name.ToString());
                        if (Sentence != "None") ((GroupBox)c).Text = Sentence;
                    }
                    else if (sb != null)
                    {
                        Sentence = clsCommon.Language_Get(Language, Country, Form_Caption, Form_Name, c.Name.ToString());
                        if (Sentence != "None") ((DevExpress.XtraEditors.SimpleButton)c).Text = Sentence;
                    }
                    else if (lc != null)
                    {
                        Sentence = clsCommon.Language_Get(Language, Country, Form_Caption, Form_Name, c.Name.ToString());
                        if (Sentence != "None") ((DevExpress.XtraEditors.LabelControl)c).Text = Sentence;
                    }
                    else if (XtraTbPage != null)
                    {
                        Sentence = clsCommon.Language_Get(Language, Country, Form_Caption, Form_Name, c.Name.ToString());
                        if (Sentence != "None") ((DevExpress.XtraTab.XtraTabPage)c).Text = Sentence;
                    }
                    else if (XtraTbGroup != null)
                    {
                        Sentence = clsCommon.Language_Get(Language, Country, Form_Caption, Form_Name, c.Name.ToString());
                        if (Sentence != "None") ((DevExpress.XtraEditors.GroupControl)c).Text = Sentence;
                    }
                    // Recurses into every control, matched or not, so labels inside groupBox1 are
                    // reached.
                    Convert_Language(c);

                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        private void MOVECASH_Load(object sender, System.EventArgs e)
        {
            // Captured before Convert_Language runs, so every lookup uses the designer caption "현금
            // 이월" as its key.
            string Form_Caption = this.Text;
            string Form_Name = this.Name.ToString();
            string Language = "1";
            string Country = "1";
            Convert_Language(this);
            // The title is translated last, with the form's own name as the control key.
            this.Text = clsCommon.Language_Get(Language, Country, Form_Caption, Form_Name, this.Name);
        }
    }
}
