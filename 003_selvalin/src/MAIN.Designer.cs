namespace selvalin
{
    partial class MAIN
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
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Datetimepicker = new DevExpress.XtraEditors.DateEdit();
            this.Checkbox_asign = new System.Windows.Forms.CheckBox();
            this.Listview_main = new System.Windows.Forms.ListView();
            this.contextMenu_list = new System.Windows.Forms.ContextMenu();
            this.menuItem_delete = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // contextMenu_list
            // 
            this.contextMenu_list.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuItem_delete });
            // 
            // menuItem_delete
            // 
            this.menuItem_delete.Index = 0;
            this.menuItem_delete.Text = "전표삭제";
            this.menuItem_delete.Click += new System.EventHandler(this.menuItem_delete_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "작업일자";
            // 
            // Datetimepicker
            // 
            this.Datetimepicker.Location = new System.Drawing.Point(80, 12);
            this.Datetimepicker.Name = "Datetimepicker";
            this.Datetimepicker.Size = new System.Drawing.Size(120, 20);
            this.Datetimepicker.TabIndex = 1;
            // 
            // Checkbox_asign
            // 
            this.Checkbox_asign.Location = new System.Drawing.Point(220, 12);
            this.Checkbox_asign.Name = "Checkbox_asign";
            this.Checkbox_asign.Size = new System.Drawing.Size(200, 20);
            this.Checkbox_asign.TabIndex = 2;
            this.Checkbox_asign.Text = "연속 입력";
            // 
            // Listview_main
            // 
            this.Listview_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Listview_main.FullRowSelect = true;
            this.Listview_main.GridLines = true;
            this.Listview_main.HideSelection = false;
            this.Listview_main.Location = new System.Drawing.Point(12, 40);
            this.Listview_main.MultiSelect = false;
            this.Listview_main.Name = "Listview_main";
            this.Listview_main.Size = new System.Drawing.Size(760, 500);
            this.Listview_main.TabIndex = 3;
            this.Listview_main.View = System.Windows.Forms.View.Details;
            this.Listview_main.ContextMenu = this.contextMenu_list;
            this.Listview_main.DoubleClick += new System.EventHandler(this.Listview_main_DoubleClick);
            // 
            // MAIN
            // 
            this.ClientSize = new System.Drawing.Size(784, 552);
            this.Controls.Add(this.Listview_main);
            this.Controls.Add(this.Checkbox_asign);
            this.Controls.Add(this.Datetimepicker);
            this.Controls.Add(this.label1);
            this.Name = "MAIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "selvalin";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MAIN_FormClosing);
            this.Load += new System.EventHandler(this.MAIN_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private DevExpress.XtraEditors.LabelControl label1;
        public DevExpress.XtraEditors.DateEdit Datetimepicker;
        private System.Windows.Forms.CheckBox Checkbox_asign;
        private System.Windows.Forms.ListView Listview_main;
        private System.Windows.Forms.ContextMenu contextMenu_list;
        private System.Windows.Forms.MenuItem menuItem_delete;
    }
}
