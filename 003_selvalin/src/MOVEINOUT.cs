/*
 * Dialog for entering or editing one receivable/payable carry-over record, which is held as a
 * nine-slot string array and handed to DBCONN on save. The constructor fills the kind combo box
 * and sets defaults for a new record, and update_fill replaces the array with a stored record for
 * editing. The user picks a group through MULTISEARCH, by button or by F12. The group's selected
 * name decides which related-item search the second picker opens; the user then enters an amount
 * and a date. Button_ok_Click validates the input, and insert_db writes the record and closes. Any
 * edit or search clears form_exit, so closing asks for confirmation unless Dbconn.message is set.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using DevExpress.XtraEditors;

namespace selvalin
{
    public class MOVEINOUT : XtraFormExtendtion
    {
        /// <summary>
        /// Win32 SendMessage import, used only by Date_picker_KeyUp to send a message straight to
        /// the date editor's window handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private extern static int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
        /// <summary>
        /// Dirty flag read by MOVEINOUT_Closing: true means close without asking. Key presses and
        /// searches set it to false, and it goes back to true only after a load in update_fill or a
        /// successful save.
        /// </summary>
        private bool form_exit = true;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.SimpleButton button3;
        private DevExpress.XtraEditors.SimpleButton button4;
        /// <summary>
        /// Record number: -1 for a new record, set from the argument in update_fill. The
        /// constructor copies it into data[6].
        /// </summary>
        private long num;
        private DevExpress.XtraEditors.DateEdit Date_picker;
        private DevExpress.XtraEditors.TextEdit Textbox_price;
        private DevExpress.XtraEditors.TextEdit Textbox_iname;
        private DevExpress.XtraEditors.TextEdit Textbox_gname;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_part;
        private DevExpress.XtraEditors.SimpleButton Button_ok;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DBCONN Dbconn;
        /// <summary>
        /// Record slots shared by every handler: 0 kind, 1 group code, 2 related item number, 3
        /// related item name, 4 amount, 5 date, 6 record number, 7 group number from the search, 8
        /// group selected name.
        /// </summary>
        private string[] data;
        private DevExpress.XtraEditors.LabelControl Label_option;

        public MOVEINOUT(DBCONN Dbconn)
        {
            // The array must exist before InitializeComponent and the defaults below, because
            // handlers and the save path index into all nine slots.
            data = new string[9];
            InitializeComponent();
            try
            {
                Combobox_part.Focus();
                this.Dbconn = Dbconn;
                style(this);

                // New-record defaults: item number "0", group number "0" and an empty group name.
                // These are the same values Combobox_part_SelectedIndexChanged resets to.
                num = -1;
                data[2] = "0";
                data[6] = num.ToString();
                data[7] = "0";
                data[8] = "";

                // SelectedIndex is set before the change handler is attached, so this first
                // selection does not run the reset logic.
                Dbconn.SettingCombobox(ref Combobox_part, "move_inout", "type");
                Combobox_part.SelectedIndex = 0;

                // The related-item picker stays disabled until a group with a usable name is
                // chosen, because button4_Click branches on data[8].
                button4.Enabled = false;

                Date_picker.DateTime = System.DateTime.Now;

                Combobox_part.SelectedIndexChanged += new EventHandler(Combobox_part_SelectedIndexChanged);
                Combobox_part.Focus();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }


        /// <summary>
        /// Loads an existing record for editing. The whole data array is replaced by what
        /// Db_fix_inout returns, and the controls are filled from it with the change handler
        /// detached, so setting the kind does not wipe the group and item just loaded.
        /// </summary>
        public void update_fill(long number)
        {
            try
            {
                data = Dbconn.Db_fix_inout(number.ToString());
                num = Dbconn.ConvertInt64(number.ToString());

                Dbconn.SettingCombobox(ref Combobox_part, "move_inout", "type");
                // Detached before SelectedIndex is set below. Otherwise
                // Combobox_part_SelectedIndexChanged would clear data[1], data[2], data[3],
                // data[7] and data[8] right after they were loaded.
                Combobox_part.SelectedIndexChanged -= new EventHandler(Combobox_part_SelectedIndexChanged);

                Textbox_gname.Text = data[1];

                // A stored kind of "2" selects the first entry; any other value, including an
                // empty one, selects the second.
                if (data[0] == "2")
                {
                    Combobox_part.SelectedIndex = 0;
                }
                else
                {
                    Combobox_part.SelectedIndex = 1;
                }

                // Any non-empty item number, even "0", enables the related-item picker.
                if (data[2] != "")
                {
                    button4.Enabled = true;
                }


                Combobox_part.SelectedIndexChanged += new EventHandler(Combobox_part_SelectedIndexChanged);
                Textbox_gname.Text = data[1];
                Textbox_iname.Text = data[3];
                // The stored amount goes through Dbconn.decom before display; Button_ok_Click
                // converts the typed text back with ConvertInt64.
                Textbox_price.Text = Dbconn.decom(data[4]);

                // Convert.ToDateTime throws on an empty or unparsable value. The catch then logs
                // the error and leaves the date at its previous value.
                Date_picker.DateTime = Convert.ToDateTime(data[5]);

                Combobox_part.SelectedIndexChanged += new EventHandler(Combobox_part_SelectedIndexChanged);


                // The load counts as unchanged, so the form closes without a prompt until the user
                // edits something.
                form_exit = true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            form_exit = true;
        }


        #region 스타일 지정
        /// <summary>
        /// Recursively walks the control tree. WinForms Buttons and Labels get the system flat
        /// style, and every control except a GroupBox gets black text, which leaves the group box
        /// caption in its designer color.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control ctrl in parent.Controls)
                {
                    Button b = ctrl as Button;
                    GroupBox g = ctrl as GroupBox;
                    Label l = ctrl as Label;

                    if (b != null)
                    {
                        b.FlatStyle = FlatStyle.System;
                    }
                    else if (l != null)
                    {
                        l.FlatStyle = FlatStyle.System;
                    }

                    if (g == null) ctrl.ForeColor = System.Drawing.Color.Black;
                    style(ctrl);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 사용되고 있는 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // No owned resources are released here; the disposal of child controls is left to the
            // base class.
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Combobox_part = new DevExpress.XtraEditors.ComboBoxEdit();
            this.button4 = new DevExpress.XtraEditors.SimpleButton();
            this.button3 = new DevExpress.XtraEditors.SimpleButton();
            this.Date_picker = new DevExpress.XtraEditors.DateEdit();
            this.Textbox_price = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_iname = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_gname = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_part.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_iname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_gname.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.Combobox_part);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.Date_picker);
            this.groupBox1.Controls.Add(this.Textbox_price);
            this.groupBox1.Controls.Add(this.Textbox_iname);
            this.groupBox1.Controls.Add(this.Textbox_gname);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Label_option);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 201);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "이월정보";
            // 
            // Combobox_part
            // 
            this.Combobox_part.Location = new System.Drawing.Point(131, 21);
            this.Combobox_part.Name = "Combobox_part";
            this.Combobox_part.Properties.Appearance.Options.UseFont = true;
            this.Combobox_part.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_part.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_part.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.Combobox_part.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.Combobox_part.Size = new System.Drawing.Size(140, 20);
            this.Combobox_part.TabIndex = 0;
            this.Combobox_part.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_part_KeyPress);
            // 
            // button4
            // 
            this.button4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button4.Appearance.Options.UseFont = true;
            this.button4.Appearance.Options.UseForeColor = true;
            this.button4.ImageIndex = 0;
            this.button4.Location = new System.Drawing.Point(247, 79);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(24, 25);
            this.button4.TabIndex = 4;
            this.button4.Text = "...";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button3.Appearance.Options.UseFont = true;
            this.button3.Appearance.Options.UseForeColor = true;
            this.button3.ImageIndex = 0;
            this.button3.Location = new System.Drawing.Point(247, 49);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(24, 25);
            this.button3.TabIndex = 2;
            this.button3.Text = "...";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.button3_KeyPress);
            // 
            // Date_picker
            // 
            this.Date_picker.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Date_picker.Location = new System.Drawing.Point(131, 139);
            this.Date_picker.Name = "Date_picker";
            this.Date_picker.Properties.Appearance.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceFocused.Options.UseFont = true;
            this.Date_picker.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.Date_picker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.Date_picker.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_picker.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Date_picker.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Date_picker.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Date_picker.Size = new System.Drawing.Size(140, 20);
            this.Date_picker.TabIndex = 6;
            this.Date_picker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Date_picker_KeyPress);
            this.Date_picker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Date_picker_KeyUp);
            // 
            // Textbox_price
            // 
            this.Textbox_price.EditValue = "0";
            this.Textbox_price.Location = new System.Drawing.Point(131, 109);
            this.Textbox_price.Name = "Textbox_price";
            this.Textbox_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_price.Properties.MaxLength = 10;
            this.Textbox_price.Size = new System.Drawing.Size(140, 20);
            this.Textbox_price.TabIndex = 5;
            this.Textbox_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_price_KeyPress);
            // 
            // Textbox_iname
            // 
            this.Textbox_iname.Location = new System.Drawing.Point(131, 79);
            this.Textbox_iname.Name = "Textbox_iname";
            this.Textbox_iname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_iname.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_iname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_iname.Properties.ReadOnly = true;
            this.Textbox_iname.Size = new System.Drawing.Size(110, 20);
            this.Textbox_iname.TabIndex = 3;
            this.Textbox_iname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_iname_KeyUp);
            // 
            // Textbox_gname
            // 
            this.Textbox_gname.Location = new System.Drawing.Point(131, 49);
            this.Textbox_gname.Name = "Textbox_gname";
            this.Textbox_gname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_gname.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_gname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_gname.Properties.ReadOnly = true;
            this.Textbox_gname.Size = new System.Drawing.Size(110, 20);
            this.Textbox_gname.TabIndex = 1;
            this.Textbox_gname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_gname_KeyUp);
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(13, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "이월일자:";
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(13, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "이월금액:";
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(13, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "관련항목:";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(13, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "그룹명:";
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(13, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "구분:";
            // 
            // Label_option
            // 
            this.Label_option.Location = new System.Drawing.Point(13, 181);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(161, 14);
            this.Label_option.TabIndex = 7;
            this.Label_option.Text = "채권/채무 이월 정보를 등록합니다.";
            // 
            // Button_ok
            // 
            this.Button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_ok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Appearance.Options.UseForeColor = true;
            this.Button_ok.Location = new System.Drawing.Point(212, 217);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new System.Drawing.Size(75, 25);
            this.Button_ok.TabIndex = 5;
            this.Button_ok.Text = "저 장";
            this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(292, 217);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 6;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // MOVEINOUT
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(374, 249);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_ok);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.Name = "MOVEINOUT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "basic_12_01";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MOVEINOUT_Closing);
            this.Load += new System.EventHandler(this.MOVEINOUT_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MOVEINOUT_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_part.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_iname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_gname.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 그룹검색창 버튼을 클릭할때 호출
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Opening a search counts as an edit, so a later close asks for confirmation even if
            // nothing is picked.
            form_exit = false;
            try
            {
                string g = "";
                // Combo index 0 searches the GR1 group list; any other index, including -1,
                // searches GR2.
                if (Combobox_part.SelectedIndex == 0)
                {
                    g = "GR1";
                }
                else
                {
                    g = "GR2";
                }

                MULTISEARCH frm;
                // The sender's runtime type name is compared with "Button". A DevExpress
                // SimpleButton reports "SimpleButton", so a click here takes the else branch and
                // passes the current group text as the initial search value.
                if (sender.GetType().Name == "Button") frm = new MULTISEARCH(g, "", Dbconn); else frm = new MULTISEARCH(g, Textbox_gname.Text, Dbconn);
                frm.ShowDialog(this);

                // An empty select_num means the search was closed without a choice, and the
                // current values are kept.
                if (frm.select_num != "")
                {
                    // Choosing a new group clears the previously chosen related item, because the
                    // item list depends on the group's selected name.
                    data[1] = "";
                    data[3] = "";
                    Textbox_iname.Text = "";
                    data[1] = frm.selectcode;
                    Textbox_gname.Text = data[1];
                    data[8] = frm.selectname;

                    data[7] = frm.select_num;

                    // A selected name of "없음" shows the placeholder text and leaves button4 as it
                    // was; any other name enables item selection.
                    if (data[8] == "없음")
                    {
                        Textbox_iname.Text = "(없음)";
                    }
                    else
                    {
                        button4.Enabled = true;
                    }
                }


                button4.Focus();

                // Disposed explicitly because ShowDialog does not dispose the form when it closes.
                frm.Dispose();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// 관련항목검색창 버튼 클릭
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // The search list depends on data[8], which is set by the group search. Values "2",
            // "3" and "4" open the OF0, UR and CD searches; any other value opens nothing and only
            // moves focus.
            form_exit = false;
            try
            {
                MULTISEARCH frm;
                switch (data[8])
                {

                    case "2":
                        if (sender.GetType().Name == "Button") frm = new MULTISEARCH("OF0", "", Dbconn); else frm = new MULTISEARCH("OF0", Textbox_iname.Text, Dbconn);
                        frm.ShowDialog(this);
                        if (frm.select_num != "")
                        {
                            // On a choice, the item number goes into data[2] for saving and the
                            // name into data[3] and the read-only box.
                            data[2] = frm.select_num;
                            data[3] = frm.selectname;
                            Textbox_iname.Text = data[3];
                        }
                        break;


                    case "3":
                        if (sender.GetType().Name == "Button") frm = new MULTISEARCH("UR", "", Dbconn); else frm = new MULTISEARCH("UR", Textbox_iname.Text, Dbconn);
                        frm.ShowDialog(this);
                        if (frm.select_num != "")
                        {
                            data[2] = frm.select_num;
                            data[3] = frm.selectname;
                            Textbox_iname.Text = data[3];
                        }
                        break;


                    case "4":
                        if (sender.GetType().Name == "Button") frm = new MULTISEARCH("CD", "", Dbconn); else frm = new MULTISEARCH("CD", Textbox_iname.Text, Dbconn);
                        frm.ShowDialog(this);
                        if (frm.select_num != "")
                        {
                            data[2] = frm.select_num;
                            data[3] = frm.selectname;
                            Textbox_iname.Text = data[3];
                        }
                        break;
                }
                Textbox_price.Focus();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Resets group and item to the new-record defaults whenever the kind changes, because a
        /// group chosen for one kind does not apply to the other.
        /// </summary>
        private void Combobox_part_SelectedIndexChanged(object sender, EventArgs e)
        {
            data[1] = "";
            data[2] = "0";
            data[3] = "";
            data[7] = "0";
            data[8] = "";
            Textbox_gname.Text = "";
            Textbox_iname.Text = "";
            button4.Enabled = false;
        }

        /// <summary>
        /// 저장 버튼 클릭
        /// </summary>
        private void Button_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // The kind is saved as the combo index, "0" or "1".
                data[0] = Combobox_part.SelectedIndex.ToString();
                data[4] = Textbox_price.Text;
                // The "u" format begins with the date as yyyy-MM-dd, so the first 10 characters
                // are the date alone, without the time.
                data[5] = Date_picker.DateTime.ToString("u").Substring(0, 10);

                // data[7] is set to "0" by the constructor and by the kind change, so the group
                // name is checked as well; num_check passes "" as well, which is why the separate
                // Trim check is needed.
                if (data[7] != "" && Textbox_gname.Text.Trim() != "" && num_check(Textbox_price.Text) && Textbox_price.Text.Trim() != "")
                {
                    data[1] = Textbox_gname.Text;
                    // The amount is parsed as a double and then passed to Dbconn.ConvertInt64;
                    // "12.5" becomes the double 12.5 before that conversion.
                    data[4] = Dbconn.ConvertInt64(Convert.ToDouble(data[4])).ToString();

                    insert_db();
                }
                else
                {

                    // Shown for an empty group, an empty amount, or an amount that num_check
                    // rejects.
                    MessageBox.Show("값이 올바르게 입력되지 않았습니다.");
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

        }

        /// <summary>
        /// 초기이월등록정보
        /// </summary>
        private void insert_db()
        {
            try
            {
                // On success the dialog returns OK, and form_exit is set first so the closing
                // handler does not ask for confirmation.
                Dbconn.Db_move_inout_update(data);
                this.DialogResult = DialogResult.OK;
                form_exit = true;
                this.Close();
            }
            catch (Exception ee)
            {
                // On a failed write the error is logged and reported, and the form stays open with
                // its data unchanged so the user can retry.
                exception(ee.ToString());
                MessageBox.Show("저장하지 못했습니다.");
            }
        }

        /// <summary>
        /// Accepts digits, at most one '.', and a leading '-'. For example "12.5" and "-7" pass,
        /// "1.2.3", "12a" and "-1x" fail. An empty string
        /// passes because the loop never runs. Char.IsNumber also accepts Unicode digits other than
        /// 0-9.
        /// </summary>
        private bool num_check(string str)
        {
            try
            {
                // Counts the decimal points seen so far; a second '.' fails the check.
                int value = 0;

                for (int i = 0; i < str.Length; i++)
                {

                    if (!Char.IsNumber(str, i))
                    {
                        // A '-' is accepted only as the first character.
                        if (i == 0 && str.Substring(0, 1) == "-")
                        {
                        }
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (value > 0)
                            {
                                return false;
                            }

                            value++;
                        }
                        else
                        {
                            // Any character that is not a digit, not a leading '-' and not the
                            // first '.' ends the check with false.
                            return false;
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // An exception, for example a null string, is logged and the method still reaches
                // return true.
                exception(ee.ToString());
            }


            return true;
        }

        /// <summary>
        /// 취소 버튼 클릭
        /// </summary>
        private void Button_cancel_Click(object sender, EventArgs e)
        {
            // Goes through MOVEINOUT_Closing, so unsaved edits still trigger the confirmation
            // prompt.
            this.Close();
        }

        #region 텍스트박스 KeyPress 이벤트 (엔터키 누르면 다음항목으로 포커스로 이동)
        private void Combobox_part_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves to the group search button, and any other key marks the form as edited.
            if (e.KeyChar == '\r') button3.Focus(); else form_exit = false;
        }
        private void Textbox_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves to the date, and any other key marks the form as edited.
            if (e.KeyChar == '\r') Date_picker.Focus(); else form_exit = false;
        }
        private void Date_picker_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves to the save button, and any other key marks the form as edited.
            if (e.KeyChar == '\r') Button_ok.Focus(); else form_exit = false;
        }
        #endregion

        /// <summary>
        /// 키 이벤트(ESC)
        /// </summary>
        private void MOVEINOUT_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes through MOVEINOUT_Closing, so unsaved edits still ask before closing.
            if (e.KeyCode == Keys.Escape) // Pressed Escape
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)  // 해당 폼의 도움말
            {
                // Opens probe.chm from the application's startup folder at the keyword-index entry
                // for this form's topic.
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "초기이월작업");
            }

            // Ctrl+S runs the same validation and save as clicking the save button.
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    Button_ok_Click(sender, e);
                }
            }
            
        }

        /// <summary>
        /// 폼이 닫힐때
        /// </summary>
        private void MOVEINOUT_Closing(object sender, FormClosingEventArgs e)
        {
            // When Dbconn.message is true, the form closes without any prompt. Otherwise an edited
            // form asks Yes/No with localized texts, and any answer other than Yes cancels the
            // close.
            if (!Dbconn.message)
            {
                if (!form_exit)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"),
                      Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        e.Cancel = true;
                }

            }
        }

        private void button3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key typed on the group button moves focus to the related-item button, including
            // Enter.
            button4.Focus();
        }

        /// <summary>
        /// The F12 counterpart of button3_Click. It chooses the search kind from the selected
        /// item's text instead of the index, sends the current group text as the initial search
        /// value, and stores the result the same way.
        /// </summary>
        private void Textbox_gname_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                form_exit = false;
                try
                {
                    string gubun = "";
                    // SelectedItem is null when nothing is selected. ToString then throws, and the
                    // catch logs the exception.
                    if ((Combobox_part.SelectedItem).ToString() == "채권이월")
                    {
                        gubun = "그룹채권";
                    }
                    else
                    {
                        gubun = "그룹채무";
                    }

                    MULTISEARCH frm;
                    if (sender.GetType().Name == "Button") frm = new MULTISEARCH(gubun, "", Dbconn); else frm = new MULTISEARCH(gubun, Textbox_gname.Text, Dbconn);
                    frm.ShowDialog(this);

                    if (frm.select_num != "")
                    {
                        data[1] = "";
                        data[3] = "";
                        Textbox_iname.Text = "";
                        data[1] = frm.selectcode;
                        Textbox_gname.Text = data[1];
                        data[8] = frm.selectname;
                        data[7] = frm.select_num;

                        if (data[8] == "없음")
                        {
                            Textbox_iname.Text = "(없음)";
                        }
                        else
                        {
                            button4.Enabled = true;
                        }
                    }

                    button4.Focus();

                    frm.Dispose();
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }

            }
        }

        /// <summary>
        /// The F12 counterpart of button4_Click. It branches on the text values "거래처", "사원" and
        /// "신용카드" in data[8], mapping them to the OF0, UR and CD searches.
        /// </summary>
        private void Textbox_iname_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                form_exit = false;
                try
                {
                    MULTISEARCH frm;
                    // Any other data[8] value opens no search, and focus still moves to the amount
                    // box.
                    switch (data[8])
                    {

                        case "거래처":
                            if (sender.GetType().Name == "Button") frm = new MULTISEARCH("OF0", "", Dbconn); else frm = new MULTISEARCH("OF0", Textbox_iname.Text, Dbconn);
                            frm.ShowDialog(this);
                            if (frm.select_num != "")
                            {
                                data[2] = frm.select_num;
                                data[3] = frm.selectname;
                                Textbox_iname.Text = data[3];
                            }
                            break;


                        case "사원":
                            if (sender.GetType().Name == "Button") frm = new MULTISEARCH("UR", "", Dbconn); else frm = new MULTISEARCH("UR", Textbox_iname.Text, Dbconn);
                            frm.ShowDialog(this);
                            if (frm.select_num != "")
                            {
                                data[2] = frm.select_num;
                                data[3] = frm.selectname;
                                Textbox_iname.Text = data[3];
                            }
                            break;


                        case "신용카드":
                            if (sender.GetType().Name == "Button") frm = new MULTISEARCH("CD", "", Dbconn); else frm = new MULTISEARCH("CD", Textbox_iname.Text, Dbconn);
                            frm.ShowDialog(this);
                            if (frm.select_num != "")
                            {
                                data[2] = frm.select_num;
                                data[3] = frm.selectname;
                                Textbox_iname.Text = data[3];
                            }
                            break;
                    }
                    Textbox_price.Focus();
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
            }
        }

        private void Date_picker_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // On F12, sends message 0x0100 (WM_KEYDOWN in Win32) with fixed parameters to the
                // date editor's own handle; other keys are ignored here.
                if (e.KeyCode == Keys.F12) SendMessage(((Control)sender).Handle, 0x0100, 115, 4063233);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        #region 예외처리
        /// <summary>
        /// Appends the error text to err.log in the startup folder. The file is XML: any existing
        /// file is read into a DataSet, a "log" table with a "list" column is ensured, and one
        /// timestamped row is added. The whole file is then rewritten. Every failure is swallowed,
        /// so logging never throws to the caller.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet dataSet = new DataSet();

                // Without an existing file the DataSet starts empty, and the table and column are
                // created below.
                if (new System.IO.FileInfo(Application.StartupPath + @"\err.log").Exists) dataSet.ReadXml(Application.StartupPath + "\\err.log");

                if (!dataSet.Tables.Contains("log")) dataSet.Tables.Add("log");
                if (!dataSet.Tables["log"].Columns.Contains("list")) dataSet.Tables["log"].Columns.Add("list");
                DataRow e1 = dataSet.Tables["log"].NewRow();
                e1["list"] = DateTime.Now.ToString() + "\n" + ee;
                dataSet.Tables["log"].Rows.Add(e1);

                dataSet.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }
        #endregion
        #region 다국어 처리
        /// <summary>
        /// Recursively localizes control captions. Each supported control's name is looked up
        /// through clsCommon.Language_Get with language type and seq "1", together with the form's
        /// text and name, and the Text is replaced unless the lookup returns "None".
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string FormText = this.Text;
            string FormName = this.Name.ToString();
            string strLanguageType = "1";
            string strLanguageSeq = "1";
            string strConvertLanguage = string.Empty;
            try
            {
                foreach (Control ctlChild in ctl.Controls)
                {
                    System.Windows.Forms.Button myButton = ctlChild as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox myGroup = ctlChild as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label myLabel = ctlChild as System.Windows.Forms.Label;
                    System.Windows.Forms.LinkLabel myLink = ctlChild as System.Windows.Forms.LinkLabel;
                    DevExpress.XtraEditors.SimpleButton myDevButton = ctlChild as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl myDevLabel = ctlChild as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage myDevTabPage = ctlChild as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl myDevtGroup = ctlChild as DevExpress.XtraEditors.GroupControl;

                    // Reset for every child, so a control of a type not listed below never reuses
                    // the previous control's translation.
                    strConvertLanguage = "None";

                    if (myButton != null)
                    {
                        strConvertLanguage = clsCommon.Language_Get(strLanguageType, strLanguageSeq,
                                FormText, FormName, ctlChild.Name.ToString());
                        if (strConvertLanguage != "None") ((System.Windows.Forms.Button)ctlChild).Text = strConvertLanguage;
                    }
                    else if (myLabel != null)
                    {
                        strConvertLanguage = clsCommon.Language_Get(strLanguageType, strLanguageSeq,
                                FormText, FormName, ctlChild.Name.ToString());
                        if (strConvertLanguage != "None") ((System.Windows.Forms.Label)ctlChild).Text = strConvertLanguage;
                    }
                    else if (myLink != null)
                    {
                        strConvertLanguage = clsCommon.Language_Get(strLanguageType, strLanguageSeq,
                             FormText, FormName, ctlChild.Name.ToString());
                        if (strConvertLanguage != "None") ((System.Windows.Forms.LinkLabel)ctlChild).Text = strConvertLanguage;
                    }
                    else if (myGroup != null)
                    {
                        strConvertLanguage = clsCommon.Language_Get(strLanguageType, strLanguageSeq,
                                FormText, FormName, ctlChild.Name.ToString());
                        if (strConvertLanguage != "None") ((System.Windows.Forms.GroupBox)ctlChild).Text = strConvertLanguage;
                    }
                    else if (myDevButton != null)
                    {
                        strConvertLanguage = clsCommon.Language_Get(strLanguageType, strLanguageSeq,
                                FormText, FormName, ctlChild.Name.ToString());
                        if (strConvertLanguage != "None") ((DevExpress.XtraEditors.SimpleButton)ctlChild).Text = strConvertLanguage;
                    }
                    else if (myDevLabel != null)
                    {
                        strConvertLanguage = clsCommon.Language_Get(strLanguageType, strLanguageSeq,
                                FormText, FormName, ctlChild.Name.ToString());
                        if (strConvertLanguage != "None") ((DevExpress.XtraEditors.LabelControl)ctlChild).Text = strConvertLanguage;
                    }
                    else if (myDevTabPage != null)
                    {
                        strConvertLanguage = clsCommon.Language_Get(strLanguageType, strLanguageSeq,
                            FormText, FormName, ctlChild.Name.ToString());
                        if (strConvertLanguage != "None") ((DevExpress.XtraTab.XtraTabPage)ctlChild).Text = strConvertLanguage;
                    }
                    else if (myDevtGroup != null)
                    {
                        strConvertLanguage = clsCommon.Language_Get(strLanguageType, strLanguageSeq,
                                FormText, FormName, ctlChild.Name.ToString());
                        if (strConvertLanguage != "None") ((DevExpress.XtraEditors.GroupControl)ctlChild).Text = strConvertLanguage;
                    }
                    // Recurses into every child, including unsupported ones, so nested controls
                    // inside panels or group boxes are also localized.
                    Convert_Language(ctlChild);
                }
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }
        }
        #endregion


        private void MOVEINOUT_Load(object sender, EventArgs e)
        {
            // The caption and name are captured before Convert_Language runs and are then used as
            // lookup keys for the form title.
            string FormText = this.Text;              // 폼 텍스트.
            string FormName = this.Name.ToString();   // 폼 네임.
            string strLanguageType = "1";             // 랭귀지 텍스트 구분.    
            string strLanguageSeq = "1";              // 랭귀지 네임 구분. 
            // Child controls are localized first; the form's own caption is replaced with the
            // lookup result afterwards.
            Convert_Language(this);
            this.Text = clsCommon.Language_Get(strLanguageType, strLanguageSeq,
                                    FormText, FormName, this.Name);
        }
    }

}
