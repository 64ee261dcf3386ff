/*
 * Runs the month-end closing of the site database from a dialog where the user picks a year, a
 * month and two deletion options. Start, or Ctrl+S, launches a worker thread that only marshals
 * run_ending back onto the UI thread. run_ending first has db_save copy the database file into a
 * new numbered folder and register it in probe.xml and in Dbconn's nums, names and offices lists.
 * It then hands the last day of the chosen month and a list of table names to Dbconn, reports the
 * result and closes the form. Closing aborts a live worker and tells Main to refresh; every caught
 * error is appended to err.log.
 */
namespace selvalin
{
    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public class ENDING : XtraFormExtendtion
    {
        private System.Windows.Forms.CheckBox Ch_1;
        private System.Windows.Forms.CheckBox Ch_2;
        private System.Windows.Forms.CheckBox Ch_3;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_month;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_year;
        private System.Windows.Forms.CheckBox Checkbox_afterdata;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton button2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox Gbox_2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;

        public string serial;
        /// <summary>
        /// type, id and group are passed together to Dbconn.can_open; group is fixed in the
        /// constructor, while type and id come from the caller.
        /// </summary>
        private string type;
        private string id;
        private string group;
        private MAIN Main;
        private DBCONN Dbconn;

        /// <summary>
        /// Holds only the latest worker. Its body waits in Invoke until run_ending returns, so
        /// IsAlive stays true for the whole run.
        /// </summary>
        private System.Threading.Thread th;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private PictureBox pictureBox1;
        private IContainer components = null;

        /// <summary>
        /// style runs right after InitializeComponent, so its black ForeColor replaces the designer
        /// colours on every control except the group boxes, which keep their blue.
        /// </summary>
        public ENDING(string type, MAIN mainform, string id, DBCONN Dbconn)
        {
            this.InitializeComponent();
            try
            {
                this.style(this);
                this.Main = mainform;
                this.group = "사업장관리";
                this.icon_set("002");
                this.type = type;
                this.id = id;
                this.Dbconn = Dbconn;
                this.Combobox_year.Text = DateTime.Now.Year.ToString();
                this.Combobox_month.Text = DateTime.Now.Month.ToString();
                // The loops select the item equal to today's year and month. A year outside the
                // 2000–2017 list matches nothing, and SelectedIndex is left as it was.
                for (int i = 0; i < this.Combobox_year.Properties.Items.Count; i++)
                {
                    if (this.Combobox_year.Properties.Items[i].ToString() == DateTime.Now.Year.ToString())
                    {
                        this.Combobox_year.SelectedIndex = i;
                    }
                }
                for (int j = 0; j < this.Combobox_month.Properties.Items.Count; j++)
                {
                    if (this.Combobox_month.Properties.Items[j].ToString() == DateTime.Now.Month.ToString())
                    {
                        this.Combobox_month.SelectedIndex = j;
                    }
                }
            }
            catch (System.Exception exception)
            {
                // error
                this.exception(exception.ToString());
            }
        }

        private void icon_set(string icon)
        {
            try
            {
                // Icon(Type, string) looks the name up as an embedded resource scoped to the form
                // type's namespace; "002" gives icons.002.ico. If it is missing, the error is
                // logged and the form keeps its current icon.
                base.Icon = new Icon(base.GetType(), "icons." + icon + ".ico");
            }
            catch (System.Exception exception)
            {
                // error
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// A true result from Dbconn.can_open means opening is refused: a message is shown and
        /// false is returned. An exception also returns false, so true comes back only when the
        /// check ran and did not refuse.
        /// </summary>
        public bool can_open()
        {
            try
            {
                if (this.Dbconn.can_open(this.id, this.group, this.type))
                {
                    MessageBox.Show(this.Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), this.Dbconn.Language_Message_Get("COMMON", "Message", "3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (System.Exception exception)
            {
                // error
                this.exception(exception.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Walks the control tree depth-first and recurses into every child whatever its type. Only
        /// System.Windows.Forms Button, GroupBox and Label get FlatStyle.System. The DevExpress
        /// SimpleButton and LabelControl are none of these, so they only get the black ForeColor.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control control in parent.Controls)
                {
                    Button button = control as Button;
                    GroupBox group_box = control as GroupBox;
                    System.Windows.Forms.Label label = control as System.Windows.Forms.Label;
                    if (button != null)
                    {
                        button.FlatStyle = FlatStyle.System;
                    }
                    else if (group_box != null)
                    {
                        group_box.FlatStyle = FlatStyle.System;
                    }
                    else if (label != null)
                    {
                        label.FlatStyle = FlatStyle.System;
                    }
                    if (group_box == null)
                    {
                        control.ForeColor = Color.Black;
                    }
                    this.style(control);
                }
            }
            catch (System.Exception exception)
            {
                // error
                this.exception(exception.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Ch_1 and Ch_2 are created checked but hidden, leaving Ch_3 and Checkbox_afterdata as the
        /// only visible options. The year list covers 2000–2017 and the month list holds 1–12
        /// without leading zeros.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.Ch_3 = new System.Windows.Forms.CheckBox();
            this.Ch_2 = new System.Windows.Forms.CheckBox();
            this.Ch_1 = new System.Windows.Forms.CheckBox();
            this.Gbox_2 = new System.Windows.Forms.GroupBox();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.Checkbox_afterdata = new System.Windows.Forms.CheckBox();
            this.Combobox_month = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combobox_year = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.Gbox_2.SuspendLayout();
            this.Combobox_month.Properties.BeginInit();
            this.Combobox_year.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(244, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "현재사용중인 사업장을 마감하기 위한 설정을 합니다.";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(210, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "마감을 하게되면 모든 거래 데이터가 삭제된후";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "자동으로 이월작업이 실행됩니다.";
            // 
            // button1
            // 
            this.button1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Appearance.Options.UseForeColor = true;
            this.button1.Location = new System.Drawing.Point(773, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(169, 26);
            this.button1.TabIndex = 0;
            this.button1.Text = "마감작업 시작(&S)";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(214, 14);
            this.label6.TabIndex = 1;
            this.label6.Text = "생성되므로 언제든지 다시 확인할 수 있습니다.";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "마감전까지 모든 거래 정보 백업이 자동으로";
            // 
            // button2
            // 
            this.button2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button2.Appearance.Options.UseFont = true;
            this.button2.Appearance.Options.UseForeColor = true;
            this.button2.Location = new System.Drawing.Point(773, 64);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(169, 25);
            this.button2.TabIndex = 1;
            this.button2.Text = "취소(&Esc)";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Location = new System.Drawing.Point(214, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(553, 180);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "마감시 주의사항";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 105);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(176, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "더 정확하게 이월작업이 이루어집니다.";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(16, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(236, 14);
            this.label9.TabIndex = 5;
            this.label9.Text = "마감전 원가재계산으로 정확히 계산한뒤 사용하시면";
            // 
            // Ch_3
            // 
            this.Ch_3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Ch_3.Location = new System.Drawing.Point(16, 83);
            this.Ch_3.Name = "Ch_3";
            this.Ch_3.Size = new System.Drawing.Size(527, 21);
            this.Ch_3.TabIndex = 2;
            this.Ch_3.Text = "발주서/견적서 데이터 삭제";
            // 
            // Ch_2
            // 
            this.Ch_2.Checked = true;
            this.Ch_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ch_2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Ch_2.Location = new System.Drawing.Point(792, 278);
            this.Ch_2.Name = "Ch_2";
            this.Ch_2.Size = new System.Drawing.Size(159, 26);
            this.Ch_2.TabIndex = 1;
            this.Ch_2.Text = "거래명세표";
            this.Ch_2.Visible = false;
            // 
            // Ch_1
            // 
            this.Ch_1.Checked = true;
            this.Ch_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Ch_1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Ch_1.Location = new System.Drawing.Point(792, 255);
            this.Ch_1.Name = "Ch_1";
            this.Ch_1.Size = new System.Drawing.Size(150, 26);
            this.Ch_1.TabIndex = 0;
            this.Ch_1.Text = "세금계산서";
            this.Ch_1.Visible = false;
            // 
            // Gbox_2
            // 
            this.Gbox_2.Controls.Add(this.label7);
            this.Gbox_2.Controls.Add(this.Checkbox_afterdata);
            this.Gbox_2.Controls.Add(this.Combobox_month);
            this.Gbox_2.Controls.Add(this.Combobox_year);
            this.Gbox_2.Controls.Add(this.label2);
            this.Gbox_2.Controls.Add(this.label8);
            this.Gbox_2.Controls.Add(this.Ch_3);
            this.Gbox_2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Gbox_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.Gbox_2.Location = new System.Drawing.Point(214, 193);
            this.Gbox_2.Name = "Gbox_2";
            this.Gbox_2.Size = new System.Drawing.Size(553, 107);
            this.Gbox_2.TabIndex = 9;
            this.Gbox_2.TabStop = false;
            this.Gbox_2.Text = "마감설정";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "마감할 월:";
            // 
            // Checkbox_afterdata
            // 
            this.Checkbox_afterdata.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_afterdata.Location = new System.Drawing.Point(16, 56);
            this.Checkbox_afterdata.Name = "Checkbox_afterdata";
            this.Checkbox_afterdata.Size = new System.Drawing.Size(527, 25);
            this.Checkbox_afterdata.TabIndex = 12;
            this.Checkbox_afterdata.Text = "마감월 이후의 데이터 삭제";
            // 
            // Combobox_month
            // 
            this.Combobox_month.EditValue = "10";
            this.Combobox_month.Location = new System.Drawing.Point(343, 27);
            this.Combobox_month.Name = "Combobox_month";
            this.Combobox_month.Properties.Appearance.Options.UseFont = true;
            this.Combobox_month.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_month.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_month.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.Combobox_month.Size = new System.Drawing.Size(48, 20);
            this.Combobox_month.TabIndex = 1;
            // 
            // Combobox_year
            // 
            this.Combobox_year.EditValue = "2010";
            this.Combobox_year.Location = new System.Drawing.Point(202, 27);
            this.Combobox_year.Name = "Combobox_year";
            this.Combobox_year.Properties.Appearance.Options.UseFont = true;
            this.Combobox_year.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_year.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_year.Properties.Items.AddRange(new object[] {
            "2000",
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017"});
            this.Combobox_year.Size = new System.Drawing.Size(64, 20);
            this.Combobox_year.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(267, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "년";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(392, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(10, 14);
            this.label8.TabIndex = 11;
            this.label8.Text = "월";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::selvalin.Properties.Resources.NEW_EASY_LEFT;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(12, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(192, 291);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ENDING
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(954, 310);
            this.ControlBox = false;
            this.Controls.Add(this.Gbox_2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Ch_2);
            this.Controls.Add(this.Ch_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.Name = "ENDING";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "state_04";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ENDING_Closed);
            this.Load += new System.EventHandler(this.ENDING_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ENDING_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Gbox_2.ResumeLayout(false);
            this.Gbox_2.PerformLayout();
            this.Combobox_month.Properties.EndInit();
            this.Combobox_year.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Returns true only after the folder, the file copy, the probe.xml row and the three
        /// Dbconn list entries are all done. Any exception is logged and gives false, but a folder
        /// or copy made before the failure stays on disk.
        /// </summary>
        private bool db_save()
        {
            try
            {
                string db_folder = this.Dbconn.mdbpoint.Substring(0, this.Dbconn.mdbpoint.Length - 10);
                // Month items carry no leading zero, so year 2015 and month 3 give year_month
                // "2015-3" and the base name "Close_2015-3".
                string year_month = this.Combobox_year.Text + "-" + this.Combobox_month.Text;
                DataSet set = new DataSet("probe");
                // probe.xml must exist and hold an "office" table. Otherwise ReadXml here, or the
                // table lookup below, throws and the method returns false.
                set.ReadXml(Application.StartupPath.ToString() + @"\probe.xml");
                string next_num = "-1";
                int last_copy = 0;
                string backup_name = "Close_" + year_month;
                // names is read with the same index as nums, so it must have at least as many
                // entries as nums.
                for (int i = 0; i < this.Dbconn.nums.Count; i++)
                {
                    if (backup_name == this.Dbconn.names[i].ToString())
                    {
                        last_copy = 1;
                    }
                    // Any longer name that starts with the prefix is read as prefix, one separator
                    // character, then a number. Close_2015-12 also starts with Close_2015-1. Its
                    // suffix after one skipped character is empty, so the parse throws, the error
                    // is logged, and last_copy stays as it was.
                    if ((backup_name.Length < this.Dbconn.names[i].ToString().Length) && (backup_name == this.Dbconn.names[i].ToString().Substring(0, backup_name.Length)))
                    {
                        try
                        {
                            if (last_copy < Convert.ToInt32(this.Dbconn.names[i].ToString().Substring(backup_name.Length + 1)))
                            {
                                last_copy = Convert.ToInt32(this.Dbconn.names[i].ToString().Substring(backup_name.Length + 1));
                            }
                        }
                        catch (System.Exception exception)
                        {
                            // error
                            this.exception(exception.ToString());
                        }
                    }
                    // next_num ends as the registration number. It starts at -1, takes the larger of
                    // itself and nums[i], then goes up by one after every entry. For nums 0 and 1:
                    // max(-1,0)=0 then 1; max(1,1)=1 then 2, so the result is 2. With no entries
                    // it stays -1.
                    if (Convert.ToInt32(this.Dbconn.nums[i].ToString()) > Convert.ToInt32(next_num))
                    {
                        next_num = this.Dbconn.nums[i].ToString();
                    }
                    next_num = (Convert.ToInt32(next_num) + 1).ToString();
                }
                // last_copy is 0 only when no folder for this month is registered yet. An exact match
                // alone makes last_copy 1, which gives Close_2015-3_2. If Close_2015-3_2 also exists,
                // last_copy becomes 2 and the new name is Close_2015-3_3.
                if (last_copy != 0)
                {
                    backup_name = backup_name + "_" + (last_copy + 1).ToString();
                }
                // The folder sits beside the database file: the last 10 characters of mdbpoint are
                // cut off and the backup name is appended.
                DirectoryInfo info = new DirectoryInfo(this.Dbconn.mdbpoint.Substring(0, this.Dbconn.mdbpoint.Length - 10) + @"\" + backup_name);
                if (!info.Exists)
                {
                    info.Create();
                }
                // The overwrite flag is true, so an office.mdb already in that folder is replaced
                // instead of causing an error.
                File.Copy(this.Dbconn.mdbpoint, this.Dbconn.mdbpoint.Substring(0, this.Dbconn.mdbpoint.Length - 10) + @"\" + backup_name + @"\office.mdb", true);
                DataRow row = set.Tables["office"].NewRow();
                if (this.Dbconn.mdbpoint.Length > 10)
                {
                    row["office_Text"] = this.Dbconn.mdbpoint.Substring(0, this.Dbconn.mdbpoint.Length - 10) + @"\" + backup_name + @"\office.mdb";
                }
                row["num"] = next_num;
                row["name"] = backup_name;
                set.Tables["office"].Rows.Add(row);
                // The whole DataSet read at the start is written back, so probe.xml gains exactly
                // the one new row.
                set.WriteXml(Application.StartupPath.ToString() + @"\probe.xml");
                // The program's own list of sites (xml_setting's) takes it too.
                this.Dbconn.nums.Add(next_num);
                this.Dbconn.names.Add(backup_name);
                // Reads the path back from the row. If the length check above skipped the
                // assignment, the cell is DBNull and an empty string is added.
                this.Dbconn.offices.Add(row["office_Text"].ToString());
                return true;
            }
            catch (System.Exception exception)
            {
                // error
                this.exception(exception.ToString());
            }
            return false;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke, so it can touch controls directly, and the form
        /// takes no input until it returns.
        /// </summary>
        private void run_ending()
        {
            try
            {
                // Derives the last day of the chosen month. For 2015 and 3, "2015-3-01" parses to
                // 1 March, adding a month gives 1 April, and minus one day gives 31 March. Format
                // "u" renders it as "2015-03-31 00:00:00Z", and the first 10 characters,
                // "2015-03-31", are kept. February 2016 gives 2016-02-29.
                string last_day = this.Combobox_year.Text + "-" + this.Combobox_month.Text + "-01";
                DateTime time = Convert.ToDateTime(last_day);
                time = time.AddMonths(1);
                time = time.AddDays(-1.0);
                last_day = time.ToString("u").Substring(0, 10);
                // The start button and the settings box stay disabled for the rest of the run; the
                // form is closed at the end.
                this.button1.Enabled = false;
                this.Gbox_2.Enabled = false;
                this.button1.Text = "진행중...";
                string db_folder = this.Dbconn.mdbpoint.Substring(0, this.Dbconn.mdbpoint.Length - 10);
                if (this.db_save())
                {
                    // clear_list builds a new list for each call, so each Dbconn method gets its
                    // own copy.
                    this.Dbconn.Al_delete(this.clear_list());
                    this.Dbconn.AI_clear(this.clear_list());
                    this.Dbconn.Db_ending(last_day, this.Checkbox_afterdata.Checked);
                }
                else if (MessageBox.Show(this.Dbconn.Language_Message_Get("ENDING", "Message", "1"), this.Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Reached only when the backup failed and the user answers Yes; the same three
                    // Dbconn calls then run with no copy made.
                    this.Dbconn.Al_delete(this.clear_list());
                    this.Dbconn.AI_clear(this.clear_list());
                    this.Dbconn.Db_ending(last_day, this.Checkbox_afterdata.Checked);
                }
                // This message and Al_clear2 run after every branch above, including a No answer
                // that skipped the ending.
                MessageBox.Show(this.Dbconn.Language_Message_Get("ENDING", "Message", "2"), this.Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Dbconn.Al_clear2(this.clear_list());
                base.Close();
            }
            catch (System.Exception exception)
            {
                // error
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Returns the five order and estimate table names only when Ch_3 is checked; otherwise it
        /// returns an empty list. The hidden Ch_1 and Ch_2 are not read.
        /// </summary>
        private ArrayList clear_list()
        {
            ArrayList list = new ArrayList();
            if (this.Ch_3.Checked)
            {
                list.Add("Appear_ord");
                list.Add("Ord");
                list.Add("Ord_products");
                list.Add("Orders");
                list.Add("Orders_products");
            }
            return list;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void ENDING_Closed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Only the thread held in th can be aborted. Each click or Ctrl+S made while no run
                // is alive replaces th with a new thread.
                if (this.th != null && this.th.IsAlive)
                {
                    // When run_ending itself closes the form, th is still blocked in Invoke, so
                    // this branch aborts it.
                    this.th.Abort();
                }
            }
            catch (System.Exception exception)
            {
                // error
                this.exception(exception.ToString());
            }
            // Called even when Abort throws, because the catch above only logs.
            this.Main.start_reflash();
        }

        /// <summary>
        /// Ctrl+S is checked in a separate if after the Escape and F1 checks and starts a run
        /// exactly as a click does.
        /// </summary>
        private void ENDING_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                // Opens probe.chm beside the executable at its keyword index, using the fixed
                // keyword.
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "사업장마감");
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    this.button1_Click(sender, e);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A second start while the previous run is still alive is ignored.
            if (this.th != null && this.th.IsAlive)
            {
                return;
            }
            // The new thread only marshals run_ending onto the UI thread, then waits until it
            // returns.
            this.th = new Thread(new ThreadStart(delegate { this.Invoke(new MethodInvoker(this.run_ending)); }));
            this.th.Start();
        }

        /// <summary>
        /// Each call reads the whole err.log as an XML DataSet, creating the log table and list
        /// column if they are missing. It adds one row with the current time, a newline and the
        /// text, then rewrites the file. Errors here are swallowed, so the catch blocks that call
        /// this method never get a second exception.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet set = new DataSet();
                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                {
                    set.ReadXml(Application.StartupPath + @"\err.log");
                }
                if (!set.Tables.Contains("log"))
                {
                    set.Tables.Add("log");
                }
                if (!set.Tables["log"].Columns.Contains("list"))
                {
                    set.Tables["log"].Columns.Add("list");
                }
                DataRow row = set.Tables["log"].NewRow();
                row["list"] = DateTime.Now.ToString() + "\n" + ee;
                set.Tables["log"].Rows.Add(row);
                set.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recursively asks clsCommon.Language_Get for a caption for each recognised control. It
        /// passes fixed codes "1" and "1", the form's current Text, the form's Name and the
        /// control's Name. A result of "None" leaves the existing text.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string caption = this.Text;
            string name = base.Name.ToString();
            string lang = "1";
            string lang_type = "1";
            string translated = string.Empty;
            try
            {
                foreach (Control control in ctl.Controls)
                {
                    System.Windows.Forms.Button button = control as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox group_box = control as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label label = control as System.Windows.Forms.Label;
                    System.Windows.Forms.LinkLabel link_label = control as System.Windows.Forms.LinkLabel;
                    System.Windows.Forms.CheckBox check_box = control as System.Windows.Forms.CheckBox;
                    DevExpress.XtraEditors.SimpleButton simple_button = control as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl label_control = control as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage tab_page = control as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl group_control = control as DevExpress.XtraEditors.GroupControl;
                    translated = "None";
                    // The branches are tested in order and stop at the first match. A LinkLabel
                    // also passes the Label test, so it is handled by the label branch.
                    if (button != null)
                    {
                        translated = clsCommon.Language_Get(lang, lang_type, caption, name, control.Name.ToString());
                        if (translated != "None")
                        {
                            button.Text = translated;
                        }
                    }
                    else if (label != null)
                    {
                        translated = clsCommon.Language_Get(lang, lang_type, caption, name, control.Name.ToString());
                        if (translated != "None")
                        {
                            label.Text = translated;
                        }
                    }
                    else if (link_label != null)
                    {
                        translated = clsCommon.Language_Get(lang, lang_type, caption, name, control.Name.ToString());
                        if (translated != "None")
                        {
                            link_label.Text = translated;
                        }
                    }
                    else if (check_box != null)
                    {
                        translated = clsCommon.Language_Get(lang, lang_type, caption, name, control.Name.ToString());
                        if (translated != "None")
                        {
                            check_box.Text = translated;
                        }
                    }
                    else if (group_box != null)
                    {
                        translated = clsCommon.Language_Get(lang, lang_type, caption, name, control.Name.ToString());
                        if (translated != "None")
                        {
                            group_box.Text = translated;
                        }
                    }
                    else if (simple_button != null)
                    {
                        translated = clsCommon.Language_Get(lang, lang_type, caption, name, control.Name.ToString());
                        if (translated != "None")
                        {
                            simple_button.Text = translated;
                        }
                    }
                    else if (label_control != null)
                    {
                        translated = clsCommon.Language_Get(lang, lang_type, caption, name, control.Name.ToString());
                        if (translated != "None")
                        {
                            label_control.Text = translated;
                        }
                    }
                    else if (tab_page != null)
                    {
                        translated = clsCommon.Language_Get(lang, lang_type, caption, name, control.Name.ToString());
                        if (translated != "None")
                        {
                            tab_page.Text = translated;
                        }
                    }
                    else if (group_control != null)
                    {
                        translated = clsCommon.Language_Get(lang, lang_type, caption, name, control.Name.ToString());
                        if (translated != "None")
                        {
                            group_control.Text = translated;
                        }
                    }
                    // Every child is walked whatever its type, so controls inside group boxes and
                    // tab pages are reached.
                    this.Convert_Language(control);
                }
            }
            catch (System.Exception exception)
            {
                // error
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Controls are translated first, while Text still holds the designer title that
        /// Convert_Language passes as caption. Only then is the title itself replaced with the
        /// lookup for the form's Name.
        /// </summary>
        private void ENDING_Load(object sender, EventArgs e)
        {
            string caption = this.Text;
            string name = base.Name.ToString();
            string lang = "1";
            string lang_type = "1";
            this.Convert_Language(this);
            this.Text = clsCommon.Language_Get(lang, lang_type, caption, name, base.Name);
        }
    }
}
