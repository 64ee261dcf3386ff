/*
 * A modal WinForms dialog for entering or editing an item record: a code, a group name, an item
 * name and three choice values. The constructor fills the three choice combos and the group list
 * from the DBCONN it is given, and update_fill puts the form into edit mode by storing the record
 * number in num and its code in _num, while num == -1 means a new record. As a code is typed,
 * Textbox__num_TextChanged queries existing codes and fills a hidden list whose first item reports
 * whether the code is free, and both save handlers read that item before calling Db_item_input.
 * form_exit tracks keyboard edits so the closing handler can ask for confirmation, and caught
 * exceptions are appended to an XML log beside the executable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
namespace selvalin
{
    public class  INPUTINOUT : XtraFormExtendtion
    {
        /// <summary>
        /// Connection supplied by the caller; every lookup, save and localized message on this form
        /// goes through it.
        /// </summary>
        private DBCONN Dbconn;
        /// <summary>
        /// Holds the last group table read by Load_gname; Textbox__num_TextChanged declares a local
        /// of the same name that hides this field.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Code of the record loaded by update_fill; lets an edit be saved when the typed code is
        /// the record's own code, even though that code already exists.
        /// </summary>
        private string _num;
        /// <summary>
        /// Record number passed to Db_item_input; -1 (set by the constructor and clear) means a new
        /// item, any other value comes from update_fill.
        /// </summary>
        private int num;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.TextEdit Textbox__num;
        private DevExpress.XtraEditors.TextEdit Textbox_iuname;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_itype;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_iuact;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_irelative;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton button2;
        private System.Windows.Forms.ListBox Listbox_i_num;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_igname1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private DevExpress.XtraEditors.SimpleButton Button_conadd;
        /// <summary>
        /// True when no edit is pending: keystroke handlers set it false, and save, update_fill and
        /// the save-and-close paths set it true; INPUTINOUT_Closing prompts only while it is false.
        /// </summary>
        bool form_exit=true;

        public INPUTINOUT(DBCONN Dbconn)
        {
           InitializeComponent();
           try
           {
                 // Runs after InitializeComponent because it walks the control tree that method
                 // builds.
                 style(this);
                 this.Dbconn = Dbconn;
                 if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
                 Dbconn.SettingCombobox(ref Combobox_itype, "itype", "type");
                 Dbconn.SettingCombobox(ref Combobox_iuact, "iuact", "type");
                 Dbconn.SettingCombobox(ref Combobox_irelative, "relation_type", "type");
                 Load_gname();
                 // Marks the form as new-item mode until update_fill supplies a real record
                 // number.
                 num = -1;
                 // Index 0 is sent to the database as "1" by the save handlers, so these defaults
                 // store value 1 for each choice.
                 Combobox_itype.SelectedIndex = 0;
                 Combobox_iuact.SelectedIndex = 0;
                 Combobox_irelative.SelectedIndex = 0;
                 Textbox__num.Focus();
           }
           catch (Exception exc)
           {
               exception(exc.ToString());
           }
        }
        /// <summary>
        /// Inserts the first column of each returned row at positions 0..n-1 of the group combo's
        /// item list; the list is not cleared before the insert.
        /// </summary>
        private void Load_gname()
        {
            try
            {
                dt = Dbconn.Db_load_gname();
                for (int inx = 0; inx < dt.Rows.Count; inx++)
                {
                    Combobox_igname1.Properties.Items.Insert(inx, dt.Rows[inx][0]);
                }
            }
            catch (Exception exc)
            {
                exception(exc.ToString());
            }
        }
        /// <summary>
        /// Recurses through every nested control. The as-casts match only System.Windows.Forms
        /// Button and Label types, which get FlatStyle.System, while the colour line applies to
        /// every control that is not a GroupBox.
        /// </summary>
        private void style(Control parent)
        {
            try { 
                foreach (Control ctrl in parent.Controls)
                {
                    Button button = ctrl as Button;
                    GroupBox groupbox = ctrl as GroupBox;
                    Label label = ctrl as Label;

                    if (button != null) button.FlatStyle = FlatStyle.System;
                    else if (label != null) label.FlatStyle = FlatStyle.System;
                    // Group boxes keep the blue caption colour set in InitializeComponent, but
                    // their children are still visited by the recursive call below and turned
                    // black.
                    if (groupbox == null) ctrl.ForeColor = Color.Black;
                    this.style(ctrl);
                }
            }
            catch (Exception exc)
            {
                exception(exc.ToString());
            }
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox__num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_iuname = new DevExpress.XtraEditors.TextEdit();
            this.Combobox_itype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combobox_iuact = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combobox_irelative = new DevExpress.XtraEditors.ComboBoxEdit();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.Listbox_i_num = new System.Windows.Forms.ListBox();
            this.Combobox_igname1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_conadd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox__num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_iuname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_itype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_iuact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_irelative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_igname1.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(13, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "항목코드:";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(13, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "그룹명:";
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(13, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "항목명:";
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(13, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "구분:";
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(13, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "처리분류:";
            // 
            // label6
            // 
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(13, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "관련항목:";
            // 
            // Textbox__num
            // 
            this.Textbox__num.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox__num.Location = new System.Drawing.Point(163, 21);
            this.Textbox__num.Name = "Textbox__num";
            this.Textbox__num.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.Textbox__num.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox__num.Properties.Appearance.Options.UseFont = true;
            this.Textbox__num.Properties.MaxLength = 12;
            this.Textbox__num.Size = new System.Drawing.Size(215, 20);
            this.Textbox__num.TabIndex = 0;
            this.Textbox__num.TextChanged += new System.EventHandler(this.Textbox__num_TextChanged);
            this.Textbox__num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox__num_KeyDown);
            this.Textbox__num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox__num_KeyPress);
            this.Textbox__num.Leave += new System.EventHandler(this.Textbox__num_Leave);
            // 
            // Textbox_iuname
            // 
            this.Textbox_iuname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_iuname.Location = new System.Drawing.Point(163, 70);
            this.Textbox_iuname.Name = "Textbox_iuname";
            this.Textbox_iuname.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.Textbox_iuname.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_iuname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_iuname.Properties.MaxLength = 20;
            this.Textbox_iuname.Size = new System.Drawing.Size(215, 20);
            this.Textbox_iuname.TabIndex = 2;
            this.Textbox_iuname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_iuname_KeyPress);
            // 
            // Combobox_itype
            // 
            this.Combobox_itype.Location = new System.Drawing.Point(163, 94);
            this.Combobox_itype.Name = "Combobox_itype";
            this.Combobox_itype.Properties.Appearance.Options.UseFont = true;
            this.Combobox_itype.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_itype.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_itype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_itype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_itype.Size = new System.Drawing.Size(180, 20);
            this.Combobox_itype.TabIndex = 3;
            this.Combobox_itype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_itype_KeyPress);
            // 
            // Combobox_iuact
            // 
            this.Combobox_iuact.Location = new System.Drawing.Point(163, 118);
            this.Combobox_iuact.Name = "Combobox_iuact";
            this.Combobox_iuact.Properties.Appearance.Options.UseFont = true;
            this.Combobox_iuact.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_iuact.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_iuact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_iuact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_iuact.Size = new System.Drawing.Size(180, 20);
            this.Combobox_iuact.TabIndex = 4;
            this.Combobox_iuact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_iuact_KeyPress);
            // 
            // Combobox_irelative
            // 
            this.Combobox_irelative.Location = new System.Drawing.Point(163, 141);
            this.Combobox_irelative.Name = "Combobox_irelative";
            this.Combobox_irelative.Properties.Appearance.Options.UseFont = true;
            this.Combobox_irelative.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_irelative.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_irelative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_irelative.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_irelative.Size = new System.Drawing.Size(180, 20);
            this.Combobox_irelative.TabIndex = 5;
            this.Combobox_irelative.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_irelative_KeyPress);
            // 
            // button1
            // 
            this.button1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Appearance.Options.UseForeColor = true;
            this.button1.Location = new System.Drawing.Point(255, 216);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 7;
            this.button1.Text = "저 장";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button2.Appearance.Options.UseFont = true;
            this.button2.Appearance.Options.UseForeColor = true;
            this.button2.Location = new System.Drawing.Point(335, 216);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.TabIndex = 8;
            this.button2.Text = "취 소";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Listbox_i_num
            // 
            this.Listbox_i_num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_i_num.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_i_num.ItemHeight = 14;
            this.Listbox_i_num.Location = new System.Drawing.Point(163, 38);
            this.Listbox_i_num.Name = "Listbox_i_num";
            this.Listbox_i_num.Size = new System.Drawing.Size(156, 16);
            this.Listbox_i_num.TabIndex = 14;
            this.Listbox_i_num.Visible = false;
            this.Listbox_i_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listbox_i_num_KeyPress);
            this.Listbox_i_num.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_i_num_MouseUp);
            // 
            // Combobox_igname1
            // 
            this.Combobox_igname1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Combobox_igname1.Location = new System.Drawing.Point(163, 46);
            this.Combobox_igname1.Name = "Combobox_igname1";
            this.Combobox_igname1.Properties.Appearance.Options.UseFont = true;
            this.Combobox_igname1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_igname1.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_igname1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_igname1.Properties.MaxLength = 20;
            this.Combobox_igname1.Size = new System.Drawing.Size(180, 20);
            this.Combobox_igname1.TabIndex = 1;
            this.Combobox_igname1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_igname1_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Listbox_i_num);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Textbox_iuname);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Combobox_iuact);
            this.groupBox1.Controls.Add(this.Combobox_irelative);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Combobox_igname1);
            this.groupBox1.Controls.Add(this.Combobox_itype);
            this.groupBox1.Controls.Add(this.Textbox__num);
            this.groupBox1.Controls.Add(this.Label_option);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(402, 201);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "입출금항목등록";
            // 
            // Label_option
            // 
            this.Label_option.Location = new System.Drawing.Point(4, 180);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(146, 14);
            this.Label_option.TabIndex = 8;
            this.Label_option.Text = "입출금 항목 정보를 등록합니다.";
            // 
            // Button_conadd
            // 
            this.Button_conadd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_conadd.Appearance.Options.UseFont = true;
            this.Button_conadd.Appearance.Options.UseForeColor = true;
            this.Button_conadd.Location = new System.Drawing.Point(110, 216);
            this.Button_conadd.Name = "Button_conadd";
            this.Button_conadd.Size = new System.Drawing.Size(139, 25);
            this.Button_conadd.TabIndex = 6;
            this.Button_conadd.Text = "저장후추가";
            this.Button_conadd.Click += new System.EventHandler(this.Button_conadd_Click);
            // 
            // INPUTINOUT
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(422, 249);
            this.Controls.Add(this.Button_conadd);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTINOUT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "basic_06_01";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTINOUT_Closing);
            this.Load += new System.EventHandler(this.INPUTINOUT_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTINOUT_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox__num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_iuname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_itype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_iuact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_irelative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_igname1.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Rebuilds the code suggestions on every text change. Item 0 is a status line; for each
        /// returned code not equal to the typed text, the part after the typed length is
        /// incremented at the same zero-padded width if it is all numeric. Example: typed "AB", row
        /// "AB009" gives remainder "009", length 3, 9 + 1 = 10, padded to "010", suggesting
        /// "AB010"; row "AB999" gives "1000", which is longer than 3 and gets no padding.
        /// </summary>
        private void Textbox__num_TextChanged(object sender, System.EventArgs e)
        {
            int length = 0;
            int add = 0;
            Listbox_i_num.Items.Clear();
            Listbox_i_num.Hide();
            // Height 20 shows only the status line; it grows to 50 below once any rows come back.
            Listbox_i_num.Height = 20;
            if (Textbox__num.Text.Trim() != "")
            {
                try
                {
                    Listbox_i_num.Items.Insert(0, "(Available code)");
                    // The query uses the trimmed text, while the comparisons and Substring calls
                    // below use the untrimmed Text and its length.
                    System.Data.DataTable dt = Dbconn.Db_load_num(Textbox__num.Text.Trim(),"Item","icode");
                    
                    if (dt.Rows.Count != 0)
                    {
                        Listbox_i_num.Height = 50;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // The case-insensitive match replaces the status line; the save
                            // handlers look only at its first three characters.
                            if (Textbox__num.Text.ToLower() == dt.Rows[i][0].ToString().ToLower())
                            {
                                Listbox_i_num.Items[0] = "(Already it exists)";
                            }
                            else
                            {
                                // Substring assumes every returned code is at least as long as the
                                // typed text; a shorter one, or a remainder past the int range,
                                // throws and is logged by the catch below.
                                if (Check_int(dt.Rows[i][0].ToString().Substring(Textbox__num.Text.Length)))
                                {
                                    length = dt.Rows[i][0].ToString().Substring(Textbox__num.Text.Length).Length;
                                    add = Convert.ToInt32(dt.Rows[i][0].ToString().Substring(Textbox__num.Text.Length)) + 1;
                                    string int_str = add.ToString();
                                    add = int_str.Length;
                                    for (int j = 0; j < length - add; j++)
                                    {
                                        int_str = "0" + int_str;
                                    }

                                 
                                    Listbox_i_num.Items.Add(Textbox__num.Text + int_str);
                                }
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
                // Outside the try, so the list is shown even after a logged exception, with
                // whatever items were added before it.
                Listbox_i_num.Show();
            }
        }

        /// <summary>
        /// Returns true when Char.IsNumber holds for every character, which makes an empty string
        /// count as numeric.
        /// </summary>
        private bool Check_int(string str)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i))
                    {
                        return false;
                    }
                }
            }
            catch (Exception exc)
            {
                exception(exc.ToString());
            }
            return true;
        }

        /// <summary>
        /// Down arrow moves into the suggestion list without marking the form dirty; Enter returns
        /// early because Textbox__num_KeyPress handles it; every other key sets form_exit to false.
        /// </summary>
        private void Textbox__num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                Listbox_i_num.Focus();
                
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    return;
                }
                form_exit = false;
            }
        }

        /// <summary>
        /// Keeps the list open when focus has just moved into it via the Down arrow, and hides it
        /// for any other destination.
        /// </summary>
        private void Textbox__num_Leave(object sender, System.EventArgs e)
        {
            if (!Listbox_i_num.Focused)
            {
                Listbox_i_num.Hide();
            }
        }

        /// <summary>
        /// Saves through Db_item_input and closes the dialog with DialogResult.OK. The list check
        /// below is skipped when the list is empty, as it is after update_fill or for a blank code.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool bl = true;
                // Slot 0 holds the status Textbox__num_TextChanged writes: "(Available code)", or
                // "(Already it exists)" when the typed code is taken. A taken code blocks the save
                // for a new item (num == -1) and for an edit whose code was changed away from the
                // loaded _num.
                if(Listbox_i_num.Items.Count != 0  && Listbox_i_num.Items[0].ToString().Substring(0,3) != "(Av")
                {
                    if (num != -1)
                    {
                        
                        if (_num != Textbox__num.Text)
                            bl = false;
                    }
                    else
                    {
                        bl = false;
                    }
                }
                
                // The single & evaluates Check_require even when bl is already false, so an empty
                // code still shows its message and takes focus.
                if (Check_require() & bl)
                {
                    try
                    {
                        // Each combo index is sent 1-based: index 0 becomes "1" and index 2
                        // becomes "3"; update_fill subtracts 1 when reading them back, so combo
                        // item order must match the stored values.
                        if (Dbconn.Db_item_input(
                            Textbox__num.Text,
                            Combobox_igname1.Text,
                            Textbox_iuname.Text,
                            (Combobox_itype.SelectedIndex + 1).ToString(),
                            (Combobox_iuact.SelectedIndex + 1).ToString(),
                            (Combobox_irelative.SelectedIndex + 1).ToString(),
                            num, _num))
                        {
                            Load_gname();
                                this.DialogResult = DialogResult.OK;
                                // Set before Close so INPUTINOUT_Closing does not ask about
                                // changes that were just saved.
                                form_exit = true;
                                this.Close();
                        }
                        else
                        {
                            // On a false result the dialog stays open with every input intact, so
                            // the user can retry.
                            MessageBox.Show(Dbconn.Language_Message_Get("INPUTINOUT", "Message", "1"));
                        }
                    }
                    catch (Exception exc)
                    {
                        exception(exc.ToString());
                    }
                }
            }
            catch (Exception exc)
            {
                exception(exc.ToString());
            }
            }

        /// <summary>
        /// Any key pressed on a suggestion copies it into the code box. The text assignment fires
        /// Textbox__num_TextChanged, which shows the list again, so Hide must come after it. Item 0
        /// is the status line and only returns focus; with no selection (-1) SelectedItem is null
        /// and the catch logs the exception.
        /// </summary>
        private void Listbox_i_num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (Listbox_i_num.SelectedIndex != 0)
                {
                    Textbox__num.Text = Listbox_i_num.SelectedItem.ToString();
                    Combobox_igname1.Focus();
                    Listbox_i_num.Hide();
                }
                else
                {
                    Textbox__num.Focus();
                }
            }
            catch (Exception exc)
            {
                exception(exc.ToString());
            }
        }
        /// <summary>
        /// Only the code is required; the other fields are sent as they stand.
        /// </summary>
        private bool Check_require()
        {
            if (Textbox__num.Text.Trim() == "") 
            {
                MessageBox.Show(Dbconn.Language_Message_Get("INPUTINOUT", "Message", "2"));
                Textbox__num.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads record number into the form for editing and overrides the constructor's new-item
        /// defaults. Setting Textbox__num.Text fires TextChanged, which finds the record's own code
        /// and writes "(Already it exists)"; _num is what lets the save handlers accept that.
        /// Fields 3 to 5 are 1-based, so a stored "2" selects index 1.
        /// </summary>
        public void update_fill(int number)
        {
            try
            {
                string[] ddata = new string[11];
                num = number;
                ddata = Dbconn.Db_inout_load(number);
                Textbox__num.Text = ddata[0];
                _num = ddata[0];
                Combobox_igname1.Text = ddata[1];
                Textbox_iuname.Text = ddata[2];
                // A non-numeric stored value throws here; the catch logs it and the later fields
                // keep their previous values.
                Combobox_itype.SelectedIndex = Convert.ToInt32(ddata[3]) - 1;
                Combobox_iuact.SelectedIndex = Convert.ToInt32(ddata[4]) - 1;
                Combobox_irelative.SelectedIndex = Convert.ToInt32(ddata[5]) - 1;
                // Hides the list that the Text assignment above just made visible.
                Listbox_i_num.Visible = false;
            }
            catch (Exception exc)
            {
                exception(exc.ToString());
            }
            // Outside the try, so the form starts clean even when loading failed part way.
            form_exit = true;
        }

        /// <summary>
        /// Close goes through INPUTINOUT_Closing, which may prompt and cancel.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter moves along a fixed chain, code to group to name to type to action to relation to
        /// the cancel button; any other character marks the form dirty.
        /// </summary>
        private void Combobox_igname1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Textbox_iuname.Focus();
            else form_exit = false;
        }

        private void Textbox_iuname_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Combobox_itype.Focus();
            else form_exit = false;
        }

        private void Combobox_itype_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Combobox_iuact.Focus();
            else form_exit = false;
        }

        private void Combobox_iuact_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Combobox_irelative.Focus();
            else form_exit = false;
        }

        private void Combobox_irelative_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The chain ends on button2, the cancel button, not on either save button.
            if (e.KeyChar == '\r')
                button2.Focus();
            else form_exit = false;
        }

        /// <summary>
        /// F1 opens the help file beside the executable at the keyword index, and Escape closes.
        /// The Ctrl checks are separate from those branches, so Ctrl+S and Ctrl+N call the save
        /// handlers directly with these key arguments passed as plain EventArgs.
        /// </summary>
        private void INPUTINOUT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "입출금항목등록");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    button1_Click(sender, e);
                }
                else if (e.KeyCode == Keys.N)
                {
                    Button_conadd_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// When Dbconn.message is false and edits are pending, a Yes/No prompt appears with texts
        /// from the INPUTBANK and COMMON sections; any answer other than Yes cancels the close.
        /// </summary>
        private void INPUTINOUT_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!Dbconn.message)
            {
                if (!form_exit)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message","1"), 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Touches no form_exit because Textbox__num_KeyDown already skips Enter and marks every
        /// other key.
        /// </summary>
        private void Textbox__num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Combobox_igname1.Focus();
            }
        }

        /// <summary>
        /// Same validation and save as button1_Click, but when the owner form is named "INPUTBASIC"
        /// it refreshes that form's search and clears this one for the next entry instead of
        /// closing. The owner is read only after a successful save, so a missing owner throws after
        /// the record is stored and the catch logs it.
        /// </summary>
        private void Button_conadd_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool bl = true;
                if(Listbox_i_num.Items.Count !=0 && Listbox_i_num.Items[0].ToString().Substring(0,3) != "(Av")
                {
                    if(num != -1)
                    {
                        if(_num != Textbox__num.Text)
                            bl = false;
                    }
                    else
                    {
                        bl = false;
                    }
                }
                    
                if (Check_require() & bl)
                {
                    try
                    {
                        if (Dbconn.Db_item_input(
                            Textbox__num.Text,
                            Combobox_igname1.Text,
                            Textbox_iuname.Text,
                            (Combobox_itype.SelectedIndex + 1).ToString(),
                            (Combobox_iuact.SelectedIndex + 1).ToString(),
                            (Combobox_irelative.SelectedIndex + 1).ToString(),
                            num, _num))
                        {
                            // The cast depends on the owner's Name matching the INPUTBASIC type;
                            // any other owner takes the close path.
                            if (this.Owner.Name=="INPUTBASIC")
                            {
                                ((INPUTBASIC)this.Owner).Button_search_Click(sender, e);
                                // form_exit is not reset on this path, so it keeps whatever value
                                // the last keystrokes left.
                                clear();
                            }
                            else
                            {
                                form_exit = true;
                                this.Close();
                            }
                        }
                        else
                        {
                            MessageBox.Show(Dbconn.Language_Message_Get("INPUTINOUT", "Message", "1"));
                        }
                    }
                    catch (Exception exc)
                    {
                        exception(exc.ToString());
                    }
                }
            }
            catch (Exception exc)
            {
                exception(exc.ToString());
            }
        }
        /// <summary>
        /// Returns to new-item mode; _num keeps its old value, which the save checks ignore while
        /// num is -1.
        /// </summary>
        private void clear()
        {
            num = -1;
            Combobox_itype.SelectedIndex = 0;
            Combobox_iuact.SelectedIndex = 0;
            Combobox_irelative.SelectedIndex = 0;
            Combobox_igname1.Text = ""; 
            Textbox_iuname.Text = ""; 
            // An empty code makes Textbox__num_TextChanged clear and hide the suggestion list.
            Textbox__num.Text = "";
            Textbox_iuname.Text = "";
            Textbox__num.Focus();
        }
        /// <summary>
        /// Reads err.log as an XML DataSet when it exists, ensures a "log" table with a "list"
        /// column, appends one row holding the current time and the text, then rewrites the whole
        /// file. Every failure is swallowed, so logging never throws into the caller.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                System.Data.DataSet ds = new DataSet();
                if(new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }

        /// <summary>
        /// Copies the clicked suggestion into the code box; clicking the status line at index 0
        /// only closes the list. Either way focus moves to the group combo.
        /// </summary>
        private void Listbox_i_num_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Listbox_i_num.SelectedIndex != 0)
            {
                Textbox__num.Text = Listbox_i_num.SelectedItem.ToString();
                // Hidden after the Text assignment because that assignment makes
                // Textbox__num_TextChanged show the list again.
                Listbox_i_num.Visible = false;
                Combobox_igname1.Focus();

            }
            else
            {
                Listbox_i_num.Visible = false;
                Combobox_igname1.Focus();
            }
        }
        /// <summary>
        /// Walks the control tree recursively. For the first matching type in the chain below, it
        /// looks up text keyed by the form's current Text, its Name and the control's Name, and
        /// replaces the control's text unless the lookup returns "None".
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            // Read on each recursive call, so the form title must not change while the walk runs.
            string program_id = this.Text;
            string language_section = this.Name.ToString();
            string language_default = "1";
            string language_division = "1";
            string language_value = string.Empty;

            try
            {
                foreach (Control ctlname in ctl.Controls)
                {
                    Button btn = ctlname as Button;
                    GroupBox grp = ctlname as GroupBox;
                    Label lbl = ctlname as Label;
                    LinkLabel link = ctlname as LinkLabel;
                    SimpleButton sbtn = ctlname as SimpleButton;
                    LabelControl lblc = ctlname as LabelControl;
                    DevExpress.XtraTab.XtraTabPage xpage = ctlname as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl grpc = ctlname as DevExpress.XtraEditors.GroupControl;
                    language_value = "None";

                    if (btn != null)
                    {
                        language_value = clsCommon.Language_Get(language_default, language_division, program_id, language_section, ctlname.Name.ToString());
                        if (language_value != "None") ctlname.Text = language_value;
                    }
                    else if (lbl != null)
                    {
                        language_value = clsCommon.Language_Get(language_default, language_division, program_id, language_section, ctlname.Name.ToString());
                        if (language_value != "None") ctlname.Text = language_value;
                    }
                    else if (link != null)
                    {
                        language_value = clsCommon.Language_Get(language_default, language_division, program_id, language_section, ctlname.Name.ToString());
                        if (language_value != "None") ctlname.Text = language_value;
                    }
                    else if (grp != null)
                    {
                        language_value = clsCommon.Language_Get(language_default, language_division, program_id, language_section, ctlname.Name.ToString());
                        if (language_value != "None") ctlname.Text = language_value;
                    }
                    else if (sbtn != null)
                    {
                        language_value = clsCommon.Language_Get(language_default, language_division, program_id, language_section, ctlname.Name.ToString());
                        if (language_value != "None") ctlname.Text = language_value;
                    }
                    else if (lblc != null)
                    {
                        language_value = clsCommon.Language_Get(language_default, language_division, program_id, language_section, ctlname.Name.ToString());
                        if (language_value != "None") ctlname.Text = language_value;

                    }
                    else if (xpage != null)
                    {
                        language_value = clsCommon.Language_Get(language_default, language_division, program_id, language_section, ctlname.Name.ToString());
                        if (language_value != "None") ctlname.Text = language_value;

                    }
                    else if (grpc != null)
                    {
                        language_value = clsCommon.Language_Get(language_default, language_division, program_id, language_section, ctlname.Name.ToString());
                        if (language_value != "None") ctlname.Text = language_value;

                    }

                    Convert_Language(ctlname);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Captures the form's Text as the program id before Convert_Language and the title
        /// assignment below, because assigning this.Text would change the key used by both lookups.
        /// </summary>
        private void INPUTINOUT_Load(object sender, System.EventArgs e)
        {
            string program_id = this.Text;
            string language_section = this.Name.ToString();
            string language_default = "1";
            string language_division = "1";

            Convert_Language(this);

            this.Text = clsCommon.Language_Get(language_default, language_division, program_id, language_section, this.Name);
        }
        
    }
}
