/*
 * Shows a modal DevExpress dialog that creates or edits one card record: a code, a name and a fee
 * rate. The constructor takes the caller's DBCONN, and a caller editing an existing record then
 * calls update_fill, which sets num and _num. Without that call, num stays -1. While a code is
 * typed, Db_load_num results fill a suggestion list below the box. Saving checks the rate and
 * rounds it to two decimals, then passes the fields with num and _num to Db_card_input. The
 * form_exit flag tracks unsaved typing so that closing can ask for confirmation, and caught
 * exceptions are appended to err.log.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;

namespace selvalin
{   
    public class INPUTCARD : XtraFormExtendtion
    {
        /// <summary>
        /// Connection object from the caller; every lookup, save and localized message goes through
        /// it.
        /// </summary>
        private DBCONN Dbconn;
        /// <summary>
        /// Record number: -1 means a new record (set by the constructor and clear), otherwise the
        /// value given to update_fill. It is passed to Db_card_input and decides where Activated
        /// puts focus.
        /// </summary>
        private int num;
        /// <summary>
        /// Code as it was loaded by update_fill, sent beside the edited code to Db_card_input. It
        /// is null for a new record until clear sets it to an empty string.
        /// </summary>
        private string _num;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private DevExpress.XtraEditors.TextEdit Textbox_ba_num;
        private DevExpress.XtraEditors.TextEdit Textbox_baname;
        private DevExpress.XtraEditors.TextEdit Textbox_baamount;
        private ListBox Listbox_ba_num;
        private DevExpress.XtraEditors.SimpleButton Button_input;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        /// <summary>
        /// Lets INPUTCARD_Activated set the initial focus only on the first activation.
        /// </summary>
        private bool first = true;
        /// <summary>
        /// True means the form may close without asking. A non-Enter key press in any of the three
        /// text boxes sets it false, and a successful save sets it back to true.
        /// </summary>
        private bool form_exit = true;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Errors here are logged, not rethrown, so the form can still open after a failed
        /// connection step.
        /// </summary>
        public INPUTCARD(DBCONN Dbconn)
        {
            InitializeComponent();
            try
            {
                this.Dbconn = Dbconn;
                // The connection is opened only when Oledb_run returns true.
                if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
                Textbox_baamount.Focus();
                Listbox_ba_num.Hide();
                // Marks the form as entering a new record until update_fill supplies a number.
                num = -1;
                style(this); 
            }
            catch (Exception ee)

            {
                exception(ee.ToString());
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

        #region style

        /// <summary>
        /// Recursively sets FlatStyle.System on plain WinForms Button and Label controls.
        /// DevExpress SimpleButton and LabelControl do not derive from those types, so they are
        /// left unchanged.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control c in parent.Controls)
                {
                    Button button = c as Button;
                    GroupBox groupbox = c as GroupBox;
                    Label label = c as Label;



                    if (button != null)
                        button.FlatStyle = FlatStyle.System;
                    else if (label != null)
                        label.FlatStyle = FlatStyle.System;


                    // Recursing into every child reaches controls nested in containers such as
                    // groupBox1.
                    style(c);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

        }

        #endregion

        /// <summary>
        /// Designer layout. Code, name and rate boxes are capped at 12, 20 and 7 characters, and
        /// the rate box starts at "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_ba_num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_baname = new DevExpress.XtraEditors.TextEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_baamount = new DevExpress.XtraEditors.TextEdit();
            this.Listbox_ba_num = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ba_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baamount.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(8, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "코드:";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(8, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "카드명:";
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label3.Location = new System.Drawing.Point(8, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 24);
            this.label3.TabIndex = 2;
            this.label3.Text = "수수료율:";
            // 
            // Textbox_ba_num
            // 
            this.Textbox_ba_num.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_ba_num.Location = new System.Drawing.Point(104, 21);
            this.Textbox_ba_num.Name = "Textbox_ba_num";
            this.Textbox_ba_num.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.Textbox_ba_num.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_ba_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_ba_num.Properties.MaxLength = 12;
            this.Textbox_ba_num.Size = new System.Drawing.Size(180, 20);
            this.Textbox_ba_num.TabIndex = 0;
            this.Textbox_ba_num.TextChanged += new System.EventHandler(this.Textbox_ba_num_TextChanged);
            this.Textbox_ba_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_ba_num_KeyDown);
            this.Textbox_ba_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_ba_num_KeyPress);
            this.Textbox_ba_num.Leave += new System.EventHandler(this.Textbox_ba_num_Leave);
            // 
            // Textbox_baname
            // 
            this.Textbox_baname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_baname.Location = new System.Drawing.Point(104, 47);
            this.Textbox_baname.Name = "Textbox_baname";
            this.Textbox_baname.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.Textbox_baname.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_baname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_baname.Properties.MaxLength = 20;
            this.Textbox_baname.Size = new System.Drawing.Size(180, 20);
            this.Textbox_baname.TabIndex = 1;
            this.Textbox_baname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_baname_KeyPress);
            // 
            // Button_input
            // 
            this.Button_input.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new System.Drawing.Point(206, 147);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(75, 24);
            this.Button_input.TabIndex = 4;
            this.Button_input.Text = "저 장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(286, 147);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 24);
            this.Button_cancel.TabIndex = 5;
            this.Button_cancel.Text = "취소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Textbox_baamount
            // 
            this.Textbox_baamount.EditValue = "0";
            this.Textbox_baamount.Location = new System.Drawing.Point(104, 73);
            this.Textbox_baamount.Name = "Textbox_baamount";
            this.Textbox_baamount.Properties.Appearance.Options.UseFont = true;
            this.Textbox_baamount.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_baamount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_baamount.Properties.MaxLength = 7;
            this.Textbox_baamount.Size = new System.Drawing.Size(60, 20);
            this.Textbox_baamount.TabIndex = 2;
            this.Textbox_baamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_baamount_KeyPress);
            // 
            // Listbox_ba_num
            // 
            this.Listbox_ba_num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_ba_num.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_ba_num.ItemHeight = 14;
            this.Listbox_ba_num.Location = new System.Drawing.Point(104, 40);
            this.Listbox_ba_num.Name = "Listbox_ba_num";
            this.Listbox_ba_num.Size = new System.Drawing.Size(180, 2);
            this.Listbox_ba_num.TabIndex = 14;
            this.Listbox_ba_num.Visible = false;
            this.Listbox_ba_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listbox_ba_num_KeyPress);
            this.Listbox_ba_num.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_ba_num_MouseUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Listbox_ba_num);
            this.groupBox1.Controls.Add(this.Textbox_ba_num);
            this.groupBox1.Controls.Add(this.Textbox_baname);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Textbox_baamount);
            this.groupBox1.Controls.Add(this.Label_option);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(361, 132);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "신용카드등록";
            // 
            // Label_option
            // 
            this.Label_option.Location = new System.Drawing.Point(4, 111);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(166, 14);
            this.Label_option.TabIndex = 5;
            this.Label_option.Text = "사용할 신용카드 정보를 등록합니다.";
            // 
            // INPUTCARD
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(373, 179);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_input);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTCARD";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "basic_05_01";
            this.Activated += new System.EventHandler(this.INPUTCARD_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTCARD_Closing);
            this.Load += new System.EventHandler(this.INPUTCARD_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTCARD_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ba_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baamount.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Saves the record and closes the form with DialogResult.OK only when Db_card_input
        /// reports success. If the save fails, the form stays open with its input intact.
        /// </summary>
        private void Button_input_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or non-numeric rate is replaced by "0" so that the conversion below
                // yields 0.
                if (Textbox_baamount.Text.Trim() == "" || !num_check(Textbox_baamount.Text))
                {
                    Textbox_baamount.Text = "0";
                }

                double baax = 0;
                try
                {
                    // Rounds to two places. For example, "3.456" becomes 3.46. A string that
                    // num_check accepts but Convert rejects, such as ".", leaves baax at 0 through
                    // the empty catch.
                    baax = MyRound(Convert.ToDouble(Textbox_baamount.Text), 2);
                }
                catch { }

                // Both code and name are required; otherwise a localized message is shown and
                // nothing is saved.
                if (Textbox_ba_num.Text != "" && Textbox_baname.Text != "")
                {
                    if (Dbconn.Db_card_input(Textbox_ba_num.Text, Textbox_baname.Text, baax, num, _num))
                    {
                        DialogResult = DialogResult.OK;
                        // Set before Close so that INPUTCARD_Closing skips the discard prompt.
                        form_exit = true;
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTCARD", "Message", "1"));
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Item 0 is always the status header ("(Available code)" or "(Already it exists)"), so
        /// only items from index 1 on are copied into the code box. Any key press in the list
        /// triggers this.
        /// </summary>
        private void Listbox_ba_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Listbox_ba_num.SelectedIndex != 0 && Listbox_ba_num.SelectedIndex != -1)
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
        /// Rebuilds the suggestion list on every edit of the code box. For each stored code that
        /// begins with the typed text and ends in digits, it suggests the next number with the same
        /// width. For example, typed "A" and stored "A009" give suffix "009", width 3, 9+1=10,
        /// padded to "A010".
        /// </summary>
        private void Textbox_ba_num_TextChanged(object sender, EventArgs e)
        {
            int cutting_length = 0;
            int last_num = 0;
            string last_num_2 = "";
            Listbox_ba_num.Items.Clear();
            Listbox_ba_num.Hide();
            // Height 20 shows only the header; it grows to 50 below when matches exist.
            Listbox_ba_num.Height = 20;
            if (Textbox_ba_num.Text.Trim() != "")
            {
                try
                {

                    Listbox_ba_num.Items.Insert(0, "(Available code)");
                    // Matching codes come back in column 0 of the returned table.
                    DataTable tmp = Dbconn.Db_load_num(Textbox_ba_num.Text.Trim(), "Card", "bacode");
                    if (tmp.Rows.Count != 0)
                    {
                        Listbox_ba_num.Height = 50;
                        for (int a = 0; a < tmp.Rows.Count; a++)
                        {
                            // A case-insensitive exact match turns the header into the "already
                            // exists" notice instead of adding a suggestion.
                            if (Textbox_ba_num.Text.ToLower() == tmp.Rows[a][0].ToString().ToLower())
                            {
                                Listbox_ba_num.Items[0] = "(Already it exists)";
                            }
                            else
                            {
                                // The suffix is cut at the untrimmed typed length. A suffix too
                                // large for int makes Convert.ToInt32 throw. In that case the
                                // catch logs it, the remaining rows are skipped, and the list is
                                // still shown.
                                if (Check_int(tmp.Rows[a][0].ToString().Substring(Textbox_ba_num.Text.Length)))
                                {
                                    cutting_length = tmp.Rows[a][0].ToString().Substring(Textbox_ba_num.Text.Length).Length;
                                    last_num = Convert.ToInt32(tmp.Rows[a][0].ToString().Substring(Textbox_ba_num.Text.Length)) + 1;
                                    last_num_2 = last_num.ToString();
                                    last_num = last_num_2.Length;
                                    // Left-pads with zeros up to the original suffix width. A
                                    // suffix like "99" grows to "100" with no padding.
                                    for (int b = 0; b < cutting_length - last_num; b++)
                                    {
                                        last_num_2 = "0" + last_num_2;
                                    }
                                    Listbox_ba_num.Items.Add(Textbox_ba_num.Text + last_num_2);

                                }
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }

                // Runs even after an exception, so the header alone may be visible.
                Listbox_ba_num.Show();
            }
        }

        /// <summary>
        /// An empty string returns true. char.IsNumber accepts any Unicode numeric character, not
        /// only 0–9.
        /// </summary>
        private bool Check_int(string str)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                    {
                        return false;
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return true;
        }

        private bool num_check(string str)
        {
            try
            {
                try
                {
                    Convert.ToDouble(str);
                    return true;
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }

                int limitup = 0;
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                    {
                        if (str.Substring(i, 1) == ".")
                        {
                            if (limitup >= 1)
                            {
                                return false;
                            }
                            else
                            {
                                limitup++;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());

            }
            return true;
        }

        /// <summary>
        /// Down arrow moves focus into the visible list and selects the header item; the list's own
        /// arrow keys then move through the suggestions.
        /// </summary>
        private void Textbox_ba_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (Listbox_ba_num.Visible)
                {
                    Listbox_ba_num.Focus();
                    if (Listbox_ba_num.Items.Count != 0)
                        Listbox_ba_num.SelectedItem = Listbox_ba_num.Items[0];
                }
            }
        }

        /// <summary>
        /// Keeps the list open only when focus has moved into it.
        /// </summary>
        private void Textbox_ba_num_Leave(object sender, EventArgs e)
        {
            if (!Listbox_ba_num.Focused)
            {
                Listbox_ba_num.Hide();
            }
        }

        /// <summary>
        /// Called by the owner after construction to edit an existing record. The loaded array
        /// holds code, name and rate at indexes 0–2.
        /// </summary>
        public void update_fill(int number)
        {
            try
            {
                string[] tmp = new string[3];
                num = number;
                tmp = Dbconn.Db_card_load(number);
                Textbox_ba_num.Text = tmp[0];
                _num = tmp[0];
                Textbox_baname.Text = tmp[1];
                Textbox_baamount.Text = tmp[2];
                Listbox_ba_num.Visible = false;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Closing goes through INPUTCARD_Closing, which asks for confirmation if form_exit is
        /// false.
        /// </summary>
        private void Button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter moves to the rate box; any other key counts as an unsaved edit.
        /// </summary>
        private void Textbox_baname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Textbox_baamount.Focus(); else
                form_exit = false;
        }

        /// <summary>
        /// Enter moves focus to the save button; any other key counts as an unsaved edit.
        /// </summary>
        private void Textbox_baamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Button_input.Focus(); else
                form_exit = false;
        }

        /// <summary>
        /// F1 opens probe.chm from the startup folder at a keyword, Esc closes, Ctrl+S saves and
        /// closes, and Ctrl+N saves and stays open for the next entry. The Ctrl check runs
        /// separately from the F1/Esc branch.
        /// </summary>
        private void INPUTCARD_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "신용카드등록");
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
        /// Asks only when Dbconn.message is false and there are unsaved edits; any answer other
        /// than Yes cancels the close. The prompt text is looked up under the INPUTBANK section.
        /// </summary>
        private void INPUTCARD_Closing(object sender, FormClosingEventArgs e)
        {
            if (!Dbconn.message)
                if (!form_exit)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        e.Cancel = true;
                }
        }

        /// <summary>
        /// Enter (13) moves to the name box; any other key counts as an unsaved edit.
        /// </summary>
        private void Textbox_ba_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                form_exit = false;
            }
            else
            {
                Textbox_baname.Focus();
            }

        }

        /// <summary>
        /// Resets the form to new-record state. The rate is left empty rather than "0", and the
        /// save handlers turn it back into 0.
        /// </summary>
        private void clear()
        {
            try
            {
                num = -1;
                Textbox_ba_num.Text = "";
                _num = "";
                Textbox_baname.Text = "";

                Textbox_baamount.Text = "";
                Listbox_ba_num.Visible = false;
                Textbox_ba_num.Focus();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Rounds half away from zero, unlike Math.Round's default to-even rule. For example,
        /// -3.456 with 2 digits gives sign -1, 345.6+0.5 floored to 346, and a result of -3.46.
        /// </summary>
        public double MyRound(double value, int digits)
        {
            int sign = Math.Sign(value);
            double temp = Math.Pow(10, digits);
            double val = Math.Floor(Math.Abs(value) * temp + 0.5);
            return sign * val / temp;
        }



        /// <summary>
        /// Save-and-new, the same as Button_input_Click up to the database call. After a successful
        /// save, an INPUTBASIC owner has its search rerun and the form is cleared for another
        /// entry. With any other owner, the form simply closes. DialogResult is not set on either
        /// path.
        /// </summary>
        private void Button_conadd_Click(object sender, EventArgs e)
        {
            try
            {
                if (Textbox_baamount.Text.Trim() == "" || !num_check(Textbox_baamount.Text))
                {
                    Textbox_baamount.Text = "0";
                }

                double baax = 0;
                try
                {
                    baax = MyRound(Convert.ToDouble(Textbox_baamount.Text), 2);
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }

                if (Textbox_ba_num.Text != "" && Textbox_baname.Text != "")
                {
                    if (Dbconn.Db_card_input(Textbox_ba_num.Text, Textbox_baname.Text, baax, num, _num))
                    {

                        if (Owner.Name == "INPUTBASIC")
                        {
                            ((INPUTBASIC)Owner).Button_search_Click(sender, e);
                            clear();
                            // clear does not touch form_exit, so it is reset here to allow a quiet
                            // close after the save.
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
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTCARD", "Message", "1"));
                }
            }
            catch { }
        }

        /// <summary>
        /// New records start in the code box; records loaded by update_fill start in the rate box.
        /// </summary>
        private void INPUTCARD_Activated(object sender, EventArgs e)
        {
            if (!first) return; first = false;
            if (num == -1) Textbox_ba_num.Focus(); else Textbox_baamount.Focus();
        }

        /// <summary>
        /// Appends a timestamped entry to err.log in the startup folder, stored as an XML DataSet
        /// with table "log" and column "list". The whole file is read and rewritten on each call,
        /// and any failure is swallowed so logging never throws.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet MyData = new DataSet();
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists) MyData.ReadXml(Application.StartupPath + "\\err.log");
                if (!MyData.Tables.Contains("log")) MyData.Tables.Add("log");
                if (!MyData.Tables["log"].Columns.Contains("list")) MyData.Tables["log"].Columns.Add("list");
                DataRow dr = MyData.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                MyData.Tables["log"].Rows.Add(dr);
                MyData.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }

        /// <summary>
        /// Clicking the header or an empty area only hides the list and moves to the name box.
        /// </summary>
        private void Listbox_ba_num_MouseUp(object sender, MouseEventArgs e)
        {
            if (Listbox_ba_num.SelectedIndex != 0 && Listbox_ba_num.SelectedIndex != -1)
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
        /// Recursively replaces control captions with localized text. The lookup key is the form's
        /// current title, the form name and the control name, and the sentinel "None" keeps the
        /// designer text. LinkLabel derives from Label, so the label branch handles it before the
        /// linklabel branch is reached.
        /// </summary>
        private void Convert_Language(Control ctl)
        {

            string a = this.Text;
            string b = this.Name.ToString();
            string c = "1";
            string d = "1";
            string lang = string.Empty;

            try
            {
                foreach (Control ctlControl in ctl.Controls)
                {
                    Button button = ctlControl as Button;
                    GroupBox groupbox = ctlControl as GroupBox;
                    Label label = ctlControl as Label;
                    LinkLabel linklabel = ctlControl as LinkLabel;
                    DevExpress.XtraEditors.SimpleButton commandbutton = ctlControl as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl labelcontrol = ctlControl as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage xtratabpage = ctlControl as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl groupControl = ctlControl as DevExpress.XtraEditors.GroupControl;
                    lang = "None";
                    if (button != null)
                    {
                        lang = clsCommon.Language_Get(c, d, a, b, ctlControl.Name.ToString());
                        if (lang != "None") ctlControl.Text = lang;

                    }
                    else if (label != null)
                    {
                        lang = clsCommon.Language_Get(c, d, a, b, ctlControl.Name.ToString());
                        if (lang != "None") ctlControl.Text = lang;
                    }
                    else if (linklabel != null)
                    {
                        lang = clsCommon.Language_Get(c, d, a, b, ctlControl.Name.ToString());
                        if (lang != "None") ctlControl.Text = lang;
                    }
                    else if (groupbox != null)
                    {
                        lang = clsCommon.Language_Get(c, d, a, b, ctlControl.Name.ToString());
                        if (lang != "None") ctlControl.Text = lang;
                    }
                    else if (commandbutton != null)
                    {
                        lang = clsCommon.Language_Get(c, d, a, b, ctlControl.Name.ToString());
                        if (lang != "None") ctlControl.Text = lang;
                    }
                    else if (labelcontrol != null)
                    {
                        lang = clsCommon.Language_Get(c, d, a, b, ctlControl.Name.ToString());
                        if (lang != "None") ctlControl.Text = lang;
                    }
                    else if (xtratabpage != null)
                    {
                        lang = clsCommon.Language_Get(c, d, a, b, ctlControl.Name.ToString());
                        if (lang != "None") ctlControl.Text = lang;
                    }
                    else if (groupControl != null)
                    {
                        lang = clsCommon.Language_Get(c, d, a, b, ctlControl.Name.ToString());
                        if (lang != "None") ctlControl.Text = lang;
                    }



                    Convert_Language(ctlControl);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }



        }

        private void INPUTCARD_Load(object sender, EventArgs e)
        {

            string a = this.Text;
            string b = this.Name.ToString();
            string c = "1";
            string d = "1";
            // Runs before the title is replaced, so the controls are looked up under the designer
            // title.
            Convert_Language(this);
            this.Text = clsCommon.Language_Get(c, d, a, b, this.Name);


        }
    }
}
