// INPUTTRADE's designer code: the controls INPUTTRADE.FieldsAndSetup.cs declares, laid out plainly (header, partner and
// product figures, product lines, totals, payments, buttons), with the handlers of INPUTTRADE*.cs wired to them.
namespace selvalin
{
    public partial class INPUTTRADE
    {
        // The print buttons of the statement (Link_tran1, Link_tran2) and of the tax invoice (Link_tax).
        private DevExpress.XtraEditors.SimpleButton Link_tran1;
        private DevExpress.XtraEditors.SimpleButton Link_tran2;
        private DevExpress.XtraEditors.SimpleButton Link_tax;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.label40 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_baamount = new DevExpress.XtraEditors.TextEdit();
            this.Label_obarcode = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_obacode = new DevExpress.XtraEditors.TextEdit();
            this.Label_pbarcode = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_pbacode = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_olimit_price = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_ophone = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_ofax = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_ordate = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_adabt = new DevExpress.XtraEditors.TextEdit();
            this.label26 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_ogive = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_lastsale = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_lastprice = new DevExpress.XtraEditors.TextEdit();
            this.label28 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_pnow_unit = new DevExpress.XtraEditors.TextEdit();
            this.label30 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_pright_unit = new DevExpress.XtraEditors.TextEdit();
            this.label63 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_stock_price = new DevExpress.XtraEditors.TextEdit();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.Label_product = new DevExpress.XtraEditors.LabelControl();
            this.Link_add = new DevExpress.XtraEditors.SimpleButton();
            this.Link_fix = new DevExpress.XtraEditors.SimpleButton();
            this.Link_del = new DevExpress.XtraEditors.SimpleButton();
            this.Link_discount = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bsupply_price = new DevExpress.XtraEditors.LabelControl();
            this.label31 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_amount = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_sale_price = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bproduct_price = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_betc_price = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_card_price = new DevExpress.XtraEditors.TextEdit();
            this.label61 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_charge_price = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bprice = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bright_price = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bnright_price = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.Link_cash = new DevExpress.XtraEditors.SimpleButton();
            this.Link_bank = new DevExpress.XtraEditors.SimpleButton();
            this.Link_bill = new DevExpress.XtraEditors.SimpleButton();
            this.Link_card = new DevExpress.XtraEditors.SimpleButton();
            this.Listview_acount = new System.Windows.Forms.ListView();
            this.Link_relation = new DevExpress.XtraEditors.SimpleButton();
            this.Link_memo = new DevExpress.XtraEditors.SimpleButton();
            this.Link_tran1 = new DevExpress.XtraEditors.SimpleButton();
            this.Link_tran2 = new DevExpress.XtraEditors.SimpleButton();
            this.Link_tax = new DevExpress.XtraEditors.SimpleButton();
            this.btn_invoice = new DevExpress.XtraEditors.SimpleButton();
            this.Button_savego = new DevExpress.XtraEditors.SimpleButton();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.columnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnVender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnTrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColumnMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPnum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.Listbox_user = new System.Windows.Forms.ListBox();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gviewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Contexmenu_acount = new System.Windows.Forms.ContextMenu();
            this.Item_acount_input = new System.Windows.Forms.MenuItem();
            this.Item_acount_fix = new System.Windows.Forms.MenuItem();
            this.Item_acount_remove = new System.Windows.Forms.MenuItem();
            this.Contexmenu_input = new System.Windows.Forms.ContextMenu();
            this.Item_money = new System.Windows.Forms.MenuItem();
            this.Item_bank = new System.Windows.Forms.MenuItem();
            this.Item_um = new System.Windows.Forms.MenuItem();
            this.Item_card = new System.Windows.Forms.MenuItem();
            this.Contextmenu_relation = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.Contexmenu_product = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.새로운상품추가ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.선택된상품변경ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.선택된상품삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.printProduct = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printLinkProduct = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.label35 = new DevExpress.XtraEditors.LabelControl();
            this.label36 = new DevExpress.XtraEditors.LabelControl();
            this.label41 = new DevExpress.XtraEditors.LabelControl();
            this.label42 = new DevExpress.XtraEditors.LabelControl();
            this.label43 = new DevExpress.XtraEditors.LabelControl();
            this.label44 = new DevExpress.XtraEditors.LabelControl();
            this.label45 = new DevExpress.XtraEditors.LabelControl();
            this.label46 = new DevExpress.XtraEditors.LabelControl();
            this.label47 = new DevExpress.XtraEditors.LabelControl();
            this.label59 = new DevExpress.XtraEditors.LabelControl();
            this.label60 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_user.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_obacode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pbacode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_olimit_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ophone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ofax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ordate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_adabt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ogive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_lastsale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_lastprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pnow_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pright_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_stock_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_sale_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bproduct_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_betc_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_charge_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bright_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bnright_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).BeginInit();
            this.Contexmenu_product.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.panelControl3.SuspendLayout();
            this.panelControl4.SuspendLayout();
            this.panelControl5.SuspendLayout();
            this.panelControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 6);
            this.label2.Name = "label2";
            this.label2.Text = "매출일자:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(8, 24);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimePicker1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTimePicker1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTimePicker1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 20);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.DateTimeChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.dateTimePicker1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyUp);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(136, 6);
            this.label3.Name = "label3";
            this.label3.Text = "매출대상거래처(&O):";
            // 
            // Textbox_office
            // 
            this.Textbox_office.Location = new System.Drawing.Point(136, 24);
            this.Textbox_office.Name = "Textbox_office";
            this.Textbox_office.Properties.MaxLength = 50;
            this.Textbox_office.Size = new System.Drawing.Size(180, 20);
            this.Textbox_office.TabIndex = 2;
            this.Textbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_office_KeyUp);
            this.Textbox_office.Leave += new System.EventHandler(this.Textbox_office_Leave);
            // 
            // Button_search_office
            // 
            this.Button_search_office.Location = new System.Drawing.Point(318, 22);
            this.Button_search_office.Name = "Button_search_office";
            this.Button_search_office.Size = new System.Drawing.Size(24, 24);
            this.Button_search_office.TabIndex = 3;
            this.Button_search_office.Text = "...";
            this.Button_search_office.Click += new System.EventHandler(this.Button_search_office_Click);
            this.Button_search_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Button_search_officeKeyUp);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(350, 6);
            this.label4.Name = "label4";
            this.label4.Text = "매출담당사원(&U):";
            // 
            // Textbox_user
            // 
            this.Textbox_user.Location = new System.Drawing.Point(350, 24);
            this.Textbox_user.Name = "Textbox_user";
            this.Textbox_user.Properties.MaxLength = 30;
            this.Textbox_user.Size = new System.Drawing.Size(120, 20);
            this.Textbox_user.TabIndex = 4;
            this.Textbox_user.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_user_KeyUp);
            this.Textbox_user.Leave += new System.EventHandler(this.Textbox_user_Leave);
            // 
            // Button_search_user
            // 
            this.Button_search_user.Location = new System.Drawing.Point(472, 22);
            this.Button_search_user.Name = "Button_search_user";
            this.Button_search_user.Size = new System.Drawing.Size(24, 24);
            this.Button_search_user.TabIndex = 5;
            this.Button_search_user.Text = "...";
            this.Button_search_user.Click += new System.EventHandler(this.Button_search_user_Click);
            this.Button_search_user.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Button_search_user_KeyUp);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(506, 6);
            this.label5.Name = "label5";
            this.label5.Text = "과세구분:";
            // 
            // Combobox_bamount
            // 
            this.Combobox_bamount.Location = new System.Drawing.Point(506, 24);
            this.Combobox_bamount.Name = "Combobox_bamount";
            this.Combobox_bamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_bamount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_bamount.Size = new System.Drawing.Size(100, 20);
            this.Combobox_bamount.TabIndex = 6;
            this.Combobox_bamount.SelectedIndexChanged += new System.EventHandler(this.Combobox_bamount_SelectedIndexChanged);
            this.Combobox_bamount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combobox_bamount_KeyUp);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(612, 6);
            this.label40.Name = "label40";
            this.label40.Text = "세율(%):";
            // 
            // Textbox_baamount
            // 
            this.Textbox_baamount.EditValue = "10";
            this.Textbox_baamount.Location = new System.Drawing.Point(612, 24);
            this.Textbox_baamount.Name = "Textbox_baamount";
            this.Textbox_baamount.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_baamount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_baamount.Properties.MaxLength = 5;
            this.Textbox_baamount.Size = new System.Drawing.Size(50, 20);
            this.Textbox_baamount.TabIndex = 7;
            this.Textbox_baamount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_baamount_KeyUp);
            this.Textbox_baamount.Leave += new System.EventHandler(this.Textbox_baamount_Leave);
            // 
            // Label_obarcode
            // 
            this.Label_obarcode.Location = new System.Drawing.Point(672, 6);
            this.Label_obarcode.Name = "Label_obarcode";
            this.Label_obarcode.Text = "거래처바코드:";
            // 
            // Textbox_obacode
            // 
            this.Textbox_obacode.Location = new System.Drawing.Point(672, 24);
            this.Textbox_obacode.Name = "Textbox_obacode";
            this.Textbox_obacode.Properties.MaxLength = 30;
            this.Textbox_obacode.Size = new System.Drawing.Size(120, 20);
            this.Textbox_obacode.TabIndex = 8;
            this.Textbox_obacode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_obacode_KeyDown);
            this.Textbox_obacode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_obacode_KeyUp);
            // 
            // Label_pbarcode
            // 
            this.Label_pbarcode.Location = new System.Drawing.Point(800, 6);
            this.Label_pbarcode.Name = "Label_pbarcode";
            this.Label_pbarcode.Text = "상품바코드:";
            // 
            // Textbox_pbacode
            // 
            this.Textbox_pbacode.Location = new System.Drawing.Point(800, 24);
            this.Textbox_pbacode.Name = "Textbox_pbacode";
            this.Textbox_pbacode.Properties.MaxLength = 30;
            this.Textbox_pbacode.Size = new System.Drawing.Size(130, 20);
            this.Textbox_pbacode.TabIndex = 9;
            this.Textbox_pbacode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_pbacode_KeyDown);
            this.Textbox_pbacode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_pbacode_KeyUp);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 8);
            this.label13.Name = "label13";
            this.label13.Text = "여신한도:";
            // 
            // Textbox_olimit_price
            // 
            this.Textbox_olimit_price.Location = new System.Drawing.Point(80, 5);
            this.Textbox_olimit_price.Name = "Textbox_olimit_price";
            this.Textbox_olimit_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_olimit_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_olimit_price.Properties.ReadOnly = true;
            this.Textbox_olimit_price.Size = new System.Drawing.Size(100, 20);
            this.Textbox_olimit_price.TabIndex = 100;
            this.Textbox_olimit_price.TabStop = false;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(194, 8);
            this.label18.Name = "label18";
            this.label18.Text = "전화:";
            // 
            // Textbox_ophone
            // 
            this.Textbox_ophone.Location = new System.Drawing.Point(266, 5);
            this.Textbox_ophone.Name = "Textbox_ophone";
            this.Textbox_ophone.Properties.ReadOnly = true;
            this.Textbox_ophone.Size = new System.Drawing.Size(100, 20);
            this.Textbox_ophone.TabIndex = 101;
            this.Textbox_ophone.TabStop = false;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(380, 8);
            this.label20.Name = "label20";
            this.label20.Text = "팩스:";
            // 
            // Textbox_ofax
            // 
            this.Textbox_ofax.Location = new System.Drawing.Point(452, 5);
            this.Textbox_ofax.Name = "Textbox_ofax";
            this.Textbox_ofax.Properties.ReadOnly = true;
            this.Textbox_ofax.Size = new System.Drawing.Size(100, 20);
            this.Textbox_ofax.TabIndex = 102;
            this.Textbox_ofax.TabStop = false;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(566, 8);
            this.label22.Name = "label22";
            this.label22.Text = "최근거래일:";
            // 
            // Textbox_ordate
            // 
            this.Textbox_ordate.Location = new System.Drawing.Point(638, 5);
            this.Textbox_ordate.Name = "Textbox_ordate";
            this.Textbox_ordate.Properties.ReadOnly = true;
            this.Textbox_ordate.Size = new System.Drawing.Size(100, 20);
            this.Textbox_ordate.TabIndex = 103;
            this.Textbox_ordate.TabStop = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(752, 8);
            this.label24.Name = "label24";
            this.label24.Text = "미수금:";
            // 
            // Textbox_adabt
            // 
            this.Textbox_adabt.Location = new System.Drawing.Point(824, 5);
            this.Textbox_adabt.Name = "Textbox_adabt";
            this.Textbox_adabt.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_adabt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_adabt.Properties.ReadOnly = true;
            this.Textbox_adabt.Size = new System.Drawing.Size(100, 20);
            this.Textbox_adabt.TabIndex = 104;
            this.Textbox_adabt.TabStop = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 34);
            this.label26.Name = "label26";
            this.label26.Text = "미지급금:";
            // 
            // Textbox_ogive
            // 
            this.Textbox_ogive.Location = new System.Drawing.Point(80, 31);
            this.Textbox_ogive.Name = "Textbox_ogive";
            this.Textbox_ogive.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_ogive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_ogive.Properties.ReadOnly = true;
            this.Textbox_ogive.Size = new System.Drawing.Size(100, 20);
            this.Textbox_ogive.TabIndex = 110;
            this.Textbox_ogive.TabStop = false;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(194, 34);
            this.label19.Name = "label19";
            this.label19.Text = "최종매출 :";
            // 
            // Textbox_lastsale
            // 
            this.Textbox_lastsale.Location = new System.Drawing.Point(266, 31);
            this.Textbox_lastsale.Name = "Textbox_lastsale";
            this.Textbox_lastsale.Properties.ReadOnly = true;
            this.Textbox_lastsale.Size = new System.Drawing.Size(100, 20);
            this.Textbox_lastsale.TabIndex = 111;
            this.Textbox_lastsale.TabStop = false;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(380, 34);
            this.label27.Name = "label27";
            this.label27.Text = "최종단가:";
            // 
            // Textbox_lastprice
            // 
            this.Textbox_lastprice.Location = new System.Drawing.Point(452, 31);
            this.Textbox_lastprice.Name = "Textbox_lastprice";
            this.Textbox_lastprice.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_lastprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_lastprice.Properties.ReadOnly = true;
            this.Textbox_lastprice.Size = new System.Drawing.Size(100, 20);
            this.Textbox_lastprice.TabIndex = 112;
            this.Textbox_lastprice.TabStop = false;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(566, 34);
            this.label28.Name = "label28";
            this.label28.Text = "현재고:";
            // 
            // Textbox_pnow_unit
            // 
            this.Textbox_pnow_unit.Location = new System.Drawing.Point(638, 31);
            this.Textbox_pnow_unit.Name = "Textbox_pnow_unit";
            this.Textbox_pnow_unit.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_pnow_unit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_pnow_unit.Properties.ReadOnly = true;
            this.Textbox_pnow_unit.Size = new System.Drawing.Size(100, 20);
            this.Textbox_pnow_unit.TabIndex = 113;
            this.Textbox_pnow_unit.TabStop = false;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(752, 34);
            this.label30.Name = "label30";
            this.label30.Text = "적정재고:";
            // 
            // Textbox_pright_unit
            // 
            this.Textbox_pright_unit.Location = new System.Drawing.Point(824, 31);
            this.Textbox_pright_unit.Name = "Textbox_pright_unit";
            this.Textbox_pright_unit.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_pright_unit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_pright_unit.Properties.ReadOnly = true;
            this.Textbox_pright_unit.Size = new System.Drawing.Size(100, 20);
            this.Textbox_pright_unit.TabIndex = 114;
            this.Textbox_pright_unit.TabStop = false;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(8, 60);
            this.label63.Name = "label63";
            this.label63.Text = "재고단가:";
            // 
            // Textbox_stock_price
            // 
            this.Textbox_stock_price.Location = new System.Drawing.Point(80, 57);
            this.Textbox_stock_price.Name = "Textbox_stock_price";
            this.Textbox_stock_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_stock_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_stock_price.Properties.ReadOnly = true;
            this.Textbox_stock_price.Size = new System.Drawing.Size(100, 20);
            this.Textbox_stock_price.TabIndex = 120;
            this.Textbox_stock_price.TabStop = false;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 8);
            this.label25.Name = "label25";
            this.label25.Text = "판매하는 상품";
            // 
            // Label_product
            // 
            this.Label_product.Location = new System.Drawing.Point(100, 8);
            this.Label_product.Name = "Label_product";
            this.Label_product.Text = "( 0 )";
            // 
            // Link_add
            // 
            this.Link_add.Location = new System.Drawing.Point(200, 3);
            this.Link_add.Name = "Link_add";
            this.Link_add.Size = new System.Drawing.Size(70, 24);
            this.Link_add.TabIndex = 120;
            this.Link_add.Text = "추가";
            this.Link_add.Click += new System.EventHandler(this.Button_addproduct_Click);
            // 
            // Link_fix
            // 
            this.Link_fix.Location = new System.Drawing.Point(274, 3);
            this.Link_fix.Name = "Link_fix";
            this.Link_fix.Size = new System.Drawing.Size(70, 24);
            this.Link_fix.TabIndex = 121;
            this.Link_fix.Text = "변경";
            this.Link_fix.Click += new System.EventHandler(this.Item_product_fix_Click);
            // 
            // Link_del
            // 
            this.Link_del.Location = new System.Drawing.Point(348, 3);
            this.Link_del.Name = "Link_del";
            this.Link_del.Size = new System.Drawing.Size(70, 24);
            this.Link_del.TabIndex = 122;
            this.Link_del.Text = "삭제";
            this.Link_del.Click += new System.EventHandler(this.Button_remove_Click);
            // 
            // Link_discount
            // 
            this.Link_discount.Location = new System.Drawing.Point(422, 3);
            this.Link_discount.Name = "Link_discount";
            this.Link_discount.Size = new System.Drawing.Size(70, 24);
            this.Link_discount.TabIndex = 123;
            this.Link_discount.Text = "할인";
            this.Link_discount.Click += new System.EventHandler(this.Link_discount_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(496, 3);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(110, 24);
            this.btnRestore.TabIndex = 124;
            this.btnRestore.Text = "열 순서 복원";
            this.btnRestore.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 9);
            this.label16.Name = "label16";
            this.label16.Text = "매출액:";
            // 
            // Textbox_bsupply_price
            // 
            this.Textbox_bsupply_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bsupply_price.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Textbox_bsupply_price.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Textbox_bsupply_price.Location = new System.Drawing.Point(98, 6);
            this.Textbox_bsupply_price.Name = "Textbox_bsupply_price";
            this.Textbox_bsupply_price.Size = new System.Drawing.Size(150, 20);
            this.Textbox_bsupply_price.Text = "0";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 36);
            this.label31.Name = "label31";
            this.label31.Text = "부가세:";
            // 
            // Textbox_amount
            // 
            this.Textbox_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Textbox_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Textbox_amount.Location = new System.Drawing.Point(98, 33);
            this.Textbox_amount.Name = "Textbox_amount";
            this.Textbox_amount.Size = new System.Drawing.Size(150, 20);
            this.Textbox_amount.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 63);
            this.label9.Name = "label9";
            this.label9.Text = "할인액:";
            // 
            // Textbox_sale_price
            // 
            this.Textbox_sale_price.EditValue = "0";
            this.Textbox_sale_price.Location = new System.Drawing.Point(98, 60);
            this.Textbox_sale_price.Name = "Textbox_sale_price";
            this.Textbox_sale_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_sale_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_sale_price.Properties.MaxLength = 14;
            this.Textbox_sale_price.Size = new System.Drawing.Size(150, 20);
            this.Textbox_sale_price.TabIndex = 10;
            this.Textbox_sale_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_sale_price_keypress);
            this.Textbox_sale_price.Leave += new System.EventHandler(this.Textbox_sale_price_Leave);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 90);
            this.label10.Name = "label10";
            this.label10.Text = "합계:";
            // 
            // Textbox_bproduct_price
            // 
            this.Textbox_bproduct_price.EditValue = "0";
            this.Textbox_bproduct_price.Location = new System.Drawing.Point(98, 87);
            this.Textbox_bproduct_price.Name = "Textbox_bproduct_price";
            this.Textbox_bproduct_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_bproduct_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bproduct_price.Properties.MaxLength = 14;
            this.Textbox_bproduct_price.Properties.ReadOnly = true;
            this.Textbox_bproduct_price.Size = new System.Drawing.Size(150, 20);
            this.Textbox_bproduct_price.TabIndex = 11;
            this.Textbox_bproduct_price.TabStop = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 117);
            this.label8.Name = "label8";
            this.label8.Text = "기타비용";
            // 
            // Textbox_betc_price
            // 
            this.Textbox_betc_price.EditValue = "0";
            this.Textbox_betc_price.Location = new System.Drawing.Point(98, 114);
            this.Textbox_betc_price.Name = "Textbox_betc_price";
            this.Textbox_betc_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_betc_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_betc_price.Properties.MaxLength = 14;
            this.Textbox_betc_price.Size = new System.Drawing.Size(150, 20);
            this.Textbox_betc_price.TabIndex = 12;
            this.Textbox_betc_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_betc_priceKeyUp);
            this.Textbox_betc_price.Leave += new System.EventHandler(this.Textbox_betc_price_Leave);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(290, 9);
            this.label23.Name = "label23";
            this.label23.Text = "카드수수료:";
            // 
            // Textbox_card_price
            // 
            this.Textbox_card_price.EditValue = "0";
            this.Textbox_card_price.Location = new System.Drawing.Point(380, 6);
            this.Textbox_card_price.Name = "Textbox_card_price";
            this.Textbox_card_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_card_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_card_price.Properties.MaxLength = 14;
            this.Textbox_card_price.Properties.ReadOnly = true;
            this.Textbox_card_price.Size = new System.Drawing.Size(150, 20);
            this.Textbox_card_price.TabIndex = 13;
            this.Textbox_card_price.TabStop = false;
            this.Textbox_card_price.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_card_price_KeyUp);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(290, 36);
            this.label61.Name = "label61";
            this.label61.Text = "수수료:";
            // 
            // Textbox_charge_price
            // 
            this.Textbox_charge_price.EditValue = "0";
            this.Textbox_charge_price.Location = new System.Drawing.Point(380, 33);
            this.Textbox_charge_price.Name = "Textbox_charge_price";
            this.Textbox_charge_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_charge_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_charge_price.Properties.MaxLength = 14;
            this.Textbox_charge_price.Properties.ReadOnly = true;
            this.Textbox_charge_price.Size = new System.Drawing.Size(150, 20);
            this.Textbox_charge_price.TabIndex = 14;
            this.Textbox_charge_price.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(290, 63);
            this.label1.Name = "label1";
            this.label1.Text = "총금액:";
            // 
            // Textbox_bprice
            // 
            this.Textbox_bprice.EditValue = "0";
            this.Textbox_bprice.Location = new System.Drawing.Point(380, 60);
            this.Textbox_bprice.Name = "Textbox_bprice";
            this.Textbox_bprice.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_bprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bprice.Properties.MaxLength = 14;
            this.Textbox_bprice.Properties.ReadOnly = true;
            this.Textbox_bprice.Size = new System.Drawing.Size(150, 20);
            this.Textbox_bprice.TabIndex = 15;
            this.Textbox_bprice.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(290, 90);
            this.label6.Name = "label6";
            this.label6.Text = "입금액:";
            // 
            // Textbox_bright_price
            // 
            this.Textbox_bright_price.EditValue = "0";
            this.Textbox_bright_price.Location = new System.Drawing.Point(380, 87);
            this.Textbox_bright_price.Name = "Textbox_bright_price";
            this.Textbox_bright_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_bright_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bright_price.Properties.MaxLength = 14;
            this.Textbox_bright_price.Properties.ReadOnly = true;
            this.Textbox_bright_price.Size = new System.Drawing.Size(150, 20);
            this.Textbox_bright_price.TabIndex = 16;
            this.Textbox_bright_price.TabStop = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(290, 117);
            this.label7.Name = "label7";
            this.label7.Text = "잔액:";
            // 
            // Textbox_bnright_price
            // 
            this.Textbox_bnright_price.EditValue = "0";
            this.Textbox_bnright_price.Location = new System.Drawing.Point(380, 114);
            this.Textbox_bnright_price.Name = "Textbox_bnright_price";
            this.Textbox_bnright_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_bnright_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bnright_price.Properties.MaxLength = 14;
            this.Textbox_bnright_price.Properties.ReadOnly = true;
            this.Textbox_bnright_price.Size = new System.Drawing.Size(150, 20);
            this.Textbox_bnright_price.TabIndex = 17;
            this.Textbox_bnright_price.TabStop = false;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 6);
            this.label21.Name = "label21";
            this.label21.Text = "결제";
            // 
            // Link_cash
            // 
            this.Link_cash.Location = new System.Drawing.Point(60, 2);
            this.Link_cash.Name = "Link_cash";
            this.Link_cash.Size = new System.Drawing.Size(60, 22);
            this.Link_cash.TabIndex = 18;
            this.Link_cash.Text = "현금";
            this.Link_cash.Click += new System.EventHandler(this.Button_cash_Click);
            // 
            // Link_bank
            // 
            this.Link_bank.Location = new System.Drawing.Point(124, 2);
            this.Link_bank.Name = "Link_bank";
            this.Link_bank.Size = new System.Drawing.Size(60, 22);
            this.Link_bank.TabIndex = 19;
            this.Link_bank.Text = "계좌";
            this.Link_bank.Click += new System.EventHandler(this.Button_bank_Click);
            // 
            // Link_bill
            // 
            this.Link_bill.Location = new System.Drawing.Point(188, 2);
            this.Link_bill.Name = "Link_bill";
            this.Link_bill.Size = new System.Drawing.Size(60, 22);
            this.Link_bill.TabIndex = 20;
            this.Link_bill.Text = "어음";
            this.Link_bill.Click += new System.EventHandler(this.Button_bill_Click);
            // 
            // Link_card
            // 
            this.Link_card.Location = new System.Drawing.Point(252, 2);
            this.Link_card.Name = "Link_card";
            this.Link_card.Size = new System.Drawing.Size(60, 22);
            this.Link_card.TabIndex = 21;
            this.Link_card.Text = "카드";
            this.Link_card.Click += new System.EventHandler(this.Button_card_Click);
            // 
            // Listview_acount
            // 
            this.Listview_acount.FullRowSelect = true;
            this.Listview_acount.GridLines = true;
            this.Listview_acount.HideSelection = false;
            this.Listview_acount.Location = new System.Drawing.Point(8, 28);
            this.Listview_acount.MultiSelect = false;
            this.Listview_acount.Name = "Listview_acount";
            this.Listview_acount.Size = new System.Drawing.Size(334, 108);
            this.Listview_acount.TabIndex = 22;
            this.Listview_acount.UseCompatibleStateImageBehavior = false;
            this.Listview_acount.View = System.Windows.Forms.View.Details;
            this.Listview_acount.DoubleClick += new System.EventHandler(this.Button_fix_Click);
            this.Listview_acount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listview_acount_KeyPress);
            this.Listview_acount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Listview_acount_MouseDown);
            // 
            // Link_relation
            // 
            this.Link_relation.Location = new System.Drawing.Point(8, 12);
            this.Link_relation.Name = "Link_relation";
            this.Link_relation.Size = new System.Drawing.Size(90, 28);
            this.Link_relation.TabIndex = 23;
            this.Link_relation.Text = "관련항목>>";
            this.Link_relation.Click += new System.EventHandler(this.Link_relation_Click);
            // 
            // Link_memo
            // 
            this.Link_memo.Location = new System.Drawing.Point(102, 12);
            this.Link_memo.Name = "Link_memo";
            this.Link_memo.Size = new System.Drawing.Size(70, 28);
            this.Link_memo.TabIndex = 24;
            this.Link_memo.Text = "메모";
            this.Link_memo.Click += new System.EventHandler(this.Link_memo_Click);
            // 
            // Link_tran1
            // 
            this.Link_tran1.Location = new System.Drawing.Point(176, 12);
            this.Link_tran1.Name = "Link_tran1";
            this.Link_tran1.Size = new System.Drawing.Size(86, 28);
            this.Link_tran1.TabIndex = 25;
            this.Link_tran1.Text = "거래명세표";
            this.Link_tran1.Click += new System.EventHandler(this.Link_tran1_Click);
            // 
            // Link_tran2
            // 
            this.Link_tran2.Location = new System.Drawing.Point(266, 12);
            this.Link_tran2.Name = "Link_tran2";
            this.Link_tran2.Size = new System.Drawing.Size(96, 28);
            this.Link_tran2.TabIndex = 26;
            this.Link_tran2.Text = "거래명세표2";
            this.Link_tran2.Click += new System.EventHandler(this.Link_tran2_Click);
            // 
            // Link_tax
            // 
            this.Link_tax.Location = new System.Drawing.Point(366, 12);
            this.Link_tax.Name = "Link_tax";
            this.Link_tax.Size = new System.Drawing.Size(86, 28);
            this.Link_tax.TabIndex = 27;
            this.Link_tax.Text = "세금계산서";
            this.Link_tax.Click += new System.EventHandler(this.Link_tax_Click);
            // 
            // btn_invoice
            // 
            this.btn_invoice.Location = new System.Drawing.Point(456, 12);
            this.btn_invoice.Name = "btn_invoice";
            this.btn_invoice.Size = new System.Drawing.Size(86, 28);
            this.btn_invoice.TabIndex = 28;
            this.btn_invoice.Text = "Invoice";
            this.btn_invoice.Click += new System.EventHandler(this.btn_invoice_Click);
            // 
            // Button_savego
            // 
            this.Button_savego.Location = new System.Drawing.Point(600, 8);
            this.Button_savego.Name = "Button_savego";
            this.Button_savego.Size = new System.Drawing.Size(130, 34);
            this.Button_savego.TabIndex = 29;
            this.Button_savego.Text = "저장후 새전표(&N)";
            this.Button_savego.Click += new System.EventHandler(this.Button_savego_Click);
            // 
            // Button_save
            // 
            this.Button_save.Location = new System.Drawing.Point(734, 8);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(96, 34);
            this.Button_save.TabIndex = 30;
            this.Button_save.Text = "저장(&S)";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Location = new System.Drawing.Point(834, 8);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(96, 34);
            this.Button_cancel.TabIndex = 31;
            this.Button_cancel.Text = "닫기";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // columnNumber
            // 
            this.columnNumber.Caption = "번호";
            this.columnNumber.FieldName = "num";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.Tag = "번호";
            this.columnNumber.Visible = true;
            this.columnNumber.VisibleIndex = 0;
            this.columnNumber.Width = 40;
            // 
            // columnVender
            // 
            this.columnVender.Caption = "구분";
            this.columnVender.FieldName = "sub_type";
            this.columnVender.Name = "columnVender";
            this.columnVender.Tag = "구분";
            this.columnVender.Visible = true;
            this.columnVender.VisibleIndex = 1;
            this.columnVender.Width = 60;
            // 
            // columnUser
            // 
            this.columnUser.Caption = "상품명";
            this.columnUser.FieldName = "pname";
            this.columnUser.Name = "columnUser";
            this.columnUser.Tag = "상품명";
            this.columnUser.Visible = true;
            this.columnUser.VisibleIndex = 2;
            this.columnUser.Width = 180;
            // 
            // columnTrade
            // 
            this.columnTrade.Caption = "규격";
            this.columnTrade.FieldName = "pstandard";
            this.columnTrade.Name = "columnTrade";
            this.columnTrade.Tag = "규격";
            this.columnTrade.Visible = true;
            this.columnTrade.VisibleIndex = 3;
            this.columnTrade.Width = 90;
            // 
            // columnPrice
            // 
            this.columnPrice.Caption = "상세규격";
            this.columnPrice.FieldName = "pdstandard";
            this.columnPrice.Name = "columnPrice";
            this.columnPrice.Tag = "상세규격";
            this.columnPrice.Visible = true;
            this.columnPrice.VisibleIndex = 4;
            this.columnPrice.Width = 90;
            // 
            // columnMemo
            // 
            this.columnMemo.Caption = "단위";
            this.columnMemo.FieldName = "punit";
            this.columnMemo.Name = "columnMemo";
            this.columnMemo.Tag = "단위";
            this.columnMemo.Visible = true;
            this.columnMemo.VisibleIndex = 5;
            this.columnMemo.Width = 50;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn1.Caption = "수량";
            this.gridColumn1.FieldName = "unit";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Tag = "수량";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 70;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.Caption = "단가";
            this.gridColumn2.FieldName = "stock_price";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Tag = "단가";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            this.gridColumn2.Width = 90;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.Caption = "공급가액";
            this.gridColumn3.FieldName = "supply_price";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Tag = "공급가액";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 8;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.Caption = "부가세액";
            this.gridColumn4.FieldName = "tax_price";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Tag = "부가세액";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 9;
            this.gridColumn4.Width = 90;
            // 
            // gColumnMemo
            // 
            this.gColumnMemo.Caption = "메모";
            this.gColumnMemo.FieldName = "memo";
            this.gColumnMemo.Name = "gColumnMemo";
            this.gColumnMemo.Tag = "메모";
            this.gColumnMemo.Visible = true;
            this.gColumnMemo.VisibleIndex = 10;
            this.gColumnMemo.Width = 120;
            // 
            // columnPnum
            // 
            this.columnPnum.Caption = "pnum";
            this.columnPnum.FieldName = "pnum";
            this.columnPnum.Name = "columnPnum";
            this.columnPnum.Tag = "pnum";
            this.columnPnum.Visible = false;
            this.columnPnum.Width = 40;
            // 
            // Listbox_office
            // 
            this.Listbox_office.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_office.ItemHeight = 14;
            this.Listbox_office.Location = new System.Drawing.Point(136, 46);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(240, 116);
            this.Listbox_office.TabIndex = 50;
            this.Listbox_office.Visible = false;
            this.Listbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_office_KeyUp);
            this.Listbox_office.Leave += new System.EventHandler(this.Listbox_office_Leave);
            this.Listbox_office.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_office_MouseUp);
            this.Listbox_office.SelectedValueChanged += new System.EventHandler(this.Listbox_office_SelectedValueChanged);
            // 
            // Listbox_user
            // 
            this.Listbox_user.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_user.ItemHeight = 14;
            this.Listbox_user.Location = new System.Drawing.Point(350, 46);
            this.Listbox_user.Name = "Listbox_user";
            this.Listbox_user.Size = new System.Drawing.Size(200, 116);
            this.Listbox_user.TabIndex = 51;
            this.Listbox_user.Visible = false;
            this.Listbox_user.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_user_KeyUp);
            this.Listbox_user.Leave += new System.EventHandler(this.Listbox_user_Leave);
            this.Listbox_user.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_user_MouseUp);
            this.Listbox_user.SelectedValueChanged += new System.EventHandler(this.Listbox_user_SelectedValueChanged);
            // 
            // gridMain
            // 
            this.gridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMain.ContextMenuStrip = this.Contexmenu_product;
            this.gridMain.Location = new System.Drawing.Point(0, 190);
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(940, 214);
            this.gridMain.TabIndex = 3;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMain});
            this.gridMain.DoubleClick += new System.EventHandler(this.Item_product_fix_Click);
            this.gridMain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listview_KeyUp);
            // 
            // gviewMain
            // 
            this.gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNumber,
            this.columnVender,
            this.columnUser,
            this.columnTrade,
            this.columnPrice,
            this.columnMemo,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gColumnMemo,
            this.columnPnum});
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsBehavior.Editable = false;
            this.gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gviewMain_CustomColumnDisplayText);
            this.gviewMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.Listview_SelectedIndexChanged);
            // 
            // Contexmenu_acount
            // 
            this.Contexmenu_acount.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Item_acount_input,
            this.Item_acount_fix,
            this.Item_acount_remove});
            // 
            // Item_acount_input
            // 
            this.Item_acount_input.Index = 0;
            this.Item_acount_input.Tag = "Item_acount_input";
            this.Item_acount_input.Text = "결제 입력";
            // 
            // Item_acount_fix
            // 
            this.Item_acount_fix.Index = 1;
            this.Item_acount_fix.Tag = "Item_acount_fix";
            this.Item_acount_fix.Text = "결제 수정";
            this.Item_acount_fix.Click += new System.EventHandler(this.Button_fix_Click);
            // 
            // Item_acount_remove
            // 
            this.Item_acount_remove.Index = 2;
            this.Item_acount_remove.Tag = "Item_acount_remove";
            this.Item_acount_remove.Text = "결제 삭제";
            this.Item_acount_remove.Click += new System.EventHandler(this.Button_del_Click);
            // 
            // Contexmenu_input
            // 
            this.Contexmenu_input.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Item_money,
            this.Item_bank,
            this.Item_um,
            this.Item_card});
            // 
            // Item_money
            // 
            this.Item_money.Index = 0;
            this.Item_money.Tag = "Item_money";
            this.Item_money.Text = "현금(&1)";
            this.Item_money.Click += new System.EventHandler(this.Button_cash_Click);
            // 
            // Item_bank
            // 
            this.Item_bank.Index = 1;
            this.Item_bank.Tag = "Item_bank";
            this.Item_bank.Text = "계좌(&2)";
            this.Item_bank.Click += new System.EventHandler(this.Button_bank_Click);
            // 
            // Item_um
            // 
            this.Item_um.Index = 2;
            this.Item_um.Tag = "Item_um";
            this.Item_um.Text = "어음(&3)";
            this.Item_um.Click += new System.EventHandler(this.Button_bill_Click);
            // 
            // Item_card
            // 
            this.Item_card.Index = 3;
            this.Item_card.Tag = "Item_card";
            this.Item_card.Text = "카드(&4)";
            this.Item_card.Click += new System.EventHandler(this.Button_card_Click);
            // 
            // Contextmenu_relation
            // 
            this.Contextmenu_relation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4,
            this.menuItem6,
            this.menuItem5,
            this.menuItem7,
            this.menuItem8,
            this.menuItem9});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Tag = "menuItem1";
            this.menuItem1.Text = "최근 매출 현황";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Tag = "menuItem2";
            this.menuItem2.Text = "매출처원장";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Tag = "menuItem3";
            this.menuItem3.Text = "최근 수금 현황";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 3;
            this.menuItem4.Tag = "menuItem4";
            this.menuItem4.Text = "수금집계표";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 4;
            this.menuItem6.Tag = "menuItem6";
            this.menuItem6.Text = "-";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 5;
            this.menuItem5.Tag = "menuItem5";
            this.menuItem5.Text = "상품단가표";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 6;
            this.menuItem7.Tag = "menuItem7";
            this.menuItem7.Text = "상품별 최종매출 내역";
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 7;
            this.menuItem8.Tag = "menuItem8";
            this.menuItem8.Text = "업체별상품단가표";
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 8;
            this.menuItem9.Tag = "menuItem9";
            this.menuItem9.Text = "상품별업체단가표";
            // 
            // Contexmenu_product
            // 
            this.Contexmenu_product.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.새로운상품추가ToolStripMenuItem,
            this.선택된상품변경ToolStripMenuItem,
            this.선택된상품삭제ToolStripMenuItem});
            this.Contexmenu_product.Name = "Contexmenu_product";
            // 
            // 새로운상품추가ToolStripMenuItem
            // 
            this.새로운상품추가ToolStripMenuItem.Name = "새로운상품추가ToolStripMenuItem";
            this.새로운상품추가ToolStripMenuItem.Text = "새로운 상품 추가";
            this.새로운상품추가ToolStripMenuItem.Click += new System.EventHandler(this.Button_addproduct_Click);
            // 
            // 선택된상품변경ToolStripMenuItem
            // 
            this.선택된상품변경ToolStripMenuItem.Name = "선택된상품변경ToolStripMenuItem";
            this.선택된상품변경ToolStripMenuItem.Text = "선택된 상품 변경";
            this.선택된상품변경ToolStripMenuItem.Click += new System.EventHandler(this.Item_product_fix_Click);
            // 
            // 선택된상품삭제ToolStripMenuItem
            // 
            this.선택된상품삭제ToolStripMenuItem.Name = "선택된상품삭제ToolStripMenuItem";
            this.선택된상품삭제ToolStripMenuItem.Text = "선택된 상품 삭제";
            this.선택된상품삭제ToolStripMenuItem.Click += new System.EventHandler(this.Item_product_del_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.dateTimePicker1);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.Textbox_office);
            this.panelControl1.Controls.Add(this.Button_search_office);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.Textbox_user);
            this.panelControl1.Controls.Add(this.Button_search_user);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.Combobox_bamount);
            this.panelControl1.Controls.Add(this.label40);
            this.panelControl1.Controls.Add(this.Textbox_baamount);
            this.panelControl1.Controls.Add(this.Label_obarcode);
            this.panelControl1.Controls.Add(this.Textbox_obacode);
            this.panelControl1.Controls.Add(this.Label_pbarcode);
            this.panelControl1.Controls.Add(this.Textbox_pbacode);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(940, 56);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.label13);
            this.panelControl2.Controls.Add(this.Textbox_olimit_price);
            this.panelControl2.Controls.Add(this.label18);
            this.panelControl2.Controls.Add(this.Textbox_ophone);
            this.panelControl2.Controls.Add(this.label20);
            this.panelControl2.Controls.Add(this.Textbox_ofax);
            this.panelControl2.Controls.Add(this.label22);
            this.panelControl2.Controls.Add(this.Textbox_ordate);
            this.panelControl2.Controls.Add(this.label24);
            this.panelControl2.Controls.Add(this.Textbox_adabt);
            this.panelControl2.Controls.Add(this.label26);
            this.panelControl2.Controls.Add(this.Textbox_ogive);
            this.panelControl2.Controls.Add(this.label19);
            this.panelControl2.Controls.Add(this.Textbox_lastsale);
            this.panelControl2.Controls.Add(this.label27);
            this.panelControl2.Controls.Add(this.Textbox_lastprice);
            this.panelControl2.Controls.Add(this.label28);
            this.panelControl2.Controls.Add(this.Textbox_pnow_unit);
            this.panelControl2.Controls.Add(this.label30);
            this.panelControl2.Controls.Add(this.Textbox_pright_unit);
            this.panelControl2.Controls.Add(this.label63);
            this.panelControl2.Controls.Add(this.Textbox_stock_price);
            this.panelControl2.Location = new System.Drawing.Point(0, 58);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(940, 96);
            this.panelControl2.TabIndex = 1;
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.label25);
            this.panelControl3.Controls.Add(this.Label_product);
            this.panelControl3.Controls.Add(this.Link_add);
            this.panelControl3.Controls.Add(this.Link_fix);
            this.panelControl3.Controls.Add(this.Link_del);
            this.panelControl3.Controls.Add(this.Link_discount);
            this.panelControl3.Controls.Add(this.btnRestore);
            this.panelControl3.Location = new System.Drawing.Point(0, 156);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(940, 32);
            this.panelControl3.TabIndex = 2;
            // 
            // panelControl4
            // 
            this.panelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelControl4.Controls.Add(this.label16);
            this.panelControl4.Controls.Add(this.Textbox_bsupply_price);
            this.panelControl4.Controls.Add(this.label31);
            this.panelControl4.Controls.Add(this.Textbox_amount);
            this.panelControl4.Controls.Add(this.label9);
            this.panelControl4.Controls.Add(this.Textbox_sale_price);
            this.panelControl4.Controls.Add(this.label10);
            this.panelControl4.Controls.Add(this.Textbox_bproduct_price);
            this.panelControl4.Controls.Add(this.label8);
            this.panelControl4.Controls.Add(this.Textbox_betc_price);
            this.panelControl4.Controls.Add(this.label23);
            this.panelControl4.Controls.Add(this.Textbox_card_price);
            this.panelControl4.Controls.Add(this.label61);
            this.panelControl4.Controls.Add(this.Textbox_charge_price);
            this.panelControl4.Controls.Add(this.label1);
            this.panelControl4.Controls.Add(this.Textbox_bprice);
            this.panelControl4.Controls.Add(this.label6);
            this.panelControl4.Controls.Add(this.Textbox_bright_price);
            this.panelControl4.Controls.Add(this.label7);
            this.panelControl4.Controls.Add(this.Textbox_bnright_price);
            this.panelControl4.Location = new System.Drawing.Point(0, 406);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(580, 146);
            this.panelControl4.TabIndex = 4;
            // 
            // panelControl5
            // 
            this.panelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl5.Controls.Add(this.label21);
            this.panelControl5.Controls.Add(this.Link_cash);
            this.panelControl5.Controls.Add(this.Link_bank);
            this.panelControl5.Controls.Add(this.Link_bill);
            this.panelControl5.Controls.Add(this.Link_card);
            this.panelControl5.Controls.Add(this.Listview_acount);
            this.panelControl5.Location = new System.Drawing.Point(584, 406);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(356, 146);
            this.panelControl5.TabIndex = 5;
            // 
            // panelControl6
            // 
            this.panelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl6.Controls.Add(this.Link_relation);
            this.panelControl6.Controls.Add(this.Link_memo);
            this.panelControl6.Controls.Add(this.Link_tran1);
            this.panelControl6.Controls.Add(this.Link_tran2);
            this.panelControl6.Controls.Add(this.Link_tax);
            this.panelControl6.Controls.Add(this.btn_invoice);
            this.panelControl6.Controls.Add(this.Button_savego);
            this.panelControl6.Controls.Add(this.Button_save);
            this.panelControl6.Controls.Add(this.Button_cancel);
            this.panelControl6.Location = new System.Drawing.Point(0, 554);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(940, 50);
            this.panelControl6.TabIndex = 6;
            // 
            // Panel_wait
            // 
            this.Panel_wait.Location = new System.Drawing.Point(330, 260);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(280, 50);
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // printLinkProduct
            // 
            this.printLinkProduct.Component = this.gridMain;
            this.printLinkProduct.PrintingSystemBase = this.printProduct;
            // 
            // label15, label35, label36, label41 to label47, label59, label60, panel1, panel3, panelControl7 to 17
            // and 19, tableLayoutPanel1 to 3: declared in INPUTTRADE.FieldsAndSetup.cs and used by no code; made, not placed.
            // 
            this.label15.Name = "label15";
            this.label35.Name = "label35";
            this.label36.Name = "label36";
            this.label41.Name = "label41";
            this.label42.Name = "label42";
            this.label43.Name = "label43";
            this.label44.Name = "label44";
            this.label45.Name = "label45";
            this.label46.Name = "label46";
            this.label47.Name = "label47";
            this.label59.Name = "label59";
            this.label60.Name = "label60";
            this.panel1.Name = "panel1";
            this.panel3.Name = "panel3";
            this.panelControl7.Name = "panelControl7";
            this.panelControl8.Name = "panelControl8";
            this.panelControl9.Name = "panelControl9";
            this.panelControl10.Name = "panelControl10";
            this.panelControl11.Name = "panelControl11";
            this.panelControl12.Name = "panelControl12";
            this.panelControl13.Name = "panelControl13";
            this.panelControl14.Name = "panelControl14";
            this.panelControl15.Name = "panelControl15";
            this.panelControl16.Name = "panelControl16";
            this.panelControl17.Name = "panelControl17";
            this.panelControl19.Name = "panelControl19";
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // INPUTTRADE
            // 
            this.ClientSize = new System.Drawing.Size(940, 604);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.Listbox_office);
            this.Controls.Add(this.Listbox_user);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl6);
            this.KeyPreview = true;
            this.Name = "INPUTTRADE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "매입매출전표";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTTRADE_Closing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.INPUTTRADE_HelpRequested);
            this.Load += new System.EventHandler(this.INPUTTRADE_Load);
            this.Shown += new System.EventHandler(this.INPUTTRADE_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTTRADE_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_user.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_obacode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pbacode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_olimit_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ophone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ofax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ordate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_adabt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ogive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_lastsale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_lastprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pnow_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pright_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_stock_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_sale_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bproduct_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_betc_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_charge_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bright_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bnright_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).EndInit();
            this.Contexmenu_product.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
