namespace selvalin
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Print preview of a list or a report: the screens that print a grid or a sheet through a
    /// PrintingSystem (INPUTBASIC, DIAGRAM, REGISTER, DAILY2EXCEL, DAILYDETAIL) and the ones that
    /// print an XtraReport (INPUTORDER, INPUTTRADE) open it with ShowDialog when probe.xml's
    /// preview is on. Its print button opens the print dialog. The pages are laid out when the
    /// preview is first drawn, so a report's DataSource may still be set after the constructor.
    /// </summary>
    public class Print_diagram : XtraFormExtendtion
    {
        private Container components = null;
        private PrintingSystem printingSystem;
        private PanelControl panel1;
        private SimpleButton Button_print;
        private SimpleButton Button_end;
        private DevExpress.XtraPrinting.Control.PrintControl Viewer;

        // Every caller passes false as the third argument, and nothing shows what true would
        // change, so it changes nothing here.
        public Print_diagram(PrintingSystem printing, string title, bool option)
        {
            this.InitializeComponent();
            this.printingSystem = printing;
            this.Text = title;
            this.Viewer.PrintingSystem = printing;
        }

        public Print_diagram(XtraReport report, string title, bool option)
            : this(report.PrintingSystem, title, option)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.Button_print = new DevExpress.XtraEditors.SimpleButton();
            this.Button_end = new DevExpress.XtraEditors.SimpleButton();
            this.Viewer = new DevExpress.XtraPrinting.Control.PrintControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            // 
            // Button_print
            // 
            this.Button_print.Location = new System.Drawing.Point(408, 9);
            this.Button_print.Name = "Button_print";
            this.Button_print.Size = new System.Drawing.Size(75, 24);
            this.Button_print.TabIndex = 0;
            this.Button_print.Text = "인쇄(&P)";
            this.Button_print.Click += new System.EventHandler(this.Button_print_Click);
            // 
            // Button_end
            // 
            this.Button_end.Location = new System.Drawing.Point(504, 9);
            this.Button_end.Name = "Button_end";
            this.Button_end.Size = new System.Drawing.Size(75, 24);
            this.Button_end.TabIndex = 1;
            this.Button_end.Text = "종료(&Esc)";
            this.Button_end.Click += new System.EventHandler(this.Button_end_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Button_print);
            this.panel1.Controls.Add(this.Button_end);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(946, 43);
            this.panel1.TabIndex = 2;
            // 
            // Viewer
            // 
            this.Viewer.AutoZoom = true;
            this.Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Viewer.Location = new System.Drawing.Point(0, 43);
            this.Viewer.Name = "Viewer";
            this.Viewer.Size = new System.Drawing.Size(946, 467);
            this.Viewer.TabIndex = 3;
            // 
            // Print_diagram
            // 
            this.ClientSize = new System.Drawing.Size(946, 510);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Print_diagram";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Print_diagram_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void Button_print_Click(object sender, EventArgs e)
        {
            try
            {
                this.printingSystem.PrintDlg();
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }

        private void Button_end_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Esc closes the preview; Ctrl+P runs the print button.
        /// </summary>
        private void Print_diagram_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            if (e.Control && (e.KeyCode == Keys.P))
            {
                this.Button_print_Click(sender, e);
            }
        }
    }
}
