/*
 * Edits the component list of one assembled product, identified by p_num, in a modal dialog. The
 * constructor builds the list view and an in-memory table dt, and the first Activated event fills
 * dt from the database. fill_item then copies dt into the list view row by row, so a list position
 * equals a dt row index; delete and edit use that index as the row key. Save rewrites the stored
 * list from dt and puts the earlier list back if an insert fails. Closing after a delete or
 * double-click asks for confirmation unless Dbconn.message is set, and caught errors are appended
 * to err.log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using DevExpress.XtraCharts;
using System.Windows.Forms;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public class INPUTPRODUCT_BOM : XtraFormExtendtion
    {
        /// <summary>
        /// Database helper used for every load, save and translated message in this form.
        /// </summary>
        DBCONN Dbconn; 
        /// <summary>
        /// Working copy of the component rows. Its column order (pnum, pname, pstandard, punit,
        /// unit) matters because fill_item reads columns 1 to 4 by position.
        /// </summary>
        public DataTable dt;
        /// <summary>
        /// Number of the assembled product whose components are loaded and saved.
        /// </summary>
        int p_num;
        /// <summary>
        /// Set to false on the first Activated event so the database rows are appended to dt only
        /// once.
        /// </summary>
        bool first = true;
        /// <summary>
        /// When false, FormClosing asks before closing. Delete and double-click clear it; Save sets
        /// it back to true before closing.
        /// </summary>
        public bool form_exit = true;
        /// <summary>
        /// Re-entry guard for Link_fix_Click, so a second trigger while the edit dialog is open
        /// does nothing.
        /// </summary>
        bool block_double = true;
        /// <summary>
        /// Holds the add/edit dialog only while it is shown; the handler disposes it after it
        /// returns.
        /// </summary>
        ADDPRODUCT_BOM addproduct;

        private System.Windows.Forms.LinkLabel Link_add;
        private System.Windows.Forms.LinkLabel Link_fix;
        private System.Windows.Forms.LinkLabel Link_del;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl Label_pstandard;
        private DevExpress.XtraEditors.LabelControl Label_pname;
        private MyListView Listview;
        private ImageList i2;
        private ContextMenu Menus;
        private MenuItem Menuitem_insert;
        private MenuItem Menuitem_fix;
        private MenuItem Menuitem_del;
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Builds the list view in code after InitializeComponent, because it needs i2 and Menus to
        /// exist already. It then adds the five columns and the dt schema and shows the product's
        /// name and standard.
        /// </summary>
        public INPUTPRODUCT_BOM(DBCONN Dbconn, int p_num)
        {
            this.Dbconn = Dbconn;
            this.p_num = p_num;

            InitializeComponent();

            // Runs before the list view is added, so style only walks the designer's controls.
            style(this);

            // Listview
            Listview = new MyListView();
            Listview.FullRowSelect = true;
            Listview.GridLines = true;
            Listview.Location = new System.Drawing.Point(8, 20);
            Listview.MultiSelect = false;
            Listview.Name = "Listview";
            Listview.Size = new System.Drawing.Size(544, 120);
            Listview.SmallImageList = i2;
            Listview.TabIndex = 5;
            Listview.View = System.Windows.Forms.View.Details;
            Listview.ContextMenu = Menus;
            groupBox6.Controls.Add(Listview);
            Listview.DoubleClick += new EventHandler(Listview_DoubleClick);
            // The list key handler is attached to KeyDown, so Delete, Return and Insert act as
            // soon as the key is pressed.
            Listview.KeyDown += new KeyEventHandler(Listview_KeyUp);
            //번호
            string i_num = clsCommon.Language_Hangul_Get("번호");
            //상품명
            string i_pname = clsCommon.Language_Hangul_Get("상품명");
            //규격
            string i_spec = clsCommon.Language_Hangul_Get("규격");
            //단위
            string i_punit = clsCommon.Language_Hangul_Get("단위");
            //수량
            string i_unit = clsCommon.Language_Hangul_Get("수량");

            // Five columns, matching the number cell plus the four sub-items added per row in
            // fill_item.
            Listview.Columns.Add(i_num, 60, HorizontalAlignment.Center);
            Listview.Columns.Add(i_pname, 250, HorizontalAlignment.Center);
            Listview.Columns.Add(i_spec, 100, HorizontalAlignment.Left);
            Listview.Columns.Add(i_punit, 50, HorizontalAlignment.Center);
            Listview.Columns.Add(i_unit, 50, HorizontalAlignment.Center);

            // 데이터 테이블 설정 
            dt = new DataTable("product");
            dt.Columns.Add("pnum");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("punit");
            dt.Columns.Add("unit");

            Load_product();
        }

        /// <summary>
        /// Reads the product's header record; element 0 goes to the name label and element 1 to the
        /// standard label. Any failure, such as a shorter array, is logged and leaves the labels
        /// empty.
        /// </summary>
        private void Load_product()
        {
            try
            {
                string[] p_record = Dbconn.Db_load_bom(p_num.ToString());

                Label_pname.Text = p_record[0];
                Label_pstandard.Text = p_record[1];

            }catch(Exception ee){ exception(ee.ToString()); }
        }

        //폰트 수정
        private void style(Control parent)
        {
            try
            {
                // Recurses into every child. Only WinForms Button and Label types, including
                // LinkLabel, which derives from Label, get FlatStyle.System; the DevExpress
                // controls match neither cast and stay unchanged.
                foreach (Control cont in parent.Controls)
                {
                    Button c1 = cont as Button;
                    Label c2 = cont as Label;

                    if (c1 != null)
                        c1.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    else if (c2 != null)
                        c2.FlatStyle = System.Windows.Forms.FlatStyle.System;

                    style(cont);
                }
            }catch(Exception ee){ exception(ee.ToString()); }
        }

        /// <summary>
        /// Disposes the designer container, which owns the image list i2.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout; event wiring here links the three links and their matching context menu
        /// items to the same add, edit and delete handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTPRODUCT_BOM));
            this.Link_add = new System.Windows.Forms.LinkLabel();
            this.Link_fix = new System.Windows.Forms.LinkLabel();
            this.Link_del = new System.Windows.Forms.LinkLabel();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label_pstandard = new DevExpress.XtraEditors.LabelControl();
            this.Label_pname = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.i2 = new System.Windows.Forms.ImageList(this.components);
            this.Menus = new System.Windows.Forms.ContextMenu();
            this.Menuitem_insert = new System.Windows.Forms.MenuItem();
            this.Menuitem_fix = new System.Windows.Forms.MenuItem();
            this.Menuitem_del = new System.Windows.Forms.MenuItem();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Link_add
            // 
            this.Link_add.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_add.AutoSize = true;
            this.Link_add.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_add.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_add.LinkColor = System.Drawing.Color.Black;
            this.Link_add.Location = new System.Drawing.Point(361, 79);
            this.Link_add.Name = "Link_add";
            this.Link_add.Size = new System.Drawing.Size(27, 14);
            this.Link_add.TabIndex = 150;
            this.Link_add.TabStop = true;
            this.Link_add.Text = "추가";
            this.Link_add.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_add.Click += new System.EventHandler(this.Link_add_Click);
            // 
            // Link_fix
            // 
            this.Link_fix.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_fix.AutoSize = true;
            this.Link_fix.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_fix.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_fix.LinkColor = System.Drawing.Color.Black;
            this.Link_fix.Location = new System.Drawing.Point(442, 79);
            this.Link_fix.Name = "Link_fix";
            this.Link_fix.Size = new System.Drawing.Size(27, 14);
            this.Link_fix.TabIndex = 151;
            this.Link_fix.TabStop = true;
            this.Link_fix.Text = "수정";
            this.Link_fix.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_fix.Click += new System.EventHandler(this.Link_fix_Click);
            // 
            // Link_del
            // 
            this.Link_del.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_del.AutoSize = true;
            this.Link_del.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_del.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_del.LinkColor = System.Drawing.Color.Black;
            this.Link_del.Location = new System.Drawing.Point(516, 79);
            this.Link_del.Name = "Link_del";
            this.Link_del.Size = new System.Drawing.Size(27, 14);
            this.Link_del.TabIndex = 152;
            this.Link_del.TabStop = true;
            this.Link_del.Text = "삭제";
            this.Link_del.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_del.Click += new System.EventHandler(this.Link_del_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(456, 240);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(108, 25);
            this.Button_cancel.TabIndex = 154;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Button_save
            // 
            this.Button_save.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Appearance.Options.UseForeColor = true;
            this.Button_save.Location = new System.Drawing.Point(336, 240);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(108, 25);
            this.Button_save.TabIndex = 153;
            this.Button_save.Text = "저 장";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox6.Location = new System.Drawing.Point(8, 77);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(560, 159);
            this.groupBox6.TabIndex = 149;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "구성품목정보(&G)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Label_pstandard);
            this.groupBox1.Controls.Add(this.Label_pname);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 60);
            this.groupBox1.TabIndex = 155;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "조립상품정보";
            // 
            // Label_pstandard
            // 
            this.Label_pstandard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Label_pstandard.Location = new System.Drawing.Point(452, 30);
            this.Label_pstandard.Name = "Label_pstandard";
            this.Label_pstandard.Size = new System.Drawing.Size(0, 14);
            this.Label_pstandard.TabIndex = 4;
            // 
            // Label_pname
            // 
            this.Label_pname.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Label_pname.Location = new System.Drawing.Point(110, 30);
            this.Label_pname.Name = "Label_pname";
            this.Label_pname.Size = new System.Drawing.Size(0, 14);
            this.Label_pname.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(339, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "규격:";
            // 
            // label1
            // 
            this.label1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "제품명:";
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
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
            // INPUTPRODUCT_BOM
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(576, 278);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Link_add);
            this.Controls.Add(this.Link_fix);
            this.Controls.Add(this.Link_del);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.groupBox6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTPRODUCT_BOM";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "etc_13";
            this.Activated += new System.EventHandler(this.INPUTPRODUCT_BOM_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTPRODUCT_BOM_Closing);
            this.Load += new System.EventHandler(this.INPUTPRODUCT_BOM_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTPRODUCT_BOM_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        // 제품추가 폼 오픈
        private void Link_add_Click(object sender, EventArgs e)
        {
            // Index -1 tells the dialog that no existing row is selected. Once the modal dialog
            // returns, fill_item rebuilds the list from dt.
            addproduct = new ADDPRODUCT_BOM(Dbconn, -1, 1, Dbconn.lang);
            addproduct.ShowDialog(this);
            fill_item();
            addproduct.Dispose();
        }

        // 제품수정 폼 오픈
        private void Link_fix_Click(object sender, EventArgs e)
        {
            try
            {
                // If this handler is entered again while the dialog is open, for example by a key
                // and a menu at once, block_double is already false and the call does nothing.
                if (block_double)
                {
                    block_double = false;
                    if (Listview.SelectedItems.Count != 0)
                    {
                        // The selected list index is passed as the row position in dt, which holds
                        // because fill_item adds rows in dt order.
                        addproduct = new ADDPRODUCT_BOM(Dbconn, Listview.SelectedItems[0].Index, 1, Dbconn.lang);
                        addproduct.ShowDialog(this);
                        fill_item();
                        addproduct.Dispose();
                    }
                    else
                    {
                        // With nothing selected, edit falls back to adding a new row.
                        Link_add_Click(sender, e);
                    }
                    block_double = true;
                }
            }
            catch (Exception ee) { exception(ee.ToString()); }
        }

        // 제품삭제
        private void Link_del_Click(object sender, EventArgs e)
        {
            if (Listview.SelectedItems.Count != 0)
            {
                // The row is removed only after the user answers Yes to the warning.
                if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // List index equals dt row index, so this removes the selected component. For
                    // example, selecting the second line removes dt row 1, and fill_item then
                    // renumbers the remaining rows 1, 2 and so on.
                    dt.Rows.RemoveAt(Listview.SelectedItems[0].Index);
                    fill_item();
                    form_exit = false;
                }
            }
        }

        /// <summary>
        /// Clears and refills the list from dt in row order. The first cell is the 1-based
        /// position, not pnum, so three rows show 1, 2 and 3.
        /// </summary>
        public void fill_item()
        {
            // 아이템 삭제 
            Listview.Items.Clear();

            for (int r = 0; r < dt.Rows.Count; r++)
            {
                ListViewItem item = new ListViewItem((r + 1).ToString());

                item.SubItems.Add(dt.Rows[r][1].ToString());
                item.SubItems.Add(dt.Rows[r][2].ToString());
                item.SubItems.Add(dt.Rows[r][3].ToString());
                item.SubItems.Add(dt.Rows[r][4].ToString());

                Listview.Items.Add(item);
            }
        }


        private void Listview_DoubleClick(object sender, EventArgs e)
        {
            // Marks the form as changed before opening a dialog, so a later close will ask for
            // confirmation.
            form_exit = false;
            if (Listview.SelectedItems.Count != 0)
                Link_fix_Click(sender, e);
            else
                Link_add_Click(sender, e);
        }

        // 데이터 저장
        private void Button_save_Click(object sender, EventArgs e)
        {
            // Save replaces the whole list. It deletes every stored component for p_num and then
            // inserts each row of dt. If an insert fails, the stored list read here is put back.
            form_exit = true;
            // Snapshot of the stored components, taken before the delete so a failed insert can
            // restore them.
            DataTable stored = Dbconn.Db_load_source_product(p_num);

            // 제품 삭제  
            Dbconn.Db_bom_delete(p_num);

            // Passes 1 when dt has at least one component and 0 when it is empty.
            if (dt.Rows.Count != 0)
                Dbconn.Db_bom_products(p_num, 1);
            else
                Dbconn.Db_bom_products(p_num, 0);

            // 자재 명세서 리스트 
            foreach (DataRow dr in dt.Rows)
            {
                // Each row inserts its pnum and quantity (unit). The first false result stops the
                // loop and starts the restore.
                if (!Dbconn.Db_bom_input(p_num, dr["pnum"].ToString(), dr["unit"].ToString()))
                {
                    // Clears any rows already inserted in this pass, then reinserts the snapshot
                    // and resets the flag from the snapshot's row count. The user is told and the
                    // form stays open with form_exit false.
                    Dbconn.Db_bom_delete(p_num);
                    foreach (DataRow old in stored.Rows)
                        Dbconn.Db_bom_input(p_num, old["pnum"].ToString(), old["unit"].ToString());
                    Dbconn.Db_bom_products(p_num, stored.Rows.Count != 0 ? 1 : 0);
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTOTHER", "Message", "1"));
                    form_exit = false;
                    return;
                }
            }
            // form_exit is true here, so the close goes through without the confirmation prompt.
            this.Close();
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void INPUTPRODUCT_BOM_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus; without this flag, each return
            // from the add/edit dialog would append the stored rows to dt again.
            if (first)
            {
                first = false;

                DataTable dt_source = new DataTable("Bom");
                dt_source = Dbconn.Db_load_source_product(p_num);

                foreach (DataRow dr2 in dt_source.Rows)
                {
                    DataRow dr = dt.NewRow();
                    dr["pnum"] = dr2["pnum"];
                    dr["pname"] = dr2["pname"];
                    dr["pstandard"] = dr2["pstandard"];
                    dr["punit"] = dr2["punit"];
                    dr["unit"] = dr2["unit"];

                    dt.Rows.Add(dr);
                }

                fill_item();
            }
        }

        private void INPUTPRODUCT_BOM_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes through the normal FormClosing path, so unsaved changes still prompt.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
            // Ctrl+M adds a row and Ctrl+S saves; these are checked separately from Escape.
            if (e.Control)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.M)
                {
                    Link_add_Click(sender, e);
                }
                if (e.KeyCode == System.Windows.Forms.Keys.S)
                {
                    Button_save_Click(sender, e);
                }
            }
        }

        // 폼 종료 혹은 취소
        private void INPUTPRODUCT_BOM_Closing(object sender, FormClosingEventArgs e)
        {
            // When Dbconn.message is true, the prompt is skipped and the form always closes.
            if (!Dbconn.message)
            {
                if (!form_exit)
                {
                    // Any answer other than Yes cancels the close and keeps the edits in dt.
                    if (!(MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes))
                        e.Cancel = true;
                }
            }
        }

        private void Listview_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete, Return and Insert map to delete, edit and add; other keys are ignored.
            if (e.KeyCode == Keys.Delete)
                Link_del_Click(sender, e);
            else if (e.KeyCode == Keys.Return)
                Link_fix_Click(sender, e);
            else if (e.KeyCode == Keys.Insert)
                Link_add_Click(sender, e);
        }

        /// <summary>
        /// Appends one entry to err.log, an XML DataSet beside the executable. It loads the
        /// existing file if there is one, creates the log table and list column when missing, adds
        /// the time and message, and rewrites the whole file.
        /// </summary>
        private void exception(String ee)
        {
            try
            {
                DataSet tempds = new DataSet();

                if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                    tempds.ReadXml(Application.StartupPath + "\\err.log");
                if (!tempds.Tables.Contains("log"))
                    tempds.Tables.Add("log");
                if (!tempds.Tables["log"].Columns.Contains("list"))
                    tempds.Tables["log"].Columns.Add("list");

                DataRow dr = tempds.Tables["log"].NewRow();
                dr["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                tempds.Tables["log"].Rows.Add(dr);

                tempds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }

        /// <summary>
        /// Walks the control tree recursively. It looks up a translation per control, keyed by
        /// group 1, system 1, the form's current title and name, and the control's Name.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string i_formtext = this.Text;
            string i_form = this.Name.ToString();
            string i_grp_id = "1";
            string i_syscd = "1";
            string i_object = string.Empty;

            try
            {
                foreach (Control cont in ctl.Controls)
                {
                    #region
                    Button button = cont as Button;
                    GroupBox group_box = cont as GroupBox;
                    Label label = cont as Label;
                    LinkLabel link_label = cont as LinkLabel;
                    DevExpress.XtraEditors.SimpleButton simple_button = cont as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl label_control = cont as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage tab_page = cont as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl group_control = cont as DevExpress.XtraEditors.GroupControl;

                    // A result of "None" means the control's existing text is kept.
                    i_object = "None";

                    // The checks run in order and the first cast that matches wins, so each
                    // control is translated at most once per visit.
                    if (button != null)
                    {
                        i_object = clsCommon.Language_Get(i_grp_id, i_syscd, i_formtext, i_form, cont.Name.ToString());
                        if (i_object != "None")
                            button.Text = i_object;
                    }
                    else if (label != null)
                    {
                        i_object = clsCommon.Language_Get(i_grp_id, i_syscd, i_formtext, i_form, cont.Name.ToString());
                        if (i_object != "None")
                            label.Text = i_object;
                    }
                    else if (link_label != null)
                    {
                        i_object = clsCommon.Language_Get(i_grp_id, i_syscd, i_formtext, i_form, cont.Name.ToString());
                        if (i_object != "None")
                            link_label.Text = i_object;
                    }
                    else if (group_box != null)
                    {
                        i_object = clsCommon.Language_Get(i_grp_id, i_syscd, i_formtext, i_form, cont.Name.ToString());
                        if (i_object != "None")
                            group_box.Text = i_object;
                    }
                    else if (simple_button != null)
                    {
                        i_object = clsCommon.Language_Get(i_grp_id, i_syscd, i_formtext, i_form, cont.Name.ToString());
                        if (i_object != "None")
                            simple_button.Text = i_object;
                    }
                    else if (label_control != null)
                    {
                        i_object = clsCommon.Language_Get(i_grp_id, i_syscd, i_formtext, i_form, cont.Name.ToString());
                        if (i_object != "None")
                            label_control.Text = i_object;
                    }
                    else if (tab_page != null)
                    {
                        i_object = clsCommon.Language_Get(i_grp_id, i_syscd, i_formtext, i_form, cont.Name.ToString());
                        if (i_object != "None")
                            tab_page.Text = i_object;
                    }
                    else if (group_control != null)
                    {
                        i_object = clsCommon.Language_Get(i_grp_id, i_syscd, i_formtext, i_form, cont.Name.ToString());
                        if (i_object != "None")
                            group_control.Text = i_object;
                    }
                    #endregion

                    // Recurses for every child, matched or not, so labels nested in group boxes
                    // are also reached.
                    Convert_Language(cont);
                }
            }
            catch (Exception ee) { exception(ee.ToString()); }
        }

        /// <summary>
        /// Context menu items are not controls, so they are translated by their Tag strings, which
        /// the designer sets to the item names.
        /// </summary>
        private void Convert_Context_Language(ContextMenu ctl)
        {
            string i_formtext = this.Text;
            string i_form = this.Name.ToString();
            string i_text = string.Empty;
            string i_grp_id = "1";
            string i_syscd = "1";

            string i_object = string.Empty;

            try
            {
                foreach (MenuItem ctxmenu in ctl.MenuItems)
                {
                    i_object = "None";

                    i_object = clsCommon.Language_Get(i_grp_id, i_syscd, i_formtext, i_form, ctxmenu.Tag.ToString());
                    if (i_object != "None")
                        ctxmenu.Text = i_object;
                }
            }
            catch (Exception ee) { exception(ee.ToString()); }
        }

        /// <summary>
        /// Translation runs on Load, after the designer's text is in place.
        /// </summary>
        private void INPUTPRODUCT_BOM_Load(object sender, EventArgs e)
        {
            // 언어 변경 
            string i_formtext = this.Text;
            string i_form = this.Name.ToString();
            string i_grp_id = "1"; // 그룹
            string i_syscd = "1";  // 시스템 코드

            Convert_Language(this);

            // Context 메뉴 명칭 변경 
            Convert_Context_Language(Menus);

            // The title is replaced last because the lookups above use the original title as part
            // of their key; changing it first would change every key.
            this.Text = clsCommon.Language_Get(i_grp_id, i_syscd, i_formtext, i_form, this.Name);
        }
    }
}
