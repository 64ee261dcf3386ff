/*
 * A dialog that saves a code, a name and a free-text content through the shared DBCONN. The save
 * either passes num as -1, which the constructor and clear() set, or passes the number and code
 * that update_fill loaded. Each edit of the code box asks DBCONN for matching codes. It rebuilds a
 * small popup list with a status item at index 0 plus suggested next codes, and picking one copies
 * it back into the code box. The form_exit flag decides whether closing asks for confirmation.
 * Exceptions are appended to err.log beside the executable rather than shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace selvalin
{
    public class INPUTUPART : XtraFormExtendtion
    {
        DBCONN Dbconn;
        /// <summary>
        /// Record number handed to Db_upart_input on every save. It is -1 after construction or
        /// clear(), otherwise the value given to update_fill.
        /// </summary>
        int num;
        /// <summary>
        /// Code as loaded by update_fill, passed alongside the edited code on every save. clear()
        /// does not reset it.
        /// </summary>
        string _num;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.SimpleButton Button_input;
        private DevExpress.XtraEditors.TextEdit Textbox_part_num;
        private DevExpress.XtraEditors.TextEdit Textbox_partname;
        private System.Windows.Forms.ListBox listb;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private DevExpress.XtraEditors.SimpleButton Button_conadd;
        private DevExpress.XtraEditors.SimpleButton Button_clear;
        private DevExpress.XtraEditors.MemoEdit Textbox_content;
        /// <summary>
        /// When true, closing does not prompt. Non-Enter keystrokes in the code and name boxes set
        /// it false; a successful save or update_fill sets it back to true.
        /// </summary>
        private bool form_exit = true;
        private System.ComponentModel.Container components = null;
        public INPUTUPART(DBCONN Dbconn)
        {
            InitializeComponent();
            try
            {
                style(this);
                num = -1;
                this.Dbconn = Dbconn;
                // The connection is opened only when Oledb_run reports true. Dispose never touches
                // Dbconn, which is passed in by the caller.
                if (Dbconn.Oledb_run() == true) Dbconn.Oledb_Open();
                Textbox_part_num.Focus();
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

        /// <summary>
        /// Walks every child control recursively. WinForms Buttons and Labels get system flat
        /// style. Every control except a GroupBox gets black text, so the group box keeps the blue
        /// set in InitializeComponent.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control f in parent.Controls)
                {
                    Button bt = f as Button;
                    GroupBox gb = f as GroupBox;
                    Label lb = f as Label;
                    if (bt != null) bt.FlatStyle = FlatStyle.System;
                    else if (lb != null) lb.FlatStyle = FlatStyle.System;
                    if (gb == null) f.ForeColor = Color.Black;
                    style(f);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_part_num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_partname = new DevExpress.XtraEditors.TextEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.listb = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Textbox_content = new DevExpress.XtraEditors.MemoEdit();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_conadd = new DevExpress.XtraEditors.SimpleButton();
            this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_part_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_partname.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_content.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "부서코드:";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(12, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "부서명:";
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.label3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label3.Location = new System.Drawing.Point(12, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 44);
            this.label3.TabIndex = 2;
            this.label3.Text = "담당업무:";
            // 
            // Textbox_part_num
            // 
            this.Textbox_part_num.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_part_num.Location = new System.Drawing.Point(154, 21);
            this.Textbox_part_num.Name = "Textbox_part_num";
            this.Textbox_part_num.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(232, 241, 255);
            this.Textbox_part_num.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_part_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_part_num.Properties.MaxLength = 12;
            this.Textbox_part_num.Size = new System.Drawing.Size(140, 20);
            this.Textbox_part_num.TabIndex = 0;
            this.Textbox_part_num.TextChanged += new System.EventHandler(this.Textbox_part_num_TextChanged);
            this.Textbox_part_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_part_num_KeyDown);
            this.Textbox_part_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_part_num_KeyPress);
            this.Textbox_part_num.Leave += new System.EventHandler(this.Textbox_part_num_Leave);
            // 
            // Textbox_partname
            // 
            this.Textbox_partname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_partname.Location = new System.Drawing.Point(154, 51);
            this.Textbox_partname.Name = "Textbox_partname";
            this.Textbox_partname.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(232, 241, 255);
            this.Textbox_partname.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_partname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_partname.Properties.MaxLength = 20;
            this.Textbox_partname.Size = new System.Drawing.Size(140, 20);
            this.Textbox_partname.TabIndex = 1;
            this.Textbox_partname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_partname_KeyPress);
            // 
            // Button_input
            // 
            this.Button_input.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_input.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new System.Drawing.Point(322, 193);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(75, 24);
            this.Button_input.TabIndex = 3;
            this.Button_input.Text = "저 장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // listb
            // 
            this.listb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listb.Font = new System.Drawing.Font("Tahoma", 9F);
            this.listb.ItemHeight = 14;
            this.listb.Location = new System.Drawing.Point(154, 38);
            this.listb.Name = "listb";
            this.listb.Size = new System.Drawing.Size(140, 16);
            this.listb.TabIndex = 7;
            this.listb.Visible = false;
            this.listb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listb_KeyPress);
            this.listb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listb_MouseUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.listb);
            this.groupBox1.Controls.Add(this.Textbox_content);
            this.groupBox1.Controls.Add(this.Textbox_part_num);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Textbox_partname);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Label_option);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 180);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "부서정보등록";
            // 
            // Textbox_content
            // 
            this.Textbox_content.Location = new System.Drawing.Point(154, 81);
            this.Textbox_content.Name = "Textbox_content";
            this.Textbox_content.Properties.Appearance.Options.UseFont = true;
            this.Textbox_content.Size = new System.Drawing.Size(298, 73);
            this.Textbox_content.TabIndex = 8;
            // 
            // Label_option
            // 
            this.Label_option.Location = new System.Drawing.Point(6, 160);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(142, 14);
            this.Label_option.TabIndex = 5;
            this.Label_option.Text = "새로운 부서정보를 등록합니다.";
            // 
            // Button_conadd
            // 
            this.Button_conadd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_conadd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_conadd.Appearance.Options.UseFont = true;
            this.Button_conadd.Appearance.Options.UseForeColor = true;
            this.Button_conadd.Location = new System.Drawing.Point(177, 193);
            this.Button_conadd.Name = "Button_conadd";
            this.Button_conadd.Size = new System.Drawing.Size(139, 24);
            this.Button_conadd.TabIndex = 3;
            this.Button_conadd.Text = "저장후추가";
            this.Button_conadd.Click += new System.EventHandler(this.Button_conadd_Click);
            // 
            // Button_clear
            // 
            this.Button_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_clear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Appearance.Options.UseForeColor = true;
            this.Button_clear.Location = new System.Drawing.Point(402, 193);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new System.Drawing.Size(75, 24);
            this.Button_clear.TabIndex = 4;
            this.Button_clear.Text = "취 소";
            this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
            // 
            // INPUTUPART
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(488, 226);
            this.Controls.Add(this.Button_conadd);
            this.Controls.Add(this.Button_clear);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button_input);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTUPART";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "etc_15";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTUPART_Closing);
            this.Load += new System.EventHandler(this.INPUTUPART_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTUPART_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_part_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_partname.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_content.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Returns false at the first character char.IsNumber rejects, otherwise true. An empty
        /// string returns true because the loop never runs, and char.IsNumber also accepts
        /// non-ASCII numeric characters.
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
        private void Button_input_Click(object sender, EventArgs e)
        {
            try
            {
                // Code and name must both be non-blank after trimming; content may be empty.
                if (Textbox_part_num.Text.Trim() != "" && Textbox_partname.Text.Trim() != "")
                {
                    if (Dbconn.Db_upart_input(Textbox_part_num.Text, Textbox_partname.Text, Textbox_content.Text, num, _num))
                    {
                        // DialogResult and form_exit are set before Close so the caller sees OK
                        // and the closing handler does not prompt. Nothing happens when
                        // Db_upart_input returns false.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        form_exit = true;
                        this.Close();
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


        private void Textbox_part_num_Leave(object sender, EventArgs e)
        {
            // The list stays open only when focus moved into it, which the Down key in the code
            // box does.
            if (listb.Focused == false)
            {
                listb.Hide();
            }
        }

        private void listb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Index 0 is the status item, so it only moves on. Setting Text re-runs
                // Textbox_part_num_TextChanged, which clears, rebuilds and shows the list; focus
                // is then put back on the list.
                if (listb.SelectedIndex != 0)
                {
                    Textbox_part_num.Text = listb.SelectedItem.ToString();
                    Textbox_partname.Focus();
                    listb.Focus();
                }

                else
                {
                    Textbox_partname.Focus();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Textbox_part_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                listb.Focus();
            }
        }

        private void Textbox_part_num_TextChanged(object sender, EventArgs e)
        {
            // countnum holds the tail's original width and insert_num is reused first for the
            // incremented value, then for its digit count.
            int countnum = 0, insert_num = 0;
            string next_num = "";

            DataTable Data;
            // The list is emptied and hidden on every change. A blank code therefore leaves it
            // hidden, which clear() relies on.
            listb.Items.Clear();
            listb.Hide();
            listb.Height = 20;
            if (Textbox_part_num.Text.Trim() != "")
            {
                try
                {
                    // Index 0 is always a status item and is overwritten below when the exact code
                    // already exists. The click and key handlers treat index 0 as not selectable.
                    listb.Items.Insert(0, "(Available code)");
                    Data = Dbconn.Db_load_num(Textbox_part_num.Text.Trim(), "Part", "part_code");
                    if (Data.Rows.Count != 0)
                    {
                        // The list stays 20 high when only the status item exists and grows to 50
                        // once rows come back.
                        listb.Height = 50;
                        for (int i = 0; i < Data.Rows.Count; i++)
                        {
                            // The exact-match test ignores case, so "ab" in the data marks "AB" as
                            // existing.
                            if (Textbox_part_num.Text.ToLower() == Data.Rows[i][0].ToString().ToLower())
                            {
                                listb.Items[0] = "(Already it exists)";
                            }
                            else
                            {
                                // The tail is whatever follows the typed length in each returned
                                // code.
                                string tailStr = Data.Rows[i][0].ToString().Substring(Textbox_part_num.Text.Length);
                                // Only numeric tails produce a suggestion. For example, with "AB"
                                // typed and "AB009" returned, the tail "009" becomes 10, gets one
                                // leading zero for width 3, and yields "AB010". A tail of "99"
                                // becomes "100" with no padding, giving "AB100".
                                if (Check_int(tailStr))
                                {
                                    countnum = tailStr.Length;
                                    insert_num = Convert.ToInt32(tailStr) + 1;
                                    next_num = insert_num.ToString();
                                    insert_num = next_num.Length;
                                    for (int j = 0; j < countnum - insert_num; j++)
                                    {
                                        next_num = "0" + next_num;
                                    }
                                    listb.Items.Add(Textbox_part_num.Text + next_num);
                                }
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
                // Shown even when the lookup threw, so the status item is still visible.
                listb.Show();
            }
        }

        /// <summary>
        /// Called by the owner after construction to switch the dialog to editing the record with
        /// this number. result holds code, name and content in that order, and the code is also
        /// kept in _num.
        /// </summary>
        public void update_fill(int number)
        {
            try
            {
                string[] result = new string[3];
                num = number;
                result = Dbconn.Db_upart_load(number);
                Textbox_part_num.Text = result[0];
                _num = result[0];
                Textbox_partname.Text = result[1];
                Textbox_content.Text = result[2];
                // Assigning the code box fired TextChanged, which showed the suggestion list, so
                // it is hidden again here.
                listb.Visible = false;
                // Filling the boxes is not a user edit, so closing right after loading does not
                // prompt.
                form_exit = true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Textbox_partname_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter advances to the content box; any other key marks the form as edited.
            if (e.KeyChar == '\r') Textbox_content.Focus();
            else form_exit = false;
        }
        private void Textbox_content_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') Button_conadd.Focus();
            else form_exit = false;
        }
        private void INPUTUPART_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape goes through Close, so the unsaved-changes prompt in INPUTUPART_Closing still
            // applies.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            }
            // This check is independent of the Escape/F1 branch. Ctrl+S saves and closes; Ctrl+N
            // saves and clears for another entry.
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

        private void INPUTUPART_Closing(object sender, FormClosingEventArgs e)
        {
            // No prompt appears when Dbconn.message is true or nothing was typed since the last
            // save or load. Any answer other than Yes cancels the close.
            if (Dbconn.message == false)
            {
                if (form_exit == false)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) e.Cancel = true;
                }
            }
        }

        private void Textbox_part_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter advances to the name box; any other key marks the form as edited.
            if (e.KeyChar == '\r')
            {
                Textbox_partname.Focus();
            }
            else form_exit = false;
        }

        /// <summary>
        /// Same validation and save as Button_input_Click, but on success the dialog stays open
        /// with emptied fields instead of closing.
        /// </summary>
        private void Button_conadd_Click(object sender, EventArgs e)
        {
            try
            {
                if (Textbox_part_num.Text.Trim() != "" && Textbox_partname.Text.Trim() != "")
                {
                    if (Dbconn.Db_upart_input(Textbox_part_num.Text, Textbox_partname.Text, Textbox_content.Text, num, _num))
                    {
                        clear();
                        form_exit = true;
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
        private void clear()
       {
            // num returns to -1 for the next save while _num keeps its last value. Emptying the
            // code box fires TextChanged, which leaves the list hidden.
            num = -1;
            Textbox_part_num.Text = "";
            Textbox_partname.Text = "";
            Textbox_content.Text = "";
            Textbox_part_num.Focus();
        }

        private void Button_clear_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Appends a timestamped entry to err.log. It reads the whole XML file into a DataSet and
        /// creates the log table and list column when missing. It adds a row and rewrites the file.
        /// Any failure while logging is swallowed so that logging cannot throw out of the catch
        /// blocks that call it.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists) ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }

        private void listb_MouseUp(object sender, MouseEventArgs e)
        {
            // Index 0 (status item) or -1 (no selection) only closes the list. Otherwise the
            // suggestion is copied into the code box first; that fires TextChanged, which shows
            // the list, so it is hidden afterwards.
            if (listb.SelectedIndex > 0)
            {
                Textbox_part_num.Text = listb.SelectedItem.ToString();
                listb.Visible = false;
                Textbox_partname.Focus();
            }
            else
            {
                listb.Visible = false;
                Textbox_partname.Focus();
            }
        }
        /// <summary>
        /// Recursively replaces control captions with clsCommon.Language_Get results, keyed by the
        /// form's current Text, the form name and the control name. A result of "None" leaves the
        /// caption unchanged. Only the first type branch that matches a control is applied.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string fname;
            string cname;
            string step = "1";
            string usecode = "1";
            string temp = string.Empty;
            fname = this.Text;
            cname = this.Name.ToString();
            try
            {
                foreach (Control control in ctl.Controls)
                {
                    System.Windows.Forms.Button button = control as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox groupbox = control as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label label = control as System.Windows.Forms.Label;
                    System.Windows.Forms.LinkLabel linklabel = control as System.Windows.Forms.LinkLabel;
                    DevExpress.XtraEditors.SimpleButton simplebutton = control as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl labelcontrol = control as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage tabpage = control as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl groupcontrol = control as DevExpress.XtraEditors.GroupControl;
                    temp = "None";
                    if (button != null)
                    {
                        temp = clsCommon.Language_Get(step, usecode, fname, cname, control.Name.ToString());
                        if (temp != "None") button.Text = temp;
                    }
                    else if (label != null)
                    {
                        temp = clsCommon.Language_Get(step, usecode, fname, cname, control.Name.ToString());
                        if (temp != "None") label.Text = temp;
                    }
                    else if (linklabel != null)
                    {
                        temp = clsCommon.Language_Get(step, usecode, fname, cname, control.Name.ToString());
                        if (temp != "None") linklabel.Text = temp;
                    }
                    else if (groupbox != null)
                    {
                        temp = clsCommon.Language_Get(step, usecode, fname, cname, control.Name.ToString());
                        if (temp != "None") groupbox.Text = temp;
                    }
                    else if (simplebutton != null)
                    {
                        temp = clsCommon.Language_Get(step, usecode, fname, cname, control.Name.ToString());
                        if (temp != "None") simplebutton.Text = temp;
                    }
                    else if (labelcontrol != null)
                    {
                        temp = clsCommon.Language_Get(step, usecode, fname, cname, control.Name.ToString());
                        if (temp != "None") labelcontrol.Text = temp;
                    }
                    else if (tabpage != null)
                    {
                        temp = clsCommon.Language_Get(step, usecode, fname, cname, control.Name.ToString());
                        if (temp != "None") tabpage.Text = temp;
                    }
                    else if (groupcontrol != null)
                    {
                        temp = clsCommon.Language_Get(step, usecode, fname, cname, control.Name.ToString());
                        if (temp != "None") groupcontrol.Text = temp;
                    }
                    Convert_Language(control);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void INPUTUPART_Load(object sender, EventArgs e)
        {
            string fname;
            string cname;
            string step = "1";
            string usecode = "1";
            fname = this.Text;
            cname = this.Name.ToString();
            // Controls are translated before the title. Both steps therefore read the form's
            // design-time Text as the lookup key, which would change once the title is replaced.
            Convert_Language(this);
            this.Text = clsCommon.Language_Get(step, usecode, fname, cname, this.Name);
        }

    }
}
