/*
 * Edits one assembly slip: a date, a memo and a list of product rows held in the DataTable dt,
 * which the list view only displays. The constructor builds an empty five-column table;
 * Load_base_infomation swaps in a stored slip's date, memo and rows. Add, edit and delete actions
 * open ADDPRODUCT_BOM or remove rows, then rebuild the list with fill_item, so list positions
 * always match dt row indexes. Saving writes the header and all rows through the shared DBCONN,
 * then closes. Edits clear form_exit, and the closing handler then asks for confirmation. Caught
 * exceptions are appended to an XML err.log file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using System.Runtime.InteropServices;
using System.IO;

namespace selvalin
{
    /// <summary>
    /// 조립전표 화면
    /// </summary>
    public class INPUTBOM : XtraFormExtendtion
    {
        /// <summary>
        /// Product dialog created anew for each add or edit, and disposed once it closes.
        /// </summary>
        private ADDPRODUCT_BOM addproduct;        
        /// <summary>
        /// Shared database helper; its keyindex property is set here before loading or updating an
        /// existing slip.
        /// </summary>
        private DBCONN Dbconn;

        /// <summary>
        /// User id, passed with the empty group to the permission check in can_open.
        /// </summary>
        private string id;
        private string group = "";

        private MAIN Main;

        public string serial;
        /// <summary>
        /// False means there are unsaved edits, so closing asks first; Button_save_Click sets it
        /// back to true just before it closes the form.
        /// </summary>
        public bool form_exit = true;
        /// <summary>
        /// Re-entry guard for Link_fix_Click, cleared while its dialog is open so a second edit
        /// request in that time is ignored.
        /// </summary>
        private bool block_double = true;
        /// <summary>
        /// Memo text edited through INPUTMEMO and sent to the database on save.
        /// </summary>
        private string memo = "";
        /// <summary>
        /// Key of the slip being edited; -1 means a new slip, which makes Button_save_Click insert
        /// rather than update.
        /// </summary>
        private long keyindex = -1;
        /// <summary>
        /// Product rows for the slip. fill_item shows columns 1 to 4, so column 0 (pnum) is never
        /// displayed.
        /// </summary>
        public DataTable dt;        
        private DevExpress.XtraEditors.DateEdit dateTimePicker1;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.LinkLabel Link_del;
        private System.Windows.Forms.LinkLabel Link_fix;
        private System.Windows.Forms.LinkLabel Link_add;
        private System.Windows.Forms.GroupBox groupBox6;
        private MyListView Listview;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private System.Windows.Forms.ImageList i2;
        private DevExpress.XtraEditors.SimpleButton Button_memo;
        private System.Windows.Forms.ContextMenu Menus;
        private System.Windows.Forms.MenuItem Menuitem_insert;
        private System.Windows.Forms.MenuItem Menuitem_fix;
        private System.Windows.Forms.MenuItem Menuitem_del;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Win32 SendMessage, used only by dateTimePicker1_KeyUp to inject a key press into the
        /// date editor.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", SetLastError = false)]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="Dbconn"></param>
        /// <param name="mainform"></param>
        /// <param name="id"></param>
        public INPUTBOM(DBCONN Dbconn, MAIN mainform, string id)
        {
            // Must run first: Mylistview_setting reads i2, groupBox6 and Menus, which only exist
            // after this call.
            InitializeComponent();

            this.Dbconn = Dbconn;
            // The list view is built in code, not by the designer, and placed inside groupBox6.
            Mylistview_setting();
            this.id = id;
            // Runs after the list view is added, so the style pass also walks the list view.
            style(this);
            Main = mainform;
            icon_set("088");

            this.dateTimePicker1.DateTime = DateTime.Now;
            // Empty table for a new slip; Load_base_infomation replaces it with the stored rows
            // when an existing slip is opened.
            dt = new DataTable("product");
            dt.Columns.Add("pnum");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("punit");
            dt.Columns.Add("unit");
        }
        /// <summary>
        /// 리스트뷰내에 스크롤 생활화
        /// </summary>
        private void Mylistview_setting()
        {
            // Single selection only: the edit and delete handlers act on SelectedItems[0].
            Listview = new MyListView();
            Listview.FullRowSelect = true;
            Listview.GridLines = true;
            Listview.Location = new System.Drawing.Point(8, 20);
            Listview.MultiSelect = false;
            Listview.Name = "Listview";
            Listview.Size = new System.Drawing.Size(544, 120);
            Listview.SmallImageList = this.i2;
            Listview.TabIndex = 5;
            Listview.View = System.Windows.Forms.View.Details;
            this.groupBox6.Controls.Add(Listview);
            // The same context menu as the link labels, so right-click add, edit and delete run
            // the same handlers.
            Listview.ContextMenu = Menus;
            Listview.DoubleClick += new EventHandler(Listview_DoubleClick);
            Listview.KeyUp += new System.Windows.Forms.KeyEventHandler(Listview_KeyUp);

            //convert language
            string a = clsCommon.Language_Hangul_Get("번호");
            // Header captions pass through the language lookup; the five columns match the five
            // subitems that fill_item builds for each row.
            string b = clsCommon.Language_Hangul_Get("상품명");
            string c = clsCommon.Language_Hangul_Get("규격");
            string d = clsCommon.Language_Hangul_Get("단위");
            string e = clsCommon.Language_Hangul_Get("수량");
            Listview.Columns.Add(a, 60, HorizontalAlignment.Center);
            Listview.Columns.Add(b, 250, HorizontalAlignment.Center);
            Listview.Columns.Add(c, 100, HorizontalAlignment.Left);
            Listview.Columns.Add(d, 50, HorizontalAlignment.Center);
            Listview.Columns.Add(e, 50, HorizontalAlignment.Center);

        }
        /// <summary>
        /// 실행가능
        /// </summary>
        /// <returns></returns>
        public Boolean can_open()
        {
            #region
            try
            {
                // When Dbconn.can_open returns true, the user is told access is limited and the
                // form is reported as not openable.
                if (Dbconn.can_open(id, group, "조립전표").Equals(true))
                {
                    // Shows the limited-access message and returns false, so the form is reported
                    // as not openable.
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", MessageBoxButtons.OK, MessageBoxIcon.Information); return false;
                }
                return true;
            }
            catch (Exception fe)
            {
                // A failed permission check is logged, and the form is still reported as openable.
                exception(fe.ToString());
                return true;
            }
            #endregion
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="icon"></param>
        private void icon_set(string icon)
        {
            try
            {
                // Icon(Type, string) looks up the embedded resource under the type's namespace, so
                // "088" loads selvalin.icons.088.ico.
                Icon = new System.Drawing.Icon(GetType(), "icons." + icon + ".ico");
            }
            catch (Exception fe)
            {
                exception(fe.ToString());
            }
        }
        /// <summary>
        /// 컨트롤러에 있는 버튼과 레이블 포깔라 수정
        /// </summary>
        /// <param name="parent">부모</param>
        private void style(Control parent)
        {
            #region
            try
            {
                // Recurses through every nested control, so buttons and labels inside group boxes
                // are restyled too.
                foreach (Control ctrl in parent.Controls)
                {
                    Button button = ctrl as Button;
                    Label label = ctrl as Label;

                    if (button != null)
                    {
                        button.FlatStyle = FlatStyle.System;
                    }
                    else if (label != null)
                    {
                        label.ForeColor = Color.Black;
                        // Labels whose names start with "el" keep black text but keep their
                        // current FlatStyle.
                        if (label.Name.Substring(0, 2) != "el")
                            label.FlatStyle = FlatStyle.System;
                    }
                    style(ctrl);
                }
            }
            catch (Exception fe)
            {
                // Any exception ends the whole walk, and the remaining controls are left unstyled.
                exception(fe.ToString());
            }
            #endregion
        }
        /// <summary>
        /// 조립기본정보
        /// </summary>
        /// <param name="keyindex"></param>
        public void Load_base_infomation(long keyindex)
        {
            //--기본정보            
            this.keyindex = keyindex;
            // The key is placed on the shared Dbconn before the two load calls below, which take
            // no key argument.
            Dbconn.keyindex = keyindex;
            String[] values = Dbconn.Db_load_bomform();
            // values[0] is the slip date and values[1] its memo.
            this.dateTimePicker1.DateTime = Convert.ToDateTime(values[0]);
            memo = values[1];
            //--상품정보
            Load_product_infomation();
        }
        /// <summary>
        /// 조립상픔정보
        /// </summary>
        private void Load_product_infomation()
        {
            // Replaces the whole table, so the rows of any earlier slip are dropped.
            this.dt = Dbconn.Db_load_buysell_products_bom();
            fill_item();
        }
      
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTBOM));
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Link_del = new System.Windows.Forms.LinkLabel();
            this.Link_fix = new System.Windows.Forms.LinkLabel();
            this.Link_add = new System.Windows.Forms.LinkLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.i2 = new System.Windows.Forms.ImageList(this.components);
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_memo = new DevExpress.XtraEditors.SimpleButton();
            this.Menus = new System.Windows.Forms.ContextMenu();
            this.Menuitem_insert = new System.Windows.Forms.MenuItem();
            this.Menuitem_fix = new System.Windows.Forms.MenuItem();
            this.Menuitem_del = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.dateTimePicker1.Location = new System.Drawing.Point(99, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Properties.Appearance.Options.UseFont = true;
            this.dateTimePicker1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateTimePicker1.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.dateTimePicker1.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.dateTimePicker1.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.dateTimePicker1.Properties.AppearanceFocused.Options.UseFont = true;
            this.dateTimePicker1.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.dateTimePicker1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimePicker1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimePicker1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTimePicker1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTimePicker1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 20);
            this.dateTimePicker1.TabIndex = 9;
            this.dateTimePicker1.EditValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.dateTimePicker1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyUp);
            // 
            // label2
            // 
            this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.label2.Location = new System.Drawing.Point(15, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "매출일자:";
            // 
            // Link_del
            // 
            this.Link_del.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_del.AutoSize = true;
            this.Link_del.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_del.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_del.LinkColor = System.Drawing.Color.Black;
            this.Link_del.Location = new System.Drawing.Point(509, 45);
            this.Link_del.Name = "Link_del";
            this.Link_del.Size = new System.Drawing.Size(27, 14);
            this.Link_del.TabIndex = 146;
            this.Link_del.TabStop = true;
            this.Link_del.Text = "삭제";
            this.Link_del.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_del.Click += new System.EventHandler(this.Link_del_Click);
            // 
            // Link_fix
            // 
            this.Link_fix.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_fix.AutoSize = true;
            this.Link_fix.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_fix.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_fix.LinkColor = System.Drawing.Color.Black;
            this.Link_fix.Location = new System.Drawing.Point(431, 45);
            this.Link_fix.Name = "Link_fix";
            this.Link_fix.Size = new System.Drawing.Size(27, 14);
            this.Link_fix.TabIndex = 145;
            this.Link_fix.TabStop = true;
            this.Link_fix.Text = "수정";
            this.Link_fix.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_fix.Click += new System.EventHandler(this.Link_fix_Click);
            // 
            // Link_add
            // 
            this.Link_add.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_add.AutoSize = true;
            this.Link_add.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_add.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_add.LinkColor = System.Drawing.Color.Black;
            this.Link_add.Location = new System.Drawing.Point(351, 45);
            this.Link_add.Name = "Link_add";
            this.Link_add.Size = new System.Drawing.Size(27, 14);
            this.Link_add.TabIndex = 144;
            this.Link_add.TabStop = true;
            this.Link_add.Text = "추가";
            this.Link_add.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_add.Click += new System.EventHandler(this.Link_add_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox6.Location = new System.Drawing.Point(4, 43);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(560, 158);
            this.groupBox6.TabIndex = 143;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "상품추가(&G)";
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(452, 206);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(108, 24);
            this.Button_cancel.TabIndex = 148;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Button_save
            // 
            this.Button_save.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Appearance.Options.UseForeColor = true;
            this.Button_save.Location = new System.Drawing.Point(336, 206);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(108, 24);
            this.Button_save.TabIndex = 147;
            this.Button_save.Text = "저 장";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // Button_memo
            // 
            this.Button_memo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_memo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_memo.Appearance.Options.UseFont = true;
            this.Button_memo.Appearance.Options.UseForeColor = true;
            this.Button_memo.Location = new System.Drawing.Point(8, 206);
            this.Button_memo.Name = "Button_memo";
            this.Button_memo.Size = new System.Drawing.Size(108, 24);
            this.Button_memo.TabIndex = 150;
            this.Button_memo.Text = "메모";
            this.Button_memo.Click += new System.EventHandler(this.Button_memo_Click);
            // 
            // Menus
            // 
            this.Menus.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Menuitem_insert,
            this.Menuitem_fix,
            this.Menuitem_del});
            // 
            // Menuitem_insert
            // 
            this.Menuitem_insert.Index = 0;
            this.Menuitem_insert.Tag = "Menuitem_insert";
            this.Menuitem_insert.Text = "추가";
            this.Menuitem_insert.Click += new System.EventHandler(this.Link_add_Click);
            // 
            // Menuitem_fix
            // 
            this.Menuitem_fix.Index = 1;
            this.Menuitem_fix.Tag = "Menuitem_fix";
            this.Menuitem_fix.Text = "수정";
            this.Menuitem_fix.Click += new System.EventHandler(this.Link_fix_Click);
            // 
            // Menuitem_del
            // 
            this.Menuitem_del.Index = 2;
            this.Menuitem_del.Tag = "Menuitem_del";
            this.Menuitem_del.Text = "삭제";
            this.Menuitem_del.Click += new System.EventHandler(this.Link_del_Click);
            // 
            // INPUTBOM
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(568, 242);
            this.Controls.Add(this.Button_memo);
            this.Controls.Add(this.Link_add);
            this.Controls.Add(this.Link_fix);
            this.Controls.Add(this.Link_del);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTBOM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "slip_06";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTBOM_Closing);
            this.Load += new System.EventHandler(this.INPUTBOM_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTBOM_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Opens the product dialog with index -1, then rebuilds the list from dt after the dialog
        /// closes. Ctrl+M, Insert and the context menu also route here.
        /// </summary>
        private void Link_add_Click(object sender, EventArgs e)
        {
            #region
            try
            {                                
                addproduct = new ADDPRODUCT_BOM(Dbconn, -1, 2, Dbconn.lang);
                addproduct.ShowDialog(this);
                fill_item();
                addproduct.Dispose();
            }
            catch (Exception fe)
            {
                exception(fe.ToString());
            }
            #endregion
        }
        /// <summary>
        /// Edits the selected row by passing its list index to the dialog, which equals its dt row
        /// index because fill_item adds rows in table order. With no selection it falls through to
        /// add.
        /// </summary>
        private void Link_fix_Click(object sender, EventArgs e)
        {
            #region
            try
            {
                if (block_double.Equals(true))
                {
                    block_double = false;
                    if (Listview.SelectedItems.Count != 0)
                    {
                        addproduct = new ADDPRODUCT_BOM(Dbconn, Listview.SelectedItems[0].Index, 2, Dbconn.lang);
                        addproduct.ShowDialog(this);
                        fill_item();
                        addproduct.Dispose();
                    }
                    else
                    {
                        Link_add_Click(sender, e);
                    }
                    block_double = true;
                }                
            }
            catch (Exception fe)
            {
                exception(fe.ToString());
            }
            #endregion
        }
        /// <summary>
        /// Deletes the selected row after a Yes/No prompt; the list index is used directly as the
        /// dt row index.
        /// </summary>
        private void Link_del_Click(object sender, EventArgs e)
        {
            #region
            //선택되어진 부분을 삭제
            if (Listview.SelectedItems.Count != 0)
            {
                if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    dt.Rows.RemoveAt(Listview.SelectedItems[0].Index);
                    fill_item();
                    form_exit = false;
                }
            }
            #endregion
        }
        /// <summary>
        /// Rebuilds every list item from dt, numbering rows from 1: three rows show as 1, 2, 3
        /// whatever their stored pnum.
        /// </summary>
        public void fill_item()
        {
            #region
            try
            {
                Listview.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ListViewItem item = new ListViewItem((i + 1).ToString());                    
                    item.SubItems.Add(dt.Rows[i][1].ToString());
                    item.SubItems.Add(dt.Rows[i][2].ToString());
                    item.SubItems.Add(dt.Rows[i][3].ToString());
                    item.SubItems.Add(dt.Rows[i][4].ToString());
                    Listview.Items.Add(item);
                }
            }
            catch (Exception fe)
            {
                exception(fe.ToString());
            }
            #endregion
        }
        /// <summary>
        /// Marks the slip changed before either dialog opens, even if that dialog is then
        /// cancelled.
        /// </summary>
        private void Listview_DoubleClick(object sender, EventArgs e)
        {
            #region
            form_exit = false;
            if (Listview.SelectedItems.Count != 0)
                Link_fix_Click(sender, e);
            else
                Link_add_Click(sender, e);
            #endregion
        }

        /// <summary>
        /// The memo is copied back whatever button closed the dialog, but only OK marks the slip as
        /// changed.
        /// </summary>
        private void Button_memo_Click(object sender, EventArgs e)
        {
            #region
            INPUTMEMO m = new INPUTMEMO(true, 0, Dbconn);
            m.Memo_Text = memo;
            if (m.ShowDialog(this).Equals(DialogResult.OK))
                form_exit = false;
            memo = m.Memo_Text;
            #endregion
        }

        /// <summary>
        /// Clears form_exit first, then sets it to true only after every write succeeds, so the
        /// Close at the end skips the unsaved-changes prompt.
        /// </summary>
        private void Button_save_Click(object sender, EventArgs e)
        {
            #region 
            form_exit = false;
            // The "u" format writes the date as yyyy-MM-dd HH:mm:ssZ without converting the time,
            // so Substring(0, 10) leaves the date alone, as in yyyy-MM-dd.
            if (keyindex == -1)
            {
                // A new slip gets a header record, with 7 as the second argument, before its memo
                // is written with the update flag false.
                Dbconn.Db_appear_input(this.dateTimePicker1.DateTime.ToString("u").Substring(0, 10), 7);

                //메모정보 입력
                Dbconn.Db_buysell_input_bom(this.dateTimePicker1.DateTime.ToString("u").Substring(0, 10), memo, false);
            }
            else
            {
                // delete_products_part_bom and the update that follows read Dbconn.keyindex, so the
                // key is set first.
                Dbconn.keyindex = keyindex;
                Dbconn.delete_products_part_bom();
                //메모정보 수정
                Dbconn.Db_buysell_input_bom(this.dateTimePicker1.DateTime.ToString("u").Substring(0, 10), memo, true);
            }
            // Runs for both new and existing slips and writes every row of dt; for an existing
            // slip the old rows were deleted just above.
            Dbconn.Db_buysell_product_input_bom(this.dateTimePicker1.DateTime.ToString("u").Substring(0, 10), dt);

            // Asks the main form to refresh before this form closes.
            Main.start_reflash();
            form_exit = true;
            this.Close();
            #endregion
        }

        /// <summary>
        /// Asks for confirmation only when Dbconn.message is false and there are unsaved edits;
        /// otherwise closing goes ahead without a question.
        /// </summary>
        private void INPUTBOM_Closing(object sender, FormClosingEventArgs e)
        {
            #region 
            //예기치못한 종료후 문서상 변경사항 알림.
            if (Dbconn.message.Equals(false))
            {
                if (form_exit.Equals(false))
                {
                    // Only Yes lets the close go ahead.
                    if (System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) != System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = true;
                }
            }
            // Main.form_close gets this window's handle on every pass through this handler,
            // including closes that were cancelled above.
            Main.form_close(this.Handle);
            #endregion
        }
        private void Button_cancel_Click(object sender, EventArgs e)
        {
            #region
            this.Close();
            #endregion
        }

        /// <summary>
        /// Esc closes, Ctrl+M adds a product and Ctrl+S saves, using the same handlers as the
        /// buttons and links.
        /// </summary>
        private void INPUTBOM_KeyUp(object sender, KeyEventArgs e)
        {
            #region
            if (e.KeyCode == Keys.Escape)
            {//esc
                this.Close();
            }            
            if (e.Control)
            {
                if (e.KeyCode == Keys.M) { Link_add_Click(sender, e); }
                if (e.KeyCode == Keys.S) { Button_save_Click(sender, e); }
            }                              
            #endregion
        }

        /// <summary>
        /// Any date change, including one made while loading an existing slip, marks the slip as
        /// unsaved.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            form_exit = false;
        }

        /// <summary>
        /// Delete removes the selected row, Enter edits it and Insert adds a new one.
        /// </summary>
        private void Listview_KeyUp(object sender, KeyEventArgs e)
        {
            #region
            if (e.KeyCode == Keys.Delete) Link_del_Click(sender, e);
            else if (e.KeyCode == Keys.Return) Link_fix_Click(sender, e);
            else if (e.KeyCode == Keys.Insert) Link_add_Click(sender, e);
            #endregion
        }

        private void dateTimePicker1_KeyUp(object sender, KeyEventArgs e)
        {
            // F12 sends the editor a WM_KEYDOWN (0x100) for virtual key 115, F4, so it acts as if
            // F4 was pressed.
            if (e.KeyCode == Keys.F12)
                SendMessage(this.dateTimePicker1.Handle, 0x100, (int)115, 0x3E0001);
        }

      

         /// <summary>
         /// Appends one entry to err.log in the startup folder. The file is XML: it is read whole,
         /// a "log" table with a "list" column is created if missing, a row of timestamp, newline
         /// and text is added, and the whole file is written back. All errors are swallowed, so
         /// logging itself never throws.
         /// </summary>
         private void exception(String ee)
        {
        #region
            try
            {
                DataSet set1 = new DataSet();
                if (new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log").Exists)
                    set1.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");

                if (set1.Tables.Contains("log").Equals(false))
                    set1.Tables.Add("log");
                if (set1.Tables["log"].Columns.Contains("list").Equals(false))
                    set1.Tables["log"].Columns.Add("list");

                DataRow row1 = set1.Tables["log"].NewRow();
                row1["list"] = DateTime.Now.ToString()+"\n"+ee;
                set1.Tables["log"].Rows.Add(row1);

                set1.WriteXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
            #endregion
        }

        /// <summary>
        /// Replaces control captions with translations, walking all nested controls. Each lookup is
        /// keyed by the form's current Text, its Name and the control's Name with language and area
        /// fixed at "1". A result of "None" keeps the designer text.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string enname = Text;
            string orgname = Name.ToString();
            string lang = "1";
            string area = "1";
            string var = string.Empty;

            try
            {
                foreach (Control x in ctl.Controls)
                {
                    Button button1 = x as Button;
                    GroupBox box1 = x as GroupBox;
                    Label label1 = x as Label;
                    LinkLabel label2 = x as LinkLabel;
                    DevExpress.XtraEditors.SimpleButton sb = x as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl lc = x as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage tp = x as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl gt = x as DevExpress.XtraEditors.GroupControl;
                    // Reset for each control so a type that matches no branch below keeps its
                    // caption.
                    var = "None";
                    if (button1 != null)
                    {
                        var = clsCommon.Language_Get(lang, area, enname, orgname, x.Name.ToString());
                        if (!var.Equals("None"))
                            (x as Button).Text = var;
                    }
                    else if (label1 != null)
                    {
                        var = clsCommon.Language_Get(lang, area, enname, orgname, x.Name.ToString());
                        if (!var.Equals("None"))
                            (x as Label).Text = var;
                    }
                    else if (label2 != null)
                    {
                        var = clsCommon.Language_Get(lang, area, enname, orgname, x.Name.ToString());
                        if (!var.Equals("None"))
                            (x as LinkLabel).Text = var;
                    }
                    else if (box1 != null)
                    {
                        var = clsCommon.Language_Get(lang, area, enname, orgname, x.Name.ToString());
                        if (!var.Equals("None"))
                            (x as GroupBox).Text = var;
                    }
                    else if (sb != null)
                    {
                        var = clsCommon.Language_Get(lang, area, enname, orgname, x.Name.ToString());
                        if (!var.Equals("None"))
                            (x as DevExpress.XtraEditors.SimpleButton).Text = var;
                    }
                    else if (lc != null)
                    {
                        var = clsCommon.Language_Get(lang, area, enname, orgname, x.Name.ToString());
                        if (!var.Equals("None"))
                            (x as DevExpress.XtraEditors.LabelControl).Text = var;
                    }
                    else if (tp != null)
                    {
                        var = clsCommon.Language_Get(lang, area, enname, orgname, x.Name.ToString());
                        if (!var.Equals("None"))
                            (x as DevExpress.XtraTab.XtraTabPage).Text = var;
                    }
                    else if (gt != null)
                    {
                        var = clsCommon.Language_Get(lang, area, enname, orgname, x.Name.ToString());
                        if (!var.Equals("None"))
                            (x as DevExpress.XtraEditors.GroupControl).Text = var;
                    }

                    // Recurses into every child whether or not it matched, so controls inside
                    // group boxes are translated too.
                    Convert_Language(x);
                }
            }
            catch (Exception ev1)
            {
                exception(ev1.ToString());
            }
        }

        /// <summary>
        /// Translates the top-level context-menu items only, keyed by each item's Tag, which the
        /// designer sets to the item's name.
        /// </summary>
        private void Convert_Context_Language(ContextMenu ctl)
        {
            string enname = Text;
            string orgname = Name.ToString();
            string var = string.Empty;
            string lang = "1";
            string area = "1";
            string value = string.Empty;

            try
            {
                foreach (System.Windows.Forms.MenuItem x in ctl.MenuItems)
                {
                    value = "None";
                    // Tag.ToString() throws for an item with no Tag, which ends the loop, and the
                    // error is logged.
                    value = clsCommon.Language_Get(lang, area, enname, orgname, x.Tag.ToString());
                    if (!value.Equals("None"))
                        x.Text = value;
                }
            }
            catch (Exception ev1)
            {
                exception(ev1.ToString());
            }
        }

        /// <summary>
        /// Translates controls, then menus, then the title. enname is read before the title
        /// changes, so every lookup uses the designer title as its key.
        /// </summary>
        private void INPUTBOM_Load(object sender, EventArgs e)
        {
            string enname = Text;
            string orgname = Name.ToString();
            string lang = "1";
            string area = "1";

            Convert_Language(this);
            Convert_Context_Language(Menus);
            // The title lookup uses the form's Name both as the form key and as the item key.
            this.Text = clsCommon.Language_Get(lang, area, enname, orgname, this.Name);
        }
    }
}
