namespace selvalin
{
    partial class BillAlert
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
            this.Listview_bill = new System.Windows.Forms.ListView();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Button_billl = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Listview_bill
            // 
            this.Listview_bill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listview_bill.FullRowSelect = true;
            this.Listview_bill.GridLines = true;
            this.Listview_bill.Location = new System.Drawing.Point(8, 64);
            this.Listview_bill.MultiSelect = false;
            this.Listview_bill.Name = "Listview_bill";
            this.Listview_bill.Size = new System.Drawing.Size(434, 138);
            this.Listview_bill.TabIndex = 1;
            this.Listview_bill.UseCompatibleStateImageBehavior = false;
            this.Listview_bill.View = System.Windows.Forms.View.SmallIcon;
            this.Listview_bill.DoubleClick += new System.EventHandler(this.Listview_bill_DoubleClick);
            // 
            // label1
            // 
            this.label1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(204, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "만기일이 지난 미결제 어음의 리스트 입니다.";
            // 
            // Button_billl
            // 
            this.Button_billl.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_billl.Appearance.Options.UseFont = true;
            this.Button_billl.Appearance.Options.UseForeColor = true;
            this.Button_billl.Location = new System.Drawing.Point(8, 38);
            this.Button_billl.Name = "Button_billl";
            this.Button_billl.Size = new System.Drawing.Size(122, 22);
            this.Button_billl.TabIndex = 2;
            this.Button_billl.Text = "어음처리";
            this.Button_billl.Click += new System.EventHandler(this.Button_billl_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Listview_bill);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Button_billl);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(450, 210);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "어음 만기일";
            // 
            // BillAlert
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(464, 225);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BillAlert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "etc_07";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.BillAlert_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private System.Windows.Forms.ListView Listview_bill;
        private DevExpress.XtraEditors.SimpleButton Button_billl;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
