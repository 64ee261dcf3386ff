namespace selvalin
{
    partial class RECALCU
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_start = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_end = new DevExpress.XtraEditors.TextEdit();
            this.Button_search1 = new DevExpress.XtraEditors.SimpleButton();
            this.Button_search2 = new DevExpress.XtraEditors.SimpleButton();
            this.Button_go = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Listbox = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Listbox_product1 = new System.Windows.Forms.ListBox();
            this.Listbox_product2 = new System.Windows.Forms.ListBox();
            this.Label_ing = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_end.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Textbox_start);
            this.groupBox1.Controls.Add(this.Textbox_end);
            this.groupBox1.Controls.Add(this.Button_search1);
            this.groupBox1.Controls.Add(this.Button_search2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.groupBox1.Location = new System.Drawing.Point(8, 219);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(921, 51);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "상품 선택";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(456, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(9, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "~";
            // 
            // Textbox_start
            // 
            this.Textbox_start.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_start.Location = new System.Drawing.Point(155, 21);
            this.Textbox_start.Name = "Textbox_start";
            this.Textbox_start.Properties.MaxLength = 30;
            this.Textbox_start.Size = new System.Drawing.Size(262, 20);
            this.Textbox_start.TabIndex = 0;
            this.Textbox_start.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_start_KeyUp);
            this.Textbox_start.Leave += new System.EventHandler(this.Textbox_start_Leave_1);
            // 
            // Textbox_end
            // 
            this.Textbox_end.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_end.Location = new System.Drawing.Point(471, 21);
            this.Textbox_end.Name = "Textbox_end";
            this.Textbox_end.Properties.MaxLength = 30;
            this.Textbox_end.Size = new System.Drawing.Size(244, 20);
            this.Textbox_end.TabIndex = 2;
            this.Textbox_end.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_end_KeyUp);
            this.Textbox_end.Leave += new System.EventHandler(this.Textbox_end_Leave_1);
            // 
            // Button_search1
            // 
            this.Button_search1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search1.Appearance.Options.UseForeColor = true;
            this.Button_search1.ImageIndex = 0;
            this.Button_search1.Location = new System.Drawing.Point(423, 19);
            this.Button_search1.Name = "Button_search1";
            this.Button_search1.Size = new System.Drawing.Size(24, 25);
            this.Button_search1.TabIndex = 1;
            this.Button_search1.Text = "...";
            this.Button_search1.Click += new System.EventHandler(this.Button_search1_Click);
            // 
            // Button_search2
            // 
            this.Button_search2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search2.Appearance.Options.UseForeColor = true;
            this.Button_search2.ImageIndex = 0;
            this.Button_search2.Location = new System.Drawing.Point(719, 19);
            this.Button_search2.Name = "Button_search2";
            this.Button_search2.Size = new System.Drawing.Size(24, 25);
            this.Button_search2.TabIndex = 3;
            this.Button_search2.Text = "...";
            this.Button_search2.Click += new System.EventHandler(this.Button_search2_Click);
            // 
            // Button_go
            // 
            this.Button_go.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_go.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_go.Appearance.Options.UseFont = true;
            this.Button_go.Appearance.Options.UseForeColor = true;
            this.Button_go.Location = new System.Drawing.Point(569, 447);
            this.Button_go.Name = "Button_go";
            this.Button_go.Size = new System.Drawing.Size(358, 25);
            this.Button_go.TabIndex = 4;
            this.Button_go.Tag = "Start";
            this.Button_go.Text = "원가 재계산 시작(&S)";
            this.Button_go.Click += new System.EventHandler(this.Button_go_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(330, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "상품입출고의 잦은 변경은 부정확한 원가산정의 원인이 될 수 있습니다. ";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(418, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "원가재계산을 통해 매출이나 반품 등 입출고된 상품에 대한 정확한 원가를 다시 산출합니다.";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(156, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "원가를 계산할 상품을 선택하세요.";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(268, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "상품을 선택하지 않으면 모든 상품의 원가를 재계산합니다.";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.groupBox2.Location = new System.Drawing.Point(8, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(921, 197);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "원가 재계산시 주의사항";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(16, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(384, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "만약, 재계산 도중에 중지해야할 경우 차후에 다시한번 재계산을 실행하시면 됩니다.";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(384, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "선택한 상품이 많거나 상품에 대한 거래량이 많을경우 다소 시간이 걸릴수 있습니다.";
            // 
            // Listbox
            // 
            this.Listbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Listbox.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.Listbox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.Listbox.FullRowSelect = true;
            this.Listbox.GridLines = true;
            this.Listbox.Location = new System.Drawing.Point(8, 283);
            this.Listbox.MultiSelect = false;
            this.Listbox.Name = "Listbox";
            this.Listbox.Size = new System.Drawing.Size(921, 158);
            this.Listbox.TabIndex = 10;
            this.Listbox.UseCompatibleStateImageBehavior = false;
            this.Listbox.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "재계산 항목";
            this.columnHeader1.Width = 520;
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Listbox_product1
            // 
            this.Listbox_product1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_product1.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.Listbox_product1.ItemHeight = 14;
            this.Listbox_product1.Location = new System.Drawing.Point(163, 259);
            this.Listbox_product1.Name = "Listbox_product1";
            this.Listbox_product1.Size = new System.Drawing.Size(262, 88);
            this.Listbox_product1.TabIndex = 11;
            // 
            // Listbox_product2
            // 
            this.Listbox_product2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_product2.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.Listbox_product2.ItemHeight = 14;
            this.Listbox_product2.Location = new System.Drawing.Point(479, 259);
            this.Listbox_product2.Name = "Listbox_product2";
            this.Listbox_product2.Size = new System.Drawing.Size(244, 88);
            this.Listbox_product2.TabIndex = 12;
            // 
            // Label_ing
            // 
            this.Label_ing.Location = new System.Drawing.Point(12, 446);
            this.Label_ing.Name = "Label_ing";
            this.Label_ing.Size = new System.Drawing.Size(0, 14);
            this.Label_ing.TabIndex = 14;
            // 
            // RECALCU
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(945, 485);
            this.Controls.Add(this.Label_ing);
            this.Controls.Add(this.Listbox_product2);
            this.Controls.Add(this.Listbox_product1);
            this.Controls.Add(this.Listbox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button_go);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RECALCU";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RECALCU";
            this.Load += new System.EventHandler(this.RECALCU_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RECALCU_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_end.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit Textbox_start;
        private DevExpress.XtraEditors.TextEdit Textbox_end;
        private DevExpress.XtraEditors.SimpleButton Button_search1;
        private DevExpress.XtraEditors.SimpleButton Button_search2;
        private DevExpress.XtraEditors.SimpleButton Button_go;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private System.Windows.Forms.ListView Listbox;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ListBox Listbox_product1;
        private System.Windows.Forms.ListBox Listbox_product2;
        private DevExpress.XtraEditors.LabelControl Label_ing;
    }
}
