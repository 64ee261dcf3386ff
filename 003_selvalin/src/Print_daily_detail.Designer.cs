namespace selvalin
{
    partial class Print_daily_detail
    {
        private System.ComponentModel.Container components = null;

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

        private void InitializeComponent()
        {
            this.Button_print = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.Button_setting = new DevExpress.XtraEditors.SimpleButton();
            this.Button_far = new DevExpress.XtraEditors.SimpleButton();
            this.Button_zoom = new DevExpress.XtraEditors.SimpleButton();
            this.Button_first = new DevExpress.XtraEditors.SimpleButton();
            this.Button_last = new DevExpress.XtraEditors.SimpleButton();
            this.Button_next = new DevExpress.XtraEditors.SimpleButton();
            this.Button_pre = new DevExpress.XtraEditors.SimpleButton();
            this.Button_end = new DevExpress.XtraEditors.SimpleButton();
            this.Viewer = new System.Windows.Forms.PrintPreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_print
            // 
            this.Button_print.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_print.Appearance.Options.UseFont = true;
            this.Button_print.Appearance.Options.UseForeColor = true;
            this.Button_print.Location = new System.Drawing.Point(408, 9);
            this.Button_print.Name = "Button_print";
            this.Button_print.Size = new System.Drawing.Size(75, 24);
            this.Button_print.TabIndex = 0;
            this.Button_print.Text = "인쇄(&P)";
            this.Button_print.Click += new System.EventHandler(this.Button_print_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Button_setting);
            this.panel1.Controls.Add(this.Button_far);
            this.panel1.Controls.Add(this.Button_zoom);
            this.panel1.Controls.Add(this.Button_first);
            this.panel1.Controls.Add(this.Button_last);
            this.panel1.Controls.Add(this.Button_next);
            this.panel1.Controls.Add(this.Button_pre);
            this.panel1.Controls.Add(this.Button_end);
            this.panel1.Controls.Add(this.Button_print);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 43);
            this.panel1.TabIndex = 2;
            // 
            // Button_setting
            // 
            this.Button_setting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_setting.Appearance.Options.UseFont = true;
            this.Button_setting.Appearance.Options.UseForeColor = true;
            this.Button_setting.Location = new System.Drawing.Point(8, 9);
            this.Button_setting.Name = "Button_setting";
            this.Button_setting.Size = new System.Drawing.Size(88, 24);
            this.Button_setting.TabIndex = 8;
            this.Button_setting.Text = "페이지설정";
            this.Button_setting.Visible = false;
            this.Button_setting.Click += new System.EventHandler(this.Button_setting_Click);
            // 
            // Button_far
            // 
            this.Button_far.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_far.Appearance.Options.UseFont = true;
            this.Button_far.Appearance.Options.UseForeColor = true;
            this.Button_far.Location = new System.Drawing.Point(344, 9);
            this.Button_far.Name = "Button_far";
            this.Button_far.Size = new System.Drawing.Size(40, 24);
            this.Button_far.TabIndex = 6;
            this.Button_far.Text = "축소";
            this.Button_far.Click += new System.EventHandler(this.Button_far_Click);
            // 
            // Button_zoom
            // 
            this.Button_zoom.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_zoom.Appearance.Options.UseFont = true;
            this.Button_zoom.Appearance.Options.UseForeColor = true;
            this.Button_zoom.Location = new System.Drawing.Point(304, 9);
            this.Button_zoom.Name = "Button_zoom";
            this.Button_zoom.Size = new System.Drawing.Size(40, 24);
            this.Button_zoom.TabIndex = 5;
            this.Button_zoom.Text = "확대";
            this.Button_zoom.Click += new System.EventHandler(this.Button_zoom_Click);
            // 
            // Button_first
            // 
            this.Button_first.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_first.Appearance.Options.UseFont = true;
            this.Button_first.Appearance.Options.UseForeColor = true;
            this.Button_first.Location = new System.Drawing.Point(120, 9);
            this.Button_first.Name = "Button_first";
            this.Button_first.Size = new System.Drawing.Size(40, 24);
            this.Button_first.TabIndex = 1;
            this.Button_first.Text = "|<<";
            this.Button_first.Click += new System.EventHandler(this.Button_first_Click);
            // 
            // Button_last
            // 
            this.Button_last.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_last.Appearance.Options.UseFont = true;
            this.Button_last.Appearance.Options.UseForeColor = true;
            this.Button_last.Location = new System.Drawing.Point(240, 9);
            this.Button_last.Name = "Button_last";
            this.Button_last.Size = new System.Drawing.Size(40, 24);
            this.Button_last.TabIndex = 4;
            this.Button_last.Text = ">>|";
            this.Button_last.Click += new System.EventHandler(this.Button_last_Click);
            // 
            // Button_next
            // 
            this.Button_next.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_next.Appearance.Options.UseFont = true;
            this.Button_next.Appearance.Options.UseForeColor = true;
            this.Button_next.Location = new System.Drawing.Point(200, 9);
            this.Button_next.Name = "Button_next";
            this.Button_next.Size = new System.Drawing.Size(40, 24);
            this.Button_next.TabIndex = 3;
            this.Button_next.Text = ">";
            this.Button_next.Click += new System.EventHandler(this.Button_next_Click);
            // 
            // Button_pre
            // 
            this.Button_pre.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_pre.Appearance.Options.UseFont = true;
            this.Button_pre.Appearance.Options.UseForeColor = true;
            this.Button_pre.Location = new System.Drawing.Point(160, 9);
            this.Button_pre.Name = "Button_pre";
            this.Button_pre.Size = new System.Drawing.Size(40, 24);
            this.Button_pre.TabIndex = 2;
            this.Button_pre.Text = "<";
            this.Button_pre.Click += new System.EventHandler(this.Button_pre_Click);
            // 
            // Button_end
            // 
            this.Button_end.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_end.Appearance.Options.UseFont = true;
            this.Button_end.Appearance.Options.UseForeColor = true;
            this.Button_end.Location = new System.Drawing.Point(504, 9);
            this.Button_end.Name = "Button_end";
            this.Button_end.Size = new System.Drawing.Size(75, 24);
            this.Button_end.TabIndex = 7;
            this.Button_end.Text = "종료(&Esc)";
            this.Button_end.Click += new System.EventHandler(this.Button_end_Click);
            // 
            // Viewer
            // 
            this.Viewer.AutoZoom = false;
            this.Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Viewer.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Viewer.Location = new System.Drawing.Point(0, 43);
            this.Viewer.Name = "Viewer";
            this.Viewer.Size = new System.Drawing.Size(738, 469);
            this.Viewer.TabIndex = 3;
            // 
            // Print_daily_detail
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(738, 512);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "Print_daily_detail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "인쇄 미리보기";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Print_daily_detail_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TRADEPRINT_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton Button_print;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.SimpleButton Button_end;
        private DevExpress.XtraEditors.SimpleButton Button_pre;
        private DevExpress.XtraEditors.SimpleButton Button_next;
        private DevExpress.XtraEditors.SimpleButton Button_last;
        private DevExpress.XtraEditors.SimpleButton Button_first;
        private DevExpress.XtraEditors.SimpleButton Button_zoom;
        private DevExpress.XtraEditors.SimpleButton Button_far;
    }
}
