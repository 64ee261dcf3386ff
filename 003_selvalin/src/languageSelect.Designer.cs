namespace selvalin
{
    partial class languageSelect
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
            this.toggleSwitch1 = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitch2 = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitch3 = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitch4 = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitch5 = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitch6 = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitch7 = new DevExpress.XtraEditors.ToggleSwitch();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch7.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toggleSwitch1
            // 
            this.toggleSwitch1.Location = new System.Drawing.Point(12, 19);
            this.toggleSwitch1.Name = "toggleSwitch1";
            this.toggleSwitch1.Properties.OffText = "Korea";
            this.toggleSwitch1.Properties.OnText = "Korea";
            this.toggleSwitch1.Size = new System.Drawing.Size(119, 25);
            this.toggleSwitch1.TabIndex = 1;
            this.toggleSwitch1.Toggled += new System.EventHandler(this.onOff_Toggled);
            // 
            // toggleSwitch2
            // 
            this.toggleSwitch2.Location = new System.Drawing.Point(137, 19);
            this.toggleSwitch2.Name = "toggleSwitch2";
            this.toggleSwitch2.Properties.OffText = "English";
            this.toggleSwitch2.Properties.OnText = "English";
            this.toggleSwitch2.Size = new System.Drawing.Size(119, 25);
            this.toggleSwitch2.TabIndex = 1;
            this.toggleSwitch2.Toggled += new System.EventHandler(this.onOff_Toggled);
            // 
            // toggleSwitch3
            // 
            this.toggleSwitch3.Location = new System.Drawing.Point(270, 19);
            this.toggleSwitch3.Name = "toggleSwitch3";
            this.toggleSwitch3.Properties.OffText = "Japan";
            this.toggleSwitch3.Properties.OnText = "Japan";
            this.toggleSwitch3.Size = new System.Drawing.Size(119, 25);
            this.toggleSwitch3.TabIndex = 1;
            this.toggleSwitch3.Toggled += new System.EventHandler(this.onOff_Toggled);
            // 
            // toggleSwitch4
            // 
            this.toggleSwitch4.Location = new System.Drawing.Point(12, 50);
            this.toggleSwitch4.Name = "toggleSwitch4";
            this.toggleSwitch4.Properties.OffText = "China";
            this.toggleSwitch4.Properties.OnText = "China";
            this.toggleSwitch4.Size = new System.Drawing.Size(119, 25);
            this.toggleSwitch4.TabIndex = 1;
            this.toggleSwitch4.Toggled += new System.EventHandler(this.onOff_Toggled);
            // 
            // toggleSwitch5
            // 
            this.toggleSwitch5.Location = new System.Drawing.Point(137, 50);
            this.toggleSwitch5.Name = "toggleSwitch5";
            this.toggleSwitch5.Properties.OffText = "Veitnam";
            this.toggleSwitch5.Properties.OnText = "Veitnam";
            this.toggleSwitch5.Size = new System.Drawing.Size(130, 25);
            this.toggleSwitch5.TabIndex = 1;
            this.toggleSwitch5.Toggled += new System.EventHandler(this.onOff_Toggled);
            // 
            // toggleSwitch6
            // 
            this.toggleSwitch6.Location = new System.Drawing.Point(270, 50);
            this.toggleSwitch6.Name = "toggleSwitch6";
            this.toggleSwitch6.Properties.OffText = "Etc1";
            this.toggleSwitch6.Properties.OnText = "Etc1";
            this.toggleSwitch6.Size = new System.Drawing.Size(119, 25);
            this.toggleSwitch6.TabIndex = 1;
            this.toggleSwitch6.Toggled += new System.EventHandler(this.onOff_Toggled);
            // 
            // toggleSwitch7
            // 
            this.toggleSwitch7.Location = new System.Drawing.Point(12, 81);
            this.toggleSwitch7.Name = "toggleSwitch7";
            this.toggleSwitch7.Properties.OffText = "Etc2";
            this.toggleSwitch7.Properties.OnText = "Etc2";
            this.toggleSwitch7.Size = new System.Drawing.Size(119, 25);
            this.toggleSwitch7.TabIndex = 1;
            this.toggleSwitch7.Toggled += new System.EventHandler(this.onOff_Toggled);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(95, 114);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "Ok";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(202, 114);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "Cancel";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // languageSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 149);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.toggleSwitch7);
            this.Controls.Add(this.toggleSwitch6);
            this.Controls.Add(this.toggleSwitch5);
            this.Controls.Add(this.toggleSwitch4);
            this.Controls.Add(this.toggleSwitch3);
            this.Controls.Add(this.toggleSwitch2);
            this.Controls.Add(this.toggleSwitch1);
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "languageSelect";
            this.Text = "Language Select";
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch7.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch1;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch2;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch3;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch4;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch5;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch6;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch7;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
    }
}
