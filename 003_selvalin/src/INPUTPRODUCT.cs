/*
 * Windows Forms dialog that creates a product record or edits one loaded through update_fill,
 * built on DevExpress editors spread over three tabs. Typed values pass through comma stripping
 * and decimal formatting (decom, com) into a 21-slot string array that Db_input hands to
 * Dbconn.Db_product_input; update_fill reads the same slot layout back into the controls. While a
 * code is typed, a floating list box offers next free codes built from existing ones. Enter moves
 * focus along a fixed chain of fields. A form_exit flag tracks unsaved edits so that closing can
 * ask for confirmation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Controls;
using System.Globalization;
using System.Text.RegularExpressions;

namespace selvalin
{
    /// <summary>
    /// Holds the connection object and the UI state shared by the save, clear and load paths. The
    /// num and product__num fields tell an edit session from a new entry.
    /// </summary>
    public class INPUTPRODUCT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies every database call, message text, error logging and the decimal settings
        /// (p_num, p_pro, u_num, u_pro) that com reads.
        /// </summary>
        DBCONN Dbconn;
        /// <summary>
        /// Category rows bound to comboBox_category by Combobox_input, with "num" as the value and
        /// "cname" as the text.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// -1 while entering a new product; update_fill sets it to the loaded record number and
        /// clear resets it to -1. It is passed unchanged to Db_product_input.
        /// </summary>
        private int num;
        /// <summary>
        /// Theme category rows bound to comboBox_tcategory, with "num" as the value and "tname" as
        /// the text.
        /// </summary>
        private DataTable dts;
        /// <summary>
        /// Slot layout shared by Db_input and update_fill: 0 code, 1 name, 2 category, 3–5
        /// standards and unit, 6–8 prices, 9 stock unit, 10 memo, 11 status, 12 date, 13 loaded
        /// code, 14 theme, 15 margin, 16 rate option, 17 visual stock, 18–19 flags, 20 barcode.
        /// </summary>
        private string[] product_list = null;
        /// <summary>
        /// Product code as it was when update_fill loaded the record. It goes into slot 13 only
        /// when num is not -1.
        /// </summary>
        private string product__num;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.TextEdit Textbox_pname;
        private DevExpress.XtraEditors.TextEdit Textbox_p_num;
        private DevExpress.XtraEditors.TextEdit Textbox_pstandard;
        private DevExpress.XtraEditors.TextEdit Textbox_pnstandard;
        private DevExpress.XtraEditors.TextEdit Textbox_pstock_price;
        private DevExpress.XtraEditors.TextEdit Textbox_psale_price;
        private DevExpress.XtraEditors.TextEdit Textbox_pretail_price;
        private DevExpress.XtraEditors.TextEdit Textbox_pright_unit;
        private DevExpress.XtraEditors.SimpleButton Button_input;
        private DevExpress.XtraEditors.SimpleButton Button_clear;
        private DevExpress.XtraEditors.SimpleButton Button_add_num;
        private System.Windows.Forms.ListBox listb;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LookUpEdit comboBox_category;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_status;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.LabelControl label17;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.TextEdit Textbox_margin;
        private System.Windows.Forms.GroupBox groupBox6;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.TextEdit Textbox_visual;
        private System.Windows.Forms.CheckBox Checkbox_nshow;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.LabelControl label18;
        private System.Windows.Forms.CheckBox Checkbox_new;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_prate_option;
        private DevExpress.XtraEditors.LookUpEdit comboBox_tcategory;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.TextEdit Textbox_bacode;
        /// <summary>
        /// Set by clear just before focusing the barcode box. The first Return key-up that arrives
        /// there afterwards is swallowed instead of moving focus on to the code box.
        /// </summary>
        private bool block_up = false;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private DevExpress.XtraEditors.SimpleButton Button_addinput;
        /// <summary>
        /// Set by same_item. It makes the first Activated event hide the suggestion list and focus
        /// the barcode box.
        /// </summary>
        private bool focus_move = false;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.ComboBoxEdit Textbox_punit;
        private DevExpress.XtraEditors.MemoEdit Textbox_info;
        private DevExpress.XtraEditors.SimpleButton Button_baddinput;
        /// <summary>
        /// Makes the focus_move handling in INPUTPRODUCT_Activated run only on the first
        /// activation.
        /// </summary>
        private bool first = false;
        /// <summary>
        /// True means there are no unsaved edits. Edit keystrokes and code changes set it false;
        /// loading, saving and the constructor set it true. INPUTPRODUCT_Closing asks for
        /// confirmation only while it is false.
        /// </summary>
        private bool form_exit = true;
        /// <summary>
        /// Builds the controls, styles them, opens the connection when Dbconn.Oledb_run() reports
        /// true, fills the lookup lists and picks their first entries. Any exception is logged, and
        /// the steps after it are skipped.
        /// </summary>
        public INPUTPRODUCT(DBCONN Dbconn, int lang)
        {
            InitializeComponent();
            try
            {
                // Runs before the lookups are loaded, so only control colours and flat styles
                // change here, not the data.
                style(this);
                this.Dbconn = Dbconn;
                if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
                num = -1;
                //상품분류 list anble
                Dbconn.SettingCombobox(ref Combobox_prate_option, "cate_prate", "type");
                Dbconn.SettingCombobox(ref comboBox_status, "product_status", "type");
                Combobox_input();
                comboBox_status.SelectedIndex = 0;
                Combobox_prate_option.SelectedIndex = 0;
                Textbox_p_num.Focus();
                form_exit = true;
                // Lets pending window messages run before the unit list query.
                Application.DoEvents();
                // Adds each punit_name as a choice in the unit combo. The unit box keeps its text
                // editor, so free text stays allowed and "EA" remains the designer default.
                DataTable punit_list = Dbconn.quick_search_punit();
                for (int i = 0; i < punit_list.Rows.Count; i++)
                {
                    Textbox_punit.Properties.Items.Add(punit_list.Rows[i]["punit_name"]);
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }

        }

        /// <summary>
        /// Set when the save came from Button_baddinput. clear then keeps code, name, prices and
        /// stock unit and focuses the standard box; tabControl1_Enter resets it the next time the
        /// first page is entered.
        /// </summary>
        private bool koo = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }
        #region 메뉴 가운데 정렬 스타일 변경
        /// <summary>
        /// Walks the control tree recursively. Standard Buttons and Labels get the system flat
        /// style, and every control except a GroupBox gets black text, so group box captions keep
        /// their designer colour. Children of group boxes and tab pages are reached through the
        /// recursive call.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control c in parent.Controls)
                {
                    System.Windows.Forms.Button button = c as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox groupbox = c as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label label = c as System.Windows.Forms.Label;
                    if (button != null)
                    {
                        button.FlatStyle = FlatStyle.System;
                    }
                    else if (label != null)
                        label.FlatStyle = FlatStyle.System;
                    // Only the GroupBox itself is skipped; its children are still blackened by the
                    // recursive call below.
                    if (groupbox == null)//그룹박스가 아닐때
                        c.ForeColor = Color.Black;
                    style(c);
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #endregion
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_pname = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_p_num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_pstandard = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_pnstandard = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_pstock_price = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_psale_price = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_pretail_price = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_pright_unit = new DevExpress.XtraEditors.TextEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
            this.Button_add_num = new DevExpress.XtraEditors.SimpleButton();
            this.comboBox_category = new DevExpress.XtraEditors.LookUpEdit();
            this.listb = new System.Windows.Forms.ListBox();
            this.comboBox_status = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Textbox_punit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Textbox_bacode = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_tcategory = new DevExpress.XtraEditors.LookUpEdit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Textbox_margin = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.Combobox_prate_option = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.Checkbox_new = new System.Windows.Forms.CheckBox();
            this.Textbox_visual = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.Checkbox_nshow = new System.Windows.Forms.CheckBox();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_addinput = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Textbox_info = new DevExpress.XtraEditors.MemoEdit();
            this.Button_baddinput = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_p_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pstandard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pnstandard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pstock_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_psale_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pretail_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pright_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_status.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_punit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bacode.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_tcategory.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_margin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_prate_option.Properties)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_visual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_info.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(10, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "상품명:";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "상품코드:";
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(10, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "상품분류:";
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(10, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "규격:";
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(10, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "상세규격:";
            // 
            // label6
            // 
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(10, 170);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "재고단위:";
            // 
            // label7
            // 
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label7.Location = new System.Drawing.Point(10, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 14);
            this.label7.TabIndex = 6;
            this.label7.Text = "입고가:";
            // 
            // label8
            // 
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label8.Location = new System.Drawing.Point(10, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 14);
            this.label8.TabIndex = 7;
            this.label8.Text = "도매가:";
            // 
            // label9
            // 
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label9.Location = new System.Drawing.Point(10, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 14);
            this.label9.TabIndex = 8;
            this.label9.Text = "소매가:";
            // 
            // label12
            // 
            this.label12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label12.Location = new System.Drawing.Point(10, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 14);
            this.label12.TabIndex = 11;
            this.label12.Text = "적정재고:";
            // 
            // label14
            // 
            this.label14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label14.Location = new System.Drawing.Point(10, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 14);
            this.label14.TabIndex = 13;
            this.label14.Text = "현재상태:";
            // 
            // Textbox_pname
            // 
            this.Textbox_pname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_pname.Location = new System.Drawing.Point(156, 77);
            this.Textbox_pname.Name = "Textbox_pname";
            this.Textbox_pname.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.Textbox_pname.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_pname.Properties.MaxLength = 50;
            this.Textbox_pname.Size = new System.Drawing.Size(289, 20);
            this.Textbox_pname.TabIndex = 2;
            this.Textbox_pname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_pname_KeyUp);
            // 
            // Textbox_p_num
            // 
            this.Textbox_p_num.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_p_num.Location = new System.Drawing.Point(156, 47);
            this.Textbox_p_num.Name = "Textbox_p_num";
            this.Textbox_p_num.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.Textbox_p_num.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_p_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_p_num.Properties.MaxLength = 20;
            this.Textbox_p_num.Size = new System.Drawing.Size(160, 20);
            this.Textbox_p_num.TabIndex = 1;
            this.Textbox_p_num.TextChanged += new System.EventHandler(this.Textbox_p_num_TextChanged);
            this.Textbox_p_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_p_num_KeyDown_1);
            this.Textbox_p_num.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_p_num_KeyDown);
            this.Textbox_p_num.Leave += new System.EventHandler(this.Textbox_p_num_Leave);
            // 
            // Textbox_pstandard
            // 
            this.Textbox_pstandard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_pstandard.Location = new System.Drawing.Point(156, 107);
            this.Textbox_pstandard.Name = "Textbox_pstandard";
            this.Textbox_pstandard.Properties.Appearance.Options.UseFont = true;
            this.Textbox_pstandard.Properties.MaxLength = 30;
            this.Textbox_pstandard.Size = new System.Drawing.Size(228, 20);
            this.Textbox_pstandard.TabIndex = 3;
            this.Textbox_pstandard.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_pstandard_KeyUp);
            // 
            // Textbox_pnstandard
            // 
            this.Textbox_pnstandard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_pnstandard.Location = new System.Drawing.Point(156, 137);
            this.Textbox_pnstandard.Name = "Textbox_pnstandard";
            this.Textbox_pnstandard.Properties.Appearance.Options.UseFont = true;
            this.Textbox_pnstandard.Properties.MaxLength = 30;
            this.Textbox_pnstandard.Size = new System.Drawing.Size(228, 20);
            this.Textbox_pnstandard.TabIndex = 4;
            this.Textbox_pnstandard.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_pnstandard_KeyUp);
            // 
            // Textbox_pstock_price
            // 
            this.Textbox_pstock_price.EditValue = "0";
            this.Textbox_pstock_price.Location = new System.Drawing.Point(166, 21);
            this.Textbox_pstock_price.Name = "Textbox_pstock_price";
            this.Textbox_pstock_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_pstock_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_pstock_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_pstock_price.Properties.MaxLength = 10;
            this.Textbox_pstock_price.Size = new System.Drawing.Size(152, 20);
            this.Textbox_pstock_price.TabIndex = 0;
            this.Textbox_pstock_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_pstock_price_KeyPress);
            // 
            // Textbox_psale_price
            // 
            this.Textbox_psale_price.EditValue = "0";
            this.Textbox_psale_price.Location = new System.Drawing.Point(166, 49);
            this.Textbox_psale_price.Name = "Textbox_psale_price";
            this.Textbox_psale_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_psale_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_psale_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_psale_price.Properties.MaxLength = 10;
            this.Textbox_psale_price.Size = new System.Drawing.Size(152, 20);
            this.Textbox_psale_price.TabIndex = 1;
            this.Textbox_psale_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_psale_price_KeyPress);
            // 
            // Textbox_pretail_price
            // 
            this.Textbox_pretail_price.EditValue = "0";
            this.Textbox_pretail_price.Location = new System.Drawing.Point(166, 77);
            this.Textbox_pretail_price.Name = "Textbox_pretail_price";
            this.Textbox_pretail_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_pretail_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_pretail_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_pretail_price.Properties.MaxLength = 10;
            this.Textbox_pretail_price.Size = new System.Drawing.Size(152, 20);
            this.Textbox_pretail_price.TabIndex = 2;
            this.Textbox_pretail_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_pretail_price_KeyPress);
            // 
            // Textbox_pright_unit
            // 
            this.Textbox_pright_unit.EditValue = "0";
            this.Textbox_pright_unit.Location = new System.Drawing.Point(166, 21);
            this.Textbox_pright_unit.Name = "Textbox_pright_unit";
            this.Textbox_pright_unit.Properties.Appearance.Options.UseFont = true;
            this.Textbox_pright_unit.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_pright_unit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_pright_unit.Properties.MaxLength = 10;
            this.Textbox_pright_unit.Size = new System.Drawing.Size(152, 20);
            this.Textbox_pright_unit.TabIndex = 5;
            this.Textbox_pright_unit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_pright_unit_KeyPress);
            // 
            // Button_input
            // 
            this.Button_input.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_input.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new System.Drawing.Point(332, 369);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(78, 24);
            this.Button_input.TabIndex = 12;
            this.Button_input.Text = "저장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Button_clear
            // 
            this.Button_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_clear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Appearance.Options.UseForeColor = true;
            this.Button_clear.Location = new System.Drawing.Point(412, 369);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new System.Drawing.Size(78, 24);
            this.Button_clear.TabIndex = 13;
            this.Button_clear.Text = "취소";
            this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
            // 
            // Button_add_num
            // 
            this.Button_add_num.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_add_num.Appearance.Options.UseFont = true;
            this.Button_add_num.Appearance.Options.UseForeColor = true;
            this.Button_add_num.ImageIndex = 0;
            this.Button_add_num.Location = new System.Drawing.Point(320, 16);
            this.Button_add_num.Name = "Button_add_num";
            this.Button_add_num.Size = new System.Drawing.Size(24, 25);
            this.Button_add_num.TabIndex = 7;
            this.Button_add_num.Text = "...";
            this.Button_add_num.Click += new System.EventHandler(this.Button_add_num_Click);
            // 
            // comboBox_category
            // 
            this.comboBox_category.Location = new System.Drawing.Point(156, 17);
            this.comboBox_category.Name = "comboBox_category";
            this.comboBox_category.Properties.Appearance.Options.UseFont = true;
            this.comboBox_category.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBox_category.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.comboBox_category.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBox_category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_category.Properties.NullText = "";
            this.comboBox_category.Size = new System.Drawing.Size(160, 20);
            this.comboBox_category.TabIndex = 6;
            this.comboBox_category.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_category_KeyPress);
            // 
            // listb
            // 
            this.listb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listb.Font = new System.Drawing.Font("Tahoma", 9F);
            this.listb.ItemHeight = 14;
            this.listb.Location = new System.Drawing.Point(173, 108);
            this.listb.Name = "listb";
            this.listb.Size = new System.Drawing.Size(240, 86);
            this.listb.TabIndex = 34;
            this.listb.Visible = false;
            this.listb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listb_KeyPress);
            this.listb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listb_MouseUp);
            // 
            // comboBox_status
            // 
            this.comboBox_status.Location = new System.Drawing.Point(166, 51);
            this.comboBox_status.Name = "comboBox_status";
            this.comboBox_status.Properties.Appearance.Options.UseFont = true;
            this.comboBox_status.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBox_status.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBox_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.comboBox_status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBox_status.Size = new System.Drawing.Size(152, 20);
            this.comboBox_status.TabIndex = 7;
            this.comboBox_status.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_status_KeyPress);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.Textbox_punit);
            this.groupBox2.Controls.Add(this.Textbox_p_num);
            this.groupBox2.Controls.Add(this.Textbox_bacode);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.Textbox_pstandard);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.Textbox_pnstandard);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.Textbox_pname);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox2.Location = new System.Drawing.Point(8, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(451, 201);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "기본정보";
            // 
            // Textbox_punit
            // 
            this.Textbox_punit.EditValue = "EA";
            this.Textbox_punit.Location = new System.Drawing.Point(156, 167);
            this.Textbox_punit.Name = "Textbox_punit";
            this.Textbox_punit.Properties.Appearance.Options.UseFont = true;
            this.Textbox_punit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Textbox_punit.Properties.AppearanceFocused.Options.UseFont = true;
            this.Textbox_punit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Textbox_punit.Properties.MaxLength = 10;
            this.Textbox_punit.Size = new System.Drawing.Size(80, 20);
            this.Textbox_punit.TabIndex = 5;
            this.Textbox_punit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_punit_KeyUp);
            // 
            // Textbox_bacode
            // 
            this.Textbox_bacode.Location = new System.Drawing.Point(156, 17);
            this.Textbox_bacode.Name = "Textbox_bacode";
            this.Textbox_bacode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Textbox_bacode.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_bacode.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bacode.Properties.MaxLength = 30;
            this.Textbox_bacode.Size = new System.Drawing.Size(228, 20);
            this.Textbox_bacode.TabIndex = 0;
            this.Textbox_bacode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_bacode_KeyDown);
            this.Textbox_bacode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_bacode_KeyUp);
            // 
            // label19
            // 
            this.label19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label19.Location = new System.Drawing.Point(10, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 14);
            this.label19.TabIndex = 35;
            this.label19.Text = "바코드:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.comboBox_tcategory);
            this.groupBox3.Controls.Add(this.Button_add_num);
            this.groupBox3.Controls.Add(this.comboBox_category);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox3.Location = new System.Drawing.Point(8, 219);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(451, 77);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "분류정보";
            // 
            // label17
            // 
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label17.Location = new System.Drawing.Point(10, 51);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 14);
            this.label17.TabIndex = 36;
            this.label17.Text = "테마분류:";
            // 
            // comboBox_tcategory
            // 
            this.comboBox_tcategory.Location = new System.Drawing.Point(156, 47);
            this.comboBox_tcategory.Name = "comboBox_tcategory";
            this.comboBox_tcategory.Properties.Appearance.Options.UseFont = true;
            this.comboBox_tcategory.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBox_tcategory.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.comboBox_tcategory.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBox_tcategory.Properties.NullText = "";
            this.comboBox_tcategory.Size = new System.Drawing.Size(160, 20);
            this.comboBox_tcategory.TabIndex = 8;
            this.comboBox_tcategory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_tcategory_KeyPress);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.Textbox_margin);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.Combobox_prate_option);
            this.groupBox5.Controls.Add(this.Textbox_pstock_price);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.Textbox_psale_price);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.Textbox_pretail_price);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox5.Location = new System.Drawing.Point(8, 9);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(450, 171);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "판매단가정보";
            // 
            // Textbox_margin
            // 
            this.Textbox_margin.EditValue = "0";
            this.Textbox_margin.Location = new System.Drawing.Point(166, 131);
            this.Textbox_margin.Name = "Textbox_margin";
            this.Textbox_margin.Properties.Appearance.Options.UseFont = true;
            this.Textbox_margin.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_margin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_margin.Properties.MaxLength = 9;
            this.Textbox_margin.Size = new System.Drawing.Size(152, 20);
            this.Textbox_margin.TabIndex = 4;
            this.Textbox_margin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_margin_KeyPress);
            // 
            // label15
            // 
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label15.Location = new System.Drawing.Point(10, 134);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 14);
            this.label15.TabIndex = 10;
            this.label15.Text = "상품마진율:";
            // 
            // label16
            // 
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.Location = new System.Drawing.Point(10, 108);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 14);
            this.label16.TabIndex = 3;
            this.label16.Text = "적용비율:";
            // 
            // Combobox_prate_option
            // 
            this.Combobox_prate_option.Location = new System.Drawing.Point(166, 105);
            this.Combobox_prate_option.Name = "Combobox_prate_option";
            this.Combobox_prate_option.Properties.Appearance.Options.UseFont = true;
            this.Combobox_prate_option.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_prate_option.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_prate_option.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.Combobox_prate_option.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_prate_option.Size = new System.Drawing.Size(152, 20);
            this.Combobox_prate_option.TabIndex = 3;
            this.Combobox_prate_option.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_prate_option_KeyPress);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.Checkbox_new);
            this.groupBox6.Controls.Add(this.Textbox_visual);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.Checkbox_nshow);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.comboBox_status);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.Textbox_pright_unit);
            this.groupBox6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox6.Location = new System.Drawing.Point(8, 189);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(450, 85);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "기타정보";
            // 
            // label18
            // 
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label18.Location = new System.Drawing.Point(267, 30);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 14);
            this.label18.TabIndex = 19;
            this.label18.Text = "신상품여부:";
            this.label18.Visible = false;
            // 
            // Checkbox_new
            // 
            this.Checkbox_new.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_new.Location = new System.Drawing.Point(343, 26);
            this.Checkbox_new.Name = "Checkbox_new";
            this.Checkbox_new.Size = new System.Drawing.Size(92, 21);
            this.Checkbox_new.TabIndex = 8;
            this.Checkbox_new.Text = "체크시 적용";
            this.Checkbox_new.Visible = false;
            this.Checkbox_new.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_new_KeyPress);
            // 
            // Textbox_visual
            // 
            this.Textbox_visual.EditValue = "0";
            this.Textbox_visual.Location = new System.Drawing.Point(335, 47);
            this.Textbox_visual.Name = "Textbox_visual";
            this.Textbox_visual.Properties.Appearance.Options.UseFont = true;
            this.Textbox_visual.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_visual.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_visual.Properties.MaxLength = 10;
            this.Textbox_visual.Size = new System.Drawing.Size(152, 20);
            this.Textbox_visual.TabIndex = 9;
            this.Textbox_visual.Visible = false;
            this.Textbox_visual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_visual_KeyPress);
            // 
            // label11
            // 
            this.label11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label11.Location = new System.Drawing.Point(267, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 14);
            this.label11.TabIndex = 16;
            this.label11.Text = "미표시상품:";
            this.label11.Visible = false;
            // 
            // Checkbox_nshow
            // 
            this.Checkbox_nshow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_nshow.Location = new System.Drawing.Point(343, 9);
            this.Checkbox_nshow.Name = "Checkbox_nshow";
            this.Checkbox_nshow.Size = new System.Drawing.Size(92, 21);
            this.Checkbox_nshow.TabIndex = 6;
            this.Checkbox_nshow.Text = "체크시 적용";
            this.Checkbox_nshow.Visible = false;
            this.Checkbox_nshow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_nshow_KeyPress);
            // 
            // label10
            // 
            this.label10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label10.Location = new System.Drawing.Point(271, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 14);
            this.label10.TabIndex = 14;
            this.label10.Text = "가상재고:";
            this.label10.Visible = false;
            // 
            // Label_option
            // 
            this.Label_option.Location = new System.Drawing.Point(20, 336);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(156, 14);
            this.Label_option.TabIndex = 21;
            this.Label_option.Text = "새로운 상품의 정보를 등록합니다.";
            // 
            // Button_addinput
            // 
            this.Button_addinput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_addinput.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_addinput.Appearance.Options.UseFont = true;
            this.Button_addinput.Appearance.Options.UseForeColor = true;
            this.Button_addinput.Location = new System.Drawing.Point(186, 369);
            this.Button_addinput.Name = "Button_addinput";
            this.Button_addinput.Size = new System.Drawing.Size(140, 24);
            this.Button_addinput.TabIndex = 11;
            this.Button_addinput.Text = "저장후추가";
            this.Button_addinput.Click += new System.EventHandler(this.Button_addinput_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.AppearancePage.Header.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.tabControl1.Location = new System.Drawing.Point(8, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(482, 356);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2,
            this.tabPage3});
            this.tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl1_Enter);
            this.tabControl1.Enter += new System.EventHandler(this.tabControl1_Enter);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(480, 322);
            this.tabPage1.Text = "기본정보입력";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(480, 322);
            this.tabPage2.Text = "상세정보입력";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(480, 322);
            this.tabPage3.Text = "메모";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.Textbox_info);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox4.Location = new System.Drawing.Point(8, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(457, 288);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "메모";
            // 
            // Textbox_info
            // 
            this.Textbox_info.Location = new System.Drawing.Point(6, 21);
            this.Textbox_info.Name = "Textbox_info";
            this.Textbox_info.Properties.Appearance.Options.UseFont = true;
            this.Textbox_info.Size = new System.Drawing.Size(445, 261);
            this.Textbox_info.TabIndex = 1;
            // 
            // Button_baddinput
            // 
            this.Button_baddinput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_baddinput.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_baddinput.Appearance.Options.UseFont = true;
            this.Button_baddinput.Appearance.Options.UseForeColor = true;
            this.Button_baddinput.Location = new System.Drawing.Point(20, 369);
            this.Button_baddinput.Name = "Button_baddinput";
            this.Button_baddinput.Size = new System.Drawing.Size(160, 24);
            this.Button_baddinput.TabIndex = 10;
            this.Button_baddinput.Text = "규격추가";
            this.Button_baddinput.Click += new System.EventHandler(this.Button_addinput_Click);
            // 
            // INPUTPRODUCT
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(502, 405);
            this.Controls.Add(this.listb);
            this.Controls.Add(this.Button_baddinput);
            this.Controls.Add(this.Label_option);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Button_addinput);
            this.Controls.Add(this.Button_clear);
            this.Controls.Add(this.Button_input);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTPRODUCT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "basic_03_01";
            this.Activated += new System.EventHandler(this.INPUTPRODUCT_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTPRODUCT_Closing);
            this.Load += new System.EventHandler(this.INPUTPRODUCT_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTPRODUCT_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_p_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pstandard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pnstandard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pstock_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_psale_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pretail_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pright_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_status.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_punit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bacode.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_tcategory.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_margin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_prate_option.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_visual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_info.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Form-level shortcuts. Escape closes through the normal closing check, F1 opens the help
        /// file at a keyword, Ctrl+S saves and closes, and Ctrl+N saves and keeps the form open.
        /// </summary>
        private void INPUTPRODUCT_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Close still raises FormClosing, so unsaved edits prompt the user before the
                // dialog goes away.
                if (e.KeyCode == Keys.Escape) this.Close();
                else if (e.KeyCode == Keys.F1)
                    Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "상품등록");
                //컨트롤 버튼
                if (e.Control)
                {
                    // The Control check runs independently of the Escape/F1 branch, so these
                    // combinations are tested on every key-up.
                    if (e.KeyCode == Keys.S)
                    {
                        //Save정보입력
                        Button_input_Click(sender, e);                        
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        //Save정보입력
                        Button_addinput_Click(sender, e);
                    }
                }
                }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Saves and closes. Blank or non-numeric numeric fields are first reset to "0"; the record
        /// is written only when both code and name are non-blank, otherwise a message is shown.
        /// </summary>
        private void Button_input_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Price fields may hold grouped text such as "1,200", so commas are stripped
                // before the numeric test. Without that, every formatted price would be reset to
                // 0.
                if ((Textbox_pstock_price.Text.Trim() == "" || !Check_int(decom(Textbox_pstock_price.Text))))
                {
                    Textbox_pstock_price.Text = "0";
                }
                if ((Textbox_psale_price.Text.Trim() == "" || !Check_int(decom(Textbox_psale_price.Text))))
                {
                    Textbox_psale_price.Text = "0";
                }
                if ((Textbox_pretail_price.Text.Trim() == "" || !Check_int(decom(Textbox_pretail_price.Text))))
                {
                    Textbox_pretail_price.Text = "0";
                }
                // Stock unit, margin and visual stock are tested as typed, without stripping
                // commas.
                if ((Textbox_pright_unit.Text.Trim() == "" || !Check_int(Textbox_pright_unit.Text) ))
                {
                    Textbox_pright_unit.Text = "0";
                }
                if ((Textbox_margin.Text.Trim() == "" || !Check_int(Textbox_margin.Text)))
                {
                    Textbox_margin.Text = "0";
                }
                if ((Textbox_visual.Text.Trim() == "" || !Check_int(Textbox_visual.Text)))
                {
                    Textbox_visual.Text = "0";
                }
                if (Textbox_p_num.Text.Trim() != "" && Textbox_pname.Text.Trim() != "")
                {
                    if (Db_input())
                    {
                        try
                        {
                            // DialogResult.OK tells the caller a record was written. form_exit is
                            // set before Close so that the closing check does not ask again.
                            this.DialogResult = DialogResult.OK;
                            form_exit = true;
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            Dbconn.exception(ex.ToString());
                        }
                    } 
                }
                else
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTPRODUCT", "Message", "1"));
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Checks the three price fields and the stock unit with Check_int directly on their text,
        /// without removing commas first.
        /// </summary>
        private bool Int_checked()
        {
            if (Check_int(Textbox_pstock_price.Text) && Check_int(Textbox_psale_price.Text) && Check_int(Textbox_pretail_price.Text) && Check_int(Textbox_pright_unit.Text))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the controls into a fresh 21-slot array in the layout update_fill reads, then
        /// calls Db_product_input with num. It returns true only when that call reports success;
        /// otherwise it shows a message or logs the exception and returns false.
        /// </summary>
        private bool Db_input()
        {

            product_list = new string[21];
            try
            {
                
                product_list[0] = Textbox_p_num.Text;
                product_list[1] = Textbox_pname.Text;
                try
                {
                    // EditValue is null when no category row is selected; ToString then throws and
                    // the slot falls back to "0".
                    product_list[2] = comboBox_category.EditValue.ToString();
                }
                catch
                {
                    product_list[2] = "0";
                }
                product_list[3] = Textbox_pstandard.Text;
                product_list[4] = Textbox_pnstandard.Text;
                product_list[5] = Textbox_punit.Text;
                // Prices are stored without grouping but with the configured decimals. For
                // example, "1,234.5" becomes "1234.5" and then "1234.50" when p_num is 2.
                product_list[6] = com(decom(Textbox_pstock_price.Text), false, "price");
                product_list[7] = com(decom(Textbox_psale_price.Text), false, "price");
                product_list[8] = com(decom(Textbox_pretail_price.Text), false, "price");
                // The stock unit uses the unit decimal settings (u_num, u_pro) instead of the
                // price ones.
                product_list[9] = com(Textbox_pright_unit.Text, false, "unit");
                product_list[10] = Textbox_info.Text;
                // Status and rate option are stored 1-based from zero-based combo indices.
                // update_fill subtracts 1 when reading them back.
                product_list[11] = (comboBox_status.SelectedIndex + 1).ToString();
                // Takes the first ten characters of the "u" format, which is the year-month-day
                // part.
                product_list[12] = DateTime.Now.ToString("u").Substring(0, 10);
                // Slot 13 stays null for a new product and carries the originally loaded code when
                // editing.
                if (num != -1) product_list[13] = product__num;
                try
                {
                    product_list[14] = comboBox_tcategory.EditValue.ToString();
                }
                catch
                {
                    product_list[14] = "0";
                }
                product_list[15] = Textbox_margin.Text;
                product_list[16] = (Combobox_prate_option.SelectedIndex + 1).ToString();
                product_list[17] = Textbox_visual.Text;
                // The hidden check boxes map to "2"/"1" and "1"/"0". update_fill tests for "2" and
                // "1" when restoring them.
                if (Checkbox_nshow.Checked) product_list[18] = "2"; else product_list[18] = "1";
                if (Checkbox_new.Checked) product_list[19] = "1"; else product_list[19] = "0";
                product_list[20] = Textbox_bacode.Text;
                if (Dbconn.Db_product_input(product_list, num))
                {
                    return true;
                }
                else
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTPRODUCT", "Message", "1"));
                }

            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Hides the suggestion list when the code box loses focus, unless focus went into the list
        /// itself (Down arrow moves it there).
        /// </summary>
        private void Textbox_p_num_Leave(object sender, System.EventArgs e)
        {
            if (!listb.Focused)
            {
                listb.Hide();
            }
        }

        /// <summary>
        /// Rebuilds the code suggestion list on every change. Item 0 is a status line, and the
        /// following items are proposed next codes, each built from an existing code that starts
        /// with the typed text and continues with digits.
        /// </summary>
        private void Textbox_p_num_TextChanged(object sender, System.EventArgs e)
        {
            //text 변경시 내부검색 하여 리스트에 출력
            form_exit = false;
            int added_len = 0;
            int num_name = 0;
            listb.Items.Clear();
            listb.Hide();
            // The list starts one line tall and grows to 50 pixels only when matching rows come
            // back.
            listb.Height = 15;
            if (Textbox_p_num.Text.Trim() != "")
            {
                try
                {
                    // Index 0 is reserved for the status line. Both selection handlers ignore it
                    // by requiring SelectedIndex > 0.
                    listb.Items.Insert(0, "(Available code)");
                    DataTable dt = Dbconn.Db_load_num(Textbox_p_num.Text.Trim(), "Products", "pcode");
                    if (dt.Rows.Count != 0)
                    {
                        listb.Height = 50;
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            // A case-insensitive exact match flips the status line instead of
                            // adding a suggestion.
                            if (Textbox_p_num.Text.ToLower() == dt.Rows[j][0].ToString().ToLower())
                            {
                                listb.Items[0] = "(Already it exists)";
                            }
                            else
                            {
                                // Only the remainder after the typed prefix is examined, and it
                                // must pass Check_int before it is incremented.
                                if (Check_int(dt.Rows[j][0].ToString().Substring(Textbox_p_num.Text.Length)))
                                {
                                    // Keeps the remainder's width so that leading zeros survive.
                                    // For typed "AB" and stored "AB009": remainder "009", width 3,
                                    // 9+1=10 gives "10", padded to "010", so "AB010" is listed.
                                    added_len = dt.Rows[j][0].ToString().Substring(Textbox_p_num.Text.Length).Length;
                                    num_name = Convert.ToInt32(dt.Rows[j][0].ToString().Substring(Textbox_p_num.Text.Length)) + 1;
                                    string next_num = num_name.ToString();
                                    num_name = next_num.Length;
                                    for (int i = 0; i < added_len - num_name; i++)
                                    {
                                        next_num = "0" + next_num;
                                    }
                                    listb.Items.Add(Textbox_p_num.Text + next_num);

                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
                // The list is shown whenever the code box is non-blank, even when only the status
                // line is present.
                listb.Show();
            }
        }

        /// <summary>
        /// Returns true when every character is numeric (Char.IsNumber, which also accepts
        /// non-ASCII digits) or is one of at most one '.'. If the first character is '-', any
        /// non-numeric character is skipped rather than rejected. An empty string returns true
        /// because the loop never runs; a null string throws on Length, is logged, and also returns
        /// true.
        /// </summary>
        private bool Check_int(string str)
        {
            int point = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i))
                    {
                        if (str.Substring(0, 1) == "-") //단 시작이 -일경우는 예외 (음수는 소수점 안됨)
                        {
                            continue;
                        }
                        else if (str.Substring(i, 1) == ".") //소수점 판단
                        {
                            if (point >= 1) //소수점이 2개 일경우 false
                            {
                                return false;
                            }
                            else point += 1;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch(Exception ex)//입력없는 null일경우
            {
                Dbconn.exception(ex.ToString());
                return true;
            }
            return true;
        }

        /// <summary>
        /// Any key pressed in the list copies the selected suggestion into the code box and returns
        /// focus there. Index 0, the status line, is never copied.
        /// </summary>
        private void listb_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (listb.SelectedIndex > 0)
            {
                Textbox_p_num.Text = listb.SelectedItem.ToString();
                Textbox_p_num.Focus();
            }
            else
            {
                Textbox_p_num.Focus();
            }

        }

        /// <summary>
        /// Closes through FormClosing, so unsaved edits still prompt the user.
        /// </summary>
        private void Button_clear_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebinds both category lookups from fresh queries and selects the first row when the
        /// table has any. The category combo gets explicit columns with the code column hidden. It
        /// runs at startup and again after a new category is added.
        /// </summary>
        private void Combobox_input()
        {
            try
            {
                dt = Dbconn.Db_select_category();
                this.comboBox_category.Properties.Columns.Clear();
                this.comboBox_category.Properties.DisplayMember = "cname";
                this.comboBox_category.Properties.ValueMember = "num";
                this.comboBox_category.Properties.Columns.Add(new LookUpColumnInfo("num", clsCommon.Language_Hangul_Get("분류코드")));
                this.comboBox_category.Properties.Columns.Add(new LookUpColumnInfo("cname", clsCommon.Language_Hangul_Get("상품분류")));
                this.comboBox_category.Properties.Columns["num"].Visible = false;
                this.comboBox_category.Properties.DataSource = dt;
                if (dt.Rows.Count != 0) comboBox_category.ItemIndex = 0;
                dts = Dbconn.Db_select_tcategory();
                comboBox_tcategory.Properties.DataSource = dts;
                comboBox_tcategory.Properties.DisplayMember = dts.Columns["tname"].ToString();
                comboBox_tcategory.Properties.ValueMember = dts.Columns["num"].ToString();
                if (dts.Rows.Count != 0) comboBox_tcategory.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Opens INPUTPPART modally with the shared connection and reloads the category lookups
        /// only when it returns OK. The dialog is then disposed, and the connection is reopened
        /// when Dbconn.Oledb_run() reports true.
        /// </summary>
        private void Button_add_num_Click(object sender, System.EventArgs e)
        {
            try
            {
                INPUTPPART form = new INPUTPPART(Dbconn);
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    Combobox_input();
                }
                form.Dispose();
                if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Loads record number into the controls using the same slot layout Db_input writes, and
        /// switches the form into edit mode by setting num and product__num. Prices are shown with
        /// grouping commas through com.
        /// </summary>
        public void update_fill(int number)
        {
            try
            {
                num = number;
                
                product_list = Dbconn.Db_product_load(number);
                product__num = product_list[0];
                // Setting the code text fires Textbox_p_num_TextChanged, which shows the
                // suggestion list and marks the form edited. The last two statements below undo
                // both.
                Textbox_p_num.Text = product_list[0];
                Textbox_pname.Text = product_list[1];
                comboBox_category.EditValue = product_list[2];
                Textbox_pstandard.Text = product_list[3];
                Textbox_pnstandard.Text = product_list[4];
                Textbox_punit.Text = product_list[5];
                Textbox_pstock_price.Text = com(product_list[6], true, "price");
                Textbox_psale_price.Text = com(product_list[7], true, "price");
                Textbox_pretail_price.Text = com(product_list[8], true, "price");
                Textbox_pright_unit.Text = product_list[9];
                Textbox_info.Text = product_list[10];
                //현재상태
                if (product_list[11].Trim() != "") comboBox_status.SelectedIndex = Convert.ToInt32(product_list[11]) - 1;
                comboBox_tcategory.EditValue = product_list[14];
                Textbox_margin.Text = product_list[15];
                if (product_list[16].Trim() != "") Combobox_prate_option.SelectedIndex = Convert.ToInt32(product_list[16]) - 1;
                Textbox_visual.Text = product_list[17];
                // Only sets the check boxes; a previously checked box stays checked if the slot
                // holds another value.
                if (product_list[18] == "2") Checkbox_nshow.Checked = true;
                if (product_list[19] == "1") Checkbox_new.Checked = true;
                Textbox_bacode.Text = product_list[20];
                listb.Visible = false;
                form_exit = true;
                
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        /// <summary>
        /// Enter-key chain for the category area: category, then theme category, then the
        /// add-standard button. Any other key marks the form edited.
        /// </summary>
        private void comboBox_category_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) comboBox_tcategory.Focus();
            else form_exit = false;
        }

        private void comboBox_tcategory_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Button_baddinput.Focus();
            else form_exit = false;
        }

        /// <summary>
        /// Enter switches to the detail tab and starts at the rate option.
        /// </summary>
        private void Textbox_info_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                tabControl1.SelectedTabPageIndex = 1;
                Combobox_prate_option.Focus();
            }
            else form_exit = false;
        }

        /// <summary>
        /// Detail tab chain: rate option, margin, stock unit, status, then the save button.
        /// </summary>
        private void Combobox_prate_option_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Textbox_margin.Focus();
            else form_exit = false;
        }

        private void Textbox_margin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Textbox_pright_unit.Focus();
            else form_exit = false;
        }


        /// <summary>
        /// Price chain: stock price, then sale price, then retail price, then the rate option.
        /// </summary>
        private void Textbox_pstock_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Textbox_psale_price.Focus();
            else form_exit = false;
        }

        private void Textbox_psale_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Textbox_pretail_price.Focus();
            else form_exit = false;
        }

        private void Textbox_pretail_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Combobox_prate_option.Focus();
            else form_exit = false;
        }

        private void comboBox_status_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Button_input.Focus();
            else form_exit = false;
        }

        private void Textbox_pright_unit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) comboBox_status.Focus();
            else form_exit = false;
        }

        /// <summary>
        /// Enter here moves to the cancel button; these visual stock and flag controls are hidden
        /// in the designer.
        /// </summary>
        private void Textbox_visual_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Button_clear.Focus();
            else form_exit = false;
        }

        private void Checkbox_nshow_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Checkbox_new.Focus();
            else form_exit = false;
        }

        private void Checkbox_new_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Button_input.Focus();
            else form_exit = false;
        }

        /// <summary>
        /// Return moves to the code box unless block_up is set, in which case that single Return is
        /// consumed and the flag cleared. Key-ups reported as ProcessKey, which an input method
        /// sends while composing, are ignored.
        /// </summary>
        private void Textbox_bacode_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (block_up) block_up = false;
                else
                {
                    if (e.KeyCode == Keys.ProcessKey) return;
                    Textbox_p_num.Focus(); 
                }
            }
            else
            {
                if (e.KeyCode == Keys.ProcessKey) return;
                form_exit = false;
            }
        }


        private void Textbox_bacode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Basic info chain: name, standard, detailed standard, then unit. ProcessKey key-ups are
        /// ignored rather than marking the form edited.
        /// </summary>
        private void Textbox_pname_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Textbox_pstandard.Focus();
            else
            {
                if (e.KeyCode == Keys.ProcessKey) return;
                form_exit = false;
            }
        }

        private void Textbox_pstandard_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Textbox_pnstandard.Focus();
            else
            {
                if (e.KeyCode == Keys.ProcessKey) return;
                form_exit = false;
            }
        }

        private void Textbox_pnstandard_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Textbox_punit.Focus();
            else
            {
                if (e.KeyCode == Keys.ProcessKey) return;
                form_exit = false;
            }
        }

        /// <summary>
        /// Wired to the code box KeyUp. Return moves to the name box, Down enters the suggestion
        /// list, and other keys mark the form edited.
        /// </summary>
        private void Textbox_p_num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Textbox_pname.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                listb.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.ProcessKey) return;
                form_exit = false;
            }
        }

        /// <summary>
        /// Asks for confirmation only when Dbconn.message is false and form_exit is false.
        /// Answering Yes lets the close continue; any other answer cancels it.
        /// </summary>
        private void INPUTPRODUCT_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!Dbconn.message)
            {
                if (!form_exit)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2")
                    , Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) ;
                    else e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Resets the form for the next entry after a save-and-add. It sets num back to -1, so the
        /// next save is treated as new. When koo is set, code, name, prices and stock unit are kept
        /// so that only the standard fields need retyping.
        /// </summary>
        private void clear()
        {
            try
            {
                num = -1;
                product__num = "";
                if (!koo)
                {
                    Textbox_p_num.Text = "";
                    Textbox_pname.Text = "";
                    Textbox_pstock_price.Text = "0";
                    Textbox_psale_price.Text = "0";
                    Textbox_pretail_price.Text = "0";
                    Textbox_pright_unit.Text = "0";
                }
                Textbox_pstandard.Text = "";
                Textbox_pnstandard.Text = "";
                Textbox_info.Text = "";
                Textbox_margin.Text = "0";
                // The visual stock box is left empty here; the save paths turn an empty value into
                // "0" before writing.
                Textbox_visual.Text = "";
                Checkbox_nshow.Checked = false;
                Checkbox_new.Checked = false;
                Textbox_bacode.Text = "";
                listb.Visible = false;
                // Combo indices are reset only when the combos have items, since index 0 does not
                // exist otherwise.
                if (Combobox_prate_option.Properties.Items.Count != 0) Combobox_prate_option.SelectedIndex = 0;
                if (comboBox_status.Properties.Items.Count != 0) comboBox_status.SelectedIndex = 0;
                comboBox_category.ItemIndex = 0;
                comboBox_tcategory.ItemIndex = 0;
                // Changing the selected page can raise SelectedPageChanged, which runs
                // tabControl1_Enter and may reset koo before the focus choice below.
                tabControl1.SelectedTabPage = tabPage1;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            // Set after the try block so that it is armed even when a reset step failed.
            block_up = true;
            if (!koo) Textbox_bacode.Focus(); else Textbox_pstandard.Focus();
        }
        /// <summary>
        /// Handles both the save-and-add button and the add-standard button. It normalises numeric
        /// fields, saves through Db_input, and instead of closing it clears the form for another
        /// entry.
        /// </summary>
        private void Button_addinput_Click(object sender, System.EventArgs e)
        {
            try
            {
                if ((Textbox_pstock_price.Text.Trim() == "" || !Check_int(decom(Textbox_pstock_price.Text))))
                {
                    Textbox_pstock_price.Text = "0";
                }
                if ((Textbox_psale_price.Text.Trim() == "" || !Check_int(decom(Textbox_psale_price.Text))))
                {
                    Textbox_psale_price.Text = "0";
                }
                if ((Textbox_pretail_price.Text.Trim() == "" || !Check_int(decom(Textbox_pretail_price.Text))))
                {
                    Textbox_pretail_price.Text = "0";
                }
                if ((Textbox_pright_unit.Text.Trim() == "" || !Check_int(Textbox_pright_unit.Text)))
                {
                    Textbox_pright_unit.Text = "0";
                }
                if ((Textbox_margin.Text.Trim() == "" || !Check_int(Textbox_margin.Text)))
                {
                    Textbox_margin.Text = "0";
                }
                if ((Textbox_visual.Text.Trim() == "" || !Check_int(Textbox_visual.Text)))
                {
                    Textbox_visual.Text = "0";
                }
                if (Textbox_p_num.Text.Trim() != "" && Textbox_pname.Text.Trim() != "")
                {
                    if (Db_input())
                    {
                        // When the owner is the INPUTBASIC form, its search is rerun so that its
                        // list shows the new record before the form is cleared.
                        if (this.Owner.Name == "INPUTBASIC")
                        {
                            form_exit = true;
                            ((INPUTBASIC)(this.Owner)).Button_search_Click(sender, e);
                            // The sender's name decides whether clear keeps the shared fields.
                            // Only Button_baddinput sets koo.
                            if (((DevExpress.XtraEditors.SimpleButton)sender).Name == "Button_baddinput") koo = true;
                            clear();
                        }
                        else
                        {
                            form_exit = true;
                            clear();
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTPRODUCT", "Message", "1"));
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Wired to both Enter and SelectedPageChanged. It focuses the first field of the current
        /// page; on page 0, a pending koo sends focus to the standard box and is consumed.
        /// </summary>
        private void tabControl1_Enter(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedTabPageIndex == 0) 
            {
                if (koo)
                {
                    koo = false;
                    Textbox_pstandard.Focus();
                }
                else
                {
                    Textbox_bacode.Focus();
                }
            }
            else if (tabControl1.SelectedTabPageIndex == 1) Textbox_pstock_price.Focus();
            else if (tabControl1.SelectedTabPageIndex == 2) Textbox_info.Focus();
        }

        /// <summary>
        /// Formats a number string with the configured decimals for prices or units. It rounds,
        /// rounds up or truncates when there are too many decimals, pads with zeros when there are
        /// too few, and adds thousands commas when com is true. Empty, null or "NaN" input is
        /// treated as "0"; any exception returns the string as it stood at that point.
        /// </summary>
        public string com(string str, bool com, string type)
        {
            int num_ = 0,pro = 0;
            if (type == "price")
            {
                num_ = Dbconn.p_num;
                pro = Dbconn.p_pro;
            }
            else if (type == "unit")
            {
                num_ = Dbconn.u_num;
                pro = Dbconn.u_pro;
            }

            // A type other than "price" or "unit" leaves num_ and pro at 0: no decimals and the
            // Mathup rule.
            if (!(str != null && str != "") || str == "NaN") str = "0";
            // Mode 3 is treated as half-up rounding to four decimals.
            if (pro == 3){pro = 1;num_ = 4; }
            string[] parts = str.Split('.');
            string result;
            try
            {
                if (parts.Length == 1)
                {
                    if (com)
                    {
                        // The pattern inserts a comma before every run of three digits that
                        // reaches the end, provided a digit precedes it: "1234567" becomes
                        // "1,234,567". With num_ 2, ".".PadRight(3,'0') then appends ".00".
                        if (num_ == 0) result = Regex.Replace(parts[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        else result = Regex.Replace(parts[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight(num_ + 1, '0');
                    }
                    else
                    {
                        if (num_ == 0) result = parts[0]; else result = parts[0] + ".".PadRight(num_ + 1, '0');
                    }
                }
                else
                {
                    // Rounding applies only when there are more decimals than allowed. For
                    // example, "1234.567" with num_ 2 and pro 1 becomes "1234.57", shown as
                    // "1,234.57" when com is true.
                    if (parts[1].Length > num_)
                    {
                        if (pro == 0) str = Mathup(str, num_);
                        else if (pro == 1) str = Roundup(str, num_);
                        else if (pro == 2)
                        {
                            // Mode 2 cuts the extra digits without rounding: "1.239" with two
                            // places becomes "1.23".
                            if (num_ == 0) str = parts[0];
                            else str = parts[0] + "." + parts[1].Substring(0, num_);
                        }
                        if (com)
                        {
                            // Rounding can remove the fraction entirely (e.g. "2.999" half-up to 0
                            // places gives "3"), so the split result is checked again rather than
                            // reusing parts.
                            if (str.Split('.').Length == 1)
                            {
                                result = Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                            }
                            else
                            {
                                result = Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split('.')[1];
                            }
                        }
                        else
                        {
                            if (str.Split('.').Length == 1)
                            {
                                result = str;
                            }
                            else
                            {
                                result = str.Split('.')[0] + "." + str.Split('.')[1];
                            }
                        }

                    }
                    else
                    {
                        // Too few or exactly enough decimals: the fraction is right-padded, so
                        // "5.1" with num_ 2 becomes "5.10".
                        if (com)
                        {
                            result = Regex.Replace(parts[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + parts[1].PadRight(num_, '0');
                        }
                        else
                        {
                            result = parts[0] + "." + parts[1].PadRight(num_, '0');
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
                result = str;
            }
            return result;
        }

        /// <summary>
        /// Rounds half away from zero by scaling the absolute value, adding 0.5 and flooring. For
        /// example, 2.346 with 2 digits gives 234.6+0.5=235.1, floor 235, result 2.35. Unparseable
        /// input is returned unchanged.
        /// </summary>
        private string Roundup(string value, int digits)
        {
            try
            {
                double nValue = Convert.ToDouble(value);
                int nSign = Math.Sign(nValue);
                double nMultiple = Math.Pow(10, digits);
                double dMultipliedValue = Math.Floor(Math.Abs(nValue) * nMultiple + 0.5);
                double dResult = nSign * (dMultipliedValue / nMultiple);
                return dResult.ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Same scaling as Roundup but adds 0.9. The last kept digit rises only when the dropped
        /// part is at least 0.1 of a unit: 1.234 gives 123.4+0.9=124.3, so 1.24, while 1.2301 gives
        /// 123.91, so 1.23.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                double nValue = Convert.ToDouble(value);
                int nSign = Math.Sign(nValue);
                double nMultiple = Math.Pow(10, digits);
                double dMultipliedValue = Math.Floor(Math.Abs(nValue) * nMultiple + 0.9);
                double dResult = nSign * (dMultipliedValue / nMultiple);
                return dResult.ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Formats a quantity with no decimals. With com it rounds half up and adds commas; without
        /// com it applies the Mathup rule. Blank text is returned as given.
        /// </summary>
        private string com_clong(string aa, bool com) //pos용으로 수량형식 용도
        {
            string result;
            if (aa.Trim() == "") result = aa;
            else
            {
                try
                {
                    if (com)
                    {
                        result = Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                    }
                    else
                    {
                        result = Mathup(aa, 0);
                    }
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                    result = aa;
                }
            }
            return result;
        }

        /// <summary>
        /// Removes grouping commas so that formatted amounts can be checked and reformatted.
        /// </summary>
        public string decom(string str)
        {
                return str.Replace(",", "");
        }

        /// <summary>
        /// Return on the unit box continues the chain to the category lookup.
        /// </summary>
        private void Textbox_punit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) comboBox_category.Focus();
        }


        private void Textbox_p_num_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Prefills code and name before the form is shown. focus_move makes the first activation
        /// hide the suggestion list that the code change opened and start at the barcode.
        /// </summary>
        public void same_item(string code, string name)
        {
            Textbox_p_num.Text = code;
            Textbox_pname.Text = name;
            focus_move = true;
        }

        /// <summary>
        /// Acts only on the first activation, so later returns to this window keep the user's
        /// focus.
        /// </summary>
        private void INPUTPRODUCT_Activated(object sender, System.EventArgs e)
        {
            if (!first)
            {
                first = true;
                if (focus_move)
                {
                    listb.Visible = false;
                    Textbox_bacode.Focus();
                }
            }
        }
        /// <summary>
        /// Clicking a suggestion (index above 0) copies it into the code box. Either way, the list
        /// closes and focus moves to the name box.
        /// </summary>
        private void listb_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (listb.SelectedIndex > 0)
            {
                Textbox_p_num.Text = listb.SelectedItem.ToString();
                listb.Visible = false;
                Textbox_pname.Focus();
            }
            else
            {
                listb.Visible = false;
                Textbox_pname.Focus();
            }
        }

        /// <summary>
        /// Walks the control tree and replaces each supported control's text with the entry
        /// clsCommon.Language_Get returns for this form's title, form name and control name. The
        /// value "None" means no entry exists, and the designer text is kept. Country and language
        /// are both fixed to "1". Errors go to the local err.log writer.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string before_name = this.Text; string form_name = this.Name.ToString(); string country_set = "1"; string language_set = "1";
            string conversion = string.Empty;//컨트롤에 입력 될 변경된 언어
            try
            {
                foreach (Control c in ctl.Controls)
                {
                    System.Windows.Forms.Button button = c as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox groupbox = c as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label label = c as System.Windows.Forms.Label;
                    System.Windows.Forms.LinkLabel linklabel = c as System.Windows.Forms.LinkLabel;
                    DevExpress.XtraEditors.SimpleButton simplebutton = c as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl labelcontrol = c as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage tabpage = c as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl groupcontrol = c as DevExpress.XtraEditors.GroupControl;
                    // Reset for every control, so a type that matches no branch never reuses the
                    // previous control's text.
                    conversion = "None";
                    if (button != null)
                    {
                        conversion = clsCommon.Language_Get(country_set, language_set, before_name, form_name, c.Name.ToString());
                        if (conversion != "None") button.Text = conversion;
                    }
                    else if (label != null)
                    {
                        conversion = clsCommon.Language_Get(country_set, language_set, before_name, form_name, c.Name.ToString());
                        if (conversion != "None") label.Text = conversion;
                    }
                    else if (linklabel != null)
                    {
                        conversion = clsCommon.Language_Get(country_set, language_set, before_name, form_name, c.Name.ToString());
                        if (conversion != "None") linklabel.Text = conversion;
                    }
                    else if (groupbox != null)
                    {
                        conversion = clsCommon.Language_Get(country_set, language_set, before_name, form_name, c.Name.ToString());
                        if (conversion != "None") groupbox.Text = conversion;
                    }
                    else if (simplebutton != null)
                    {
                        conversion = clsCommon.Language_Get(country_set, language_set, before_name, form_name, c.Name.ToString());
                        if (conversion != "None") simplebutton.Text = conversion;
                    }
                    else if (labelcontrol != null)
                    {
                        conversion = clsCommon.Language_Get(country_set, language_set, before_name, form_name, c.Name.ToString());
                        if (conversion != "None") labelcontrol.Text = conversion;
                    }
                    else if (tabpage != null)
                    {
                        conversion = clsCommon.Language_Get(country_set, language_set, before_name, form_name, c.Name.ToString());
                        if (conversion != "None") tabpage.Text = conversion;
                    }
                    else if (groupcontrol != null)
                    {
                        conversion = clsCommon.Language_Get(country_set, language_set, before_name, form_name, c.Name.ToString());
                        if (conversion != "None") groupcontrol.Text = conversion;
                    }

                    // Recurses into every control, including matched ones, so that group boxes and
                    // tab pages have their children translated too.
                    Convert_Language(c);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Appends a timestamped entry to err.log in the startup folder by loading the existing XML
        /// into a DataSet, adding a row to table "log", column "list", and rewriting the whole
        /// file. Any failure here is swallowed, so logging never raises.
        /// </summary>
        private void exception(string msg)
        {
            //에러 내용 저장
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                System.IO.FileInfo file = new System.IO.FileInfo(Application.StartupPath + "\\err.log");
                if (file.Exists) ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                System.Data.DataRow _new = ds.Tables["log"].NewRow();
                _new["list"] = DateTime.Now.ToString() + "\n" + msg;
                ds.Tables["log"].Rows.Add(_new);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
                //에러가 나더라도 무시
            }
        }

        /// <summary>
        /// Translates all child controls first and then the window title. The title lookup uses the
        /// designer title captured before any change.
        /// </summary>
        private void INPUTPRODUCT_Load(object sender, EventArgs e)
        {
            string before_name = this.Text; string form_name = this.Name.ToString(); string country_set = "1"; string language_set = "1";
            Convert_Language(this);
            this.Text = clsCommon.Language_Get(country_set, language_set, before_name, form_name, this.Name);
        }

        /// <summary>
        /// Shows the culture name, display name and calendar of the current input language in a
        /// message box.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            InputLanguage lang = InputLanguage.CurrentInputLanguage;
            CultureInfo li = lang.Culture;
            MessageBox.Show(string.Format("{0}\n\n{1}\n\n{2}", li.ToString(), li.DisplayName, li.Calendar.ToString()));
        }

        /// <summary>
        /// Switches the current input language to the one for the "vi-VN" culture.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("vi-VN"));
        }

        private void comboBoxEdit1_TextChanged(object sender, EventArgs e)
        {

        }

    }
}
