/*
 * Creates a new business site from the current one. The user gives a name and picks a parent
 * folder; data_move copies the current database file into folder\name\office.mdb, adds the site to
 * probe.xml and to Dbconn's nums, names and offices lists, and then hands the names left in list
 * to Dbconn_new. check_move is how the checkboxes shrink list, so list must hold its full set of
 * names when data_move starts. If a step fails after the old probe.xml text has been kept, the
 * catch writes that text back and drops the site from Dbconn's lists. form_exit decides whether
 * closing asks for confirmation, and every catch here logs to err.log through exception().
 */
namespace selvalin
{
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Paint;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraPrinting;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Opened with the caller's MAIN and DBCONN; after it closes, the caller can read
    /// DialogResult.Yes when the user accepted message 3 at the end of data_move.
    /// </summary>
    public class MOVEOFFICE : XtraFormExtendtion
    {
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton Button_clear;
        private DevExpress.XtraEditors.SimpleButton Button_insert;
        private DevExpress.XtraEditors.SimpleButton Button_search;
        private System.Windows.Forms.CheckedListBox Checklist_move;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// True means MOVEOFFICE_Closing skips its confirm prompt. Key presses and the standard
        /// folder dialog set it false, and data_move sets it true again just before it closes the
        /// form.
        /// </summary>
        private bool form_exit = true;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private System.Windows.Forms.ListBox Listbox_result;
        /// <summary>
        /// Names handed to Dbconn_new after a move. check_move removes the names the user keeps, so
        /// this list shrinks during data_move and is never refilled.
        /// </summary>
        private System.Collections.ArrayList list = new System.Collections.ArrayList();
        private string m_CdromChildPath = null;
        private ExtendedFolderBrowser m_ExtendedFolderBrowser = null;
        private DevExpress.XtraEditors.TextEdit Textbox_mdbpoint;
        private DevExpress.XtraEditors.TextEdit Textbox_onames;


        public string serial;
        private string type, id, group;
        /// <summary>
        /// Target database path built by data_move. check_file reads it, so data_move must set it
        /// before calling check_file.
        /// </summary>
        private string mdbpoint;
        MAIN Main;
        DBCONN Dbconn;
        DBCONN Dbconn_new;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        DataSet ds;

        private enum VolumeTypes
        {
            Unknown = 0,
            Invalid = 1,
            Removable = 2,
            Fixed = 3,
            Remote = 4,
            CDROM = 5,
            RAMDisk = 6
        }

        public MOVEOFFICE(string type,MAIN mainform,string id,DBCONN Dbconn)
        {
            this.InitializeComponent();
            try
            {
                this.Textbox_onames.Focus();
                style(this);
                this.Main = mainform;
                // group is fixed here and is passed with id and type to Dbconn.can_open.
                this.group = "사업장관리";
                this.type = type;
                this.id = id;
                this.Dbconn = Dbconn;
                // All 28 names start in list; each checked box later removes its own names through
                // check_move.
                list.Add("Appear");
                list.Add("Bank");
                list.Add("Products");
                list.Add("BuySell");
                list.Add("BuySell_products");
                list.Add("Last_price");
                list.Add("Call");
                list.Add("Card");
                list.Add("Cart");
                list.Add("Cash");
                list.Add("Item");
                list.Add("Margin");
                list.Add("Office");
                list.Add("Office_deliver");
                list.Add("Orders");
                list.Add("Orders_products");
                list.Add("Part");
                list.Add("Category");
                list.Add("Supply");
                list.Add("Tcategory");
                list.Add("Users");

                list.Add("inout");
                list.Add("BuySell_tran");
                list.Add("New_tax");
                list.Add("Appear_ord");
                list.Add("Tran");
                list.Add("Tran_office");
                list.Add("Tran_products");

                // The checkbox texts come from the same Language_Hangul_Get calls as the labels in
                // check_move, so a checked item's ToString matches one of those labels exactly.
                Checklist_move.Items.Add(clsCommon.Language_Hangul_Get("거래처"), false);
                Checklist_move.Items.Add(clsCommon.Language_Hangul_Get("상품정보"), false);
                Checklist_move.Items.Add(clsCommon.Language_Hangul_Get("사원정보"), false);
                Checklist_move.Items.Add(clsCommon.Language_Hangul_Get("계좌정보"), false);
                Checklist_move.Items.Add(clsCommon.Language_Hangul_Get("신용카드정보"), false);

                this.Textbox_onames.Focus();
                this.m_CdromChildPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Microsoft\CD Burning\";
                // Built once and reused on every search, so the description set below stays in
                // place.
                this.m_ExtendedFolderBrowser = new ExtendedFolderBrowser();
                this.m_ExtendedFolderBrowser.Description = clsCommon.Language_Hangul_Get("자료가 있는 컴퓨터의 위치를 선택해 주십시요.");

            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Returns false, after showing a message, when Dbconn.can_open reports true for this
        /// form's id, group and type; also returns false when that call throws. Otherwise it
        /// returns true, so a true from Dbconn.can_open blocks opening.
        /// </summary>
        public bool can_open()
        {
            try
            {
                if (Dbconn.can_open(id, group, type))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), Dbconn.Language_Message_Get("COMMON", "Message", "3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// Walks the control tree recursively. Only WinForms Button and Label get FlatStyle.System;
        /// DevExpress SimpleButton and LabelControl derive from neither, so they keep their style.
        /// Every control except a GroupBox gets black text, so the group boxes keep the blue set in
        /// InitializeComponent while their children turn black.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control c in parent.Controls)
                {
                    Button btn = c as Button;
                    GroupBox group = c as GroupBox;
                    Label label = c as Label;
                    if (btn != null)
                        btn.FlatStyle = FlatStyle.System;
                    else if (label != null)
                        label.FlatStyle = FlatStyle.System;
                    if (group == null)
                        c.ForeColor = System.Drawing.Color.Black;

                    style(c);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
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


        [DllImport("kernel32.dll")]
        public static extern long GetDriveType(string driveLetter);
        /// <summary>
        /// Textbox_mdbpoint is read-only, so the data path can only be set by Button_search_Click
        /// or emptied by Button_clear_Click. The site name is capped at 30 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.Listbox_result = new System.Windows.Forms.ListBox();
            this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
            this.Button_insert = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_mdbpoint = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_onames = new DevExpress.XtraEditors.TextEdit();
            this.Checklist_move = new System.Windows.Forms.CheckedListBox();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_mdbpoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_onames.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Listbox_result
            // 
            this.Listbox_result.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_result.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listbox_result.ItemHeight = 14;
            this.Listbox_result.Location = new System.Drawing.Point(16, 18);
            this.Listbox_result.Name = "Listbox_result";
            this.Listbox_result.Size = new System.Drawing.Size(380, 88);
            this.Listbox_result.TabIndex = 4;
            this.Listbox_result.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listbox_result_KeyPress);
            // 
            // Button_clear
            // 
            this.Button_clear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Appearance.Options.UseForeColor = true;
            this.Button_clear.Location = new System.Drawing.Point(344, 403);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new System.Drawing.Size(75, 24);
            this.Button_clear.TabIndex = 7;
            this.Button_clear.Text = "초기화";
            this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
            // 
            // Button_insert
            // 
            this.Button_insert.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_insert.Appearance.Options.UseFont = true;
            this.Button_insert.Appearance.Options.UseForeColor = true;
            this.Button_insert.Location = new System.Drawing.Point(184, 403);
            this.Button_insert.Name = "Button_insert";
            this.Button_insert.Size = new System.Drawing.Size(75, 24);
            this.Button_insert.TabIndex = 5;
            this.Button_insert.Text = "생성";
            this.Button_insert.Click += new System.EventHandler(this.Button_insert_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Button_search);
            this.groupBox1.Controls.Add(this.Textbox_mdbpoint);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Textbox_onames);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(416, 121);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "사업장정보";
            // 
            // Button_search
            // 
            this.Button_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Appearance.Options.UseForeColor = true;
            this.Button_search.Location = new System.Drawing.Point(291, 86);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(119, 25);
            this.Button_search.TabIndex = 2;
            this.Button_search.Text = "검색(&F)";
            this.Button_search.Click += new System.EventHandler(this.Button_search_Click);
            this.Button_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_search_KeyPress);
            // 
            // Textbox_mdbpoint
            // 
            this.Textbox_mdbpoint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_mdbpoint.Location = new System.Drawing.Point(10, 89);
            this.Textbox_mdbpoint.Name = "Textbox_mdbpoint";
            this.Textbox_mdbpoint.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_mdbpoint.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_mdbpoint.Properties.Appearance.Options.UseFont = true;
            this.Textbox_mdbpoint.Properties.MaxLength = 80;
            this.Textbox_mdbpoint.Properties.ReadOnly = true;
            this.Textbox_mdbpoint.Size = new System.Drawing.Size(275, 20);
            this.Textbox_mdbpoint.TabIndex = 1;
            this.Textbox_mdbpoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_mdbpoint_KeyPress);
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label3.Location = new System.Drawing.Point(10, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "데이터 경로:";
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "사업장명:";
            // 
            // Textbox_onames
            // 
            this.Textbox_onames.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_onames.Location = new System.Drawing.Point(10, 43);
            this.Textbox_onames.Name = "Textbox_onames";
            this.Textbox_onames.Properties.Appearance.Options.UseFont = true;
            this.Textbox_onames.Properties.MaxLength = 30;
            this.Textbox_onames.Size = new System.Drawing.Size(400, 20);
            this.Textbox_onames.TabIndex = 0;
            this.Textbox_onames.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_onames_KeyPress);
            // 
            // Checklist_move
            // 
            this.Checklist_move.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checklist_move.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Checklist_move.Location = new System.Drawing.Point(16, 17);
            this.Checklist_move.Name = "Checklist_move";
            this.Checklist_move.Size = new System.Drawing.Size(384, 55);
            this.Checklist_move.TabIndex = 3;
            this.Checklist_move.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checklist_move_KeyPress);
            // 
            // Label_option
            // 
            this.Label_option.Location = new System.Drawing.Point(16, 116);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(132, 14);
            this.Label_option.TabIndex = 6;
            this.Label_option.Text = "새로운 사업장을 등록합니다.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Checklist_move);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox2.Location = new System.Drawing.Point(8, 153);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(416, 100);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "기초자료 이동";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Listbox_result);
            this.groupBox3.Controls.Add(this.Label_option);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox3.Location = new System.Drawing.Point(8, 259);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(416, 139);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "진행상황";
            // 
            // button1
            // 
            this.button1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Appearance.Options.UseForeColor = true;
            this.button1.Location = new System.Drawing.Point(264, 403);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 24);
            this.button1.TabIndex = 6;
            this.button1.Text = "취소";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MOVEOFFICE
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(430, 437);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Button_clear);
            this.Controls.Add(this.Button_insert);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MOVEOFFICE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "office_02";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MOVEOFFICE_Closing);
            this.Load += new System.EventHandler(this.MOVEOFFICE_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MOVEOFFICE_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_mdbpoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_onames.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// CD 드라이브 여부를 체크한다.
        /// </summary>
        private bool IsCDDrive(string selectedPath)
        {
            if (selectedPath != null && selectedPath.Trim().Length > 0)
            {
                MOVEOFFICE.VolumeTypes driveType = (MOVEOFFICE.VolumeTypes)GetDriveType(selectedPath.ToLower().Substring(0, 2));
                return driveType == MOVEOFFICE.VolumeTypes.CDROM || selectedPath.StartsWith(m_CdromChildPath);
            }

            return false;
        }

        private void Button_search_Click(object sender, EventArgs e)
        {

            // When Dbconn.ins is above 1 the extended browser is used; otherwise a standard folder
            // dialog is shown. Only the second branch sets form_exit to false.
            if (Dbconn.ins > 1)
            {
                try
                {
                    if (this.m_ExtendedFolderBrowser.ShowDialog() == DialogResult.OK)
                    {
                        this.Textbox_mdbpoint.Text = m_ExtendedFolderBrowser.SelectedPath;
                    }
                    Checklist_move.Focus();
                }
                catch (Exception ex)
                {
                    this.exception(ex.ToString());
                }
            }
            else
            {
                this.form_exit = false;
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                // Starts the dialog in the current database's folder by cutting off the last 10
                // characters. A path such as C:\data\office.mdb (18 characters) becomes C:\data\.
                // A path of 10 characters or fewer leaves the dialog's default.
                if (Dbconn.mdbpoint.Length > 10)
                    dialog.SelectedPath = Dbconn.mdbpoint.Substring(0, Dbconn.mdbpoint.Length - 10);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.Textbox_mdbpoint.Text = dialog.SelectedPath.ToString();
                    Checklist_move.Focus();
                }
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Rejects a name already in Dbconn.names. The comparison is exact and case-sensitive with
        /// no trimming, so "Shop" and "Shop " count as different names.
        /// </summary>
        private bool check_oname()
        {

            try
            {
                for (int i = 0; i < Dbconn.names.Count; i++)
                {
                    if (this.Textbox_onames.Text == Dbconn.names[i].ToString())
                    {
                        MessageBox.Show(Dbconn.Language_Message_Get("MOVEOFFICE", "Message", "1"));
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
            return true;
        }

        /// <summary>
        /// Creates folder\name under the chosen path if it is missing, then copies the current
        /// database file Dbconn.mdbpoint to mdbpoint. An existing target is overwritten only after
        /// the user answers Yes to message 5. A No or any exception returns false, which makes
        /// data_move stop with message 4.
        /// </summary>
        private bool check_file()
        {
            try
            {
                this.Listbox_result.Items.Add(clsCommon.Language_Hangul_Get("폴더를 생성합니다.."));
                // Refresh repaints the list right away, so each status line shows while the copy
                // is still running.
                this.Listbox_result.Refresh();
                // The same folder that data_move put into mdbpoint, without the file name.
                DirectoryInfo di = new DirectoryInfo(this.Textbox_mdbpoint.Text + @"\" + this.Textbox_onames.Text);
                if (!di.Exists)
                {
                    di.Create();
                }

                this.Listbox_result.Items.Add(clsCommon.Language_Hangul_Get("데이터베이스를 생성합니다.."));
                this.Listbox_result.Refresh();
                FileInfo fi = new FileInfo(mdbpoint);
                if (!fi.Exists)
                {
                    File.Copy(Dbconn.mdbpoint, mdbpoint, true);
                }
                else
                {
                    // "]]" in the message text marks a line break.
                    if (MessageBox.Show(Dbconn.Language_Message_Get("MOVEOFFICE", "Message", "5").Replace("]]", "\n")
                        , Dbconn.Language_Message_Get("COMMON", "Message", "5"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        File.Copy(Dbconn.mdbpoint, mdbpoint, true);
                    }
                    else
                    {
                        return false;
                    }
                }

            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
                return false;
            }
            return true;
        }

        private void Button_clear_Click(object sender, EventArgs e)
        {
            try
            {
                this.Textbox_mdbpoint.Text = "";
                this.Textbox_onames.Text = "";
                this.Listbox_result.Items.Clear();
                for (int i = 0; i < Checklist_move.Items.Count; i++)
                {
                    this.Checklist_move.SetItemChecked(i, false);
                }
                this.Listbox_result.Items.Clear();
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }

        private void Button_insert_Click(object sender, EventArgs e)
        {
            try
            {
                // The move proceeds only when both fields are non-blank. Otherwise message 2 is
                // shown.
                if (this.Textbox_mdbpoint.Text.Trim() != "" && this.Textbox_onames.Text.Trim() != "")
                {
                    this.data_move();
                }
                else
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("MOVEOFFICE", "Message", "2"));
                }

            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }

        }

        private void data_move()
        {
            // probe.xml as it was before the new site was listed in it.
            string probe = null;
            try
            {
                // For example, folder D:\sites and name Branch give D:\sites\Branch\office.mdb.
                mdbpoint = this.Textbox_mdbpoint.Text + @"\" + this.Textbox_onames.Text + @"\office.mdb";

                // The order matters: a duplicate name stops the move before check_file creates any
                // folder or copies any file.
                if (!this.check_oname() || !this.check_file())
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("MOVEOFFICE", "Message", "4"));
                    return;
                }

                this.Listbox_result.Items.Add(clsCommon.Language_Hangul_Get("새로운 사업장을 생성합니다."));
                this.Listbox_result.Refresh();

                // Picks a number above every entry in Dbconn.nums. Each pass keeps the larger of
                // the current value and the entry, then adds one: nums 0,1 give 1 and then 2, and
                // nums 0,5 give 1 and then 6. A non-numeric entry makes Convert.ToInt32 throw
                // while probe is still null, so the catch only logs it.
                string main_num = "-1";
                for (int i = 0; i < Dbconn.nums.Count; i++)
                {
                    if (Convert.ToInt32(Dbconn.nums[i].ToString()) > Convert.ToInt32(main_num))
                    {
                        main_num = Dbconn.nums[i].ToString();
                    }
                    main_num = (Convert.ToInt32(main_num) + 1).ToString();

                }

                // probe.xml must hold a basic table with at least one row and an office table.
                // Otherwise the lines below throw before anything is written.
                this.ds = new DataSet("probe");
                //경로는 실행파일 폴더를 기준으로 한다.
                this.ds.ReadXml(Application.StartupPath.ToString() + @"\probe.xml");

                // The new site becomes the selected one. If the user answers No to message 3,
                // Dbconn.num is put back later.
                this.ds.Tables[@"basic"].Rows[0][@"select"] = main_num;
                DataRow NewItemInstRow;

                NewItemInstRow = ds.Tables[@"office"].NewRow();
                NewItemInstRow[@"num"] = main_num;
                NewItemInstRow[@"name"] = this.Textbox_onames.Text;
                NewItemInstRow[@"office_Text"] = mdbpoint;

                this.ds.Tables[@"office"].Rows.Add(NewItemInstRow);

                // probe.xml is saved here, before Dbconn_new is created and before any clearing.
                // If a later step throws, the catch below writes back the text kept here.
                probe = File.ReadAllText(Application.StartupPath.ToString() + @"\probe.xml");
                this.ds.WriteXml(Application.StartupPath.ToString() + @"\probe.xml");
                // The program's own list of sites (xml_setting's) takes it too.
                Dbconn.nums.Add(main_num);
                Dbconn.names.Add(this.Textbox_onames.Text);
                Dbconn.offices.Add(mdbpoint);

                Dbconn_new = new DBCONN(false);
                // Each checked item, matched by its text, removes its names from list, so that
                // data is kept in the new database.
                for (int i = 0; i < Checklist_move.CheckedItems.Count; i++)
                {
                    this.Listbox_result.Items.Add(clsCommon.Language_Hangul_Get("데이터 이동중...") + "(" + this.Checklist_move.CheckedItems[i].ToString() + ")");
                    this.Listbox_result.Refresh();
                    this.check_move(Checklist_move.CheckedItems[i].ToString());
                }
                // This call always runs, so Item is never among the names handed to Dbconn_new.
                this.check_move(clsCommon.Language_Hangul_Get("입출금항목정보"));

                // Lets pending window messages run, so the status lines added above are painted
                // before the loop below starts.
                Application.DoEvents();

                // Each name still in list goes to remove_table together with this form's id. The
                // same reduced list then goes to AI_clear and Al_clear2.
                for (int i = 0; i < list.Count; i++)
                {
                    Dbconn_new.remove_table(list[i].ToString(), this.id);
                }

                Dbconn_new.AI_clear(list);
                Dbconn_new.Al_clear2(list);

                Dbconn_new.remake_cash();
                Dbconn_new.input_offices(Textbox_onames.Text);

                // On any answer but Yes, the site stays in probe.xml but basic.select is set back
                // to Dbconn.num. ds.Clear empties the rows first, because ReadXml into a DataSet
                // that already holds rows would add the file's rows to them.
                if (DialogResult.Yes != MessageBox.Show(Dbconn.Language_Message_Get("MOVEOFFICE", "Message", "3").Replace("]]", "\n"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                {
                    this.ds.Clear();
                    this.ds.ReadXml(Application.StartupPath.ToString() + @"\probe.xml");

                    this.ds.Tables[@"basic"].Rows[0][@"select"] = Dbconn.num;

                    this.ds.WriteXml(Application.StartupPath.ToString() + @"\probe.xml");
                   
                }
                else
                {
                    // Lets the caller that showed this form see that the user chose Yes.
                    this.DialogResult = DialogResult.Yes;
                }
                // Set true so MOVEOFFICE_Closing closes the form without asking.
                this.form_exit = true;
                this.Close();
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
                // A step after the new site was listed failed: it is taken out of probe.xml and of
                // the program's own list again, and the user is told it was not made.
                if (probe != null)
                {
                    File.WriteAllText(Application.StartupPath.ToString() + @"\probe.xml", probe);
                    // nums, names and offices were appended together, so the index found in names
                    // is valid for all three. An index of -1 means the site never reached those
                    // lists.
                    int listed = Dbconn.names.IndexOf(this.Textbox_onames.Text);
                    if (listed >= 0)
                    {
                        Dbconn.nums.RemoveAt(listed);
                        Dbconn.names.RemoveAt(listed);
                        Dbconn.offices.RemoveAt(listed);
                    }
                    MessageBox.Show(Dbconn.Language_Message_Get("MOVEOFFICE", "Message", "4"));
                }
            }
        }

        /// <summary>
        /// Maps a checkbox label to the names that stay out of list. The first label removes
        /// Office, the second Products and Category, the third Users and Part, the fourth Bank, the
        /// fifth Card and the sixth Item. ArrayList.Remove ignores a missing name, so a repeated or
        /// unknown label changes nothing.
        /// </summary>
        private void check_move(string table)
        {
            try
            {
                string Hangul1 = clsCommon.Language_Hangul_Get("거래처");
                string Hangul2 = clsCommon.Language_Hangul_Get("상품정보");
                string Hangul3 = clsCommon.Language_Hangul_Get("사원정보");
                string Hangul4 = clsCommon.Language_Hangul_Get("계좌정보");
                string Hangul5 = clsCommon.Language_Hangul_Get("신용카드정보");
                string Hangul6 = clsCommon.Language_Hangul_Get("입출금항목정보");

                if (table == Hangul1)
                        list.Remove("Office");
                else if (table == Hangul2)
                {
                    list.Remove("Products");
                    list.Remove("Category");
                }
                else if (table == Hangul3)
                {
                    list.Remove("Users");
                    list.Remove("Part");
                }
                else if (table == Hangul4)
                    list.Remove("Bank");
                else if (table == Hangul5)
                    list.Remove("Card");
                else if (table == Hangul6)
                    list.Remove("Item");
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Any key marks the form as edited; Enter moves focus on to the path box.
        /// </summary>
        private void Textbox_onames_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.form_exit = false;
            if (e.KeyChar == (char)Keys.Return)
                this.Textbox_mdbpoint.Focus();

        }

        /// <summary>
        /// Any key marks the form as edited; Enter moves focus on to the progress list.
        /// </summary>
        private void Checklist_move_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.form_exit = false;
            if (e.KeyChar == (char)Keys.Return)
                Listbox_result.Focus();
        }

        /// <summary>
        /// Escape closes the form, and F1 opens probe.chm at its keyword index. Ctrl+F, Ctrl+N and
        /// Ctrl+E run search, create and reset as if their buttons had been clicked.
        /// </summary>
        private void MOVEOFFICE_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.F)
                    this.Button_search_Click(sender, e);
                else if (e.KeyCode == Keys.N)
                    this.Button_insert_Click(sender, e);
                else if (e.KeyCode == Keys.E)
                    this.Button_clear_Click(sender, e);
                else if (e.KeyCode == Keys.Escape)
                    this.Close();
            }
        }

        /// <summary>
        /// Asks for confirmation only when Dbconn.message and form_exit are both false. Any answer
        /// but Yes cancels the close.
        /// </summary>
        private void MOVEOFFICE_Closing(object sender, FormClosingEventArgs e)
        {
            if (!Dbconn.message)
            {
                if (this.form_exit != true)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1")
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        e.Cancel = true;
                }
            }

        }
        /// <summary>
        /// Any key on the search button moves focus to the checklist without opening a folder
        /// dialog.
        /// </summary>
        private void Button_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.form_exit = false;
            this.Checklist_move.Focus();

        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter moves focus to the checklist. Unlike the other key handlers, this one leaves
        /// form_exit as it is.
        /// </summary>
        private void Textbox_mdbpoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                Checklist_move.Focus();
        }

        /// <summary>
        /// Enter moves focus to the create button, which ends the Enter chain from the name box
        /// through the form.
        /// </summary>
        private void Listbox_result_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                Button_insert.Focus();
        }

        /// <summary>
        /// Appends ee, prefixed by the current time and a newline, as a new row of the log table in
        /// err.log. Any existing file is read first, so earlier rows are kept. All errors are
        /// swallowed, so logging never throws back into the catch that called it.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                {

                    if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                        ds.ReadXml(Application.StartupPath + "\\err.log");

                    if (!ds.Tables.Contains("log"))
                        ds.Tables.Add("log");

                    if (!ds.Tables["log"].Columns.Contains("list"))
                        ds.Tables["log"].Columns.Add("list");

                    DataRow row = ds.Tables["log"].NewRow();
                    row["list"] = DateTime.Now.ToString() + "\n" + ee;
                    ds.Tables["log"].Rows.Add(row);
                    ds.WriteXml(Application.StartupPath + "\\err.log");
                }


            }
            catch
            {
            }
        }

        private void Convert_Language(System.Windows.Forms.Control ctl)
        {
            // msgid is read from this.Text on every recursive call. It still holds the designer
            // title, because MOVEOFFICE_Load changes the title only after this method returns.
            string msgid = this.Text;
            string form_name = this.Name.ToString();
            string language_num = "1";
            string kind_num = "1";
            string show = string.Empty;

            try
            {


                // Each supported control gets the Language_Get result for this form's title, its
                // name and the control's name, with language and kind both 1. A result of None
                // leaves the text unchanged. The method then recurses into the control's children.
                foreach (System.Windows.Forms.Control c in ctl.Controls)
                {
                    Button btn = c as Button;
                    GroupBox group = c as GroupBox;
                    Label label = c as Label;
                    LinkLabel lab2 = c as LinkLabel;
                    CheckedListBox checklist = c as CheckedListBox;
                    SimpleButton smp = c as SimpleButton;
                    LabelControl lab = c as LabelControl;
                    DevExpress.XtraTab.XtraTabPage tab = c as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl groupctrl = c as DevExpress.XtraEditors.GroupControl;

                    show = "None";
                    if (btn != null)
                    {
                        show = clsCommon.Language_Get(language_num, kind_num, msgid, form_name, c.Name.ToString());

                        if (show != "None")
                            ((System.Windows.Forms.Button)(object)c).Text = show;
                    }
                    else if (label != null)
                    {
                        show = clsCommon.Language_Get(language_num, kind_num, msgid, form_name, c.Name.ToString());

                        if (show != "None")
                            ((System.Windows.Forms.Label)(object)c).Text = show;
                    }
                    else if (lab2 != null)
                    {
                        show = clsCommon.Language_Get(language_num, kind_num, msgid, form_name, c.Name.ToString());

                        if (show != "None")
                            ((System.Windows.Forms.LinkLabel)(object)c).Text = show;
                    }
                    else if (group != null)
                    {
                        show = clsCommon.Language_Get(language_num, kind_num, msgid, form_name, c.Name.ToString());

                        if (show != "None")
                            ((System.Windows.Forms.GroupBox)(object)c).Text = show;
                    }
                    else if (checklist != null)
                    {
                    }
                    else if (smp != null)
                    {
                        show = clsCommon.Language_Get(language_num, kind_num, msgid, form_name, c.Name.ToString());

                        if (show != "None")
                            ((DevExpress.XtraEditors.SimpleButton)(object)c).Text = show;

                    }
                    else if (lab != null)
                    {
                        show = clsCommon.Language_Get(language_num, kind_num, msgid, form_name, c.Name.ToString());

                        if (show != "None")
                            ((DevExpress.XtraEditors.LabelControl)(object)c).Text = show;
                    }
                    else if (tab != null)
                    {
                        show = clsCommon.Language_Get(language_num, kind_num, msgid, form_name, c.Name.ToString());

                        if (show != "None")
                            ((DevExpress.XtraTab.XtraTabPage)(object)c).Text = show;
                    }
                    else if (groupctrl != null)
                    {
                        show = clsCommon.Language_Get(language_num, kind_num, msgid, form_name, c.Name.ToString());

                        if (show != "None")
                            ((DevExpress.XtraEditors.GroupControl)(object)c).Text = show;
                    }

                    Convert_Language(c);
                }
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }

        /// <summary>
        /// The controls are translated first, while this.Text still holds the designer title that
        /// serves as msgid. Only after that is the form's own title replaced.
        /// </summary>
        private void MOVEOFFICE_Load(object sender, EventArgs e)
        {
            string msgid = this.Text;
            string form_name = this.Name.ToString();
            string language_num = "1";
            string kind_num = "1";

            Convert_Language(this);

            this.Text = clsCommon.Language_Get(language_num, kind_num, msgid, form_name, this.Name);
        }


    }
}
