/*
 * Dialog form that adds or edits a bank account record through the shared DBCONN object. The code,
 * bank name, account number, holder and memo fields are passed to Db_bank_input on save. While the
 * code is typed, TextChanged looks up existing codes with the same prefix and offers the next
 * numbered code in a pop-up list under the field, picked by mouse or key. To edit an existing row,
 * call update_fill before the form is shown: it records the row number and the original code and
 * name, which each save passes back. The form_exit flag tracks unsaved typing so that closing asks
 * for confirmation, and caught exceptions are appended to an XML error log in the startup folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.Odbc;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.Utils;


namespace selvalin
{
    public class INPUTBANK : XtraFormExtendtion
    {
        /// <summary>
        /// Database helper passed in by the caller; loading, saving, code lookups and localized
        /// messages all go through it.
        /// </summary>
        DBCONN Dbconn;
        /// <summary>
        /// Row number handed to Db_bank_load by update_fill; it stays -1 on a fresh form and after
        /// clear().
        /// </summary>
        int num;
        /// <summary>
        /// Code as loaded by update_fill (txt[0]), kept apart from the editable text box and passed
        /// to Db_bank_input alongside the edited value.
        /// </summary>
        string _num;
        /// <summary>
        /// Bank name as loaded by update_fill (txt[1]), passed to Db_bank_input in the same way.
        /// </summary>
        string number;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private System.Windows.Forms.CheckBox Checkbox_baact;
        private DevExpress.XtraEditors.TextEdit Textbox_ba_num;
        private DevExpress.XtraEditors.TextEdit Textbox_banumber;
        private DevExpress.XtraEditors.TextEdit Textbox_baurl;
        private DevExpress.XtraEditors.SimpleButton Button_input;
        private DevExpress.XtraEditors.SimpleButton Button_clear;
        private System.Windows.Forms.ListBox Listbox_ba_num;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.TextEdit Textbox_baname;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private DevExpress.XtraEditors.SimpleButton Button_conadd;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.TextEdit Textbox_person;
        /// <summary>
        /// True when nothing has been typed since opening, loading or saving. Each non-Enter key
        /// press in the wired text boxes sets it false, and INPUTBANK_Closing then asks before
        /// closing.
        /// </summary>
        private bool form_exit = true;
        private System.ComponentModel.Container components = null;

        public INPUTBANK(DBCONN Dbconn)
        {
            InitializeComponent();
            num = -1;
            try
            {
                // Restyles and recolours every nested control before any data is loaded.
                style(this);

                this.Dbconn = Dbconn;
                // The connection is opened only when Oledb_run returns true; the form keeps using
                // this same Dbconn for every later call.
                if (Dbconn.Oledb_run())
                    Dbconn.Oledb_Open();

                Textbox_ba_num.Focus();

                // The suggestion list starts hidden; Textbox_ba_num_TextChanged shows it once a
                // code is typed.
                Listbox_ba_num.Hide();

            }catch(Exception e)
            {
                exception(e.ToString());
            }
        }


        /// <summary>
        /// Walks the control tree depth-first. WinForms Button and Label controls get the system
        /// flat style, and every control except a GroupBox gets black text, so group boxes keep the
        /// colour set in InitializeComponent.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control ctl in parent.Controls)
                {
                    Button _ctl = ctl as Button;
                    GroupBox _ctl1 = ctl as GroupBox;
                    Label _ctl2 = ctl as Label;

                    if (_ctl != null) _ctl.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    else if (_ctl2 != null) _ctl2.FlatStyle = System.Windows.Forms.FlatStyle.System;

                    if (_ctl1 == null)
                        ctl.ForeColor = Color.Black;

                    style(ctl);
                }
            }catch(Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Returns true when every character passes Char.IsNumber, which accepts any Unicode
        /// numeric character, not only 0–9. An empty string returns true, and after an exception is
        /// logged the method also returns true.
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
                
            }catch(Exception e)
            {
                exception(e.ToString());
            }

            return true;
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

        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Checkbox_baact = new System.Windows.Forms.CheckBox();
            this.Textbox_ba_num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_banumber = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_baurl = new DevExpress.XtraEditors.TextEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
            this.Listbox_ba_num = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Textbox_person = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_baname = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_conadd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ba_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_banumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baurl.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_person.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baname.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(-8, -17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "계좌코드";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(8, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "은행코드:";
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(8, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "계좌번호:";
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(8, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "간단메모:";
            // 
            // Checkbox_baact
            // 
            this.Checkbox_baact.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_baact.Location = new System.Drawing.Point(92, 150);
            this.Checkbox_baact.Name = "Checkbox_baact";
            this.Checkbox_baact.Size = new System.Drawing.Size(76, 26);
            this.Checkbox_baact.TabIndex = 5;
            this.Checkbox_baact.Text = "휴면계좌";
            this.Checkbox_baact.Visible = false; 
            this.Checkbox_baact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_baact_KeyPress);
            // 
            // Textbox_ba_num
            // 
            this.Textbox_ba_num.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_ba_num.Location = new System.Drawing.Point(116, 21);
            this.Textbox_ba_num.Name = "Textbox_ba_num";
            this.Textbox_ba_num.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.Textbox_ba_num.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_ba_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_ba_num.Properties.MaxLength = 12;
            this.Textbox_ba_num.Size = new System.Drawing.Size(184, 20);
            this.Textbox_ba_num.TabIndex = 0;
            this.Textbox_ba_num.TextChanged += new System.EventHandler(this.Textbox_ba_num_TextChanged);
            this.Textbox_ba_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_ba_num_KeyDown);
            this.Textbox_ba_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_ba_num_KeyPress);
            this.Textbox_ba_num.Leave += new System.EventHandler(this.Textbox_ba_num_Leave);
            // 
            // Textbox_banumber
            // 
            this.Textbox_banumber.Location = new System.Drawing.Point(116, 73);
            this.Textbox_banumber.Name = "Textbox_banumber";
            this.Textbox_banumber.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.Textbox_banumber.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_banumber.Properties.Appearance.Options.UseFont = true;
            this.Textbox_banumber.Properties.MaxLength = 20;
            this.Textbox_banumber.Size = new System.Drawing.Size(184, 20);
            this.Textbox_banumber.TabIndex = 2;
            this.Textbox_banumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_banumber_KeyPress_1);
            // 
            // Textbox_baurl
            // 
            this.Textbox_baurl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_baurl.Location = new System.Drawing.Point(116, 124);
            this.Textbox_baurl.Name = "Textbox_baurl";
            this.Textbox_baurl.Properties.Appearance.Options.UseFont = true;
            this.Textbox_baurl.Properties.MaxLength = 40;
            this.Textbox_baurl.Size = new System.Drawing.Size(184, 20);
            this.Textbox_baurl.TabIndex = 4;
            this.Textbox_baurl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_baurl_KeyPress_1);
            // 
            // Button_input
            // 
            this.Button_input.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new System.Drawing.Point(194, 223);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(75, 24);
            this.Button_input.TabIndex = 7;
            this.Button_input.Text = "저 장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Button_clear
            // 
            this.Button_clear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Appearance.Options.UseForeColor = true;
            this.Button_clear.Location = new System.Drawing.Point(275, 223);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new System.Drawing.Size(75, 24);
            this.Button_clear.TabIndex = 8;
            this.Button_clear.Text = "취 소";
            this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
            // 
            // Listbox_ba_num
            // 
            this.Listbox_ba_num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_ba_num.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_ba_num.ItemHeight = 14;
            this.Listbox_ba_num.Location = new System.Drawing.Point(116, 40);
            this.Listbox_ba_num.Name = "Listbox_ba_num";
            this.Listbox_ba_num.Size = new System.Drawing.Size(184, 2);
            this.Listbox_ba_num.TabIndex = 13;
            this.Listbox_ba_num.Visible = false;
            this.Listbox_ba_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listbox_ba_num_KeyPress);
			this.Listbox_ba_num.MouseUp += new System.Windows.Forms.MouseEventHandler(listb_MouseUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Textbox_person);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Listbox_ba_num);
            this.groupBox1.Controls.Add(this.Textbox_baname);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Checkbox_baact);
            this.groupBox1.Controls.Add(this.Textbox_banumber);
            this.groupBox1.Controls.Add(this.Textbox_baurl);
            this.groupBox1.Controls.Add(this.Textbox_ba_num);
            this.groupBox1.Controls.Add(this.Label_option);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(342, 210);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "은행계좌등록";
            // 
            // Textbox_person
            // 
            this.Textbox_person.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_person.Location = new System.Drawing.Point(116, 99);
            this.Textbox_person.Name = "Textbox_person";
            this.Textbox_person.Properties.Appearance.Options.UseFont = true;
            this.Textbox_person.Properties.MaxLength = 20;
            this.Textbox_person.Size = new System.Drawing.Size(108, 20);
            this.Textbox_person.TabIndex = 3;
            this.Textbox_person.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_person_KeyPress);
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(8, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "예금주:";
            // 
            // Textbox_baname
            // 
            this.Textbox_baname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_baname.Location = new System.Drawing.Point(116, 47);
            this.Textbox_baname.Name = "Textbox_baname";
            this.Textbox_baname.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.Textbox_baname.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_baname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_baname.Properties.MaxLength = 20;
            this.Textbox_baname.Size = new System.Drawing.Size(184, 20);
            this.Textbox_baname.TabIndex = 1;
            this.Textbox_baname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_baname_KeyPress_1);
            // 
            // label7
            // 
            this.label7.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label7.Location = new System.Drawing.Point(8, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 14);
            this.label7.TabIndex = 14;
            this.label7.Text = "은행명:";
            // 
            // Label_option
            // 
            this.Label_option.Location = new System.Drawing.Point(8, 189);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(142, 14);
            this.Label_option.TabIndex = 7;
            this.Label_option.Text = "사용할 계좌정보를 등록합니다.";
            // 
            // Button_conadd
            // 
            this.Button_conadd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_conadd.Appearance.Options.UseFont = true;
            this.Button_conadd.Appearance.Options.UseForeColor = true;
            this.Button_conadd.Location = new System.Drawing.Point(49, 223);
            this.Button_conadd.Name = "Button_conadd";
            this.Button_conadd.Size = new System.Drawing.Size(139, 24);
            this.Button_conadd.TabIndex = 6;
            this.Button_conadd.Text = "저장후추가";
            this.Button_conadd.Click += new System.EventHandler(this.Button_conadd_Click);
            // 
            // INPUTBANK
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(356, 256);
            this.Controls.Add(this.Button_conadd);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button_clear);
            this.Controls.Add(this.Button_input);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTBANK";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "basic_07_01";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTBANK_Closing);
            this.Load += new System.EventHandler(this.INPUTBANK_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTBANK_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ba_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_banumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baurl.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_person.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baname.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Saves and closes. The code, bank name and account number must all be non-empty;
        /// otherwise a localized message is shown and nothing is saved. If Db_bank_input returns
        /// false, the form stays open with its contents. On success form_exit is set before Close,
        /// so the closing handler does not ask about unsaved input.
        /// </summary>
        private void Button_input_Click(object sender, EventArgs e)
        {
            try
            {
                if (Textbox_ba_num.Text != "" && Textbox_baname.Text != "" && Textbox_banumber.Text != "")
                {
                    if (this.Dbconn.Db_bank_input(Textbox_ba_num.Text, Textbox_baname.Text, Textbox_banumber.Text, Textbox_baurl.Text, Checkbox_baact.Checked, num, _num, number,Textbox_person.Text))
                    {
                        this.DialogResult = DialogResult.OK;
                        form_exit = true;
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "1"));
                }
            }catch(Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Any key pressed in the list copies the selected suggestion into the code box and moves
        /// on to the bank name. Index 0 is the status line, not a code, so choosing it only returns
        /// focus to the code box.
        /// </summary>
        private void Listbox_ba_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Listbox_ba_num.SelectedIndex != 0)
                {
                    Textbox_ba_num.Text = Listbox_ba_num.SelectedItem.ToString();
                    Textbox_baname.Focus();
                    Listbox_ba_num.Hide();
                }
                else
                {
                    Textbox_ba_num.Focus();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Rebuilds the suggestion list on every change to the code text, starting hidden at the
        /// default height of 20.
        /// </summary>
        private void Textbox_ba_num_TextChanged(object sender, EventArgs e)
        {
            int suffix_len = 0;
            int next_num = 0;
            Listbox_ba_num.Items.Clear();
            Listbox_ba_num.Hide();
            Listbox_ba_num.Height = 20;

            if (Textbox_ba_num.Text.Trim() != "")
            {
                try
                {
                    // Index 0 always holds a status line, which is overwritten below when an exact
                    // match exists; real suggestions start at index 1.
                    Listbox_ba_num.Items.Insert(0, "(Available code)");

                    string result;
                    DataTable dt = new DataTable();
                    // Db_load_num receives the trimmed text, the table name and the column to
                    // search; column 0 of each returned row holds a code.
                    dt = Dbconn.Db_load_num(Textbox_ba_num.Text.Trim(), "Bank", "bacode");

                    if (dt.Rows.Count != 0)
                    {
                        Listbox_ba_num.Height = 50;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // For an exact match ignoring case, this row gives no suggestion; only
                            // the status line changes.
                            if (Textbox_ba_num.Text.ToLower() == dt.Rows[i][0].ToString().ToLower())
                            {
                                Listbox_ba_num.Items[0] = "(Already it exists)";
                            }
                            else
                            {
                                // For a longer code, the part after the typed prefix must be
                                // numeric, or the row gives no suggestion.
                                if (Check_int(dt.Rows[i][0].ToString().Substring(Textbox_ba_num.Text.Length)))
                                {
                                    suffix_len = dt.Rows[i][0].ToString().Substring(Textbox_ba_num.Text.Length).Length;
                                    // Example: typing "BK" with an existing "BK009" gives the
                                    // suffix "009", suffix_len 3 and next_num 10.
                                    next_num = Convert.ToInt32(dt.Rows[i][0].ToString().Substring(Textbox_ba_num.Text.Length)) + 1;

                                    result = next_num.ToString();

                                    // next_num is reused here to hold the digit count of the
                                    // incremented number.
                                    next_num = result.Length;
                                    // Left-pads with zeros back to the original suffix width, so
                                    // "10" becomes "010" and the suggestion is "BK010". If the
                                    // number gains a digit, as "999" becomes "1000", the loop runs
                                    // zero times and the suggestion is "BK1000".
                                    for (int j = 0; j < (suffix_len - next_num); j++)
                                    {
                                        result = "0" + result;
                                    }
                                    Listbox_ba_num.Items.Add(Textbox_ba_num.Text + result);
                                }
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    exception(err.ToString());
                }

                // The list is shown even when no rows come back, holding only the status line.
                Listbox_ba_num.Show();
            }
        }
        /// <summary>
        /// The Down arrow moves focus into the suggestion list so a code can be picked by keyboard.
        /// </summary>
        private void Textbox_ba_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                Listbox_ba_num.Focus();
            }
        }
        /// <summary>
        /// Hides the list unless focus has moved into it, which keeps it open for the Down-arrow
        /// path.
        /// </summary>
        private void Textbox_ba_num_Leave(object sender, EventArgs e)
        {
            if (!Listbox_ba_num.Focused)
            {
                Listbox_ba_num.Hide();
            }
        }

        /// <summary>
        /// Closes without saving; INPUTBANK_Closing still asks for confirmation if form_exit is
        /// false.
        /// </summary>
        private void Button_clear_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 텍스트박스 이동
        private void Textbox_baname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Textbox_banumber.Focus();
            else
                form_exit = false;
        }

        private void Textbox_banumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Textbox_baurl.Focus();
            else
                form_exit = false;
        }

        private void Textbox_baurl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Checkbox_baact.Focus();
            else
                form_exit = false;
        }

        private void Checkbox_baact_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Button_conadd.Focus();
            else
                form_exit = false;
        }
        #endregion

        /// <summary>
        /// Form-level shortcuts. F1 opens the help file from the startup folder at the given
        /// keyword, Escape closes, Ctrl+S runs the plain save and Ctrl+N runs save-and-add, with
        /// the same checks as the buttons.
        /// </summary>
        private void INPUTBANK_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\probe.chm",
                                HelpNavigator.KeywordIndex, "은행계좌등록");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    Button_input_Click(sender, e);
                }
                else if (e.KeyCode == Keys.N)
                {
                    Button_conadd_Click(sender, e);
                }
            }
        }
        
        /// <summary>
        /// Confirmation is skipped entirely when Dbconn.message is true. Otherwise unsaved typing
        /// (form_exit false) brings up a Yes/No warning, and any answer other than Yes cancels the
        /// close.
        /// </summary>
        private void INPUTBANK_Closing(object sender, FormClosingEventArgs e)
        {
            if (Dbconn.message == false)
            {
                if (form_exit == false)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Enter moves focus along the chain code → bank name → account number → holder → memo →
        /// save button; any other key marks the form as having unsaved input.
        /// </summary>
        private void Textbox_ba_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
            {
                Textbox_baname.Focus();
            }else
                form_exit = false;
        }
        
        /// <summary>
        /// Save-and-add, with the same checks and save call as Button_input_Click. When the owner
        /// form is named INPUTBASIC, its search is re-run and the fields are cleared for another
        /// entry; with any other owner the form closes.
        /// </summary>
        private void Button_conadd_Click(object sender, EventArgs e)
        {
            try
            {
                if (Textbox_ba_num.Text != "" && Textbox_baname.Text != "" && Textbox_banumber.Text != "")
                {
                    if (this.Dbconn.Db_bank_input(Textbox_ba_num.Text, Textbox_baname.Text, Textbox_banumber.Text, Textbox_baurl.Text, Checkbox_baact.Checked, num, _num, number, Textbox_person.Text))
                    {
                        if (this.Owner.Name == "INPUTBASIC")
                        {
                            ((INPUTBASIC)this.Owner).Button_search_Click(sender, e);
                            clear();
                            form_exit = true;
                        }
                        else
                        {
                            form_exit = true;
                            Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "1"));
                }
            }catch(Exception err)
            {
                exception(err.ToString());
            }
        }

        private void Textbox_person_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
            {
                Textbox_baurl.Focus();
            }else
                form_exit = false;
        }

        private void Textbox_banumber_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
            {
                Textbox_person.Focus();
            }else
                form_exit = false;
        }

        private void Textbox_baname_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
            {
                Textbox_banumber.Focus();
            }else
                form_exit = false;
        }

        private void Textbox_baurl_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
            {
                Button_input.Focus();
            }else
            {
                form_exit = false;
            }
        }
        /// <summary>
        /// Returns the form to its new-record state: row number back to -1, original code and name
        /// emptied, all fields and the checkbox reset, list hidden and focus on the code box.
        /// </summary>
        private void clear()
        {
            try
            {
                num = -1;
                Textbox_ba_num.Text = "";
                _num = "";
                Textbox_baname.Text = "";
                number = "";
                Textbox_banumber.Text = "";
                Textbox_baurl.Text = "";
                Textbox_person.Text = "";
                Checkbox_baact.Checked = false;

                Listbox_ba_num.Visible = false;

                Textbox_ba_num.Focus();

                form_exit = true;

            }catch(Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Loads an existing row for editing. Db_bank_load returns six strings in the order code,
        /// bank name, account number, memo, flag and holder. The code and name are also kept in
        /// _num and number, so the save call passes both the original and the edited values.
        /// </summary>
        public void update_fill(int row_num)
        {
            try
            {
                String[] txt = new string[6];
                num = row_num;

                txt = Dbconn.Db_bank_load(num);

                Textbox_ba_num.Text = txt[0];
                _num = txt[0];
                Textbox_baname.Text = txt[1];
                number = txt[1];
                Textbox_banumber.Text = txt[2];
                Textbox_baurl.Text = txt[3];

                // Only "1" checks the box; any other value leaves the checkbox as it was.
                if (txt[4] == "1")
                    Checkbox_baact.Checked = true;

                Textbox_person.Text = txt[5];

                // Setting the code text above fires Textbox_ba_num_TextChanged, which shows the
                // suggestion list; it is hidden again here.
                Listbox_ba_num.Visible = false;

                // Filling the fields from code does not count as unsaved input.
                form_exit = true;
            }catch(Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Appends a message to err.log in the startup folder. The existing file is read as an XML
        /// DataSet, and a "log" table with a "list" column is created when missing. A row holding
        /// the current time and the message is added, and the whole set is rewritten. Any failure
        /// here is swallowed, so logging never throws into the caller.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet DS = new DataSet();

                if (new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log").Exists)
                    DS.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");

                if (!DS.Tables.Contains("log"))
                    DS.Tables.Add("log");

                if (!DS.Tables["log"].Columns.Contains("list"))
                    DS.Tables["log"].Columns.Add("list");

                DataRow DR = DS.Tables["log"].NewRow();
                DR["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                DS.Tables["log"].Rows.Add(DR);
                DS.WriteXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
            }
            catch { }
        }


        /// <summary>
        /// Clicking a suggestion (index above 0) copies it into the code box; clicking the status
        /// line or empty space just closes the list. Either way, focus moves to the bank name.
        /// </summary>
        private void listb_MouseUp(System.Object sender,System.Windows.Forms.MouseEventArgs e)
        {
            if (Listbox_ba_num.SelectedIndex > 0)
            {
                Textbox_ba_num.Text = Listbox_ba_num.SelectedItem.ToString();
                Listbox_ba_num.Visible = false;
                Textbox_baname.Focus();
            }
            else
            {
                Listbox_ba_num.Visible = false;
                Textbox_baname.Focus();
            }
        }

        /// <summary>
        /// Recursively replaces the text of buttons, labels, link labels, group boxes, DevExpress
        /// buttons, label controls, tab pages and group controls. Each new text is what
        /// clsCommon.Language_Get returns for the form's current title, form name and control name.
        /// A result of "None" means no entry, so the designer text is kept; input boxes are not
        /// touched.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string strPage = this.Text;
            string strFormname = this.Name.ToString();
            string strUser = "1";
            string strType = "1";
            string strCon = string.Empty;
            try
            { 
                foreach (Control _ctl in ctl.Controls)
                {
                    Button _octl =  _ctl as Button;
                    GroupBox _octl1 = _ctl as GroupBox;
                    Label _octl2 = _ctl as Label;
                    LinkLabel _oct3 = _ctl as LinkLabel;
                    SimpleButton _oct4 = _ctl as SimpleButton;
                    LabelControl _oct5 = _ctl as LabelControl;
                    DevExpress.XtraTab.XtraTabPage _oct6 = _ctl as DevExpress.XtraTab.XtraTabPage;                    
                    GroupControl _oct7 = _ctl as GroupControl;                                     
                                       
                    strCon = "None";
                    if (_octl != null)
                    {
                        strCon = clsCommon.Language_Get(strUser, strType, strPage, strFormname, _ctl.Name.ToString());
                        if (strCon != "None")                        
                            _ctl.Text = strCon;
                    }
                    else if (_octl2 != null)
                    {
                        strCon = clsCommon.Language_Get(strUser, strType, strPage, strFormname, _ctl.Name.ToString());
                        if (strCon != "None")
                            _ctl.Text = strCon;
                    }
                    else if (_oct3 != null)
                    {
                        strCon = clsCommon.Language_Get(strUser, strType, strPage, strFormname, _ctl.Name.ToString());
                        if (strCon != "None")
                            _ctl.Text = strCon;
                    }
                    else if (_octl1 != null)
                    {
                        strCon = clsCommon.Language_Get(strUser, strType, strPage, strFormname, _ctl.Name.ToString());
                        if (strCon != "None")
                            _ctl.Text = strCon;
                    }
                    else if (_oct4 != null)
                    {
                        strCon = clsCommon.Language_Get(strUser, strType, strPage, strFormname, _ctl.Name.ToString());
                        if (strCon != "None")
                            _ctl.Text = strCon;
                    }
                    else if (_oct5 != null)
                    {
                        strCon = clsCommon.Language_Get(strUser, strType, strPage, strFormname, _ctl.Name.ToString());
                        if (strCon != "None")
                            _ctl.Text = strCon;
                    }
                    else if (_oct6 != null)
                    {
                        strCon = clsCommon.Language_Get(strUser, strType, strPage, strFormname, _ctl.Name.ToString());
                        if (strCon != "None")
                            _ctl.Text = strCon;
                    }
                    else if (_oct7 != null)
                    {
                        strCon = clsCommon.Language_Get(strUser, strType, strPage, strFormname, _ctl.Name.ToString());
                        if (strCon != "None")
                            _ctl.Text = strCon;
                    }
                    
                    Convert_Language(_ctl);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Convert_Language runs first because it reads this.Text as the page key. Only afterwards
        /// is the title itself replaced, looked up with the form's own name as the control name.
        /// </summary>
        private void INPUTBANK_Load(object sender, EventArgs e)
        {
            Textbox_ba_num.Focus();

            string strPage = this.Text;
            string strFormname = this.Name.ToString();
            string strUser = "1";
            string strType = "1";
            Convert_Language(this);            
            this.Text = clsCommon.Language_Get(strUser, strType, strPage, strFormname, this.Name);
        }
    }
}
