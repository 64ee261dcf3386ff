namespace selvalin
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class INPUTOFFICE
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-added items, and none are created here, so it is
            // normally null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_o_num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_onames = new DevExpress.XtraEditors.TextEdit();
            this.Combobox_otype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Textbox_olimit_price = new DevExpress.XtraEditors.TextEdit();
            this.Combobox_uname = new DevExpress.XtraEditors.LookUpEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
            this.Listbox_o_num = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Combobox_use = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bacode = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_commision = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bank = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bank_owner = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bank_number = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.Checkbox_tema = new System.Windows.Forms.CheckBox();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_pass = new DevExpress.XtraEditors.TextEdit();
            this.Combobox_group = new DevExpress.XtraEditors.LookUpEdit();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_addinput = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Textbox_zipcode = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_cellphone = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_ofax = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_email = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_oaddress1 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_oaddress2 = new DevExpress.XtraEditors.TextEdit();
            this.Button_address_search = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_homepage = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_phone = new DevExpress.XtraEditors.TextEdit();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Textbox_onamed = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_option2 = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_option1 = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_oserial = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_oname = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Textbox_info = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_o_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_onames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_otype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_olimit_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_uname.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bacode.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_commision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_owner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_group.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_zipcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cellphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ofax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oaddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oaddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_homepage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_phone.Properties)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_onamed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oserial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oname.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_info.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(8, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 14);
            this.label1.TabIndex = 20;
            this.label1.Text = "코드:";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(8, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "업체명:";
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(8, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "거래처구분:";
            // 
            // label12
            // 
            this.label12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label12.Location = new System.Drawing.Point(13, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 14);
            this.label12.TabIndex = 23;
            this.label12.Text = "담당자:";
            // 
            // label13
            // 
            this.label13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label13.Location = new System.Drawing.Point(13, 127);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 14);
            this.label13.TabIndex = 32;
            this.label13.Text = "신용한도액:";
            // 
            // Textbox_o_num
            // 
            this.Textbox_o_num.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_o_num.Location = new System.Drawing.Point(161, 51);
            this.Textbox_o_num.Name = "Textbox_o_num";
            this.Textbox_o_num.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 232, 241, 255);
            this.Textbox_o_num.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_o_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_o_num.Properties.MaxLength = 20;
            this.Textbox_o_num.Size = new System.Drawing.Size(164, 20);
            this.Textbox_o_num.TabIndex = 2;
            this.Textbox_o_num.TextChanged += new System.EventHandler(this.Textbox_o_num_TextChanged);
            this.Textbox_o_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_o_num_KeyDown);
            this.Textbox_o_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_o_num_KeyPress);
            this.Textbox_o_num.Leave += new System.EventHandler(this.Textbox_o_num_Leave);
            // 
            // Textbox_onames
            // 
            this.Textbox_onames.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_onames.Location = new System.Drawing.Point(161, 81);
            this.Textbox_onames.Name = "Textbox_onames";
            this.Textbox_onames.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 232, 241, 255);
            this.Textbox_onames.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_onames.Properties.Appearance.Options.UseFont = true;
            this.Textbox_onames.Properties.MaxLength = 50;
            this.Textbox_onames.Size = new System.Drawing.Size(329, 20);
            this.Textbox_onames.TabIndex = 3;
            this.Textbox_onames.TextChanged += new System.EventHandler(this.Textbox_onames_TextChanged);
            this.Textbox_onames.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_onames_KeyPress);
            // 
            // Combobox_otype
            // 
            this.Combobox_otype.Location = new System.Drawing.Point(161, 111);
            this.Combobox_otype.Name = "Combobox_otype";
            this.Combobox_otype.Properties.Appearance.Options.UseFont = true;
            this.Combobox_otype.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_otype.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_otype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_otype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_otype.Size = new System.Drawing.Size(164, 20);
            this.Combobox_otype.TabIndex = 4;
            this.Combobox_otype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_otype_KeyPress);
            // 
            // Textbox_olimit_price
            // 
            this.Textbox_olimit_price.EditValue = "0";
            this.Textbox_olimit_price.Location = new System.Drawing.Point(161, 124);
            this.Textbox_olimit_price.Name = "Textbox_olimit_price";
            this.Textbox_olimit_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_olimit_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_olimit_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_olimit_price.Properties.MaxLength = 10;
            this.Textbox_olimit_price.Size = new System.Drawing.Size(120, 20);
            this.Textbox_olimit_price.TabIndex = 4;
            this.Textbox_olimit_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_olimit_price_KeyPress);
            // 
            // Combobox_uname
            // 
            this.Combobox_uname.Location = new System.Drawing.Point(161, 21);
            this.Combobox_uname.Name = "Combobox_uname";
            this.Combobox_uname.Properties.Appearance.Options.UseFont = true;
            this.Combobox_uname.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_uname.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Combobox_uname.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_uname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_uname.Properties.NullText = "";
            this.Combobox_uname.Properties.ShowHeader = false;
            this.Combobox_uname.Size = new System.Drawing.Size(120, 20);
            this.Combobox_uname.TabIndex = 0;
            this.Combobox_uname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_uname_KeyPress);
            // 
            // Button_input
            // 
            this.Button_input.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_input.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new System.Drawing.Point(376, 309);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(75, 25);
            this.Button_input.TabIndex = 9;
            this.Button_input.Text = "저장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Button_clear
            // 
            this.Button_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_clear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Appearance.Options.UseForeColor = true;
            this.Button_clear.Location = new System.Drawing.Point(456, 309);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new System.Drawing.Size(75, 25);
            this.Button_clear.TabIndex = 10;
            this.Button_clear.Text = "취소";
            this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
            // 
            // Listbox_o_num
            // 
            this.Listbox_o_num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_o_num.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_o_num.ItemHeight = 14;
            this.Listbox_o_num.Location = new System.Drawing.Point(161, 70);
            this.Listbox_o_num.Name = "Listbox_o_num";
            this.Listbox_o_num.Size = new System.Drawing.Size(164, 2);
            this.Listbox_o_num.TabIndex = 1;
            this.Listbox_o_num.Visible = false;
            this.Listbox_o_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listbox_o_num_KeyPress);
            this.Listbox_o_num.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_o_num_MouseUp);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.Combobox_use);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.Textbox_bacode);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.Listbox_o_num);
            this.groupBox2.Controls.Add(this.Textbox_o_num);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.Combobox_otype);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.Textbox_onames);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox2.Location = new System.Drawing.Point(8, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(506, 181);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "기본정보";
            // 
            // Combobox_use
            // 
            this.Combobox_use.Location = new System.Drawing.Point(161, 142);
            this.Combobox_use.Name = "Combobox_use";
            this.Combobox_use.Properties.Appearance.Options.UseFont = true;
            this.Combobox_use.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_use.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_use.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_use.Properties.NullText = "사용";
            this.Combobox_use.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_use.Size = new System.Drawing.Size(120, 20);
            this.Combobox_use.TabIndex = 24;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(8, 145);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "사용:";
            // 
            // Textbox_bacode
            // 
            this.Textbox_bacode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_bacode.Location = new System.Drawing.Point(161, 21);
            this.Textbox_bacode.Name = "Textbox_bacode";
            this.Textbox_bacode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 224, 224);
            this.Textbox_bacode.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_bacode.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bacode.Properties.MaxLength = 30;
            this.Textbox_bacode.Size = new System.Drawing.Size(232, 20);
            this.Textbox_bacode.TabIndex = 1;
            this.Textbox_bacode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_bacode_KeyDown);
            this.Textbox_bacode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bacode_KeyPress);
            // 
            // label19
            // 
            this.label19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label19.Location = new System.Drawing.Point(8, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 14);
            this.label19.TabIndex = 23;
            this.label19.Text = "바코드:";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.labelControl3);
            this.groupBox4.Controls.Add(this.Textbox_commision);
            this.groupBox4.Controls.Add(this.labelControl1);
            this.groupBox4.Controls.Add(this.Textbox_bank);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.Textbox_bank_owner);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.Textbox_bank_number);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.Checkbox_tema);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.Textbox_pass);
            this.groupBox4.Controls.Add(this.Combobox_group);
            this.groupBox4.Controls.Add(this.Combobox_uname);
            this.groupBox4.Controls.Add(this.Textbox_olimit_price);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox4.Location = new System.Drawing.Point(8, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(506, 229);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "기타정보";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(285, 151);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 55;
            this.labelControl3.Text = "%";
            // 
            // Textbox_commision
            // 
            this.Textbox_commision.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Textbox_commision.Location = new System.Drawing.Point(161, 145);
            this.Textbox_commision.Name = "Textbox_commision";
            this.Textbox_commision.Properties.Appearance.Options.UseFont = true;
            this.Textbox_commision.Properties.AppearanceFocused.Options.UseFont = true;
            this.Textbox_commision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Textbox_commision.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Textbox_commision.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Textbox_commision.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Textbox_commision.Size = new System.Drawing.Size(120, 20);
            this.Textbox_commision.TabIndex = 54;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(13, 151);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 14);
            this.labelControl1.TabIndex = 53;
            this.labelControl1.Text = "판매수수료:";
            // 
            // Textbox_bank
            // 
            this.Textbox_bank.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_bank.Location = new System.Drawing.Point(161, 73);
            this.Textbox_bank.Name = "Textbox_bank";
            this.Textbox_bank.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank.Properties.MaxLength = 20;
            this.Textbox_bank.Size = new System.Drawing.Size(120, 20);
            this.Textbox_bank.TabIndex = 2;
            this.Textbox_bank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bank_name_KeyPress);
            // 
            // label22
            // 
            this.label22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label22.Location = new System.Drawing.Point(13, 76);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(34, 14);
            this.label22.TabIndex = 51;
            this.label22.Text = "은행명:";
            // 
            // Textbox_bank_owner
            // 
            this.Textbox_bank_owner.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_bank_owner.Location = new System.Drawing.Point(161, 99);
            this.Textbox_bank_owner.Name = "Textbox_bank_owner";
            this.Textbox_bank_owner.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank_owner.Properties.MaxLength = 20;
            this.Textbox_bank_owner.Size = new System.Drawing.Size(120, 20);
            this.Textbox_bank_owner.TabIndex = 3;
            this.Textbox_bank_owner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bank_owner_KeyPress);
            // 
            // label21
            // 
            this.label21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label21.Location = new System.Drawing.Point(13, 102);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(34, 14);
            this.label21.TabIndex = 49;
            this.label21.Text = "예금주:";
            // 
            // Textbox_bank_number
            // 
            this.Textbox_bank_number.Location = new System.Drawing.Point(161, 47);
            this.Textbox_bank_number.Name = "Textbox_bank_number";
            this.Textbox_bank_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank_number.Properties.MaxLength = 20;
            this.Textbox_bank_number.Size = new System.Drawing.Size(188, 20);
            this.Textbox_bank_number.TabIndex = 1;
            this.Textbox_bank_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bank_KeyPress);
            // 
            // label20
            // 
            this.label20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label20.Location = new System.Drawing.Point(13, 50);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 14);
            this.label20.TabIndex = 47;
            this.label20.Text = "거래처계좌:";
            // 
            // Checkbox_tema
            // 
            this.Checkbox_tema.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_tema.Location = new System.Drawing.Point(161, 196);
            this.Checkbox_tema.Name = "Checkbox_tema";
            this.Checkbox_tema.Size = new System.Drawing.Size(316, 21);
            this.Checkbox_tema.TabIndex = 6;
            this.Checkbox_tema.Text = "체크시적용";
            this.Checkbox_tema.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_tema_KeyPress_1);
            // 
            // label15
            // 
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label15.Location = new System.Drawing.Point(313, 111);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 14);
            this.label15.TabIndex = 44;
            this.label15.Text = "비밀번호:";
            this.label15.Visible = false;
            // 
            // Textbox_pass
            // 
            this.Textbox_pass.Location = new System.Drawing.Point(317, 133);
            this.Textbox_pass.Name = "Textbox_pass";
            this.Textbox_pass.Properties.Appearance.Options.UseFont = true;
            this.Textbox_pass.Properties.MaxLength = 20;
            this.Textbox_pass.Size = new System.Drawing.Size(52, 20);
            this.Textbox_pass.TabIndex = 3;
            this.Textbox_pass.Visible = false;
            this.Textbox_pass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_pass_KeyPress_1);
            // 
            // Combobox_group
            // 
            this.Combobox_group.Location = new System.Drawing.Point(161, 172);
            this.Combobox_group.Name = "Combobox_group";
            this.Combobox_group.Properties.Appearance.Options.UseFont = true;
            this.Combobox_group.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_group.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Combobox_group.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_group.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_group.Properties.NullText = "";
            this.Combobox_group.Size = new System.Drawing.Size(120, 20);
            this.Combobox_group.TabIndex = 5;
            this.Combobox_group.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_group_KeyPress_1);
            // 
            // label16
            // 
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.Location = new System.Drawing.Point(13, 199);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 14);
            this.label16.TabIndex = 45;
            this.label16.Text = "테마적용:";
            // 
            // label11
            // 
            this.label11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label11.Location = new System.Drawing.Point(13, 175);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 14);
            this.label11.TabIndex = 43;
            this.label11.Text = "단가그룹:";
            // 
            // Label_option
            // 
            this.Label_option.Location = new System.Drawing.Point(17, 277);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(166, 14);
            this.Label_option.TabIndex = 21;
            this.Label_option.Text = "새로운 거래처의 정보를 등록합니다.";
            // 
            // Button_addinput
            // 
            this.Button_addinput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_addinput.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_addinput.Appearance.Options.UseFont = true;
            this.Button_addinput.Appearance.Options.UseForeColor = true;
            this.Button_addinput.Location = new System.Drawing.Point(210, 309);
            this.Button_addinput.Name = "Button_addinput";
            this.Button_addinput.Size = new System.Drawing.Size(160, 25);
            this.Button_addinput.TabIndex = 8;
            this.Button_addinput.Text = "저장후추가";
            this.Button_addinput.Click += new System.EventHandler(this.Button_addinput_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.AppearancePage.Header.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.tabControl1.Location = new System.Drawing.Point(8, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(524, 297);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage4,
            this.tabPage3,
            this.tabPage2,
            this.tabPage5});
            this.tabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl1_Enter);
            this.tabControl1.Enter += new System.EventHandler(this.tabControl1_Enter);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(522, 263);
            this.tabPage1.Text = "기본정보입력";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.webBrowser);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(522, 263);
            this.tabPage4.Text = "연락처";
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(245, 225);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(41, 20);
            this.webBrowser.TabIndex = 5;
            this.webBrowser.Visible = false;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.Textbox_zipcode);
            this.groupBox1.Controls.Add(this.Textbox_cellphone);
            this.groupBox1.Controls.Add(this.Textbox_ofax);
            this.groupBox1.Controls.Add(this.Textbox_email);
            this.groupBox1.Controls.Add(this.Textbox_oaddress1);
            this.groupBox1.Controls.Add(this.Textbox_oaddress2);
            this.groupBox1.Controls.Add(this.Button_address_search);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.Textbox_homepage);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Textbox_phone);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(506, 210);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "연락처";
            // 
            // Textbox_zipcode
            // 
            this.Textbox_zipcode.Location = new System.Drawing.Point(161, 150);
            this.Textbox_zipcode.Name = "Textbox_zipcode";
            this.Textbox_zipcode.Properties.Appearance.Options.UseFont = true;
            this.Textbox_zipcode.Properties.MaxLength = 8;
            this.Textbox_zipcode.Size = new System.Drawing.Size(52, 20);
            this.Textbox_zipcode.TabIndex = 32;
            // 
            // Textbox_cellphone
            // 
            this.Textbox_cellphone.Location = new System.Drawing.Point(161, 47);
            this.Textbox_cellphone.Name = "Textbox_cellphone";
            this.Textbox_cellphone.Properties.Appearance.Options.UseFont = true;
            this.Textbox_cellphone.Properties.MaxLength = 20;
            this.Textbox_cellphone.Size = new System.Drawing.Size(120, 20);
            this.Textbox_cellphone.TabIndex = 1;
            this.Textbox_cellphone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_cellphone_KeyPress_1);
            // 
            // Textbox_ofax
            // 
            this.Textbox_ofax.Location = new System.Drawing.Point(161, 73);
            this.Textbox_ofax.Name = "Textbox_ofax";
            this.Textbox_ofax.Properties.Appearance.Options.UseFont = true;
            this.Textbox_ofax.Properties.MaxLength = 20;
            this.Textbox_ofax.Size = new System.Drawing.Size(120, 20);
            this.Textbox_ofax.TabIndex = 2;
            this.Textbox_ofax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_ofax_KeyPress_1);
            // 
            // Textbox_email
            // 
            this.Textbox_email.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_email.Location = new System.Drawing.Point(161, 124);
            this.Textbox_email.Name = "Textbox_email";
            this.Textbox_email.Properties.Appearance.Options.UseFont = true;
            this.Textbox_email.Properties.MaxLength = 50;
            this.Textbox_email.Size = new System.Drawing.Size(319, 20);
            this.Textbox_email.TabIndex = 4;
            this.Textbox_email.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_email_KeyPress_1);
            // 
            // Textbox_oaddress1
            // 
            this.Textbox_oaddress1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_oaddress1.Location = new System.Drawing.Point(217, 150);
            this.Textbox_oaddress1.Name = "Textbox_oaddress1";
            this.Textbox_oaddress1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_oaddress1.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_oaddress1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_oaddress1.Properties.MaxLength = 30;
            this.Textbox_oaddress1.Size = new System.Drawing.Size(263, 20);
            this.Textbox_oaddress1.TabIndex = 5;
            this.Textbox_oaddress1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_oaddress1_KeyPress);
            this.Textbox_oaddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_oaddress1_KeyUp);
            // 
            // Textbox_oaddress2
            // 
            this.Textbox_oaddress2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_oaddress2.Location = new System.Drawing.Point(161, 176);
            this.Textbox_oaddress2.Name = "Textbox_oaddress2";
            this.Textbox_oaddress2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_oaddress2.Properties.MaxLength = 30;
            this.Textbox_oaddress2.Size = new System.Drawing.Size(319, 20);
            this.Textbox_oaddress2.TabIndex = 7;
            this.Textbox_oaddress2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_oaddress2_KeyPress);
            // 
            // Button_address_search
            // 
            this.Button_address_search.Appearance.Options.UseFont = true;
            this.Button_address_search.ImageIndex = 0;
            this.Button_address_search.Location = new System.Drawing.Point(456, 68);
            this.Button_address_search.Name = "Button_address_search";
            this.Button_address_search.Size = new System.Drawing.Size(24, 25);
            this.Button_address_search.TabIndex = 6;
            this.Button_address_search.Text = "...";
            this.Button_address_search.Visible = false;
            this.Button_address_search.Click += new System.EventHandler(this.Button_address_search_Click);
            // 
            // label6
            // 
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(13, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 14);
            this.label6.TabIndex = 28;
            this.label6.Text = "팩스번호:";
            // 
            // label7
            // 
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label7.Location = new System.Drawing.Point(13, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 14);
            this.label7.TabIndex = 29;
            this.label7.Text = "이메일:";
            // 
            // label8
            // 
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label8.Location = new System.Drawing.Point(13, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 14);
            this.label8.TabIndex = 30;
            this.label8.Text = "홈페이지:";
            // 
            // label9
            // 
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label9.Location = new System.Drawing.Point(13, 152);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 14);
            this.label9.TabIndex = 31;
            this.label9.Text = "주소:";
            // 
            // Textbox_homepage
            // 
            this.Textbox_homepage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_homepage.Location = new System.Drawing.Point(161, 99);
            this.Textbox_homepage.Name = "Textbox_homepage";
            this.Textbox_homepage.Properties.Appearance.Options.UseFont = true;
            this.Textbox_homepage.Properties.MaxLength = 50;
            this.Textbox_homepage.Size = new System.Drawing.Size(319, 20);
            this.Textbox_homepage.TabIndex = 3;
            this.Textbox_homepage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_homepage_KeyPress_1);
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(13, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 14);
            this.label5.TabIndex = 27;
            this.label5.Text = "휴대전화:";
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(13, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 25;
            this.label4.Text = "전화번호:";
            // 
            // Textbox_phone
            // 
            this.Textbox_phone.Location = new System.Drawing.Point(161, 21);
            this.Textbox_phone.Name = "Textbox_phone";
            this.Textbox_phone.Properties.Appearance.Options.UseFont = true;
            this.Textbox_phone.Properties.MaxLength = 20;
            this.Textbox_phone.Size = new System.Drawing.Size(120, 20);
            this.Textbox_phone.TabIndex = 0;
            this.Textbox_phone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_phone_KeyPress_1);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(522, 263);
            this.tabPage3.Text = "업체정보";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.Textbox_onamed);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.Textbox_option2);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.Textbox_option1);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.Textbox_oserial);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.Textbox_oname);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox3.Location = new System.Drawing.Point(8, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(506, 171);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "업체정보";
            // 
            // Textbox_onamed
            // 
            this.Textbox_onamed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_onamed.Location = new System.Drawing.Point(161, 21);
            this.Textbox_onamed.Name = "Textbox_onamed";
            this.Textbox_onamed.Properties.Appearance.Options.UseFont = true;
            this.Textbox_onamed.Properties.MaxLength = 50;
            this.Textbox_onamed.Size = new System.Drawing.Size(328, 20);
            this.Textbox_onamed.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label23.Location = new System.Drawing.Point(13, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 14);
            this.label23.TabIndex = 34;
            this.label23.Text = "사업장명:";
            // 
            // Textbox_option2
            // 
            this.Textbox_option2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_option2.Location = new System.Drawing.Point(161, 141);
            this.Textbox_option2.Name = "Textbox_option2";
            this.Textbox_option2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_option2.Properties.MaxLength = 20;
            this.Textbox_option2.Size = new System.Drawing.Size(140, 20);
            this.Textbox_option2.TabIndex = 4;
            this.Textbox_option2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_option2_KeyPress_1);
            // 
            // label18
            // 
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label18.Location = new System.Drawing.Point(13, 144);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(24, 14);
            this.label18.TabIndex = 30;
            this.label18.Text = "종목:";
            // 
            // Textbox_option1
            // 
            this.Textbox_option1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_option1.Location = new System.Drawing.Point(161, 111);
            this.Textbox_option1.Name = "Textbox_option1";
            this.Textbox_option1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_option1.Properties.MaxLength = 20;
            this.Textbox_option1.Size = new System.Drawing.Size(140, 20);
            this.Textbox_option1.TabIndex = 3;
            this.Textbox_option1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_option1_KeyPress_1);
            // 
            // label17
            // 
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label17.Location = new System.Drawing.Point(13, 114);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 14);
            this.label17.TabIndex = 28;
            this.label17.Text = "업태:";
            // 
            // Textbox_oserial
            // 
            this.Textbox_oserial.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_oserial.Location = new System.Drawing.Point(161, 81);
            this.Textbox_oserial.Name = "Textbox_oserial";
            this.Textbox_oserial.Properties.Appearance.Options.UseFont = true;
            this.Textbox_oserial.Properties.MaxLength = 15;
            this.Textbox_oserial.Size = new System.Drawing.Size(188, 20);
            this.Textbox_oserial.TabIndex = 2;
            this.Textbox_oserial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_oserial_KeyPress_1);
            // 
            // label14
            // 
            this.label14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label14.Location = new System.Drawing.Point(13, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 14);
            this.label14.TabIndex = 26;
            this.label14.Text = "사업자번호:";
            // 
            // Textbox_oname
            // 
            this.Textbox_oname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_oname.Location = new System.Drawing.Point(161, 51);
            this.Textbox_oname.Name = "Textbox_oname";
            this.Textbox_oname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_oname.Properties.MaxLength = 20;
            this.Textbox_oname.Size = new System.Drawing.Size(188, 20);
            this.Textbox_oname.TabIndex = 1;
            this.Textbox_oname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_oname_KeyPress_1);
            // 
            // label10
            // 
            this.label10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label10.Location = new System.Drawing.Point(13, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 14);
            this.label10.TabIndex = 24;
            this.label10.Text = "성명(대표):";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(522, 263);
            this.tabPage2.Text = "사업자정보입력";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox5);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(522, 263);
            this.tabPage5.Text = "메모";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.Textbox_info);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox5.Location = new System.Drawing.Point(8, 9);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(506, 210);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "메모";
            // 
            // Textbox_info
            // 
            this.Textbox_info.Location = new System.Drawing.Point(6, 21);
            this.Textbox_info.Name = "Textbox_info";
            this.Textbox_info.Properties.Appearance.Options.UseFont = true;
            this.Textbox_info.Size = new System.Drawing.Size(494, 183);
            this.Textbox_info.TabIndex = 2;
            // 
            // INPUTOFFICE
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(541, 343);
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
            this.Name = "INPUTOFFICE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "basic_04_01";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTOFFICE_Closing);
            this.Load += new System.EventHandler(this.INPUTOFFICE_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Button_clear_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_o_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_onames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_otype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_olimit_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_uname.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bacode.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_commision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_owner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_group.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_zipcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cellphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ofax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oaddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oaddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_homepage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_phone.Properties)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_onamed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oserial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oname.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_info.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.TextEdit Textbox_o_num;
        private DevExpress.XtraEditors.TextEdit Textbox_onames;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_otype;
        private DevExpress.XtraEditors.TextEdit Textbox_olimit_price;
        private DevExpress.XtraEditors.LookUpEdit Combobox_uname;
        private DevExpress.XtraEditors.SimpleButton Button_input;
        private DevExpress.XtraEditors.SimpleButton Button_clear;
        private System.Windows.Forms.ListBox Listbox_o_num;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private DevExpress.XtraEditors.SimpleButton Button_addinput;
        private XtraTabControl tabControl1;
        private XtraTabPage tabPage1;
        private XtraTabPage tabPage2;
        private XtraTabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.TextEdit Textbox_option2;
        private DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.TextEdit Textbox_option1;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.TextEdit Textbox_oserial;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.TextEdit Textbox_oname;
        private DevExpress.XtraEditors.LabelControl label10;
        private System.Windows.Forms.CheckBox Checkbox_tema;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.TextEdit Textbox_pass;
        private DevExpress.XtraEditors.LookUpEdit Combobox_group;
        private DevExpress.XtraEditors.LabelControl label11;
        private XtraTabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit Textbox_cellphone;
        private DevExpress.XtraEditors.TextEdit Textbox_ofax;
        private DevExpress.XtraEditors.TextEdit Textbox_email;
        private DevExpress.XtraEditors.TextEdit Textbox_oaddress1;
        private DevExpress.XtraEditors.TextEdit Textbox_oaddress2;
        private DevExpress.XtraEditors.SimpleButton Button_address_search;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.TextEdit Textbox_homepage;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.TextEdit Textbox_phone;
        private DevExpress.XtraEditors.TextEdit Textbox_zipcode;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.TextEdit Textbox_bacode;
        private XtraTabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.LabelControl label20;
        private DevExpress.XtraEditors.TextEdit Textbox_bank_owner;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label22;
        private DevExpress.XtraEditors.TextEdit Textbox_bank;
        private DevExpress.XtraEditors.TextEdit Textbox_bank_number;
        private DevExpress.XtraEditors.TextEdit Textbox_onamed;
        private DevExpress.XtraEditors.LabelControl label23;
        private DevExpress.XtraEditors.MemoEdit Textbox_info;
        private LabelControl labelControl2;
        private ComboBoxEdit Combobox_use;
        private LabelControl labelControl3;
        private SpinEdit Textbox_commision;
        private LabelControl labelControl1;
        private System.Windows.Forms.WebBrowser webBrowser;

    }
}
