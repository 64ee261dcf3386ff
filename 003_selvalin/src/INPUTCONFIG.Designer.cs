#define TRACE

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace selvalin
{
    public partial class INPUTCONFIG : XtraFormExtendtion
    {
        /// <summary>
        /// Designer-built layout; handlers wired here must exist in the class. Button_cancel sets
        /// DialogResult.Cancel, Button_ok relies on its Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTCONFIG));
            this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
            this.Tabcontrol = new DevExpress.XtraTab.XtraTabControl();
            this.Page_Office = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox8 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_office_web_id = new DevExpress.XtraEditors.TextEdit();
            this.groupBox9 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_office_item = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.label24 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_office_number = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_office_part = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_office_name = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_office_names = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox10 = new DevExpress.XtraEditors.GroupControl();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.Textbox_office_zipcode = new DevExpress.XtraEditors.TextEdit();
            this.Button_office_search = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_office_fax = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_office_tel = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_office_address2 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_office_address1 = new DevExpress.XtraEditors.TextEdit();
            this.label26 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_office_mail = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.Page_basic = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.Textbox_basic_db = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.Button_db = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Checkbox_stack_price = new System.Windows.Forms.CheckBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Checkbox_limitprice = new System.Windows.Forms.CheckBox();
            this.Checkbox_remainunit = new System.Windows.Forms.CheckBox();
            this.Checkbox_basic_tax_add = new System.Windows.Forms.CheckBox();
            this.Checkbox_exitcheck = new System.Windows.Forms.CheckBox();
            this.Checkbox_basic_backup = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new DevExpress.XtraEditors.GroupControl();
            this.label28 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Combobox_basic_process_price = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combobox_basic_num_price = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combobox_basic_process_unit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combobox_basic_num_unit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label29 = new DevExpress.XtraEditors.LabelControl();
            this.label31 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.Combobox_masseage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.Combobox_basic_stock = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.Button_backup = new DevExpress.XtraEditors.SimpleButton();
            this.Button_file = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_basic_backup = new DevExpress.XtraEditors.TextEdit();
            this.Combo_tax = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label35 = new DevExpress.XtraEditors.LabelControl();
            this.Page_tran = new DevExpress.XtraTab.XtraTabPage();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_tform = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox15 = new DevExpress.XtraEditors.GroupControl();
            this.Combo_taxitem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label42 = new DevExpress.XtraEditors.LabelControl();
            this.Listview_tax = new System.Windows.Forms.ListView();
            this.groupBox14 = new DevExpress.XtraEditors.GroupControl();
            this.Text_tmemo = new DevExpress.XtraEditors.TextEdit();
            this.Listview_tran = new System.Windows.Forms.ListView();
            this.Check_tmemo = new System.Windows.Forms.CheckBox();
            this.Page_barcode = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox13 = new DevExpress.XtraEditors.GroupControl();
            this.Combo_baddproduct = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label46 = new DevExpress.XtraEditors.LabelControl();
            this.Text_boffice = new DevExpress.XtraEditors.TextEdit();
            this.Combo_bselect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label37 = new DevExpress.XtraEditors.LabelControl();
            this.label38 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_bunit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label39 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_bunit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label40 = new DevExpress.XtraEditors.LabelControl();
            this.Btn_boffice = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox12 = new DevExpress.XtraEditors.GroupControl();
            this.Combo_saddproduct = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label44 = new DevExpress.XtraEditors.LabelControl();
            this.Text_soffice = new DevExpress.XtraEditors.TextEdit();
            this.Combo_sselect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label34 = new DevExpress.XtraEditors.LabelControl();
            this.label33 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_sunit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label32 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_sunit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label30 = new DevExpress.XtraEditors.LabelControl();
            this.Btn_soffice = new DevExpress.XtraEditors.SimpleButton();
            this.Page_print = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox4 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.Picture_stamp = new System.Windows.Forms.PictureBox();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox5 = new DevExpress.XtraEditors.GroupControl();
            this.Checkbox_print_preview = new System.Windows.Forms.CheckBox();
            this.Checkbox_print_color = new System.Windows.Forms.CheckBox();
            this.Checkbox_print_vertical = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new DevExpress.XtraEditors.GroupControl();
            this.Textbox_print_1 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_print_4 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_print_5 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_print_2 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_print_3 = new DevExpress.XtraEditors.TextEdit();
            this.Page_Lang = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.btnImgView1 = new DevExpress.XtraEditors.SimpleButton();
            this.Combo_tresult = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnImgView0 = new DevExpress.XtraEditors.SimpleButton();
            this.btnImgView2 = new DevExpress.XtraEditors.SimpleButton();
            this.label41 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_purchase = new DevExpress.XtraEditors.LabelControl();
            this.lbl_quotation = new DevExpress.XtraEditors.LabelControl();
            this.lbl_invoice = new DevExpress.XtraEditors.LabelControl();
            this.picEdit = new DevExpress.XtraEditors.PictureEdit();
            this.rdoLanguage1 = new DevExpress.XtraEditors.RadioGroup();
            this.rdoLanguage0 = new DevExpress.XtraEditors.RadioGroup();
            this.rdoLanguage2 = new DevExpress.XtraEditors.RadioGroup();
            this.Page_etc = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.lbl_language_use = new DevExpress.XtraEditors.LabelControl();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.Cmb_change_lang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_language_type = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txt_etc_memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.Combobox_etc_lang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.Checkbox_business_sum_visible = new System.Windows.Forms.CheckBox();
            this.Checkbox_auto_card_amount = new System.Windows.Forms.CheckBox();
            this.Checkbox_show_stock = new System.Windows.Forms.CheckBox();
            this.Checkbox_billalert = new System.Windows.Forms.CheckBox();
            this.Checkbox_auto_cash = new System.Windows.Forms.CheckBox();
            this.Page_secu = new DevExpress.XtraTab.XtraTabPage();
            this.Checkbox_secu_on = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new DevExpress.XtraEditors.GroupControl();
            this.Textbox_secu_pass = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_secu_id = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Tabcontrol)).BeginInit();
            this.Tabcontrol.SuspendLayout();
            this.Page_Office.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox8)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_web_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox9)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_item.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_part.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_names.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox10)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_zipcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_address2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_address1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_mail.Properties)).BeginInit();
            this.Page_basic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_basic_db.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox11)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_basic_process_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_basic_num_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_basic_process_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_basic_num_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_masseage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_basic_stock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_basic_backup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tax.Properties)).BeginInit();
            this.Page_tran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tform.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox15)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_taxitem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox14)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_tmemo.Properties)).BeginInit();
            this.Page_barcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox13)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_baddproduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Text_boffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_bselect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_bunit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_bunit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox12)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_saddproduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Text_soffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_sselect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_sunit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_sunit1.Properties)).BeginInit();
            this.Page_print.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_stamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox6)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_3.Properties)).BeginInit();
            this.Page_Lang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tresult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoLanguage1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoLanguage0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoLanguage2.Properties)).BeginInit();
            this.Page_etc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Cmb_change_lang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_etc_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_etc_lang.Properties)).BeginInit();
            this.Page_secu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox7)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_secu_pass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_secu_id.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_ok
            // 
            this.Button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_ok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Appearance.Options.UseForeColor = true;
            this.Button_ok.Location = new System.Drawing.Point(596, 516);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new System.Drawing.Size(75, 25);
            this.Button_ok.TabIndex = 20;
            this.Button_ok.Text = "저 장";
            this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
            // 
            // Tabcontrol
            // 
            this.Tabcontrol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tabcontrol.AppearancePage.Header.Options.UseFont = true;
            this.Tabcontrol.AppearancePage.HeaderActive.Options.UseFont = true;
            this.Tabcontrol.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.Tabcontrol.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.Tabcontrol.AppearancePage.PageClient.Options.UseFont = true;
            this.Tabcontrol.Location = new System.Drawing.Point(4, 4);
            this.Tabcontrol.Name = "Tabcontrol";
            this.Tabcontrol.SelectedTabPage = this.Page_Office;
            this.Tabcontrol.Size = new System.Drawing.Size(747, 506);
            this.Tabcontrol.TabIndex = 2;
            this.Tabcontrol.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Page_basic,
            this.Page_Office,
            this.Page_tran,
            this.Page_barcode,
            this.Page_print,
            this.Page_Lang,
            this.Page_etc,
            this.Page_secu});
            // 
            // Page_Office
            // 
            this.Page_Office.Controls.Add(this.groupBox8);
            this.Page_Office.Controls.Add(this.groupBox9);
            this.Page_Office.Controls.Add(this.groupBox10);
            this.Page_Office.Name = "Page_Office";
            this.Page_Office.Size = new System.Drawing.Size(745, 472);
            this.Page_Office.Text = "사업장 설정";
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox8.Appearance.Options.UseFont = true;
            this.groupBox8.Appearance.Options.UseForeColor = true;
            this.groupBox8.AppearanceCaption.Options.UseFont = true;
            this.groupBox8.Controls.Add(this.labelControl7);
            this.groupBox8.Controls.Add(this.labelControl6);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.Textbox_office_web_id);
            this.groupBox8.Location = new System.Drawing.Point(18, 356);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(703, 102);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.Text = "전자세금계산서 정보";
            this.groupBox8.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(18, 62);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(607, 25);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "아이디를 입력하셔야 전자세금계산서 발행 및 문자전송 기능이 사용가능 합니다.";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(5, 50);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(620, 12);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "* 홈페이지에서 사용하시는 로그인 아이디를 입력하시면 됩니다.";
            // 
            // label15
            // 
            this.label15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label15.Location = new System.Drawing.Point(139, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 14);
            this.label15.TabIndex = 6;
            this.label15.Text = "웹아이디:";
            // 
            // Textbox_office_web_id
            // 
            this.Textbox_office_web_id.Location = new System.Drawing.Point(197, 23);
            this.Textbox_office_web_id.Name = "Textbox_office_web_id";
            this.Textbox_office_web_id.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_web_id.Properties.MaxLength = 20;
            this.Textbox_office_web_id.Size = new System.Drawing.Size(160, 20);
            this.Textbox_office_web_id.TabIndex = 11;
            this.Textbox_office_web_id.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_web_id_KeyPress);
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox9.Appearance.Options.UseFont = true;
            this.groupBox9.Appearance.Options.UseForeColor = true;
            this.groupBox9.AppearanceCaption.Options.UseFont = true;
            this.groupBox9.Controls.Add(this.labelControl2);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.Textbox_office_item);
            this.groupBox9.Controls.Add(this.label17);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.Textbox_office_number);
            this.groupBox9.Controls.Add(this.Textbox_office_part);
            this.groupBox9.Controls.Add(this.Textbox_office_name);
            this.groupBox9.Controls.Add(this.Textbox_office_names);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Location = new System.Drawing.Point(18, 9);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(703, 162);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.Text = "사업장 기본정보";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(5, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(186, 12);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "사업자등록번호:";
            // 
            // label25
            // 
            this.label25.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label25.Location = new System.Drawing.Point(5, 133);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(186, 12);
            this.label25.TabIndex = 4;
            this.label25.Text = "종목:";
            // 
            // Textbox_office_item
            // 
            this.Textbox_office_item.Location = new System.Drawing.Point(197, 130);
            this.Textbox_office_item.Name = "Textbox_office_item";
            this.Textbox_office_item.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_item.Properties.MaxLength = 20;
            this.Textbox_office_item.Size = new System.Drawing.Size(428, 20);
            this.Textbox_office_item.TabIndex = 4;
            this.Textbox_office_item.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_item_KeyPress);
            // 
            // label17
            // 
            this.label17.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label17.Location = new System.Drawing.Point(5, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(186, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "상호:";
            // 
            // label24
            // 
            this.label24.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label24.Location = new System.Drawing.Point(5, 108);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(186, 12);
            this.label24.TabIndex = 3;
            this.label24.Text = "업태:";
            // 
            // Textbox_office_number
            // 
            this.Textbox_office_number.Location = new System.Drawing.Point(197, 53);
            this.Textbox_office_number.Name = "Textbox_office_number";
            this.Textbox_office_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_number.Properties.MaxLength = 15;
            this.Textbox_office_number.Size = new System.Drawing.Size(428, 20);
            this.Textbox_office_number.TabIndex = 1;
            this.Textbox_office_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_number_KeyPress);
            // 
            // Textbox_office_part
            // 
            this.Textbox_office_part.Location = new System.Drawing.Point(197, 105);
            this.Textbox_office_part.Name = "Textbox_office_part";
            this.Textbox_office_part.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_part.Properties.MaxLength = 20;
            this.Textbox_office_part.Size = new System.Drawing.Size(428, 20);
            this.Textbox_office_part.TabIndex = 3;
            this.Textbox_office_part.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_part_KeyPress);
            // 
            // Textbox_office_name
            // 
            this.Textbox_office_name.Location = new System.Drawing.Point(197, 79);
            this.Textbox_office_name.Name = "Textbox_office_name";
            this.Textbox_office_name.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_name.Properties.MaxLength = 20;
            this.Textbox_office_name.Size = new System.Drawing.Size(428, 20);
            this.Textbox_office_name.TabIndex = 2;
            this.Textbox_office_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_name_KeyPress);
            // 
            // Textbox_office_names
            // 
            this.Textbox_office_names.Location = new System.Drawing.Point(197, 28);
            this.Textbox_office_names.Name = "Textbox_office_names";
            this.Textbox_office_names.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_names.Properties.MaxLength = 50;
            this.Textbox_office_names.Size = new System.Drawing.Size(428, 20);
            this.Textbox_office_names.TabIndex = 0;
            this.Textbox_office_names.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_names_KeyPress);
            // 
            // label22
            // 
            this.label22.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label22.Location = new System.Drawing.Point(5, 82);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(186, 12);
            this.label22.TabIndex = 1;
            this.label22.Text = "대표자명:";
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox10.Appearance.Options.UseFont = true;
            this.groupBox10.Appearance.Options.UseForeColor = true;
            this.groupBox10.AppearanceCaption.Options.UseFont = true;
            this.groupBox10.Controls.Add(this.webBrowser);
            this.groupBox10.Controls.Add(this.Textbox_office_zipcode);
            this.groupBox10.Controls.Add(this.Button_office_search);
            this.groupBox10.Controls.Add(this.Textbox_office_fax);
            this.groupBox10.Controls.Add(this.label12);
            this.groupBox10.Controls.Add(this.Textbox_office_tel);
            this.groupBox10.Controls.Add(this.label27);
            this.groupBox10.Controls.Add(this.Textbox_office_address2);
            this.groupBox10.Controls.Add(this.Textbox_office_address1);
            this.groupBox10.Controls.Add(this.label26);
            this.groupBox10.Controls.Add(this.Textbox_office_mail);
            this.groupBox10.Controls.Add(this.label8);
            this.groupBox10.Location = new System.Drawing.Point(18, 180);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(703, 163);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.Text = "연락처";
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(618, 143);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(20, 20);
            this.webBrowser.TabIndex = 6;
            this.webBrowser.Visible = false;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // Textbox_office_zipcode
            // 
            this.Textbox_office_zipcode.Location = new System.Drawing.Point(197, 98);
            this.Textbox_office_zipcode.Name = "Textbox_office_zipcode";
            this.Textbox_office_zipcode.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_zipcode.Size = new System.Drawing.Size(52, 20);
            this.Textbox_office_zipcode.TabIndex = 33;
            // 
            // Button_office_search
            // 
            this.Button_office_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_office_search.Appearance.Options.UseFont = true;
            this.Button_office_search.Appearance.Options.UseForeColor = true;
            this.Button_office_search.ImageIndex = 0;
            this.Button_office_search.Location = new System.Drawing.Point(601, 95);
            this.Button_office_search.Name = "Button_office_search";
            this.Button_office_search.Size = new System.Drawing.Size(24, 24);
            this.Button_office_search.TabIndex = 9;
            this.Button_office_search.Text = "...";
            this.Button_office_search.Click += new System.EventHandler(this.Button_office_search_Click);
            this.Button_office_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_office_search_KeyPress);
            // 
            // Textbox_office_fax
            // 
            this.Textbox_office_fax.Location = new System.Drawing.Point(197, 46);
            this.Textbox_office_fax.Name = "Textbox_office_fax";
            this.Textbox_office_fax.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_fax.Properties.MaxLength = 20;
            this.Textbox_office_fax.Size = new System.Drawing.Size(160, 20);
            this.Textbox_office_fax.TabIndex = 6;
            this.Textbox_office_fax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_fax_KeyPress_1);
            // 
            // label12
            // 
            this.label12.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label12.Location = new System.Drawing.Point(5, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(186, 12);
            this.label12.TabIndex = 20;
            this.label12.Text = "팩스:";
            // 
            // Textbox_office_tel
            // 
            this.Textbox_office_tel.Location = new System.Drawing.Point(197, 21);
            this.Textbox_office_tel.Name = "Textbox_office_tel";
            this.Textbox_office_tel.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_tel.Properties.MaxLength = 20;
            this.Textbox_office_tel.Size = new System.Drawing.Size(160, 20);
            this.Textbox_office_tel.TabIndex = 5;
            this.Textbox_office_tel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_tel_KeyPress_1);
            // 
            // label27
            // 
            this.label27.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label27.Location = new System.Drawing.Point(5, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(186, 12);
            this.label27.TabIndex = 18;
            this.label27.Text = "전화번호:";
            // 
            // Textbox_office_address2
            // 
            this.Textbox_office_address2.Location = new System.Drawing.Point(197, 123);
            this.Textbox_office_address2.Name = "Textbox_office_address2";
            this.Textbox_office_address2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_address2.Properties.MaxLength = 40;
            this.Textbox_office_address2.Size = new System.Drawing.Size(428, 20);
            this.Textbox_office_address2.TabIndex = 10;
            this.Textbox_office_address2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_address2_KeyPress);
            // 
            // Textbox_office_address1
            // 
            this.Textbox_office_address1.Location = new System.Drawing.Point(253, 98);
            this.Textbox_office_address1.Name = "Textbox_office_address1";
            this.Textbox_office_address1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_office_address1.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_office_address1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_address1.Size = new System.Drawing.Size(342, 20);
            this.Textbox_office_address1.TabIndex = 8;
            this.Textbox_office_address1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_address1_KeyPress);
            this.Textbox_office_address1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_office_address1_KeyUp);
            // 
            // label26
            // 
            this.label26.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label26.Location = new System.Drawing.Point(5, 101);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(186, 12);
            this.label26.TabIndex = 5;
            this.label26.Text = "주소:";
            // 
            // Textbox_office_mail
            // 
            this.Textbox_office_mail.Location = new System.Drawing.Point(197, 72);
            this.Textbox_office_mail.Name = "Textbox_office_mail";
            this.Textbox_office_mail.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_mail.Properties.MaxLength = 40;
            this.Textbox_office_mail.Size = new System.Drawing.Size(398, 20);
            this.Textbox_office_mail.TabIndex = 7;
            this.Textbox_office_mail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_mail_KeyPress);
            // 
            // label8
            // 
            this.label8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label8.Location = new System.Drawing.Point(5, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(186, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "E-MAIL:";
            // 
            // Page_basic
            // 
            this.Page_basic.Controls.Add(this.groupBox3);
            this.Page_basic.Controls.Add(this.labelControl4);
            this.Page_basic.Controls.Add(this.labelControl3);
            this.Page_basic.Controls.Add(this.Checkbox_stack_price);
            this.Page_basic.Controls.Add(this.groupControl1);
            this.Page_basic.Controls.Add(this.Checkbox_basic_tax_add);
            this.Page_basic.Controls.Add(this.Checkbox_exitcheck);
            this.Page_basic.Controls.Add(this.Checkbox_basic_backup);
            this.Page_basic.Controls.Add(this.groupBox11);
            this.Page_basic.Controls.Add(this.groupBox1);
            this.Page_basic.Controls.Add(this.groupBox2);
            this.Page_basic.Controls.Add(this.Combo_tax);
            this.Page_basic.Controls.Add(this.label35);
            this.Page_basic.Name = "Page_basic";
            this.Page_basic.Size = new System.Drawing.Size(745, 472);
            this.Page_basic.Text = "기본설정";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox3.Appearance.Options.UseFont = true;
            this.groupBox3.Appearance.Options.UseForeColor = true;
            this.groupBox3.AppearanceCaption.Options.UseFont = true;
            this.groupBox3.Controls.Add(this.Textbox_basic_db);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.Button_db);
            this.groupBox3.Location = new System.Drawing.Point(18, 255);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(719, 56);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "사업장 선택";
            // 
            // Textbox_basic_db
            // 
            this.Textbox_basic_db.Location = new System.Drawing.Point(123, 24);
            this.Textbox_basic_db.Name = "Textbox_basic_db";
            this.Textbox_basic_db.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_basic_db.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_basic_db.Properties.Appearance.Options.UseFont = true;
            this.Textbox_basic_db.Properties.MaxLength = 80;
            this.Textbox_basic_db.Properties.ReadOnly = true;
            this.Textbox_basic_db.Size = new System.Drawing.Size(457, 20);
            this.Textbox_basic_db.TabIndex = 7;
            this.Textbox_basic_db.TextChanged += new System.EventHandler(this.Textbox_basic_db_TextChanged);
            this.Textbox_basic_db.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_basic_db_KeyPress);
            // 
            // label5
            // 
            this.label5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label5.Location = new System.Drawing.Point(18, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "경로:";
            // 
            // Button_db
            // 
            this.Button_db.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_db.Appearance.Options.UseFont = true;
            this.Button_db.Appearance.Options.UseForeColor = true;
            this.Button_db.Location = new System.Drawing.Point(586, 21);
            this.Button_db.Name = "Button_db";
            this.Button_db.Size = new System.Drawing.Size(112, 25);
            this.Button_db.TabIndex = 8;
            this.Button_db.Text = "검색";
            this.Button_db.Click += new System.EventHandler(this.Button_db_Click);
            this.Button_db.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_db_KeyPress);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.labelControl4.Location = new System.Drawing.Point(13, 355);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(383, 14);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "* 체크해제시 원가관련 보고서를 확인하기 전에 원가재계산을 실행해주시면 됩니다.";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.labelControl3.Location = new System.Drawing.Point(13, 339);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(343, 14);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "* 매출전표 작성시 속도가 느릴경우 체크를 해제하시면 속도가 빨라집니다.";
            // 
            // Checkbox_stack_price
            // 
            this.Checkbox_stack_price.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_stack_price.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Checkbox_stack_price.Location = new System.Drawing.Point(22, 317);
            this.Checkbox_stack_price.Name = "Checkbox_stack_price";
            this.Checkbox_stack_price.Size = new System.Drawing.Size(636, 22);
            this.Checkbox_stack_price.TabIndex = 11;
            this.Checkbox_stack_price.Text = "매출전표작성시 원가계산";
            this.Checkbox_stack_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_limitprice_KeyPress);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.Appearance.Options.UseForeColor = true;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.Checkbox_limitprice);
            this.groupControl1.Controls.Add(this.Checkbox_remainunit);
            this.groupControl1.Location = new System.Drawing.Point(18, 198);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(719, 51);
            this.groupControl1.TabIndex = 15;
            this.groupControl1.Text = "자동 알림 기능";
            // 
            // Checkbox_limitprice
            // 
            this.Checkbox_limitprice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Checkbox_limitprice.Location = new System.Drawing.Point(371, 21);
            this.Checkbox_limitprice.Name = "Checkbox_limitprice";
            this.Checkbox_limitprice.Size = new System.Drawing.Size(263, 22);
            this.Checkbox_limitprice.TabIndex = 10;
            this.Checkbox_limitprice.Text = "한도액 초과시 알림";
            // 
            // Checkbox_remainunit
            // 
            this.Checkbox_remainunit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Checkbox_remainunit.Location = new System.Drawing.Point(48, 21);
            this.Checkbox_remainunit.Name = "Checkbox_remainunit";
            this.Checkbox_remainunit.Size = new System.Drawing.Size(279, 22);
            this.Checkbox_remainunit.TabIndex = 9;
            this.Checkbox_remainunit.Text = "재고 부족시 알림";
            // 
            // Checkbox_basic_tax_add
            // 
            this.Checkbox_basic_tax_add.Checked = true;
            this.Checkbox_basic_tax_add.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_basic_tax_add.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_basic_tax_add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Checkbox_basic_tax_add.Location = new System.Drawing.Point(22, 402);
            this.Checkbox_basic_tax_add.Name = "Checkbox_basic_tax_add";
            this.Checkbox_basic_tax_add.Size = new System.Drawing.Size(636, 21);
            this.Checkbox_basic_tax_add.TabIndex = 13;
            this.Checkbox_basic_tax_add.Text = "매입/매출이익 계산시 세액 포함";
            // 
            // Checkbox_exitcheck
            // 
            this.Checkbox_exitcheck.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_exitcheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Checkbox_exitcheck.Location = new System.Drawing.Point(22, 445);
            this.Checkbox_exitcheck.Name = "Checkbox_exitcheck";
            this.Checkbox_exitcheck.Size = new System.Drawing.Size(636, 21);
            this.Checkbox_exitcheck.TabIndex = 15;
            this.Checkbox_exitcheck.Text = "프로그램 종료시 확인창 표시";
            this.Checkbox_exitcheck.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_exitcheck_KeyPress);
            // 
            // Checkbox_basic_backup
            // 
            this.Checkbox_basic_backup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_basic_backup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Checkbox_basic_backup.Location = new System.Drawing.Point(22, 423);
            this.Checkbox_basic_backup.Name = "Checkbox_basic_backup";
            this.Checkbox_basic_backup.Size = new System.Drawing.Size(636, 22);
            this.Checkbox_basic_backup.TabIndex = 14;
            this.Checkbox_basic_backup.Text = "프로그램 종료시 자동으로 백업하기";
            this.Checkbox_basic_backup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_basic_backup_KeyPress);
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox11.Appearance.Options.UseFont = true;
            this.groupBox11.Appearance.Options.UseForeColor = true;
            this.groupBox11.AppearanceCaption.Options.UseFont = true;
            this.groupBox11.Controls.Add(this.label28);
            this.groupBox11.Controls.Add(this.label1);
            this.groupBox11.Controls.Add(this.Combobox_basic_process_price);
            this.groupBox11.Controls.Add(this.Combobox_basic_num_price);
            this.groupBox11.Controls.Add(this.Combobox_basic_process_unit);
            this.groupBox11.Controls.Add(this.Combobox_basic_num_unit);
            this.groupBox11.Controls.Add(this.label29);
            this.groupBox11.Controls.Add(this.label31);
            this.groupBox11.Location = new System.Drawing.Point(18, 103);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(719, 89);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.Text = "소수처리방법설정";
            // 
            // label28
            // 
            this.label28.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label28.Location = new System.Drawing.Point(343, 18);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(98, 14);
            this.label28.TabIndex = 5;
            this.label28.Text = "자리수 이하 처리방법";
            // 
            // label1
            // 
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label1.Location = new System.Drawing.Point(285, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "자리수";
            // 
            // Combobox_basic_process_price
            // 
            this.Combobox_basic_process_price.Location = new System.Drawing.Point(333, 59);
            this.Combobox_basic_process_price.Name = "Combobox_basic_process_price";
            this.Combobox_basic_process_price.Properties.Appearance.Options.UseFont = true;
            this.Combobox_basic_process_price.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_basic_process_price.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_basic_process_price.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_basic_process_price.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_basic_process_price.Size = new System.Drawing.Size(253, 20);
            this.Combobox_basic_process_price.TabIndex = 6;
            this.Combobox_basic_process_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_basic_process_price_KeyPress);
            // 
            // Combobox_basic_num_price
            // 
            this.Combobox_basic_num_price.Location = new System.Drawing.Point(285, 59);
            this.Combobox_basic_num_price.Name = "Combobox_basic_num_price";
            this.Combobox_basic_num_price.Properties.Appearance.Options.UseFont = true;
            this.Combobox_basic_num_price.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_basic_num_price.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_basic_num_price.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_basic_num_price.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.Combobox_basic_num_price.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_basic_num_price.Size = new System.Drawing.Size(42, 20);
            this.Combobox_basic_num_price.TabIndex = 5;
            this.Combobox_basic_num_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_basic_num_price_KeyPress);
            // 
            // Combobox_basic_process_unit
            // 
            this.Combobox_basic_process_unit.Location = new System.Drawing.Point(333, 37);
            this.Combobox_basic_process_unit.Name = "Combobox_basic_process_unit";
            this.Combobox_basic_process_unit.Properties.Appearance.Options.UseFont = true;
            this.Combobox_basic_process_unit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_basic_process_unit.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_basic_process_unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_basic_process_unit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_basic_process_unit.Size = new System.Drawing.Size(253, 20);
            this.Combobox_basic_process_unit.TabIndex = 4;
            this.Combobox_basic_process_unit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_basic_process_unit_KeyPress);
            // 
            // Combobox_basic_num_unit
            // 
            this.Combobox_basic_num_unit.Location = new System.Drawing.Point(285, 37);
            this.Combobox_basic_num_unit.Name = "Combobox_basic_num_unit";
            this.Combobox_basic_num_unit.Properties.Appearance.Options.UseFont = true;
            this.Combobox_basic_num_unit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_basic_num_unit.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_basic_num_unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_basic_num_unit.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.Combobox_basic_num_unit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_basic_num_unit.Size = new System.Drawing.Size(42, 20);
            this.Combobox_basic_num_unit.TabIndex = 3;
            this.Combobox_basic_num_unit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_basic_num_unit_KeyPress);
            // 
            // label29
            // 
            this.label29.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label29.Location = new System.Drawing.Point(62, 62);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(217, 12);
            this.label29.TabIndex = 2;
            this.label29.Text = "금액:";
            // 
            // label31
            // 
            this.label31.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label31.Location = new System.Drawing.Point(62, 40);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(217, 12);
            this.label31.TabIndex = 0;
            this.label31.Text = "수량:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Appearance.Options.UseFont = true;
            this.groupBox1.Appearance.Options.UseForeColor = true;
            this.groupBox1.AppearanceCaption.Options.UseFont = true;
            this.groupBox1.Controls.Add(this.Combobox_masseage);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.Combobox_basic_stock);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(18, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(719, 85);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "기본환경설정";
            // 
            // Combobox_masseage
            // 
            this.Combobox_masseage.Location = new System.Drawing.Point(286, 52);
            this.Combobox_masseage.Name = "Combobox_masseage";
            this.Combobox_masseage.Properties.Appearance.Options.UseFont = true;
            this.Combobox_masseage.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_masseage.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_masseage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_masseage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_masseage.Size = new System.Drawing.Size(288, 20);
            this.Combobox_masseage.TabIndex = 2;
            this.Combobox_masseage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_masseage_KeyPress);
            // 
            // label9
            // 
            this.label9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label9.Location = new System.Drawing.Point(18, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(262, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "저장하지 않을 경우 메세지 표시:";
            // 
            // Combobox_basic_stock
            // 
            this.Combobox_basic_stock.Location = new System.Drawing.Point(286, 22);
            this.Combobox_basic_stock.Name = "Combobox_basic_stock";
            this.Combobox_basic_stock.Properties.Appearance.Options.UseFont = true;
            this.Combobox_basic_stock.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_basic_stock.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_basic_stock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_basic_stock.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_basic_stock.Size = new System.Drawing.Size(288, 20);
            this.Combobox_basic_stock.TabIndex = 1;
            this.Combobox_basic_stock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_basic_stock_KeyPress);
            // 
            // label2
            // 
            this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label2.Location = new System.Drawing.Point(18, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(262, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "원가 계산 방법:";
            // 
            // groupBox2
            // 
            this.groupBox2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox2.Appearance.Options.UseForeColor = true;
            this.groupBox2.Controls.Add(this.Button_backup);
            this.groupBox2.Controls.Add(this.Button_file);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.Textbox_basic_backup);
            this.groupBox2.Location = new System.Drawing.Point(10, 470);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(360, 86);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "자료 백업";
            this.groupBox2.Visible = false;
            // 
            // Button_backup
            // 
            this.Button_backup.Location = new System.Drawing.Point(280, 51);
            this.Button_backup.Name = "Button_backup";
            this.Button_backup.Size = new System.Drawing.Size(48, 25);
            this.Button_backup.TabIndex = 8;
            this.Button_backup.Text = "백업";
            this.Button_backup.Click += new System.EventHandler(this.Button_backup_Click);
            this.Button_backup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_backup_KeyPress);
            // 
            // Button_file
            // 
            this.Button_file.Location = new System.Drawing.Point(228, 51);
            this.Button_file.Name = "Button_file";
            this.Button_file.Size = new System.Drawing.Size(48, 25);
            this.Button_file.TabIndex = 7;
            this.Button_file.Text = "검색";
            this.Button_file.Click += new System.EventHandler(this.Button_file_Click);
            this.Button_file.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_file_KeyPress);
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(12, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "경로:";
            // 
            // Textbox_basic_backup
            // 
            this.Textbox_basic_backup.Location = new System.Drawing.Point(52, 24);
            this.Textbox_basic_backup.Name = "Textbox_basic_backup";
            this.Textbox_basic_backup.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_basic_backup.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_basic_backup.Properties.MaxLength = 80;
            this.Textbox_basic_backup.Properties.ReadOnly = true;
            this.Textbox_basic_backup.Size = new System.Drawing.Size(276, 20);
            this.Textbox_basic_backup.TabIndex = 6;
            // 
            // Combo_tax
            // 
            this.Combo_tax.Location = new System.Drawing.Point(342, 378);
            this.Combo_tax.Name = "Combo_tax";
            this.Combo_tax.Properties.Appearance.Options.UseFont = true;
            this.Combo_tax.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_tax.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_tax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_tax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_tax.Size = new System.Drawing.Size(256, 20);
            this.Combo_tax.TabIndex = 12;
            this.Combo_tax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_tax_KeyPress);
            // 
            // label35
            // 
            this.label35.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label35.Location = new System.Drawing.Point(22, 381);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(314, 12);
            this.label35.TabIndex = 10;
            this.label35.Text = "매출매입처리시 기본 부가세처리:";
            // 
            // Page_tran
            // 
            this.Page_tran.Controls.Add(this.label14);
            this.Page_tran.Controls.Add(this.Combo_tform);
            this.Page_tran.Controls.Add(this.label13);
            this.Page_tran.Controls.Add(this.groupBox15);
            this.Page_tran.Controls.Add(this.groupBox14);
            this.Page_tran.Name = "Page_tran";
            this.Page_tran.PageVisible = false;
            this.Page_tran.Size = new System.Drawing.Size(745, 472);
            this.Page_tran.Text = "거래명세표/세금계산서";
            // 
            // label14
            // 
            this.label14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.label14.Location = new System.Drawing.Point(48, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(327, 14);
            this.label14.TabIndex = 8;
            this.label14.Text = "* 양식지 종류를 변경하시면 그에 맞게 여백설정을 다시 하셔야 합니다.";
            this.label14.Visible = false;
            // 
            // Combo_tform
            // 
            this.Combo_tform.Location = new System.Drawing.Point(275, 13);
            this.Combo_tform.Name = "Combo_tform";
            this.Combo_tform.Properties.Appearance.Options.UseFont = true;
            this.Combo_tform.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_tform.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_tform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.Combo_tform.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_tform.Size = new System.Drawing.Size(322, 20);
            this.Combo_tform.TabIndex = 7;
            this.Combo_tform.Visible = false;
            // 
            // label13
            // 
            this.label13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label13.Location = new System.Drawing.Point(50, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 14);
            this.label13.TabIndex = 6;
            this.label13.Text = "양식지 종류 :";
            this.label13.Visible = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox15.Appearance.Options.UseFont = true;
            this.groupBox15.Appearance.Options.UseForeColor = true;
            this.groupBox15.AppearanceCaption.Options.UseFont = true;
            this.groupBox15.Controls.Add(this.Combo_taxitem);
            this.groupBox15.Controls.Add(this.label42);
            this.groupBox15.Controls.Add(this.Listview_tax);
            this.groupBox15.Location = new System.Drawing.Point(18, 300);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(719, 162);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.Text = "세금계산서";
            // 
            // Combo_taxitem
            // 
            this.Combo_taxitem.Location = new System.Drawing.Point(257, 129);
            this.Combo_taxitem.Name = "Combo_taxitem";
            this.Combo_taxitem.Properties.Appearance.Options.UseFont = true;
            this.Combo_taxitem.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_taxitem.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_taxitem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_taxitem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_taxitem.Size = new System.Drawing.Size(378, 20);
            this.Combo_taxitem.TabIndex = 5;
            this.Combo_taxitem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_taxitem_KeyPress);
            // 
            // label42
            // 
            this.label42.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label42.Location = new System.Drawing.Point(16, 132);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(126, 14);
            this.label42.TabIndex = 2;
            this.label42.Text = "전표에서 발행시 항목 작성:";
            // 
            // Listview_tax
            // 
            this.Listview_tax.CheckBoxes = true;
            this.Listview_tax.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listview_tax.FullRowSelect = true;
            this.Listview_tax.GridLines = true;
            this.Listview_tax.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Listview_tax.HideSelection = false;
            this.Listview_tax.HoverSelection = true;
            this.Listview_tax.Location = new System.Drawing.Point(12, 17);
            this.Listview_tax.MultiSelect = false;
            this.Listview_tax.Name = "Listview_tax";
            this.Listview_tax.Size = new System.Drawing.Size(623, 105);
            this.Listview_tax.TabIndex = 4;
            this.Listview_tax.UseCompatibleStateImageBehavior = false;
            this.Listview_tax.View = System.Windows.Forms.View.Details;
            this.Listview_tax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listview_tax_KeyPress);
            // 
            // groupBox14
            // 
            this.groupBox14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox14.Appearance.Options.UseFont = true;
            this.groupBox14.Appearance.Options.UseForeColor = true;
            this.groupBox14.AppearanceCaption.Options.UseFont = true;
            this.groupBox14.Controls.Add(this.Text_tmemo);
            this.groupBox14.Controls.Add(this.Listview_tran);
            this.groupBox14.Controls.Add(this.Check_tmemo);
            this.groupBox14.Location = new System.Drawing.Point(18, 67);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(719, 216);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.Text = "거래명세서";
            // 
            // Text_tmemo
            // 
            this.Text_tmemo.Location = new System.Drawing.Point(257, 185);
            this.Text_tmemo.Name = "Text_tmemo";
            this.Text_tmemo.Properties.Appearance.Options.UseFont = true;
            this.Text_tmemo.Size = new System.Drawing.Size(378, 20);
            this.Text_tmemo.TabIndex = 3;
            this.Text_tmemo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Text_tmemo_KeyPress);
            // 
            // Listview_tran
            // 
            this.Listview_tran.CheckBoxes = true;
            this.Listview_tran.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listview_tran.FullRowSelect = true;
            this.Listview_tran.GridLines = true;
            this.Listview_tran.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Listview_tran.HideSelection = false;
            this.Listview_tran.HoverSelection = true;
            this.Listview_tran.Location = new System.Drawing.Point(12, 17);
            this.Listview_tran.MultiSelect = false;
            this.Listview_tran.Name = "Listview_tran";
            this.Listview_tran.Size = new System.Drawing.Size(623, 133);
            this.Listview_tran.TabIndex = 0;
            this.Listview_tran.UseCompatibleStateImageBehavior = false;
            this.Listview_tran.View = System.Windows.Forms.View.Details;
            this.Listview_tran.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listview_tran_KeyPress);
            // 
            // Check_tmemo
            // 
            this.Check_tmemo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Check_tmemo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Check_tmemo.Location = new System.Drawing.Point(16, 186);
            this.Check_tmemo.Name = "Check_tmemo";
            this.Check_tmemo.Size = new System.Drawing.Size(104, 21);
            this.Check_tmemo.TabIndex = 2;
            this.Check_tmemo.Text = "자동메모사용:";
            this.Check_tmemo.CheckedChanged += new System.EventHandler(this.Check_tmemo_CheckedChanged);
            this.Check_tmemo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Check_tmemo_KeyPress);
            // 
            // Page_barcode
            // 
            this.Page_barcode.Controls.Add(this.groupBox13);
            this.Page_barcode.Controls.Add(this.groupBox12);
            this.Page_barcode.Name = "Page_barcode";
            this.Page_barcode.Size = new System.Drawing.Size(745, 472);
            this.Page_barcode.Text = "바코드";
            // 
            // groupBox13
            // 
            this.groupBox13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox13.Appearance.Options.UseFont = true;
            this.groupBox13.Appearance.Options.UseForeColor = true;
            this.groupBox13.AppearanceCaption.Options.UseFont = true;
            this.groupBox13.Controls.Add(this.Combo_baddproduct);
            this.groupBox13.Controls.Add(this.label46);
            this.groupBox13.Controls.Add(this.Text_boffice);
            this.groupBox13.Controls.Add(this.Combo_bselect);
            this.groupBox13.Controls.Add(this.label37);
            this.groupBox13.Controls.Add(this.label38);
            this.groupBox13.Controls.Add(this.Combo_bunit2);
            this.groupBox13.Controls.Add(this.label39);
            this.groupBox13.Controls.Add(this.Combo_bunit1);
            this.groupBox13.Controls.Add(this.label40);
            this.groupBox13.Controls.Add(this.Btn_boffice);
            this.groupBox13.Location = new System.Drawing.Point(18, 171);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(719, 155);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.Text = "매입";
            // 
            // Combo_baddproduct
            // 
            this.Combo_baddproduct.Location = new System.Drawing.Point(452, 124);
            this.Combo_baddproduct.Name = "Combo_baddproduct";
            this.Combo_baddproduct.Properties.Appearance.Options.UseFont = true;
            this.Combo_baddproduct.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_baddproduct.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_baddproduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_baddproduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_baddproduct.Size = new System.Drawing.Size(228, 20);
            this.Combo_baddproduct.TabIndex = 11;
            this.Combo_baddproduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Check_baddproduct_KeyPress);
            // 
            // label46
            // 
            this.label46.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label46.Location = new System.Drawing.Point(12, 127);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(196, 14);
            this.label46.TabIndex = 12;
            this.label46.Text = "매입전표에서 상품 바코드 입력시 처리방법";
            // 
            // Text_boffice
            // 
            this.Text_boffice.Location = new System.Drawing.Point(452, 69);
            this.Text_boffice.Name = "Text_boffice";
            this.Text_boffice.Properties.Appearance.Options.UseFont = true;
            this.Text_boffice.Size = new System.Drawing.Size(204, 20);
            this.Text_boffice.TabIndex = 8;
            this.Text_boffice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Text_boffice_KeyPress);
            // 
            // Combo_bselect
            // 
            this.Combo_bselect.Location = new System.Drawing.Point(452, 99);
            this.Combo_bselect.Name = "Combo_bselect";
            this.Combo_bselect.Properties.Appearance.Options.UseFont = true;
            this.Combo_bselect.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_bselect.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_bselect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_bselect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_bselect.Size = new System.Drawing.Size(228, 20);
            this.Combo_bselect.TabIndex = 10;
            this.Combo_bselect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_bselect_KeyPress);
            // 
            // label37
            // 
            this.label37.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label37.Location = new System.Drawing.Point(12, 102);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(196, 14);
            this.label37.TabIndex = 5;
            this.label37.Text = "매입전표에서 다음 바코드 입력란 자동선택";
            // 
            // label38
            // 
            this.label38.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label38.Location = new System.Drawing.Point(12, 72);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(146, 14);
            this.label38.TabIndex = 4;
            this.label38.Text = "바코드 입력시 자동 매입처 선택";
            // 
            // Combo_bunit2
            // 
            this.Combo_bunit2.Location = new System.Drawing.Point(452, 43);
            this.Combo_bunit2.Name = "Combo_bunit2";
            this.Combo_bunit2.Properties.Appearance.Options.UseFont = true;
            this.Combo_bunit2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_bunit2.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_bunit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_bunit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_bunit2.Size = new System.Drawing.Size(228, 20);
            this.Combo_bunit2.TabIndex = 7;
            this.Combo_bunit2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_bunit2_KeyPress);
            // 
            // label39
            // 
            this.label39.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label39.Location = new System.Drawing.Point(12, 46);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(230, 14);
            this.label39.TabIndex = 2;
            this.label39.Text = "바코드 입력시 다음 단가 우선적용(거래처 입력시)";
            // 
            // Combo_bunit1
            // 
            this.Combo_bunit1.Location = new System.Drawing.Point(452, 17);
            this.Combo_bunit1.Name = "Combo_bunit1";
            this.Combo_bunit1.Properties.Appearance.Options.UseFont = true;
            this.Combo_bunit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_bunit1.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_bunit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_bunit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_bunit1.Size = new System.Drawing.Size(228, 20);
            this.Combo_bunit1.TabIndex = 6;
            this.Combo_bunit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_bunit1_KeyPress);
            // 
            // label40
            // 
            this.label40.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label40.Location = new System.Drawing.Point(12, 20);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(240, 14);
            this.label40.TabIndex = 0;
            this.label40.Text = "바코드 입력시 다음 단가 우선적용(거래처 미입력시)";
            // 
            // Btn_boffice
            // 
            this.Btn_boffice.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Btn_boffice.Appearance.Options.UseFont = true;
            this.Btn_boffice.Appearance.Options.UseForeColor = true;
            this.Btn_boffice.Location = new System.Drawing.Point(660, 69);
            this.Btn_boffice.Name = "Btn_boffice";
            this.Btn_boffice.Size = new System.Drawing.Size(20, 23);
            this.Btn_boffice.TabIndex = 9;
            this.Btn_boffice.Text = "...";
            this.Btn_boffice.Click += new System.EventHandler(this.Btn_boffice_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox12.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox12.Appearance.Options.UseFont = true;
            this.groupBox12.Appearance.Options.UseForeColor = true;
            this.groupBox12.AppearanceCaption.Options.UseFont = true;
            this.groupBox12.Controls.Add(this.Combo_saddproduct);
            this.groupBox12.Controls.Add(this.label44);
            this.groupBox12.Controls.Add(this.Text_soffice);
            this.groupBox12.Controls.Add(this.Combo_sselect);
            this.groupBox12.Controls.Add(this.label34);
            this.groupBox12.Controls.Add(this.label33);
            this.groupBox12.Controls.Add(this.Combo_sunit2);
            this.groupBox12.Controls.Add(this.label32);
            this.groupBox12.Controls.Add(this.Combo_sunit1);
            this.groupBox12.Controls.Add(this.label30);
            this.groupBox12.Controls.Add(this.Btn_soffice);
            this.groupBox12.Location = new System.Drawing.Point(18, 9);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(719, 154);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.Text = "매출";
            // 
            // Combo_saddproduct
            // 
            this.Combo_saddproduct.Location = new System.Drawing.Point(454, 124);
            this.Combo_saddproduct.Name = "Combo_saddproduct";
            this.Combo_saddproduct.Properties.Appearance.Options.UseFont = true;
            this.Combo_saddproduct.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_saddproduct.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_saddproduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_saddproduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_saddproduct.Size = new System.Drawing.Size(228, 20);
            this.Combo_saddproduct.TabIndex = 5;
            this.Combo_saddproduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Check_saddproduct_KeyPress);
            // 
            // label44
            // 
            this.label44.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label44.Location = new System.Drawing.Point(12, 127);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(196, 14);
            this.label44.TabIndex = 12;
            this.label44.Text = "매출전표에서 상품 바코드 입력시 처리방법";
            // 
            // Text_soffice
            // 
            this.Text_soffice.Location = new System.Drawing.Point(454, 69);
            this.Text_soffice.Name = "Text_soffice";
            this.Text_soffice.Properties.Appearance.Options.UseFont = true;
            this.Text_soffice.Size = new System.Drawing.Size(204, 20);
            this.Text_soffice.TabIndex = 2;
            this.Text_soffice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Text_soffice_KeyPress);
            // 
            // Combo_sselect
            // 
            this.Combo_sselect.Location = new System.Drawing.Point(454, 99);
            this.Combo_sselect.Name = "Combo_sselect";
            this.Combo_sselect.Properties.Appearance.Options.UseFont = true;
            this.Combo_sselect.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_sselect.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_sselect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_sselect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_sselect.Size = new System.Drawing.Size(228, 20);
            this.Combo_sselect.TabIndex = 4;
            this.Combo_sselect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_sselect_KeyPress);
            // 
            // label34
            // 
            this.label34.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label34.Location = new System.Drawing.Point(12, 102);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(196, 14);
            this.label34.TabIndex = 5;
            this.label34.Text = "매출전표에서 다음 바코드 입력란 자동선택";
            // 
            // label33
            // 
            this.label33.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label33.Location = new System.Drawing.Point(12, 72);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(146, 14);
            this.label33.TabIndex = 4;
            this.label33.Text = "바코드 입력시 자동 매출처 선택";
            // 
            // Combo_sunit2
            // 
            this.Combo_sunit2.Location = new System.Drawing.Point(454, 43);
            this.Combo_sunit2.Name = "Combo_sunit2";
            this.Combo_sunit2.Properties.Appearance.Options.UseFont = true;
            this.Combo_sunit2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_sunit2.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_sunit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_sunit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_sunit2.Size = new System.Drawing.Size(228, 20);
            this.Combo_sunit2.TabIndex = 1;
            this.Combo_sunit2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_sunit2_KeyPress);
            // 
            // label32
            // 
            this.label32.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label32.Location = new System.Drawing.Point(12, 46);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(230, 14);
            this.label32.TabIndex = 2;
            this.label32.Text = "바코드 입력시 다음 단가 우선적용(거래처 입력시)";
            // 
            // Combo_sunit1
            // 
            this.Combo_sunit1.Location = new System.Drawing.Point(454, 17);
            this.Combo_sunit1.Name = "Combo_sunit1";
            this.Combo_sunit1.Properties.Appearance.Options.UseFont = true;
            this.Combo_sunit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_sunit1.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_sunit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_sunit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_sunit1.Size = new System.Drawing.Size(228, 20);
            this.Combo_sunit1.TabIndex = 0;
            this.Combo_sunit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_sunit1_KeyPress);
            // 
            // label30
            // 
            this.label30.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label30.Location = new System.Drawing.Point(12, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(240, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "바코드 입력시 다음 단가 우선적용(거래처 미입력시)";
            // 
            // Btn_soffice
            // 
            this.Btn_soffice.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Btn_soffice.Appearance.Options.UseFont = true;
            this.Btn_soffice.Appearance.Options.UseForeColor = true;
            this.Btn_soffice.Location = new System.Drawing.Point(662, 69);
            this.Btn_soffice.Name = "Btn_soffice";
            this.Btn_soffice.Size = new System.Drawing.Size(20, 23);
            this.Btn_soffice.TabIndex = 3;
            this.Btn_soffice.Text = "...";
            this.Btn_soffice.Click += new System.EventHandler(this.Btn_soffice_Click);
            // 
            // Page_print
            // 
            this.Page_print.Controls.Add(this.groupBox4);
            this.Page_print.Controls.Add(this.groupBox5);
            this.Page_print.Controls.Add(this.groupBox6);
            this.Page_print.Name = "Page_print";
            this.Page_print.PageVisible = false;
            this.Page_print.Size = new System.Drawing.Size(745, 472);
            this.Page_print.Text = "프린트설정";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox4.Appearance.Options.UseFont = true;
            this.groupBox4.Appearance.Options.UseForeColor = true;
            this.groupBox4.AppearanceCaption.Options.UseFont = true;
            this.groupBox4.Controls.Add(this.simpleButton1);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.Picture_stamp);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Location = new System.Drawing.Point(16, 14);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(723, 69);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.Text = "인감 이미지(출력용)";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Location = new System.Drawing.Point(289, 23);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(223, 24);
            this.simpleButton1.TabIndex = 16;
            this.simpleButton1.Text = "인감 이미지 삭제";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(65, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(210, 14);
            this.label7.TabIndex = 5;
            this.label7.Text = "* 이미지는 50X50 Pixel 크기로 나타납니다.";
            // 
            // Picture_stamp
            // 
            this.Picture_stamp.BackColor = System.Drawing.Color.White;
            this.Picture_stamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Picture_stamp.Location = new System.Drawing.Point(5, 14);
            this.Picture_stamp.Name = "Picture_stamp";
            this.Picture_stamp.Size = new System.Drawing.Size(53, 53);
            this.Picture_stamp.TabIndex = 0;
            this.Picture_stamp.TabStop = false;
            // 
            // button1
            // 
            this.button1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Appearance.Options.UseForeColor = true;
            this.button1.Location = new System.Drawing.Point(65, 23);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(218, 24);
            this.button1.TabIndex = 15;
            this.button1.Text = "인감 이미지 등록";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox5.Appearance.Options.UseFont = true;
            this.groupBox5.Appearance.Options.UseForeColor = true;
            this.groupBox5.AppearanceCaption.Options.UseFont = true;
            this.groupBox5.Controls.Add(this.Checkbox_print_preview);
            this.groupBox5.Controls.Add(this.Checkbox_print_color);
            this.groupBox5.Controls.Add(this.Checkbox_print_vertical);
            this.groupBox5.Location = new System.Drawing.Point(16, 100);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(721, 81);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.Text = "기타설정";
            // 
            // Checkbox_print_preview
            // 
            this.Checkbox_print_preview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_print_preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Checkbox_print_preview.Location = new System.Drawing.Point(36, 26);
            this.Checkbox_print_preview.Name = "Checkbox_print_preview";
            this.Checkbox_print_preview.Size = new System.Drawing.Size(601, 21);
            this.Checkbox_print_preview.TabIndex = 11;
            this.Checkbox_print_preview.Text = "미리보기 사용 (거래명세표, 세금계산서 제외)";
            this.Checkbox_print_preview.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_print_preview_KeyPress_1);
            // 
            // Checkbox_print_color
            // 
            this.Checkbox_print_color.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_print_color.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Checkbox_print_color.Location = new System.Drawing.Point(36, 51);
            this.Checkbox_print_color.Name = "Checkbox_print_color";
            this.Checkbox_print_color.Size = new System.Drawing.Size(601, 22);
            this.Checkbox_print_color.TabIndex = 13;
            this.Checkbox_print_color.Text = "컬러인쇄 기능 사용";
            this.Checkbox_print_color.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_print_color_KeyPress);
            // 
            // Checkbox_print_vertical
            // 
            this.Checkbox_print_vertical.Location = new System.Drawing.Point(260, 85);
            this.Checkbox_print_vertical.Name = "Checkbox_print_vertical";
            this.Checkbox_print_vertical.Size = new System.Drawing.Size(304, 22);
            this.Checkbox_print_vertical.TabIndex = 10;
            this.Checkbox_print_vertical.Text = "가로방향으로 인쇄 (거래명세표, 세금계산서 제외)";
            this.Checkbox_print_vertical.Visible = false;
            this.Checkbox_print_vertical.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_print_vertical_KeyPress);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox6.Appearance.Options.UseFont = true;
            this.groupBox6.Appearance.Options.UseForeColor = true;
            this.groupBox6.AppearanceCaption.Options.UseFont = true;
            this.groupBox6.Controls.Add(this.Textbox_print_1);
            this.groupBox6.Controls.Add(this.Textbox_print_4);
            this.groupBox6.Controls.Add(this.Textbox_print_5);
            this.groupBox6.Controls.Add(this.Textbox_print_2);
            this.groupBox6.Controls.Add(this.Textbox_print_3);
            this.groupBox6.Location = new System.Drawing.Point(16, 199);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(719, 51);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.Text = "결제란 출력 내용(일계표, 일계표_상세, 기간별통계분석, 종합손익현황)";
            // 
            // Textbox_print_1
            // 
            this.Textbox_print_1.Location = new System.Drawing.Point(20, 21);
            this.Textbox_print_1.Name = "Textbox_print_1";
            this.Textbox_print_1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_print_1.Properties.MaxLength = 7;
            this.Textbox_print_1.Size = new System.Drawing.Size(76, 20);
            this.Textbox_print_1.TabIndex = 1;
            this.Textbox_print_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_print_1_KeyPress);
            // 
            // Textbox_print_4
            // 
            this.Textbox_print_4.Location = new System.Drawing.Point(260, 21);
            this.Textbox_print_4.Name = "Textbox_print_4";
            this.Textbox_print_4.Properties.Appearance.Options.UseFont = true;
            this.Textbox_print_4.Properties.MaxLength = 7;
            this.Textbox_print_4.Size = new System.Drawing.Size(76, 20);
            this.Textbox_print_4.TabIndex = 4;
            this.Textbox_print_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_print_4_KeyPress);
            // 
            // Textbox_print_5
            // 
            this.Textbox_print_5.Location = new System.Drawing.Point(340, 21);
            this.Textbox_print_5.Name = "Textbox_print_5";
            this.Textbox_print_5.Properties.Appearance.Options.UseFont = true;
            this.Textbox_print_5.Properties.MaxLength = 7;
            this.Textbox_print_5.Size = new System.Drawing.Size(76, 20);
            this.Textbox_print_5.TabIndex = 5;
            // 
            // Textbox_print_2
            // 
            this.Textbox_print_2.Location = new System.Drawing.Point(100, 21);
            this.Textbox_print_2.Name = "Textbox_print_2";
            this.Textbox_print_2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_print_2.Properties.MaxLength = 7;
            this.Textbox_print_2.Size = new System.Drawing.Size(76, 20);
            this.Textbox_print_2.TabIndex = 2;
            this.Textbox_print_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_print_2_KeyPress);
            // 
            // Textbox_print_3
            // 
            this.Textbox_print_3.Location = new System.Drawing.Point(180, 21);
            this.Textbox_print_3.Name = "Textbox_print_3";
            this.Textbox_print_3.Properties.Appearance.Options.UseFont = true;
            this.Textbox_print_3.Properties.MaxLength = 7;
            this.Textbox_print_3.Size = new System.Drawing.Size(76, 20);
            this.Textbox_print_3.TabIndex = 3;
            this.Textbox_print_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_print_3_KeyPress);
            // 
            // Page_Lang
            // 
            this.Page_Lang.Controls.Add(this.groupControl4);
            this.Page_Lang.Name = "Page_Lang";
            this.Page_Lang.Size = new System.Drawing.Size(745, 472);
            this.Page_Lang.Text = "Report Language ";
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupControl4.Appearance.Options.UseFont = true;
            this.groupControl4.Appearance.Options.UseForeColor = true;
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.Controls.Add(this.btnImgView1);
            this.groupControl4.Controls.Add(this.Combo_tresult);
            this.groupControl4.Controls.Add(this.btnImgView0);
            this.groupControl4.Controls.Add(this.btnImgView2);
            this.groupControl4.Controls.Add(this.label41);
            this.groupControl4.Controls.Add(this.lbl_purchase);
            this.groupControl4.Controls.Add(this.lbl_quotation);
            this.groupControl4.Controls.Add(this.lbl_invoice);
            this.groupControl4.Controls.Add(this.picEdit);
            this.groupControl4.Controls.Add(this.rdoLanguage1);
            this.groupControl4.Controls.Add(this.rdoLanguage0);
            this.groupControl4.Controls.Add(this.rdoLanguage2);
            this.groupControl4.Location = new System.Drawing.Point(15, 12);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(719, 448);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "Report Language Setting";
            // 
            // btnImgView1
            // 
            this.btnImgView1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnImgView1.Appearance.Options.UseFont = true;
            this.btnImgView1.Appearance.Options.UseForeColor = true;
            this.btnImgView1.Image = ((System.Drawing.Image)(resources.GetObject("btnImgView1.Image")));
            this.btnImgView1.Location = new System.Drawing.Point(314, 77);
            this.btnImgView1.Name = "btnImgView1";
            this.btnImgView1.Size = new System.Drawing.Size(28, 25);
            this.btnImgView1.TabIndex = 9;
            this.btnImgView1.Click += new System.EventHandler(this.btnImgView0_Click);
            // 
            // Combo_tresult
            // 
            this.Combo_tresult.Location = new System.Drawing.Point(44, 395);
            this.Combo_tresult.Name = "Combo_tresult";
            this.Combo_tresult.Properties.Appearance.Options.UseFont = true;
            this.Combo_tresult.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_tresult.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_tresult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_tresult.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_tresult.Size = new System.Drawing.Size(378, 20);
            this.Combo_tresult.TabIndex = 1;
            this.Combo_tresult.Visible = false;
            this.Combo_tresult.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_tresult_KeyPress);
            // 
            // btnImgView0
            // 
            this.btnImgView0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnImgView0.Appearance.Options.UseFont = true;
            this.btnImgView0.Appearance.Options.UseForeColor = true;
            this.btnImgView0.Image = ((System.Drawing.Image)(resources.GetObject("btnImgView0.Image")));
            this.btnImgView0.Location = new System.Drawing.Point(314, 23);
            this.btnImgView0.Name = "btnImgView0";
            this.btnImgView0.Size = new System.Drawing.Size(28, 25);
            this.btnImgView0.TabIndex = 9;
            this.btnImgView0.Click += new System.EventHandler(this.btnImgView0_Click);
            // 
            // btnImgView2
            // 
            this.btnImgView2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnImgView2.Appearance.Options.UseFont = true;
            this.btnImgView2.Appearance.Options.UseForeColor = true;
            this.btnImgView2.Image = ((System.Drawing.Image)(resources.GetObject("btnImgView2.Image")));
            this.btnImgView2.Location = new System.Drawing.Point(314, 131);
            this.btnImgView2.Name = "btnImgView2";
            this.btnImgView2.Size = new System.Drawing.Size(28, 25);
            this.btnImgView2.TabIndex = 9;
            this.btnImgView2.Click += new System.EventHandler(this.btnImgView0_Click);
            // 
            // label41
            // 
            this.label41.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label41.Location = new System.Drawing.Point(44, 366);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(72, 14);
            this.label41.TabIndex = 1;
            this.label41.Text = "합계 표시 방법:";
            this.label41.Visible = false;
            // 
            // lbl_purchase
            // 
            this.lbl_purchase.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.lbl_purchase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_purchase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_purchase.Location = new System.Drawing.Point(5, 74);
            this.lbl_purchase.Name = "lbl_purchase";
            this.lbl_purchase.Size = new System.Drawing.Size(108, 31);
            this.lbl_purchase.TabIndex = 3;
            this.lbl_purchase.Text = "발주서 :";
            // 
            // lbl_quotation
            // 
            this.lbl_quotation.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.lbl_quotation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_quotation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_quotation.Location = new System.Drawing.Point(5, 20);
            this.lbl_quotation.Name = "lbl_quotation";
            this.lbl_quotation.Size = new System.Drawing.Size(108, 31);
            this.lbl_quotation.TabIndex = 3;
            this.lbl_quotation.Text = "견적서 :";
            // 
            // lbl_invoice
            // 
            this.lbl_invoice.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.lbl_invoice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_invoice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_invoice.Location = new System.Drawing.Point(5, 128);
            this.lbl_invoice.Name = "lbl_invoice";
            this.lbl_invoice.Size = new System.Drawing.Size(108, 31);
            this.lbl_invoice.TabIndex = 3;
            this.lbl_invoice.Text = "거래명세표 :";
            // 
            // picEdit
            // 
            this.picEdit.Location = new System.Drawing.Point(348, 18);
            this.picEdit.Name = "picEdit";
            this.picEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picEdit.Properties.ShowScrollBars = true;
            this.picEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picEdit.Size = new System.Drawing.Size(341, 425);
            this.picEdit.TabIndex = 2;
            // 
            // rdoLanguage1
            // 
            this.rdoLanguage1.Location = new System.Drawing.Point(119, 76);
            this.rdoLanguage1.Name = "rdoLanguage1";
            this.rdoLanguage1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoLanguage1.Properties.Appearance.Options.UseBackColor = true;
            this.rdoLanguage1.Properties.Appearance.Options.UseFont = true;
            this.rdoLanguage1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Eng"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Chn"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Kor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Viet")});
            this.rdoLanguage1.Properties.LookAndFeel.SkinName = "VS2010";
            this.rdoLanguage1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rdoLanguage1.Size = new System.Drawing.Size(192, 28);
            this.rdoLanguage1.TabIndex = 0;
            this.rdoLanguage1.SelectedIndexChanged += new System.EventHandler(this.rdoLanguage_SelectedIndexChanged);
            this.rdoLanguage1.Click += new System.EventHandler(this.rdoLanguage_Click);
            // 
            // rdoLanguage0
            // 
            this.rdoLanguage0.Location = new System.Drawing.Point(119, 22);
            this.rdoLanguage0.Name = "rdoLanguage0";
            this.rdoLanguage0.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoLanguage0.Properties.Appearance.Options.UseBackColor = true;
            this.rdoLanguage0.Properties.Appearance.Options.UseFont = true;
            this.rdoLanguage0.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Eng"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Chn"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Kor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Viet")});
            this.rdoLanguage0.Properties.LookAndFeel.SkinName = "VS2010";
            this.rdoLanguage0.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rdoLanguage0.Size = new System.Drawing.Size(192, 28);
            this.rdoLanguage0.TabIndex = 0;
            this.rdoLanguage0.SelectedIndexChanged += new System.EventHandler(this.rdoLanguage_SelectedIndexChanged);
            this.rdoLanguage0.Click += new System.EventHandler(this.rdoLanguage_Click);
            // 
            // rdoLanguage2
            // 
            this.rdoLanguage2.Location = new System.Drawing.Point(119, 130);
            this.rdoLanguage2.Name = "rdoLanguage2";
            this.rdoLanguage2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoLanguage2.Properties.Appearance.Options.UseBackColor = true;
            this.rdoLanguage2.Properties.Appearance.Options.UseFont = true;
            this.rdoLanguage2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Eng"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Chn"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Kor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Viet")});
            this.rdoLanguage2.Properties.LookAndFeel.SkinName = "VS2010";
            this.rdoLanguage2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rdoLanguage2.Size = new System.Drawing.Size(192, 28);
            this.rdoLanguage2.TabIndex = 0;
            this.rdoLanguage2.SelectedIndexChanged += new System.EventHandler(this.rdoLanguage_SelectedIndexChanged);
            this.rdoLanguage2.Click += new System.EventHandler(this.rdoLanguage_Click);
            // 
            // Page_etc
            // 
            this.Page_etc.Controls.Add(this.groupControl5);
            this.Page_etc.Controls.Add(this.groupControl3);
            this.Page_etc.Controls.Add(this.groupControl2);
            this.Page_etc.Controls.Add(this.Checkbox_business_sum_visible);
            this.Page_etc.Controls.Add(this.Checkbox_auto_card_amount);
            this.Page_etc.Controls.Add(this.Checkbox_show_stock);
            this.Page_etc.Controls.Add(this.Checkbox_billalert);
            this.Page_etc.Controls.Add(this.Checkbox_auto_cash);
            this.Page_etc.Name = "Page_etc";
            this.Page_etc.Size = new System.Drawing.Size(745, 472);
            this.Page_etc.Text = "기타";
            // 
            // groupControl5
            // 
            this.groupControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupControl5.Appearance.Options.UseFont = true;
            this.groupControl5.Appearance.Options.UseForeColor = true;
            this.groupControl5.AppearanceCaption.Options.UseFont = true;
            this.groupControl5.Controls.Add(this.lbl_language_use);
            this.groupControl5.Controls.Add(this.checkBox2);
            this.groupControl5.Controls.Add(this.Cmb_change_lang);
            this.groupControl5.Controls.Add(this.lbl_language_type);
            this.groupControl5.Location = new System.Drawing.Point(16, 252);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(730, 100);
            this.groupControl5.TabIndex = 15;
            this.groupControl5.Text = "Language Type";
            // 
            // lbl_language_use
            // 
            this.lbl_language_use.Location = new System.Drawing.Point(24, 28);
            this.lbl_language_use.Name = "lbl_language_use";
            this.lbl_language_use.Size = new System.Drawing.Size(42, 14);
            this.lbl_language_use.TabIndex = 11;
            this.lbl_language_use.Text = "In use :";
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(260, 85);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(304, 22);
            this.checkBox2.TabIndex = 10;
            this.checkBox2.Text = "가로방향으로 인쇄 (거래명세표, 세금계산서 제외)";
            this.checkBox2.Visible = false;
            // 
            // Cmb_change_lang
            // 
            this.Cmb_change_lang.Location = new System.Drawing.Point(131, 58);
            this.Cmb_change_lang.Name = "Cmb_change_lang";
            this.Cmb_change_lang.Properties.Appearance.Options.UseFont = true;
            this.Cmb_change_lang.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Cmb_change_lang.Properties.AppearanceFocused.Options.UseFont = true;
            this.Cmb_change_lang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Cmb_change_lang.Properties.Items.AddRange(new object[] {
            "中文",
            "English",
            "한글",
            "Tiếng Việt"});
            this.Cmb_change_lang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Cmb_change_lang.Size = new System.Drawing.Size(270, 20);
            this.Cmb_change_lang.TabIndex = 0;
            this.Cmb_change_lang.SelectedIndexChanged += new System.EventHandler(this.Cmb_change_lang_SelectedIndexChanged);
            // 
            // lbl_language_type
            // 
            this.lbl_language_type.Location = new System.Drawing.Point(24, 61);
            this.lbl_language_type.Name = "lbl_language_type";
            this.lbl_language_type.Size = new System.Drawing.Size(36, 14);
            this.lbl_language_type.TabIndex = 1;
            this.lbl_language_type.Text = "Type :";
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupControl3.Appearance.Options.UseFont = true;
            this.groupControl3.Appearance.Options.UseForeColor = true;
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.Controls.Add(this.checkBox1);
            this.groupControl3.Controls.Add(this.txt_etc_memo);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Location = new System.Drawing.Point(16, 16);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(730, 54);
            this.groupControl3.TabIndex = 15;
            this.groupControl3.Text = "메모명 변경(축산물 이력제, 원산지, 시리얼넘버, 송장번호, 호환잉크기종 등)";
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(260, 85);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(304, 22);
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "가로방향으로 인쇄 (거래명세표, 세금계산서 제외)";
            this.checkBox1.Visible = false;
            // 
            // txt_etc_memo
            // 
            this.txt_etc_memo.EditValue = "메모";
            this.txt_etc_memo.Location = new System.Drawing.Point(131, 24);
            this.txt_etc_memo.Name = "txt_etc_memo";
            this.txt_etc_memo.Properties.Appearance.Options.UseFont = true;
            this.txt_etc_memo.Properties.MaxLength = 10;
            this.txt_etc_memo.Size = new System.Drawing.Size(270, 20);
            this.txt_etc_memo.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(24, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(38, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "컬럼명 :";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.Appearance.Options.UseForeColor = true;
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.checkBox3);
            this.groupControl2.Controls.Add(this.Combobox_etc_lang);
            this.groupControl2.Controls.Add(this.label3);
            this.groupControl2.Location = new System.Drawing.Point(16, 428);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(730, 54);
            this.groupControl2.TabIndex = 14;
            this.groupControl2.Text = "상품검색시 기본언어";
            this.groupControl2.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(260, 85);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(304, 22);
            this.checkBox3.TabIndex = 10;
            this.checkBox3.Text = "가로방향으로 인쇄 (거래명세표, 세금계산서 제외)";
            this.checkBox3.Visible = false;
            // 
            // Combobox_etc_lang
            // 
            this.Combobox_etc_lang.Location = new System.Drawing.Point(131, 24);
            this.Combobox_etc_lang.Name = "Combobox_etc_lang";
            this.Combobox_etc_lang.Properties.Appearance.Options.UseFont = true;
            this.Combobox_etc_lang.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_etc_lang.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_etc_lang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_etc_lang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_etc_lang.Size = new System.Drawing.Size(270, 20);
            this.Combobox_etc_lang.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "언어 :";
            // 
            // Checkbox_business_sum_visible
            // 
            this.Checkbox_business_sum_visible.Checked = true;
            this.Checkbox_business_sum_visible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_business_sum_visible.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_business_sum_visible.Location = new System.Drawing.Point(28, 207);
            this.Checkbox_business_sum_visible.Name = "Checkbox_business_sum_visible";
            this.Checkbox_business_sum_visible.Size = new System.Drawing.Size(639, 22);
            this.Checkbox_business_sum_visible.TabIndex = 7;
            this.Checkbox_business_sum_visible.Text = "일계표/일계표_상세 보고서에 누적영업현황 표시";
            // 
            // Checkbox_auto_card_amount
            // 
            this.Checkbox_auto_card_amount.Checked = true;
            this.Checkbox_auto_card_amount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_auto_card_amount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_auto_card_amount.Location = new System.Drawing.Point(28, 177);
            this.Checkbox_auto_card_amount.Name = "Checkbox_auto_card_amount";
            this.Checkbox_auto_card_amount.Size = new System.Drawing.Size(639, 22);
            this.Checkbox_auto_card_amount.TabIndex = 4;
            this.Checkbox_auto_card_amount.Text = "카드결제 입력시 자동으로 카드수수료 입력";
            // 
            // Checkbox_show_stock
            // 
            this.Checkbox_show_stock.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_show_stock.Location = new System.Drawing.Point(28, 147);
            this.Checkbox_show_stock.Name = "Checkbox_show_stock";
            this.Checkbox_show_stock.Size = new System.Drawing.Size(639, 22);
            this.Checkbox_show_stock.TabIndex = 3;
            this.Checkbox_show_stock.Text = "상품추가시 원가표시 안함";
            // 
            // Checkbox_billalert
            // 
            this.Checkbox_billalert.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_billalert.Location = new System.Drawing.Point(28, 117);
            this.Checkbox_billalert.Name = "Checkbox_billalert";
            this.Checkbox_billalert.Size = new System.Drawing.Size(639, 22);
            this.Checkbox_billalert.TabIndex = 2;
            this.Checkbox_billalert.Text = "어음 알림기능";
            this.Checkbox_billalert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_billalert_KeyPress);
            // 
            // Checkbox_auto_cash
            // 
            this.Checkbox_auto_cash.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_auto_cash.Location = new System.Drawing.Point(28, 87);
            this.Checkbox_auto_cash.Name = "Checkbox_auto_cash";
            this.Checkbox_auto_cash.Size = new System.Drawing.Size(639, 22);
            this.Checkbox_auto_cash.TabIndex = 1;
            this.Checkbox_auto_cash.Text = "전표저장시 자동으로 현금결제 처리";
            this.Checkbox_auto_cash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_auto_cash_KeyPress);
            // 
            // Page_secu
            // 
            this.Page_secu.Controls.Add(this.Checkbox_secu_on);
            this.Page_secu.Controls.Add(this.groupBox7);
            this.Page_secu.Name = "Page_secu";
            this.Page_secu.Size = new System.Drawing.Size(745, 472);
            this.Page_secu.Text = "보안";
            // 
            // Checkbox_secu_on
            // 
            this.Checkbox_secu_on.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_secu_on.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Checkbox_secu_on.Location = new System.Drawing.Point(18, 16);
            this.Checkbox_secu_on.Name = "Checkbox_secu_on";
            this.Checkbox_secu_on.Size = new System.Drawing.Size(352, 26);
            this.Checkbox_secu_on.TabIndex = 0;
            this.Checkbox_secu_on.Text = "사용자확인/권한설정 사용";
            this.Checkbox_secu_on.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_secu_on_KeyPress);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox7.Appearance.Options.UseFont = true;
            this.groupBox7.Appearance.Options.UseForeColor = true;
            this.groupBox7.AppearanceCaption.Options.UseFont = true;
            this.groupBox7.Controls.Add(this.Textbox_secu_pass);
            this.groupBox7.Controls.Add(this.Textbox_secu_id);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Location = new System.Drawing.Point(18, 48);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(719, 86);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.Text = "관리자 로그인 정보";
            // 
            // Textbox_secu_pass
            // 
            this.Textbox_secu_pass.Location = new System.Drawing.Point(204, 49);
            this.Textbox_secu_pass.Name = "Textbox_secu_pass";
            this.Textbox_secu_pass.Properties.Appearance.Options.UseFont = true;
            this.Textbox_secu_pass.Properties.MaxLength = 20;
            this.Textbox_secu_pass.Properties.PasswordChar = '*';
            this.Textbox_secu_pass.Size = new System.Drawing.Size(252, 20);
            this.Textbox_secu_pass.TabIndex = 3;
            this.Textbox_secu_pass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_secu_pass_KeyPress);
            // 
            // Textbox_secu_id
            // 
            this.Textbox_secu_id.Location = new System.Drawing.Point(204, 21);
            this.Textbox_secu_id.Name = "Textbox_secu_id";
            this.Textbox_secu_id.Properties.Appearance.Options.UseFont = true;
            this.Textbox_secu_id.Properties.MaxLength = 20;
            this.Textbox_secu_id.Size = new System.Drawing.Size(252, 20);
            this.Textbox_secu_id.TabIndex = 2;
            this.Textbox_secu_id.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_secu_id_KeyPress);
            // 
            // label10
            // 
            this.label10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label10.Location = new System.Drawing.Point(17, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 14);
            this.label10.TabIndex = 5;
            this.label10.Text = "비밀번호:";
            // 
            // label11
            // 
            this.label11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label11.Location = new System.Drawing.Point(17, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 14);
            this.label11.TabIndex = 4;
            this.label11.Text = "관리자ID:";
            // 
            // Button_cancel
            // 
            this.Button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_cancel.Location = new System.Drawing.Point(676, 516);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 21;
            this.Button_cancel.Text = "취 소";
            // 
            // INPUTCONFIG
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(761, 549);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Tabcontrol);
            this.Controls.Add(this.Button_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTCONFIG";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "환경설정";
            this.Activated += new System.EventHandler(this.INPUTCONFIG_Activated);
            this.Load += new System.EventHandler(this.INPUTCONFIG_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.INPUTCONFIG_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Tabcontrol)).EndInit();
            this.Tabcontrol.ResumeLayout(false);
            this.Page_Office.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox8)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_web_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox9)).EndInit();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_item.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_part.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_names.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox10)).EndInit();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_zipcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_address2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_address1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office_mail.Properties)).EndInit();
            this.Page_basic.ResumeLayout(false);
            this.Page_basic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_basic_db.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox11)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_basic_process_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_basic_num_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_basic_process_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_basic_num_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_masseage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_basic_stock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_basic_backup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tax.Properties)).EndInit();
            this.Page_tran.ResumeLayout(false);
            this.Page_tran.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tform.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox15)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_taxitem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox14)).EndInit();
            this.groupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_tmemo.Properties)).EndInit();
            this.Page_barcode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox13)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_baddproduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Text_boffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_bselect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_bunit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_bunit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox12)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_saddproduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Text_soffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_sselect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_sunit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_sunit1.Properties)).EndInit();
            this.Page_print.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_stamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox6)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_print_3.Properties)).EndInit();
            this.Page_Lang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tresult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoLanguage1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoLanguage0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoLanguage2.Properties)).EndInit();
            this.Page_etc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Cmb_change_lang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_etc_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_etc_lang.Properties)).EndInit();
            this.Page_secu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox7)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_secu_pass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_secu_id.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
