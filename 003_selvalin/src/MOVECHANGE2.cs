/*
 * Runs a WinForms/DevExpress dialog for entering stock quantity adjustments on a chosen date. The
 * grid lists products with their current quantity, and the user types an adjustment quantity and a
 * unit price in each row. Changing the date asks Dbconn whether a record already exists for that
 * date (update_set), then fill_product loads the product rows for that date and record number.
 * Leaving a grid row recomputes that row's after-adjustment quantity. Saving builds a one-row
 * header table and passes it with the product rows to Dbconn.Move_product_save. The fields pc_num
 * and update carry the record state from the date change to the save, and each handler sends
 * caught exceptions to exception(), which appends them to err.log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace selvalin
{
    public class MOVECHANGE2 : XtraFormExtendtion
    {
        #region 변수
        MAIN Main;
        DBCONN Dbconn;
        /// <summary>
        /// Product rows shown in the grid; replaced by fill_product on every load and edited in
        /// place through the grid.
        /// </summary>
        DataTable dt_product;
        /// <summary>
        /// One-row header table (date, memo, product number, count, total) rebuilt by save_product
        /// on each save attempt.
        /// </summary>
        DataTable dt_data;
        /// <summary>
        /// True while the selected date already has a stored record, so Move_product_save is told
        /// to update rather than insert.
        /// </summary>
        bool update = false;
        /// <summary>
        /// Set only when Move_product_save reports success; Button_save_Click closes the form only
        /// if it is true.
        /// </summary>
        bool saved = false;
        /// <summary>
        /// Record number of the adjustment for the current date; 0 means no stored record, and it
        /// is passed both to the load and to the save.
        /// </summary>
        long pc_num = 0;
        /// <summary>
        /// Guards the one-time date setup in MOVECHANGE2_Load.
        /// </summary>
        bool first = true;
        /// <summary>
        /// The strXxx fields hold localized column names that serve as both grid header text and
        /// DataTable column keys, so dt_product must use exactly these strings as its column names.
        /// </summary>
        String strProductCode;
        String  strItemName;
        String  strStandard;
        String strDetailStandard;
        String  strCurrentQty;
        String  strAdjustmentQty;
        String strUnitPrice;
        String strQtyAfterAdjustment;
        /// <summary>
        /// Date text given to the constructor; parsed on the first Load, falling back to the
        /// current time if it does not convert.
        /// </summary>
        string datess = "";
        #endregion
        #region 화면 처리
        /// <summary>
        /// Row index last highlighted by Button_search_Click, so the next search can unselect it;
        /// -1 when none.
        /// </summary>
        int selected = -1;
        /// <summary>
        /// DefaultView index of the row that was current before the latest cell change; -1 until
        /// the first change, which makes the first call only record the row.
        /// </summary>
        int point = -1;
        private DevExpress.XtraEditors.LabelControl label47;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.SimpleButton Button_search;
        private DevExpress.XtraEditors.LabelControl Label_search;
        private System.Windows.Forms.ListBox Listbox_office;
        private DevExpress.XtraEditors.TextEdit Textbox_search;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.TextEdit Textbox_memo;
        private DevExpress.XtraEditors.DateEdit Date_input;
        private System.Windows.Forms.DataGrid Datagrid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private selvalin.DataGridColoredTextBoxColumn dataGridTextBoxColumn1;
        private selvalin.DataGridColoredTextBoxColumn dataGridTextBoxColumn2;
        private selvalin.DataGridColoredTextBoxColumn dataGridTextBoxColumn3;
        private selvalin.DataGridColoredTextBoxColumn dataGridTextBoxColumn4;
        private selvalin.DataGridColoredTextBoxColumn dataGridTextBoxColumn5;
        private selvalin.DataGridColoredTextBoxColumn dataGridTextBoxColumn6;
        private selvalin.DataGridColoredTextBoxColumn dataGridTextBoxColumn7;
        private selvalin.DataGridColoredTextBoxColumn dataGridTextBoxColumn8;
        private selvalin.DataGridColoredTextBoxColumn dataGridTextBoxColumn9;
        private DevExpress.XtraEditors.PanelControl Panel_wait;
        private DevExpress.XtraEditors.LabelControl label4;
        /// <summary>
        /// Product numbers in the same order as Listbox_office items, so number[i] belongs to item
        /// i; rebuilt on each search keystroke.
        /// </summary>
        int[] number;
        #endregion
        /// <summary>
        /// Builds the dialog for the given date text. Date_input's EditValueChanged handler is
        /// attached in InitializeComponent before the date is set here, so this assignment can
        /// already reach Date_input_ValueChanged_1 and its database load. The grid column objects
        /// are created and configured after that point.
        /// </summary>
        public MOVECHANGE2(MAIN main, DBCONN Dbconn ,string dates)
        {
            try
            {
                InitializeComponent();
                // Walks the whole control tree; see style.
                style(this);
                this.Main = main;
                this.Dbconn = Dbconn;
                this.Icon = new Icon(GetType(), "icons.055.ico");
                Date_input.DateTime = DateTime.Now;
                event_conect();
                Dg_columns_set();
                setting_grid_product();

                // Stored only here; it is applied on the first Load, not in the constructor.
                datess = dates;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
           /// <summary>
           /// Recursively sets FlatStyle.System on every WinForms Button and Label under parent.
           /// Other controls are not changed, but the method still descends into their children.
           /// </summary>
           private void style(Control parent)
        {

            try
            {
                foreach (Control control in parent.Controls)
                {
                    Button btn = control as Button;
                    Label lab = control as Label;
                    
                    if (btn != null)
                        btn.FlatStyle = FlatStyle.System;
                  
                   else if(lab != null)
                       lab.FlatStyle = FlatStyle.System;
                   
                    

                    style(control);   
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        
        
        
        }
        #region SendMessage
        /// <summary>
        /// Native call used only by Date_input_KeyUp to post a message to a control handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
        #endregion
        #region Dispose
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Disposes the components container only on an explicit dispose (disposing true), then
        /// lets the base form release its own resources.
        /// </summary>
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
        #endregion

       

        /// <summary>
        /// Builds the control layout. Date_input, the search box, the buttons and the grid get
        /// their handlers here, and event_conect adds the list and search-box Leave handlers later.
        /// Listbox_office and Panel_wait start hidden: the list is shown by Textbox_search_KeyUp
        /// and the wait panel by thread_start. The date value given here is replaced in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label47 = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.Textbox_memo = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Date_input = new DevExpress.XtraEditors.DateEdit();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Label_search = new DevExpress.XtraEditors.LabelControl();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.Textbox_search = new DevExpress.XtraEditors.TextEdit();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Datagrid = new System.Windows.Forms.DataGrid();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_input.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_input.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datagrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            this.SuspendLayout();
            // 
            // label47
            // 
            this.label47.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label47.Location = new System.Drawing.Point(11, 11);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(6, 8);
            this.label47.TabIndex = 161;
            this.label47.Text = "■";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(21, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 14);
            this.label21.TabIndex = 160;
            this.label21.Text = "일반";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label1.Location = new System.Drawing.Point(11, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(6, 8);
            this.label1.TabIndex = 163;
            this.label1.Text = "■";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.TabIndex = 162;
            this.label2.Text = "조정품목";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Appearance.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(8, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(842, 52);
            this.panel2.TabIndex = 164;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Appearance.Options.UseBackColor = true;
            this.panel3.Controls.Add(this.Textbox_memo);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.Date_input);
            this.panel3.Location = new System.Drawing.Point(1, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(840, 50);
            this.panel3.TabIndex = 170;
            // 
            // Textbox_memo
            // 
            this.Textbox_memo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Textbox_memo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_memo.Location = new System.Drawing.Point(161, 25);
            this.Textbox_memo.Name = "Textbox_memo";
            this.Textbox_memo.Properties.Appearance.Options.UseFont = true;
            this.Textbox_memo.Properties.AppearanceFocused.Options.UseFont = true;
            this.Textbox_memo.Properties.MaxLength = 32145;
            this.Textbox_memo.Size = new System.Drawing.Size(670, 20);
            this.Textbox_memo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(162, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "적요(조정사유)";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "조정일자:";
            // 
            // Date_input
            // 
            this.Date_input.EditValue = new System.DateTime(2012, 1, 1, 19, 18, 0, 0);
            this.Date_input.Location = new System.Drawing.Point(8, 25);
            this.Date_input.Name = "Date_input";
            this.Date_input.Properties.Appearance.Options.UseFont = true;
            this.Date_input.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Date_input.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Date_input.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.Date_input.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.Date_input.Properties.AppearanceFocused.Options.UseFont = true;
            this.Date_input.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.Date_input.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_input.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_input.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Date_input.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date_input.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Date_input.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date_input.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Date_input.Size = new System.Drawing.Size(140, 20);
            this.Date_input.TabIndex = 0;
            this.Date_input.EditValueChanged += new System.EventHandler(this.Date_input_ValueChanged_1);
            this.Date_input.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Date_input_KeyUp);
            // 
            // Button_search
            // 
            this.Button_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Appearance.Options.UseForeColor = true;
            this.Button_search.Location = new System.Drawing.Point(743, 86);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(106, 23);
            this.Button_search.TabIndex = 4;
            this.Button_search.Text = "검 색";
            this.Button_search.Click += new System.EventHandler(this.Button_search_Click);
            // 
            // Label_search
            // 
            this.Label_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Label_search.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_search.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Label_search.Location = new System.Drawing.Point(349, 91);
            this.Label_search.Name = "Label_search";
            this.Label_search.Size = new System.Drawing.Size(237, 14);
            this.Label_search.TabIndex = 167;
            this.Label_search.Text = "상품명: ";
            // 
            // Listbox_office
            // 
            this.Listbox_office.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_office.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_office.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listbox_office.ItemHeight = 14;
            this.Listbox_office.Location = new System.Drawing.Point(591, 104);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(148, 58);
            this.Listbox_office.TabIndex = 3;
            this.Listbox_office.Visible = false;
            // 
            // Textbox_search
            // 
            this.Textbox_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Textbox_search.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_search.Location = new System.Drawing.Point(591, 87);
            this.Textbox_search.Name = "Textbox_search";
            this.Textbox_search.Properties.Appearance.Options.UseFont = true;
            this.Textbox_search.Properties.AppearanceFocused.Options.UseFont = true;
            this.Textbox_search.Properties.MaxLength = 40;
            this.Textbox_search.Size = new System.Drawing.Size(146, 20);
            this.Textbox_search.TabIndex = 2;
            this.Textbox_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_search_KeyUp);
            // 
            // Button_save
            // 
            this.Button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_save.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Appearance.Options.UseForeColor = true;
            this.Button_save.Location = new System.Drawing.Point(695, 403);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(75, 24);
            this.Button_save.TabIndex = 6;
            this.Button_save.Text = "저 장";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(775, 403);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 24);
            this.Button_cancel.TabIndex = 7;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Datagrid
            // 
            this.Datagrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Datagrid.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Datagrid.CaptionVisible = false;
            this.Datagrid.CausesValidation = false;
            this.Datagrid.DataMember = "";
            this.Datagrid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Datagrid.GridLineColor = System.Drawing.Color.Gray;
            this.Datagrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.Datagrid.Location = new System.Drawing.Point(8, 111);
            this.Datagrid.Name = "Datagrid";
            this.Datagrid.ParentRowsBackColor = System.Drawing.Color.White;
            this.Datagrid.Size = new System.Drawing.Size(843, 283);
            this.Datagrid.TabIndex = 5;
            this.Datagrid.CurrentCellChanged += new System.EventHandler(this.Datagrid_CurrentCellChanged);
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(220, 163);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 56);
            this.Panel_wait.TabIndex = 168;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 403);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(236, 14);
            this.label4.TabIndex = 169;
            this.label4.Text = "(상품단가에는 상품별 평균매입금액이 표시됩니다.)";
            // 
            // MOVECHANGE2
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(859, 436);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.Listbox_office);
            this.Controls.Add(this.Datagrid);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.Button_search);
            this.Controls.Add(this.Label_search);
            this.Controls.Add(this.Textbox_search);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.label21);
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(672, 268);
            this.Name = "MOVECHANGE2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "state_02_01";
            this.Load += new System.EventHandler(this.MOVECHANGE2_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MOVECHANGE2_KeyUp);
            this.Resize += new System.EventHandler(this.MOVECHANGE2_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_input.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_input.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datagrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only creates the table style and the nine column objects. It must run before
        /// setting_grid_product, which configures and attaches them and would otherwise hit null
        /// fields.
        /// </summary>
        private void Dg_columns_set()
        {
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn2 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn3 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn4 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn5 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn6 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn7 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn8 = new selvalin.DataGridColoredTextBoxColumn();
            this.dataGridTextBoxColumn9 = new selvalin.DataGridColoredTextBoxColumn();
        }
        private void setting_grid_product()
        {
            try
            {
                // Localized names are fetched once. Because the same strings are used as mapping
                // names, the grid shows a column only if dt_product has a column with that exact
                // name.
                strProductCode = clsCommon.Language_Hangul_Get("상품코드");
                strItemName = clsCommon.Language_Hangul_Get("품목명");
                strStandard = clsCommon.Language_Hangul_Get("규격");
                strDetailStandard = clsCommon.Language_Hangul_Get("상세규격");
                strCurrentQty = clsCommon.Language_Hangul_Get("현재수량");
                strAdjustmentQty = clsCommon.Language_Hangul_Get("조정수량");
                strUnitPrice = clsCommon.Language_Hangul_Get("단가");
                strQtyAfterAdjustment = clsCommon.Language_Hangul_Get("조정후수량");

                // Adding the style to the grid and naming it "product" makes it apply to any bound
                // DataTable whose TableName is "product", which is the table returned by
                // Move_update_product.
                Datagrid.TableStyles.AddRange(new DataGridTableStyle[] {
            this.dataGridTableStyle1});

                dataGridTableStyle1.DataGrid = Datagrid;
                dataGridTableStyle1.GridColumnStyles.AddRange(new DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn3,
            this.dataGridTextBoxColumn4,
            this.dataGridTextBoxColumn5,
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn7,
            this.dataGridTextBoxColumn8,
            this.dataGridTextBoxColumn9
});
                dataGridTableStyle1.MappingName = "product";
                dataGridTableStyle1.RowHeadersVisible = true;
                dataGridTableStyle1.GridLineColor = System.Drawing.Color.Gray;
                // 
                // dataGridTextBoxColumn1
                // 
                dataGridTextBoxColumn1.HeaderText = "pnum";
                // The pnum column gets width 0 so it is hidden, yet it stays in the table where
                // save_product reads it.
                dataGridTextBoxColumn1.MappingName = "pnum";
                dataGridTextBoxColumn1.NullText = "";
                dataGridTextBoxColumn1.Width = 0;
                dataGridTextBoxColumn1.ReadOnly = true;
                // 
                // dataGridTextBoxColumn2
                // 
                dataGridTextBoxColumn2.HeaderText = strProductCode;
                dataGridTextBoxColumn2.MappingName = strProductCode;
                dataGridTextBoxColumn2.NullText = "";
                dataGridTextBoxColumn2.Width = 90;
                dataGridTextBoxColumn2.ReadOnly = true;
                // 
                // dataGridTextBoxColumn3
                // 
                dataGridTextBoxColumn3.HeaderText = strItemName;
                dataGridTextBoxColumn3.MappingName = strItemName;
                dataGridTextBoxColumn3.NullText = "";
                dataGridTextBoxColumn3.Width = 100;
                dataGridTextBoxColumn3.ReadOnly = true;
                // 
                // dataGridTextBoxColumn4
                // 
                dataGridTextBoxColumn4.HeaderText = strStandard;
                dataGridTextBoxColumn4.MappingName = strStandard;
                dataGridTextBoxColumn4.NullText = "";
                dataGridTextBoxColumn4.Width = 80;
                dataGridTextBoxColumn4.ReadOnly = true;
                // 
                // dataGridTextBoxColumn5
                // 
                dataGridTextBoxColumn5.HeaderText = strDetailStandard;
                dataGridTextBoxColumn5.MappingName = strDetailStandard;

                dataGridTextBoxColumn5.NullText = "";
                dataGridTextBoxColumn5.Width = 120;
                dataGridTextBoxColumn5.ReadOnly = true;
                // 
                // dataGridTextBoxColumn6
                // 
                dataGridTextBoxColumn6.HeaderText = this.strCurrentQty;
                // Current quantity is read-only. Columns 7 (adjustment quantity) and 8 (unit
                // price) are the only ones left editable.
                dataGridTextBoxColumn6.MappingName = this.strCurrentQty;
                dataGridTextBoxColumn6.Width = 80;
                dataGridTextBoxColumn6.ReadOnly = true;
                // 
                // dataGridTextBoxColumn7
                // 
                dataGridTextBoxColumn7.HeaderText = this.strAdjustmentQty;
                dataGridTextBoxColumn7.MappingName = this.strAdjustmentQty;
                dataGridTextBoxColumn7.Width = 100;
                dataGridTextBoxColumn7.apply = true;
                // 
                // dataGridTextBoxColumn8
                // 
                dataGridTextBoxColumn8.HeaderText = this.strUnitPrice;
                dataGridTextBoxColumn8.MappingName = this.strUnitPrice;
                dataGridTextBoxColumn8.NullText = DateTime.Now.ToString("u").Substring(0, 10);
                dataGridTextBoxColumn8.Width = 90;
                dataGridTextBoxColumn8.apply = true;
                // 
                // dataGridTextBoxColumn9
                // 
                dataGridTextBoxColumn9.HeaderText = this.strQtyAfterAdjustment;
                // The after-adjustment quantity is read-only in the grid and is written by
                // Datagrid_CurrentCellChanged.
                dataGridTextBoxColumn9.MappingName = this.strQtyAfterAdjustment;
                dataGridTextBoxColumn9.Width = 125;
                dataGridTextBoxColumn9.ReadOnly = true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

        }
        /// <summary>
        /// Attaches the list and search-box handlers that InitializeComponent does not attach. Each
        /// must be added only once, or the handler runs once per attachment.
        /// </summary>
        private void event_conect()
        {
            try
            {
                Listbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(Listbox_office_KeyUp);
                Listbox_office.SelectedValueChanged += new System.EventHandler(Listbox_office_SelectedValueChanged);
                Listbox_office.MouseUp += new System.Windows.Forms.MouseEventHandler(Listbox_office_MouseUp);
                Listbox_office.Leave += new System.EventHandler(Listbox_office_Leave);
                Textbox_search.Leave += new EventHandler(Textbox_search_Leave);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// A mouse click on a list item hides the list and runs the search. SelectedValueChanged
        /// has already copied the item text into Textbox_search, so the search looks for that name.
        /// </summary>
        private void Listbox_office_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (Listbox_office.SelectedItem != null)
                {
                    if (Listbox_office.Visible)
                        this.Listbox_office.Visible = false;
                    Button_search_Click(sender, e);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Any selection in the list, by mouse or arrow key, copies the item text into the search
        /// box and selects it, so further typing replaces it.
        /// </summary>
        private void Listbox_office_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.Listbox_office.SelectedIndex != -1)
                {
                    this.Textbox_search.Text = this.Listbox_office.SelectedItem.ToString();
                    this.Textbox_search.SelectAll();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Enter on a selected item copies it, hides the list and searches. Up on the first item
        /// returns focus to the search box. With nothing selected, any key returns focus to the
        /// search box and hides the list.
        /// </summary>
        private void Listbox_office_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (this.Listbox_office.SelectedIndex != -1)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        this.Textbox_search.Text = Listbox_office.SelectedItem.ToString();
                        Listbox_office.Visible = false;
                        Button_search_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.Up)
                    {
                        // Compares item objects, so when equal names appear in the list, any item
                        // equal to the first one also sends focus back.
                        if (Listbox_office.SelectedItem == Listbox_office.Items[0])
                        {
                            Textbox_search.Focus();
                            Textbox_search.SelectAll();
                        }
                    }
                }
                else
                {
                    Textbox_search.Focus();
                    Listbox_office.Visible = false;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Hides the list unless focus went back to the search box, so moving between the two keeps
        /// the suggestions open.
        /// </summary>
        private void Listbox_office_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (!Textbox_search.Focused)
                    this.Listbox_office.Visible = false;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Mirror of Listbox_office_Leave: the list stays open only when focus moved into it.
        /// </summary>
        private void Textbox_search_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (!Listbox_office.Focused)
                {
                    if (Listbox_office.Visible)
                        this.Listbox_office.Visible = false;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Drives the quick-search list. Up and Down move focus into the list and select its first
        /// item, Enter hides the list and searches, and any other key re-queries the database with
        /// the current text.
        /// </summary>
        private void Textbox_search_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // ProcessKey is reported while an IME is still composing, so the text is not final
                // yet and no query is made.
                if (e.KeyCode == Keys.ProcessKey)
                    return;

                if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_office.Visible == true)
                    {
                        Listbox_office.Focus();
                        if (Listbox_office.Items.Count != 0)
                            Listbox_office.SelectedItem = Listbox_office.Items[0];
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    Listbox_office.Focus();
                    if (Listbox_office.Items.Count != 0)
                        Listbox_office.SelectedItem = Listbox_office.Items[0];
                }
                else if (e.KeyCode == Keys.Return)
                {
                    Listbox_office.Visible = false;
                    Button_search_Click(sender, e);
                }
                else
                {
                    try
                    {
                        Listbox_office.Items.Clear();
                        if (Textbox_search.Text.Trim() != "")
                        {

                            DataTable dt = new DataTable("aaa");
                            // Each row of the result supplies a product number in column 0 and a
                            // display text in "name". They are stored at the same index in number
                            // and Listbox_office.
                            dt = Dbconn.quick_search_product(Textbox_search.Text);

                            number = new int[dt.Rows.Count];
                            if (dt.Rows.Count != 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Convert.ToInt32 throws on a non-numeric first column; the
                                    // inner catch logs it, and the list keeps only the items added
                                    // before that row.
                                    number[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                    Listbox_office.Items.Add(dt.Rows[i]["name"]);
                                }
                            }
                            // The list is shown even when the query returns no rows, as an empty
                            // box.
                            Listbox_office.Visible = true;
                        }
                        else
                        {
                            if (Listbox_office.Visible)
                                this.Listbox_office.Visible = false;
                        }
                    }
                    catch (Exception ee)
                    {
                        exception(ee.ToString());
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #region Thread start
        /// <summary>
        /// Runs on the UI thread before the blocking database load. It disables inputs that could
        /// start another load or save, shows the wait panel and sets the wait cursor. Button_cancel
        /// stays enabled.
        /// </summary>
        private void thread_start()
        {
            Textbox_search.Enabled = false;
            Date_input.Enabled = false;
            Button_search.Enabled = false;
            Button_save.Enabled = false;

            Panel_wait.Show();
            // Refresh paints the wait panel at once. Without it the panel would not appear until
            // the load has returned and the message loop runs again.
            Panel_wait.Refresh();

            // Raised here and lowered in thread_end, so Main can see that a load is in progress.
            Main.running = true;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Datagrid.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        }
        #endregion

        #region Thread stop
        /// <summary>
        /// Undoes thread_start in reverse order and refreshes the grid so the newly bound rows are
        /// drawn.
        /// </summary>
        private void thread_end()
        {

            Datagrid.Refresh();
            Panel_wait.Hide();

            Datagrid.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            Main.running = false;

            Textbox_search.Enabled = true;
            Date_input.Enabled = true;
            Button_search.Enabled = true;
            Button_save.Enabled = true;
        }
        #endregion
        /// <summary>
        /// Loads the product rows for the date in Date_input and the current pc_num. The product
        /// number is taken from the quick-search list when an item is selected there, and 0
        /// otherwise. thread_end is called outside both try blocks, so the inputs are re-enabled
        /// even when the load fails.
        /// </summary>
        private void fill_product()
        {
            try
            {
                thread_start();
                dt_product = new DataTable("product");
                // Date format "u" gives "yyyy-MM-dd HH:mm:ssZ", so Substring(0, 10) keeps
                // "yyyy-MM-dd"; for example, 2:05 pm on a given day yields just that day's date
                // part.
                if (Listbox_office.SelectedItems.Count != 0)
                    dt_product = Dbconn.Move_update_product(number[Listbox_office.SelectedIndex], Date_input.DateTime.ToString("u").Substring(0, 10), pc_num);
                else
                    dt_product = Dbconn.Move_update_product(0, Date_input.DateTime.ToString("u").Substring(0, 10), pc_num);

                try
                {
                    // Rows cannot be added or deleted through the grid; only cell values change.
                    dt_product.DefaultView.AllowDelete = false;
                    dt_product.DefaultView.AllowNew = false;
                    Datagrid.DataSource = dt_product;
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            thread_end();
        }
        /// <summary>
        /// Selects the first grid row whose item name equals the search text exactly, unselecting
        /// the row highlighted by the previous search. It scans DefaultView, so the index matches
        /// the grid's displayed order. If no row matches, the selection stays as it was.
        /// </summary>
        private void Button_search_Click(object sender, System.EventArgs e)
        {
            try
            {
                // dt_product is null if no load has happened yet; the resulting exception is
                // caught and logged.
                if (dt_product.Rows.Count != 0)
                {
                    for (int i = 0; i < dt_product.DefaultView.Count; i++)
                    {
                        if (dt_product.DefaultView[i][strItemName].ToString() == Textbox_search.Text)
                        {
                            if (selected != -1)
                                Datagrid.UnSelect(selected);
                            Datagrid.CurrentRowIndex = i;
                            Datagrid.Select(i);
                            selected = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Keeps the panels and grid sized to the form. For example, a form 875 wide and 475 high
        /// gives panel2 850, panel3 848, and a grid of 851 by 285.
        /// </summary>
        private void MOVECHANGE2_Resize(object sender, System.EventArgs e)
        {
            try
            {
                panel2.Width = this.Width - 25;
                panel3.Width = panel2.Width - 2;
                Datagrid.Width = this.Width - 24;
                Datagrid.Height = this.Height - 190;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Validates and recomputes the row the user just left (point), then records the new
        /// current row. Cells are read by position: 5 current quantity, 6 adjustment, 7 unit price,
        /// 8 after-adjustment quantity. This matches the grid order only if dt_product's column
        /// order matches.
        /// </summary>
        private void Datagrid_CurrentCellChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (point != -1)
                {
                    DataRow row = dt_product.DefaultView[point].Row;
                    // A valid adjustment updates the total. For example, current 10 and adjustment
                    // "-3" make row[8] 7. An invalid adjustment such as "abc" is reset to "0", and
                    // row[8] is not recomputed in that call.
                    if (num_check(row[6].ToString()))
                    {
                        row[8] = Dbconn.ConvertInt64(row[5].ToString()) + Dbconn.ConvertInt64(row[6].ToString());
                    }
                    else
                    {
                        row[6] = "0";
                    }

                    // An invalid unit price is reset to "0" so save_product can convert it.
                    if (!num_check(row[7].ToString()))
                    {
                        row[7] = "0";
                    }
                    else
                    {
                    }
                }
                // The grid's row number is stored and used later as a DefaultView index, so this
                // assumes the grid shows the view in the same order.
                point = Convert.ToInt32(Datagrid.CurrentCell.RowNumber.ToString());
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void save_product()
        {
            dt_data = new DataTable("data");
            dt_data.Columns.Add("pc_date");
            dt_data.Columns.Add("pc_memo");
            dt_data.Columns.Add("p_num");
            dt_data.Columns.Add("pc_count");
            dt_data.Columns.Add("total_price");

            DataRow row;
            string qty="";
            long count = 0;
            double total_price = 0;
            try
            {
                row = dt_data.NewRow();
                row["pc_date"] = Date_input.DateTime.ToString("u").Substring(0, 10);
                row["pc_memo"] = Textbox_memo.Text;


                // Rows count as adjusted when Dbconn.com of their adjustment differs from
                // Dbconn.com of "0". For example, rows with adjustment 2 at price 100, 0 at price
                // 70, and -1 at price 50 give count 2 and total_price 150.
                for (int i = 0; i < dt_product.Rows.Count; i++)
                {
                    if (qty == "")
                    {
                        // qty keeps the pnum of the first adjusted row only; later adjusted rows
                        // are still counted and priced but do not change it.
                        if (Dbconn.com(dt_product.Rows[i][strAdjustmentQty].ToString(), true, "unit") != Dbconn.com("0", true, "unit"))
                            qty = dt_product.Rows[i]["pnum"].ToString();
                    }
                    if (Dbconn.com(dt_product.Rows[i][strAdjustmentQty].ToString(), true, "unit") != Dbconn.com("0", true, "unit"))
                    {
                        count++;
                        total_price += Convert.ToDouble(dt_product.Rows[i][strUnitPrice].ToString()) * Convert.ToDouble(dt_product.Rows[i][strAdjustmentQty].ToString());
                    }
                    else
                        total_price += 0;


                }
                // With no adjusted row, p_num is stored as "0".
                if (qty == "")
                    qty = "0";
                row["p_num"] = qty ;
                row["pc_count"] = count;
                row["total_price"] = total_price;
                dt_data.Rows.Add(row);

                if (Dbconn.Move_product_save(dt_product, dt_data, pc_num, update))
                {
                    saved = true;
                    // The message starts with the number of adjusted rows.
                    MessageBox.Show(count + Dbconn.Language_Message_Get("MOVECHANGE2", "Message", "1") + "\n" + Dbconn.Language_Message_Get("MOVECHANGE2", "Message", "2"));

                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Returns false for any character other than a digit, a single '.', or a leading '-'.
        /// An empty string returns true.
        /// </summary>
        private bool num_check(string str)
        {
            // Counts decimal points seen so far; a second '.' makes the string invalid. For
            // example, "1.5" passes but "1.2.3" fails at the second dot.
            int char_count = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    // A leading '-' is skipped. Any other non-digit that is not the first '.' ends
                    // the check with false, so "5-" fails at index 1.
                    if (!Char.IsNumber(str, i))
                    {
                        // A '-' is accepted only as the first character.
                        if (i == 0 && str.Substring(0, 1) == "-")
                        {
                        }
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (char_count > 0)
                            {
                                return false;
                            }
                            char_count++;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return true;
        }
        /// <summary>
        /// Closes without saving; nothing is written to the database here.
        /// </summary>
        private void Button_cancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Also reached by Ctrl+S. It first runs the row-leave logic so the row still being edited
        /// (point) is validated and its after-adjustment quantity recomputed before save_product
        /// reads the table.
        /// </summary>
        private void Button_save_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The form closes only after a successful save; save_product catches its own
                // exceptions.
                Datagrid_CurrentCellChanged(sender, e);
                save_product();
                if (saved)
                    this.Close();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Public entry that switches the form into update mode for an existing record. It stores
        /// the number and loads the record's general data, whose second element is the memo.
        /// Date_input_ValueChanged_1 calls it with the number Dbconn finds for the chosen date.
        /// </summary>
        public void update_set(long pc_num)
        {
            try
            {
                if (pc_num != 0)
                {
                    this.pc_num = pc_num;
                    update = true;
                    String[] ss = Dbconn.Move_update_general(pc_num);
                    Textbox_memo.Text = ss[1];
                    Textbox_memo.Focus();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Resets to a new record for the new date and clears a memo left from a previous record.
        /// It then looks up an existing record for that date. update_set must run before
        /// fill_product because the load uses the pc_num it sets.
        /// </summary>
        private void Date_input_ValueChanged_1(object sender, System.EventArgs e)
        {
            try
            {
                pc_num = 0;
                if (update) Textbox_memo.Text = "";
                update = false;
                // update_set ignores 0, so a date with no record leaves update false.
                update_set(Dbconn.Move_get_num(Date_input.DateTime));
                fill_product();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #region 키 조합 저장
        /// <summary>
        /// Ctrl+S saves as if the save button was clicked, and Escape closes without saving. Alt
        /// combinations are ignored.
        /// </summary>
        private void MOVECHANGE2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    Button_save_Click(sender, e);
                }
            }
            else if (e.Alt)
            {
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
        }


        #endregion

        /// <summary>
        /// On F12, casts the sender to DateTimePicker and sends a fixed message to its handle. Any
        /// exception from the cast or the call is logged.
        /// </summary>
        private void Date_input_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                    SendMessage(((System.Windows.Forms.DateTimePicker)(sender)).Handle, 0x100, 115, 0x3E0001);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Appends one entry (timestamp, newline, text) to err.log in the startup folder. It reads
        /// the whole XML DataSet, adds a row to table "log", column "list", and rewrites the file.
        /// Every failure inside is swallowed, so logging never raises into the caller's catch
        /// block.
        /// </summary>
        private void exception(System.String ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + @"\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + @"\err.log");


                if (!ds.Tables.Contains("log"))
                    ds.Tables.Add("log");

                if (!ds.Tables["log"].Columns.Contains("list"))
                    ds.Tables["log"].Columns.Add("list");

                DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = System.DateTime.Now.ToString() + "\n" + ee;

                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch
            { }
        }
        /// <summary>
        /// Draws the two localized wait texts at fixed offsets inside the wait panel each time it
        /// is painted; thread_start's Refresh triggers this.
        /// </summary>
        private void Panel_wait_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Brush B1 = new SolidBrush(System.Drawing.Color.Black);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("처리중입니다."), this.Font, B1, 80, 10);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("잠시만 기다려 주십시요..."), this.Font, B1, 50, 28);
        }
        /// <summary>
        /// On the first Load only, and only when no load is running (Button_search enabled), it
        /// applies the date passed to the constructor. It then calls the cell-change logic once to
        /// record the starting grid row in point. On each Load it also translates control texts and
        /// the form title.
        /// </summary>
        private void MOVECHANGE2_Load(object sender, EventArgs e)
        {
            if (first)
            {
                first = false;
                if (Button_search.Enabled)
                {
                    
                        try
                        {
                            // Convert.ToDateTime throws on text it cannot parse, and the catch
                            // then falls back to the current time.
                            Date_input.DateTime = Convert.ToDateTime(datess);
                        }
                        catch
                        {
                            Date_input.DateTime = System.DateTime.Now;

                        }
                    Datagrid_CurrentCellChanged(new object(), new EventArgs());
                }
            }
            String backup_form_text = this.Text;
            String name_save = this.Name.ToString();
            String language_cd = "1";
            String language_change = "1";
            this.Convert_Language(this);
            this.Text = clsCommon.Language_Get(language_cd, language_change, backup_form_text, name_save, this.Name);
        }

        /// <summary>
        /// Recursively translates control captions. For each recognized control type it asks
        /// clsCommon.Language_Get for a text using the form's title, the form's name and the
        /// control's name. The value "None" means keep the current text. The method descends into
        /// every child control, whether or not the control itself was translated.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            String backup_form_text = this.Text;
            String name_save = this.Name.ToString();
            String language_cd = "1";
            String language_change = "1";
            String text_name = string.Empty;
            try
            {
                foreach (Control lop_ctl in ctl.Controls)
                {
                    Button btn = lop_ctl as Button;
                    GroupBox grp = lop_ctl as GroupBox;
                    Label lab = lop_ctl as Label;
                    LinkLabel lnklab = lop_ctl as LinkLabel;
                    DevExpress.XtraEditors.SimpleButton btnsimple = lop_ctl as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl labsimple = lop_ctl as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage xtrp = lop_ctl as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl GroupControlDatas = lop_ctl as DevExpress.XtraEditors.GroupControl;

                    text_name = "None";
                    // Checks run in this order and only the first matching branch applies, so a
                    // control that casts to more than one of these types is translated once.
                    if (btn != null)
                    {
                        text_name = clsCommon.Language_Get(language_cd, language_change, backup_form_text, name_save, lop_ctl.Name.ToString());
                        if (text_name != "None")
                            ((Button)lop_ctl).Text = text_name;
                    }
                    else if (lab != null)
                    {
                        text_name = clsCommon.Language_Get(language_cd, language_change, backup_form_text, name_save, lop_ctl.Name.ToString());
                        if (text_name != "None")
                            ((Label)lop_ctl).Text = text_name;
                    }
                    else if (lnklab != null)
                    {
                        text_name = clsCommon.Language_Get(language_cd, language_change, backup_form_text, name_save, lop_ctl.Name.ToString());
                        if (text_name != "None")
                            ((LinkLabel)lop_ctl).Text = text_name;
                    }
                    else if (grp != null)
                    {
                        text_name = clsCommon.Language_Get(language_cd, language_change, backup_form_text, name_save, lop_ctl.Name.ToString());
                        if (text_name != "None")
                            ((GroupBox)lop_ctl).Text = text_name;
                    }
                    else if (btnsimple != null)
                    {
                        text_name = clsCommon.Language_Get(language_cd, language_change, backup_form_text, name_save, lop_ctl.Name.ToString());
                        if (text_name != "None")
                            ((DevExpress.XtraEditors.SimpleButton)lop_ctl).Text = text_name;
                    }
                    else if (labsimple != null)
                    {
                        text_name = clsCommon.Language_Get(language_cd, language_change, backup_form_text, name_save, lop_ctl.Name.ToString());
                        if (text_name != "None")
                            ((DevExpress.XtraEditors.LabelControl)lop_ctl).Text = text_name;
                    }
                    else if (xtrp != null)
                    {
                        text_name = clsCommon.Language_Get(language_cd, language_change, backup_form_text, name_save, lop_ctl.Name.ToString());
                        if (text_name != "None")
                            ((DevExpress.XtraTab.XtraTabPage)lop_ctl).Text = text_name;
                    }
                    else if (GroupControlDatas != null)
                    {
                        text_name = clsCommon.Language_Get(language_cd, language_change, backup_form_text, name_save, lop_ctl.Name.ToString());
                        if (text_name != "None")
                            ((DevExpress.XtraEditors.GroupControl)lop_ctl).Text = text_name;
                    }


                    this.Convert_Language(lop_ctl);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
    }
}
