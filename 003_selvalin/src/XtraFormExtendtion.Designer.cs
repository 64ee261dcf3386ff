namespace selvalin
{
    partial class XtraFormExtendtion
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
            this.SuspendLayout();
            // 
            // XtraFormExtendtion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(866, 495);
            this.KeyPreview = true;
            this.Name = "XtraFormExtendtion";
            this.Text = "XtraFormExtendtion";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XtraFormExtendtion_KeyDown);
            this.ResumeLayout(false);

        }
    }
}
