namespace selvalin
{
    partial class ADDPRODUCT_BOM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Listbox_product = new System.Windows.Forms.ListBox();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_p_num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_pstandard = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_unit = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.Label_punit = new DevExpress.XtraEditors.LabelControl();
            this.Button_addproduct = new DevExpress.XtraEditors.SimpleButton();
            this.Button_exit = new DevExpress.XtraEditors.SimpleButton();
            this.Button_addgo = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_p_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pstandard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_unit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.Listbox_product);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Button_search);
            this.groupBox1.Controls.Add(this.Textbox_p_num);
            this.groupBox1.Controls.Add(this.Textbox_pstandard);
            this.groupBox1.Controls.Add(this.Textbox_unit);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Label_punit);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 107);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "상품입력";
            // 
            // Listbox_product
            // 
            this.Listbox_product.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_product.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_product.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listbox_product.ItemHeight = 14;
            this.Listbox_product.Location = new System.Drawing.Point(131, 38);
            this.Listbox_product.Name = "Listbox_product";
            this.Listbox_product.Size = new System.Drawing.Size(244, 30);
            this.Listbox_product.TabIndex = 134;
            this.Listbox_product.Visible = false;
            this.Listbox_product.SelectedValueChanged += new System.EventHandler(this.Listbox_product_SelectedValueChanged);
            this.Listbox_product.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_product_KeyUp);
            this.Listbox_product.Leave += new System.EventHandler(this.Listbox_product_Leave);
            this.Listbox_product.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_product_MouseUp);
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(10, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "상품명:";
            // 
            // Button_search
            // 
            this.Button_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Appearance.Options.UseForeColor = true;
            this.Button_search.ImageIndex = 0;
            this.Button_search.Location = new System.Drawing.Point(297, 18);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(168, 25);
            this.Button_search.TabIndex = 1;
            this.Button_search.Text = "상품선택(&F)";
            this.Button_search.Click += new System.EventHandler(this.Button_search_Click);
            // 
            // Textbox_p_num
            // 
            this.Textbox_p_num.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_p_num.Location = new System.Drawing.Point(131, 21);
            this.Textbox_p_num.Name = "Textbox_p_num";
            this.Textbox_p_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_p_num.Properties.MaxLength = 50;
            this.Textbox_p_num.Size = new System.Drawing.Size(160, 20);
            this.Textbox_p_num.TabIndex = 0;
            this.Textbox_p_num.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_p_num_KeyUp);
            this.Textbox_p_num.Leave += new System.EventHandler(this.Textbox_p_num_Leave);
            // 
            // Textbox_pstandard
            // 
            this.Textbox_pstandard.Location = new System.Drawing.Point(131, 47);
            this.Textbox_pstandard.Name = "Textbox_pstandard";
            this.Textbox_pstandard.Properties.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.Textbox_pstandard.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_pstandard.Properties.Appearance.Options.UseFont = true;
            this.Textbox_pstandard.Properties.ReadOnly = true;
            this.Textbox_pstandard.Size = new System.Drawing.Size(160, 20);
            this.Textbox_pstandard.TabIndex = 2;
            // 
            // Textbox_unit
            // 
            this.Textbox_unit.EditValue = "1";
            this.Textbox_unit.Location = new System.Drawing.Point(131, 73);
            this.Textbox_unit.Name = "Textbox_unit";
            this.Textbox_unit.Properties.Appearance.Options.UseFont = true;
            this.Textbox_unit.Properties.MaxLength = 10;
            this.Textbox_unit.Size = new System.Drawing.Size(160, 20);
            this.Textbox_unit.TabIndex = 3;
            this.Textbox_unit.Enter += new System.EventHandler(this.Textbox_unit_Enter);
            this.Textbox_unit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_unit_KeyUp);
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(10, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "수량:";
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(10, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "규격:";
            // 
            // Label_punit
            // 
            this.Label_punit.Location = new System.Drawing.Point(234, 75);
            this.Label_punit.Name = "Label_punit";
            this.Label_punit.Size = new System.Drawing.Size(0, 14);
            this.Label_punit.TabIndex = 15;
            // 
            // Button_addproduct
            // 
            this.Button_addproduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_addproduct.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_addproduct.Appearance.Options.UseFont = true;
            this.Button_addproduct.Appearance.Options.UseForeColor = true;
            this.Button_addproduct.Location = new System.Drawing.Point(279, 120);
            this.Button_addproduct.Name = "Button_addproduct";
            this.Button_addproduct.Size = new System.Drawing.Size(96, 25);
            this.Button_addproduct.TabIndex = 2;
            this.Button_addproduct.Text = "저 장";
            this.Button_addproduct.Click += new System.EventHandler(this.Button_addproduct_Click);
            // 
            // Button_exit
            // 
            this.Button_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_exit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_exit.Appearance.Options.UseFont = true;
            this.Button_exit.Appearance.Options.UseForeColor = true;
            this.Button_exit.Location = new System.Drawing.Point(379, 120);
            this.Button_exit.Name = "Button_exit";
            this.Button_exit.Size = new System.Drawing.Size(96, 25);
            this.Button_exit.TabIndex = 3;
            this.Button_exit.Text = "취 소";
            this.Button_exit.Click += new System.EventHandler(this.Button_exit_Click);
            // 
            // Button_addgo
            // 
            this.Button_addgo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_addgo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_addgo.Appearance.Options.UseFont = true;
            this.Button_addgo.Appearance.Options.UseForeColor = true;
            this.Button_addgo.Location = new System.Drawing.Point(109, 120);
            this.Button_addgo.Name = "Button_addgo";
            this.Button_addgo.Size = new System.Drawing.Size(166, 25);
            this.Button_addgo.TabIndex = 1;
            this.Button_addgo.Text = "저장후추가";
            this.Button_addgo.Click += new System.EventHandler(this.Button_addgo_Click);
            this.Button_addgo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Button_addgo_KeyUp);
            // 
            // ADDPRODUCT_BOM
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(485, 154);
            this.Controls.Add(this.Button_addgo);
            this.Controls.Add(this.Button_addproduct);
            this.Controls.Add(this.Button_exit);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ADDPRODUCT_BOM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "etc_05";
            this.Activated += new System.EventHandler(this.ADDPRODUCT_BOM_Activated);
            this.Load += new System.EventHandler(this.ADDPRODUCT_BOM_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ADDPRODUCT_BOM_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_p_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pstandard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_unit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox Listbox_product;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.SimpleButton Button_search;
        private DevExpress.XtraEditors.TextEdit Textbox_p_num;
        private DevExpress.XtraEditors.TextEdit Textbox_pstandard;
        private DevExpress.XtraEditors.TextEdit Textbox_unit;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl Label_punit;
        private DevExpress.XtraEditors.SimpleButton Button_addproduct;
        private DevExpress.XtraEditors.SimpleButton Button_exit;
        private DevExpress.XtraEditors.SimpleButton Button_addgo;
    }
}
