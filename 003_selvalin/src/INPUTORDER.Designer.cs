namespace selvalin
{
    public partial class INPUTORDER
    {
        /// <summary>
        /// The quotation / purchase order entry form: document data on top (date, customer, user, tax
        /// option and rate, title, manager), the product lines in gridMain (Dt_product's columns), the
        /// amounts and the dates, remarks and memo below, and the print, slip, save and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.i2 = new System.Windows.Forms.ImageList(this.components);
            this.Contexmenu_product = new System.Windows.Forms.ContextMenu();
            this.Item_product_add = new System.Windows.Forms.MenuItem();
            this.Item_product_fix = new System.Windows.Forms.MenuItem();
            this.Item_product_del = new System.Windows.Forms.MenuItem();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.Listbox_user = new System.Windows.Forms.ListBox();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.label45 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_office = new DevExpress.XtraEditors.TextEdit();
            this.Button_search_office = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_user = new DevExpress.XtraEditors.TextEdit();
            this.Button_search_user = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.Combobox_bamount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_baamount = new DevExpress.XtraEditors.TextEdit();
            this.label31 = new DevExpress.XtraEditors.LabelControl();
            this.label30 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_title = new DevExpress.XtraEditors.TextEdit();
            this.label28 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_manager = new DevExpress.XtraEditors.TextEdit();
            this.panel15 = new DevExpress.XtraEditors.PanelControl();
            this.label46 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.Label_product = new DevExpress.XtraEditors.LabelControl();
            this.Link_add = new DevExpress.XtraEditors.SimpleButton();
            this.Link_fix = new DevExpress.XtraEditors.SimpleButton();
            this.Link_del = new DevExpress.XtraEditors.SimpleButton();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gviewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnVender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnTrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPnum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label47 = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bsupply_price = new DevExpress.XtraEditors.LabelControl();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new DevExpress.XtraEditors.PanelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_amount = new DevExpress.XtraEditors.LabelControl();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.panel6 = new DevExpress.XtraEditors.PanelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_sale_price = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new DevExpress.XtraEditors.LabelControl();
            this.panel7 = new DevExpress.XtraEditors.PanelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bproduct_price = new DevExpress.XtraEditors.LabelControl();
            this.label38 = new DevExpress.XtraEditors.LabelControl();
            this.panel8 = new DevExpress.XtraEditors.PanelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_betc_price = new DevExpress.XtraEditors.TextEdit();
            this.label44 = new DevExpress.XtraEditors.LabelControl();
            this.panel9 = new DevExpress.XtraEditors.PanelControl();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bprice = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.panel10 = new DevExpress.XtraEditors.PanelControl();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.label34 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.Datetime_enddate = new DevExpress.XtraEditors.DateEdit();
            this.panel11 = new DevExpress.XtraEditors.PanelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.Datetime_validate = new DevExpress.XtraEditors.DateEdit();
            this.panel12 = new DevExpress.XtraEditors.PanelControl();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_etcorder = new DevExpress.XtraEditors.TextEdit();
            this.panel13 = new DevExpress.XtraEditors.PanelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_order_memo = new DevExpress.XtraEditors.MemoEdit();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.panel4 = new DevExpress.XtraEditors.PanelControl();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.Linklabel_print = new DevExpress.XtraEditors.SimpleButton();
            this.Linklabel_move = new DevExpress.XtraEditors.SimpleButton();
            this.Button_savego = new DevExpress.XtraEditors.SimpleButton();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_user.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_title.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_manager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_sale_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_betc_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_enddate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_enddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_validate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_validate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_etcorder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_order_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel15)).BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel7)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel8)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel9)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel10)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel11)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel12)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel13)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            this.Panel_wait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // i2
            // 
            this.i2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.i2.ImageSize = new System.Drawing.Size(16, 16);
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Contexmenu_product
            // 
            this.Contexmenu_product.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Item_product_add,
            this.Item_product_fix,
            this.Item_product_del});
            // 
            // Item_product_add
            // 
            this.Item_product_add.Index = 0;
            this.Item_product_add.Text = "제품 추가";
            this.Item_product_add.Click += new System.EventHandler(this.Item_product_add_Click);
            // 
            // Item_product_fix
            // 
            this.Item_product_fix.Index = 1;
            this.Item_product_fix.Text = "제품 수정";
            this.Item_product_fix.Click += new System.EventHandler(this.Item_product_fix_Click);
            // 
            // Item_product_del
            // 
            this.Item_product_del.Index = 2;
            this.Item_product_del.Text = "제품 삭제";
            this.Item_product_del.Click += new System.EventHandler(this.Item_product_del_Click_1);
            // 
            // Listbox_office
            // 
            this.Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_office.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_office.ItemHeight = 14;
            this.Listbox_office.Location = new System.Drawing.Point(141, 73);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(180, 100);
            this.Listbox_office.TabIndex = 1;
            this.Listbox_office.Visible = false;
            this.Listbox_office.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_office_MouseUp);
            this.Listbox_office.SelectedValueChanged += new System.EventHandler(this.Listbox_office_SelectedValueChanged);
            this.Listbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_office_KeyUp);
            this.Listbox_office.Leave += new System.EventHandler(this.Listbox_office_Leave);
            // 
            // Listbox_user
            // 
            this.Listbox_user.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_user.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_user.ItemHeight = 14;
            this.Listbox_user.Location = new System.Drawing.Point(357, 73);
            this.Listbox_user.Name = "Listbox_user";
            this.Listbox_user.Size = new System.Drawing.Size(140, 100);
            this.Listbox_user.TabIndex = 2;
            this.Listbox_user.Visible = false;
            this.Listbox_user.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_user_MouseUp);
            this.Listbox_user.SelectedValueChanged += new System.EventHandler(this.Listbox_user_SelectedValueChanged);
            this.Listbox_user.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_user_KeyUp);
            this.Listbox_user.Leave += new System.EventHandler(this.Listbox_user_Leave);
            // 
            // label14
            // 
            this.label14.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label14.Location = new System.Drawing.Point(11, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(6, 8);
            this.label14.TabIndex = 103;
            this.label14.Text = "■";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(21, 10);
            this.label45.Name = "label45";
            this.label45.TabIndex = 104;
            this.label45.Text = "기본정보";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 7);
            this.label2.Name = "label2";
            this.label2.TabIndex = 105;
            this.label2.Text = "견적일자:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.EditValue = null;
            this.dateTimePicker1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimePicker1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTimePicker1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTimePicker1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTimePicker1.Location = new System.Drawing.Point(6, 24);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 20);
            this.dateTimePicker1.TabIndex = 6;
            this.dateTimePicker1.EditValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.dateTimePicker1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyUp);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(134, 7);
            this.label3.Name = "label3";
            this.label3.TabIndex = 107;
            this.label3.Text = "거래처(&O)";
            // 
            // Textbox_office
            // 
            this.Textbox_office.Location = new System.Drawing.Point(134, 24);
            this.Textbox_office.Name = "Textbox_office";
            this.Textbox_office.Size = new System.Drawing.Size(180, 20);
            this.Textbox_office.TabIndex = 8;
            this.Textbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_office_KeyUp);
            this.Textbox_office.Leave += new System.EventHandler(this.Textbox_office_Leave);
            // 
            // Button_search_office
            // 
            this.Button_search_office.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search_office.Appearance.Options.UseForeColor = true;
            this.Button_search_office.Location = new System.Drawing.Point(316, 22);
            this.Button_search_office.Name = "Button_search_office";
            this.Button_search_office.Size = new System.Drawing.Size(24, 24);
            this.Button_search_office.TabIndex = 9;
            this.Button_search_office.Text = "...";
            this.Button_search_office.Click += new System.EventHandler(this.Button_search_office_Click);
            this.Button_search_office.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_search_office_KeyPress);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(350, 7);
            this.label4.Name = "label4";
            this.label4.TabIndex = 110;
            this.label4.Text = "담당사원(&U)";
            // 
            // Textbox_user
            // 
            this.Textbox_user.Location = new System.Drawing.Point(350, 24);
            this.Textbox_user.Name = "Textbox_user";
            this.Textbox_user.Size = new System.Drawing.Size(140, 20);
            this.Textbox_user.TabIndex = 11;
            this.Textbox_user.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_user_KeyUp);
            this.Textbox_user.Leave += new System.EventHandler(this.Textbox_user_Leave);
            // 
            // Button_search_user
            // 
            this.Button_search_user.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search_user.Appearance.Options.UseForeColor = true;
            this.Button_search_user.Location = new System.Drawing.Point(492, 22);
            this.Button_search_user.Name = "Button_search_user";
            this.Button_search_user.Size = new System.Drawing.Size(24, 24);
            this.Button_search_user.TabIndex = 12;
            this.Button_search_user.Text = "...";
            this.Button_search_user.Click += new System.EventHandler(this.Button_search_user_Click);
            this.Button_search_user.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_search_user_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(528, 7);
            this.label5.Name = "label5";
            this.label5.TabIndex = 113;
            this.label5.Text = "과세구분";
            // 
            // Combobox_bamount
            // 
            this.Combobox_bamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_bamount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_bamount.Location = new System.Drawing.Point(528, 24);
            this.Combobox_bamount.Name = "Combobox_bamount";
            this.Combobox_bamount.Size = new System.Drawing.Size(110, 20);
            this.Combobox_bamount.TabIndex = 14;
            this.Combobox_bamount.SelectedIndexChanged += new System.EventHandler(this.Combobox_bamount_SelectedIndexChanged);
            this.Combobox_bamount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combobox_bamount_KeyUp);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(646, 7);
            this.label18.Name = "label18";
            this.label18.TabIndex = 115;
            this.label18.Text = "부가세율";
            // 
            // Textbox_baamount
            // 
            this.Textbox_baamount.EditValue = "10";
            this.Textbox_baamount.Location = new System.Drawing.Point(646, 24);
            this.Textbox_baamount.Name = "Textbox_baamount";
            this.Textbox_baamount.Size = new System.Drawing.Size(50, 20);
            this.Textbox_baamount.TabIndex = 16;
            this.Textbox_baamount.Leave += new System.EventHandler(this.Textbox_baamount_Leave);
            this.Textbox_baamount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_baamount_KeyUp);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(700, 27);
            this.label31.Name = "label31";
            this.label31.TabIndex = 117;
            this.label31.Text = "%";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 52);
            this.label30.Name = "label30";
            this.label30.TabIndex = 118;
            this.label30.Text = "제목";
            // 
            // Textbox_title
            // 
            this.Textbox_title.Location = new System.Drawing.Point(6, 69);
            this.Textbox_title.Name = "Textbox_title";
            this.Textbox_title.Size = new System.Drawing.Size(484, 20);
            this.Textbox_title.TabIndex = 19;
            this.Textbox_title.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_title_KeyUp);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(528, 52);
            this.label28.Name = "label28";
            this.label28.TabIndex = 120;
            this.label28.Text = "담당자";
            // 
            // Textbox_manager
            // 
            this.Textbox_manager.Location = new System.Drawing.Point(528, 69);
            this.Textbox_manager.Name = "Textbox_manager";
            this.Textbox_manager.Size = new System.Drawing.Size(218, 20);
            this.Textbox_manager.TabIndex = 21;
            this.Textbox_manager.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_manager_KeyUp);
            // 
            // panel15
            // 
            this.panel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel15.Controls.Add(this.dateTimePicker1);
            this.panel15.Controls.Add(this.label2);
            this.panel15.Controls.Add(this.Textbox_office);
            this.panel15.Controls.Add(this.Button_search_office);
            this.panel15.Controls.Add(this.label3);
            this.panel15.Controls.Add(this.Textbox_user);
            this.panel15.Controls.Add(this.Button_search_user);
            this.panel15.Controls.Add(this.label4);
            this.panel15.Controls.Add(this.Combobox_bamount);
            this.panel15.Controls.Add(this.label5);
            this.panel15.Controls.Add(this.Textbox_baamount);
            this.panel15.Controls.Add(this.label18);
            this.panel15.Controls.Add(this.label31);
            this.panel15.Controls.Add(this.Textbox_title);
            this.panel15.Controls.Add(this.label30);
            this.panel15.Controls.Add(this.Textbox_manager);
            this.panel15.Controls.Add(this.label28);
            this.panel15.Location = new System.Drawing.Point(7, 27);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(806, 100);
            this.panel15.TabIndex = 22;
            // 
            // label46
            // 
            this.label46.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label46.Location = new System.Drawing.Point(11, 140);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(6, 8);
            this.label46.TabIndex = 123;
            this.label46.Text = "■";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(21, 138);
            this.label9.Name = "label9";
            this.label9.TabIndex = 124;
            this.label9.Text = "제품정보";
            // 
            // Label_product
            // 
            this.Label_product.Location = new System.Drawing.Point(75, 138);
            this.Label_product.Name = "Label_product";
            this.Label_product.TabIndex = 125;
            this.Label_product.Text = "( 0 )";
            // 
            // Link_add
            // 
            this.Link_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Link_add.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Link_add.Appearance.Options.UseForeColor = true;
            this.Link_add.Location = new System.Drawing.Point(583, 134);
            this.Link_add.Name = "Link_add";
            this.Link_add.Size = new System.Drawing.Size(70, 20);
            this.Link_add.TabIndex = 26;
            this.Link_add.Text = "추가";
            this.Link_add.Click += new System.EventHandler(this.Item_product_add_Click);
            // 
            // Link_fix
            // 
            this.Link_fix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Link_fix.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Link_fix.Appearance.Options.UseForeColor = true;
            this.Link_fix.Location = new System.Drawing.Point(659, 134);
            this.Link_fix.Name = "Link_fix";
            this.Link_fix.Size = new System.Drawing.Size(70, 20);
            this.Link_fix.TabIndex = 27;
            this.Link_fix.Text = "수정";
            this.Link_fix.Click += new System.EventHandler(this.Item_product_fix_Click);
            // 
            // Link_del
            // 
            this.Link_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Link_del.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Link_del.Appearance.Options.UseForeColor = true;
            this.Link_del.Location = new System.Drawing.Point(735, 134);
            this.Link_del.Name = "Link_del";
            this.Link_del.Size = new System.Drawing.Size(70, 20);
            this.Link_del.TabIndex = 28;
            this.Link_del.Text = "삭제";
            this.Link_del.Click += new System.EventHandler(this.Item_product_del_Click_1);
            // 
            // gridMain
            // 
            this.gridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMain.ContextMenu = this.Contexmenu_product;
            this.gridMain.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridMain.Location = new System.Drawing.Point(7, 156);
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(806, 230);
            this.gridMain.TabIndex = 29;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMain});
            this.gridMain.DoubleClick += new System.EventHandler(this.Listview_DoubleClick);
            this.gridMain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listview_KeyUp);
            // 
            // gviewMain
            // 
            this.gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNumber,
            this.columnVender,
            this.columnPrice,
            this.columnUser,
            this.columnTrade,
            this.columnMemo,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.columnPnum});
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsBehavior.Editable = false;
            this.gviewMain.OptionsMenu.EnableColumnMenu = false;
            this.gviewMain.OptionsMenu.EnableFooterMenu = false;
            this.gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gviewMain_CustomColumnDisplayText);
            // 
            // columnNumber
            // 
            this.columnNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.columnNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnNumber.Caption = "번호";
            this.columnNumber.FieldName = "num";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsColumn.AllowEdit = false;
            this.columnNumber.OptionsColumn.AllowFocus = false;
            this.columnNumber.Visible = true;
            this.columnNumber.VisibleIndex = 0;
            this.columnNumber.Width = 40;
            // 
            // columnVender
            // 
            this.columnVender.AppearanceHeader.Options.UseTextOptions = true;
            this.columnVender.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnVender.Caption = "구분";
            this.columnVender.FieldName = "sub_type";
            this.columnVender.Name = "columnVender";
            this.columnVender.OptionsColumn.AllowEdit = false;
            this.columnVender.OptionsColumn.AllowFocus = false;
            this.columnVender.Visible = true;
            this.columnVender.VisibleIndex = 1;
            this.columnVender.Width = 60;
            // 
            // columnPrice
            // 
            this.columnPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.columnPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnPrice.Caption = "제품코드";
            this.columnPrice.FieldName = "pcode";
            this.columnPrice.Name = "columnPrice";
            this.columnPrice.OptionsColumn.AllowEdit = false;
            this.columnPrice.OptionsColumn.AllowFocus = false;
            this.columnPrice.Visible = true;
            this.columnPrice.VisibleIndex = 2;
            this.columnPrice.Width = 80;
            // 
            // columnUser
            // 
            this.columnUser.AppearanceHeader.Options.UseTextOptions = true;
            this.columnUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnUser.Caption = "상품명";
            this.columnUser.FieldName = "pname";
            this.columnUser.Name = "columnUser";
            this.columnUser.OptionsColumn.AllowEdit = false;
            this.columnUser.OptionsColumn.AllowFocus = false;
            this.columnUser.Visible = true;
            this.columnUser.VisibleIndex = 3;
            this.columnUser.Width = 140;
            // 
            // columnTrade
            // 
            this.columnTrade.AppearanceHeader.Options.UseTextOptions = true;
            this.columnTrade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnTrade.Caption = "규격";
            this.columnTrade.FieldName = "pstandard";
            this.columnTrade.Name = "columnTrade";
            this.columnTrade.OptionsColumn.AllowEdit = false;
            this.columnTrade.OptionsColumn.AllowFocus = false;
            this.columnTrade.Visible = true;
            this.columnTrade.VisibleIndex = 4;
            this.columnTrade.Width = 80;
            // 
            // columnMemo
            // 
            this.columnMemo.AppearanceHeader.Options.UseTextOptions = true;
            this.columnMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnMemo.Caption = "단위";
            this.columnMemo.FieldName = "punit";
            this.columnMemo.Name = "columnMemo";
            this.columnMemo.OptionsColumn.AllowEdit = false;
            this.columnMemo.OptionsColumn.AllowFocus = false;
            this.columnMemo.Visible = true;
            this.columnMemo.VisibleIndex = 5;
            this.columnMemo.Width = 45;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "수량";
            this.gridColumn1.FieldName = "unit";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 60;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "단가";
            this.gridColumn2.FieldName = "stock_price";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            this.gridColumn2.Width = 75;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "공급가액";
            this.gridColumn3.FieldName = "supply_price";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 8;
            this.gridColumn3.Width = 85;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "부가세액";
            this.gridColumn4.FieldName = "tax_price";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 9;
            this.gridColumn4.Width = 75;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "메모";
            this.gridColumn5.FieldName = "memo";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 10;
            this.gridColumn5.Width = 100;
            // 
            // columnPnum
            // 
            this.columnPnum.Caption = "pnum";
            this.columnPnum.FieldName = "pnum";
            this.columnPnum.Name = "columnPnum";
            // 
            // label47
            // 
            this.label47.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label47.Location = new System.Drawing.Point(11, 398);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(6, 8);
            this.label47.TabIndex = 130;
            this.label47.Text = "■";
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(21, 396);
            this.label21.Name = "label21";
            this.label21.TabIndex = 131;
            this.label21.Text = "금액정보";
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // label6
            // 
            this.label6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label6.Location = new System.Drawing.Point(4, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 14);
            this.label6.TabIndex = 132;
            this.label6.Text = "공급가액:";
            // 
            // Textbox_bsupply_price
            // 
            this.Textbox_bsupply_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bsupply_price.Appearance.Options.UseTextOptions = true;
            this.Textbox_bsupply_price.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Textbox_bsupply_price.Location = new System.Drawing.Point(200, 3);
            this.Textbox_bsupply_price.Name = "Textbox_bsupply_price";
            this.Textbox_bsupply_price.Size = new System.Drawing.Size(170, 14);
            this.Textbox_bsupply_price.TabIndex = 133;
            this.Textbox_bsupply_price.Text = "0";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(374, 3);
            this.label22.Name = "label22";
            this.label22.TabIndex = 134;
            this.label22.Text = "원";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.Textbox_bsupply_price);
            this.panel5.Controls.Add(this.label22);
            this.panel5.Location = new System.Drawing.Point(2, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(394, 21);
            this.panel5.TabIndex = 35;
            this.panel5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // label7
            // 
            this.label7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label7.Location = new System.Drawing.Point(4, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(180, 14);
            this.label7.TabIndex = 136;
            this.label7.Text = "세액:";
            // 
            // Textbox_amount
            // 
            this.Textbox_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_amount.Appearance.Options.UseTextOptions = true;
            this.Textbox_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Textbox_amount.Location = new System.Drawing.Point(200, 3);
            this.Textbox_amount.Name = "Textbox_amount";
            this.Textbox_amount.Size = new System.Drawing.Size(170, 14);
            this.Textbox_amount.TabIndex = 137;
            this.Textbox_amount.Text = "0";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(374, 3);
            this.label23.Name = "label23";
            this.label23.TabIndex = 138;
            this.label23.Text = "원";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.Textbox_amount);
            this.panel6.Controls.Add(this.label23);
            this.panel6.Location = new System.Drawing.Point(2, 23);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(394, 21);
            this.panel6.TabIndex = 39;
            this.panel6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // label8
            // 
            this.label8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label8.Location = new System.Drawing.Point(4, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(180, 14);
            this.label8.TabIndex = 140;
            this.label8.Text = "할인액(금액 또는 %):";
            // 
            // Textbox_sale_price
            // 
            this.Textbox_sale_price.EditValue = "0";
            this.Textbox_sale_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_sale_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_sale_price.Location = new System.Drawing.Point(200, 0);
            this.Textbox_sale_price.Name = "Textbox_sale_price";
            this.Textbox_sale_price.Size = new System.Drawing.Size(170, 20);
            this.Textbox_sale_price.TabIndex = 41;
            this.Textbox_sale_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_sale_price_KeyPress);
            this.Textbox_sale_price.Leave += new System.EventHandler(this.Textbox_sale_price_Leave);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(374, 3);
            this.label27.Name = "label27";
            this.label27.TabIndex = 142;
            this.label27.Text = "원";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.Textbox_sale_price);
            this.panel7.Controls.Add(this.label27);
            this.panel7.Location = new System.Drawing.Point(2, 44);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(394, 21);
            this.panel7.TabIndex = 43;
            this.panel7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // label10
            // 
            this.label10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label10.Location = new System.Drawing.Point(4, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(180, 14);
            this.label10.TabIndex = 144;
            this.label10.Text = "합계:";
            // 
            // Textbox_bproduct_price
            // 
            this.Textbox_bproduct_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bproduct_price.Appearance.Options.UseTextOptions = true;
            this.Textbox_bproduct_price.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Textbox_bproduct_price.Location = new System.Drawing.Point(200, 3);
            this.Textbox_bproduct_price.Name = "Textbox_bproduct_price";
            this.Textbox_bproduct_price.Size = new System.Drawing.Size(170, 14);
            this.Textbox_bproduct_price.TabIndex = 145;
            this.Textbox_bproduct_price.Text = "0";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(374, 3);
            this.label38.Name = "label38";
            this.label38.TabIndex = 146;
            this.label38.Text = "원";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.Textbox_bproduct_price);
            this.panel8.Controls.Add(this.label38);
            this.panel8.Location = new System.Drawing.Point(2, 65);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(394, 21);
            this.panel8.TabIndex = 47;
            this.panel8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // label11
            // 
            this.label11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label11.Location = new System.Drawing.Point(4, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(180, 14);
            this.label11.TabIndex = 148;
            this.label11.Text = "운반비등기타:";
            // 
            // Textbox_betc_price
            // 
            this.Textbox_betc_price.EditValue = "0";
            this.Textbox_betc_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_betc_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_betc_price.Location = new System.Drawing.Point(200, 0);
            this.Textbox_betc_price.Name = "Textbox_betc_price";
            this.Textbox_betc_price.Size = new System.Drawing.Size(170, 20);
            this.Textbox_betc_price.TabIndex = 49;
            this.Textbox_betc_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_betc_price_KeyPress_1);
            this.Textbox_betc_price.Leave += new System.EventHandler(this.Textbox_betc_price_Leave_1);
            this.Textbox_betc_price.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_betc_priceKeyUp);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(374, 3);
            this.label44.Name = "label44";
            this.label44.TabIndex = 150;
            this.label44.Text = "원";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label11);
            this.panel9.Controls.Add(this.Textbox_betc_price);
            this.panel9.Controls.Add(this.label44);
            this.panel9.Location = new System.Drawing.Point(2, 86);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(394, 21);
            this.panel9.TabIndex = 51;
            this.panel9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // label13
            // 
            this.label13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label13.Location = new System.Drawing.Point(4, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(180, 14);
            this.label13.TabIndex = 152;
            this.label13.Text = "총합계:";
            // 
            // Textbox_bprice
            // 
            this.Textbox_bprice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bprice.Appearance.Options.UseTextOptions = true;
            this.Textbox_bprice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Textbox_bprice.Location = new System.Drawing.Point(200, 3);
            this.Textbox_bprice.Name = "Textbox_bprice";
            this.Textbox_bprice.Size = new System.Drawing.Size(170, 14);
            this.Textbox_bprice.TabIndex = 153;
            this.Textbox_bprice.Text = "0";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(374, 3);
            this.label1.Name = "label1";
            this.label1.TabIndex = 154;
            this.label1.Text = "원";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label13);
            this.panel10.Controls.Add(this.Textbox_bprice);
            this.panel10.Controls.Add(this.label1);
            this.panel10.Location = new System.Drawing.Point(2, 107);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(394, 21);
            this.panel10.TabIndex = 55;
            this.panel10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Location = new System.Drawing.Point(7, 412);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 132);
            this.panel2.TabIndex = 56;
            // 
            // label17
            // 
            this.label17.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label17.Location = new System.Drawing.Point(417, 398);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(6, 8);
            this.label17.TabIndex = 157;
            this.label17.Text = "■";
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(427, 396);
            this.label34.Name = "label34";
            this.label34.TabIndex = 158;
            this.label34.Text = "기타정보";
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // label12
            // 
            this.label12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label12.Location = new System.Drawing.Point(4, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 14);
            this.label12.TabIndex = 159;
            this.label12.Text = "납기일자:";
            // 
            // Datetime_enddate
            // 
            this.Datetime_enddate.EditValue = null;
            this.Datetime_enddate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Datetime_enddate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_enddate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_enddate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_enddate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_enddate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Datetime_enddate.Location = new System.Drawing.Point(130, 0);
            this.Datetime_enddate.Name = "Datetime_enddate";
            this.Datetime_enddate.Size = new System.Drawing.Size(130, 20);
            this.Datetime_enddate.TabIndex = 60;
            this.Datetime_enddate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datetime_enddate_KeyPress);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label12);
            this.panel11.Controls.Add(this.Datetime_enddate);
            this.panel11.Location = new System.Drawing.Point(2, 2);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(394, 21);
            this.panel11.TabIndex = 61;
            this.panel11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // label15
            // 
            this.label15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label15.Location = new System.Drawing.Point(4, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 14);
            this.label15.TabIndex = 162;
            this.label15.Text = "유효기간:";
            // 
            // Datetime_validate
            // 
            this.Datetime_validate.EditValue = null;
            this.Datetime_validate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Datetime_validate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_validate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_validate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_validate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_validate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Datetime_validate.Location = new System.Drawing.Point(130, 0);
            this.Datetime_validate.Name = "Datetime_validate";
            this.Datetime_validate.Size = new System.Drawing.Size(130, 20);
            this.Datetime_validate.TabIndex = 63;
            this.Datetime_validate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datetime_validate_KeyPress);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label15);
            this.panel12.Controls.Add(this.Datetime_validate);
            this.panel12.Location = new System.Drawing.Point(2, 23);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(394, 21);
            this.panel12.TabIndex = 64;
            this.panel12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // label25
            // 
            this.label25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label25.Location = new System.Drawing.Point(4, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(120, 14);
            this.label25.TabIndex = 165;
            this.label25.Text = "기타사항:";
            // 
            // Textbox_etcorder
            // 
            this.Textbox_etcorder.Location = new System.Drawing.Point(130, 0);
            this.Textbox_etcorder.Name = "Textbox_etcorder";
            this.Textbox_etcorder.Size = new System.Drawing.Size(260, 20);
            this.Textbox_etcorder.TabIndex = 66;
            this.Textbox_etcorder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_etcorder_KeyPress);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label25);
            this.panel13.Controls.Add(this.Textbox_etcorder);
            this.panel13.Location = new System.Drawing.Point(2, 44);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(394, 21);
            this.panel13.TabIndex = 67;
            this.panel13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // label16
            // 
            this.label16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label16.Location = new System.Drawing.Point(4, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 14);
            this.label16.TabIndex = 168;
            this.label16.Text = "메모:";
            // 
            // Textbox_order_memo
            // 
            this.Textbox_order_memo.Location = new System.Drawing.Point(130, 0);
            this.Textbox_order_memo.Name = "Textbox_order_memo";
            this.Textbox_order_memo.Size = new System.Drawing.Size(260, 62);
            this.Textbox_order_memo.TabIndex = 69;
            this.Textbox_order_memo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_order_memo_KeyPress);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.Textbox_order_memo);
            this.panel3.Location = new System.Drawing.Point(2, 65);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(394, 64);
            this.panel3.TabIndex = 70;
            this.panel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.panel11);
            this.panel4.Controls.Add(this.panel12);
            this.panel4.Controls.Add(this.panel13);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Location = new System.Drawing.Point(413, 412);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(400, 132);
            this.panel4.TabIndex = 71;
            // 
            // label19
            // 
            this.label19.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label19.Location = new System.Drawing.Point(11, 552);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(6, 8);
            this.label19.TabIndex = 172;
            this.label19.Text = "■";
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(21, 550);
            this.label20.Name = "label20";
            this.label20.TabIndex = 173;
            this.label20.Text = "작업";
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // Linklabel_print
            // 
            this.Linklabel_print.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Linklabel_print.Appearance.Options.UseForeColor = true;
            this.Linklabel_print.Location = new System.Drawing.Point(4, 6);
            this.Linklabel_print.Name = "Linklabel_print";
            this.Linklabel_print.Size = new System.Drawing.Size(100, 24);
            this.Linklabel_print.TabIndex = 74;
            this.Linklabel_print.Text = "출력하기(&P)";
            this.Linklabel_print.Enabled = false;
            this.Linklabel_print.Click += new System.EventHandler(this.Linklabel_print_Click);
            // 
            // Linklabel_move
            // 
            this.Linklabel_move.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Linklabel_move.Appearance.Options.UseForeColor = true;
            this.Linklabel_move.Location = new System.Drawing.Point(110, 6);
            this.Linklabel_move.Name = "Linklabel_move";
            this.Linklabel_move.Size = new System.Drawing.Size(100, 24);
            this.Linklabel_move.TabIndex = 75;
            this.Linklabel_move.Text = "전표전환(&T)";
            this.Linklabel_move.Click += new System.EventHandler(this.Linklabel_move_Click);
            // 
            // Button_savego
            // 
            this.Button_savego.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_savego.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_savego.Appearance.Options.UseForeColor = true;
            this.Button_savego.Location = new System.Drawing.Point(486, 6);
            this.Button_savego.Name = "Button_savego";
            this.Button_savego.Size = new System.Drawing.Size(100, 24);
            this.Button_savego.TabIndex = 76;
            this.Button_savego.Text = "저장후추가(&N)";
            this.Button_savego.Click += new System.EventHandler(this.Button_savego_Click);
            // 
            // Button_save
            // 
            this.Button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_save.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_save.Appearance.Options.UseForeColor = true;
            this.Button_save.Location = new System.Drawing.Point(592, 6);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(100, 24);
            this.Button_save.TabIndex = 77;
            this.Button_save.Text = "저 장(&S)";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(698, 6);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(100, 24);
            this.Button_cancel.TabIndex = 78;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.Linklabel_print);
            this.panel1.Controls.Add(this.Linklabel_move);
            this.panel1.Controls.Add(this.Button_savego);
            this.panel1.Controls.Add(this.Button_save);
            this.panel1.Controls.Add(this.Button_cancel);
            this.panel1.Location = new System.Drawing.Point(7, 566);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(806, 36);
            this.panel1.TabIndex = 79;
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(270, 250);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(280, 56);
            this.Panel_wait.TabIndex = 80;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // INPUTORDER
            // 
            this.ClientSize = new System.Drawing.Size(820, 606);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.Listbox_office);
            this.Controls.Add(this.Listbox_user);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Label_product);
            this.Controls.Add(this.Link_add);
            this.Controls.Add(this.Link_fix);
            this.Controls.Add(this.Link_del);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTORDER";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "INPUTORDER";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTORDER_Closing);
            this.Load += new System.EventHandler(this.INPUTORDER_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTTRADE_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_user.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_title.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_manager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_sale_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_betc_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_enddate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_enddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_validate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_validate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_etcorder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_order_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            this.Panel_wait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel13)).EndInit();
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel12)).EndInit();
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel11)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel10)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel9)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel8)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel7)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel15)).EndInit();
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
