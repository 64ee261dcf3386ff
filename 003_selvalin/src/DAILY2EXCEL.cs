/*
 * Builds a one-day summary report inside a spreadsheet control from a workbook template, fills it
 * with figures queried for the chosen date, and lets the user print it or save it as .xlsx. The
 * constructor reads probe.xml settings and runs daily_run once. The search button, the refresh bar
 * item and Ctrl+F run it again under the wait panel, which holds Main.running true while the work
 * runs. daily_run reloads the template every time, writes localized labels and numbers through
 * CellDataBind, then grows the bank section through ImportExcelData. Memo edits go straight into
 * the sheet at the row memo_row derives from the bank row count kept in dt_bank. The remaining
 * helpers format numeric strings with digit settings from probe.xml, log errors to err.log and
 * translate captions on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSpreadsheet;
using selvalin.Properties;

namespace selvalin
{
    /// <summary>
    /// The form owns one SpreadsheetControl whose first worksheet is the whole report; every fill,
    /// memo edit, print and save works on that worksheet.
    /// </summary>
    public class DAILY2EXCEL : XtraFormExtendtion
    {
        /// <summary>
        /// Declared from user32 for dateTimePicker1_KeyUp, which uses it to send a synthetic key
        /// message to the date editor.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
        /// <summary>
        /// type, id and group are passed together to Dbconn.can_open; the constructor fixes group
        /// to the report category name.
        /// </summary>
        private string type;
        private string id;
        private string group;
        private DataSet ds_daily;
        private DataTable dt_property;
        private DataTable dt_buisness;
        private DataTable dt_today;
        private DataTable dt_etc;
        private DataTable dt_sign;
        private DataTable dt_bank;
        private DataRow dr;
        public string serial;
        /// <summary>
        /// Holds five strings read from the probe.xml elements first, second, third, force and
        /// fifth, in that order; an absent element leaves its slot null.
        /// </summary>
        private string[] check;
        /// <summary>
        /// Read from probe.xml; print_out uses it to choose between the preview form and the
        /// printer dialog, and it is false when the element is absent.
        /// </summary>
        private bool preview;
        /// <summary>
        /// The day's collection and payment totals; daily_run resets both to zero and recomputes
        /// them on every run, then uses them for the Q22 and Q24 totals.
        /// </summary>
        long total_right = 0;
        long total_give = 0;
        /// <summary>
        /// Dbconn supplies access checks, messages, settings and ConvertInt64; Dbconn3 is built on
        /// the same OLE DB connection and runs every per-date report query.
        /// </summary>
        private DBCONN Dbconn;
        private DBCONN3 Dbconn3;
        private MAIN Main;
        /// <summary>
        /// Decimal digit counts (u_num, p_num) and reduction modes (u_pro, p_pro) for unit and
        /// price values, read from probe.xml and used only by com; all stay 0 when their elements
        /// are blank or absent.
        /// </summary>
        int u_num = 0;
        int u_pro = 0;
        int p_num = 0;
        int p_pro = 0;
        private bool business_sum_visible = true;
        System.IO.Stream stream = null;
        System.IO.StreamWriter sw = null;
        #region 초기화
        public DAILY2EXCEL(string type, MAIN mainform, string id, DBCONN Dbconn)
        {
            // Designer setup must come first, since every later step touches controls it creates.
            InitializeComponent();

            // style walks the control tree, so it can run only after that tree exists.
            this.style(this);

            this.Dbconn = Dbconn;
            Dbconn3 = new DBCONN3(Dbconn.Oledbconn);
            this.type = type;
            this.id = id;
            this.Main = mainform;
            group = "종합현황";
            this.icon_set("009");

            // The notice about recalculating cost before cost reports shows only when the
            // stack-price setting in Dbconn is off.
            panelStackPrice.Visible = !(Dbconn.bool_stack_price);

            this.ds_daily = new DataSet();
            this.ds_daily.Clear();

            // The date starts as today and replaces the fixed designer value, so the first
            // daily_run reports the current day.
            this.dateTimePicker1.DateTime = DateTime.Now;
            this.dateTimePicker1.Focus();

            // xml_load must run before any printing or number formatting, because print_out and
            // com read the fields it fills; it has no catch, so a missing or malformed probe.xml
            // throws out of the constructor.
            xml_load();
            

            // The report is built once here, so the form opens with today's figures already on the
            // sheet.
            this.daily_run();
            
        }

        /// <summary>
        /// Recursively visits every descendant control and gives each standard WinForms Button the
        /// System flat style, except buttons whose Name is in the exclusion list. DevExpress
        /// SimpleButtons are not Button instances, so they keep their own style.
        /// </summary>
        private void style(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                Button b = c as Button;
                if (b != null)
                {
                    if (b.Name != "Button_search_office" && b.Name != "Button_search_user" && b.Name != "Button_fix" && b.Name != "Button_del" && b.Name != "Button_Input" && b.Name != "button2" && b.Name != "button3" && b.Name != "button1")
                    {
                        b.FlatStyle = FlatStyle.System;
                    }
                }
                // Recursing into every control, not only containers, reaches buttons nested at any
                // depth; a leaf simply has an empty Controls collection.
                style(c);
            }
        }

        /// <summary>
        /// Returns whether the form may open for this user. A true answer from Dbconn.can_open
        /// counts as a denial: the authority message is shown and false is returned. Any exception
        /// is logged through exception and also yields false.
        /// </summary>
        public bool can_open()
        {
            try
            {
                if (Dbconn.can_open(id, group, type))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (Exception e) { this.exception(e.ToString()); return false; }
            return true;
        }
        /// <summary>
        /// Loads the form icon from an embedded resource named "icons." + code + ".ico", resolved
        /// against this type's namespace; if the resource is missing, the error is logged and the
        /// current icon stays.
        /// </summary>
        private void icon_set(string icon)
        {
            try
            {
                this.Icon = new Icon(this.GetType(), "icons." + icon + ".ico");
            }
            catch (Exception e) { this.exception(e.ToString()); }
        }
        #endregion

        #region DISPOSE
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components held in the designer container are disposed here; base.Dispose
            // runs on both paths.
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

        #region Windows Form 디자이너에서 생성한 코드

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
        private DevExpress.XtraEditors.PanelControl panelStackPrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
              
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem BarButtonPreview;
        private DevExpress.XtraBars.BarButtonItem BarButtonReflash;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private SpreadsheetControl spreadsheetControl1;
        private DevExpress.XtraPrinting.PrintingSystem printExcel;
        private DevExpress.XtraPrinting.PrintableComponentLink printLink;
        private SimpleButton btnExcel;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAILY2EXCEL));
            this.label49 = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.Bottun_ok = new DevExpress.XtraEditors.SimpleButton();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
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
            this.spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.printExcel = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.printExcel)).BeginInit();
            this.SuspendLayout();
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
            this.panel3.Controls.Add(this.btnExcel);
            this.panel3.Controls.Add(this.label49);
            this.panel3.Controls.Add(this.dateTimePicker1);
            this.panel3.Controls.Add(this.Bottun_ok);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(950, 35);
            this.panel3.TabIndex = 140;
            // 
            // btnExcel
            // 
            this.btnExcel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnExcel.Appearance.Options.UseFont = true;
            this.btnExcel.Appearance.Options.UseForeColor = true;
            this.btnExcel.Location = new System.Drawing.Point(369, 6);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(100, 24);
            this.btnExcel.TabIndex = 2;
            this.btnExcel.Text = "엑셀 저장";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // panel4
            // 
            this.panel4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Appearance.Options.UseBackColor = true;
            this.panel4.Controls.Add(this.label43);
            this.panel4.Controls.Add(this.tabControl1);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 620);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(950, 146);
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
            this.tabControl1.AppearancePage.Header.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl1.Location = new System.Drawing.Point(12, 26);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(932, 111);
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
            this.tabPage1.Size = new System.Drawing.Size(930, 77);
            this.tabPage1.Text = "메모1";
            // 
            // Text_memo1
            // 
            this.Text_memo1.Location = new System.Drawing.Point(3, 3);
            this.Text_memo1.Name = "Text_memo1";
            this.Text_memo1.Properties.Appearance.Options.UseFont = true;
            this.Text_memo1.Size = new System.Drawing.Size(934, 71);
            this.Text_memo1.TabIndex = 1;
            this.Text_memo1.EditValueChanged += new System.EventHandler(this.Text_memo1_EditValueChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Text_memo2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(926, 82);
            this.tabPage2.Text = "메모2";
            // 
            // Text_memo2
            // 
            this.Text_memo2.Location = new System.Drawing.Point(3, 3);
            this.Text_memo2.Name = "Text_memo2";
            this.Text_memo2.Properties.Appearance.Options.UseFont = true;
            this.Text_memo2.Size = new System.Drawing.Size(934, 71);
            this.Text_memo2.TabIndex = 0;
            this.Text_memo2.EditValueChanged += new System.EventHandler(this.Text_memo2_EditValueChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Text_memo3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(926, 82);
            this.tabPage3.Text = "메모3";
            // 
            // Text_memo3
            // 
            this.Text_memo3.Location = new System.Drawing.Point(3, 3);
            this.Text_memo3.Name = "Text_memo3";
            this.Text_memo3.Properties.Appearance.Options.UseFont = true;
            this.Text_memo3.Size = new System.Drawing.Size(934, 71);
            this.Text_memo3.TabIndex = 1;
            this.Text_memo3.EditValueChanged += new System.EventHandler(this.Text_memo3_EditValueChanged);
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
            this.panelStackPrice.Size = new System.Drawing.Size(950, 28);
            this.panelStackPrice.TabIndex = 206;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.labelControl1.Location = new System.Drawing.Point(8, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(845, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "* 환경설정에서 \'매출전표작성시 원가계산\' 항목의 체크를 해제하신 경우 원가관련(원가,재고금액,이익등) 보고서를 표시하기전에 원가재계산을 실행하셔" +
    "야 정확한 데이터가 표시됩니다.";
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
            this.barDockControl1.Size = new System.Drawing.Size(950, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 766);
            this.barDockControl2.Size = new System.Drawing.Size(950, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 726);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(950, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 726);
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
            this.spreadsheetControl1.Location = new System.Drawing.Point(0, 103);
            this.spreadsheetControl1.MenuManager = this.barManager1;
            this.spreadsheetControl1.Name = "spreadsheetControl1";
            this.spreadsheetControl1.Options.View.ShowColumnHeaders = false;
            this.spreadsheetControl1.Options.View.ShowRowHeaders = false;
            this.spreadsheetControl1.Size = new System.Drawing.Size(950, 517);
            this.spreadsheetControl1.TabIndex = 211;
            this.spreadsheetControl1.Text = "spreadsheetControl1";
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
            // DAILY2EXCEL
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(950, 766);
            this.Controls.Add(this.spreadsheetControl1);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelStackPrice);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "DAILY2EXCEL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DAILY2EXCEL";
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
            ((System.ComponentModel.ISupportInitialize)(this.printExcel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Rebuilds the whole report for the date in dateTimePicker1. It reloads the template,
        /// writes localized labels, queries every figure for that date through Dbconn3, writes them
        /// with CellDataBind and finally inserts the bank rows. Any exception is logged and ends
        /// the fill at that point, leaving the sheet partly filled.
        /// </summary>
        private void daily_run()
        {
            try
            {
                total_right = 0;
                total_give = 0;

                // Each load replaces the document in the control, so rows inserted by an earlier
                // run and earlier values are discarded before the new fill.
                spreadsheetControl1.LoadDocument(Resources.dayreport_blank, DocumentFormat.Xlsx);

                // Chinese and Vietnamese each have their own template; every other language value,
                // unknown ones included, gets the default template.
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        spreadsheetControl1.LoadDocument(Resources.dayreport, DocumentFormat.Xlsx);
                        break;
                    case "Korea":
                        spreadsheetControl1.LoadDocument(Resources.dayreport, DocumentFormat.Xlsx);
                        break;
                    case "Japan":
                        spreadsheetControl1.LoadDocument(Resources.dayreport, DocumentFormat.Xlsx);
                        break;
                    case "China":
                        spreadsheetControl1.LoadDocument(Resources.dayreport_chn, DocumentFormat.Xlsx);
                        break;
                    case "Vietnam":
                        spreadsheetControl1.LoadDocument(Resources.dayreport_viet, DocumentFormat.Xlsx);
                        break;
                    case "Etc1":
                        spreadsheetControl1.LoadDocument(Resources.dayreport, DocumentFormat.Xlsx);
                        break;
                    case "Etc2":
                        spreadsheetControl1.LoadDocument(Resources.dayreport, DocumentFormat.Xlsx);
                        break;
                    default:
                        spreadsheetControl1.LoadDocument(Resources.dayreport, DocumentFormat.Xlsx);
                        break;
                }



                // All writes go to the first worksheet, which is also made active because the memo
                // handlers write to the active worksheet.
                IWorkbook workbook = spreadsheetControl1.Document;
                workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];
                Worksheet worksheet = workbook.Worksheets[0];
                worksheet.ActiveView.ShowGridlines = false;

                // Label text comes from Language_Hangul_Get, keyed by the Korean source text, so
                // the template's label cells are overwritten in the current language.
                worksheet.Cells["E1"].Value = clsCommon.Language_Hangul_Get("일 계 표");
                // R2, and later O2, both receive the chosen date; only R2 gets an explicit
                // yyyy-MM-dd number format here.
                worksheet.Cells["R2"].Value = dateTimePicker1.DateTime;
                worksheet.Cells["R2"].NumberFormat = "yyyy-MM-dd";
                worksheet.Cells["B4"].Value = "[" + clsCommon.Language_Hangul_Get("누적영업현황") + "]";
                worksheet.Cells["A5"].Value = clsCommon.Language_Hangul_Get("현금");
                worksheet.Cells["A6"].Value = clsCommon.Language_Hangul_Get("은행");
                worksheet.Cells["H5"].Value = clsCommon.Language_Hangul_Get("미수금");
                worksheet.Cells["H6"].Value = clsCommon.Language_Hangul_Get("미지급금");
                worksheet.Cells["O5"].Value = clsCommon.Language_Hangul_Get("기타채권");
                worksheet.Cells["O6"].Value = clsCommon.Language_Hangul_Get("기타채무");
                worksheet.Cells["B8"].Value = "[" + clsCommon.Language_Hangul_Get("영업활동현황") + "]";
                worksheet.Cells["A9"].Value = clsCommon.Language_Hangul_Get("총매출액");
                worksheet.Cells["A10"].Value = clsCommon.Language_Hangul_Get("총매입액");
                worksheet.Cells["H9"].Value = clsCommon.Language_Hangul_Get("수금액");
                worksheet.Cells["H10"].Value = clsCommon.Language_Hangul_Get("지급액");
                worksheet.Cells["O9"].Value = clsCommon.Language_Hangul_Get("미수액");
                worksheet.Cells["O10"].Value = clsCommon.Language_Hangul_Get("미지급액");

                worksheet.Cells["B12"].Value = "[" + clsCommon.Language_Hangul_Get("금일현황") + "]";
                worksheet.Cells["A13"].Value = clsCommon.Language_Hangul_Get("매출");
                worksheet.Cells["A14"].Value = clsCommon.Language_Hangul_Get("매출건수");
                worksheet.Cells["A15"].Value = clsCommon.Language_Hangul_Get("매출액");
                worksheet.Cells["A16"].Value = clsCommon.Language_Hangul_Get("미수금");
                worksheet.Cells["A17"].Value = clsCommon.Language_Hangul_Get("수금액");
                worksheet.Cells["A18"].Value = clsCommon.Language_Hangul_Get("매출이익");

                worksheet.Cells["H13"].Value = clsCommon.Language_Hangul_Get("수금");
                worksheet.Cells["H14"].Value = clsCommon.Language_Hangul_Get("현금");
                worksheet.Cells["H15"].Value = clsCommon.Language_Hangul_Get("은행");
                worksheet.Cells["H16"].Value = clsCommon.Language_Hangul_Get("카드");
                worksheet.Cells["H17"].Value = clsCommon.Language_Hangul_Get("어음");
                worksheet.Cells["H18"].Value = clsCommon.Language_Hangul_Get("총수금액");
                worksheet.Cells["O13"].Value = clsCommon.Language_Hangul_Get("견적 및 발주");
                worksheet.Cells["O14"].Value = clsCommon.Language_Hangul_Get("견적건수");
                worksheet.Cells["O15"].Value = clsCommon.Language_Hangul_Get("견적금액");
                worksheet.Cells["O16"].Value = clsCommon.Language_Hangul_Get("발주건수");
                worksheet.Cells["O17"].Value = clsCommon.Language_Hangul_Get("발주금액");

                worksheet.Cells["A20"].Value = clsCommon.Language_Hangul_Get("매입");
                worksheet.Cells["A21"].Value = clsCommon.Language_Hangul_Get("매입건수");
                worksheet.Cells["A22"].Value = clsCommon.Language_Hangul_Get("매입액");
                worksheet.Cells["A23"].Value = clsCommon.Language_Hangul_Get("미지급금");
                worksheet.Cells["A24"].Value = clsCommon.Language_Hangul_Get("지급액");

                worksheet.Cells["H20"].Value = clsCommon.Language_Hangul_Get("지급");
                worksheet.Cells["H21"].Value = clsCommon.Language_Hangul_Get("현금");
                worksheet.Cells["H22"].Value = clsCommon.Language_Hangul_Get("은행");
                worksheet.Cells["H23"].Value = clsCommon.Language_Hangul_Get("카드");
                worksheet.Cells["H24"].Value = clsCommon.Language_Hangul_Get("어음");
                worksheet.Cells["H25"].Value = clsCommon.Language_Hangul_Get("총지급액");
                worksheet.Cells["O20"].Value = clsCommon.Language_Hangul_Get("기타");
                worksheet.Cells["O21"].Value = clsCommon.Language_Hangul_Get("기타입금액");
                worksheet.Cells["O22"].Value = clsCommon.Language_Hangul_Get("총입금액");
                worksheet.Cells["O23"].Value = clsCommon.Language_Hangul_Get("기타출금액");
                worksheet.Cells["O24"].Value = clsCommon.Language_Hangul_Get("총출금액");
                worksheet.Cells["O25"].Value = clsCommon.Language_Hangul_Get("현재고금액");
                worksheet.Cells["O26"].Value = clsCommon.Language_Hangul_Get("신규거래처");

                worksheet.Cells["B28"].Value = "[" + clsCommon.Language_Hangul_Get("계좌별잔고현황") + "]";
                worksheet.Cells["A29"].Value = clsCommon.Language_Hangul_Get("계좌명");
                worksheet.Cells["G29"].Value = clsCommon.Language_Hangul_Get("입금액");
                worksheet.Cells["L29"].Value = clsCommon.Language_Hangul_Get("출금액");
                worksheet.Cells["Q29"].Value = clsCommon.Language_Hangul_Get("잔고");

                worksheet.Cells["B32"].Value = "[" + clsCommon.Language_Hangul_Get("메모") + "]";

                // Every query takes the date as yyyy-MM-dd and its result replaces the zero-filled
                // initializer at once, so the cells show whatever the query returns; an array
                // shorter than the indexes used below throws into the catch.
                string[] property_status ={ "0", "0", "0", "0", "0", "0" };
                property_status = Dbconn3.Db_property_status(dateTimePicker1.DateTime.ToString("yyyy-MM-dd"));

                string[] sale_action ={ "0", "0", "0", "0" };
                sale_action = Dbconn3.Db_sale_action(dateTimePicker1.DateTime.ToString("yyyy-MM-dd"));

                string[] sell_status ={ "0", "0", "0", "0", "0" };
                sell_status = Dbconn3.Db_sell_status(dateTimePicker1.DateTime.ToString("yyyy-MM-dd"));

                string[] right_status ={ "0", "0", "0", "0" };
                right_status = Dbconn3.Db_right_status(dateTimePicker1.DateTime.ToString("yyyy-MM-dd"));

                string[] buy_status ={ "0", "0", "0", "0" };
                buy_status = Dbconn3.Db_buy_status(dateTimePicker1.DateTime.ToString("yyyy-MM-dd"));

                string[] give_status ={ "0", "0", "0", "0" };
                give_status = Dbconn3.Db_give_status(dateTimePicker1.DateTime.ToString("yyyy-MM-dd"));

                string[] estimate_orders ={ "0", "0", "0", "0" };
                // estimate_orders holds estimate count, estimate amount, order count and order
                // amount, which are written to Q14 through Q17.
                estimate_orders = Dbconn3.db_estimate_orders_data(dateTimePicker1.DateTime.ToString("yyyy-MM-dd")); 
                //estimate orders

                total_right = Dbconn.ConvertInt64(right_status[0]) + Dbconn.ConvertInt64(right_status[1]) + Dbconn.ConvertInt64(right_status[2]) + Dbconn.ConvertInt64(right_status[3]) + Dbconn.ConvertInt64(sell_status[2]);
                // Total paid for the day. It is the four payment kinds in give_status plus buy_status[3], and
                // it must stay equal to the sum written to J25.
                total_give = Dbconn.ConvertInt64(give_status[0]) + Dbconn.ConvertInt64(give_status[1]) + Dbconn.ConvertInt64(give_status[2]) + Dbconn.ConvertInt64(give_status[3]) + Dbconn.ConvertInt64(buy_status[3]);

                // etc_inout holds other deposits [0] and other withdrawals [1]; etc_data holds the
                // current stock amount [0] and the new customer count [1], which go to Q25 and
                // Q26.
                string[] etc_inout ={ "0", "0" };
                string[] etc_data ={ "0", "0" };

                etc_inout = Dbconn3.Db_etc_inout_status(dateTimePicker1.DateTime.ToString("yyyy-MM-dd"));
                etc_data = Dbconn3.Db_etc_data(dateTimePicker1.DateTime.ToString("yyyy-MM-dd"));

                dt_bank = new DataTable("bank");
                // dt_bank is kept in a field because memo_row later uses its row count to find
                // where the memo row moved; Substring(0, 10) leaves the yyyy-MM-dd string
                // unchanged, since it is exactly ten characters.
                dt_bank = Dbconn3.Db_dailydetail_bank(dateTimePicker1.DateTime.ToString("yyyy-MM-dd").Substring(0, 10));

                worksheet.Cells["O2"].Value = dateTimePicker1.DateTime;

                // property_status order is cash, bank, payables, receivables, other receivables,
                // other debts, which differs from the cell order: [3] receivables goes to J5 and
                // [2] payables to J6.
                CellDataBind(worksheet, "C5", property_status[0], 1);
                CellDataBind(worksheet, "J5", property_status[3], 1);
                CellDataBind(worksheet, "Q5", property_status[4], 1);

                CellDataBind(worksheet, "C6", property_status[1], 1);
                CellDataBind(worksheet, "J6", property_status[2], 1);
                CellDataBind(worksheet, "Q6", property_status[5], 1);

                // sale_action holds total sales [0], total purchases [1], amount collected [2] and
                // amount paid [3]; purchases go to C10 and collections to J9.
                CellDataBind(worksheet, "C9", sale_action[0], 1);
                CellDataBind(worksheet, "J9", sale_action[2], 1);
                CellDataBind(worksheet, "C10", sale_action[1], 1);
                CellDataBind(worksheet, "J10", sale_action[3], 1);


                // Memos are written at row 33 before the bank rows are inserted; the insertion
                // below row 30 pushes them down one row for each bank account beyond the first,
                // which is the row memo_row computes.
                CellDataBind(worksheet, "A33", Text_memo1.Text.Trim(), 4); 
                CellDataBind(worksheet, "H33", Text_memo2.Text.Trim(), 4);
                CellDataBind(worksheet, "O33", Text_memo3.Text.Trim(), 4);

                // sell_status is count, amount, collected, receivable and profit; [3] receivable
                // goes to C16 and [2] collected to C17.
                CellDataBind(worksheet, "C14", sell_status[0], 1);
                CellDataBind(worksheet, "C15", sell_status[1], 1);
                CellDataBind(worksheet, "C16", sell_status[3], 1);
                CellDataBind(worksheet, "C17", sell_status[2], 1);
                CellDataBind(worksheet, "C18", sell_status[4], 1);
                // right_status holds the day's collections by cash, bank, card and bill, for J14
                // to J17.
                CellDataBind(worksheet, "J14", right_status[0], 1);
                CellDataBind(worksheet, "J15", right_status[1], 1);
                CellDataBind(worksheet, "J16", right_status[2], 1);
                CellDataBind(worksheet, "J17", right_status[3], 1);
                // J18 repeats the total_right sum: the four collection kinds plus the amount
                // collected on sales, sell_status[2]. For example, cash 100, bank 200, card 50,
                // bill 0 and 30 collected on sales give 380.
                CellDataBind(worksheet, "J18", (Dbconn.ConvertInt64(right_status[0]) + Dbconn.ConvertInt64(right_status[1]) + Dbconn.ConvertInt64(right_status[2]) + Dbconn.ConvertInt64(right_status[3]) + Dbconn.ConvertInt64(sell_status[2])).ToString(), 1);

                // buy_status is count, amount, payable and paid amount for C21 to C24; give_status
                // holds payments by cash, bank, card and bill for J21 to J24.
                CellDataBind(worksheet, "C21", buy_status[0], 1);
                CellDataBind(worksheet, "C22", buy_status[1], 1);
                CellDataBind(worksheet, "C23", buy_status[2], 1);
                CellDataBind(worksheet, "C24", buy_status[3], 1);
                CellDataBind(worksheet, "J21", give_status[0], 1);
                CellDataBind(worksheet, "J22", give_status[1], 1);
                CellDataBind(worksheet, "J23", give_status[2], 1);
                CellDataBind(worksheet, "J24", give_status[3], 1);
                CellDataBind(worksheet, "J25", (Dbconn.ConvertInt64(give_status[0]) + Dbconn.ConvertInt64(give_status[1]) + Dbconn.ConvertInt64(give_status[2]) + Dbconn.ConvertInt64(give_status[3]) + Dbconn.ConvertInt64(buy_status[3])).ToString(), 1);


                CellDataBind(worksheet, "Q14", estimate_orders[0], 1);
                CellDataBind(worksheet, "Q15", estimate_orders[1], 1);
                CellDataBind(worksheet, "Q16", estimate_orders[2], 1);
                CellDataBind(worksheet, "Q17", estimate_orders[3], 1);

                // Q21 and Q23 show the raw other deposits and withdrawals; Q22 and Q24 add them to
                // the day's totals.
                CellDataBind(worksheet, "Q21", etc_inout[0], 1);
                // Total deposits are today's collections plus other deposits. For example,
                // total_right 380 plus etc_inout[0] 20 gives 400.
                CellDataBind(worksheet, "Q22", (total_right + Dbconn.ConvertInt64(etc_inout[0])).ToString(), 1);
                CellDataBind(worksheet, "Q23", etc_inout[1], 1);
                // Total withdrawals are today's payments plus other withdrawals from etc_inout[1].
                CellDataBind(worksheet, "Q24", (total_give + Dbconn.ConvertInt64(etc_inout[1])).ToString(), 1);
                CellDataBind(worksheet, "Q25", etc_data[0], 1);
                CellDataBind(worksheet, "Q26", etc_data[1], 1);

                // A30 is the single template row for bank accounts; its zero-based index, 29, is
                // where the first account is written.
                int rowIndex = worksheet.Cells["A30"].RowIndex;
                int rowCount = dt_bank.Rows.Count;
                int cellCount = dt_bank.Columns.Count;
                // Type 3 maps the four bank columns to sheet columns A, G, L and Q, under the
                // headers written in row 29.
                ImportExcelData(worksheet, rowIndex, rowCount, cellCount, dt_bank, 3);
            }
            catch (Exception e) { this.exception(e.ToString()); }
        }

        /// <summary>
        /// Writes one string value to the named cell and formats it by valueType: 1 parses it as a
        /// whole number shown with thousand separators and right aligned, 2 is centred text, 3 is
        /// left text, and 4 is left text aligned to the top for multi-line memos. Any other
        /// valueType leaves the cell unchanged.
        /// </summary>
        private void CellDataBind(Worksheet worksheet, string cellPosion, string cellValue, int valueType)
        {
            Cell cell = worksheet.Cells[cellPosion];
            if (valueType == 1)
            {
                // Convert.ToInt64 throws on empty text or on a value with a fraction such as 12.5,
                // so every string passed with type 1 must be a plain integer; the exception leaves
                // this cell unchanged and ends daily_run's fill.
                cell.SetValue(Convert.ToInt64(cellValue));
                // Under the #,# format, 1234567 shows as 1,234,567 and zero shows as an empty
                // cell.
                cell.NumberFormat = "#,#";
                cell.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                cell.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }
            else if (valueType == 2)
            {
                cell.SetValue(cellValue);
                cell.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                cell.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }
            else if (valueType == 3)
            {
                cell.SetValue(cellValue);
                cell.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                cell.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }
            else if(valueType == 4)
            {
                cell.SetValue(cellValue);
                cell.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                cell.Alignment.Vertical = SpreadsheetVerticalAlignment.Top;
            }
        }

        /// <summary>
        /// Applies the same four formats as CellDataBind to a cell whose value is already set; type
        /// 1 also adds an indent of one level.
        /// </summary>
        private void CellStyle(Cell temp, int valueType)
        {
            if (valueType == 1)
            {
                temp.NumberFormat = "#,#";
                temp.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                temp.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                temp.Alignment.Indent = 1;
            }
            else if (valueType == 2)
            {
                temp.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                temp.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }
            else if (valueType == 3)
            {
                temp.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                temp.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            }
            else if (valueType == 4)
            {
                temp.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                temp.Alignment.Vertical = SpreadsheetVerticalAlignment.Top;
            }
        }

        /// <summary>
        /// Writes rowCount records of importDt into the sheet starting at the zero-based row
        /// rowIndex. It first grows the single template row into rowCount rows so each record gets
        /// the template's formatting. With rowCount 0 nothing changes and the template row stays
        /// empty. Only importType 3, the bank layout, writes data; other types insert rows without
        /// filling them.
        /// </summary>
        private void ImportExcelData(Worksheet worksheet, int rowIndex, int rowCount, int cellCount, DataTable importDt, int importType = 1)
        {
            if (rowCount > 0)
            {
                if (rowCount > 1)   //행이 존재할 경우
                {
                    // The extra rows go directly below the template row: for A30 (index 29) and
                    // three accounts, two rows are inserted at index 30, becoming sheet rows 31
                    // and 32.
                    rowIndex++;
                    worksheet.Rows.Insert(rowIndex, rowCount - 1);

                    // The string indexer names rows by their one-based number, so with rowIndex 30
                    // this copies sheet row 30, the template, into rows 31 onward.
                    for (int i = 1; i < rowCount; i++) worksheet.Rows[(rowIndex + i).ToString()].CopyFrom(worksheet.Rows[rowIndex.ToString()]);
                    // rowIndex goes back to the template row, so the first record overwrites it
                    // instead of leaving it blank.
                    rowIndex--;
                }

                switch (importType)
                {
                    case 3:
                        for (int i = 0; i < rowCount; i++)
                        {
                            worksheet.Cells[rowIndex + i, 0].SetValue(importDt.Rows[i][0]);
                            // Columns 6, 11 and 16 (G, L, Q) get deposit, withdrawal and balance
                            // as Int64 with the number style; column 0 gets the account name as
                            // stored.
                            worksheet.Cells[rowIndex + i, 6].SetValue(Dbconn.ConvertInt64(importDt.Rows[i][1]));
                            CellStyle(worksheet.Cells[rowIndex + i, 6], 1);

                            worksheet.Cells[rowIndex + i, 11].SetValue(Dbconn.ConvertInt64(importDt.Rows[i][2]));
                            CellStyle(worksheet.Cells[rowIndex + i, 11], 1);

                            worksheet.Cells[rowIndex + i, 16].SetValue(Dbconn.ConvertInt64(importDt.Rows[i][3]));
                            CellStyle(worksheet.Cells[rowIndex + i, 16], 1);
                        }
                        break;
                }
            }
        }


        /// <summary>
        /// Reads display and formatting settings from probe.xml in the startup folder into fields.
        /// For each element with a known name, Read advances to its text node and that node's Value
        /// is taken; other elements are skipped. The digit entries and business_sum_visible are
        /// applied only when their text is not blank, so they keep their defaults otherwise, while
        /// preview is converted directly and throws on a non-boolean value.
        /// </summary>
        private void xml_load()
        {
            
            check = new string[5];
            
            // XmlResolver is set to null, so the reader resolves no external resources while
            // parsing.
            XmlTextReader reader = new XmlTextReader(Application.StartupPath + "\\probe.xml");
            reader.XmlResolver = null;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name == "first") { reader.Read(); check[0] = reader.Value; }
                    else if (reader.Name == "second") { reader.Read(); check[1] = reader.Value; }
                    else if (reader.Name == "third") { reader.Read(); check[2] = reader.Value; }
                    else if (reader.Name == "force") { reader.Read(); check[3] = reader.Value; }
                    else if (reader.Name == "fifth") { reader.Read(); check[4] = reader.Value; }
                    else if (reader.Name == "preview") { reader.Read(); preview = Convert.ToBoolean(reader.Value); }

                    else if (reader.Name == "dot_unit") { reader.Read(); if (reader.Value.ToString().Trim() != "") u_num = Convert.ToInt32(reader.Value.ToString()); }
                    else if (reader.Name == "dot_price") { reader.Read(); if (reader.Value.ToString().Trim() != "") p_num = Convert.ToInt32(reader.Value.ToString()); }
                    else if (reader.Name == "dot_process_unit") { reader.Read(); if (reader.Value.ToString().Trim() != "") u_pro = Convert.ToInt32(reader.Value.ToString()); }
                    else if (reader.Name == "dot_process_price") { reader.Read(); if (reader.Value.ToString().Trim() != "") p_pro = Convert.ToInt32(reader.Value.ToString()); }

                    else if (reader.Name == "business_sum_visible") { reader.Read(); if (reader.Value.ToString().Trim() != "") business_sum_visible = Convert.ToBoolean(reader.Value); }
                }
            }
            reader.Close();
            
        }

        /// <summary>
        /// Opens another screen by its menu name through the main form's menu dispatcher.
        /// </summary>
        private void diagram_show(string name)
        {
            Main.Menu_click(name);
        }
        

        /// <summary>
        /// Prints the current sheet. The printable link is cleared and pointed at the spreadsheet
        /// control each time, so the output shows the sheet as it is now, memo edits included. With
        /// preview true the Print_diagram form shows the printing system modally; otherwise the
        /// printer dialog opens directly. Both paths then hide the wait panel and reset
        /// Main.running.
        /// </summary>
        private void print_out()
        {
            show_wait();
            
            if (preview == true)
            {
                printLink.ClearDocument();
                printLink.Component = spreadsheetControl1;
                Print_diagram myForm = new Print_diagram(printExcel, this.Text, false);
                myForm.ShowDialog(this);
            }
            else
            {
                printLink.ClearDocument();
                printLink.Component = spreadsheetControl1;
                printExcel.PrintDlg();
            }
            Panel_wait.Visible = false;
            Main.running = false;
        }

        /// <summary>
        /// Returns whether str looks like a number made of digits with at most one decimal point
        /// and an optional leading minus sign: "12.5" and "-12" give true, while "1.2.3" and "12a"
        /// give false.
        /// </summary>
        private bool num_check(string str)
        {
            int c = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                    {
                        if (str.Substring(0, 1) == "-") { }
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (c > 0)
                            {
                                return false;
                            }
                            c++;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception e) { this.exception(e.ToString()); }
            return true;
        }
        /// <summary>
        /// Formats a numeric string for display. type selects the price settings (p_num, p_pro) or
        /// the unit settings (u_num, u_pro); any other type leaves 0 digits and mode 0. num is the
        /// number of decimals shown and pro chooses how extra decimals are reduced: 0 rounds up
        /// through Mathup, 1 rounds half up through Roundup, 2 truncates. com adds thousand
        /// separators to the integer part.
        /// </summary>
        public string com(string str, bool com, string type)
        {

            int num = 0;
            int pro = 0;

            if (type == "price")
            {
                num = p_num;
                pro = p_pro;
            }
            else if (type == "unit")
            {
                num = u_num;
                pro = u_pro;
            }

            if (pro == 3)  //file에서 모듬이 있을때 0으로 변경 되는 현상 제거
            {
                pro = 1;
            }

            // null, empty and "NaN" are treated as zero, so they format as 0, 0.00 and so on.
            if (str == null || str == "" || str == "NaN") str = "0";
            string[] str1;
            // Splitting on '.' chooses the path: with no point, zeros are padded on; a fraction no
            // longer than num is padded; a longer fraction is reduced.
            str1 = str.Split('.');
            try
            {
                if (str1.Length == 1)
                {
                    if (com == true)
                    {
                        if (num == 0)
                        {
                            // The look-ahead inserts a comma after any digit that is followed by
                            // whole groups of three digits to the end: "1234567" becomes
                            // "1,234,567" and "-1234" becomes "-1,234".
                            return System.Text.RegularExpressions.Regex.Replace(str1[0],
                                            "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None);
                        }
                        else
                        {
                            // With num 2, ".".PadRight(3, '0') is ".00", so "1234" becomes
                            // "1,234.00".
                            return System.Text.RegularExpressions.Regex.Replace(str1[0],
                                       "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None) + ".".PadRight(num + 1, '0');
                        }
                    }
                    else
                    {
                        if (num == 0)
                        {
                            return str1[0];
                        }
                        else
                        {
                            return str1[0] + ".".PadRight(num + 1, '0');
                        }
                    }
                }
                else
                {
                    // A fraction no longer than num is only padded: "12.3" with num 2 gives
                    // "12.30".
                    if (str1[1].Length <= num)
                    {
                        if (com == true)
                        {
                            return System.Text.RegularExpressions.Regex.Replace(str1[0],
                                      "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None) + "." + str1[1].PadRight(num, '0');
                        }
                        else
                        {
                            return str1[0] + "." + str1[1].PadRight(num, '0');
                        }

                    }
                    else
                    {
                        if (pro == 0)
                        {
                            // Mode 0: "2.13" with num 1 gives 2.2, since floor(21.3 + 0.9) is 22.
                            str = Mathup(str, num);
                        }
                        else if (pro == 1)
                        {
                            // Mode 1: "2.14" with num 1 gives 2.1, and "2.5" with num 0 gives 3.
                            str = Roundup(str, num);
                        }
                        else if (pro == 2)
                        {
                            // Mode 2 cuts the fraction to num digits: "2.19" with num 1 gives
                            // "2.1".
                            if (num == 0) str = str1[0];
                            else str = str1[0] + "." + str1[1].Substring(0, num);
                        }

                        if (com == true)
                        {
                            // The reduced result may have lost its point, for example 3 from 2.5,
                            // so both shapes are handled before the separators are added.
                            if (str.Split('.').Length == 1)
                            {
                                return System.Text.RegularExpressions.Regex.Replace(str,
                                        "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None);
                            }
                            return System.Text.RegularExpressions.Regex.Replace(str.Split('.')[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None)
                                + "." + str.Split('.')[1];
                        }
                        else
                        {
                            if (str.Split('.').Length == 1)
                            {
                                return str;
                            }
                            return str.Split('.')[0] + "." + str.Split('.')[1];
                        }
                    }
                }
            }
            catch (Exception e) { this.exception(e.ToString()); return str; }
        }

        /// <summary>
        /// Rounds half away from zero to the given number of decimals: it scales the absolute
        /// value, adds 0.5, floors, then restores the sign, so -2.5 with 0 digits gives -3. Input
        /// that does not convert is returned unchanged. The result comes from the double's
        /// ToString, so it follows the current culture's format.
        /// </summary>
        static private string Roundup(string value, int digits)
        {
            try
            {
                double number = System.Convert.ToDouble(value);
                int Sign = System.Math.Sign(number);
                double roundbase = System.Math.Pow(10, digits);
                double result = System.Math.Floor(System.Math.Abs(number) * roundbase + 0.5);
                return (Sign * result / roundbase).ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Uses the same scaling as Roundup but adds 0.9 before flooring, so a scaled fraction of
        /// 0.1 or more rounds away from zero and a smaller one is dropped: 2.13 with 1 digit gives
        /// 2.2, and 2.104 gives 2.1.
        /// </summary>
        static private string Mathup(string value, int digits)
        {
            try
            {
                double number = System.Convert.ToDouble(value);
                int Sign = System.Math.Sign(number);
                double roundbase = System.Math.Pow(10, digits);
                double result = System.Math.Floor(System.Math.Abs(number) * roundbase + 0.9);
                return (Sign * result / roundbase).ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Formats a value as a whole number. With com it rounds half up and adds separators, so
        /// "1234.5" gives "1,235"; without com it rounds up through Mathup. Blank text is returned
        /// as is. The Trim call sits outside the try, so null throws to the caller.
        /// </summary>
        string com_clong(string aa, bool com)
        {
            if (aa.Trim() == "") return aa;
            try
            {
                if (com == true)
                {
                    return System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0),
                                      "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None);
                }
                else
                {
                    return Mathup(aa, 0);
                }

            }
            catch (Exception e) { this.exception(e.ToString()); }
            return aa;
        }

        /// <summary>
        /// Strips thousand separators so a value formatted by com can be parsed again.
        /// </summary>
        public string decom(string str)
        {
            return str.Replace(",", "");
        }


        /// <summary>
        /// Form-level shortcuts: Ctrl+P prints and Ctrl+F reruns the search. Without Ctrl or Alt,
        /// F1 opens the help file at the report keyword, F5 to F9 open the sales, purchase,
        /// payment, collection and deposit/withdrawal voucher screens through Main, and Escape
        /// closes the form.
        /// </summary>
        private void DAILY2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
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
                    Close();
                }
            }
        }


        /// <summary>
        /// Dispatches toolbar clicks by the button's image index: 3 prints and 4 reruns the search.
        /// </summary>
        private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (e.Button.ImageIndex)
            {
                case 3:
                    print_out();
                    break;
                case 4:
                    Bottun_ok_Click(sender, e);
                    break;

            }
        }

        /// <summary>
        /// Image index 0 reruns the search and 5 opens the help file at the report keyword.
        /// </summary>
        private void toolBar3_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (e.Button.ImageIndex)
            {
                case 0:
                    Bottun_ok_Click(sender, e);
                    break;
                case 5:
                    Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "보고서");
                    break;
            }
        }

        /// <summary>
        /// Tells the main form that this window, identified by its handle, is closing.
        /// </summary>
        private void DAILY2_Closing(object sender, FormClosingEventArgs e)
        {
            Main.form_close(Handle);
        }

        /// <summary>
        /// The detail buttons each open a statement report in the main form by name with empty
        /// filter arguments; the estimate and order buttons open their management screens through
        /// the menu instead.
        /// </summary>
        private void Button_sale_Click(object sender, EventArgs e)
        {
            Main.diagram_show_link("매출명세서", "", "", "");
        }
        private void Button_right_Click(object sender, EventArgs e)
        {
            Main.diagram_show_link("수금명세서", "", "", "");
        }

        private void Button_buy_Click(object sender, EventArgs e)
        {
            Main.diagram_show_link("매입명세서", "", "", "");
        }

        private void Button_give_Click(object sender, EventArgs e)
        {
            Main.diagram_show_link("지급명세서", "", "", "");
        }

        private void Button_esti_Click(object sender, EventArgs e)
        {
            Main.Menu_click("견적서관리");
        }

        private void Button_order_Click(object sender, EventArgs e)
        {
            Main.Menu_click("발주서관리");
        }

        /// <summary>
        /// The wait panel is shown and Main.running set before the rebuild, and both are undone
        /// after it; daily_run catches its own exceptions, so the reset is reached even when the
        /// fill fails.
        /// </summary>
        private void Bottun_ok_Click(object sender, EventArgs e)
        {
            show_wait();
            daily_run();
            Panel_wait.Visible = false;
            Main.running = false;
        }
        private void dateTimePicker1_KeyUp(object sender, KeyEventArgs e)
        {
            // F12 sends the editor a WM_KEYDOWN message (0x100) for virtual key 115, which is F4,
            // so F12 acts as F4 in the date field.
            if (e.KeyCode == Keys.F12)
                SendMessage(dateTimePicker1.Handle, 0x100, 115, 4063233);
        }

        /// <summary>
        /// Appends an error to err.log in the startup folder. The file is an XML DataSet: it is
        /// read in full when present, then a row holding the current time, a newline and the text
        /// is added to the list column of the log table, both created if missing, and the whole set
        /// is written back. Any failure while logging is ignored, so this method never raises.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                FileInfo FI = new FileInfo(Application.StartupPath + "\\err.log");
                if (FI.Exists) ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                DataRow dd = ds.Tables["log"].NewRow();
                dd["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dd);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }

        #region show wait
        /// <summary>
        /// Centres the wait panel horizontally, taking its width as 280 pixels and pinning it 10
        /// pixels from the left on narrow forms. It then shows the panel and forces an immediate
        /// repaint, because the work that follows runs on the same thread. Main.running is set to
        /// true here, and both callers reset it when done.
        /// </summary>
        private void show_wait()
        {
            if (Size.Width < 280)
                Panel_wait.Location = new Point(10, Panel_wait.Location.Y);
            else
                Panel_wait.Location = new Point((Size.Width - 280) / 2, Panel_wait.Location.Y);
            Panel_wait.Show();
            Panel_wait.Refresh();
            Main.running = true;
        }
        /// <summary>
        /// Draws the two localized wait lines at fixed offsets inside the panel, in the form's
        /// font.
        /// </summary>
        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            Brush aBrush = Brushes.Black;
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("처리중입니다."), Font, aBrush, 80, 10);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("잠시만 기다려 주십시요..."), Font, aBrush, 50, 28);
        }
        #endregion

        /// <summary>
        /// Recursively replaces the text of each supported control with its translation, looked up
        /// by form title, form name and control name. The lookup returns "None" when no entry
        /// exists, and then the designer text stays. Only the first matching type in the chain is
        /// updated, and the walk then continues into the control's children.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string iprogram = this.Text;
            string iname = Name.ToString();
            string lan_gubun = "1";
            string lan_set = "1";
            string sResult = string.Empty;
            try
            {
                foreach (Control c in ctl.Controls)
                {
                    Button tempButton = c as Button;
                    GroupBox tempGroubox = c as GroupBox;
                    Label tempLabel = c as Label;
                    LinkLabel tempLinkLabel = c as LinkLabel;
                    SimpleButton tempSimpleButton = c as SimpleButton;
                    LabelControl tempLabelControl = c as LabelControl;
                    DevExpress.XtraTab.XtraTabPage tempTabPage = c as DevExpress.XtraTab.XtraTabPage;
                    GroupControl tempGCtl = c as GroupControl;
                    sResult = "None";
                    if (tempButton != null)
                    {
                        sResult = clsCommon.Language_Get(lan_gubun, lan_set, iprogram, iname, c.Name.ToString());
                        if (sResult != "None") tempButton.Text = sResult;
                    }
                    else if (tempLabel != null)
                    {
                        sResult = clsCommon.Language_Get(lan_gubun, lan_set, iprogram, iname, c.Name.ToString());
                        if (sResult != "None") tempLabel.Text = sResult;
                    }
                    else if (tempLinkLabel != null)
                    {
                        sResult = clsCommon.Language_Get(lan_gubun, lan_set, iprogram, iname, c.Name.ToString());
                        if (sResult != "None") tempLinkLabel.Text = sResult;
                    }
                    else if (tempGroubox != null)
                    {
                        sResult = clsCommon.Language_Get(lan_gubun, lan_set, iprogram, iname, c.Name.ToString());
                        if (sResult != "None") tempGroubox.Text = sResult;
                    }
                    else if (tempSimpleButton != null)
                    {
                        sResult = clsCommon.Language_Get(lan_gubun, lan_set, iprogram, iname, c.Name.ToString());
                        if (sResult != "None") tempSimpleButton.Text = sResult;
                    }
                    else if (tempLabelControl != null)
                    {
                        sResult = clsCommon.Language_Get(lan_gubun, lan_set, iprogram, iname, c.Name.ToString());
                        if (sResult != "None") tempLabelControl.Text = sResult;
                    }
                    else if (tempTabPage != null)
                    {
                        sResult = clsCommon.Language_Get(lan_gubun, lan_set, iprogram, iname, c.Name.ToString());
                        if (sResult != "None") tempTabPage.Text = sResult;
                    }
                    else if (tempGCtl != null)
                    {
                        sResult = clsCommon.Language_Get(lan_gubun, lan_set, iprogram, iname, c.Name.ToString());
                        if (sResult != "None") tempGCtl.Text = sResult;
                    }
                    Convert_Language(c);
                }
            }
            catch (Exception e) { this.exception(e.ToString()); }
        }

        /// <summary>
        /// Runs the same translation lookup for each bar item's caption, keyed by the item name.
        /// </summary>
        public void Convert_Xtra_Language(DevExpress.XtraBars.BarManager ctl)
        {
            string iprogram = this.Text;
            string iname = Name.ToString();
            string lan_gubun = "1";
            string lan_set = "1";

            string sResult = string.Empty;
            try
            {
                foreach (BarItem c in ctl.Items)
                {
                    sResult = clsCommon.Language_Get(lan_gubun, lan_set, iprogram, iname, c.Name.ToString());
                    if (sResult != "None") c.Caption = sResult;
                }
            }
            catch (Exception e) { this.exception(e.ToString()); }
        }
        #region 이벤트
        private void DAILY2_Load(object sender, EventArgs e)
        {
            string iprogram = this.Text;
            string iname = Name.ToString();
            string lan_gubun = "1";
            string lan_set = "1";
            // Translations are looked up by the current form Text, so both converters must run
            // before Text itself is replaced; iprogram holds the untranslated title for that final
            // lookup.
            Convert_Xtra_Language(barManager1);
            Convert_Language(this);
            this.Text = clsCommon.Language_Get(lan_gubun, lan_set, iprogram, iname, Name);
            // Hides the sheet tab strip, leaving the first worksheet as the only visible page.
            spreadsheetControl1.Options.TabSelector.Visibility = SpreadsheetElementVisibility.Hidden;
        }

        private void BarButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            print_out();
        }

        private void BarButtonReflash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Bottun_ok_Click(sender, e);
        }

        /// <summary>
        /// Saves the current sheet, memo edits included, as an .xlsx file; FileMode.Create
        /// overwrites an existing file of that name, and cancelling the dialog writes nothing.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            IWorkbook workbook = spreadsheetControl1.Document;
            using (SaveFileDialog sd = new SaveFileDialog())
            {
                sd.Filter = "Excel (.xlsx)|*.xlsx";
                if (sd.ShowDialog() == DialogResult.OK)
                {
                    using (FileStream stream = new FileStream(sd.FileName, FileMode.Create, FileAccess.ReadWrite))
                        workbook.SaveDocument(stream, DocumentFormat.OpenXml);
                }
            }
        }
        #endregion

        /// <summary>
        /// Each memo box writes its trimmed text into its own column (A, H or O) at the memo row of
        /// the active worksheet, so the sheet follows the typing without a rebuild.
        /// </summary>
        private void Text_memo1_EditValueChanged(object sender, EventArgs e)
        {
            CellDataBind(spreadsheetControl1.Document.Worksheets.ActiveWorksheet, "A" + memo_row(), Text_memo1.Text.Trim(), 4);
        }

        private void Text_memo2_EditValueChanged(object sender, EventArgs e)
        {
            CellDataBind(spreadsheetControl1.Document.Worksheets.ActiveWorksheet, "H" + memo_row(), Text_memo2.Text.Trim(), 4);
        }

        private void Text_memo3_EditValueChanged(object sender, EventArgs e)
        {
            CellDataBind(spreadsheetControl1.Document.Worksheets.ActiveWorksheet, "O" + memo_row(), Text_memo3.Text.Trim(), 4);
        }

        /// <summary>
        /// Returns the sheet row number of the memo cells. The template puts them at row 33, and
        /// ImportExcelData inserts one row above them for each bank account beyond the first, so 4
        /// accounts give 33 + 3 = 36. Zero or one account, or no query yet, gives 33.
        /// </summary>
        private string memo_row()
        {
            int extra = (dt_bank != null && dt_bank.Rows.Count > 1) ? dt_bank.Rows.Count - 1 : 0;
            return (33 + extra).ToString();
        }

   }
}
