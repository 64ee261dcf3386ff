/*
 * Shows a searchable, editable grid of one kind of master record, chosen by the type string passed
 * to the constructor. The constructor loads a config XML DataSet (restoring it from a backup copy
 * if it cannot be read) and builds the grid columns and the "show column" check items from the
 * config table named by the part of type before the first comma. Per-type branches then set the
 * search label, icon, toolbar and quick-search wiring. On load the form runs a search, restores
 * its saved window geometry and translates its captions. Button_search_Click fills the shared dt
 * field from Dbconn and fill_data binds it, mapping grid column k to dt column k+1. Add, edit and
 * delete open per-type dialogs and search again after an OK result. Closing writes geometry,
 * column visibility and widths back to the config file, and every caught exception is appended to
 * err.log.
 */
#region 사용할 네임 스페이스를 선언합니다.
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DevExpress.Printing;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts.Printing;
#endregion
namespace selvalin
{
	public class INPUTBASIC : XtraFormExtendtion
	{
        /// <summary>
        /// Database helper supplied by the caller; every query, delete, message text and
        /// number-format setting in this form goes through it.
        /// </summary>
        private DBCONN Dbconn;
        /// <summary>
        /// Owning main form: just_fill raises its running flag, closing reports the handle to it,
        /// and F5–F9 forward menu keys to it.
        /// </summary>
        private MAIN Main;
        /// <summary>
        /// Config DataSet read from the language-specific XML file. It holds one table per list
        /// type, with item/width/align/visible/viewer rows, plus a "form" table of saved window
        /// geometry. save_form reloads it from disk and writes it back.
        /// </summary>
        private DataSet ds;
        private DataSet ds_print;
        /// <summary>
        /// Result of the most recent search, bound to the grid. fill_data expects column 0 to be
        /// the record id and columns 1.. to line up with the config rows.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Filled in the constructor with the "viewer" value of each config row, in row order.
        /// </summary>
        private ArrayList com_list;
        public string serial;
        /// <summary>
        /// Selects the list kind; each branch compares it literally. The part before the first
        /// comma names the config table and the "form" row.
        /// </summary>
        private string type;
        /// <summary>
        /// Passed with group and type to Dbconn.can_open when checking access.
        /// </summary>
        private string id;
        /// <summary>
        /// Icon resource stem set by fill and read by set_icon; it stays null for a type that fill
        /// does not handle.
        /// </summary>
        private string icon;
        /// <summary>
        /// Set to a fixed group name in the constructor and passed to the access check.
        /// </summary>
        private string group;
        /// <summary>
        /// Five strings read from the first, second, third, force and fifth elements of probe.xml.
        /// </summary>
        private string[] check;
        /// <summary>
        /// Read from probe.xml: when true, print_fill shows the preview dialog instead of the print
        /// dialog.
        /// </summary>
        private bool preview;
		private bool first = true;
        private bool click = false;
        /// <summary>
        /// Set when the config could not be loaded or restored; INPUTBASIC_Load then closes the
        /// form before doing any work.
        /// </summary>
        private bool close_on_load = false;
        /// <summary>
        /// search_lang setting from probe.xml, handed to every INPUTPRODUCT dialog opened here.
        /// </summary>
        private int lang = 0;
        /// <summary>
        /// Decimal-digit settings from the dot_* elements of probe.xml; each keeps 0 when its
        /// element is blank. Column formatting in AddColumn reads Dbconn's p_num/u_num, not these.
        /// </summary>
        public int u_num = 0;
        public int u_pro = 0;
        public int p_num = 0;
        public int p_pro = 0;
		#region Form Designer에서 선언된 변수를 선언 합니다.
		private DevExpress.XtraEditors.SimpleButton Button_search;
        private DevExpress.XtraEditors.TextEdit Textbox_search;
		private DevExpress.XtraEditors.LabelControl Label_search;
		private ToolBarButton show_list;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Quick-search suggestion list under the search box. The constructor hides it and
        /// Textbox_search_KeyUp fills and shows it.
        /// </summary>
        private ListBox Listbox_office;
        private DevExpress.XtraEditors.PanelControl panel1;
        /// <summary>
        /// "Processing, please wait" box, centered horizontally while a search runs; its text comes
        /// from Panel_wait_Paint.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl Panel_wait;
        private StatusBar statusBar1;
        private StatusBarPanel status;
        /// <summary>
        /// Status panel showing the total record count of the current table, set by
        /// Button_search_Click.
        /// </summary>
        private StatusBarPanel Bar_all;
        /// <summary>
        /// Status panel showing how many rows the last search returned, set by fill_data.
        /// </summary>
        private StatusBarPanel Bar_now;
        private DevExpress.XtraEditors.SimpleButton Button_search_all;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewMain;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private BarManager barManager1;
        private Bar bar3;
        private BarButtonItem BarButtonPreview;
        private BarButtonItem BarButtonReflash;
        private BarButtonItem BarButtonView;
        private BarButtonItem BarButtonAdd;
        private BarButtonItem BarButtonModify;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarButtonItem BarButtonDelete;
        private BarButtonItem BarButtonBox;
        /// <summary>
        /// Sub-menu holding one check item per config row. Link index i is assumed to match grid
        /// column i and config row i in ColumnGetVisible and save_form.
        /// </summary>
        private BarSubItem Context_view;
        private DevExpress.XtraPrinting.PrintingSystem printProduct;
        private DevExpress.XtraPrinting.PrintableComponentLink printLink;
        private ContextMenuStrip Menu;
        private ToolStripMenuItem Menuitem_insert;
        private ToolStripMenuItem Menuitem_fix;
        private ToolStripMenuItem Menuitem_delete;
        /// <summary>
        /// Drop-down under the Add button (new product / same product with another spec). It is
        /// only reachable once fill turns Add into a drop-down for basic_03.
        /// </summary>
        private PopupMenu popupProduct;
        private BarButtonItem btnNew;
        private BarButtonItem btnSame;
        private BarButtonItem BarButtonWidth;
        private BarButtonItem BarButtonExcel;
        private PopupMenu popupView;
		#endregion
		/// <summary>
		/// The order of steps matters. Config must load before its rows feed com_list and the
		/// columns, and fill must run before set_icon because fill chooses the icon name.
		/// </summary>
		public INPUTBASIC(string type, MAIN mainform, string id, DBCONN Dbconn)
		{
			InitializeComponent();
			#region 폼을 초기화합니다.
			try
			{
                // Applies system flat style to every WinForms Button and Label in the whole
                // control tree before data loading starts.
                style(this);
                #region 모듈 변수를 초기화합니다.
                this.Main = mainform;
                this.group = "기초자료";
                this.type = type;
				this.Text = type;
                this.id = id;
				this.Dbconn = Dbconn;
                // Opens the connection only when Oledb_run reports true.
                if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
                this.com_list = new System.Collections.ArrayList();
				#endregion
				#region config파일을 읽습니다.
				this.ds = new DataSet("config");
				try
				{
					// The file name comes from clsCommon for the config_xml kind and is resolved
					// against the program's startup folder.
					this.ds.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
				}
				catch
				{
					// If the config cannot be read, the user is told, the backup file overwrites
					// the main config, and the read is tried once more. If that also fails, the
					// form closes once it loads.
					try
					{
						MessageBox.Show(Dbconn.Language_Message_Get("DIAGRAM", "Message", "1"));
						FileInfo info = new FileInfo(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_bak));
						info.CopyTo(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml), true);
						this.ds.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
					}
					catch
					{
						// The constructor keeps going after this; later steps may throw and be
						// logged, and the form then closes in INPUTBASIC_Load.
						close_on_load = true;
					}
				}
				#endregion
				#region 만일 파일의 테이블 갯수가 0이면 운영자에게 문제를 알리고 백업된 파일을 복사합니다.
				try
				{
                    // A file that parses but contains no tables gets the same message and backup
                    // restore as an unreadable one.
                    if (ds.Tables.Count == 0)
                    {
                        MessageBox.Show(Dbconn.Language_Message_Get("DIAGRAM", "Message", "1"));
                        FileInfo info = new FileInfo(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_bak));
                        info.CopyTo(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml), true);
                        this.ds.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
					}
				}
				catch
				{
					close_on_load = true;
				}
                #endregion
				#region 설정 테이블의 viewer 값을 목록에 담습니다
				// With type "basic_03" this reads table "basic_03"; with "a,b" it reads table "a".
				// A missing table yields null here, so the outer catch logs it and the remaining
				// setup steps are skipped.
				for (int i = 0; i < this.ds.Tables[type.Split(',')[0]].Rows.Count; i++)
				{
                    com_list.Add(ds.Tables[type.Split(',')[0]].Rows[i]["viewer"]);
				}
				#endregion
                #region 일부분의 위젯을 다른 걸로 대체하고 사용자 정의에 따라 컨텐츠를 정해 줍니다.
                // Kept hidden until a keystroke in the search box fills it.
                Listbox_office.Visible = false;
                fill();
                #endregion
                #region 설정 xml파일을 읽습니다.
                // Loads the probe.xml settings: digit counts, preview flag, search language and
                // the check strings.
                this.xml_load();
                #endregion
                #region 그리드에 컬럼을 추가합니다.
                Fill_listview();
                #endregion
                #region 아이콘을 변경 합니다.
                set_icon();
                #endregion
				// Puts the caret in the search box so the user can type a filter at once.
				Textbox_search.Focus();
			}
			catch (Exception ex)
			{
				// Any setup failure is only logged to err.log; the form is still created and
				// shown.
				exception(ex.ToString());
			}
			#endregion
		}

		/// <summary>
		/// Hooks the suggestion list's key, selection, mouse and focus events and the search box's
		/// Leave. fill calls it once for each handled type, so types it skips never get
		/// suggestion-list behaviour.
		/// </summary>
		private void event_conect()
		{
            this.Listbox_office.KeyUp += new KeyEventHandler(Listbox_office_KeyUp);
            this.Listbox_office.SelectedValueChanged += new System.EventHandler(Listbox_office_SelectedValueChanged);
            this.Listbox_office.MouseUp += new MouseEventHandler(Listbox_office_MouseUp);
            this.Listbox_office.Leave += new System.EventHandler(Listbox_office_Leave);
            this.Textbox_search.Leave += new System.EventHandler(Textbox_search_Leave);
		}
        /// <summary>
        /// Loads the embedded resource "icons.&lt;icon&gt;.ico" scoped to this form's type. If the
        /// lookup fails, the exception is logged and the designer icon stays.
        /// </summary>
        private void set_icon()
        {
            try
            {
                this.Icon = new Icon(GetType(), "icons." + icon + ".ico");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Rebuilds the grid columns from the config table, one column per row, named column_0,
        /// column_1 and so on. The local dt here is the config table, not the search-result field.
        /// </summary>
        private void Fill_listview()
		{
			try
			{
                gviewMain.Columns.Clear();
                String e_item = type.Split(',')[0];
                DataTable dt = ds.Tables[e_item];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Adds check items only while their count differs from the row count. With 3
                    // rows and an empty menu, items are added at i=0, 1 and 2, reaching 3. A later
                    // call with a full menu adds nothing, so items are not duplicated.
                    if (dt.Rows.Count != Context_view.LinksPersistInfo.Count)
                    {
                        BarCheckItem w_item = new BarCheckItem(barManager1);
                        // Only the exact string "-1" leaves a column unchecked; any other visible
                        // value checks it.
                        if (dt.Rows[i]["visible"].ToString() == "-1") w_item.Checked = false; else w_item.Checked = true;
                        w_item.Caption = dt.Rows[i]["item"].ToString();
                        // Every check item shares showitem_Click, which finds its config row by
                        // caption.
                        w_item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(showitem_Click);
                        Context_view.LinksPersistInfo.Add(new LinkPersistInfo(w_item));
                    }
                    // width must parse as an integer, or the catch ends the loop with the
                    // remaining columns missing. The visible string becomes the column's
                    // VisibleIndex, and viewer is passed as the price type used for number
                    // formatting.
                    gviewMain.Columns.Add(AddColumn("column_" + i, dt.Rows[i]["item"].ToString(),Convert.ToInt32(dt.Rows[i]["width"].ToString()),dt.Rows[i]["align"].ToString(),dt.Rows[i]["visible"].ToString(),true,dt.Rows[i]["viewer"].ToString()));
                }
			}
			catch (Exception ex)
			{
                exception(ex.ToString());
			}
		}
		/// <summary>
		/// Per-type UI setup. Each known type gets the event wiring, a search-label caption and an
		/// icon number. A type not listed gets none of these, and icon stays null.
		/// </summary>
		private void fill()
		{
            try
            {
                if (type == "basic_03")
                {
                    event_conect();
                    // Only basic_03 shows both the Excel-import and the composition (BOM) buttons;
                    // basic_04 shows Excel alone.
                    BarButtonExcel.Visibility = BarButtonBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    BarButtonAdd.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
                    BarButtonAdd.ActAsDropDown = true;
                    // Removing the direct click handler makes a click on Add open popupProduct
                    // instead of running Menuitem_insert_Click.
                    BarButtonAdd.ItemClick -= new ItemClickEventHandler(BarButtonAdd_ItemClick);
                    Label_search.Text = "상품명:";
                    icon = "014";
                }
                else if (type == "부서등록")
                {
                    event_conect();
                    Label_search.Text = "부서명:";
                    icon = "155";
                }
                else if (type == "basic_02")
                {
                    event_conect();
                    Label_search.Text = "사원명:";
                    icon = "018";
                }
                else if (type == "basic_04")
                {
                    BarButtonExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    event_conect();
                    Label_search.Text = "거래처명:";
                    icon = "015";
                }
                else if (type == "basic_07")
                {
                    event_conect();
                    Label_search.Text = "은행명:";
                    icon = "017";
                }
                else if (type == "basic_05")
                {
                    event_conect();
                    Label_search.Text = "카드명:";
                    icon = "020";
                }
                else if (type == "basic_06")
                {
                    event_conect();
                    Label_search.Text = "항목명:";
                    icon = "019";
                }
                else if (type == "basic_11")
                {
                    event_conect();
                    Label_search.Text = "어음번호:";
                    icon = "027";
                }
                else if (type == "basic_12")
                {
                    event_conect();
                    Label_search.Text = "구분명:";
                    icon = "028";
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
		}
        /// <summary>
        /// Toggling a column check item updates that column's config row and then reapplies
        /// visibility to every column. It indexes ds.Tables with the whole type string, not the
        /// part before a comma.
        /// </summary>
        private void showitem_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                BarCheckItem w_item = e.Item as BarCheckItem;
                if (w_item == null) return;
                for (int i = 0; i < ds.Tables[type].Rows.Count; i++)
                {
                    if (ds.Tables[type].Rows[i]["item"].ToString() == w_item.Caption)
                    {
                        if (w_item.Checked)
                        {
                            // A checked column gets its row index as its position. Checking the
                            // third row stores 2, so it appears third among the visible columns.
                            ds.Tables[type].Rows[i]["visible"] = i;
                        }
                        else
                        {
                            ds.Tables[type].Rows[i]["visible"] = "-1";
                        }
                        // Stops at the first caption match, so with duplicate captions only the
                        // first row changes.
                        break;
                    }
                }
                ColumnGetVisible();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
		/// <summary>
		/// Returns true when the form may open. A true result from Dbconn.can_open means access is
		/// refused here, so the user is shown an authority message. Any exception during the check
		/// also returns false.
		/// </summary>
		public bool can_open()
		{
			try
			{
				if (Dbconn.can_open(id, group, type) == true)
				{
					MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS","Message","1"), "Authority Limit",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
				return false;
			}
			return true;
		}
        /// <summary>
        /// Walks the whole control tree recursively. Only WinForms Button and Label instances are
        /// switched to system flat style.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control e in parent.Controls)
                {
                    Button bu = e as Button;
                    Label la = e as Label;
                    if (bu != null) bu.FlatStyle = FlatStyle.System;
                    else if (la != null) la.FlatStyle = FlatStyle.System;
                    style(e);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
		#region Form Designer에 사용된 외부 변수를 소멸시킵니다.
		/// <summary>
		/// Standard designer disposal: releases the components container, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer support에 꼭 필요한 메서드 입니다.
		///
		/// 이 메서드의 모든 내용을 코드편집기로 제어하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTBASIC));
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_search = new DevExpress.XtraEditors.TextEdit();
            this.Label_search = new DevExpress.XtraEditors.LabelControl();
            this.show_list = new System.Windows.Forms.ToolBarButton();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.Button_search_all = new DevExpress.XtraEditors.SimpleButton();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.status = new System.Windows.Forms.StatusBarPanel();
            this.Bar_all = new System.Windows.Forms.StatusBarPanel();
            this.Bar_now = new System.Windows.Forms.StatusBarPanel();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menuitem_insert = new System.Windows.Forms.ToolStripMenuItem();
            this.Menuitem_fix = new System.Windows.Forms.ToolStripMenuItem();
            this.Menuitem_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.gviewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.BarButtonAdd = new DevExpress.XtraBars.BarButtonItem();
            this.popupProduct = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnSame = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonModify = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonBox = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonPreview = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonView = new DevExpress.XtraBars.BarButtonItem();
            this.popupView = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Context_view = new DevExpress.XtraBars.BarSubItem();
            this.BarButtonWidth = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.printProduct = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bar_all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bar_now)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_search
            // 
            this.Button_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Appearance.Options.UseForeColor = true;
            this.Button_search.Location = new System.Drawing.Point(315, 9);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(96, 23);
            this.Button_search.TabIndex = 2;
            this.Button_search.Text = "검 색(&F)";
            this.Button_search.Click += new System.EventHandler(this.Button_search_Click);
            // 
            // Textbox_search
            // 
            this.Textbox_search.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_search.Location = new System.Drawing.Point(159, 9);
            this.Textbox_search.Name = "Textbox_search";
            this.Textbox_search.Properties.Appearance.Options.UseFont = true;
            this.Textbox_search.Properties.MaxLength = 40;
            this.Textbox_search.Size = new System.Drawing.Size(146, 20);
            this.Textbox_search.TabIndex = 1;
            this.Textbox_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_search_KeyUp);
            // 
            // Label_search
            // 
            this.Label_search.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.Label_search.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_search.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_search.Location = new System.Drawing.Point(12, 13);
            this.Label_search.Name = "Label_search";
            this.Label_search.Size = new System.Drawing.Size(141, 14);
            this.Label_search.TabIndex = 3;
            this.Label_search.Text = "그룹명: ";
            // 
            // show_list
            // 
            this.show_list.ImageIndex = 4;
            this.show_list.Name = "show_list";
            this.show_list.Text = "표시할 항목";
            this.show_list.ToolTipText = "표시할 항목";
            // 
            // Listbox_office
            // 
            this.Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_office.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listbox_office.ItemHeight = 14;
            this.Listbox_office.Location = new System.Drawing.Point(159, 66);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(160, 58);
            this.Listbox_office.TabIndex = 134;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Textbox_search);
            this.panel1.Controls.Add(this.Label_search);
            this.panel1.Controls.Add(this.Button_search);
            this.panel1.Controls.Add(this.Button_search_all);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(922, 37);
            this.panel1.TabIndex = 136;
            // 
            // Button_search_all
            // 
            this.Button_search_all.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search_all.Appearance.Options.UseFont = true;
            this.Button_search_all.Appearance.Options.UseForeColor = true;
            this.Button_search_all.Location = new System.Drawing.Point(419, 9);
            this.Button_search_all.Name = "Button_search_all";
            this.Button_search_all.Size = new System.Drawing.Size(100, 23);
            this.Button_search_all.TabIndex = 4;
            this.Button_search_all.Text = "전체보기";
            this.Button_search_all.Click += new System.EventHandler(this.Button_search_all_Click);
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(216, 103);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 56);
            this.Panel_wait.TabIndex = 137;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 495);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.status,
            this.Bar_all,
            this.Bar_now});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(922, 18);
            this.statusBar1.SizingGrip = false;
            this.statusBar1.TabIndex = 138;
            this.statusBar1.Text = "statusBar1";
            // 
            // status
            // 
            this.status.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.status.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.status.MinWidth = 100;
            this.status.Name = "status";
            this.status.Width = 662;
            // 
            // Bar_all
            // 
            this.Bar_all.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.Bar_all.MinWidth = 130;
            this.Bar_all.Name = "Bar_all";
            this.Bar_all.Width = 130;
            // 
            // Bar_now
            // 
            this.Bar_now.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.Bar_now.MinWidth = 130;
            this.Bar_now.Name = "Bar_now";
            this.Bar_now.Width = 130;
            // 
            // gridMain
            // 
            this.gridMain.ContextMenuStrip = this.Menu;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.Location = new System.Drawing.Point(0, 77);
            this.gridMain.LookAndFeel.SkinName = "VS2010";
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(922, 418);
            this.gridMain.TabIndex = 149;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMain});
            this.gridMain.DoubleClick += new System.EventHandler(this.Menuitem_fix_Click);
            // 
            // Menu
            // 
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menuitem_insert,
            this.Menuitem_fix,
            this.Menuitem_delete});
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(116, 70);
            // 
            // Menuitem_insert
            // 
            this.Menuitem_insert.Name = "Menuitem_insert";
            this.Menuitem_insert.Size = new System.Drawing.Size(115, 22);
            this.Menuitem_insert.Text = "등록(&I)";
            this.Menuitem_insert.Click += new System.EventHandler(this.Menuitem_insert_Click);
            // 
            // Menuitem_fix
            // 
            this.Menuitem_fix.Name = "Menuitem_fix";
            this.Menuitem_fix.Size = new System.Drawing.Size(115, 22);
            this.Menuitem_fix.Text = "수정(&R)";
            this.Menuitem_fix.Click += new System.EventHandler(this.Menuitem_fix_Click);
            // 
            // Menuitem_delete
            // 
            this.Menuitem_delete.Name = "Menuitem_delete";
            this.Menuitem_delete.Size = new System.Drawing.Size(115, 22);
            this.Menuitem_delete.Text = "삭제(&D)";
            this.Menuitem_delete.Click += new System.EventHandler(this.Menuitem_del_Click);
            // 
            // gviewMain
            // 
            this.gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gviewMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gviewMain.OptionsBehavior.Editable = false;
            this.gviewMain.OptionsCustomization.AllowQuickHideColumns = false;
            this.gviewMain.OptionsMenu.EnableColumnMenu = false;
            this.gviewMain.OptionsMenu.EnableFooterMenu = false;
            this.gviewMain.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gviewMain.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gviewMain.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gviewMain.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gviewMain.OptionsMenu.ShowSplitItem = false;
            this.gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.OptionsView.ShowIndicator = false;
            this.gviewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gviewMain_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("popupProduct", new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb"))});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonPreview,
            this.BarButtonReflash,
            this.BarButtonView,
            this.BarButtonAdd,
            this.BarButtonModify,
            this.BarButtonDelete,
            this.BarButtonBox,
            this.Context_view,
            this.btnNew,
            this.btnSame,
            this.BarButtonWidth,
            this.BarButtonExcel});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 22;
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(48, 194);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReflash),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonView),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonWidth),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonExcel)});
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // BarButtonAdd
            // 
            this.BarButtonAdd.Caption = "추가";
            this.BarButtonAdd.DropDownControl = this.popupProduct;
            this.BarButtonAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonAdd.Glyph")));
            this.BarButtonAdd.Id = 12;
            this.BarButtonAdd.ImageIndex = 2;
            this.BarButtonAdd.Name = "BarButtonAdd";
            this.BarButtonAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonAdd_ItemClick);
            // 
            // popupProduct
            // 
            this.popupProduct.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSame)});
            this.popupProduct.Manager = this.barManager1;
            this.popupProduct.Name = "popupProduct";
            // 
            // btnNew
            // 
            this.btnNew.Caption = "신규 품목 추가";
            this.btnNew.CategoryGuid = new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
            this.btnNew.Id = 18;
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItem2_Click);
            // 
            // btnSame
            // 
            this.btnSame.Caption = "같은 품목의 규격 추가";
            this.btnSame.CategoryGuid = new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
            this.btnSame.Id = 19;
            this.btnSame.Name = "btnSame";
            this.btnSame.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItem3_Click);
            // 
            // BarButtonModify
            // 
            this.BarButtonModify.Caption = "수정";
            this.BarButtonModify.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonModify.Glyph")));
            this.BarButtonModify.Id = 13;
            this.BarButtonModify.ImageIndex = 3;
            this.BarButtonModify.Name = "BarButtonModify";
            this.BarButtonModify.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonModify_ItemClick);
            // 
            // BarButtonDelete
            // 
            this.BarButtonDelete.Caption = "삭제";
            this.BarButtonDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonDelete.Glyph")));
            this.BarButtonDelete.Id = 14;
            this.BarButtonDelete.ImageIndex = 1;
            this.BarButtonDelete.Name = "BarButtonDelete";
            this.BarButtonDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonDelete_ItemClick);
            // 
            // BarButtonBox
            // 
            this.BarButtonBox.Caption = "구성상품";
            this.BarButtonBox.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonBox.Glyph")));
            this.BarButtonBox.Id = 15;
            this.BarButtonBox.ImageIndex = 0;
            this.BarButtonBox.Name = "BarButtonBox";
            this.BarButtonBox.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarButtonBox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonBox_ItemClick);
            // 
            // BarButtonPreview
            // 
            this.BarButtonPreview.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.BarButtonPreview.Caption = "미리보기";
            this.BarButtonPreview.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonPreview.Glyph")));
            this.BarButtonPreview.Id = 0;
            this.BarButtonPreview.ImageIndex = 4;
            this.BarButtonPreview.Name = "BarButtonPreview";
            this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPreview_ItemClick);
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonReflash.Glyph")));
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 5;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonReflash_ItemClick);
            // 
            // BarButtonView
            // 
            this.BarButtonView.ActAsDropDown = true;
            this.BarButtonView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BarButtonView.Caption = "보기";
            this.BarButtonView.DropDownControl = this.popupView;
            this.BarButtonView.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonView.Glyph")));
            this.BarButtonView.Id = 4;
            this.BarButtonView.ImageIndex = 6;
            this.BarButtonView.Name = "BarButtonView";
            this.BarButtonView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // popupView
            // 
            this.popupView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Context_view)});
            this.popupView.Manager = this.barManager1;
            this.popupView.Name = "popupView";
            // 
            // Context_view
            // 
            this.Context_view.Caption = "표시할내용";
            this.Context_view.Id = 16;
            this.Context_view.Name = "Context_view";
            // 
            // BarButtonWidth
            // 
            this.BarButtonWidth.Caption = "자동 조절(F3)";
            this.BarButtonWidth.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonWidth.Glyph")));
            this.BarButtonWidth.Id = 20;
            this.BarButtonWidth.ImageIndex = 10;
            this.BarButtonWidth.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.BarButtonWidth.Name = "BarButtonWidth";
            this.BarButtonWidth.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonWidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonWidth_ItemClick);
            // 
            // BarButtonExcel
            // 
            this.BarButtonExcel.Caption = "엑셀입력";
            this.BarButtonExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonExcel.Glyph")));
            this.BarButtonExcel.Id = 21;
            this.BarButtonExcel.ImageIndex = 11;
            this.BarButtonExcel.Name = "BarButtonExcel";
            this.BarButtonExcel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarButtonExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonExcel_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(922, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 513);
            this.barDockControl2.Size = new System.Drawing.Size(922, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 473);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(922, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 473);
            // 
            // printProduct
            // 
            this.printProduct.Links.AddRange(new object[] {
            this.printLink});
            // 
            // printLink
            // 
            this.printLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.printLink.PrintingSystemBase = this.printProduct;
            // 
            // INPUTBASIC
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(922, 513);
            this.Controls.Add(this.Listbox_office);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "INPUTBASIC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "INPUTBASIC";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTBASIC_Closing);
            this.Load += new System.EventHandler(this.INPUTBASIC_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.INPUTBASIC_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTBASIC_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bar_all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bar_now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printProduct)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
        #region 그리드의 컬럼의 visible을 가져 옵니다
        /// <summary>
        /// 그리드의 컬럼의 visible을 가져 옵니다
        /// </summary>
        private void ColumnGetVisible()
        {
            // Copies each config row's visible value into the matching grid column. Row i and
            // column i are assumed to match, for as many rows as there are check items. A value of
            // -1 hides the column, and 0, 1, 2… set the display order.
            for (int i = 0; i < Context_view.LinksPersistInfo.Count; i++)
            {
                gviewMain.Columns[i].VisibleIndex = Convert.ToInt32(ds.Tables[type].Rows[i]["visible"].ToString());
            }
        }
        /// <summary>
        /// Reverse of ColumnGetVisible. A checked item stores its column's current VisibleIndex in
        /// its config row, and an unchecked one stores -1.
        /// </summary>
        private void ColumnSetVisible()
        {
            BarCheckItem w_item;
            for (int i = 0; i < ds.Tables[type].Rows.Count; i++)
            {
                w_item = Context_view.LinksPersistInfo[i].Item as BarCheckItem;
                if (w_item.Checked) ds.Tables[type].Rows[i]["visible"] = gviewMain.Columns[i].VisibleIndex; else ds.Tables[type].Rows[i]["visible"] = -1;
            }
        }
        #endregion
        #region 어디서든지 사용할 수 있는 함수르를 작성 합니다

        /// <summary>
        /// 폼에 리스트 뷰에 데이테를 채웁니다
        /// </summary>
		private void fill_data()
		{
            // Binds the current search result to the grid. The search button stays disabled while
            // binding and is re-enabled after the try/catch, so it comes back even when binding
            // fails.
            try
			{
                Button_search.Enabled = false;
                // A null dt throws here, so the binding is skipped and the failure is logged.
                Bar_now.Text = Dbconn.com_clong(dt.Rows.Count.ToString(), true) + " " + clsCommon.Language_Hangul_Get("항목표시");
                for (int k = 0; k < ds.Tables[type].Rows.Count; k++)
                {
                    // Column 0 of dt holds the record id used by edit and delete, so grid column k
                    // takes dt column k+1. With 4 config rows, grid columns 0–3 bind to dt columns
                    // 1–4, and dt must have at least 5 columns.
                    gviewMain.Columns[k].FieldName = dt.Columns[k + 1].ColumnName;
                }
                // Binding happens after the field names are set so each column finds its data.
                gridMain.DataSource = dt;
                // Reapplies the saved column visibility and order after binding.
                ColumnGetVisible();
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
            Button_search.Enabled = true;
		}
		/// <summary>
		/// Opens INPUTPRODUCT loaded with the focused row's id, taken from dt column 0. Saving with
		/// an OK result reruns the search, so the grid shows the change.
		/// </summary>
		private void product_fix()
		{
			try
			{
                INPUTPRODUCT fix1 = new INPUTPRODUCT(Dbconn,lang);
				fix1.update_fill(Convert.ToInt32(gviewMain.GetFocusedDataRow()[0].ToString()));
				fix1.ShowDialog(this);
                if (fix1.DialogResult == DialogResult.OK) Button_search_Click(new object(), new System.EventArgs());
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Same edit-then-research pattern as product_fix, using INPUTOFFICE.
		/// </summary>
		private void office_fix()
		{
			try
			{
				INPUTOFFICE fix1 = new INPUTOFFICE(Dbconn);
				fix1.update_fill(Convert.ToInt32(gviewMain.GetFocusedDataRow()[0].ToString()));
				fix1.ShowDialog(this);
				if (fix1.DialogResult == DialogResult.OK) Button_search_Click(new object(), new System.EventArgs());
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Same pattern, using INPUTUSER.
		/// </summary>
		private void user_fix()
		{
			try
			{
				INPUTUSER fix1 = new INPUTUSER(Dbconn);
				fix1.update_fill(Convert.ToInt32(gviewMain.GetFocusedDataRow()[0].ToString()));
				fix1.ShowDialog(this);
				if (fix1.DialogResult == DialogResult.OK) Button_search_Click(new object(), new System.EventArgs());
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}

		/// <summary>
		/// Same pattern, using INPUTUPART.
		/// </summary>
		private void upart_fix()
		{
			try
			{
                INPUTUPART fix1 = new INPUTUPART(Dbconn);
				fix1.update_fill(Convert.ToInt32(gviewMain.GetFocusedDataRow()[0].ToString()));
				fix1.ShowDialog(this);
				if (fix1.DialogResult == DialogResult.OK) Button_search_Click(new object(), new System.EventArgs());
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Same pattern, using INPUTBANK.
		/// </summary>
		private void bank_fix()
		{
			try
			{
				INPUTBANK fix1 = new INPUTBANK(Dbconn);
				fix1.update_fill(Convert.ToInt32(gviewMain.GetFocusedDataRow()[0].ToString()));
				fix1.ShowDialog(this);
				if (fix1.DialogResult == DialogResult.OK) Button_search_Click(new object(), new System.EventArgs());
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Same pattern, using INPUTCARD.
		/// </summary>
		private void card_fix()
		{
			try
			{
				INPUTCARD fix1 = new INPUTCARD(Dbconn);
				fix1.update_fill(Convert.ToInt32(gviewMain.GetFocusedDataRow()[0].ToString()));
				fix1.ShowDialog(this);
				if (fix1.DialogResult == DialogResult.OK) Button_search_Click(new object(), new System.EventArgs());
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Same pattern, using INPUTINOUT.
		/// </summary>
		private void inout_fix()
		{
			try
			{
				INPUTINOUT fix1 = new INPUTINOUT(Dbconn);
				fix1.update_fill(Convert.ToInt32(gviewMain.GetFocusedDataRow()[0].ToString()));
				fix1.ShowDialog(this);
				if (fix1.DialogResult == DialogResult.OK) Button_search_Click(new object(), new System.EventArgs());
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}

		/// <summary>
		/// Same pattern for MOVEBILL, which also receives this form. The id is read as a 64-bit
		/// integer.
		/// </summary>
		private void bill_backorder_fix()
		{
			try
			{
				MOVEBILL fix1 = new MOVEBILL(Dbconn, this);
				fix1.update_fill(Convert.ToInt64(gviewMain.GetFocusedDataRow()[0].ToString()));
				fix1.ShowDialog(this);
				if (fix1.DialogResult == DialogResult.OK) Button_search_Click(new object(), new System.EventArgs());
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Same pattern for MOVEINOUT, also with a 64-bit id.
		/// </summary>
		private void inout_backorder_fix()
		{
			try
			{
				MOVEINOUT fix1 = new MOVEINOUT(Dbconn);
				fix1.update_fill(Convert.ToInt64(gviewMain.GetFocusedDataRow()[0].ToString()));
				fix1.ShowDialog(this);
				if (fix1.DialogResult == DialogResult.OK) Button_search_Click(new object(), new System.EventArgs());
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Deletes one record through Dbconn using the table name and id. An id of -1 means no
		/// record was chosen, so only message 1 is shown.
		/// </summary>
		private void del_data(string name, int number)
		{
            try
            {
                if (number != -1)
                {
                    Dbconn.Db_basic_delete(name, number, type);
                }
                else
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC", "Message", "1"));
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
		}
		/// <summary>
		/// Rounds half away from zero to the given number of decimals. For "-1.25" with 1 digit:
		/// sign -1, 1.25×10+0.5=13, floor 13, result -1.3. Text that is not a number comes back
		/// unchanged.
		/// </summary>
		private string Roundup(string value, int digits)
		{
			try
			{
				double Value = Convert.ToDouble(value);
				int PosNeg;
				double Pow;
				double Abs;
				double Result;
				PosNeg = System.Math.Sign(Value);
				Pow = System.Math.Pow(10, digits);
				Abs = System.Math.Floor(System.Math.Abs(Value) * Pow + 0.5);
				Result = PosNeg * Abs / Pow;
				return Result.ToString();
			}
			catch
			{
				return value;
			}
		}
		/// <summary>
		/// Like Roundup but adds 0.9, so any fraction of 0.1 or more of a unit rounds up. For
		/// "2.125" with 2 digits, 212.5+0.9=213.4 floors to 2.13; for "0.0625" with 0 digits,
		/// 0.9625 floors to 0. Non-numeric text comes back unchanged.
		/// </summary>
		private string Mathup(string value, int digits)
		{
			try
			{
				double Value = Convert.ToDouble(value);
				int PosNeg;
				double Pow;
				double Abs;
				double Result;
				PosNeg = System.Math.Sign(Value);
				Pow = System.Math.Pow(10, digits);
				Abs = System.Math.Floor(System.Math.Abs(Value) * Pow + 0.9);
				Result = PosNeg * Abs / Pow;
				return Result.ToString();
			}
			catch
			{
				return value;
			}
		}
		/// <summary>
		/// Reads the settings in probe.xml from the startup folder.
		/// </summary>
		private void xml_load()
		{
			try
			{
				// Recreated on each call, so entries whose elements are absent stay null.
				check = new string[5];
				XmlTextReader reader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
				// With no resolver, external DTDs or entities referenced by the file are not
				// fetched.
				reader.XmlResolver = null;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						if (reader.Name == "first")
						{
							// For each recognised element, one extra Read moves onto its text
							// node, whose Value is the setting.
							reader.Read();
							check[0] = reader.Value;
						}
						else if (reader.Name == "second")
						{
							reader.Read();
							check[1] = reader.Value;
						}
						else if (reader.Name == "third")
						{
							reader.Read();
							check[2] = reader.Value;
						}
                        else if (reader.Name == "force")
                        {
                            reader.Read();
                            check[3] = reader.Value;
                        }
						else if (reader.Name == "fifth")
						{
							reader.Read();
							check[4] = reader.Value;
						}
						else if (reader.Name == "preview")
						{
							reader.Read();
							preview = Convert.ToBoolean(reader.Value);
						}
						else if (reader.Name == "dot_unit")
						{
							reader.Read();
                            // Blank dot_* and search_lang values leave the existing number in
                            // place (0 unless set before).
                            if (reader.Value.ToString().Trim() != "") u_num = Convert.ToInt32(reader.Value.ToString());
						}
						else if (reader.Name == "dot_price")
						{
							reader.Read();
							if (reader.Value.ToString().Trim() != "") p_num = Convert.ToInt32(reader.Value.ToString());
						}
						else if (reader.Name == "dot_process_unit")
						{
							reader.Read();
                            if (reader.Value.ToString().Trim() != "") u_pro = Convert.ToInt32(reader.Value.ToString());
						}
						else if (reader.Name == "dot_process_price")
						{
							reader.Read();
                            if (reader.Value.Trim() != "") p_pro = Convert.ToInt32(reader.Value.ToString());
						}
						else if (reader.Name == "search_lang")
						{
							reader.Read();
                            if (reader.Value.Trim() != "") lang = Convert.ToInt32(reader.Value);
						}
					}
				}
				reader.Close();
			}
			catch (Exception ex)
			{
				// A read or parse failure stops at that element, so later settings keep their
				// defaults, and the error is logged.
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Prints the grid only when a row has focus, so an empty result prints nothing.
		/// </summary>
		private void print_fill()
		{
			try
			{
				if (gviewMain.GetFocusedDataSourceRowIndex() != -1)
				{
					// Saves the current layout first, so the config file matches the grid being
					// printed.
					save_form();
					// Clears any earlier document before pointing the link at the grid.
					printLink.ClearDocument();
					printLink.Component = gridMain;
					if (preview)
					{
						Print_diagram ap2 = new Print_diagram(printProduct, this.Text, false);
						ap2.ShowDialog(this);
					}
					else
					{
						printProduct.PrintDlg();
					}
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}		
		/// <summary>
		/// Rebinds the current dt without redoing field names or visibility; fill_m_cate2 and
		/// fill_m_tcate2 do the same.
		/// </summary>
		private void fill_m_group2()
		{
			try
			{
				gridMain.DataSource = dt;
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		private void fill_m_cate2()
		{
			try
			{
				gridMain.DataSource = dt;
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		private void fill_m_tcate2()
		{
			try
			{
				gridMain.DataSource = dt;
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}

		#endregion
		/// <summary>
		/// Like the search path but without querying: it shows the wait box, raises Main.running
		/// and rebinds dt. The cleanup lines sit after the catch so the cursor, wait box and
		/// running flag are reset even on failure.
		/// </summary>
		private void just_fill()
		{
			try
			{
                // Centers the 280-pixel box: a 922-pixel-wide form puts it at x=(922-280)/2=321.
                // Narrower than 280, it sits at x=10.
                if (base.Size.Width < 280) Panel_wait.Location = new System.Drawing.Point(10, Panel_wait.Location.Y);
                else Panel_wait.Location = new System.Drawing.Point((base.Size.Width - 280) / 2, Panel_wait.Location.Y);
				Panel_wait.Show();
                Main.running = true;
				Cursor = Cursors.WaitCursor;
				gridMain.Cursor = Cursors.WaitCursor;
				fill_data();
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
			Panel_wait.Hide();
			gridMain.Cursor = Cursors.Arrow;
			Cursor = Cursors.Arrow;
            Main.running = false;
		}
		/// <summary>
		/// Writes the window geometry and column layout into the config file.
		/// </summary>
		private void save_form()
		{
			try
            {
                #region dataset과 파일을 불러 옵니다.
                // Reloading from disk first drops in-memory edits such as those from
                // showitem_Click. Visibility is then rebuilt below from the check items and grid
                // columns.
                ds.Clear();
                ds.ReadXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                #endregion
                #region 폼의 크기를 정합니다.
                String e_item = type.Split(',')[0];
                for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
                {
                    // The row is matched on the config-table name (type up to the first comma). If
                    // no row matches, geometry is simply not saved.
                    if (ds.Tables["form"].Rows[i]["name"].ToString() == e_item)
                    {
                        // Size and position are stored whatever the window state; state is saved
                        // as Normal, Max or Mini for INPUTBASIC_Load to restore.
                        ds.Tables["form"].Rows[i]["width"] = Width;
                        ds.Tables["form"].Rows[i]["height"] = Height;
                        ds.Tables["form"].Rows[i]["x"] = Left;
                        ds.Tables["form"].Rows[i]["y"] = Top;
                        if (this.WindowState == FormWindowState.Normal)
                        {
                            ds.Tables["form"].Rows[i]["state"] = "Normal";
                        }
                        else if (this.WindowState == FormWindowState.Maximized)
                            ds.Tables["form"].Rows[i]["state"] = "Max";
                        else if (this.WindowState == FormWindowState.Minimized)
                            ds.Tables["form"].Rows[i]["state"] = "Mini";
                        break;
                    }
                }
				#endregion
				#region 그리드의 값을 읽어서 넣어 줍니다.
				// Each check item is matched to its config row by caption, but the width and
				// position come from grid column i. This relies on menu order, column order and
				// row order being the same.
				for (int i=0;i<Context_view.LinksPersistInfo.Count;i++)
				{
					for (int j = 0; j < ds.Tables[e_item].Rows.Count; j++)
					{
						if (Context_view.LinksPersistInfo[i].Item.Caption == ds.Tables[e_item].Rows[j]["item"].ToString())
						{
							if ((Context_view.LinksPersistInfo[i].Item as BarCheckItem).Checked)
							{
                                ds.Tables[e_item].Rows[j]["visible"] = gviewMain.Columns[i].VisibleIndex;
								ds.Tables[e_item].Rows[j]["width"] = gviewMain.Columns[i].Width;
							}
							else ds.Tables[e_item].Rows[j]["visible"] = -1;
							break;
						}
					}
				}
				#endregion
                #region 데이터 셋을 저장합니다
                // Rewrites the whole config file with its schema, overwriting the copy read at the
                // start of this method.
                ds.WriteXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml), XmlWriteMode.WriteSchema);
                #endregion
            }
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Clicking a suggestion hides the list and searches. SelectedValueChanged has already
		/// copied the item into the search box.
		/// </summary>
		private void Listbox_office_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				if (Listbox_office.SelectedItem != null)
				{
					if (Listbox_office.Visible) Listbox_office.Visible = false;
					Button_search_Click(sender,e);
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}

        /// <summary>
        /// Keeps the search box in sync with the highlighted suggestion and selects its text so the
        /// next keystroke replaces it.
        /// </summary>
        private void Listbox_office_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (Listbox_office.SelectedIndex != -1)
                {
                    Textbox_search.Text = Listbox_office.SelectedItem.ToString();
                    Textbox_search.SelectAll();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
		/// <summary>
		/// Keyboard handling inside the suggestion list. Enter searches with the selected item. Up
		/// on the first item returns to the search box. With nothing selected, focus goes back to
		/// the box and the list hides.
		/// </summary>
		private void Listbox_office_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (Listbox_office.SelectedIndex != -1)
				{
					if (e.KeyCode == Keys.Return)
					{
						Textbox_search.Text = Listbox_office.SelectedItem.ToString();
						Listbox_office.Visible = false;
						Button_search_Click(sender, e);
					}
					else if (e.KeyCode == Keys.Up && Listbox_office.SelectedItem == Listbox_office.Items[0])
                    {
                        Textbox_search.Focus();
                        Textbox_search.SelectAll();
					}
				}
				else
				{
					Textbox_search.Focus();
					Listbox_office.Visible = false;
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
        /// <summary>
        /// Hides the list when focus leaves it for anything other than the search box.
        /// </summary>
        private void Listbox_office_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (!Textbox_search.Focused) Listbox_office.Visible = false;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Hides the list when focus leaves the search box, unless it moved into the list itself.
        /// </summary>
        private void Textbox_search_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (!Listbox_office.Focused == true)
                {
                    if (Listbox_office.Visible) Listbox_office.Visible = false;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Drives the quick-search list for six types. Up and Down move into the list, Enter hides
        /// it and searches, and any other key refreshes the suggestions. Other types only search on
        /// Enter.
        /// </summary>
        private void Textbox_search_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // ProcessKey is reported while an IME is composing, so half-typed input does not
                // trigger a lookup.
                if (e.KeyCode == Keys.ProcessKey) return;
                if (type == "basic_03" || type == "basic_02" || type == "basic_04" || type == "basic_07" || type == "basic_05" || type == "basic_06")
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        // Up only moves into the list when it is already shown; Down focuses it in
                        // any case.
                        if (Listbox_office.Visible)
                        {
                            Listbox_office.Focus();
                            if (Listbox_office.Items.Count != 0) Listbox_office.SelectedItem = Listbox_office.Items[0];
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        Listbox_office.Focus();
                        if (Listbox_office.Items.Count != 0) Listbox_office.SelectedItem = Listbox_office.Items[0];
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
                            // Cleared first so the list never mixes results from the old and new
                            // text.
                            Listbox_office.Items.Clear();
                            if (Textbox_search.Text.Trim() != "")
                            {
                                // Starts as an empty table; each of the six types replaces it with
                                // its own lookup result.
                                System.Data.DataTable qsearch = new DataTable("aaa");
                                if (type == "basic_03") qsearch = Dbconn.quick_search_product(Textbox_search.Text);
                                else if (type == "basic_02") qsearch = Dbconn.quick_search_user(Textbox_search.Text);
                                else if (type == "basic_04") qsearch = Dbconn.quick_search_office(Textbox_search.Text, "", 2);
                                else if (type == "basic_07") qsearch = Dbconn.quick_search_bank(Textbox_search.Text);
                                else if (type == "basic_05") qsearch = Dbconn.quick_search_card(Textbox_search.Text);
                                else if (type == "basic_06") qsearch = Dbconn.quick_search_iuname(Textbox_search.Text);
                                if (qsearch.Rows.Count != 0)
                                {
                                    for (int i = 0; i < qsearch.Rows.Count; i++)
                                    {
                                        // Each lookup result must have a "name" column, which is
                                        // the text shown.
                                        Listbox_office.Items.Add(qsearch.Rows[i]["name"]);
                                    }
                                }
                                // The list is shown even when the lookup returned no rows.
                                Listbox_office.Visible = true;
                            }
                            else
                            {
                                if (Listbox_office.Visible) Listbox_office.Visible = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.Return) Button_search_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Delete, Enter and Insert map to delete, edit and add.
        /// </summary>
        private void Listview_main_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) Menuitem_del_Click(sender, e);
            else if (e.KeyCode == Keys.Return) Menuitem_fix_Click(sender, e);
            else if (e.KeyCode == Keys.Insert) Menuitem_insert_Click(sender, e);
        }
        /// <summary>
        /// Draws the two translated "processing / please wait" lines at fixed offsets inside the
        /// wait box.
        /// </summary>
        private void Panel_wait_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Brush ab1 = new SolidBrush(Color.Black);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("처리중입니다."), this.Font, ab1, 50, 10);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("잠시만 기다려 주십시요..."), this.Font, ab1, 50, 28);
		}
		/// <summary>
		/// Runs the search for the current type and rebinds the grid. It is public and is called by
		/// most handlers after a dialog closes or data changes.
		/// </summary>
		public void Button_search_Click(object sender, System.EventArgs e)
		{
			try
            {
                // Same centering as just_fill: the box is x-centered for a 280-pixel width, or
                // placed at x=10 on narrow forms.
                if (base.Size.Width < 280) Panel_wait.Location = new System.Drawing.Point(10, Panel_wait.Location.Y);
			    else Panel_wait.Location = new System.Drawing.Point((base.Size.Width - 280) / 2, Panel_wait.Location.Y);
				Panel_wait.Show();
				Cursor = Cursors.WaitCursor;
				gridMain.Cursor = Cursors.WaitCursor;
				if (type == "basic_03")
				{
                    if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
					// A blank or whitespace filter passes "", which every branch uses to mean all
					// records; otherwise the trimmed text is the filter.
					if (Textbox_search.Text.Trim() == "")
					{
						dt = Dbconn.Db_basic_product("");
					}
					else
					{
						dt = Dbconn.Db_basic_product(Textbox_search.Text.Trim());
					}
					// The total count comes from Db_basic_allcount on the named database table and
					// is formatted by com_clong before translation labels are added.
					Bar_all.Text = clsCommon.Language_Hangul_Get("전체") + " " + Dbconn.com_clong(Dbconn.Db_basic_allcount("Products"),true) + " " + clsCommon.Language_Hangul_Get("항목");
				}
				else if (type == "부서등록")
				{
                    if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
					if (Textbox_search.Text.Trim() == "")
						dt = Dbconn.Db_basic_upart("");
					else
						dt = Dbconn.Db_basic_upart(Textbox_search.Text.Trim());
					Bar_all.Text = clsCommon.Language_Hangul_Get("전체") + " " + Dbconn.com_clong(Dbconn.Db_basic_allcount("Part"),true) + " " + clsCommon.Language_Hangul_Get("항목");
				}
				else if (type == "basic_02")
				{
                    if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
					if (Textbox_search.Text.Trim() == "")
						dt = Dbconn.Db_basic_user("");
					else
						dt = Dbconn.Db_basic_user(Textbox_search.Text.Trim());
					Bar_all.Text = clsCommon.Language_Hangul_Get("전체") + " " + Dbconn.com_clong(Dbconn.Db_basic_allcount("Users"),true) + " " + clsCommon.Language_Hangul_Get("항목");
				}
				else if (type == "basic_04")
				{
                    if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
					if (Textbox_search.Text.Trim() == "")
					{
						dt = Dbconn.Db_basic_office("");
					}
					else
					{
						dt = Dbconn.Db_basic_office(Textbox_search.Text.Trim());
					}
					Bar_all.Text = clsCommon.Language_Hangul_Get("전체") + " " + Dbconn.com_clong(Dbconn.Db_basic_allcount("Office"),true) + " " + clsCommon.Language_Hangul_Get("항목");

				}
				else if (type == "basic_07")
				{
                    if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
					if (Textbox_search.Text.Trim() == "")
						dt = Dbconn.Db_basic_bank("");
					else
						dt = Dbconn.Db_basic_bank(Textbox_search.Text.Trim());
					Bar_all.Text = clsCommon.Language_Hangul_Get("전체") + " " + Dbconn.com_clong(Dbconn.Db_basic_allcount("Bank"),true) + " " + clsCommon.Language_Hangul_Get("항목");
				}
				else if (type == "basic_05")
				{
                    if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
					if (Textbox_search.Text.Trim() == "")
						dt = Dbconn.Db_basic_card("");
					else
						dt = Dbconn.Db_basic_card(Textbox_search.Text.Trim());
					Bar_all.Text = clsCommon.Language_Hangul_Get("전체") + " " + Dbconn.com_clong(Dbconn.Db_basic_allcount("Card"),true) + " " + clsCommon.Language_Hangul_Get("항목");
				}
				else if (type == "basic_06")
				{
                    if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
					if (Textbox_search.Text.Trim() == "")
						dt = Dbconn.Db_basic_inout("");
					else
						dt = Dbconn.Db_basic_inout(Textbox_search.Text.Trim());
					Bar_all.Text = clsCommon.Language_Hangul_Get("전체") + " " + Dbconn.com_clong(Dbconn.Db_basic_allcount("Item"),true) + " " + clsCommon.Language_Hangul_Get("항목");
				}
				else if (type == "basic_11")
				{
                    // basic_11 and basic_12 reopen the connection and query but leave the
                    // total-count panel unchanged.
                    if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
					if (Textbox_search.Text.Trim() == "")
						dt = Dbconn.Db_move_bill("", true,null);
					else
						dt = Dbconn.Db_move_bill(Textbox_search.Text.Trim(), true,null);
				}
				else if (type == "basic_12")
				{
                    if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();
					if (Textbox_search.Text.Trim() == "")
						dt = Dbconn.Db_move_inout("");
					else
						dt = Dbconn.Db_move_inout(Textbox_search.Text.Trim());
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
			// Runs even when the query failed, so the grid is rebound to whatever dt held before.
			try
			{
				fill_data();
				Panel_wait.Hide();
				gridMain.Cursor = Cursors.Arrow;
				Cursor = Cursors.Arrow;
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// F1 help: opens probe.chm at a keyword index entry chosen per type. Types not listed get
		/// no help.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			if (type == "basic_03")
			{
                System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "basic_03");
			}
			else if (type == "basic_02")
			{
                System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "사원등록");
			}
			else if (type == "basic_04")
			{
                System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "basic_04");
			}
			else if (type == "basic_07")
			{
                System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "은행계좌등록");
			}
			else if (type == "basic_05")
			{
                System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "basic_05");
			}
			else if (type == "basic_06")
			{
                System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "basic_06");
			}
		}
		private void item_close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		private void item_preview_Click(object sender, System.EventArgs e)
		{
			print_fill();
		}
		private void item_print_Click(object sender, System.EventArgs e)
		{
			print_fill();
		}

		/// <summary>
		/// Shows the printer-setup dialog bound to a fresh PrintDocument, then disposes the dialog.
		/// </summary>
		private void item_setup_Click(object sender, System.EventArgs e)
		{
			System.Drawing.Printing.PrintDocument pd=new System.Drawing.Printing.PrintDocument();
			System.Windows.Forms.PrintDialog dlg=new System.Windows.Forms.PrintDialog();
			dlg.Document=pd;
			dlg.ShowDialog(this);
			dlg.Dispose();
		}
        private void INPUTBASIC_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{

		}
		/// <summary>
		/// Opens an empty entry dialog for the current type. An OK result reruns the search so the
		/// new record appears, and the dialog is then disposed.
		/// </summary>
		private void Menuitem_insert_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (type == "basic_03")
				{
                    INPUTPRODUCT fix1 = new INPUTPRODUCT(Dbconn,lang);
					fix1.ShowDialog(this);
					if (fix1.DialogResult == DialogResult.OK)
					{
						Button_search_Click(sender, e);
					}
					fix1.Dispose();
				}
				else if (type == "부서등록")
				{
                    INPUTUPART fix1 = new INPUTUPART(Dbconn);
					fix1.ShowDialog(this);
					if (fix1.DialogResult == DialogResult.OK)
					{
						Button_search_Click(sender, e);
					}
					fix1.Dispose();
				}
				else if (type == "basic_02")
				{
					INPUTUSER fix1 = new INPUTUSER(Dbconn);
					fix1.ShowDialog(this);
					if (fix1.DialogResult == DialogResult.OK)
					{
						Button_search_Click(sender, e);
					}
					fix1.Dispose();
				}
				else if (type == "basic_04")
				{
					INPUTOFFICE fix1 = new INPUTOFFICE(Dbconn);
					fix1.ShowDialog(this);
					if (fix1.DialogResult == DialogResult.OK)
					{
						Button_search_Click(sender, e);
					}
					fix1.Dispose();
				}
				else if (type == "basic_07")
				{
					INPUTBANK fix1 = new INPUTBANK(Dbconn);
					fix1.ShowDialog(this);
					if (fix1.DialogResult == DialogResult.OK)
					{
						Button_search_Click(sender, e);
					}
					fix1.Dispose();
				}
				else if (type == "basic_05")
				{
					INPUTCARD fix1 = new INPUTCARD(Dbconn);
					fix1.ShowDialog(this);
					if (fix1.DialogResult == DialogResult.OK)
					{
						Button_search_Click(sender, e);
					}
					fix1.Dispose();
				}
				else if (type == "basic_06")
				{
					INPUTINOUT fix1 = new INPUTINOUT(Dbconn);
					fix1.ShowDialog(this);
					if (fix1.DialogResult == DialogResult.OK)
					{
						Button_search_Click(sender, e);
					}
					fix1.Dispose();
				}
				else if (type == "basic_11")
				{
					MOVEBILL fix1 = new MOVEBILL(Dbconn, this);
					fix1.ShowDialog(this);
					if (fix1.DialogResult == DialogResult.OK)
					{
						Button_search_Click(sender, e);
					}
					fix1.Dispose();
				}
				else if (type == "basic_12")
				{
					MOVEINOUT fix1 = new MOVEINOUT(Dbconn);
					fix1.ShowDialog(this);
					if (fix1.DialogResult == DialogResult.OK)
					{
						Button_search_Click(sender, e);
					}
					fix1.Dispose();
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}
		/// <summary>
		/// Edit for the focused row. It is also wired to grid double-click, and does nothing when
		/// no row has focus.
		/// </summary>
		private void Menuitem_fix_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (type == "basic_03")
				{
                    if (gviewMain.GetFocusedDataSourceRowIndex()!=-1)
					{
						product_fix();
					}
				}
				else if (type == "부서등록")
				{
                    if (gviewMain.GetFocusedDataSourceRowIndex()!=-1)
					{
						upart_fix();
					}
				}
				else if (type == "basic_02")
				{
                    if (gviewMain.GetFocusedDataSourceRowIndex()!=-1)
					{
						user_fix();
					}
				}
				else if (type == "basic_04")
				{
                    if (gviewMain.GetFocusedDataSourceRowIndex()!=-1)
					{
						office_fix();
					}
				}
				else if (type == "basic_07")
				{
                    if (gviewMain.GetFocusedDataSourceRowIndex()!=-1)
					{
						bank_fix();
					}
				}
				else if (type == "basic_05")
				{
                    if (gviewMain.GetFocusedDataSourceRowIndex()!=-1)
					{
						card_fix();
					}
				}
				else if (type == "basic_06")
				{
                    if (gviewMain.GetFocusedDataSourceRowIndex()!=-1)
					{
						inout_fix();
					}
				}
				else if (type == "basic_11")
				{
                    if (gviewMain.GetFocusedDataSourceRowIndex()!=-1)
					{
						bill_backorder_fix();
					}
				}
				else if (type == "basic_12")
				{
                    if (gviewMain.GetFocusedDataSourceRowIndex()!=-1)
					{
						inout_backorder_fix();
					}
				}
			}
			catch (Exception ex)
			{
				exception(ex.ToString());
			}
		}

		private void Menuitem_del_Click(object sender, System.EventArgs e)
		{
			// The local id hides the form's id field; -1 stands for "no record".
			int id = -1;
			string name = "";
			try
			{
                // With no focused row, only message 1 is shown.
                if (gviewMain.GetFocusedDataSourceRowIndex()!=-1)
				{
					if (type == "basic_03") name = "Products";
					else if (type == "부서등록") name = "Part";
					else if (type == "basic_02") name = "Users";
					else if (type == "basic_04") name = "Office";
					else if (type == "basic_07") name = "Bank";
					else if (type == "basic_05") name = "Card";
					else if (type == "basic_06") name = "Item";
					else if (type == "basic_11")
					{
						// basic_11 and basic_12 delete at once without a confirmation prompt, then
						// refresh and return.
						Dbconn.Db_move_bill_delete(Dbconn.ConvertInt64(gviewMain.GetFocusedDataRow()[0].ToString()));
						Button_search_Click(sender, e);
						return;
					}
					else if (type == "basic_12")
					{
						Dbconn.Db_move_inout_delete(Dbconn.ConvertInt64(gviewMain.GetFocusedDataRow()[0].ToString()));
						Button_search_Click(sender, e);
						return;
					}
					// The remaining types ask for Yes/No confirmation before deleting.
					if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation) == DialogResult.Yes)
					{
                        // The id is read from dt column 0 of the focused row and must parse as a
                        // 32-bit integer.
                        id = Convert.ToInt32(gviewMain.GetFocusedDataRow()[0].ToString());
						del_data(name, id);
                        // Removes the deleted row from the local table; the search that follows
                        // then replaces dt entirely.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i][0].ToString() == gviewMain.GetFocusedDataRow()[0].ToString())
                            {
                                dt.Rows.RemoveAt(i);
                                break;
                            }
                        }
                        Button_search_Click(sender, e);
					}
                }
                else
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC", "Message", "1"));
                }
			}
			catch (Exception ex)
			{
                exception(ex.ToString());
			}
		}
		/// <summary>
		/// Saves layout and geometry on every close, then tells the main form this window's handle
		/// is closing.
		/// </summary>
		private void INPUTBASIC_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			save_form();
			Main.form_close(Handle);
		}
		/// <summary>
		/// Appends one timestamped entry to err.log in the startup folder. The file is an XML
		/// DataSet with a "log" table and a "list" column, read first if it exists and created
		/// otherwise. Any failure while logging is swallowed so it cannot raise a second error.
		/// </summary>
		private void exception(string ee)
		{
			try
			{
				DataSet ds = new DataSet();
				if (new FileInfo(Application.StartupPath + "\\err.log").Exists) ds.ReadXml(Application.StartupPath + "\\err.log");
				if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
				if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
				System.Data.DataRow row = ds.Tables["log"].NewRow();
				row["list"] = DateTime.Now.ToString() + "\n" + ee;
				ds.Tables["log"].Rows.Add(row);
				ds.WriteXml(Application.StartupPath + "\\err.log");
			}
			catch
			{
			}
		}
		/// <summary>
		/// Clears the filter so the search returns all records.
		/// </summary>
		private void Button_search_all_Click(object sender, System.EventArgs e)
		{
            this.Textbox_search.Text = "";
			Button_search_Click(sender, e);
		}
        /// <summary>
        /// "New product" entry of the Add drop-down; it opens an empty INPUTPRODUCT and refreshes
        /// after OK.
        /// </summary>
        private void menuItem2_Click(object sender, ItemClickEventArgs e)
        {
            INPUTPRODUCT fix1 = new INPUTPRODUCT(Dbconn, lang);
            fix1.ShowDialog(this);
            if (fix1.DialogResult == DialogResult.OK)
            {
                Button_search_Click(sender, e);
            }
            fix1.Dispose();
        }

        /// <summary>
        /// "Same product, other spec" entry. It prefills pcode and pname from the focused row; with
        /// no row focused, the dialog opens empty.
        /// </summary>
        private void menuItem3_Click(object sender, ItemClickEventArgs e)
        {
            INPUTPRODUCT fix1 = new INPUTPRODUCT(Dbconn, lang);
            if (gviewMain.GetFocusedDataSourceRowIndex()>-1)
            {
                fix1.same_item(Convert.ToString(gviewMain.GetFocusedDataRow()["pcode"]), Convert.ToString(gviewMain.GetFocusedDataRow()["pname"]));
            }
            fix1.ShowDialog(this);
            if (fix1.DialogResult == DialogResult.OK)
            {
                Button_search_Click(sender, e);
            }
            fix1.Dispose();
        }
        /// <summary>
        /// Load sequence: abort when config failed, search, restore geometry, then translate
        /// captions.
        /// </summary>
        private void INPUTBASIC_Load(object sender, EventArgs e)
        {
            // The flag is cleared before Close so a repeated Load call would not close again.
            if (close_on_load)
            {
                close_on_load = false;
                this.Close();
                return;
            }
            string[] splitvalue = type.Split(',');
            string e_item = splitvalue[0];
            // The first search runs before geometry is restored, so the grid has data when the
            // window appears.
            Button_search_Click(sender, e);
            for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
            {
                if (ds.Tables["form"].Rows[i]["name"].ToString() == e_item)
                {
                    // Unknown or missing states fall back to Maximized.
                    switch (ds.Tables["form"].Rows[i]["state"].ToString())
                    {
                        case "Normal":
                            this.WindowState = FormWindowState.Normal;
                            break;
                        case "Max":
                            this.WindowState = FormWindowState.Maximized;
                            break;
                        case "Mini":
                            this.WindowState = FormWindowState.Minimized;
                            break;
                        default:
                            this.WindowState = FormWindowState.Maximized;
                            break;
                    }
                    // Each of x, y, width and height is applied in its own try, so one bad value
                    // is logged without blocking the others.
                    try
                    {
                        Left = Convert.ToInt32(ds.Tables["form"].Rows[i]["x"].ToString());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    try
                    {
                        Top = Convert.ToInt32(ds.Tables["form"].Rows[i]["y"].ToString());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    try
                    {
                        Width = Convert.ToInt32(ds.Tables["form"].Rows[i]["width"].ToString());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    try
                    {
                        Height = Convert.ToInt32(ds.Tables["form"].Rows[i]["height"].ToString());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    break;
                }
            }
            String formname = this.Text;
            String d_1 = this.Name.ToString();
            String b_1 = "1";
            string m_1 = "1";
            // Bar items, controls and context-menu items are translated first using the
            // untranslated title as the lookup key. The title itself is changed last because those
            // lookups read this.Text.
            Convert_Xtra_Language(barManager1);
            Convert_Language(this);
            Convert_Context_Language(Menu);
            // This lookup result is not used; the next line repeats it and assigns the title.
            clsCommon.Language_Get(b_1, m_1, formname, d_1,this.Name);
            this.Text = clsCommon.Language_Get(b_1, m_1, formname, d_1,this.Name);
        }
        /// <summary>
        /// Builds one read-only grid column with no focus, filter or edit. Only "right" columns get
        /// a numeric format. With priceType "price" and Dbconn.p_num 2, the format is "n2", so
        /// 1234.5 shows as 1,234.50 in the current culture. Other right-aligned columns use
        /// Dbconn.u_num.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn AddColumn(String strName, String strCaption, int intWidth, String strAlign, String visible, Boolean sort,String priceType)
        {
            DevExpress.XtraGrid.Columns.GridColumn aTemp;
            aTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            aTemp.AppearanceCell.Font = new Font("Tahoma", 9);
            aTemp.AppearanceHeader.Font = new Font("Tahoma", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            aTemp.AppearanceCell.Options.UseFont = true;
            aTemp.AppearanceHeader.Options.UseFont = true;
            aTemp.OptionsFilter.AllowAutoFilter = false;
            aTemp.OptionsColumn.AllowFocus = false;
            aTemp.OptionsFilter.AllowFilter = false;
            aTemp.OptionsColumn.AllowEdit = false;
            aTemp.AppearanceHeader.Options.UseTextOptions = true;
            aTemp.AppearanceCell.Options.UseTextOptions = true;
            aTemp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // An align value other than left, right or center keeps the default cell alignment and
            // no format.
            switch (strAlign)
            {
                case "left":
                    aTemp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    break;
                case "right":
                    aTemp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    aTemp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    if (priceType == "price") aTemp.DisplayFormat.FormatString = "n" + Dbconn.p_num; else aTemp.DisplayFormat.FormatString = "n" + Dbconn.u_num;
                    break;
                case "center":
                    aTemp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    break;
            }
            aTemp.Caption = strCaption;
            aTemp.Name = strName;
            aTemp.Width = intWidth;
            if (sort)
            {
                // sort=true sets custom sort mode with sorting allowed. Fill_listview always
                // passes true.
                aTemp.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                aTemp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                aTemp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
            // A visible value of "-1" hides the column; a non-numeric value throws, and the
            // caller's catch stops building columns.
            aTemp.VisibleIndex = Convert.ToInt32(visible);
            return aTemp;
        }
        /// <summary>
        /// Add button: with its click handler still attached (every type except basic_03) it runs
        /// the insert dialog.
        /// </summary>
        private void BarButtonAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            Menuitem_insert_Click(sender, e);
        }

        private void BarButtonModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            Menuitem_fix_Click(sender, e);
        }

        private void BarButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            Menuitem_del_Click(sender, e);
        }

        /// <summary>
        /// Opens the composition dialog for the focused row's id. The button is only shown for
        /// basic_03, and nothing happens with no focused row.
        /// </summary>
        private void BarButtonBox_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gviewMain.GetFocusedDataSourceRowIndex() != -1)
            {
                try
                {
                    INPUTPRODUCT_BOM fix1 = new INPUTPRODUCT_BOM(Dbconn, Convert.ToInt32(gviewMain.GetFocusedDataRow()[0].ToString()));
                    fix1.ShowDialog(this);
                    fix1.Dispose();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
        }

        private void BarButtonPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            print_fill();
        }

        /// <summary>
        /// Reruns the search with the current filter text.
        /// </summary>
        private void BarButtonReflash_ItemClick(object sender, ItemClickEventArgs e)
        {
            Button_search_Click(sender, new System.EventArgs());
        }

        /// <summary>
        /// Also bound to F3: sizes every column to its content.
        /// </summary>
        private void BarButtonWidth_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gviewMain.BestFitColumns();
        }

        /// <summary>
        /// Shows the "apply" column's "1" as applied and every other value as not applied.
        /// </summary>
        private void gviewMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "apply")
            {
                if (e.Value.ToString() == "1") e.DisplayText = "적용";
                else e.DisplayText = "미적용";
            }
        }

        /// <summary>
        /// Starts iexcel.exe from the startup folder. The button is made visible only for basic_03
        /// and basic_04.
        /// </summary>
        private void BarButtonExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\iexcel.exe");
        }

        private void INPUTBASIC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    print_fill();
                }
                else if (e.KeyCode == Keys.I)
                {
                    Menuitem_insert_Click(sender, e);
                }
                else if (e.KeyCode == Keys.R)
                {
                    Menuitem_fix_Click(sender, e);
                }
                else if (e.KeyCode == Keys.D)
                {
                    Menuitem_del_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F)
                {
                    Button_search_Click(sender, e);
                }
            }
            else if (!e.Alt)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
                else if (e.KeyCode == Keys.F1)
                {
                    menuItem1_Click(sender, new System.EventArgs());
                }
                else if (e.KeyCode == Keys.F5)
                {
                    Main.Menu_click("slip_02");
                }
                else if (e.KeyCode == Keys.F6)
                {
                    Main.Menu_click("slip_01");
                }
                else if (e.KeyCode == Keys.F7)
                {
                    Main.Menu_click("slip_03");
                }
                else if (e.KeyCode == Keys.F8)
                {
                    Main.Menu_click("slip_04");
                }
                else if (e.KeyCode == Keys.F9)
                {
                    Main.Menu_click("slip_05");
                }
            }
        }
        /// <summary>
        /// Recursively replaces the text of supported button, label, group and tab controls. The
        /// lookup key is the form title, form name and control name, and the string "None" means no
        /// translation so the text is kept.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string f_name = this.Text;
            string c_name = this.Name.ToString();
            string d_1 = "1";
            string m_1 = "1";
            string _se = string.Empty;
            try
            {
                foreach (Control control in ctl.Controls)
                {
                    Button button = control as Button;
                    GroupBox group_box = control as GroupBox;
                    Label label = control as Label;
                    System.Windows.Forms.LinkLabel link_label = control as System.Windows.Forms.LinkLabel;
                    DevExpress.XtraEditors.SimpleButton simple_button = control as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl label_control = control as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage tab_page = control as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl group_control = control as DevExpress.XtraEditors.GroupControl;
                    // Reset before each control so a control of an unhandled type never reuses the
                    // previous control's lookup.
                    _se = "None";
                    if (button != null)
                    {
                        _se = clsCommon.Language_Get(d_1, m_1, f_name, c_name, control.Name.ToString());
                        if (_se != "None") button.Text = _se;
                    }
                    else if (label != null)
                    {
                        _se = clsCommon.Language_Get(d_1, m_1, f_name, c_name, control.Name.ToString());
                        if (_se != "None") label.Text = _se;
                    }
                    else if (link_label != null)
                    {
                        _se = clsCommon.Language_Get(d_1, m_1, f_name, c_name, control.Name.ToString());
                        if (_se != "None") link_label.Text = _se;
                    }
                    else if (group_box != null)
                    {
                        _se = clsCommon.Language_Get(d_1, m_1, f_name, c_name, control.Name.ToString());
                        if (_se != "None") group_box.Text = _se;
                    }
                    else if (simple_button != null)
                    {
                        _se = clsCommon.Language_Get(d_1, m_1, f_name, c_name, control.Name.ToString());
                        if (_se != "None") simple_button.Text = _se;
                    }
                    else if (label_control != null)
                    {
                        _se = clsCommon.Language_Get(d_1, m_1, f_name, c_name, control.Name.ToString());
                        if (_se != "None") label_control.Text = _se;
                    }
                    else if (tab_page != null)
                    {
                        _se = clsCommon.Language_Get(d_1, m_1, f_name, c_name, control.Name.ToString());
                        if (_se != "None") tab_page.Text = _se;
                    }
                    else if (group_control != null)
                    {
                        _se = clsCommon.Language_Get(d_1, m_1, f_name, c_name, control.Name.ToString());
                        if (_se != "None") group_control.Text = _se;
                    }
                    // Recurses into every child, including controls whose own text was not
                    // changed.
                    Convert_Language(control);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Translates the caption of every bar item in the manager, looked up by item name; "None"
        /// leaves the caption unchanged.
        /// </summary>
        public void Convert_Xtra_Language(BarManager ctl)
        {
            String f_name = this.Text;
            String c_name = this.Name.ToString();
            String d_1 = "1";
            string m_1 = "1";
            string _se = string.Empty;
            try
            {
                foreach (BarItem item in ctl.Items)
                {
                    _se = clsCommon.Language_Get(d_1, m_1, f_name, c_name, item.Name.ToString());
                    if (_se != "None") item.Caption = _se;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Translates context-menu entries whose exact runtime type is ToolStripMenuItem, skipping
        /// separators and other item types.
        /// </summary>
        private void Convert_Context_Language(ContextMenuStrip ctl)
        {
            String f_name = this.Text;
            String c_name = this.Name.ToString();
            String d_1 = "1";
            string m_1 = "1";
            string _se = string.Empty;
            try
            {
                for (int i = 0; i < ctl.Items.Count; i++)
                {
                    if (ctl.Items[i].GetType().Name != "ToolStripMenuItem") continue;
                    _se = "None";
                    _se = clsCommon.Language_Get(d_1, m_1, f_name, c_name, ctl.Items[i].Name.ToString());
                    if (_se != "None") ctl.Items[i].Text = _se;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
	}
}
