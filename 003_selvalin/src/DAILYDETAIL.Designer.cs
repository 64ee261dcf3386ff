namespace selvalin
{
    partial class DAILYDETAIL
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAILYDETAIL));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.label49 = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.Bottun_ok = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.Text_memo1 = new DevExpress.XtraEditors.MemoEdit();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.Text_memo2 = new DevExpress.XtraEditors.MemoEdit();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.Text_memo3 = new DevExpress.XtraEditors.MemoEdit();
            this.panel4 = new DevExpress.XtraEditors.PanelControl();
            this.label43 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.panelStackPrice = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.BarButtonPreview = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.Browser = new System.Windows.Forms.WebBrowser();
            this.printExcel = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo1.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo2.Properties)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStackPrice)).BeginInit();
            this.panelStackPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printExcel)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            this.imageList2.Images.SetKeyName(5, "");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnExcel);
            this.panel3.Controls.Add(this.label49);
            this.panel3.Controls.Add(this.dateTimePicker1);
            this.panel3.Controls.Add(this.Bottun_ok);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(947, 35);
            this.panel3.TabIndex = 141;
            // 
            // btnExcel
            // 
            this.btnExcel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnExcel.Appearance.Options.UseFont = true;
            this.btnExcel.Appearance.Options.UseForeColor = true;
            this.btnExcel.Location = new System.Drawing.Point(369, 6);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(100, 24);
            this.btnExcel.TabIndex = 3;
            this.btnExcel.Text = "엑셀 저장";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // label49
            // 
            this.label49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label49.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label49.Location = new System.Drawing.Point(5, 10);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(131, 15);
            this.label49.TabIndex = 0;
            this.label49.Text = "검색기간:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.dateTimePicker1.Location = new System.Drawing.Point(142, 8);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Properties.Appearance.Options.UseFont = true;
            this.dateTimePicker1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.dateTimePicker1.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.dateTimePicker1.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.dateTimePicker1.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.dateTimePicker1.Properties.AppearanceFocused.Options.UseFont = true;
            this.dateTimePicker1.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.dateTimePicker1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimePicker1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimePicker1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateTimePicker1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateTimePicker1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 20);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // Bottun_ok
            // 
            this.Bottun_ok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Bottun_ok.Appearance.Options.UseFont = true;
            this.Bottun_ok.Appearance.Options.UseForeColor = true;
            this.Bottun_ok.Location = new System.Drawing.Point(288, 6);
            this.Bottun_ok.Name = "Bottun_ok";
            this.Bottun_ok.Size = new System.Drawing.Size(75, 25);
            this.Bottun_ok.TabIndex = 1;
            this.Bottun_ok.Text = "검 색";
            this.Bottun_ok.Click += new System.EventHandler(this.Bottun_ok_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.AppearancePage.Header.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl1.Location = new System.Drawing.Point(12, 26);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(925, 111);
            this.tabControl1.TabIndex = 144;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2,
            this.tabPage3});
            // 
            // tabPage1
            // 
            this.tabPage1.Appearance.Header.Options.UseFont = true;
            this.tabPage1.Appearance.HeaderActive.Options.UseFont = true;
            this.tabPage1.Controls.Add(this.Text_memo1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(923, 77);
            this.tabPage1.Text = "메모1";
            // 
            // Text_memo1
            // 
            this.Text_memo1.Location = new System.Drawing.Point(3, 3);
            this.Text_memo1.Name = "Text_memo1";
            this.Text_memo1.Properties.Appearance.Options.UseFont = true;
            this.Text_memo1.Size = new System.Drawing.Size(929, 71);
            this.Text_memo1.TabIndex = 0;
            this.Text_memo1.EditValueChanged += new System.EventHandler(this.Text_memo1_EditValueChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Text_memo2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(919, 82);
            this.tabPage2.Text = "메모2";
            // 
            // Text_memo2
            // 
            this.Text_memo2.Location = new System.Drawing.Point(3, 3);
            this.Text_memo2.Name = "Text_memo2";
            this.Text_memo2.Properties.Appearance.Options.UseFont = true;
            this.Text_memo2.Size = new System.Drawing.Size(929, 71);
            this.Text_memo2.TabIndex = 2;
            this.Text_memo2.EditValueChanged += new System.EventHandler(this.Text_memo2_EditValueChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Text_memo3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(919, 82);
            this.tabPage3.Text = "메모3";
            // 
            // Text_memo3
            // 
            this.Text_memo3.Location = new System.Drawing.Point(3, 3);
            this.Text_memo3.Name = "Text_memo3";
            this.Text_memo3.Properties.Appearance.Options.UseFont = true;
            this.Text_memo3.Size = new System.Drawing.Size(929, 71);
            this.Text_memo3.TabIndex = 3;
            this.Text_memo3.EditValueChanged += new System.EventHandler(this.Text_memo3_EditValueChanged);
            // 
            // panel4
            // 
            this.panel4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Appearance.Options.UseBackColor = true;
            this.panel4.Controls.Add(this.label43);
            this.panel4.Controls.Add(this.tabControl1);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 683);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(947, 146);
            this.panel4.TabIndex = 145;
            // 
            // label43
            // 
            this.label43.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label43.Location = new System.Drawing.Point(24, 11);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(6, 8);
            this.label43.TabIndex = 156;
            this.label43.Text = "■";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(36, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(206, 14);
            this.label2.TabIndex = 145;
            this.label2.Text = "일계표에 함께출력할 메모사항을 입력하세요.";
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(464, 129);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 55);
            this.Panel_wait.TabIndex = 194;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // panelStackPrice
            // 
            this.panelStackPrice.Controls.Add(this.labelControl1);
            this.panelStackPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelStackPrice.Location = new System.Drawing.Point(0, 40);
            this.panelStackPrice.Name = "panelStackPrice";
            this.panelStackPrice.Size = new System.Drawing.Size(947, 28);
            this.panelStackPrice.TabIndex = 206;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.labelControl1.Location = new System.Drawing.Point(8, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(845, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "* 환경설정에서 \'매출전표작성시 원가계산\' 항목의 체크를 해제하신 경우 원가관련(원가,재고금액,이익등) 보고서를 표시하기전에 원" +
    "가재계산을 실행하셔야 정확한 데이터가 표시됩니다.";
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(45, 143);
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonPreview,
            this.BarButtonReflash,
            this.barButtonItem1});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 12;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(45, 143);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReflash)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // BarButtonPreview
            // 
            this.BarButtonPreview.Caption = "미리보기";
            this.BarButtonPreview.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonPreview.Glyph")));
            this.BarButtonPreview.Id = 0;
            this.BarButtonPreview.ImageIndex = 0;
            this.BarButtonPreview.Name = "BarButtonPreview";
            this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPreview_ItemClick);
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonReflash.Glyph")));
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 1;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonReflash_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(947, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 829);
            this.barDockControl2.Size = new System.Drawing.Size(947, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 789);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(947, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 789);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // spreadsheetControl1
            // 
            this.spreadsheetControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControl1.Location = new System.Drawing.Point(155, 103);
            this.spreadsheetControl1.MenuManager = this.barManager1;
            this.spreadsheetControl1.Name = "spreadsheetControl1";
            this.spreadsheetControl1.Options.View.ShowColumnHeaders = false;
            this.spreadsheetControl1.Options.View.ShowRowHeaders = false;
            this.spreadsheetControl1.ReadOnly = true;
            this.spreadsheetControl1.Size = new System.Drawing.Size(792, 580);
            this.spreadsheetControl1.TabIndex = 211;
            this.spreadsheetControl1.Text = "spreadsheetControl1";
            // 
            // Browser
            // 
            this.Browser.Dock = System.Windows.Forms.DockStyle.Left;
            this.Browser.Location = new System.Drawing.Point(0, 103);
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(155, 580);
            this.Browser.TabIndex = 1;
            this.Browser.Visible = false;
            // 
            // printExcel
            // 
            this.printExcel.Links.AddRange(new object[] {
            this.printLink});
            // 
            // printLink
            // 
            this.printLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.printLink.PrintingSystemBase = this.printExcel;
            // 
            // DAILYDETAIL
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(947, 829);
            this.Controls.Add(this.spreadsheetControl1);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelStackPrice);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "DAILYDETAIL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DAILYDETAIL";
            this.Load += new System.EventHandler(this.DAILYDETAIL_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DAILYDETAIL_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo1.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo2.Properties)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStackPrice)).EndInit();
            this.panelStackPrice.ResumeLayout(false);
            this.panelStackPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printExcel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.LabelControl label49;
        private DevExpress.XtraEditors.DateEdit dateTimePicker1;
        private DevExpress.XtraEditors.SimpleButton Bottun_ok;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraEditors.PanelControl panel4;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.PanelControl Panel_wait;
        private DevExpress.XtraEditors.MemoEdit Text_memo1;
        private DevExpress.XtraEditors.MemoEdit Text_memo2;
        private DevExpress.XtraEditors.MemoEdit Text_memo3;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private DevExpress.XtraEditors.PanelControl panelStackPrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem BarButtonPreview;
        private DevExpress.XtraBars.BarButtonItem BarButtonReflash;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1;
        private DevExpress.XtraEditors.LabelControl label43;
        private System.Windows.Forms.WebBrowser Browser;
        private DevExpress.XtraPrinting.PrintingSystem printExcel;
        private DevExpress.XtraPrinting.PrintableComponentLink printLink;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
    }
}
