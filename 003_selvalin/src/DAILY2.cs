/*
 * Builds a daily business summary (일계표) for the date in dateTimePicker1 in two forms at once: an
 * HTML page written to daily1.htm in the startup folder and shown in the embedded browser, and a
 * DataSet of one-row string tables handed to Print_daily for preview or printing. Every search
 * runs dataset_run, daily_run and dataset_fill in that order: dataset_run recreates the tables and
 * loads probe.xml settings, daily_run writes each HTML section while filling rows in those tables,
 * and dataset_fill attaches them to ds_daily. The sections share the StreamWriter sw opened by
 * html_header and closed by bank_fill_run. They also share the collection and payment totals
 * total_right and total_give, which business_suats1 sets and etc_data reads. Amounts arrive from
 * DBCONN3 queries as strings and are formatted with com_clong, and most failures are appended to
 * err.log by exception instead of being shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
namespace selvalin
{
	/// <summary>
	/// Report에 대한 요약 설명입니다.
	/// </summary>
	public class DAILY2 : XtraFormExtendtion
	{ 
        private DevExpress.XtraEditors.LabelControl label49;
        private DevExpress.XtraEditors.DateEdit dateTimePicker1;
        private DevExpress.XtraEditors.SimpleButton Bottun_ok;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.PanelControl panel4;
        private DevExpress.XtraEditors.LabelControl label43;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.PanelControl Panel_wait;
        private DevExpress.XtraEditors.MemoEdit Text_memo1;
        private DevExpress.XtraEditors.MemoEdit Text_memo2;
        private DevExpress.XtraEditors.MemoEdit Text_memo3;

        // DateTimePicker.Value와 혼동 방지용 dateTimePicker1.DateTime 사용
        // 출력결과는 별도의 html파일에 저장되고 출력시 읽혀지는 방식
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// type, id and group are passed to DBCONN.can_open; group is fixed to 종합현황 by the
		/// constructor.
		/// </summary>
		private string type;
		private string id;
		private string group;
        /// <summary>
        /// Five names read by xml_load from the first, second, third, force and fifth elements of
        /// probe.xml, copied into columns s_position1 to s_position5 of the sign table.
        /// </summary>
        private string[] check;
        public string serial;
        /// <summary>
        /// Set from the preview element of probe.xml; print_out opens the Print_daily dialog when
        /// true and calls Print_go when false.
        /// </summary>
        private bool preview = false;
        /// <summary>
        /// Rebuilt on each search by dataset_run and given the six report tables by dataset_fill;
        /// print_out hands it to Print_daily as a whole.
        /// </summary>
        private System.Data.DataSet ds_daily;
        private DataTable dt_property;
        private DataTable dt_buisness;
        /// <summary>
        /// Holds a single row, created blank by dataset_run and overwritten in place by
        /// business_suats1, while the other report tables get their rows added during daily_run.
        /// </summary>
        private DataTable dt_today;
        private DataTable dt_etc;
        private DataTable dt_sign;
        private DataTable dt_bank;
        /// <summary>
        /// Scratch row shared by dataset_run, property_status and etc_data; each use assigns a
        /// fresh NewRow before filling it.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Today's collection and payment totals, reset at the start of daily_run, assigned in
        /// business_suats1 and read by etc_data for the overall deposit and withdrawal figures, so
        /// business_suats1 must run before etc_data.
        /// </summary>
        private long total_right = 0;
        private long total_give = 0;
        /// <summary>
        /// u_num and p_num are decimal digit counts, u_pro and p_pro the rounding modes for unit
        /// and price values; xml_load sets them from dot_unit, dot_price, dot_process_unit and
        /// dot_process_price, and they keep their current values when those elements are missing or
        /// empty.
        /// </summary>
        private int u_num = 0;
        private int u_pro=0;
        private int p_num = 0;
        private int p_pro = 0;
        /// <summary>
        /// When false (set from probe.xml), property_status blanks the accumulated sales, purchase,
        /// collection and payment cells in the HTML and writes H into every column of the business
        /// table.
        /// </summary>
        private bool business_sum_visible = true;
        private DevExpress.XtraEditors.PanelControl panelStackPrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// stream and sw are the output file and writer shared by html_header and each section
        /// method; html_header opens them and bank_fill_run closes the writer after ending the
        /// document.
        /// </summary>
        private System.IO.Stream stream = null;
		private System.IO.StreamWriter sw = null;
		private DBCONN Dbconn;
        /// <summary>
        /// Built over the same OleDb connection as Dbconn and used for every report query.
        /// </summary>
        private DBCONN3 Dbconn3;
		private MAIN Main;
        private System.Windows.Forms.WebBrowser webBrowser;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem BarButtonPreview;
        private DevExpress.XtraBars.BarButtonItem BarButtonReflash;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        /// <summary>
        /// Win32 SendMessage import, called only from dateTimePicker1_KeyUp.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose releases components, which owns the image lists and the bar
			// manager created in InitializeComponent; the finalizer path goes straight to the base
			// class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAILY2));
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.label49 = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.Bottun_ok = new DevExpress.XtraEditors.SimpleButton();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.panel4 = new DevExpress.XtraEditors.PanelControl();
            this.label43 = new DevExpress.XtraEditors.LabelControl();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.Text_memo1 = new DevExpress.XtraEditors.MemoEdit();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.Text_memo2 = new DevExpress.XtraEditors.MemoEdit();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.Text_memo3 = new DevExpress.XtraEditors.MemoEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.panelStackPrice = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.BarButtonPreview = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo1.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo2.Properties)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStackPrice)).BeginInit();
            this.panelStackPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 103);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(962, 529);
            this.webBrowser.TabIndex = 2;
            // 
            // label49
            // 
            this.label49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.dateTimePicker1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyUp);
            // 
            // Bottun_ok
            // 
            this.Bottun_ok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Bottun_ok.Appearance.Options.UseFont = true;
            this.Bottun_ok.Appearance.Options.UseForeColor = true;
            this.Bottun_ok.Location = new System.Drawing.Point(288, 6);
            this.Bottun_ok.Name = "Bottun_ok";
            this.Bottun_ok.Size = new System.Drawing.Size(75, 24);
            this.Bottun_ok.TabIndex = 1;
            this.Bottun_ok.Text = "검 색(&F)";
            this.Bottun_ok.Click += new System.EventHandler(this.Bottun_ok_Click);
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
            // panel3
            // 
            this.panel3.Controls.Add(this.label49);
            this.panel3.Controls.Add(this.dateTimePicker1);
            this.panel3.Controls.Add(this.Bottun_ok);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(962, 35);
            this.panel3.TabIndex = 140;
            // 
            // panel4
            // 
            this.panel4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Appearance.Options.UseBackColor = true;
            this.panel4.Controls.Add(this.label43);
            this.panel4.Controls.Add(this.tabControl1);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 632);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(962, 146);
            this.panel4.TabIndex = 146;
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
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(12, 26);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(944, 111);
            this.tabControl1.TabIndex = 144;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2,
            this.tabPage3});
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Text_memo1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(942, 77);
            this.tabPage1.Text = "메모1";
            // 
            // Text_memo1
            // 
            this.Text_memo1.Location = new System.Drawing.Point(3, 3);
            this.Text_memo1.Name = "Text_memo1";
            this.Text_memo1.Properties.Appearance.Options.UseFont = true;
            this.Text_memo1.Size = new System.Drawing.Size(934, 71);
            this.Text_memo1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Text_memo2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(938, 82);
            this.tabPage2.Text = "메모2";
            // 
            // Text_memo2
            // 
            this.Text_memo2.Location = new System.Drawing.Point(3, 3);
            this.Text_memo2.Name = "Text_memo2";
            this.Text_memo2.Properties.Appearance.Options.UseFont = true;
            this.Text_memo2.Size = new System.Drawing.Size(934, 71);
            this.Text_memo2.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Text_memo3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(938, 82);
            this.tabPage3.Text = "메모3";
            // 
            // Text_memo3
            // 
            this.Text_memo3.Location = new System.Drawing.Point(3, 3);
            this.Text_memo3.Name = "Text_memo3";
            this.Text_memo3.Properties.Appearance.Options.UseFont = true;
            this.Text_memo3.Size = new System.Drawing.Size(934, 71);
            this.Text_memo3.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(36, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(206, 14);
            this.label12.TabIndex = 145;
            this.label12.Text = "일계표에 함께출력할 메모사항을 입력하세요.";
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(361, 141);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 56);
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
            this.panelStackPrice.Size = new System.Drawing.Size(962, 28);
            this.panelStackPrice.TabIndex = 206;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.labelControl1.Location = new System.Drawing.Point(12, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(845, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "* 환경설정에서 \'매출전표작성시 원가계산\' 항목의 체크를 해제하신 경우 원가관련(원가,재고금액,이익등) " +
    "보고서를 표시하기전에 원가재계산을 실행하셔야 정확한 데이터가 표시됩니다.";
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
            this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPreview_ItemClick);
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonReflash.Glyph")));
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 1;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.BarButtonReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonReflash_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(962, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 778);
            this.barDockControl2.Size = new System.Drawing.Size(962, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 738);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(962, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 738);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // DAILY2
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(962, 778);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelStackPrice);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "DAILY2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DAILY2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DAILY2_Closing);
            this.Load += new System.EventHandler(this.DAILY2_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DAILY2_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo1.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo2.Properties)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStackPrice)).EndInit();
            this.panelStackPrice.ResumeLayout(false);
            this.panelStackPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
        #region "초기화 및 실행"
        /// <summary>
        /// The first report, for today's date, is built in the constructor with the same
        /// dataset_run, daily_run, dataset_fill sequence as Bottun_ok_Click but without the wait
        /// panel.
        /// </summary>
        public DAILY2(string type, MAIN mainform, string id, DBCONN Dbconn)
        {
            InitializeComponent();
            // style walks the control tree that InitializeComponent builds, so it has to come
            // after it.
            style(this);
            this.Dbconn = Dbconn;
            // Dbconn3 wraps the connection held by the passed DBCONN, so both objects query
            // through one connection.
            this.Dbconn3 = new DBCONN3(this.Dbconn.Oledbconn);
            this.type = type;
            this.id = id;
            Main = mainform;
            this.group = "종합현황";
            icon_set("009");// 각페이지에 적당한 icon을 지정함
            // The note about recalculating cost is shown only when DBCONN.bool_stack_price is
            // false.
            panelStackPrice.Visible = this.Dbconn.bool_stack_price == false;
            ds_daily = new DataSet();
            ds_daily.Clear();
            // The date has to be set before dataset_run and daily_run, which read
            // dateTimePicker1.DateTime for the sign row and for every query.
            dateTimePicker1.DateTime = DateTime.Now;
            dateTimePicker1.Focus();
            // Order matters: dataset_run creates the tables and loads the probe.xml settings that
            // daily_run's sections fill and read, and dataset_fill attaches dt_bank, which only
            // daily_run produces.
            dataset_run();
            daily_run();
            dataset_fill();
        }
        /// <summary>
        /// Recursively sets FlatStyle.System on every System.Windows.Forms.Button in the tree
        /// except the eight excluded by name; DevExpress SimpleButton does not derive from Button
        /// and is left alone. Children of every control are visited whether it matched or not, so
        /// buttons nested in panels and tab pages are reached.
        /// </summary>
        private void style(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control as Button != null)
                {
                    if ((control as Button).Name != "Button_search_office" &&
                      !((control as Button).Name == "Button_search_user" ||
                      (control as Button).Name == "Button_fix" ||
                      (control as Button).Name == "Button_del" ||
                      (control as Button).Name == "Button_Input" ||
                      (control as Button).Name == "button2" ||
                      (control as Button).Name == "button3" ||
                      (control as Button).Name == "button1"))
                    {
                        (control as Button).FlatStyle = System.Windows.Forms.FlatStyle.System;
                    }
                }

                style(control);
            }
        }
        /// <summary>
        /// Returns false, after showing the localized ALLSTATUS message, when DBCONN.can_open
        /// reports true for this id, group and type, and returns true otherwise. An exception from
        /// the check is logged and also yields false.
        /// </summary>
        public bool can_open()
        {
            try
            {
                if (this.Dbconn.can_open(this.id, this.group, this.type))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// A missing resource makes the Icon constructor throw; the error is logged and the form
        /// keeps the icon it already had.
        /// </summary>
        private void icon_set(string icon)
        {
            try
            {
                // Icon(Type, string) looks up an embedded resource scoped to the type's namespace,
                // so this expects icons.009.ico under selvalin.
                this.Icon = new Icon(this.GetType(), "icons." + icon + ".ico");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Starts a fresh daily1.htm in the startup folder and writes the head and opening body
        /// tag; the section methods append to sw and bank_fill_run writes the closing tags, so
        /// html_header must run first in daily_run.
        /// </summary>
        private void html_header()
        {
            // A writer from an earlier run that threw before bank_fill_run closed it is still open
            // here; closing it first releases the file, since File.Create opens it exclusively and
            // would fail against the open handle.
            if (sw != null) sw.Close();
            if (stream != null) stream.Close();
            stream = File.Create(Application.StartupPath + "\\daily1.htm");
            // Encoding.Default is the system ANSI code page while the meta tag declares euc-kr, so
            // the Hangul labels display correctly when the two agree.
            sw = new StreamWriter(stream, System.Text.Encoding.Default);
            sw.WriteLine("<html>");
            sw.WriteLine("<head>");
            sw.WriteLine("<title>Untitled Document</title>");
            sw.WriteLine("<meta http-equiv='Content-Type' content='text/html; charset=euc-kr'>");
            sw.WriteLine("<style>");
            sw.WriteLine("<!--");
            sw.WriteLine("body,td { font-size: 9pt; font-family: 굴림;border-width:0.8pt;border-style:solid; }");
            sw.WriteLine("table,tr  { font-size: 9pt; font-family: 굴림;border-collapse:collapse }");
            sw.WriteLine("-->");
            sw.WriteLine("</style>"); 
            sw.WriteLine("</head>");
            // The body handlers block the context menu, text selection, dragging and key presses
            // inside the embedded browser.
            sw.WriteLine("<body oncontextmenu='return false' onselectstart='return false' ondragstart='return false' onkeydown='return false'>");
        }
        /// <summary>
        /// Writes the report sections in page order and fills the report table rows along the way.
        /// An exception from any section ends the run at that point: later sections are skipped and
        /// the browser keeps its previous page, because only bank_fill_run closes the writer and
        /// navigates.
        /// </summary>
        private void daily_run()
        {
            try
            {
                total_right = 0;
                total_give = 0;
                html_header();
                property_status();
                business_suats1();
                etc_data();
                bank_fill_run();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Writes the per-account balance table, totals its three amount columns, closes the HTML
        /// document and loads it into the browser; the query result stays in dt_bank for
        /// dataset_fill.
        /// </summary>
        private void bank_fill_run()
        {
            double su = 0, gk = 0, jac = 0;
            try
            {
                dt_bank = new DataTable("bank");
                // The query has its own try so that a failure still renders the table header and
                // zero totals, with dt_bank left as the empty table created just above.
                try
                {
                    // ToString("u") yields the universal sortable pattern yyyy-MM-dd HH:mm:ssZ
                    // without converting to UTC, so the first ten characters are the picked date
                    // as yyyy-MM-dd.
                    dt_bank = Dbconn3.Db_dailydetail_bank(dateTimePicker1.DateTime.ToString("u").Substring(0, 10));
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
                sw.WriteLine("<br><br><hr>[계좌별잔고현황]</hr>");
                sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                sw.WriteLine("<td width=40% align='center'>계좌명</td>");
                sw.WriteLine("<td width=20% align='center'>입금액</td>");
                sw.WriteLine("<td width=20% align='center'>출금액</td>");
                sw.WriteLine("<td width=20% align='center'>잔액</td>");
                sw.WriteLine("</tr>");
                // Columns are read by position: 0 account name, 1 deposits, 2 withdrawals, 3
                // balance, matching the header row; the cells are written exactly as returned,
                // without com_clong formatting.
                if (dt_bank.Rows.Count != 0)
                {
                    for (int i = 0; i < dt_bank.Rows.Count; i++)
                    {
                        sw.WriteLine("<tr>");
                        sw.WriteLine("<td width=40% align='left'>" + dt_bank.Rows[i][0].ToString() + "</td>");
                        sw.WriteLine("<td width=20% align='right'>" + dt_bank.Rows[i][1].ToString() + "</td>");
                        sw.WriteLine("<td width=20% align='right'>" + dt_bank.Rows[i][2].ToString() + "</td>");
                        sw.WriteLine("<td width=20% align='right'>" + dt_bank.Rows[i][3].ToString() + "</td>");
                        if (dt_bank.Rows[i][1].ToString() != "")
                            su = su + Convert.ToDouble(dt_bank.Rows[i][1].ToString());
                        if (dt_bank.Rows[i][2].ToString() != "")
                            gk = gk + Convert.ToDouble(dt_bank.Rows[i][2].ToString());
                        if (dt_bank.Rows[i][3].ToString() != "")
                            jac = jac + Convert.ToDouble(dt_bank.Rows[i][3].ToString());
                    }
                }
                sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                sw.WriteLine("<td width=40% align='center'>합계</td>");
                // The double totals pass through com_clong, which rounds half away from zero and
                // groups digits, so 1234567.5 prints as 1,234,568.
                sw.WriteLine("<td width=20% align='right'>" + com_clong(su.ToString(),true) + "</td>");
                sw.WriteLine("<td width=20% align='right'>" + com_clong(gk.ToString(),true) + "</td>");
                sw.WriteLine("<td width=20% align='right'>" + com_clong(jac.ToString(),true) + "</td>");
                sw.WriteLine("</tr>");
                sw.WriteLine("</table>");
                sw.WriteLine("</body>");
                sw.WriteLine("</html>");
                // Closing sw flushes the buffered HTML to the file, which the browser must read
                // complete, so Navigate comes after it; the false argument keeps the page in this
                // control rather than a new window.
                sw.Close();
                webBrowser.Navigate(Application.StartupPath + "\\daily1.htm", false);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Queries today's sales, collections, purchases, payments and estimates/orders, writes the
        /// formatted values into the single dt_today row and emits the 금일영업현황 table. It has no try
        /// of its own, so a failed query throws to daily_run and ends the run before etc_data and
        /// bank_fill_run.
        /// </summary>
        private void business_suats1()
        {
            // Each array's zero defaults are replaced outright by the query result, so every
            // returned array must have as many elements as are indexed below: five for sales and
            // four for each of the others.
            string[] sell = new string[] { "0", "0", "0", "0", "0" };
            sell=Dbconn3.Db_sell_status(dateTimePicker1.DateTime.ToString("u"));
            string[] right = new string[] { "0", "0", "0", "0" };
            right=Dbconn3.Db_right_status(dateTimePicker1.DateTime.ToString("u"));
            string[] buy = new string[] { "0", "0", "0", "0" };
            buy = Dbconn3.Db_buy_status(dateTimePicker1.DateTime.ToString("u"));
            string[] give = new string[] { "0", "0", "0", "0" };
            give = Dbconn3.Db_give_status(dateTimePicker1.DateTime.ToString("u"));
            string[] esti_order= new string[] { "0", "0", "0", "0" };
            esti_order = Dbconn3.db_estimate_orders_data(dateTimePicker1.DateTime.ToString("u"));
            // sell[0] is the number of sales customers, sell[1] the sales amount and sell[4] the
            // profit, matching the labels written below.
            dt_today.Rows[0]["t_salecount"] = com_clong(sell[0],true);
            dt_today.Rows[0]["t_saleprice"] = com_clong(sell[1],true);
            // The sales array is not in display order: sell[3] is the unpaid balance and sell[2] the
            // amount collected, as the table rows below also show.
            dt_today.Rows[0]["t_salenright"] = com_clong(sell[3],true);
            dt_today.Rows[0]["t_saleright"] = com_clong(sell[2],true);
            dt_today.Rows[0]["t_salemerit"] = com_clong(sell[4],true);
            // Total collections is the four collection methods plus the amount collected directly
            // on sales (sell[2]). For example, cash 100, bank 200, card 0, bill 50 and 30 collected
            // on sales give 380.
            total_right = this.Dbconn.ConvertInt64(right[0]) + this.Dbconn.ConvertInt64(right[1]) + this.Dbconn.ConvertInt64(right[2]) + this.Dbconn.ConvertInt64(right[3]) + this.Dbconn.ConvertInt64(sell[2]);
            // right holds collections by method in the order cash, bank, card, bill.
            dt_today.Rows[0]["t_righcash"] = com_clong(right[0],true);
            dt_today.Rows[0]["t_righbank"] = com_clong(right[1],true);
            dt_today.Rows[0]["t_rigcard"] = com_clong(right[2],true);
            dt_today.Rows[0]["t_righbill"] = com_clong(right[3],true);
            dt_today.Rows[0]["t_righresult"] = com_clong(total_right.ToString(),true);
            // buy is laid out like sales without profit: 0 number of suppliers, 1 purchase amount,
            // 2 unpaid, 3 paid; unlike sell, its unpaid and paid values land in columns in array
            // order.
            dt_today.Rows[0]["t_buycount"] = com_clong(buy[0],true);
            dt_today.Rows[0]["t_buyprice"] = com_clong(buy[1],true);
            dt_today.Rows[0]["t_buyngive"] = com_clong(buy[2],true);
            dt_today.Rows[0]["t_buygive"] = com_clong(buy[3],true);
            // Total payments mirror total collections: give's cash, bank, card and bill plus
            // buy[3], the amount paid directly on purchases, so give of 100, 0, 0, 0 with buy[3]
            // of 50 makes 150.
            total_give = this.Dbconn.ConvertInt64(give[0]) + this.Dbconn.ConvertInt64(give[1]) + this.Dbconn.ConvertInt64(give[2]) + this.Dbconn.ConvertInt64(give[3]) + this.Dbconn.ConvertInt64(buy[3]);
            dt_today.Rows[0]["t_givecash"] = com_clong(give[0],true);
            dt_today.Rows[0]["t_givebank"] = com_clong(give[1],true);
            dt_today.Rows[0]["t_givecard"] = com_clong(give[2],true);
            dt_today.Rows[0]["t_givebill"] = com_clong(give[3],true);
            dt_today.Rows[0]["t_giveresult"] = com_clong(total_give.ToString(),true);
            // esti_order holds estimate count, estimate amount, order count and order amount, in
            // that order.
            dt_today.Rows[0]["t_esticount"] = com_clong(esti_order[0], true);
            dt_today.Rows[0]["t_estiprice"] = com_clong(esti_order[1], true);
            dt_today.Rows[0]["t_ordercount"] = com_clong(esti_order[2], true);
            dt_today.Rows[0]["t_orderprice"] = com_clong(esti_order[3], true);
            // The table has five two-column groups; each body row pairs a label cell with its
            // value across sales, collections, purchases, payments and estimates/orders.
            sw.WriteLine("<br><br><hr>[금일영업현황]</hr>");
            sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
            sw.WriteLine("<tr align=center valign=middle bgcolor='#EFEBDE'>");
            sw.WriteLine("<td height=22 colspan=2 width=20%>매출</th>");
            sw.WriteLine("<td height=22 colspan=2 width=20%>수금</th>");
            sw.WriteLine("<td height=22 colspan=2 width=20%>매입</th>");
            sw.WriteLine("<td height=22 colspan=2 width=20%>지급</th>");
            sw.WriteLine("<td height=22 colspan=2 width=20%>견적및발주</th>");
            sw.WriteLine("<tr align=center valign=middle height=22>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>매출업체수</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(sell[0],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>현금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(right[0],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>매입업체수</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(buy[0],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>현금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(give[0],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>견적건수</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(esti_order[0], true) + "</td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr align=center valign=middle height=22>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>매출액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(sell[1],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>은행</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(right[1],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>매입액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(buy[1],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>은행</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(give[1],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>견적금액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(esti_order[1], true) + "</td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr align=center valign=middle height=22>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>미수금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(sell[3],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>카드</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(right[2],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>미지급금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(buy[2],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>카드</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(give[2],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>발주건수</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(esti_order[2], true) + "</td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr align=center valign=middle height=22>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>수금액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(sell[2],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>어음</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(right[3],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>지급액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(buy[3],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>어음</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(give[3],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>발주금액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(esti_order[3], true) + "</td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr align=center valign=middle height=22>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>매출이익</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(sell[4],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>총수금액</td>");
            // This total is recomputed from the arrays instead of read from total_right, using the
            // same five terms, so it shows the same figure; the 총지급액 cell below does likewise for
            // total_give.
            sw.WriteLine("<td width=10% align='right'>" + com_clong((this.Dbconn.ConvertInt64(right[0]) + this.Dbconn.ConvertInt64(right[1]) + this.Dbconn.ConvertInt64(right[2]) + this.Dbconn.ConvertInt64(right[3]) + this.Dbconn.ConvertInt64(sell[2])).ToString(),true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'> </td>");
            sw.WriteLine("<td width=10% align='right'></td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>총지급액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong((this.Dbconn.ConvertInt64(give[0]) + this.Dbconn.ConvertInt64(give[1]) + this.Dbconn.ConvertInt64(give[2]) + this.Dbconn.ConvertInt64(give[3]) + this.Dbconn.ConvertInt64(buy[3])).ToString(),true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'> </td>");
            sw.WriteLine("<td width=10% align='right'></td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("</table>");
        }
        /// <summary>
        /// Writes the accumulated (누적) asset and business-activity table that opens the report,
        /// then adds one row each to dt_property and dt_buisness from the same two query results.
        /// </summary>
        private void property_status()
        {
            // By the labels below, property holds 0 cash, 1 bank, 2 payables, 3 receivables, 4
            // other claims, 5 other debts, and sale holds 0 total sales, 1 total purchases, 2
            // collected, 3 paid.
            string[] property = new string[] { "0", "0", "0", "0", "0", "0" };
            property = Dbconn3.Db_property_status(dateTimePicker1.DateTime.ToString("u"));
            string[] sale = new string[] { "0", "0", "0", "0" };
            sale = Dbconn3.Db_sale_action(dateTimePicker1.DateTime.ToString("u"));
            sw.WriteLine("<hr>[누적영업현황]</hr>");
            sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
            sw.WriteLine("<tr align=center valign=middle bgcolor='#EFEBDE'>");
            sw.WriteLine("<td height=22 colspan=6 width=60%>자산현황(누적)</th>");
            sw.WriteLine("<td colspan=4 width=40%>영업활동현황(누적)</th>");
            sw.WriteLine("<tr align=center valign=middle>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>현금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(property[0],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>미수금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(property[3],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>기타채권</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(property[4],true) + "</td>");
            // When business_sum_visible is false the four cells are still written, as blanks, so
            // each row keeps the ten cells the header's colspans of 6 and 4 expect.
            if (this.business_sum_visible)
            {
                sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>총매출액</td>");
                sw.WriteLine("<td width=10% align='right'>" + com_clong(sale[0],true) + "</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>수금액</td>");
                sw.WriteLine("<td width=10% align='right'>" + com_clong(sale[2],true) + "</td>");
            }
            else
            {
                sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>&nbsp;</td>");
                sw.WriteLine("<td width=10% align='right'>&nbsp;</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>&nbsp;</td>");
                sw.WriteLine("<td width=10% align='right'>&nbsp;</td>");
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr align=center valign=middle>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>은행</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(property[1],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>미지급금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(property[2],true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>기타채무</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(property[5],true) + "</td>");
            if (this.business_sum_visible)
            {
                sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>총매입액</td>");
                sw.WriteLine("<td width=10% align='right'>" + com_clong(sale[1],true) + "</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>지급액</td>");
                sw.WriteLine("<td width=10% align='right'>" + com_clong(sale[3],true) + "</td>");
            }
            else
            {
                sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>&nbsp;</td>");
                sw.WriteLine("<td width=10% align='right'>&nbsp;</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>&nbsp;</td>");
                sw.WriteLine("<td width=10% align='right'>&nbsp;</td>");
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("</table>");

            dr = dt_property.NewRow();
            dr["td_cash"] = com_clong(property[0],true);
            dr["td_bank"] = com_clong(property[1],true);
            // Cash plus bank, so 1,000 in cash and 2,500 in the bank give 3,500.
            dr["td_cbresult"] = com_clong((this.Dbconn.ConvertInt64(property[0]) + this.Dbconn.ConvertInt64(property[1])).ToString(),true);
            dr["td_nright"] = com_clong(property[3],true);
            dr["td_ngive"] = com_clong(property[2],true);
            // This is payables minus receivables, property[2] - property[3], so 500 owed and 300 receivable
            // give 200. The other-claims result in td_bdresult runs the opposite way, claims minus
            // debts.
            dr["td_nresult"] = com_clong((this.Dbconn.ConvertInt64(property[2]) - this.Dbconn.ConvertInt64(property[3])).ToString(),true);
            dr["td_bond"] = com_clong(property[4],true);
            dr["td_debt"] = com_clong(property[5],true);
            // Other claims minus other debts: claims of 800 and debts of 300 give 500, and a
            // negative result keeps its minus sign through com_clong, as in -1,500.
            dr["td_bdresult"] = com_clong((this.Dbconn.ConvertInt64(property[4]) - this.Dbconn.ConvertInt64(property[5])).ToString(),true);
            dt_property.Rows.Add(dr);
            // dr is pointed at a new dt_buisness row; the dt_property row was already added, so it
            // stays as filled.
            dr = dt_buisness.NewRow();
            if (this.business_sum_visible)
            {
                dr["b_stotal"] = com_clong(sale[0],true);
                dr["b_btotal"] = com_clong(sale[1],true);
                // Total sales minus total purchases here, and collected minus paid in b_rgresult
                // below.
                dr["b_sbresult"] = com_clong((this.Dbconn.ConvertInt64(sale[0]) - this.Dbconn.ConvertInt64(sale[1])).ToString(),true);
                dr["b_right"] = com_clong(sale[2],true);
                dr["b_give"] = com_clong(sale[3],true);
                dr["b_rgresult"] = com_clong((this.Dbconn.ConvertInt64(sale[2]) - this.Dbconn.ConvertInt64(sale[3])).ToString(),true);
            }
            else
            {
                // When totals are hidden, H stands in for every business value, so the printed
                // report receives a marker instead of numbers.
                dr["b_stotal"] = "H";
                dr["b_btotal"] = "H";
                dr["b_sbresult"] = "H";
                dr["b_right"] = "H";
                dr["b_give"] = "H";
                dr["b_rgresult"] = "H";
            }
            dt_buisness.Rows.Add(dr);
        }
        /// <summary>
        /// Reads other deposits and withdrawals plus the stock value and new-customer count, adds
        /// one row to dt_etc together with the memo texts, and writes the 기타 table; it reads
        /// total_right and total_give, so it must follow business_suats1.
        /// </summary>
        private void etc_data()
        {
            try
            {
                // inout holds 0 other deposits and 1 other withdrawals; remain holds 0 current
                // stock value and 1 number of new customers.
                string[] inout = new string[] { "0", "0" };
                string[] remain = new string[] { "0", "0" };
                inout = Dbconn3.Db_etc_inout_status(dateTimePicker1.DateTime.ToString("u"));
                remain = Dbconn3.Db_etc_data(dateTimePicker1.DateTime.ToString("u"));
                dr = dt_etc.NewRow();
                dr["et_in"] = com_clong(inout[0],true);
                // Overall deposits are today's collections plus other deposits, so total_right of
                // 380 and other deposits of 20 give 400; overall withdrawals combine total_give
                // and inout[1] the same way.
                dr["et_intotal"] = com_clong((total_right + this.Dbconn.ConvertInt64(inout[0])).ToString(),true);
                dr["et_out"] = com_clong(inout[1],true);
                dr["et_outtotal"] = com_clong((total_give + this.Dbconn.ConvertInt64(inout[1])).ToString(),true);
                dr["et_remain"] = com_clong(remain[0],true);
                dr["et_new"] = com_clong(remain[1],true);
                // The memo texts are trimmed and stored next to the figures; they are the only
                // user-typed values in the report data.
                dr["et_memo1"] = this.Text_memo1.Text.Trim();
                dr["et_memo2"] = this.Text_memo2.Text.Trim();
                dr["et_memo3"] = this.Text_memo3.Text.Trim();
                dt_etc.Rows.Add(dr);
                sw.WriteLine("<br><br><hr>[기타]</hr>");
                sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                sw.WriteLine("<tr align=center valign=middle height=22>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=20% align='center'>기타입금액</td>");
                sw.WriteLine("<td width=13% align='right'>" + com_clong(inout[0],true) + "</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=20% align='center'>기타출금액</td>");
                sw.WriteLine("<td width=13% align='right'>" + com_clong(inout[1],true) + "</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=20% align='center'>현재고금액</td>");
                sw.WriteLine("<td width=13% align='right'>" + com_clong(remain[0],true) + "</td>");
                sw.WriteLine("</tr>");
                sw.WriteLine("<tr align=center valign=middle height=22>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=20% align='center'>총입금액</td>");
                sw.WriteLine("<td width=13% align='right'>" + com_clong((total_right + this.Dbconn.ConvertInt64(inout[0])).ToString(),true) + "</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=20% align='center'>총출금액</td>");
                sw.WriteLine("<td width=13% align='right'>" + com_clong((total_give + this.Dbconn.ConvertInt64(inout[1])).ToString(),true) + "</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=20% align='center'>신규거래처수</td>");
                sw.WriteLine("<td width=13% align='right'>" + com_clong(remain[1],true) + "</td>");
                sw.WriteLine("</tr>");
                sw.WriteLine("</table>");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Creates a new DataSet and new report tables, each column typed string by
        /// Columns.Add(name), loads probe.xml through xml_load and adds the sign row. Only dt_today
        /// and dt_sign get rows here; dt_property, dt_buisness and dt_etc are filled by daily_run,
        /// and dt_bank comes from bank_fill_run.
        /// </summary>
        private void dataset_run()
        {
            try
            {
                // Replacing the DataSet instead of clearing it gives dataset_fill an empty set to
                // add the fresh tables to; the previous search's tables stay attached to the
                // discarded set.
                ds_daily = new DataSet();
                ds_daily.Clear();

                dt_property = new DataTable("property");
                dt_property.Clear();
                dt_property.Columns.Add("td_cash");
                dt_property.Columns.Add("td_bank");
                dt_property.Columns.Add("td_cbresult");
                dt_property.Columns.Add("td_nright");
                dt_property.Columns.Add("td_ngive");
                dt_property.Columns.Add("td_nresult");
                dt_property.Columns.Add("td_bond");
                dt_property.Columns.Add("td_debt");
                dt_property.Columns.Add("td_bdresult");

                dt_buisness = new DataTable("buisness");
                dt_buisness.Clear();
                dt_buisness.Columns.Add("b_stotal");
                dt_buisness.Columns.Add("b_btotal");
                dt_buisness.Columns.Add("b_sbresult");
                dt_buisness.Columns.Add("b_right");
                dt_buisness.Columns.Add("b_give");
                dt_buisness.Columns.Add("b_rgresult");

                dt_today = new DataTable("today");
                dt_today.Clear();
                dt_today.Columns.Add("t_salecount");
                dt_today.Columns.Add("t_saleprice");
                dt_today.Columns.Add("t_salenright");
                dt_today.Columns.Add("t_saleright");
                dt_today.Columns.Add("t_salemerit");
                dt_today.Columns.Add("t_righcash");
                dt_today.Columns.Add("t_righbank");
                dt_today.Columns.Add("t_rigcard");
                dt_today.Columns.Add("t_righbill");
                dt_today.Columns.Add("t_righresult");
                dt_today.Columns.Add("t_buycount");
                dt_today.Columns.Add("t_buyprice");
                dt_today.Columns.Add("t_buyngive");
                dt_today.Columns.Add("t_buygive");
                dt_today.Columns.Add("t_givecash");
                dt_today.Columns.Add("t_givebank");
                dt_today.Columns.Add("t_givecard");
                dt_today.Columns.Add("t_givebill");
                dt_today.Columns.Add("t_giveresult");
                dt_today.Columns.Add("t_esticount");
                dt_today.Columns.Add("t_estiprice");
                dt_today.Columns.Add("t_ordercount");
                dt_today.Columns.Add("t_orderprice");
                // dt_today gets its only row here with every column empty, because business_suats1
                // writes into Rows[0] instead of adding a row.
                dr = dt_today.NewRow();
                dr["t_salecount"] = "";
                dr["t_saleprice"] = "";
                dr["t_salenright"] = "";
                dr["t_saleright"] = "";
                dr["t_salemerit"] = "";
                dr["t_righcash"] = "";
                dr["t_righbank"] = "";
                dr["t_rigcard"] = "";
                dr["t_righbill"] = "";
                dr["t_righresult"] = "";
                dr["t_buycount"] = "";
                dr["t_buyprice"] = "";
                dr["t_buyngive"] = "";
                dr["t_buygive"] = "";
                dr["t_givecash"] = "";
                dr["t_givebank"] = "";
                dr["t_givecard"] = "";
                dr["t_givebill"] = "";
                dr["t_giveresult"] = "";
                dr["t_esticount"] = "";
                dr["t_estiprice"] = "";
                dr["t_ordercount"] = "";
                dr["t_orderprice"] = "";
                dt_today.Rows.Add(dr);

                dt_etc = new DataTable("etc");
                dt_etc.Clear();
                dt_etc.Columns.Add("et_in");
                dt_etc.Columns.Add("et_intotal");
                dt_etc.Columns.Add("et_out");
                dt_etc.Columns.Add("et_outtotal");
                dt_etc.Columns.Add("et_remain");
                dt_etc.Columns.Add("et_new");
                dt_etc.Columns.Add("et_memo1");
                dt_etc.Columns.Add("et_memo2");
                dt_etc.Columns.Add("et_memo3");

                dt_sign = new DataTable("sign");
                dt_sign.Clear();
                dt_sign.Columns.Add("s_date");
                dt_sign.Columns.Add("s_position1");
                dt_sign.Columns.Add("s_position2");
                dt_sign.Columns.Add("s_position3");
                dt_sign.Columns.Add("s_position4");
                dt_sign.Columns.Add("s_position5");

                // xml_load must run before the sign row, which copies check, and before daily_run,
                // whose sections read business_sum_visible; if it throws, the catch below skips
                // the rest and dt_sign is left without a row.
                xml_load();
                string day = "";
                // DayOfWeek.ToString returns the enum name, which does not depend on the current
                // culture, so the English case labels always match and day gets the Hangul weekday
                // name.
                switch (dateTimePicker1.DateTime.DayOfWeek.ToString())
                {
                    case "Monday":
                        day = "월요일";
                        break;
                    case "Tuesday":
                        day = "화요일";
                        break;
                    case "Wednesday":
                        day = "수요일";
                        break;
                    case "Thursday":
                        day = "목요일";
                        break;
                    case "Friday":
                        day = "금요일";
                        break;
                    case "Saturday":
                        day = "토요일";
                        break;
                    case "Sunday":
                        day = "일요일";
                        break;
                }

                dr = dt_sign.NewRow();
                // Produces year년 month월 day일, two spaces and the weekday, with no zero padding, so
                // March shows as 3월.
                dr["s_date"] = dateTimePicker1.DateTime.Year + "년 " + dateTimePicker1.DateTime.Month + "월 " + dateTimePicker1.DateTime.Day + "일  " + day;
                dr["s_position1"] = check[0];
                dr["s_position2"] = check[1];
                dr["s_position3"] = check[2];
                dr["s_position4"] = check[3];
                dr["s_position5"] = check[4];
                dt_sign.Rows.Add(dr);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Reads probe.xml from the startup folder node by node; on each recognized element it
        /// calls Read once more to reach the text inside and takes that node's Value, and unknown
        /// elements are ignored. check starts as five nulls on every call, while the other settings
        /// keep their current values when their element is absent. A missing file or bad value
        /// throws to dataset_run's catch.
        /// </summary>
        private void xml_load()
        {
            check = new string[5];
            System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");// xml 파일 위치 지정
            // A null resolver stops the reader from fetching any external DTD or entity the file
            // refers to.
            xmlReader.XmlResolver = null;
            while (xmlReader.Read())
            {
                switch (xmlReader.NodeType)
                {
                    case System.Xml.XmlNodeType.Element:		// 현재 노드가 Element일 경우
                        switch (xmlReader.Name)				// 현재 노드 Element의 이름이 <xxx>일 경우
                        {
                            case "first":
                                // For an element with text this Read lands on the text node; for
                                // an empty element it lands on the following node, whose Value is
                                // usually empty.
                                xmlReader.Read();
                                check[0] = xmlReader.Value;
                                break;
                            case "second":
                                xmlReader.Read();
                                check[1] = xmlReader.Value;
                                break;
                            case "third":
                                xmlReader.Read();
                                check[2] = xmlReader.Value;
                                break;
                            case "force":
                                xmlReader.Read();
                                check[3] = xmlReader.Value;
                                break;
                            case "fifth":
                                xmlReader.Read();
                                check[4] = xmlReader.Value;
                                break;
                            case "preview":
                                xmlReader.Read();
                                // There is no empty check here, so an empty or non-boolean value
                                // makes Convert.ToBoolean throw; True and False are accepted in
                                // any letter case.
                                preview = Convert.ToBoolean(xmlReader.Value);
                                break;
                            case "dot_unit":
                                xmlReader.Read();
                                // Blank values are skipped so the setting keeps its current value;
                                // a non-numeric value makes Convert.ToInt32 throw FormatException.
                                if (xmlReader.Value.ToString().Trim()!="")
                                u_num = Convert.ToInt32(xmlReader.Value.ToString());
                                break;
                            case "dot_price":
                                xmlReader.Read();
                                if (xmlReader.Value.ToString().Trim() != "")
                                p_num = Convert.ToInt32(xmlReader.Value.ToString());
                                break;
                            case "dot_process_unit":
                                xmlReader.Read();
                                if (xmlReader.Value.ToString().Trim() != "")
                                u_pro = Convert.ToInt32(xmlReader.Value.ToString());
                                break;
                            case "dot_process_price":
                                xmlReader.Read();
                                if (xmlReader.Value.ToString().Trim() != "")
                                p_pro = Convert.ToInt32(xmlReader.Value.ToString());
                                break;
                            case "business_sum_visible":
                                xmlReader.Read();
                                if (xmlReader.Value.ToString().Trim() != "")
                                this.business_sum_visible = Convert.ToBoolean(xmlReader.Value);
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            xmlReader.Close();
        }
        /// <summary>
        /// Attaches the six report tables to ds_daily, where print_out passes them to Print_daily.
        /// </summary>
        private void dataset_fill()
        {
            ds_daily.Tables.Add(dt_property);
            ds_daily.Tables.Add(dt_buisness);
            ds_daily.Tables.Add(dt_today);
            ds_daily.Tables.Add(dt_etc);
            ds_daily.Tables.Add(dt_sign);
            // A DataTable can belong to only one DataSet and Tables.Add throws for a table that
            // already does; in that case, or when bank_fill_run never assigned dt_bank, an empty
            // bank table is attached and the printed bank section has no rows.
            if (dt_bank == null || dt_bank.DataSet != null)
                dt_bank = new DataTable("bank");
            ds_daily.Tables.Add(dt_bank);
        }
        #endregion
        #region "버튼 클릭 이벤트"
        /// <summary>
        /// Forwards a menu name to the main form's Menu_click.
        /// </summary>
        private void diagram_show(string name)
        {
            Main.Menu_click(name);
        }
        /// <summary>
        /// Sends ds_daily to Print_daily under the report name 일계표, with preview from probe.xml
        /// choosing between the dialog and Print_go; the wait panel and Main.running are set before
        /// the call and reset after it.
        /// </summary>
        private void print_out()
        {
            // The memos are copied again here so that edits made after the last search still reach
            // the printed report, when the etc table holds the row added by etc_data.
            if (ds_daily.Tables.Contains("etc") && ds_daily.Tables["etc"].Rows.Count != 0)
            {
                ds_daily.Tables["etc"].Rows[0]["et_memo1"] = Text_memo1.Text.Trim();
                ds_daily.Tables["etc"].Rows[0]["et_memo2"] = Text_memo2.Text.Trim();
                ds_daily.Tables["etc"].Rows[0]["et_memo3"] = Text_memo3.Text.Trim();
            }
            // After a search ds_daily holds six tables, so this check skips printing only when
            // dataset_fill has attached none.
            if (ds_daily.Tables.Count != 0)
            {
                show_wait();
                // 출력할 리포트명을 넣으면됩니다.
                using (Print_daily print = new Print_daily())
                {
                    print.setting_basic("일계표", ds_daily);
                    if (preview)
                        print.ShowDialog();
                    else
                        print.Print_go();
                }
                Panel_wait.Visible = false;
                Main.running = false;
            }
        }
        /// <summary>
        /// Returns true when str is number characters with at most one dot, so 12.5 passes and
        /// 1.2.3 fails. When the first character is a minus sign, every non-number character, dots
        /// included, is passed over by continue, so the dot and character checks apply only to
        /// strings without a leading minus. An empty string returns true, and a null one throws
        /// inside the try, is logged and also returns true.
        /// </summary>
        private bool num_check(string str)
        {
            // gs counts the dots seen so far; a second dot returns false.
            int gs = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (char.IsNumber(str, i) == false)
                    {
                        if (str.Substring(0, 1) == "-")
                        {
                            continue;
                        }
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (gs > 0)
                            {
                                return (false);
                            }
                            else
                            {
                                gs = gs + 1;
                            }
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
        /// Formats a number string with a fixed count of decimals and optional comma grouping, with
        /// type selecting the price or unit settings from probe.xml. Three cases follow: no dot
        /// pads zeros, a fraction no longer than digit is padded to digit places, and a longer
        /// fraction is rounded per mode before grouping.
        /// </summary>
        public string com(string str, bool com, string type)
        {
            // digit is the number of decimals shown and mode is the processing mode for them: 0
            // rounds up via Mathup, 1 rounds half away from zero via Roundup, 2 truncates. A type
            // other than price or unit leaves both at 0.
            int digit = 0;
            int mode = 0;
            if (type == "price")
            {
                digit = p_num;
                mode = p_pro;
            }
            else if (type == "unit")
            {
                digit = u_num;
                mode = u_pro;
            }
            // Mode 3 is handled the same as mode 1, rounding half away from zero.
            if (mode == 3)
                mode = 1;
            // Null, empty and NaN are formatted as zero, so with digit 2 they become 0.00.
            if (str == null || str == "" || str == "NaN")
                str = "0";
            String[] parts = str.Split('.');
            string returnstr;
            try
            {
                if (parts.Length == 1)
                {
                    if (com)
                    {
                        // Integer input: 1234 with digit 2 and com true becomes 1,234.00; the
                        // regex inserts a comma before each group of three digits that runs to the
                        // end of the integer part.
                        if (digit == 0)
                            returnstr = System.Text.RegularExpressions.Regex.Replace(parts[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        else
                            returnstr = System.Text.RegularExpressions.Regex.Replace(parts[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight(digit + 1, '0');
                    }
                    else
                    {
                        if (digit == 0)
                            returnstr = parts[0];
                        else
                            returnstr = parts[0] + ".".PadRight(digit + 1, '0');
                    }
                }
                else if (parts[1].Length <= digit)
                {
                    // Short fraction: 1234.5 with digit 2 becomes 1,234.50.
                    if (com)
                    {
                        returnstr = System.Text.RegularExpressions.Regex.Replace(parts[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + parts[1].PadRight(digit, '0');
                    }
                    else
                    {
                        returnstr = parts[0] + "." + parts[1].PadRight(digit, '0');
                    }
                }
                else
                {
                    // Long fraction with digit 2: mode 1 turns 1.239 into 1.24 and mode 2
                    // truncates it to 1.23, while mode 0 turns 1.235 into 1.24 but 1.2305 into
                    // 1.23; any other mode leaves the string unrounded.
                    if (mode == 0)
                    {
                        str = Mathup(str, digit);
                    }
                    else if (mode == 1)
                    {
                        str = Roundup(str, digit);
                    }
                    else if (mode == 2)
                    {
                        if (digit == 0)
                            str = parts[0];
                        else
                            str = parts[0] + "." + parts[1].Substring(0, digit);
                    }
                    if (com)
                    {
                        // Rounding can drop trailing zeros or the whole fraction, and the result
                        // is not padded back, so 1.999 with digit 2 and mode 1 comes out as 2.
                        if (str.Split('.').Length == 1)
                        {
                            returnstr = System.Text.RegularExpressions.Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        }
                        else
                        {
                            returnstr = System.Text.RegularExpressions.Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split('.')[1];
                        }
                    }
                    else
                    {
                        if (str.Split('.').Length == 1)
                        {
                            returnstr = str;
                        }
                        else
                        {
                            returnstr = str.Split('.')[0] + "." + str.Split('.')[1];
                        }
                    }
                }
            }
            catch (Exception aw)
            {
                // On any exception the error is logged and str is returned as it stood at that
                // point, possibly already rounded.
                exception(aw.ToString());
                returnstr = str;
            }
            return returnstr;
        }
        private string Roundup(string value, int digits)
        {
            try
            {
                double doubled = Convert.ToDouble(value);
                int sign = Math.Sign(doubled);
                double roundbase = Math.Pow(10, digits);
                double result = Math.Floor((Math.Abs(doubled) * roundbase) + 0.5);// 0.5로 반올림 0.4떄는 버림
                return ((sign * result) / roundbase).ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Like Roundup but adds 0.9 instead of 0.5 before flooring, so a value moves up whenever
        /// the dropped part is at least a tenth of a step: at zero digits 2.1 becomes 3, 2.05 stays
        /// 2 and -2.1 becomes -3.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                double doubled = Convert.ToDouble(value);
                int sign = Math.Sign(doubled);
                double roundbase = Math.Pow(10, digits);
                double result = Math.Floor((Math.Abs(doubled) * roundbase) + 0.9);
                return ((sign * result) / roundbase).ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Rounds to a whole number with Roundup and inserts commas when com is true, or rounds
        /// with Mathup without commas when it is false. Blank input comes back as is, and aa must
        /// not be null because Trim runs before the try. Every amount in this report goes through
        /// here with com true, so -1500.4 becomes -1,500.
        /// </summary>
        private string com_clong(string aa,bool com)
        {
            string returnstr;
            if (aa.Trim() == "")
                returnstr = aa;
            else
            {
                try
                {
                    if (com)
                        returnstr = System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                    else
                        returnstr = Mathup(aa, 0);
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                    returnstr = aa;
                }
            }
            return returnstr;
        }
        /// <summary>
        /// Strips the grouping commas that com and com_clong add.
        /// </summary>
        public string decom(string str)
        {
            return str.Replace(",", "");
        }
        #endregion
        #region "단축키"
        /// <summary>
        /// Ctrl+P prints and Ctrl+F searches; without Ctrl or Alt, F1 opens probe.chm at the 보고서
        /// keyword, F5 to F9 ask the main form to open the matching entry form by menu name, and
        /// Esc closes the form. With Alt held and no Ctrl, none of these keys does anything.
        /// </summary>
        private void DAILY2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)//컨트롤키 같이
            {
                if (e.KeyCode == Keys.P)
                {
                    print_out();
                }
                else if (e.KeyCode == Keys.F)
                {
                    Bottun_ok_Click(sender, e);
                }
            }
            else if (e.Alt == false)
            {
                if (e.KeyCode == Keys.F1)
                {
                    Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "보고서");
                }
                else if (e.KeyCode == Keys.F5)
                {
                    Main.Menu_click("매출전표");
                }
                else if (e.KeyCode == Keys.F6)
                {
                    Main.Menu_click("매입전표");
                }
                else if (e.KeyCode == Keys.F7)
                {
                    Main.Menu_click("지급전표");
                }
                else if (e.KeyCode == Keys.F8)
                {
                    Main.Menu_click("수금전표");
                }
                else if (e.KeyCode == Keys.F9)
                {
                    Main.Menu_click("입출금전표");
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Dispatches on the clicked toolbar button's ImageIndex: 3 prints and 4 re-runs the
        /// search.
        /// </summary>
        private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            switch (e.Button.ImageIndex)
            {
                case 3:
                    print_out(); // 출력
                    break;
                case 4:
                    Bottun_ok_Click(sender, e); // 새로고침
                    break;
            }
        }

        /// <summary>
        /// ImageIndex 0 runs the search and 5 opens the help file at the 보고서 keyword.
        /// </summary>
        private void toolBar3_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            switch (e.Button.ImageIndex)
            {
                case 0:
                    Bottun_ok_Click(sender, e); //  검색
                    break;
                case 5:
                    Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "보고서"); // 도움말
                    break;
            }
        }
        #endregion
        #region "기타이벤트"
        /// <summary>
        /// Tells the main form this window is closing, identified by its handle.
        /// </summary>
        private void DAILY2_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Main.form_close(this.Handle);
        }
        /// <summary>
        /// Each statement button asks the main form to open a named statement report, passing three
        /// empty extra arguments.
        /// </summary>
        private void Button_sale_Click(object sender, System.EventArgs e)
        {
            Main.diagram_show_link("매출명세서", "", "", "");
        }
        private void Button_right_Click(object sender, System.EventArgs e)
        {
            Main.diagram_show_link("수금명세서", "", "", "");
        }
        private void Button_buy_Click(object sender, System.EventArgs e)
        {
            Main.diagram_show_link("매입명세서", "", "", "");
        }
        private void Button_give_Click(object sender, System.EventArgs e)
        {
            Main.diagram_show_link("지급명세서", "", "", "");
        }
        /// <summary>
        /// The estimate and order buttons open their management screens through Menu_click instead.
        /// </summary>
        private void Button_esti_Click(object sender, System.EventArgs e)
        {
            Main.Menu_click("견적서관리");
        }
        private void Button_order_Click(object sender, System.EventArgs e)
        {
            Main.Menu_click("발주서관리");
        }
        /// <summary>
        /// Rebuilds the whole report for the picked date: the wait panel is shown first, then the
        /// same three-step sequence as the constructor runs, and the panel and Main.running are
        /// reset at the end.
        /// </summary>
        private void Bottun_ok_Click(object sender, System.EventArgs e)
        {
            show_wait();
            dataset_run();
            daily_run();
            dataset_fill();
            Panel_wait.Visible = false;
            Main.running = false;
        }
        private void dateTimePicker1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Releasing F12 in the date editor sends a synthesized message to the editor's window
            // handle through the imported SendMessage.
            if (e.KeyCode == Keys.F12)
                SendMessage(dateTimePicker1.Handle, 0x0100, 115, 0x3E0001);
        }
        /// <summary>
        /// Appends a timestamped entry to err.log in the startup folder, stored as DataSet XML: the
        /// existing file is read, a log table with a list column is ensured, one row holding the
        /// time, a newline and the message is added, and the whole file is rewritten. Any failure
        /// is swallowed, so logging never throws back into the caller's catch block.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log"))
                    ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list"))
                    ds.Tables["log"].Columns.Add("list");
                DataRow nrow = ds.Tables["log"].NewRow();
                nrow["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(nrow);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }
        #endregion
        #region "show_wait()"
        /// <summary>
        /// Centers the wait panel horizontally, or places it at x 10 on a form narrower than 280,
        /// then shows it and sets Main.running; on a 962-wide form x is (962 - 280) / 2 = 341.
        /// </summary>
        private void show_wait()
        {
            if (this.Size.Width < 280)
                Panel_wait.Location = new Point(10, Panel_wait.Location.Y);
            else
                Panel_wait.Location = new Point((this.Size.Width - 280) / 2, Panel_wait.Location.Y);
            Panel_wait.Show();
            // Refresh paints the panel at once, since the report queries that follow run on the UI
            // thread and no paint message would be handled until they finish.
            Panel_wait.Refresh();
            Main.running = true;
        }
        #endregion
        #region "Panel_wait"
        /// <summary>
        /// Draws two localized lines of waiting text in black at fixed offsets inside the panel.
        /// </summary>
        private void Panel_wait_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Brush Brush = new SolidBrush(Color.Black);//글자 색상.
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("처리중입니다."), this.Font , Brush, 80, 10);//처리중입니다.
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("잠시만 기다려 주십시요...") , this.Font , Brush, 50, 28);// 잠시만 기다려 주십시요...
        }
        #endregion

        #region "Language_Convert"
        /// <summary>
        /// Walks the control tree and replaces the text of each button, label, link label, group
        /// box, SimpleButton, LabelControl, tab page and GroupControl with what
        /// clsCommon.Language_Get returns for this form and the control's name; a result of None
        /// keeps the designer text. The first matching branch wins, so a LinkLabel, which derives
        /// from Label, is handled by the Label branch.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            //  Messag 취합 부분
            string Form_Name = this.Text;
            string Control_Name = this.Name.ToString();

            string iMessage_Level = "1";
            string iMessage_Index = "1";
            string strDefault = string.Empty;
            //  취합 부분 끝

            try
            {
                foreach (Control c in ctl.Controls)
                {
                    if (c as System.Windows.Forms.Button != null)
                    {
                        strDefault = clsCommon.Language_Get(iMessage_Level, iMessage_Index, Form_Name, Control_Name, c.Name.ToString());
                        if (strDefault != "None")
                            (c as System.Windows.Forms.Button).Text = strDefault;
                    }
                    else if (c as System.Windows.Forms.Label != null)
                    {

                        strDefault = clsCommon.Language_Get(iMessage_Level, iMessage_Index, Form_Name, Control_Name, c.Name.ToString());
                        if (strDefault != "None")
                            (c as System.Windows.Forms.Label).Text = strDefault;
                    }
                    else if (c as System.Windows.Forms.LinkLabel != null)
                    {
                        strDefault = clsCommon.Language_Get(iMessage_Level, iMessage_Index, Form_Name, Control_Name, c.Name.ToString());
                        if (strDefault != "None")
                            (c as System.Windows.Forms.LinkLabel).Text = strDefault;
                    }
                    else if (c as System.Windows.Forms.GroupBox != null)
                    {
                        strDefault = clsCommon.Language_Get(iMessage_Level, iMessage_Index, Form_Name, Control_Name, c.Name.ToString());
                        if (strDefault != "None")
                            (c as System.Windows.Forms.GroupBox).Text = strDefault;
                    }
                    else if (c as DevExpress.XtraEditors.SimpleButton != null)
                    {
                        strDefault = clsCommon.Language_Get(iMessage_Level, iMessage_Index, Form_Name, Control_Name, c.Name.ToString());
                        if (strDefault != "None")
                            (c as DevExpress.XtraEditors.SimpleButton).Text = strDefault;
                    }
                    else if (c as DevExpress.XtraEditors.LabelControl != null)
                    {
                        strDefault = clsCommon.Language_Get(iMessage_Level, iMessage_Index, Form_Name, Control_Name, c.Name.ToString());
                        if (strDefault != "None")
                            (c as DevExpress.XtraEditors.LabelControl).Text = strDefault;
                    }
                    else if (c as DevExpress.XtraTab.XtraTabPage != null)
                    {
                        strDefault =  clsCommon.Language_Get(iMessage_Level, iMessage_Index, Form_Name, Control_Name, c.Name.ToString());
                        if (strDefault != "None")
                            (c as DevExpress.XtraTab.XtraTabPage).Text = strDefault;
                    }
                    else if (c as DevExpress.XtraEditors.GroupControl != null)
                    {
                        strDefault = clsCommon.Language_Get(iMessage_Level, iMessage_Index, Form_Name, Control_Name, c.Name.ToString());
                        if (strDefault != "None")
                            (c as DevExpress.XtraEditors.GroupControl).Text = strDefault;
                    }

                    // Recursion runs for every control, matched or not, so labels inside panels
                    // and the tab pages inside the tab control are reached.
                    Convert_Language(c);
                }
            }
            catch (Exception ee)
            {
                // Each recursion level has its own catch, so an exception stops only the loop at
                // the level where it occurs; that level's remaining controls keep their text while
                // the levels above carry on with their siblings.
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Applies the same lookup to the captions of the bar manager's items, which are not
        /// controls and so are never reached by Convert_Language.
        /// </summary>
        public void Convert_Xtra_Language(BarManager ctl)
        {
            //  Messag 취합 부분
            string Form_Name = this.Text;
            string Control_Name = this.Name.ToString();
            string iMessage_Level = "1";
            string iMessage_Index = "1";
            string strLanguageValue = string.Empty;
            //  취합 부분 끝
            try
            {
                foreach (BarItem c in ctl.Items)
                {
                    strLanguageValue = clsCommon.Language_Get(iMessage_Level, iMessage_Index, Form_Name, Control_Name, c.Name.ToString());
                    if (strLanguageValue != "None")
                        c.Caption = strLanguageValue;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Translates the bar captions and the controls before the title: both helpers use the
        /// current Text as the form name in their lookups, so changing the title first would change
        /// every key. The title itself is replaced without the None check used for the controls.
        /// </summary>
        private void DAILY2_Load(object sender, System.EventArgs e)
        {
            //  Messag 취합 부분
            string Form_Name = this.Text;
            string Control_Name = this.Name.ToString();
            string iMessage_Level = "1";
            string iMessage_Index = "1";
            //  취합 부분 끝

            Convert_Xtra_Language(barManager1);
            Convert_Language(this);
            this.Text = clsCommon.Language_Get(iMessage_Level, iMessage_Index, Form_Name, Control_Name, base.Name);
        }

        private void BarButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The preview bar button goes through print_out, so whether it previews or prints
            // directly depends on the preview setting.
            print_out();
        }

        private void BarButtonReflash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh re-runs the search for the date currently in the picker.
            Bottun_ok_Click(sender, e);
        }
    }
}
