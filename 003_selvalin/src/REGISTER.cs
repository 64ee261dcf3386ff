/*
 * Lists and manages the records of one kind, chosen by a type string ("write_01" through
 * "write_08"), in a DevExpress grid. The grid's columns are described by a table of that same name
 * in a config XML. The constructor reads the decimal and preview settings from probe.xml, reads
 * the config into ds, and shows or hides controls for the type. It then builds the grid columns
 * and, for write_03, write_04 and write_05, connects a DBBILL_mysql. Last it calls fill_data,
 * which loads dt_data for the date range and counterpart, syncs remote states into it, and binds
 * it to the grid. Filter checkboxes rebuild a grid filter over dt_data, and closing writes the
 * form bounds and the column layout back to the config XML. Loads and prints set Main.running
 * through show_wait and clear it when they end.
 */
namespace selvalin {
	using System;
	using System.Windows.Forms;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Xml;
	using System.Runtime.InteropServices;

	using DevExpress.XtraEditors;
	using DevExpress.XtraCharts;
	using DevExpress.XtraGrid.Views.Grid.Handler;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;

	/// <summary>
	/// One instance serves one type string, fixed at construction. Almost every handler branches on
	/// that string, so a new type needs a branch in the constructor, xml_load, the edit handlers
	/// and a config table of the same name.
	/// </summary>
	public class REGISTER : XtraFormExtendtion {


		[DllImport("User32.dll")]
		public static extern bool SetWindowPos(System.IntPtr hWnd, 
			int hWndInsertAfter, 
			int X, 
			int Y, 
			int cx, 
			int cy, 
			int uFlags);

		/// <summary>
		/// Used by Datetime_start_KeyUp to send a keyboard message straight to a date editor's
		/// window handle.
		/// </summary>
		[DllImport("user32.dll", CharSet=CharSet.Ansi)]
		static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

		/// <summary>
		/// Data access for loading, deleting, logging and localized messages. Almost every path
		/// goes through it, so it must be non-null from construction on.
		/// </summary>
		private DBCONN Dbconn;
		private MAIN Main;		
		/// <summary>
		/// Created and connected only for write_03, write_04 and write_05, so for the other types
		/// it stays null. The shown calls to it come from state sync, count checks, point checks
		/// and sending on those types' paths.
		/// </summary>
		private DBBILL_mysql Dbbill;

		private bool click = false;
		/// <summary>
		/// Set when the config XML can't be read, or when the point check fails before the window
		/// handle exists. REGISTER_Load then closes the form at once, and REGISTER_Closing skips
		/// save_form.
		/// </summary>
		private bool close_on_load = false;

		/// <summary>
		/// Read from the taxtool2 element of probe.xml. For a tax_option of 3, new_print_fill uses
		/// it to choose between two report layouts; if the value can't be parsed it stays true.
		/// </summary>
		private bool tax_form = true;

		/// <summary>
		/// From probe.xml. When true, print_fill and item_preview_Click open a preview dialog; when
		/// false, they print directly or open a print dialog.
		/// </summary>
		private bool preview;

		/// <summary>
		/// The unit and price digit counts (u_num, p_num) and rounding modes (u_pro, p_pro) used by
		/// com. Mode 0 rounds up with Mathup, 1 or 3 rounds half away from zero, and 2 truncates.
		/// Each stays 0 when its probe.xml element is empty.
		/// </summary>
		private int u_num = 0;
		private int u_pro = 0;
		private int p_num = 0;
		private int p_pro = 0;

		public string serial;

		private string type;
		/// <summary>
		/// Names both the config table that holds the column rows and the "form" row whose bounds
		/// save_form writes. The constructor sets it equal to type.
		/// </summary>
		private string xml_type;
		/// <summary>
		/// "2" for write_04 and write_08, "1" for write_05, otherwise "0". It is passed to every
		/// FORMTAX, and check_tax_state turns "2" into "1" and anything else into "2" for the
		/// remote query.
		/// </summary>
		private string atype;
		/// <summary>
		/// id and group are only passed to Dbconn.can_open for the permission check.
		/// </summary>
		private string id;
		private string group;
		/// <summary>
		/// Counterpart number used as the load filter. Textbox_onum_TextChanged clears it on every
		/// edit, so the search pickers set the text first and o_num second, or the id would be
		/// wiped.
		/// </summary>
		private string o_num = "";
		/// <summary>
		/// Passed as the counterpart kind to quick_search_office, and with an "OF" prefix to
		/// MULTISEARCH on F12.
		/// </summary>
		private string o_type = "";

		/// <summary>
		/// The last bounds recorded by REGISTER_Resize while the window was in Normal state.
		/// </summary>
		private int width = 0;
		private int height = 0;
		private int top = 0;
		private int left = 0;

		/// <summary>
		/// Counterpart ids kept in parallel with Listbox_01's items: the listbox entry at index i
		/// has id quick_num[i]. It is rebuilt on each quick-search keystroke that returns rows.
		/// </summary>
		private int[] quick_num;

		/// <summary>
		/// Remaining send count as parsed by check_count. Below 1, check_count reports false.
		/// </summary>
		int intLeftCount = 0;

		/// <summary>
		/// The config DataSet. It holds a "form" table of window bounds and one table per type
		/// whose rows give item (caption), width, align and visible for each grid column.
		/// </summary>
		private DataSet ds;
		private DataSet final_ds;

		/// <summary>
		/// Second element of Db_load_admin_serial. It is handed to Dbbill and shown in lblEtaxId.
		/// </summary>
		string strWebId = "";

		/// <summary>
		/// Passed to AddColumn for every built column. True turns on custom sorting for write_01,
		/// write_02, write_04, write_05 and write_08.
		/// </summary>
		bool ColumnSort = false;

		/// <summary>
		/// Rows currently bound to the grid. xml_load replaces it on each load, and the state sync,
		/// display-text mapping, printing and sending all read it by row index or column name.
		/// </summary>
		private DataTable dt_data;

		private DevExpress.XtraEditors.DateEdit Datetime_end;
		private DevExpress.XtraEditors.SimpleButton Button_ok;
		private DevExpress.XtraEditors.DateEdit Datetime_start;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.PanelControl panelSearch;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.SimpleButton Button_31;
		private System.Windows.Forms.ListBox Listbox_01;
		private DevExpress.XtraEditors.TextEdit Textbox_01;
		private DevExpress.XtraEditors.SimpleButton Button_quick;
		private DevExpress.XtraEditors.PanelControl Panel_wait;
		private DevExpress.XtraEditors.CheckEdit chkStateError;
		private DevExpress.XtraEditors.CheckEdit chkStateSend;
		private DevExpress.XtraEditors.CheckEdit chkOfficeOpen;
		private DevExpress.XtraEditors.CheckEdit chkOfficeNo;
		private DevExpress.XtraEditors.LabelControl labeltax2;
		private DevExpress.XtraEditors.LabelControl labeltax1;
		private DevExpress.XtraEditors.LabelControl labeltax4;
		private DevExpress.XtraEditors.CheckEdit chkTypeZeroRe;
		private DevExpress.XtraEditors.CheckEdit chkTypeZero;
		private DevExpress.XtraEditors.CheckEdit chkTypeNorRe;
		private DevExpress.XtraEditors.CheckEdit chkTypeNor;
		private DevExpress.XtraEditors.CheckEdit chkTaxSmall;
		private DevExpress.XtraEditors.CheckEdit chkTaxNormal;
		private DevExpress.XtraEditors.LabelControl labeltax3;
		private DevExpress.XtraEditors.CheckEdit chkStateNo;
		private DevExpress.XtraEditors.CheckEdit chkStateProcess;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private System.Windows.Forms.GroupBox groupEtax;
		private DevExpress.XtraEditors.LabelControl lblEtaxCount;
		private DevExpress.XtraEditors.LabelControl lblEtaxPrice;
		private DevExpress.XtraEditors.LabelControl lblEtaxId;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.SimpleButton btnCharger;
		private DevExpress.XtraEditors.SimpleButton btn_reflash;
		private DevExpress.XtraEditors.SimpleButton btn_error_manual;
		private DevExpress.XtraEditors.SimpleButton btn_manual;
		private DevExpress.XtraGrid.GridControl gridMain;
		private DevExpress.XtraGrid.Views.Grid.GridView gviewMain;
		private DevExpress.XtraGrid.Columns.GridColumn columCheck;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar Toolbar3;
		private DevExpress.XtraBars.BarButtonItem BarButtonAdd;
		private DevExpress.XtraBars.BarButtonItem BarButtonModify;
		private DevExpress.XtraBars.BarButtonItem BarButtonDelete;
		private DevExpress.XtraBars.BarButtonItem BarButtonPreview;
		private DevExpress.XtraBars.BarButtonItem BarButtonEtaxPreview;
		private DevExpress.XtraBars.BarButtonItem BarButtonReflash;
		private DevExpress.XtraBars.BarButtonItem BarButtonView;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem btnNew;
		private DevExpress.XtraBars.BarButtonItem btnSame;
		private DevExpress.XtraBars.BarButtonItem BarButtonEtaxSubmit;
		private DevExpress.XtraBars.BarButtonItem BarButtonEtaxWeb;
		private DevExpress.XtraBars.PopupMenu popupView;
		private DevExpress.XtraBars.BarSubItem Context_view;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private System.Windows.Forms.ContextMenuStrip SubMenu;
		private System.Windows.Forms.ToolStripMenuItem Menuitem_insert;
		private System.Windows.Forms.ToolStripMenuItem Menuitem_fix;
		private System.Windows.Forms.ToolStripMenuItem Menuitem_del;
		private System.Windows.Forms.ToolStripSeparator MenuSeparator;
		private System.Windows.Forms.ToolStripMenuItem Menuitem_CheckAll;
		private System.Windows.Forms.ToolStripMenuItem Menuitem_insertRe;
		private DevExpress.XtraPrinting.PrintingSystem printProduct;
		private DevExpress.XtraPrinting.PrintableComponentLink printLink;
		private DevExpress.XtraBars.BarButtonItem BarButtonTranSubmit;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem BarButtonWidth;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
		private System.ComponentModel.IContainer components;

		[DllImport("shell32.dll")]
		public static extern int ShellExecute(int hwnd,
		string lpOperation,
		string lpFile, 
		string lpParameters,
		string lpDirectory,
		int nShowcmd);

		/// <summary>
		/// Setup runs in a fixed order. Controls come first, then probe.xml settings, per-type
		/// visibility, the config XML, the columns, the billing connection and finally the first
		/// load. Fill_listview and fill_data both read ds, so the config must be loaded before
		/// them.
		/// </summary>
		public REGISTER(string type, Form mainform, string id, DBCONN Dbconn)
		{
			// Must run before the type checks below, which set properties on the controls it
			// creates.
			this.InitializeComponent();
			
			this.type = type;
			this.Main = (MAIN)mainform;
			this.Dbconn = Dbconn;

			this.read_xml();

			// atype must be known before any FORMTAX is opened or check_tax_state runs.
			if(type == "write_04" || type == "write_08") atype = "2";
			else if(type == "write_05") atype = "1";			
			else atype = "0";
			
			// write_04 and write_05 share the e-tax panel, the manual and charge buttons and the
			// tri-state check column. Only write_04 also gets the correction entry and a visible
			// check column.
			if(type == "write_04" || type == "write_05")
			{
				if(type == "write_04") 
				{
					this.Menuitem_insertRe.Visible = true;
					this.columCheck.Visible = true;
				}
				this.groupEtax.Visible			= true;
				this.BarButtonEtaxPreview.Visibility	= DevExpress.XtraBars.BarItemVisibility.Always;

				this.MenuSeparator.Visible		= true;
				this.Menuitem_CheckAll.Visible		= true;				
				this.groupEtax.Visible			= true;
				this.btn_manual.Visible			= true;
				this.btn_error_manual.Visible		= true;
				this.btn_reflash.Visible		= true;
				this.btnCharger.Visible			= true;

				// The check column holds strings, so the checked state is "2".
				// Menuitem_CheckAll_Click writes "2", and BarButtonTranSubmit sends only rows
				// whose checks value is "2".
				this.repositoryItemCheckEdit1.ValueChecked = "2";
				this.repositoryItemCheckEdit1.ValueGrayed = "1";
				this.repositoryItemCheckEdit1.ValueUnchecked = "0";

				this.ColumnSort = true;
			}

			if(type == "write_05")
			{
				this.BarButtonEtaxPreview.Visibility	= DevExpress.XtraBars.BarItemVisibility.Always;
				this.ColumnSort = true;
			}

			// write_08 rows are only edited through Menuitem_fix_Click, so the add, modify and
			// delete toolbar buttons are hidden.
			if(type == "write_08")
			{
				this.BarButtonAdd.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
				this.BarButtonModify.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
				this.BarButtonDelete.Visibility		= DevExpress.XtraBars.BarItemVisibility.Never;
				
				this.ColumnSort = true;
			}

			// The "u" format yields "yyyy-MM-dd HH:mm:ssZ". Its first 10 characters are the date
			// alone, so parsing them back gives today at midnight.
			Datetime_start.DateTime = Convert.ToDateTime(DateTime.Now.ToString("u").Substring(0,10));
			// Start and end are the same day, so the first load covers today only.
			Datetime_end.DateTime = Datetime_start.DateTime;
			ds = new DataSet("config");
			try			
			{
				// Column and form layout come from the language config XML. If it is missing, the
				// form closes once it loads.
				ds.ReadXml(Application.StartupPath.ToString()+"\\"+clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
			}
			catch
			{
				// On failure ds keeps no type tables, and Fill_listview and fill_data fail and log
				// their errors. close_on_load then closes the form as soon as it loads.
				MessageBox.Show(Dbconn.Language_Message_Get("DIAGRAM","Message","2"));
				close_on_load = true;
			}
			try {
				this.Datetime_start.Focus();
				this.xml_type = this.type;
				this.id = id;
				this.group = "발행관리";
				this.Dbconn = Dbconn;
				// Walks every child control. Among other things it sets each CheckEdit to checked,
				// so every filter starts out allowing all rows.
				this.style(this);

				this.final_ds = new DataSet();

				// Builds the grid columns and the "show columns" menu from ds. fill_data, called
				// later, assigns their field names.
				this.Fill_listview();

				if(type == "write_04" || type == "write_05")
				{
					// 168 pixels is tall enough for the filter rows, the lowest of which sits at y
					// 138 with a height of 19.
					this.panelSearch.Height = 168;
					this.strWebId = Dbconn.Db_load_admin_serial()[1];
					this.Dbbill = new DBBILL_mysql(this.Dbconn);
					this.Dbbill.connect();
					this.Dbbill.strWebId = this.strWebId;
					// Passing -1 only refreshes the point display. If the account check fails
					// here, no handle exists yet, so point_reflash sets close_on_load instead of
					// closing.
					this.point_reflash(-1);
				}
				if(type == "write_04") {
					this.o_type = "매출";
					this.BarButtonEtaxWeb.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					this.BarButtonEtaxSubmit.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					this.icon_set("080");
				}
				else if(type == "write_03")
				{
					// 75 pixels keeps the first row and the e-tax group box (y 8, height 60) in
					// view. The filter rows below are hidden a few lines further down.
					this.panelSearch.Height = 75;
					this.o_type = "매출";
					this.columCheck.Visible = true;
					this.strWebId = Dbconn.Db_load_admin_serial()[1];
					this.Dbbill = new DBBILL_mysql(this.Dbconn);
					this.Dbbill.connect();
					this.Dbbill.strWebId = this.strWebId;
					this.point_reflash(-1);

					this.repositoryItemCheckEdit1.ValueChecked = "2";
					this.repositoryItemCheckEdit1.ValueGrayed = "1";
					this.repositoryItemCheckEdit1.ValueUnchecked = "0";

					this.BarButtonTranSubmit.Visibility		= DevExpress.XtraBars.BarItemVisibility.Always;
					this.MenuSeparator.Visible		= true;
					this.Menuitem_CheckAll.Visible		= true;		
					this.groupEtax.Visible			= true;
					this.btn_reflash.Visible		= true;
					this.btnCharger.Visible			= true;

					this.btn_error_manual.Visible		= false;
					this.btn_manual.Visible			= false;

					this.groupEtax.Text			= "거래명세표";
					
					// write_03 has no tax filters, so all the filter labels and checkboxes are
					// hidden. They also stay out of fill_tax's reach, since their CheckedChanged
					// can only fire if they change.
					this.labeltax1.Visible = this.labeltax2.Visible = this.labeltax3.Visible = this.labeltax4.Visible = false;
					this.chkOfficeNo.Visible = this.chkOfficeOpen.Visible = this.chkStateError.Visible = this.chkStateNo.Visible = this.chkStateProcess.Visible = 
					this.chkStateSend.Visible = this.chkTaxNormal.Visible = this.chkTaxSmall.Visible = this.chkTypeNor.Visible = 
					this.chkTypeNorRe.Visible = this.chkTypeZero.Visible = this.chkTypeZeroRe.Visible = false;

					this.icon_set("083");
				}
				else if(type == "write_05")
				{
					this.o_type = "매입";
					this.icon_set("080");
				}
				else if(type == "write_02")
				{
					this.o_type = "매출";
					this.icon_set("081");

					this.columCheck.Visible = false;
					this.ColumnSort = true;
				}
				
				else if(type == "write_01")
				{
					this.o_type = "매입";
					this.icon_set("082");

					this.columCheck.Visible = false;
					this.ColumnSort = true;
				}
				else if(type == "write_08")
				{
					this.o_type = "매출";
					this.icon_set("080");
					this.columCheck.Visible = false;
				}
				// The first load, run after o_type and the billing connection are in place,
				// because xml_load and the state sync use them.
				this.fill_data();
			}
			catch(Exception e)
			{
				Dbconn.exception(e.ToString());
			}

			// Wires listbox and textbox handlers that the designer code does not set.
			this.event_01();
		}

		void event_01()
		{
			this.Listbox_01.KeyUp += new KeyEventHandler(this.Listbox_01_KeyUp);
			this.Listbox_01.SelectedValueChanged += new EventHandler(this.Listbox_01_SelectedValueChanged);
			this.Listbox_01.MouseUp += new MouseEventHandler(this.Listbox_01_MouseUp);
			this.Listbox_01.Leave += new EventHandler(this.Listbox_01_Leave);
			
			this.Textbox_01.Leave += new EventHandler(this.Textbox_01_Leave);
		}
		/// <summary>
		/// Loads an embedded icon named "icons.&lt;code&gt;.ico", resolved against this class's
		/// namespace. On failure the error is logged and the default icon stays.
		/// </summary>
		private void icon_set(string icon)
		{
			try
			{
				this.Icon = new Icon(this.GetType(), "icons." + icon + ".ico");
			}
			catch(Exception e){Dbconn.exception(e.ToString());}
		}
		/// <summary>
		/// Streams probe.xml. For each known element it steps onto the element's text node and
		/// parses its value. An empty numeric value leaves the default of 0, and a bad taxtool2
		/// value is ignored.
		/// </summary>
		private void read_xml()
		{
			XmlTextReader xtr = new XmlTextReader(Application.StartupPath.ToString()+"\\probe.xml");

			while(xtr.Read()){
				if(xtr.NodeType == XmlNodeType.Element){
					if(xtr.Name == "preview"){
						xtr.Read();
						this.preview = Convert.ToBoolean(xtr.Value);
					}

					else if(xtr.Name == "dot_unit"){
						xtr.Read();
						if(xtr.Value.ToString().Trim() != "") 
							this.u_num = Convert.ToInt32(xtr.Value.ToString());
					}
					else if(xtr.Name == "dot_price"){
						xtr.Read();
						if(xtr.Value.ToString().Trim() != "")
							this.p_num = Convert.ToInt32(xtr.Value.ToString());
					}
					else if(xtr.Name == "dot_process_unit"){
						xtr.Read();
						if(xtr.Value.ToString().Trim() != "") 
							this.u_pro = Convert.ToInt32(xtr.Value.ToString());
					}
					else if(xtr.Name == "dot_process_price"){
						xtr.Read();
						if(xtr.Value.ToString().Trim() != "")
						{
							this.p_pro = Convert.ToInt32(xtr.Value.ToString());
						}
					}						
					else if(xtr.Name == "taxtool2"){
						xtr.Read();
						if(xtr.Value.Trim() != "")
						{
							try
							{
								tax_form = Convert.ToBoolean(xtr.Value);
							}
							catch{}
						}
					}	
				}
			}
		}

		protected override void Dispose( bool disposing )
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. Each filter checkbox caption ends in "(…)", and xml_load keeps only the
		/// text before the first "(" and appends a live count, so captions must keep that shape.
		/// The form's Click is wired to Menuitem_CheckAll_Click, both Move and Resize go to
		/// REGISTER_Resize, both date editors' KeyUp go to Datetime_start_KeyUp, and both test
		/// buttons go to simpleButton1_Click.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REGISTER));
			this.Datetime_start = new DevExpress.XtraEditors.DateEdit();
			this.Datetime_end = new DevExpress.XtraEditors.DateEdit();
			this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.panelSearch = new DevExpress.XtraEditors.PanelControl();
			this.lookUpEdit2 = new DevExpress.XtraEditors.LookUpEdit();
			this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.Toolbar3 = new DevExpress.XtraBars.Bar();
			this.BarButtonAdd = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonModify = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonDelete = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonView = new DevExpress.XtraBars.BarButtonItem();
			this.popupView = new DevExpress.XtraBars.PopupMenu(this.components);
			this.Context_view = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonWidth = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonPreview = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonEtaxPreview = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonEtaxSubmit = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonEtaxWeb = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonTranSubmit = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.btnNew = new DevExpress.XtraBars.BarButtonItem();
			this.btnSame = new DevExpress.XtraBars.BarButtonItem();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.btn_reflash = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.btnCharger = new DevExpress.XtraEditors.SimpleButton();
			this.groupEtax = new System.Windows.Forms.GroupBox();
			this.lblEtaxCount = new DevExpress.XtraEditors.LabelControl();
			this.lblEtaxPrice = new DevExpress.XtraEditors.LabelControl();
			this.lblEtaxId = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.btn_error_manual = new DevExpress.XtraEditors.SimpleButton();
			this.btn_manual = new DevExpress.XtraEditors.SimpleButton();
			this.chkStateProcess = new DevExpress.XtraEditors.CheckEdit();
			this.labeltax3 = new DevExpress.XtraEditors.LabelControl();
			this.chkStateNo = new DevExpress.XtraEditors.CheckEdit();
			this.chkTypeZeroRe = new DevExpress.XtraEditors.CheckEdit();
			this.chkTypeZero = new DevExpress.XtraEditors.CheckEdit();
			this.chkTypeNorRe = new DevExpress.XtraEditors.CheckEdit();
			this.chkTypeNor = new DevExpress.XtraEditors.CheckEdit();
			this.chkTaxSmall = new DevExpress.XtraEditors.CheckEdit();
			this.chkTaxNormal = new DevExpress.XtraEditors.CheckEdit();
			this.chkStateError = new DevExpress.XtraEditors.CheckEdit();
			this.chkStateSend = new DevExpress.XtraEditors.CheckEdit();
			this.chkOfficeOpen = new DevExpress.XtraEditors.CheckEdit();
			this.chkOfficeNo = new DevExpress.XtraEditors.CheckEdit();
			this.labeltax2 = new DevExpress.XtraEditors.LabelControl();
			this.labeltax1 = new DevExpress.XtraEditors.LabelControl();
			this.labeltax4 = new DevExpress.XtraEditors.LabelControl();
			this.Button_quick = new DevExpress.XtraEditors.SimpleButton();
			this.Button_31 = new DevExpress.XtraEditors.SimpleButton();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.Textbox_01 = new DevExpress.XtraEditors.TextEdit();
			this.Listbox_01 = new System.Windows.Forms.ListBox();
			this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
			this.gridMain = new DevExpress.XtraGrid.GridControl();
			this.SubMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menuitem_insert = new System.Windows.Forms.ToolStripMenuItem();
			this.Menuitem_fix = new System.Windows.Forms.ToolStripMenuItem();
			this.Menuitem_del = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.Menuitem_CheckAll = new System.Windows.Forms.ToolStripMenuItem();
			this.Menuitem_insertRe = new System.Windows.Forms.ToolStripMenuItem();
			this.gviewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.columCheck = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.printProduct = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.printLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.Datetime_start.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Datetime_start.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Datetime_end.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Datetime_end.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
			this.panelSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupView)).BeginInit();
			this.groupEtax.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkStateProcess.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkStateNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTypeZeroRe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTypeZero.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTypeNorRe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTypeNor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTaxSmall.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTaxNormal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkStateError.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkStateSend.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOfficeOpen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOfficeNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Textbox_01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
			this.SubMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gviewMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printProduct)).BeginInit();
			this.SuspendLayout();
			// 
			// Datetime_start
			// 
			this.Datetime_start.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
			this.Datetime_start.Location = new System.Drawing.Point(136, 11);
			this.Datetime_start.Name = "Datetime_start";
			this.Datetime_start.Properties.Appearance.Options.UseFont = true;
			this.Datetime_start.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Datetime_start.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.Datetime_start.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
			this.Datetime_start.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
			this.Datetime_start.Properties.AppearanceFocused.Options.UseFont = true;
			this.Datetime_start.Properties.AppearanceWeekNumber.Options.UseFont = true;
			this.Datetime_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Datetime_start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.Datetime_start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.Datetime_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.Datetime_start.Properties.EditFormat.FormatString = "yyyy-MM-dd";
			this.Datetime_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.Datetime_start.Properties.Mask.EditMask = "yyyy-MM-dd";
			this.Datetime_start.Size = new System.Drawing.Size(140, 20);
			this.Datetime_start.TabIndex = 0;
			this.Datetime_start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datetime_start_KeyPress);
			this.Datetime_start.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Datetime_start_KeyUp);
			// 
			// Datetime_end
			// 
			this.Datetime_end.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
			this.Datetime_end.Location = new System.Drawing.Point(282, 11);
			this.Datetime_end.Name = "Datetime_end";
			this.Datetime_end.Properties.Appearance.Options.UseFont = true;
			this.Datetime_end.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Datetime_end.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.Datetime_end.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
			this.Datetime_end.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
			this.Datetime_end.Properties.AppearanceFocused.Options.UseFont = true;
			this.Datetime_end.Properties.AppearanceWeekNumber.Options.UseFont = true;
			this.Datetime_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Datetime_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.Datetime_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.Datetime_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.Datetime_end.Properties.EditFormat.FormatString = "yyyy-MM-dd";
			this.Datetime_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.Datetime_end.Properties.Mask.EditMask = "yyyy-MM-dd";
			this.Datetime_end.Size = new System.Drawing.Size(140, 20);
			this.Datetime_end.TabIndex = 1;
			this.Datetime_end.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datetime_end_KeyPress);
			this.Datetime_end.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Datetime_start_KeyUp);
			// 
			// Button_ok
			// 
			this.Button_ok.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Button_ok.Appearance.Options.UseFont = true;
			this.Button_ok.Appearance.Options.UseForeColor = true;
			this.Button_ok.Location = new System.Drawing.Point(428, 34);
			this.Button_ok.Name = "Button_ok";
			this.Button_ok.Size = new System.Drawing.Size(96, 24);
			this.Button_ok.TabIndex = 3;
			this.Button_ok.Text = "검 색(&F)";
			this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
			// 
			// label1
			// 
			this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label1.Location = new System.Drawing.Point(12, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 12);
			this.label1.TabIndex = 4;
			this.label1.Text = "검색기간:";
			// 
			// panelSearch
			// 
			this.panelSearch.Controls.Add(this.lookUpEdit2);
			this.panelSearch.Controls.Add(this.lookUpEdit1);
			this.panelSearch.Controls.Add(this.simpleButton2);
			this.panelSearch.Controls.Add(this.btn_reflash);
			this.panelSearch.Controls.Add(this.simpleButton1);
			this.panelSearch.Controls.Add(this.btnCharger);
			this.panelSearch.Controls.Add(this.groupEtax);
			this.panelSearch.Controls.Add(this.btn_error_manual);
			this.panelSearch.Controls.Add(this.btn_manual);
			this.panelSearch.Controls.Add(this.chkStateProcess);
			this.panelSearch.Controls.Add(this.labeltax3);
			this.panelSearch.Controls.Add(this.chkStateNo);
			this.panelSearch.Controls.Add(this.chkTypeZeroRe);
			this.panelSearch.Controls.Add(this.chkTypeZero);
			this.panelSearch.Controls.Add(this.chkTypeNorRe);
			this.panelSearch.Controls.Add(this.chkTypeNor);
			this.panelSearch.Controls.Add(this.chkTaxSmall);
			this.panelSearch.Controls.Add(this.chkTaxNormal);
			this.panelSearch.Controls.Add(this.chkStateError);
			this.panelSearch.Controls.Add(this.chkStateSend);
			this.panelSearch.Controls.Add(this.chkOfficeOpen);
			this.panelSearch.Controls.Add(this.chkOfficeNo);
			this.panelSearch.Controls.Add(this.labeltax2);
			this.panelSearch.Controls.Add(this.labeltax1);
			this.panelSearch.Controls.Add(this.labeltax4);
			this.panelSearch.Controls.Add(this.Button_quick);
			this.panelSearch.Controls.Add(this.Button_31);
			this.panelSearch.Controls.Add(this.label2);
			this.panelSearch.Controls.Add(this.Button_ok);
			this.panelSearch.Controls.Add(this.Datetime_start);
			this.panelSearch.Controls.Add(this.label1);
			this.panelSearch.Controls.Add(this.Datetime_end);
			this.panelSearch.Controls.Add(this.Textbox_01);
			this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSearch.Location = new System.Drawing.Point(0, 40);
			this.panelSearch.Name = "panelSearch";
			this.panelSearch.Size = new System.Drawing.Size(1213, 63);
			this.panelSearch.TabIndex = 57;
			// 
			// lookUpEdit2
			// 
			this.lookUpEdit2.Location = new System.Drawing.Point(628, 9);
			this.lookUpEdit2.Name = "lookUpEdit2";
			this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit2.Size = new System.Drawing.Size(52, 20);
			this.lookUpEdit2.TabIndex = 165;
			this.lookUpEdit2.Visible = false;
			this.lookUpEdit2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookUpEdit2_EditValueChanging);
			// 
			// lookUpEdit1
			// 
			this.lookUpEdit1.Location = new System.Drawing.Point(686, 9);
			this.lookUpEdit1.MenuManager = this.barManager1;
			this.lookUpEdit1.Name = "lookUpEdit1";
			this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit1.Size = new System.Drawing.Size(100, 20);
			this.lookUpEdit1.TabIndex = 165;
			this.lookUpEdit1.Visible = false;
			// 
			// barManager1
			// 
			this.barManager1.AllowMoveBarOnToolbar = false;
			this.barManager1.AllowQuickCustomization = false;
			this.barManager1.AllowShowToolbarsPopup = false;
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.Toolbar3});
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
            this.barSubItem1,
            this.btnNew,
            this.btnSame,
            this.BarButtonEtaxPreview,
            this.BarButtonEtaxSubmit,
            this.BarButtonEtaxWeb,
            this.Context_view,
            this.BarButtonTranSubmit,
            this.BarButtonWidth});
			this.barManager1.MainMenu = this.Toolbar3;
			this.barManager1.MaxItemId = 27;
			// 
			// Toolbar3
			// 
			this.Toolbar3.BarName = "Main menu";
			this.Toolbar3.DockCol = 0;
			this.Toolbar3.DockRow = 0;
			this.Toolbar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.Toolbar3.FloatLocation = new System.Drawing.Point(48, 194);
			this.Toolbar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReflash),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonView),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonWidth),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonEtaxPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonEtaxSubmit),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonEtaxWeb),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonTranSubmit)});
			this.Toolbar3.OptionsBar.UseWholeRow = true;
			this.Toolbar3.Text = "Main menu";
			// 
			// BarButtonAdd
			// 
			this.BarButtonAdd.Caption = "추가";
			this.BarButtonAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonAdd.Glyph")));
			this.BarButtonAdd.Id = 12;
			this.BarButtonAdd.ImageIndex = 2;
			this.BarButtonAdd.Name = "BarButtonAdd";
			this.BarButtonAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.item_insert_Click);
			// 
			// BarButtonModify
			// 
			this.BarButtonModify.Caption = "수정";
			this.BarButtonModify.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonModify.Glyph")));
			this.BarButtonModify.Id = 13;
			this.BarButtonModify.ImageIndex = 3;
			this.BarButtonModify.Name = "BarButtonModify";
			this.BarButtonModify.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.item_fix_Click);
			// 
			// BarButtonDelete
			// 
			this.BarButtonDelete.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.BarButtonDelete.Caption = "삭제";
			this.BarButtonDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonDelete.Glyph")));
			this.BarButtonDelete.Id = 14;
			this.BarButtonDelete.ImageIndex = 1;
			this.BarButtonDelete.Name = "BarButtonDelete";
			this.BarButtonDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.item_del_Click);
			// 
			// BarButtonReflash
			// 
			this.BarButtonReflash.Caption = "새로고침";
			this.BarButtonReflash.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonReflash.Glyph")));
			this.BarButtonReflash.Id = 1;
			this.BarButtonReflash.ImageIndex = 5;
			this.BarButtonReflash.Name = "BarButtonReflash";
			this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.item_reflash_Click);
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
			this.Context_view.Caption = "표시할항목";
			this.Context_view.Id = 23;
			this.Context_view.Name = "Context_view";
			// 
			// BarButtonWidth
			// 
			this.BarButtonWidth.Caption = "자동조절(F3)";
			this.BarButtonWidth.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonWidth.Glyph")));
			this.BarButtonWidth.Id = 26;
			this.BarButtonWidth.ImageIndex = 10;
			this.BarButtonWidth.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
			this.BarButtonWidth.Name = "BarButtonWidth";
			this.BarButtonWidth.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonWidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonWidth_ItemClick);
			// 
			// BarButtonPreview
			// 
			this.BarButtonPreview.Caption = "미리보기";
			this.BarButtonPreview.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonPreview.Glyph")));
			this.BarButtonPreview.Id = 0;
			this.BarButtonPreview.ImageIndex = 4;
			this.BarButtonPreview.Name = "BarButtonPreview";
			this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.item_preview_Click);
			// 
			// BarButtonEtaxPreview
			// 
			this.BarButtonEtaxPreview.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.BarButtonEtaxPreview.Caption = "세금계산서 인쇄";
			this.BarButtonEtaxPreview.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonEtaxPreview.Glyph")));
			this.BarButtonEtaxPreview.Id = 20;
			this.BarButtonEtaxPreview.ImageIndex = 4;
			this.BarButtonEtaxPreview.Name = "BarButtonEtaxPreview";
			this.BarButtonEtaxPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonEtaxPreview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.BarButtonEtaxPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonEtaxPreview_ItemClick);
			// 
			// BarButtonEtaxSubmit
			// 
			this.BarButtonEtaxSubmit.Caption = "전자세금계산서 발행";
			this.BarButtonEtaxSubmit.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonEtaxSubmit.Glyph")));
			this.BarButtonEtaxSubmit.Id = 21;
			this.BarButtonEtaxSubmit.ImageIndex = 9;
			this.BarButtonEtaxSubmit.Name = "BarButtonEtaxSubmit";
			this.BarButtonEtaxSubmit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonEtaxSubmit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.BarButtonEtaxSubmit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonEtaxSubmit_ItemClick);
			// 
			// BarButtonEtaxWeb
			// 
			this.BarButtonEtaxWeb.Caption = "전자세금계산서 관리";
			this.BarButtonEtaxWeb.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonEtaxWeb.Glyph")));
			this.BarButtonEtaxWeb.Id = 22;
			this.BarButtonEtaxWeb.ImageIndex = 8;
			this.BarButtonEtaxWeb.Name = "BarButtonEtaxWeb";
			this.BarButtonEtaxWeb.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonEtaxWeb.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.BarButtonEtaxWeb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonEtaxWeb_ItemClick);
			// 
			// BarButtonTranSubmit
			// 
			this.BarButtonTranSubmit.Caption = "거래명세서 발행";
			this.BarButtonTranSubmit.Id = 24;
			this.BarButtonTranSubmit.ImageIndex = 9;
			this.BarButtonTranSubmit.Name = "BarButtonTranSubmit";
			this.BarButtonTranSubmit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonTranSubmit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.BarButtonTranSubmit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonTranSubmit_ItemClick);
			// 
			// barDockControl1
			// 
			this.barDockControl1.CausesValidation = false;
			this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControl1.Location = new System.Drawing.Point(0, 0);
			this.barDockControl1.Size = new System.Drawing.Size(1213, 40);
			// 
			// barDockControl2
			// 
			this.barDockControl2.CausesValidation = false;
			this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl2.Location = new System.Drawing.Point(0, 643);
			this.barDockControl2.Size = new System.Drawing.Size(1213, 0);
			// 
			// barDockControl3
			// 
			this.barDockControl3.CausesValidation = false;
			this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl3.Location = new System.Drawing.Point(0, 40);
			this.barDockControl3.Size = new System.Drawing.Size(0, 603);
			// 
			// barDockControl4
			// 
			this.barDockControl4.CausesValidation = false;
			this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl4.Location = new System.Drawing.Point(1213, 40);
			this.barDockControl4.Size = new System.Drawing.Size(0, 603);
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "표시할내용";
			this.barSubItem1.Id = 16;
			this.barSubItem1.Name = "barSubItem1";
			// 
			// btnNew
			// 
			this.btnNew.Caption = "신규 품목 추가";
			this.btnNew.CategoryGuid = new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
			this.btnNew.Id = 18;
			this.btnNew.Name = "btnNew";
			// 
			// btnSame
			// 
			this.btnSame.Caption = "같은 품목의 규격 추가";
			this.btnSame.CategoryGuid = new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
			this.btnSame.Id = 19;
			this.btnSame.Name = "btnSame";
			// 
			// simpleButton2
			// 
			this.simpleButton2.Appearance.ForeColor = System.Drawing.Color.Black;
			this.simpleButton2.Appearance.Options.UseFont = true;
			this.simpleButton2.Appearance.Options.UseForeColor = true;
			this.simpleButton2.Location = new System.Drawing.Point(674, 34);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(96, 24);
			this.simpleButton2.TabIndex = 162;
			this.simpleButton2.Text = "수정선택창";
			this.simpleButton2.Visible = false;
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// btn_reflash
			// 
			this.btn_reflash.Appearance.ForeColor = System.Drawing.Color.Black;
			this.btn_reflash.Appearance.Options.UseFont = true;
			this.btn_reflash.Appearance.Options.UseForeColor = true;
			this.btn_reflash.Location = new System.Drawing.Point(1063, 3);
			this.btn_reflash.Name = "btn_reflash";
			this.btn_reflash.Size = new System.Drawing.Size(135, 24);
			this.btn_reflash.TabIndex = 162;
			this.btn_reflash.Text = "충전확인";
			this.btn_reflash.Visible = false;
			this.btn_reflash.Click += new System.EventHandler(this.btn_reflash_Click);
			// 
			// simpleButton1
			// 
			this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
			this.simpleButton1.Appearance.Options.UseFont = true;
			this.simpleButton1.Appearance.Options.UseForeColor = true;
			this.simpleButton1.Location = new System.Drawing.Point(557, 34);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(111, 24);
			this.simpleButton1.TabIndex = 161;
			this.simpleButton1.Text = "발행테스트";
			this.simpleButton1.Visible = false;
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// btnCharger
			// 
			this.btnCharger.Appearance.ForeColor = System.Drawing.Color.Black;
			this.btnCharger.Appearance.Options.UseFont = true;
			this.btnCharger.Appearance.Options.UseForeColor = true;
			this.btnCharger.Location = new System.Drawing.Point(950, 3);
			this.btnCharger.Name = "btnCharger";
			this.btnCharger.Size = new System.Drawing.Size(111, 24);
			this.btnCharger.TabIndex = 161;
			this.btnCharger.Text = "요금충전";
			this.btnCharger.Visible = false;
			this.btnCharger.Click += new System.EventHandler(this.btnCharger_Click);
			// 
			// groupEtax
			// 
			this.groupEtax.Controls.Add(this.lblEtaxCount);
			this.groupEtax.Controls.Add(this.lblEtaxPrice);
			this.groupEtax.Controls.Add(this.lblEtaxId);
			this.groupEtax.Controls.Add(this.labelControl7);
			this.groupEtax.Controls.Add(this.labelControl5);
			this.groupEtax.Controls.Add(this.labelControl6);
			this.groupEtax.Font = new System.Drawing.Font("Tahoma", 9F);
			this.groupEtax.Location = new System.Drawing.Point(793, 8);
			this.groupEtax.Name = "groupEtax";
			this.groupEtax.Size = new System.Drawing.Size(408, 60);
			this.groupEtax.TabIndex = 160;
			this.groupEtax.TabStop = false;
			this.groupEtax.Text = "전자세금계산서";
			this.groupEtax.Visible = false;
			// 
			// lblEtaxCount
			// 
			this.lblEtaxCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.lblEtaxCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblEtaxCount.Location = new System.Drawing.Point(225, 40);
			this.lblEtaxCount.Name = "lblEtaxCount";
			this.lblEtaxCount.Size = new System.Drawing.Size(11, 14);
			this.lblEtaxCount.TabIndex = 162;
			this.lblEtaxCount.Text = "0 ";
			// 
			// lblEtaxPrice
			// 
			this.lblEtaxPrice.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.lblEtaxPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblEtaxPrice.Location = new System.Drawing.Point(57, 61);
			this.lblEtaxPrice.Name = "lblEtaxPrice";
			this.lblEtaxPrice.Size = new System.Drawing.Size(50, 14);
			this.lblEtaxPrice.TabIndex = 161;
			this.lblEtaxPrice.Text = "건별요금제";
			// 
			// lblEtaxId
			// 
			this.lblEtaxId.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.lblEtaxId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblEtaxId.Location = new System.Drawing.Point(228, 21);
			this.lblEtaxId.Name = "lblEtaxId";
			this.lblEtaxId.Size = new System.Drawing.Size(0, 14);
			this.lblEtaxId.TabIndex = 160;
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl7.Location = new System.Drawing.Point(11, 21);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(44, 14);
			this.labelControl7.TabIndex = 159;
			this.labelControl7.Text = "웹아이디:";
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl5.Location = new System.Drawing.Point(11, 41);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(68, 14);
			this.labelControl5.TabIndex = 157;
			this.labelControl5.Text = "충전된 포인트:";
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl6.Location = new System.Drawing.Point(11, 61);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(34, 14);
			this.labelControl6.TabIndex = 158;
			this.labelControl6.Text = "요금제:";
			// 
			// btn_error_manual
			// 
			this.btn_error_manual.Appearance.Options.UseFont = true;
			this.btn_error_manual.Location = new System.Drawing.Point(793, 104);
			this.btn_error_manual.Name = "btn_error_manual";
			this.btn_error_manual.Size = new System.Drawing.Size(346, 26);
			this.btn_error_manual.TabIndex = 164;
			this.btn_error_manual.Text = "전송 오류메세지별 처리방법";
			this.btn_error_manual.Click += new System.EventHandler(this.btn_error_manual_Click);
			// 
			// btn_manual
			// 
			this.btn_manual.Appearance.Options.UseFont = true;
			this.btn_manual.Location = new System.Drawing.Point(793, 74);
			this.btn_manual.Name = "btn_manual";
			this.btn_manual.Size = new System.Drawing.Size(346, 26);
			this.btn_manual.TabIndex = 163;
			this.btn_manual.Text = "전자세금계산서메뉴얼(MS워드)";
			this.btn_manual.Click += new System.EventHandler(this.btn_Manual_Click);
			// 
			// chkStateProcess
			// 
			this.chkStateProcess.EditValue = true;
			this.chkStateProcess.Location = new System.Drawing.Point(293, 114);
			this.chkStateProcess.Name = "chkStateProcess";
			this.chkStateProcess.Properties.Appearance.Options.UseFont = true;
			this.chkStateProcess.Properties.Caption = "신고처리중(999)";
			this.chkStateProcess.Size = new System.Drawing.Size(175, 19);
			this.chkStateProcess.TabIndex = 156;
			this.chkStateProcess.ToolTip = "신고처리중";
			this.chkStateProcess.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
			// 
			// labeltax3
			// 
			this.labeltax3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.labeltax3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labeltax3.Location = new System.Drawing.Point(12, 117);
			this.labeltax3.Name = "labeltax3";
			this.labeltax3.Size = new System.Drawing.Size(44, 14);
			this.labeltax3.TabIndex = 155;
			this.labeltax3.Text = "전송상태:";
			// 
			// chkStateNo
			// 
			this.chkStateNo.EditValue = true;
			this.chkStateNo.Location = new System.Drawing.Point(137, 113);
			this.chkStateNo.Name = "chkStateNo";
			this.chkStateNo.Properties.Appearance.Options.UseFont = true;
			this.chkStateNo.Properties.Caption = "미전송(999)";
			this.chkStateNo.Size = new System.Drawing.Size(150, 19);
			this.chkStateNo.TabIndex = 154;
			this.chkStateNo.ToolTip = "미전송";
			this.chkStateNo.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
			// 
			// chkTypeZeroRe
			// 
			this.chkTypeZeroRe.EditValue = true;
			this.chkTypeZeroRe.Location = new System.Drawing.Point(628, 64);
			this.chkTypeZeroRe.Name = "chkTypeZeroRe";
			this.chkTypeZeroRe.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
			this.chkTypeZeroRe.Properties.Appearance.Options.UseFont = true;
			this.chkTypeZeroRe.Properties.Appearance.Options.UseForeColor = true;
			this.chkTypeZeroRe.Properties.Caption = "수정계산서(9999)";
			this.chkTypeZeroRe.Size = new System.Drawing.Size(155, 19);
			this.chkTypeZeroRe.TabIndex = 153;
			this.chkTypeZeroRe.Tag = "04";
			this.chkTypeZeroRe.ToolTip = "수정계산서";
			this.chkTypeZeroRe.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
			// 
			// chkTypeZero
			// 
			this.chkTypeZero.EditValue = true;
			this.chkTypeZero.Location = new System.Drawing.Point(478, 64);
			this.chkTypeZero.Name = "chkTypeZero";
			this.chkTypeZero.Properties.Appearance.Options.UseFont = true;
			this.chkTypeZero.Properties.Caption = "계산서(9999)";
			this.chkTypeZero.Size = new System.Drawing.Size(144, 19);
			this.chkTypeZero.TabIndex = 152;
			this.chkTypeZero.Tag = "03";
			this.chkTypeZero.ToolTip = "계산서";
			this.chkTypeZero.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
			// 
			// chkTypeNorRe
			// 
			this.chkTypeNorRe.EditValue = true;
			this.chkTypeNorRe.Location = new System.Drawing.Point(293, 64);
			this.chkTypeNorRe.Name = "chkTypeNorRe";
			this.chkTypeNorRe.Properties.Appearance.Options.UseFont = true;
			this.chkTypeNorRe.Properties.Caption = "수정세금계산서(9999)";
			this.chkTypeNorRe.Size = new System.Drawing.Size(175, 19);
			this.chkTypeNorRe.TabIndex = 151;
			this.chkTypeNorRe.Tag = "02";
			this.chkTypeNorRe.ToolTip = "수정세금계산서";
			this.chkTypeNorRe.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
			// 
			// chkTypeNor
			// 
			this.chkTypeNor.EditValue = true;
			this.chkTypeNor.Location = new System.Drawing.Point(137, 63);
			this.chkTypeNor.Name = "chkTypeNor";
			this.chkTypeNor.Properties.Appearance.Options.UseFont = true;
			this.chkTypeNor.Properties.Caption = "세금계산서(9999)";
			this.chkTypeNor.Size = new System.Drawing.Size(150, 19);
			this.chkTypeNor.TabIndex = 150;
			this.chkTypeNor.Tag = "01";
			this.chkTypeNor.ToolTip = "세금계산서";
			this.chkTypeNor.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
			// 
			// chkTaxSmall
			// 
			this.chkTaxSmall.EditValue = true;
			this.chkTaxSmall.Location = new System.Drawing.Point(293, 88);
			this.chkTaxSmall.Name = "chkTaxSmall";
			this.chkTaxSmall.Properties.Appearance.Options.UseFont = true;
			this.chkTaxSmall.Properties.Caption = "영세율(999)";
			this.chkTaxSmall.Size = new System.Drawing.Size(175, 19);
			this.chkTaxSmall.TabIndex = 146;
			this.chkTaxSmall.Tag = "02";
			this.chkTaxSmall.ToolTip = "영세율";
			this.chkTaxSmall.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
			// 
			// chkTaxNormal
			// 
			this.chkTaxNormal.EditValue = true;
			this.chkTaxNormal.Location = new System.Drawing.Point(137, 88);
			this.chkTaxNormal.Name = "chkTaxNormal";
			this.chkTaxNormal.Properties.Appearance.Options.UseFont = true;
			this.chkTaxNormal.Properties.Caption = "일반과세(999)";
			this.chkTaxNormal.Size = new System.Drawing.Size(150, 19);
			this.chkTaxNormal.TabIndex = 145;
			this.chkTaxNormal.Tag = "01";
			this.chkTaxNormal.ToolTip = "일반과세";
			this.chkTaxNormal.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
			// 
			// chkStateError
			// 
			this.chkStateError.EditValue = true;
			this.chkStateError.Location = new System.Drawing.Point(628, 114);
			this.chkStateError.Name = "chkStateError";
			this.chkStateError.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.chkStateError.Properties.Appearance.Options.UseFont = true;
			this.chkStateError.Properties.Appearance.Options.UseForeColor = true;
			this.chkStateError.Properties.Caption = "신고오류(999)";
			this.chkStateError.Size = new System.Drawing.Size(155, 19);
			this.chkStateError.TabIndex = 144;
			this.chkStateError.ToolTip = "신고오류";
			this.chkStateError.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
			// 
			// chkStateSend
			// 
			this.chkStateSend.EditValue = true;
			this.chkStateSend.Location = new System.Drawing.Point(478, 114);
			this.chkStateSend.Name = "chkStateSend";
			this.chkStateSend.Properties.Appearance.Options.UseFont = true;
			this.chkStateSend.Properties.Caption = "신고완료(999)";
			this.chkStateSend.Size = new System.Drawing.Size(144, 19);
			this.chkStateSend.TabIndex = 143;
			this.chkStateSend.ToolTip = "신고완료";
			this.chkStateSend.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
			// 
			// chkOfficeOpen
			// 
			this.chkOfficeOpen.EditValue = true;
			this.chkOfficeOpen.Location = new System.Drawing.Point(293, 138);
			this.chkOfficeOpen.Name = "chkOfficeOpen";
			this.chkOfficeOpen.Properties.Appearance.Options.UseFont = true;
			this.chkOfficeOpen.Properties.Caption = "개봉(999)";
			this.chkOfficeOpen.Size = new System.Drawing.Size(175, 19);
			this.chkOfficeOpen.TabIndex = 138;
			this.chkOfficeOpen.Tag = "";
			this.chkOfficeOpen.ToolTip = "개봉";
			this.chkOfficeOpen.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
			// 
			// chkOfficeNo
			// 
			this.chkOfficeNo.EditValue = true;
			this.chkOfficeNo.Location = new System.Drawing.Point(137, 138);
			this.chkOfficeNo.Name = "chkOfficeNo";
			this.chkOfficeNo.Properties.Appearance.Options.UseFont = true;
			this.chkOfficeNo.Properties.Caption = "미개봉(999)";
			this.chkOfficeNo.Size = new System.Drawing.Size(150, 19);
			this.chkOfficeNo.TabIndex = 137;
			this.chkOfficeNo.Tag = "";
			this.chkOfficeNo.ToolTip = "미개봉";
			this.chkOfficeNo.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
			// 
			// labeltax2
			// 
			this.labeltax2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.labeltax2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labeltax2.Location = new System.Drawing.Point(12, 92);
			this.labeltax2.Name = "labeltax2";
			this.labeltax2.Size = new System.Drawing.Size(44, 14);
			this.labeltax2.TabIndex = 48;
			this.labeltax2.Text = "과세형태:";
			// 
			// labeltax1
			// 
			this.labeltax1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.labeltax1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labeltax1.Location = new System.Drawing.Point(12, 67);
			this.labeltax1.Name = "labeltax1";
			this.labeltax1.Size = new System.Drawing.Size(54, 14);
			this.labeltax1.TabIndex = 47;
			this.labeltax1.Text = "계산서종류:";
			// 
			// labeltax4
			// 
			this.labeltax4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.labeltax4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labeltax4.Location = new System.Drawing.Point(12, 142);
			this.labeltax4.Name = "labeltax4";
			this.labeltax4.Size = new System.Drawing.Size(54, 14);
			this.labeltax4.TabIndex = 46;
			this.labeltax4.Text = "거래처상태:";
			// 
			// Button_quick
			// 
			this.Button_quick.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Button_quick.Appearance.Options.UseFont = true;
			this.Button_quick.Appearance.Options.UseForeColor = true;
			this.Button_quick.Location = new System.Drawing.Point(428, 8);
			this.Button_quick.Name = "Button_quick";
			this.Button_quick.Size = new System.Drawing.Size(194, 24);
			this.Button_quick.TabIndex = 45;
			this.Button_quick.Text = "최근한달검색(F2)";
			this.Button_quick.Click += new System.EventHandler(this.Button_quick_Click);
			// 
			// Button_31
			// 
			this.Button_31.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Button_31.Appearance.Options.UseFont = true;
			this.Button_31.Appearance.Options.UseForeColor = true;
			this.Button_31.Location = new System.Drawing.Point(398, 34);
			this.Button_31.Name = "Button_31";
			this.Button_31.Size = new System.Drawing.Size(24, 24);
			this.Button_31.TabIndex = 12;
			this.Button_31.Text = "...";
			this.Button_31.Click += new System.EventHandler(this.Button_31_Click);
			// 
			// label2
			// 
			this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
			this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label2.Location = new System.Drawing.Point(12, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 12);
			this.label2.TabIndex = 5;
			this.label2.Text = "거래처:";
			// 
			// Textbox_01
			// 
			this.Textbox_01.Location = new System.Drawing.Point(136, 37);
			this.Textbox_01.Name = "Textbox_01";
			this.Textbox_01.Properties.Appearance.Options.UseFont = true;
			this.Textbox_01.Size = new System.Drawing.Size(256, 20);
			this.Textbox_01.TabIndex = 6;
			this.Textbox_01.TextChanged += new System.EventHandler(this.Textbox_onum_TextChanged);
			this.Textbox_01.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_01_KeyUp);
			// 
			// Listbox_01
			// 
			this.Listbox_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox_01.ItemHeight = 14;
			this.Listbox_01.Location = new System.Drawing.Point(136, 94);
			this.Listbox_01.Name = "Listbox_01";
			this.Listbox_01.Size = new System.Drawing.Size(256, 58);
			this.Listbox_01.TabIndex = 136;
			this.Listbox_01.Visible = false;
			// 
			// Panel_wait
			// 
			this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
			this.Panel_wait.Appearance.Options.UseBackColor = true;
			this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.Panel_wait.Location = new System.Drawing.Point(427, 219);
			this.Panel_wait.Name = "Panel_wait";
			this.Panel_wait.Size = new System.Drawing.Size(256, 55);
			this.Panel_wait.TabIndex = 194;
			this.Panel_wait.Visible = false;
			this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
			// 
			// gridMain
			// 
			this.gridMain.ContextMenuStrip = this.SubMenu;
			this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridMain.Location = new System.Drawing.Point(0, 103);
			this.gridMain.LookAndFeel.SkinName = "VS2010";
			this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridMain.MainView = this.gviewMain;
			this.gridMain.Name = "gridMain";
			this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
			this.gridMain.Size = new System.Drawing.Size(1213, 540);
			this.gridMain.TabIndex = 196;
			this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMain});
			// 
			// SubMenu
			// 
			this.SubMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menuitem_insert,
            this.Menuitem_fix,
            this.Menuitem_del,
            this.MenuSeparator,
            this.Menuitem_CheckAll,
            this.Menuitem_insertRe});
			this.SubMenu.Name = "SubMenu";
			this.SubMenu.Size = new System.Drawing.Size(197, 120);
			// 
			// Menuitem_insert
			// 
			this.Menuitem_insert.Name = "Menuitem_insert";
			this.Menuitem_insert.Size = new System.Drawing.Size(196, 22);
			this.Menuitem_insert.Text = "추가(&I)";
			this.Menuitem_insert.Click += new System.EventHandler(this.Menuitem_insert_Click);
			// 
			// Menuitem_fix
			// 
			this.Menuitem_fix.Name = "Menuitem_fix";
			this.Menuitem_fix.Size = new System.Drawing.Size(196, 22);
			this.Menuitem_fix.Text = "수정(&R)";
			this.Menuitem_fix.Click += new System.EventHandler(this.Menuitem_fix_Click);
			// 
			// Menuitem_del
			// 
			this.Menuitem_del.Name = "Menuitem_del";
			this.Menuitem_del.Size = new System.Drawing.Size(196, 22);
			this.Menuitem_del.Text = "삭제(&D)";
			this.Menuitem_del.Click += new System.EventHandler(this.Menuitem_del_Click);
			// 
			// MenuSeparator
			// 
			this.MenuSeparator.Name = "MenuSeparator";
			this.MenuSeparator.Size = new System.Drawing.Size(193, 6);
			this.MenuSeparator.Visible = false;
			// 
			// Menuitem_CheckAll
			// 
			this.Menuitem_CheckAll.Name = "Menuitem_CheckAll";
			this.Menuitem_CheckAll.Size = new System.Drawing.Size(196, 22);
			this.Menuitem_CheckAll.Text = "미전송 모두 체크";
			this.Menuitem_CheckAll.Visible = false;
			this.Menuitem_CheckAll.Click += new System.EventHandler(this.Menuitem_CheckAll_Click);
			// 
			// Menuitem_insertRe
			// 
			this.Menuitem_insertRe.Name = "Menuitem_insertRe";
			this.Menuitem_insertRe.Size = new System.Drawing.Size(196, 22);
			this.Menuitem_insertRe.Text = "수정세금계산서등록(&T)";
			this.Menuitem_insertRe.Visible = false;
			this.Menuitem_insertRe.Click += new System.EventHandler(this.Menuitem_insertRe_click);
			// 
			// gviewMain
			// 
			this.gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columCheck});
			this.gviewMain.GridControl = this.gridMain;
			this.gviewMain.Name = "gviewMain";
			this.gviewMain.OptionsCustomization.AllowQuickHideColumns = false;
			this.gviewMain.OptionsMenu.EnableColumnMenu = false;
			this.gviewMain.OptionsMenu.EnableFooterMenu = false;
			this.gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gviewMain.OptionsView.ShowGroupPanel = false;
			this.gviewMain.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gviewMain_RowClick);
			this.gviewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gviewMain_CustomColumnDisplayText);
			this.gviewMain.DoubleClick += new System.EventHandler(this.gviewMain_DoubleClick);
			// 
			// columCheck
			// 
			this.columCheck.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.columCheck.AppearanceCell.Options.UseFont = true;
			this.columCheck.AppearanceCell.Options.UseTextOptions = true;
			this.columCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columCheck.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.columCheck.AppearanceHeader.Options.UseFont = true;
			this.columCheck.AppearanceHeader.Options.UseTextOptions = true;
			this.columCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.columCheck.Caption = " ";
			this.columCheck.ColumnEdit = this.repositoryItemCheckEdit1;
			this.columCheck.FieldName = "checks";
			this.columCheck.Name = "columCheck";
			this.columCheck.OptionsColumn.FixedWidth = true;
			this.columCheck.Visible = true;
			this.columCheck.VisibleIndex = 0;
			this.columCheck.Width = 40;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.DisplayValueChecked = "2";
			this.repositoryItemCheckEdit1.DisplayValueGrayed = "1";
			this.repositoryItemCheckEdit1.DisplayValueUnchecked = "0";
			this.repositoryItemCheckEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// printProduct
			// 
			this.printProduct.Links.AddRange(new object[] {
            this.printLink});
			// 
			// printLink
			// 
			this.printLink.PrintingSystemBase = this.printProduct;
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "전자세금계산서 발행";
			this.barButtonItem1.Id = 21;
			this.barButtonItem1.ImageIndex = 9;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "전자세금계산서 관리";
			this.barButtonItem2.Id = 22;
			this.barButtonItem2.ImageIndex = 8;
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// REGISTER
			// 
			this.Appearance.Options.UseFont = true;
			this.ClientSize = new System.Drawing.Size(1213, 643);
			this.Controls.Add(this.gridMain);
			this.Controls.Add(this.panelSearch);
			this.Controls.Add(this.Panel_wait);
			this.Controls.Add(this.Listbox_01);
			this.Controls.Add(this.barDockControl3);
			this.Controls.Add(this.barDockControl4);
			this.Controls.Add(this.barDockControl2);
			this.Controls.Add(this.barDockControl1);
			this.LookAndFeel.SkinName = "VS2010";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Name = "REGISTER";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "REGISTER";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.REGISTER_Closing);
			this.Load += new System.EventHandler(this.REGISTER_Load);
			this.Click += new System.EventHandler(this.Menuitem_CheckAll_Click);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.REGISTER_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.REGISTER_KeyUp);
			this.Move += new System.EventHandler(this.REGISTER_Resize);
			this.Resize += new System.EventHandler(this.REGISTER_Resize);
			((System.ComponentModel.ISupportInitialize)(this.Datetime_start.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Datetime_start.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Datetime_end.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Datetime_end.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
			this.panelSearch.ResumeLayout(false);
			this.panelSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupView)).EndInit();
			this.groupEtax.ResumeLayout(false);
			this.groupEtax.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkStateProcess.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkStateNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTypeZeroRe.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTypeZero.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTypeNorRe.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTypeNor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTaxSmall.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTaxNormal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkStateError.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkStateSend.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOfficeOpen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOfficeNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Textbox_01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
			this.SubMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gviewMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printProduct)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Recursive walk over the control tree. WinForms Buttons (except a few named ones) and
		/// Labels (except names starting with "el") get the System flat style, and every DevExpress
		/// CheckEdit is set checked. DevExpress SimpleButton and LabelControl are neither Button
		/// nor Label, so they are left alone.
		/// </summary>
		private void style(Control parent)
		{
			try
			{
				foreach(Control cont in parent.Controls)
				{
					Button b = cont as Button;
					GroupBox gb = cont as GroupBox;
					Label l = cont as Label;
					CheckEdit cb = cont as CheckEdit;

					if(b!=null)
					{
						if(b.Name != "Button_search_office")
						{
							if(!(b.Name == "Button_search_user" || b.Name == "button2" || b.Name == "button3" || b.Name == "button1"))
								b.FlatStyle = FlatStyle.System;
						}
					}
					else if(l != null)
					{
						if(l.Name.Substring(0,2) != "el") 
							l.FlatStyle = FlatStyle.System;
					}
					else if(cb != null)
					{
						cb.Checked = true;
					}
					style(cont);			
				}
			}
			catch(Exception e){Dbconn.exception(e.ToString());}
		}

		/// <summary>
		/// Dbconn.can_open returning true means access is denied here. The method then shows the
		/// authority message and returns false, and it also returns false if the check throws.
		/// </summary>
		public bool can_open()
		{
			try 
			{
				if(Dbconn.can_open(id,group,type))
				{
					MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS","Message","1"),"Authority Limit",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return false;
				}
			}
			catch(Exception e){Dbconn.exception(e.ToString());return false;}
			return true;
		}

		private void Fill_listview()
		{
			int i=0;

			try 
			{
				// Index 0 is the fixed "checks" column, so config row i always maps to grid column
				// i+1, here and in ColumnGetVisible, fill_data and save_form.
				ColumnView colView = this.gviewMain;
				// Remove any existing columns.

				// 1부터 시작하는 부분이 체크칸을 위한 부분입니다 주의하세요.
				for(int intIndex = colView.Columns.Count; intIndex > 1; intIndex--)
				{
					// 체크칸 체크용 field
					if(colView.Columns[intIndex].FieldName != "checks") colView.Columns.RemoveAt(intIndex);
				}

				DevExpress.XtraBars.BarCheckItem check;
				DevExpress.XtraBars.LinkPersistInfo link = new DevExpress.XtraBars.LinkPersistInfo();

				// The config rows for this type, in column order.
				DataTable dt = ds.Tables[this.xml_type];

				for(i = 0 ; i < dt.Rows.Count; i++)
				{
					// menu 항목을 추가
					if(ds.Tables[xml_type].Rows.Count != Context_view.LinksPersistInfo.Count && dt.Rows.Count != Context_view.LinksPersistInfo.Count)
					{
						check= new DevExpress.XtraBars.BarCheckItem(this.barManager1);
						// A visible value of "-1" marks a hidden column, so its menu entry starts
						// unchecked.
						if(dt.Rows[i]["visible"].ToString() == "-1")
							check.Checked = false;
						else check.Checked = true;
						
						check.Caption = dt.Rows[i]["item"].ToString();

						// Toggling an entry runs showitem_Click, which rewrites the visible value
						// in ds and reapplies all columns.
						check.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showitem_Click);
						this.Context_view.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(check));
					}

					// The columns are named column_0, column_1, … with no field name yet. A width
					// that isn't an integer throws, and the error is logged with the remaining
					// columns left unbuilt.
					colView.Columns.Add(
						AddColumn(
						"column_"+i,
						dt.Rows[i]["item"].ToString(), 
						Convert.ToInt32(dt.Rows[i]["width"].ToString()), 
						dt.Rows[i]["align"].ToString(),
						dt.Rows[i]["visible"].ToString(), this.ColumnSort));
				}
			} 
			catch(Exception e){Dbconn.exception(e.ToString());}
		}


		/// <summary>
		/// Builds a read-only, unfocusable, unfilterable column with fixed fonts and colors.
		/// VisibleIndex comes from the config's visible value, so "-1" hides the column and a
		/// positive value places it.
		/// </summary>
		private GridColumn AddColumn(string strName, string strCaption, int intWidth, string strAlign, string visible, bool sort)
		{
			// Create a column.
			GridColumn colTemp = new GridColumn();

			colTemp.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
			colTemp.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);

			colTemp.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(129)));
			colTemp.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);

			colTemp.AppearanceCell.Options.UseFont = true;
			colTemp.AppearanceCell.Options.UseTextOptions = true;
			colTemp.AppearanceCell.Options.UseForeColor = true;
			colTemp.AppearanceHeader.Options.UseFont = true;
			colTemp.AppearanceHeader.Options.UseTextOptions = true;
			colTemp.AppearanceHeader.Options.UseForeColor = true;
			colTemp.OptionsColumn.AllowEdit = false;
			colTemp.OptionsColumn.AllowFocus = false;
			colTemp.OptionsFilter.AllowFilter = false;
			colTemp.OptionsFilter.AllowAutoFilter = false;

			colTemp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			// Only "right" changes the value format. Numbers then show with thousands separators
			// and no decimals, e.g. 1234567.4 shows as 1,234,567. An unknown align string keeps
			// the default alignment.
			switch(strAlign)
			{
				case "left":
					colTemp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
					break;
				case "right":
					colTemp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					colTemp.DisplayFormat.FormatString = "{0:#,##0}";
					colTemp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
					break;
				case "center":
					colTemp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
					break;
			}
			colTemp.Caption = strCaption;
			colTemp.Name = strName;
			colTemp.Width = intWidth;
			if(sort)
			{
				// Custom sort mode lets the grid's custom-sort event decide order where one is
				// handled. With sort false the header can't be clicked to sort.
				colTemp.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
				colTemp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			}
			else
			{
				colTemp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			}
			colTemp.VisibleIndex = System.Convert.ToInt32(visible);

			// Return the column.
			return colTemp;
		}

		/// <summary>
		/// Every filter checkbox is wired here, so any toggle rebuilds and reapplies the whole
		/// filter.
		/// </summary>
		private void chkState_CheckedChanged(object sender,System.EventArgs e)
		{
			fill_tax(true);
		}

		/// <summary>
		/// Copies rows into a clone of their table's schema. The item array is cloned so the new
		/// rows don't share it with the source. It returns null for an empty array, since there is
		/// no row to take the schema from.
		/// </summary>
		private System.Data.DataTable ConvertToDataTable(System.Data.DataRow[] dRows)
		{
			System.Data.DataTable dTable;
			
			if(dRows.Length == 0) 
			{
				return null;
			}
			else
			{
					dTable = dRows[0].Table.Clone();
			}

			foreach(DataRow row in dRows)
			{
				DataRow rowNew = dTable.NewRow();
				rowNew.ItemArray = (object[])row.ItemArray.Clone();
				dTable.Rows.Add(rowNew);
			}

			return dTable;             
		}

		/// <summary>
		/// With IsFillter true, builds one clause group per checkbox row. Each checked box adds a
		/// condition joined by OR inside " AND ( … )", and a group with no box checked adds
		/// nothing, so it doesn't restrict rows. For example, with only chkTypeNor and chkTypeZero
		/// checked, the type group becomes " AND ( [tax_option]&lt;&gt;3 AND [tax_option_sub]=0  OR
		/// ([tax_option]=3 AND [tax_option_sub]=0) ) ".
		/// </summary>
		private void fill_tax(bool IsFillter = false)
		{
			try
			{
				string where = "1=1 ";

				string where_type="";
				string where_tax="";
				string where_state="";
				string where_office="";
				if(IsFillter == true)
				{
					if(chkTypeNor.Checked)
					{
						where_type += " AND ( [tax_option]<>3 AND [tax_option_sub]=0 ";
					}
					if(chkTypeNorRe.Checked)
					{
						where_type += where_type == "" ? " AND (" : " OR ";
						where_type += " ([tax_option]<>3 AND [tax_option_sub]=1) ";
					}
					if(chkTypeZero.Checked)
					{
						where_type += where_type == "" ? " AND (" : " OR ";
						where_type += " ([tax_option]=3 AND [tax_option_sub]=0) ";
					}
					if(chkTypeZeroRe.Checked)
					{
						where_type += where_type == "" ? " AND (" : " OR ";
						where_type += " ([tax_option]=3 AND [tax_option_sub]=1) ";
					}
					where += where_type == "" ? "" : where_type + ") ";

					if(chkTaxNormal.Checked)
					{
						where_tax += " AND ( [tax_option]<>4 ";
					}
					if(chkTaxSmall.Checked)
					{
						where_tax += where_tax == "" ? " AND (" : " OR ";
						where_tax += " [tax_option]=4 ";
					}
					where += where_tax == "" ? "" : where_tax + ") ";

					// A null issu_seqno counts as not sent, and the process and error groups test
					// stat_code lists. xml_load counts each box's rows with the same conditions.
					if(chkStateNo.Checked)
					{
						where_state += " AND ( [issu_seqno] is null ";
					}
					if(chkStateProcess.Checked)
					{
						where_state += where_state == "" ? " AND (" : " OR ";
						where_state += " [stat_code] in ('01','02', 06, '07') ";
					}
					if(chkStateSend.Checked)
					{
						where_state += where_state == "" ? " AND (" : " OR ";
						where_state += " [stat_code] = '00' ";
					}
					if(chkStateError.Checked)
					{
						where_state += where_state == "" ? " AND (" : " OR ";
						where_state += " [stat_code] in ('03', '04', '05', '88', '99') ";
					}
					where += where_state == "" ? "" : where_state + ") ";

					if(chkOfficeNo.Checked)
					{
						where_office += " AND ( [company_state]=0 ";
					}
					if(chkOfficeOpen.Checked)
					{
						where_office += where_office == "" ? " AND (" : " OR ";
						where_office += " [company_state]=1 ";
					}
					where += where_office == "" ? "" : where_office + ") ";
				}

				// Rebinds the grid to the current dt_data before filtering, so the filter always
				// applies to the latest load.
				gridMain.DataSource = dt_data;

                // The previous filter is removed first, so filters never pile up across toggles.
                this.gviewMain.ActiveFilter.Clear();
               
                ColumnView cv = this.gviewMain;

				// The whole expression is attached as one custom filter on the column bound to
				// "num", so that column must exist in the grid.
				if (where != "1=1") cv.ActiveFilter.Add(cv.Columns["num"],  new ColumnFilterInfo(where, ""));
			}
			catch(Exception e)
			{
				Dbconn.exception(e.ToString());
			}
		}

		/// <summary>
		///	표시되는항목을 한꺼번에 설정
		/// </summary>
		private void ColumnGetVisible()
		{
			// For each menu entry i, sets grid column i+1's position from config row i. The +1
			// skips the check column, and a value of -1 hides the column.
			for(int i = 0; i < this.Context_view.LinksPersistInfo.Count; i++)
			{
				this.gviewMain.Columns[i+1].VisibleIndex= System.Convert.ToInt32(ds.Tables[xml_type].Rows[i]["visible"].ToString());
			}
		}

		/// <summary>
		///	표시항목을 xml 에 저장
		/// </summary>
		private void ColumnSetVisible()
		{
			// Writes the column state back into ds. A checked entry stores its column's
			// VisibleIndex plus 1, and an unchecked one stores -1.
			DevExpress.XtraBars.BarCheckItem check;
			for(int i = 0; i < ds.Tables[xml_type].Rows.Count; i++)
			{
				check = this.Context_view.LinksPersistInfo[i].Item as DevExpress.XtraBars.BarCheckItem;
				if(check.Checked) // 표시
					ds.Tables[xml_type].Rows[i]["visible"] = this.gviewMain.Columns[i].VisibleIndex + 1;
				else ds.Tables[xml_type].Rows[i]["visible"] = -1;
			}
		}

		/// <summary>
		/// Pulls remote invoice states for the date range in yyyyMMdd form and matches them to
		/// local rows by ISSU_ID. A nonzero ERR_CD is shown as "message(code)". When the state
		/// changed, or the receiver has viewed an invoice still marked unopened locally, the new
		/// stat_code goes into dt_data and is saved through new_tax_state_update, and the search
		/// for that remote row stops.
		/// </summary>
		private void check_tax_state()
		{
			DataTable dt = Dbbill.FillTaxState(Datetime_start.DateTime.ToString("yyyyMMdd"), Datetime_end.DateTime.ToString("yyyyMMdd"), this.atype == "2" ? "1" : "2");
			foreach(DataRow dr in dt.Rows)
			{
				foreach(DataRow dr2 in dt_data.Rows)
				{
					if(dr2["ISSU_ID"].ToString() != "" && dr2["ISSU_ID"].ToString() == dr["ISSU_ID"].ToString())
					{
						// The error text is set even when nothing else changes. "000000" and an
						// empty code count as no error.
						if(dr["ERR_CD"].ToString() != "" && dr["ERR_CD"].ToString() != "000000") dr2["err_msg"] = dr["ERR_MSG"] + "(" + dr["ERR_CD"] + ")";
						if(dr2["stat_code"].ToString() != dr["STAT_CODE"].ToString() || (dr["RCV_VIEW_YN"].ToString() == "Y" && dr2["company_state"].ToString() == "0"))
						{
							// An empty remote STAT_CODE keeps the local code, but the row is still
							// saved with the viewed flag.
							if(dr["STAT_CODE"].ToString() != "") dr2["stat_code"] = dr["STAT_CODE"];
							Dbconn.new_tax_state_update(dr2["issu_seqno"].ToString(), dr2["stat_code"].ToString(), dr["RCV_VIEW_YN"].ToString());
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Two matches per pair of rows. The first, by issu_seqno against ERP_SEQ, saves a missing
		/// TRANS_STAT_SEQ as the row's issu_id in the database only. That row's in-memory issu_id
		/// stays empty, so its state match by issu_id waits for the next load.
		/// </summary>
		private void check_tran_state()
		{
			DataTable dt = Dbbill.FillTranState(Datetime_start.DateTime.ToString("yyyyMMdd"), Datetime_end.DateTime.ToString("yyyyMMdd"));
			foreach(DataRow dr in dt.Rows)
			{
				foreach(DataRow dr2 in dt_data.Rows)
				{
					if(dr2["issu_seqno"].ToString() == dr["ERP_SEQ"].ToString() && dr["TRANS_STAT_SEQ"].ToString() != "")
					{
						if(dr2["issu_id"].ToString() == "") Dbconn.new_tran_seq_id_update(dr2["issu_seqno"].ToString(), dr["TRANS_STAT_SEQ"].ToString());
					}
					if(dr2["issu_id"].ToString() != "" && dr2["issu_id"].ToString() == dr["TRANS_STAT_SEQ"].ToString())
					{
						if(dr["ERR_CD"].ToString() != "" && dr["ERR_CD"].ToString() != "000000") dr2["err_msg"] = dr["ERR_MSG"] + "(" + dr["ERR_CD"] + ")";
						if(dr2["stat_code"].ToString() != dr["STAT_CODE"].ToString() || (dr["RCV_VIEW_YN"].ToString() == "Y" && dr2["company_state"].ToString() == "0"))
						{
							if(dr["STAT_CODE"].ToString() != "") dr2["stat_code"] = dr["STAT_CODE"];
							Dbconn.new_tran_state_update(dr2["issu_id"].ToString(), dr2["stat_code"].ToString(), dr["RCV_VIEW_YN"].ToString());
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Replaces dt_data for the current type, date range and counterpart. The dates are sent as
		/// yyyy-MM-dd. write_04 and write_05 differ only in the direction string passed, and
		/// write_03 filters by the counterpart text rather than o_num.
		/// </summary>
		private void xml_load()
		{
			try
			{
				if(type == "write_04" || type == "write_05")
				{
					if(type == "write_04") dt_data = Dbconn.new_tax_load_list(Datetime_start.DateTime.ToString("u").Substring(0,10), Datetime_end.DateTime.ToString("u").Substring(0,10), "매출", o_num);
					else dt_data = Dbconn.new_tax_load_list(Datetime_start.DateTime.ToString("u").Substring(0,10), Datetime_end.DateTime.ToString("u").Substring(0,10), "매입", o_num);
					// Runs before the counts below, so synced stat_code values are what gets
					// counted.
					check_tax_state();
					// Each caption keeps its text before "(" and gets a comma-grouped count, e.g.
					// 1234 matching rows gives "(1,234)". The Select conditions match fill_tax's
					// clauses, so each count is what that box shows.
					this.chkTypeNor.Text = this.chkTypeNor.Text.Split(new char[]{'('})[0] + "(" + Dbconn.com_clong(this.dt_data.Select("tax_option<>3 AND tax_option_sub=0").Length.ToString(), true) + ")";
					this.chkTypeNorRe.Text = this.chkTypeNorRe.Text.Split(new char[]{'('})[0] + "(" + Dbconn.com_clong(this.dt_data.Select("tax_option<>3 AND tax_option_sub=1").Length.ToString(), true) + ")";
					this.chkTypeZero.Text = this.chkTypeZero.Text.Split(new char[]{'('})[0] + "(" + Dbconn.com_clong(this.dt_data.Select("tax_option=3 AND tax_option_sub=0").Length.ToString(), true) + ")";
					this.chkTypeZeroRe.Text = this.chkTypeZeroRe.Text.Split(new char[]{'('})[0] + "(" + Dbconn.com_clong(this.dt_data.Select("tax_option=3 AND tax_option_sub=1").Length.ToString(), true) + ")";
					this.chkTaxNormal.Text = this.chkTaxNormal.Text.Split(new char[]{'('})[0] + "(" + Dbconn.com_clong(this.dt_data.Select("tax_option<>4").Length.ToString(), true) + ")";
					this.chkTaxSmall.Text = this.chkTaxSmall.Text.Split(new char[]{'('})[0] + "(" + Dbconn.com_clong(this.dt_data.Select("tax_option=4").Length.ToString(), true) + ")";
					this.chkStateNo.Text = this.chkStateNo.Text.Split(new char[]{'('})[0] + "(" + Dbconn.com_clong(this.dt_data.Select("issu_seqno is null").Length.ToString(), true) + ")";
					this.chkStateProcess.Text = this.chkStateProcess.Text.Split(new char[]{'('})[0] + "(" + Dbconn.com_clong(this.dt_data.Select("stat_code in ('01','02', 06, '07')").Length.ToString(), true) + ")";
					this.chkStateSend.Text = this.chkStateSend.Text.Split(new char[]{'('})[0] + "(" + Dbconn.com_clong(this.dt_data.Select("stat_code='00'").Length.ToString(), true) + ")";
					this.chkStateError.Text = this.chkStateError.Text.Split(new char[]{'('})[0] + "(" + Dbconn.com_clong(this.dt_data.Select("stat_code in ('03', '04', '05', '88', '99')").Length.ToString(), true) + ")";
					this.chkOfficeNo.Text = this.chkOfficeNo.Text.Split(new char[]{'('})[0] + "(" + Dbconn.com_clong(this.dt_data.Select("company_state=0").Length.ToString(), true) + ")";
					this.chkOfficeOpen.Text = this.chkOfficeOpen.Text.Split(new char[]{'('})[0] + "(" + Dbconn.com_clong(this.dt_data.Select("company_state=1").Length.ToString(), true) + ")";
				}
				else if(type == "write_03")
				{
					dt_data = Dbconn.tran_load_list(Datetime_start.DateTime.ToString("u").Substring(0,10), Datetime_end.DateTime.ToString("u").Substring(0,10), Textbox_01.Text);
					check_tran_state();
				}			
				else if(type == "write_02")
				{
					dt_data = Dbconn.ord_load_list(Datetime_start.DateTime.ToString("u").Substring(0,10), Datetime_end.DateTime.ToString("u").Substring(0,10), 1, o_num);
				}
				else if(type == "write_01")
				{
					dt_data = Dbconn.ord_load_list(Datetime_start.DateTime.ToString("u").Substring(0,10), Datetime_end.DateTime.ToString("u").Substring(0,10), 2, o_num);
				}
				else if(type == "write_08")
				{
					dt_data = Dbconn.new_tax_notpublish_list(Datetime_start.DateTime.ToString("u").Substring(0,10), Datetime_end.DateTime.ToString("u").Substring(0,10), o_num);
				}
			}
			catch(Exception e){Dbconn.exception(e.ToString());}
		}

		private void Button_ok_Click(object sender, System.EventArgs e)
		{
			fill_data();
		}

		/// <summary>
		/// Refreshes the account labels and reports whether sends remain. For write_04, checkCount
		/// returns the id, the plan ("mon" or "by"), the end and the remaining count. For write_03,
		/// only the count comes from TrancheckCount. Other types, parse failures and remote errors
		/// all return false.
		/// </summary>
		public bool check_count(bool ShowMessage)
		{
			if(this.type == "write_04")
			{
				try
				{
					string[] tmp = Dbbill.checkCount();
					this.lblEtaxId.Text = tmp[0];
					if(tmp[1] == "mon") this.lblEtaxPrice.Text = "월별요금제(" + tmp[2] + "까지)";
					else if(tmp[1] == "by") this.lblEtaxPrice.Text = "건별요금제";
					this.intLeftCount = Convert.ToInt32(tmp[3]);
					this.lblEtaxCount.ToolTip = tmp[3];
					this.lblEtaxCount.Text = tmp[3] + "건";
					// A remaining count of 0 or less blocks sending, with an optional message.
					if(this.intLeftCount < 1) 
					{
						if(ShowMessage) MessageBox.Show("충전된 전송량을 모두 사용하셨거나 기간이 만료되었습니다. 다시 충전후 시도해 주시기 바랍니다.");
						return false;
					}
					else return true;
				}
				catch
				{
					return false;
				}
			}
			else if(this.type == "write_03")
			{
				try
				{
					int tmp = Dbbill.TrancheckCount(this.strWebId);
					this.lblEtaxId.Text = this.strWebId;
					this.lblEtaxPrice.Text = "건별요금제";
					this.intLeftCount = tmp;
					this.lblEtaxCount.ToolTip = tmp.ToString();
					this.lblEtaxCount.Text = tmp.ToString() + "건";
					if(this.intLeftCount < 1) 
					{
						if(ShowMessage) MessageBox.Show("충전된 전송량을 모두 사용하셨거나 기간이 만료되었습니다. 다시 충전후 시도해 주시기 바랍니다.");
						return false;
					}
					else return true;
				}
				catch
				{
					return false;
				}
			}
			else return false;
		}

		/// <summary>
		/// Load sequence: show the wait panel, reload dt_data, bind each config column to a data
		/// column by position, then bind the grid and apply visibility. The panel is hidden and
		/// Main.running cleared after the try, so they reset even when loading fails.
		/// </summary>
		public void fill_data()
		{
			try
			{
				show_wait();

				xml_load();

				for(int i=0;i<ds.Tables[xml_type].Rows.Count;i++)
				{

					// For write_01 and write_02, config row i binds to data column i. Every other
					// type skips the first data column, so row i binds to column i+1. For example,
					// in write_04 config row 0 binds grid column 1 to dt_data's column 1.
					if(xml_type == "write_01" || xml_type == "write_02") gviewMain.Columns[i+1].FieldName = dt_data.Columns[i].ColumnName;
					else gviewMain.Columns[i+1].FieldName = dt_data.Columns[i+1].ColumnName;
				}

				gridMain.DataSource = dt_data;
				// Visibility is applied after binding, since the field names must be set for the
				// columns to show data.
				ColumnGetVisible();
			}
			catch(Exception e){Dbconn.exception(e.ToString());}

			Panel_wait.Visible = false;
			Main.running = false;
		}

		private void Button_cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Prints the focused tax record. The record comes from its first field, and the parties
		/// come from its num. The report gets a date split into year, month and day, four item
		/// lines, and totals formatted with the configured decimals. With no focused row it returns
		/// at once.
		/// </summary>
		private void new_print_fill()
		{
			if(gviewMain.GetFocusedDataSourceRowIndex() == -1) return;

			try
			{
				using(Print_tax objInput = new Print_tax())
				{
					show_wait();
					DataSet dsprint = new DataSet("print");
					DataTable others = new DataTable("other");	
					DataTable datas = new DataTable("datas");
					DataTable checklist = new DataTable("checklist");
					DataTable users = new DataTable("users");
					DataTable users2 = new DataTable("users2");
					DataTable datas1 = new DataTable("datas1");
					
					DataRow dr = gviewMain.GetFocusedDataRow();
					DataTable dr_tax = Dbconn.Db_tax_load(Convert.ToInt32(dr[0].ToString()));
					users = Dbconn.Crystal_member_new(Convert.ToInt32(gviewMain.GetFocusedDataRow()["num"].ToString()));

					others.Columns.Add("year");
					others.Columns.Add("month");
					others.Columns.Add("day");
					others.Columns.Add("tran_number");
					DataRow drt = others.NewRow();

					// pdate is normalized to yyyy-MM-dd first, so the substrings at 0–4, 5–7 and
					// 8–10 give year, month and day whatever format the database returned.
					dr_tax.Rows[0]["pdate"] = Convert.ToDateTime(dr_tax.Rows[0]["pdate"].ToString()).ToString("u").Substring(0,10);
					drt["year"] = dr_tax.Rows[0]["pdate"].ToString().Substring(0,4);
					drt["month"] = dr_tax.Rows[0]["pdate"].ToString().Substring(5,2);
					drt["day"] = dr_tax.Rows[0]["pdate"].ToString().Substring(8,2);
					drt["tran_number"] = dr_tax.Rows[0]["tax_number"].ToString();
					others.Rows.Add(drt);

					datas1 = Dbconn.Make_datas();
					datas1.Rows[0]["sum_supply"] = dr_tax.Rows[0]["supply_price"];
					// The tax total uses com_clong with commas off, so it is rounded up with
					// Mathup to a whole number and printed without grouping. The other totals are
					// rounded half away from zero and grouped.
					datas1.Rows[0]["sum_tex"] = this.com_clong(dr_tax.Rows[0]["tax_price"].ToString(), false);
					datas1.Rows[0]["tex_total"] = this.com_clong(dr_tax.Rows[0]["total_price"].ToString(), true);
					if(dr_tax.Rows[0]["pay_type"].ToString() == "1") datas1.Rows[0]["etc"] = "영수";
					else datas1.Rows[0]["etc"] = "청구";
					datas1.Rows[0]["memos"] = dr_tax.Rows[0]["memos"];

					datas1.Rows[0]["month_0"] = dr_tax.Rows[0]["month_0"];
					datas1.Rows[0]["day_0"] = dr_tax.Rows[0]["day_0"];
					datas1.Rows[0]["product_0"] = dr_tax.Rows[0]["product_0"];
					// Quantities and unit prices use the unit and price digit settings through
					// com. Supply and tax amounts are whole numbers with grouping.
					datas1.Rows[0]["unit_0"] = this.com(dr_tax.Rows[0]["unit_0"].ToString(), true, "unit");
					datas1.Rows[0]["price_0"] = this.com(dr_tax.Rows[0]["price_0"].ToString(), true, "price");
					datas1.Rows[0]["supply_0"] = this.com_clong(dr_tax.Rows[0]["supply_0"].ToString(), true);
					datas1.Rows[0]["tax_0"] = this.com_clong(dr_tax.Rows[0]["tax_0"].ToString(), true);

					datas1.Rows[0]["month_1"] = dr_tax.Rows[0]["month_1"];
					datas1.Rows[0]["day_1"] = dr_tax.Rows[0]["day_1"];
					datas1.Rows[0]["product_1"] = dr_tax.Rows[0]["product_1"];
					datas1.Rows[0]["unit_1"] = this.com(dr_tax.Rows[0]["unit_1"].ToString(), true, "unit");
					datas1.Rows[0]["price_1"] = this.com(dr_tax.Rows[0]["price_1"].ToString(), true, "price");
					datas1.Rows[0]["supply_1"] = this.com_clong(dr_tax.Rows[0]["supply_1"].ToString(), true);
					datas1.Rows[0]["tax_1"] = this.com_clong(dr_tax.Rows[0]["tax_1"].ToString(), true);

					datas1.Rows[0]["month_2"] = dr_tax.Rows[0]["month_2"];
					datas1.Rows[0]["day_2"] = dr_tax.Rows[0]["day_2"];
					datas1.Rows[0]["product_2"] = dr_tax.Rows[0]["product_2"];
					datas1.Rows[0]["unit_2"] = this.com(dr_tax.Rows[0]["unit_2"].ToString(), true, "unit");
					datas1.Rows[0]["price_2"] = this.com(dr_tax.Rows[0]["price_2"].ToString(), true, "price");
					datas1.Rows[0]["supply_2"] = this.com_clong(dr_tax.Rows[0]["supply_2"].ToString(), true);
					datas1.Rows[0]["tax_2"] = this.com_clong(dr_tax.Rows[0]["tax_2"].ToString(), true);

					datas1.Rows[0]["month_3"] = dr_tax.Rows[0]["month_3"];
					datas1.Rows[0]["day_3"] = dr_tax.Rows[0]["day_3"];
					datas1.Rows[0]["product_3"] = dr_tax.Rows[0]["product_3"];
					datas1.Rows[0]["unit_3"] = this.com(dr_tax.Rows[0]["unit_3"].ToString(), true, "unit");
					datas1.Rows[0]["price_3"] = this.com(dr_tax.Rows[0]["price_3"].ToString(), true, "price");
					datas1.Rows[0]["supply_3"] = this.com_clong(dr_tax.Rows[0]["supply_3"].ToString(), true);
					datas1.Rows[0]["tax_3"] = this.com_clong(dr_tax.Rows[0]["tax_3"].ToString(), true);

					dsprint.Tables.Add(others);
					dsprint.Tables.Add(checklist);
					dsprint.Tables.Add(users);
					dsprint.Tables.Add(datas1);
					// tax_option "3" picks one of two alternative layouts through tax_form, and
					// every other option uses the default layout.
					if(dr_tax.Rows[0]["tax_option"].ToString() == "3")
					{
						if (tax_form)
						{
							objInput.setting_basic("세금계산서3", dsprint);
						}
						else
						{
							objInput.setting_basic("세금계산서2", dsprint);
						}
					}
					else
					{
						objInput.setting_basic("세금계산서", dsprint);
					}

					objInput.ShowDialog();
					
					dsprint = null;
				}
			}
			catch(Exception e){Dbconn.exception(e.ToString());}

			// Cleared outside the try, so the wait panel and the running flag reset even after a
			// print error.
			Main.running = false;
			this.Panel_wait.Visible = false;
		}

		/// <summary>
		/// Prints the whole current list. It builds a header table of fixed captions, a "final2"
		/// row holding the type and today's date, a "users" row from probe.xml flags, and a "final"
		/// table that copies dt_data row by row as strings.
		/// </summary>
		private void print_fill()
		{
			show_wait();
			try
			{
				DataSet dsprint = new DataSet();
				DataSet dsreport = new DataSet();

				DataTable header = new DataTable("header");
				// The loop runs a = 1 … 19, giving 19 header columns, of which only h1–h7 are
				// filled.
				for(int a=1;a<20;a++)
				{
					header.Columns.Add("h"+a);
				}
				DataRow drh = header.NewRow();
				drh["h1"] = "발행일";		drh["h2"] = "전표번호";		drh["h3"] = "거래처명";		drh["h4"] = "담당사원";
				drh["h5"] = "공급가액";		drh["h6"] = "세액";			drh["h7"] = "합계";
				header.Rows.Add(drh);

				DataTable final = new DataTable("final2");
				final.Columns.Add("first");
				final.Columns.Add("second");
				final.Columns.Add("third");
				final.Columns.Add("fourth");
				final.Columns.Add("fiveth");
				final.Columns.Add("sixth");
				final.Columns.Add("seven");
				final.Columns.Add("eight");
				final.Columns.Add("nine");
				DataRow dr = final.NewRow();
				dr["first"] = this.type;
				dr["seven"] = DateTime.Now.ToString("u").Substring(0,10);
				final.Rows.Add(dr);

				DataTable users = new DataTable("users");
				users.Columns.Add("check1");
				users.Columns.Add("check2");
				users.Columns.Add("check3");
				users.Columns.Add("check4");
				users.Columns.Add("check5");
				
				DataRow druser = users.NewRow();
				
				// Reads probe.xml again. The five flag elements become check1–check5, and preview
				// and the digit settings are refreshed on the form as well.
				XmlTextReader xtr = new XmlTextReader(Application.StartupPath.ToString()+"\\probe.xml");

				while(xtr.Read()){
					if(xtr.NodeType == XmlNodeType.Element){
						if(xtr.Name == "first"){
							xtr.Read();
							druser["check1"] = xtr.Value;
						}
						else if(xtr.Name == "second"){
							xtr.Read();
							druser["check2"] = xtr.Value;
						}

						else if(xtr.Name == "third"){
							xtr.Read();
							druser["check3"] = xtr.Value;
						}

						else if(xtr.Name == "force"){
							xtr.Read();
							druser["check4"] = xtr.Value;
						}

						else if(xtr.Name == "fifth"){
							xtr.Read();
							druser["check5"] = xtr.Value;
						}

						else if(xtr.Name == "preview"){
							xtr.Read();
							this.preview = Convert.ToBoolean(xtr.Value);
						}

						else if(xtr.Name == "dot_unit"){
							xtr.Read();
							if(xtr.Value.ToString().Trim() != "") 
								this.u_num = Convert.ToInt32(xtr.Value.ToString());
						}
						else if(xtr.Name == "dot_price"){
							xtr.Read();
							if(xtr.Value.ToString().Trim() != "")
								this.p_num = Convert.ToInt32(xtr.Value.ToString());
						}
						else if(xtr.Name == "dot_process_unit"){
							xtr.Read();
							if(xtr.Value.ToString().Trim() != "") 
								this.u_pro = Convert.ToInt32(xtr.Value.ToString());
						}
						else if(xtr.Name == "dot_process_price"){
							xtr.Read();
							if(xtr.Value.ToString().Trim() != "")
							{
								this.p_pro = Convert.ToInt32(xtr.Value.ToString());
							}
						}						
					}
				}
				users.Rows.Add(druser);
				xtr.Close();

				DataTable fin1 = new DataTable("final");
				// fin1 has 19 columns, and dt_data's values are copied into them by position. A
				// dt_data with more than 19 columns throws here, and the error is logged.
				for(int c=1 ; c < 20; c++)
				{
					fin1.Columns.Add("header" + c);
				}

				dsprint.Tables.Add(header);
				dsprint.Tables.Add(fin1);
				dsprint.Tables.Add(final);
				dsprint.Tables.Add(users);
				
				for(int i = 0; i < dt_data.Rows.Count; i ++)
				{
					DataRow dr1 = fin1.NewRow();

					for(int a = 0; a < dt_data.Columns.Count; a ++)
					{
						dr1[a] = dt_data.Rows[i][a].ToString();
					}
					fin1.Rows.Add(dr1);
				}
				using(Print_allist report = new Print_allist())
				{
					report.setting_basic(type,dsprint);

					// preview decides between the report dialog and printing straight away.
					if(this.preview) report.ShowDialog();
					else report.print(false);
				}
			}
			catch(Exception e){Dbconn.exception(e.ToString());}

			Main.running = false;
			Panel_wait.Visible = false;
		}

		private void REGISTER_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		/// <summary>
		/// Enter walks the search row: start date, then end date, then the search button.
		/// </summary>
		private void Datetime_start_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)Keys.Enter)
			{
				this.Datetime_end.Focus();
			}

		}

		private void Datetime_end_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)Keys.Enter)
			{
				this.Button_ok.Focus();
			}
		}

		/// <summary>
		/// Bounds are recorded only in Normal state, so the maximized or minimized size is never
		/// captured. Move is wired here as well.
		/// </summary>
		private void REGISTER_Resize(object sender, System.EventArgs e)
		{
			try{
				if(this.WindowState == FormWindowState.Normal){
					this.width = this.Width;
					this.height = this.Height;
					this.top = this.Top;
					this.left = this.Left;
				}
			}
			catch(Exception e2){Dbconn.exception(e2.ToString());}
		}

		private void toolBar2_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if(e.Button.ImageIndex == 0){
				new_print_fill();
			}
		}

		/// <summary>
		/// Confirms, deletes the focused row by its num and reloads. write_04 and write_05 pass num
		/// as a string, the others as Int64. write_08 has no branch, so nothing is deleted there.
		/// </summary>
		private void Menuitem_del_Click(object sender, System.EventArgs e)
		{
			if(type == "write_04" || type == "write_05")
			{
				if(this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
				{
					if(MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC","Message","2"),Dbconn.Language_Message_Get("COMMON","Message","1"), MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation) == DialogResult.Yes)
					{
						Dbconn.tax_del_new(this.gviewMain.GetFocusedDataRow()["num"].ToString());
						fill_data();
						MessageBox.Show("삭제되었습니다.","정보",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					}
				}
			}
			else if(type == "write_03")
			{
				if(this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
				{
					if(MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC","Message","2"),Dbconn.Language_Message_Get("COMMON","Message","1"), MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation) == DialogResult.Yes)
					{
						Dbconn.tran_del(Dbconn.ConvertInt64(gviewMain.GetFocusedDataRow()["num"].ToString()));
						fill_data();
						MessageBox.Show("삭제되었습니다.","정보",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					}
				}
			}
			else if(type == "write_01")
			{
				if(this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
				{
					if(MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC","Message","2"),Dbconn.Language_Message_Get("COMMON","Message","1"), MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation) == DialogResult.Yes)
					{
						Dbconn.ord_del(Dbconn.ConvertInt64(gviewMain.GetFocusedDataRow()["num"].ToString()));
						fill_data();
						MessageBox.Show("삭제되었습니다.","정보",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					}
				}
			}
			else if(type == "write_02")
			{
				if(this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
				{
					if(MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC","Message","2"),Dbconn.Language_Message_Get("COMMON","Message","1"), MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation) == DialogResult.Yes)
					{
						Dbconn.ord_del(Dbconn.ConvertInt64(gviewMain.GetFocusedDataRow()["num"].ToString()));
						fill_data();
						MessageBox.Show("삭제되었습니다.","정보",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					}
				}
			}
		}

		/// <summary>
		/// A correction can only be made for an invoice that has been issued (non-empty issu_seqno)
		/// and is not itself a correction (tax_option_sub "1"). FORMTAX opens in correction mode on
		/// the row's first field, and the list reloads after the dialog closes.
		/// </summary>
		private void Menuitem_insertRe_click(object sender, System.EventArgs e)
		{
			if(type == "write_04" || type == "write_05")
			{
				if(this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
				{
					DataRow selrow = this.gviewMain.GetFocusedDataRow();
					if(selrow["issu_seqno"].ToString() == "")
					{
						MessageBox.Show("아직 발행되지 않은 세금계산서 입니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					if(selrow["tax_option_sub"].ToString() == "1")
					{
						MessageBox.Show("이미 발행된 수정세금계산서 입니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						// 수정세금계산서 상세
						FORMTAX objInput = new FORMTAX(Dbconn, this.atype, true);
						objInput.update_fill_data(this.gviewMain.GetFocusedDataRow()[0].ToString(), false); // 수정
						objInput.ShowDialog();			
						objInput.Dispose();
						this.fill_data();
					}
				}
			}
		}

		/// <summary>
		/// Opens the type's entry dialog. For write_01 and write_02, a Yes result also closes this
		/// list. A refresh through Button_ok_Click follows in every case.
		/// </summary>
		private void Menuitem_insert_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(this.type == "write_04")
				{
					//	계산서 등록
					FORMTAX objInput = new FORMTAX(this.Dbconn, this.atype, false);
					
					objInput.ShowDialog();
					objInput.Dispose();
				}
				else if(this.type == "write_05")
				{
					FORMTAX objInput = new FORMTAX(this.Dbconn, this.atype, false);
					objInput.ShowDialog();
					objInput.Dispose();
				}
				else if(this.type == "write_03")
				{
					// 거래명세표 등록
					INPUTTAX objInput = new INPUTTAX(this.Dbconn, 4);
					objInput.ShowDialog(this);
					objInput.Dispose();
				}
				else if(type == "write_01")
				{
					INPUTORDER objInput = new INPUTORDER(this.type, this.Dbconn, this.Main);
					if(objInput.ShowDialog(this) == DialogResult.Yes)
					{
						objInput.Dispose();
						this.Close();
					}
				}
				else if(type == "write_02")
				{
					INPUTORDER objInput = new INPUTORDER(this.type, this.Dbconn, this.Main);
					if(objInput.ShowDialog(this) == DialogResult.Yes)
					{
						objInput.Dispose();
						this.Close();
					}
				}
			}
			catch(Exception e2)
			{
				this.Dbconn.exception(e2.ToString());
			}
			Button_ok_Click(new object(), new EventArgs());
		}

		/// <summary>
		/// Opens the editor for the focused row. In write_04 and write_05 a correction invoice
		/// reopens in correction mode, and with no focused row a blank invoice form opens. write_08
		/// edits an unpublished record for the current date range. write_01 and write_02 reload
		/// only when the dialog returns OK.
		/// </summary>
		private void Menuitem_fix_Click(object sender, System.EventArgs e)
		{			
			try
			{
				if(this.type == "write_04" || this.type == "write_05")
				{
					if(this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
					{
						if(this.gviewMain.GetFocusedDataRow()["tax_option_sub"].ToString() == "1")
						{
							FORMTAX objInput = new FORMTAX(this.Dbconn, this.atype,true);
							objInput.update_fill_data(this.gviewMain.GetFocusedDataRow()["num"].ToString(), true); // 수정
						
							objInput.ShowDialog(this);
							objInput.Dispose();
						}
						else
						{
							FORMTAX objInput = new FORMTAX(this.Dbconn, this.atype, false);
							objInput.update_fill_data(this.gviewMain.GetFocusedDataRow()["num"].ToString(), false); // 수정

							objInput.ShowDialog(this);
							objInput.Dispose();
						}
					}
					else
					{
						FORMTAX objInput = new FORMTAX(this.Dbconn, this.atype, false);
						objInput.ShowDialog(this);
						objInput.Dispose();
					}
					this.Button_ok_Click(sender,e);
				}
				else if(this.type == "write_08")
				{
					if(this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
					{
						using(FORMTAX objInput = new FORMTAX(this.Dbconn, "2", false))
						{
							objInput.setting_notpublish(gviewMain.GetFocusedDataRow()["num"].ToString(), Datetime_start.DateTime, Datetime_end.DateTime);
							objInput.ShowDialog(this);
						}
					}
					this.Button_ok_Click(sender,e);
				}
				else if(type == "write_03")
				{
					if(this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
					{
						using(INPUTTAX objInput = new INPUTTAX(this.Dbconn, 4))
						{
							objInput.update_office_setting(Dbconn.ConvertInt64(gviewMain.GetFocusedDataRow()["num"].ToString()));
							objInput.update_product_setting(Dbconn.ConvertInt64(gviewMain.GetFocusedDataRow()["num"].ToString()));
							objInput.ShowDialog(this);
						}
					}
					this.Button_ok_Click(sender,e);
					
				}
				else if(this.type == "write_01")
				{
					if(this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
					{
						int num = Convert.ToInt32(gviewMain.GetFocusedDataRow()["num"].ToString());
						DialogResult dtr;
						using(INPUTORDER objInput = new INPUTORDER(this.type, this.Dbconn, this.Main))
						{
							// updating is true only while update_setting fills the dialog and is
							// reset before the user sees it.
							objInput.updating = true;
							objInput.update_setting(num);
							objInput.updating = false;
							dtr = objInput.ShowDialog(this);
						}
						if(dtr == DialogResult.OK)
						{
							this.Button_ok_Click(sender,e);
						}
					}
				}
				else if(this.type == "write_02")
				{
					if(this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
					{
						int num = Convert.ToInt32(gviewMain.GetFocusedDataRow()["num"].ToString());
						DialogResult dtr;
						using(INPUTORDER objInput = new INPUTORDER(this.type, this.Dbconn, this.Main))
						{
							objInput.updating = true;
							objInput.update_setting(num);
							objInput.updating = false;
							dtr = objInput.ShowDialog(this);
						}
						if(dtr == DialogResult.OK)
						{
							this.Button_ok_Click(sender,e);
						}
					}
				}
			}
			catch(Exception e2)
			{
				this.Dbconn.exception(e2.ToString());
			}
		}

		/// <summary>
		/// New-order dialog. OK reloads the list, and No closes this list form.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
				INPUTORDER objInput;
				if(type == "write_01") objInput = new INPUTORDER(this.type, this.Dbconn, this.Main);
				else objInput = new INPUTORDER(this.type, this.Dbconn, this.Main);
		
				DialogResult dtr = objInput.ShowDialog(this);
				if(dtr == DialogResult.OK)
				{
					Button_ok_Click(new object(), new EventArgs());
					objInput.Dispose();
				}
				else if(dtr == DialogResult.No){
				this.Close();
			}
		}

		/// <summary>
		/// Prints the grid as it is shown, with a header of the search range and the counterpart
		/// text and a footer of the admin strings. The check column is hidden during printing so it
		/// doesn't appear in the output, and shown again afterwards for the types that use it.
		/// </summary>
		private void item_preview_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				if(type == "write_04" || type == "write_05" || type == "write_03") columCheck.Visible = false;
				DataTable final = new DataTable("final2");
				final.Columns.Add("second");
				final.Columns.Add("third");
				final.Columns.Add("fourth");
				final.Columns.Add("fiveth");
				final.Columns.Add("sixth");
				final.Columns.Add("seven");
				final.Columns.Add("eight");
				final.Columns.Add("nine");

				DataRow dr = final.NewRow();
				dr["second"] = clsCommon.Language_Hangul_Get("검색기간") + ": " + Datetime_start.DateTime.ToString("u").Substring(0,10) + " ∼ " + Datetime_end.DateTime.ToString("u").Substring(0,10);
				if(this.Textbox_01.Text != "") dr["third"] = clsCommon.Language_Hangul_Get("거래처검색") + ": " + Textbox_01.Text;
				string[] strAdmin = Dbconn.Db_Admin();
				dr["seven"] = strAdmin[0];
				dr["nine"] = strAdmin[1];
				final.Rows.Add(dr);

				this.printLink.ClearDocument();
				this.printLink.Component = gridMain;

				DataRow druser = final.Rows[0];
				System.Windows.Forms.RichTextBox tb = new System.Windows.Forms.RichTextBox();
				// The RTF skeleton carries literal tokens ("second", "third", …) that are replaced
				// through the Text property afterwards. The user values are therefore never placed
				// into RTF markup themselves.
				string rowTxt = @"{\rtf1\ansi\ansicpg949\deff0\deflang1033\deflangfe1042{\fonttbl{\f0\fnil\fcharset129 \'b1\'bc\'b8\'b2;}}\viewkind4\uc1\pard\lang1042\f0\fs18 ";
				if(druser["second"].ToString() != "") rowTxt += "second ";
				if(druser["third"].ToString() != "") rowTxt += " \\par third";
				if(druser["fourth"].ToString() != "") rowTxt += " \\par fourth";
				if(druser["fiveth"].ToString() != "") rowTxt += " \\par fiveth ";
				rowTxt += "}";
				tb.Rtf = rowTxt;
				tb.Text = tb.Text.Replace("second", druser["second"].ToString());
				tb.Text = tb.Text.Replace("third", druser["third"].ToString());
				tb.Text = tb.Text.Replace("fourth", druser["fourth"].ToString());
				tb.Text = tb.Text.Replace("fiveth", druser["fiveth"].ToString());

				this.printLink.RtfReportHeader = tb.Rtf;

				// The page header shows the form title on the left and the print date on the
				// right. The footer shows page numbers on the left and the two admin strings on
				// the right.
				this.printLink.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(
					new DevExpress.XtraPrinting.PageHeaderArea(new String[]{this.Text , "" ,"[Date Printed]"}, 
					new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129))), 
					DevExpress.XtraPrinting.BrickAlignment.Center),
					new DevExpress.XtraPrinting.PageFooterArea(new String[]{"\r\n[Page # of Pages #]" , "" ,"\r\n" + druser["seven"].ToString() + ", " + druser["nine"].ToString()}, 
					new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129))), 
					DevExpress.XtraPrinting.BrickAlignment.Far));

				if(this.preview)
				{
					Print_diagram diagram = new Print_diagram(this.printProduct, this.Text, false);
					diagram.ShowDialog(this);
				}
				else{
					this.printProduct.PrintDlg();}
				
				if(type == "write_04" || type == "write_05" || type == "write_03") columCheck.Visible = true;
			}
			catch(Exception e2)
			{
				Dbconn.exception(e2.ToString());
			}
		}

		/// <summary>
		/// Shows the printer dialog for a fresh PrintDocument. Nothing chosen in it is kept
		/// afterwards.
		/// </summary>
		private void item_setup_Click(object sender, System.EventArgs e)
		{
			System.Drawing.Printing.PrintDocument pdoc = new System.Drawing.Printing.PrintDocument(); 
			PrintDialog pdlg = new PrintDialog(); 
			pdlg.Document = pdoc;
			pdlg.ShowDialog();
			pdlg.Dispose();
		}

		private void item_fix_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Menuitem_fix_Click(sender, e);
		}
		private void item_del_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Menuitem_del_Click(sender, e);
		}
		private void item_reflash_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Button_ok_Click(sender, new EventArgs());
		}
		/// <summary>
		/// Toolbar Add routes by type: an invoice form for write_04 and write_05, the context-menu
		/// add for write_03, and the new-order dialog for write_01 and write_02.
		/// </summary>
		private void item_insert_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(this.type == "write_04" || this.type == "write_05")
			{
				FORMTAX objInput = new FORMTAX(this.Dbconn, this.atype, false);
				objInput.ShowDialog(this);
				objInput.Dispose();
				Button_ok_Click(new object(), new EventArgs());
			}
			else if(this.type == "write_03")
			{
				this.Menuitem_insert_Click(sender, e);
				Button_ok_Click(new object(), new EventArgs());
			}
			else if(this.type == "write_01" || this.type == "write_02") this.menuItem4_Click(sender, e);
		}
		private void REGISTER_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The layout is saved before Main is told about the close, while the handle and column
			// state are still valid. A form closed as it loads has no layout of its own to save.
			if(!close_on_load) save_form();
			// Main is told about the close with this form's handle.
			Main.form_close(this.Handle);
		}

		/// <summary>
		/// Rereads the config file before writing, so it starts from the file's current contents.
		/// The ds changes made by showitem_Click are discarded; the saved visibility comes from the
		/// menu checks and the grid columns instead.
		/// </summary>
		private void save_form()
		{
			try
			{
				ds.Clear();
				ds.ReadXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
				for(int i=0;i<ds.Tables["form"].Rows.Count;i++)
				{
					if(ds.Tables["form"].Rows[i]["name"].ToString() == xml_type)
					{
						
						// Updates only the "form" row whose name equals xml_type, storing
						// "Normal", "Max" or "Mini" for the window state.
						ds.Tables["form"].Rows[i]["width"] = this.Width;
						ds.Tables["form"].Rows[i]["height"] = this.Height;
						ds.Tables["form"].Rows[i]["x"] = this.Left;
						ds.Tables["form"].Rows[i]["y"] = this.Top;

						if(this.WindowState == FormWindowState.Normal){
							ds.Tables["form"].Rows[i]["state"] = "Normal";
						}
						else if(this.WindowState == FormWindowState.Maximized) ds.Tables["form"].Rows[i]["state"] = "Max";
						else if(this.WindowState == FormWindowState.Minimized) ds.Tables["form"].Rows[i]["state"] = "Mini";
						break;
					}
				}
			}
			catch(Exception e2){Dbconn.exception(e2.ToString());}

			// column save
			try
			{
				int count = 0;
				for(int i = 0; i < this.Context_view.LinksPersistInfo.Count; i++)
				{
					// 검색할수있게
					for(int j = 0; j < ds.Tables[xml_type].Rows.Count; j++)
					{
						// Menu entries are matched to config rows by caption. A checked entry
						// stores grid column i+1's current position and width, and an unchecked
						// one stores -1, which hides the column on the next Fill_listview.
						if(this.Context_view.LinksPersistInfo[i].Item.Caption == ds.Tables[xml_type].Rows[j]["item"].ToString())
						{
							// 체크에 맞게 끄고 끔
							if(((DevExpress.XtraBars.BarCheckItem)this.Context_view.LinksPersistInfo[i].Item).Checked) // 표시
							{
								ds.Tables[xml_type].Rows[j]["visible"] = this.gviewMain.Columns[i+1].VisibleIndex;
								ds.Tables[xml_type].Rows[j]["width"] = this.gviewMain.Columns[i+1].Width;
								count++;
							}
							else ds.Tables[xml_type].Rows[j]["visible"] = -1;
							break;
						}
					}
				}

				// WriteSchema keeps the column types in the file, so the next ReadXml loads the
				// same structure.
				ds.WriteXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml), XmlWriteMode.WriteSchema);
			}
			catch(Exception e2){Dbconn.exception(e2.ToString());}
		}

		public void owner_close()
		{
			this.Close();
		}


		public void diagram_show(string names, string date, string text, string data1)
		{
			Main.diagram_show_link(names, date, text, data1);
		}

		/// <summary>
		/// Formats a numeric string with the digit count and rounding mode for "price" or "unit".
		/// If the value rounds to integer zero or can't be parsed, it is returned unchanged. Trace
		/// for price with p_num 2 and p_pro 1: "1234.567" has three decimals, so it is rounded to
		/// "1234.57" and grouped to "1,234.57".
		/// </summary>
		public string com(string str, bool com, string type)
		{
			int digit = 0;
			int tip = 0;
			if(type == "price")
			{
				digit = p_num;
				tip = p_pro;
			}
			else if(type == "unit")
			{
				digit = u_num;
				tip = u_pro;
			}
			try
			{
				// Convert.ToInt64 rounds, so any value below 0.5 in magnitude, such as "0.4", is
				// also returned as it was given.
				if(System.Convert.ToInt64(System.Convert.ToDouble(str)) == 0){
					return str;
				}
			}
			catch{
				return str;
			}

			// Mode 3 behaves like mode 1.
			if(tip == 3){
				tip = 1;
			}

			string[] s_temp;
			s_temp = str.Split(new char[]{'.'});

			try
			{
				// A whole number gets grouping and padded zeros, e.g. "1234" with 2 digits becomes
				// "1,234.00". The pattern inserts a comma only after a digit, so "-1234" becomes
				// "-1,234".
				if(s_temp.Length == 1){
					if(com){
						if(digit == 0) {
							return System.Text.RegularExpressions.Regex.Replace(
								s_temp[0],
								@"(?<=\d)(?=(\d\d\d)+$)", ",",
								System.Text.RegularExpressions.RegexOptions.None);
						}
						else {
							return System.Text.RegularExpressions.Regex.Replace(
								s_temp[0],
								@"(?<=\d)(?=(\d\d\d)+$)", ",",
								System.Text.RegularExpressions.RegexOptions.None)
								+ ".".PadRight(digit+1, '0');
						}
					}
					else{
						if(digit == 0) {
							return s_temp[0];
						}
						else {
							return s_temp[0] + ".".PadRight(digit+1, '0');
						}
					}
				}
				else{
					// A fraction no longer than the digit count is only padded, e.g. "12.5" with 2
					// digits becomes "12.50".
					if(s_temp[1].Length <= digit){
						if(com){
							return System.Text.RegularExpressions.Regex.Replace(
								s_temp[0],
								@"(?<=\d)(?=(\d\d\d)+$)", ",",
								System.Text.RegularExpressions.RegexOptions.None) + "." + 
								s_temp[1].PadRight(digit, '0');
						}
						else{
							return s_temp[0] + "." + s_temp[1].PadRight(digit, '0');
						}
					}
					else{
						// A longer fraction is reduced by the mode. Mode 0 rounds up, mode 1
						// rounds half away from zero, and mode 2 cuts, e.g. "1.239" becomes
						// "1.23". The result comes from double.ToString, so "1.999" in mode 1
						// becomes "2", without ".00".
						if(tip == 0) {
							str = Mathup(str, digit);
						}
						else if(tip == 1) {
							str = Roundup(str, digit);
						}
						else if(tip == 2) {
							if(digit == 0) str = s_temp[0];
							else str = s_temp[0] + "." + s_temp[1].Substring(0,digit);
						}
						if(com){
							if(str.Split(new char[]{'.'}).Length == 1)
							{
								return System.Text.RegularExpressions.Regex.Replace(
									str,
									@"(?<=\d)(?=(\d\d\d)+$)", ",",
									System.Text.RegularExpressions.RegexOptions.None);
							}
							else{
								return System.Text.RegularExpressions.Regex.Replace(
									str.Split(new char[]{'.'})[0],
									@"(?<=\d)(?=(\d\d\d)+$)", ",",
									System.Text.RegularExpressions.RegexOptions.None)
									+ "." + str.Split(new char[]{'.'})[1];
							}
						}
						else{
							if(str.Split(new char[]{'.'}).Length == 1)
							{
								return str;
							}
							else{
								return str.Split(new char[]{'.'})[0]+ "." +str.Split(new char[]{'.'})[1];
							}
						}
					}
				}
			}
			catch(Exception e){
				Dbconn.exception(e.ToString());
			}
			return str;
		}

		/// <summary>
		/// Rounds half away from zero by rounding the absolute value and restoring the sign. For
		/// example, -1.25 with 1 digit gives 12.5 + 0.5 = 13, so -1.3. Input that can't be parsed
		/// is returned unchanged.
		/// </summary>
		private string Roundup(string value, int digits)
		{
			try
			{
				double numdblValue = Convert.ToDouble(value);

				int sign = Math.Sign(numdblValue);

				double pl = Math.Pow(10.0, digits);

				double temp = Math.Floor(Math.Abs(numdblValue) * pl + 0.5);

				double result = sign * temp / pl;

				return result.ToString();
			}
			catch
			{
				return value;
			}
		}

		/// <summary>
		/// Adds 0.9 before flooring, so a remainder of at least 0.1 of the last digit rounds up and
		/// a smaller one is dropped. With 0 digits, 2.5 becomes 3 (2.5 + 0.9 = 3.4) and 2.05
		/// becomes 2 (2.05 + 0.9 = 2.95). Input that can't be parsed is returned unchanged.
		/// </summary>
		private string Mathup(string value, int digits)
		{
			try
			{
				double numdblValue = Convert.ToDouble(value);

				int sign = Math.Sign(numdblValue);

				double pl = Math.Pow(10.0, digits);

				double temp = Math.Floor(Math.Abs(numdblValue) * pl + 0.9);

				double result = sign * temp / pl;

				return result.ToString();
			}
			catch
			{
				return value;
			}
		}

		/// <summary>
		/// Whole-number formatting. A blank string is returned as given. With com true the value is
		/// rounded half away from zero and grouped, e.g. "1234567.5" becomes "1,234,568". With com
		/// false it is rounded up by Mathup with no grouping.
		/// </summary>
		private string com_clong(string aa, bool com)
		{
			if(aa.Trim() == "") return aa;
			try
			{
				if(com){
					return System.Text.RegularExpressions.Regex.Replace(
						Roundup(aa,0), @"(?<=\d)(?=(\d\d\d)+$)", ",",
						System.Text.RegularExpressions.RegexOptions.None);
				}
				else{
					return Mathup(aa,0);
				}

			}
			catch(Exception e){Dbconn.exception(e.ToString());}
			return aa;
		}

		/// <summary>
		/// Removes grouping commas, e.g. "1,234" becomes "1234".
		/// </summary>
		public string decom(string str)
		{
			return str.Replace(",", "");
		}

		/// <summary>
		/// Wired to both date editors, so the message goes to whichever editor raised KeyUp,
		/// through the sender's handle.
		/// </summary>
		private void Datetime_start_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// F4 를 누르면 날짜 입력창 상단에 
				// 달력 표시. 달력의 상단에 월별 이동
				// 달력의 일자를 click 하면 해당 일자 선택 & 현재 날짜 표시.
				if(e.KeyCode == Keys.F12)
					SendMessage(((System.Windows.Forms.Control)sender).Handle, 256, 115, 4063233);
			}
			catch(Exception e2){Dbconn.exception(e2.ToString());}
		}

		/// <summary>
		/// Opens the counterpart search with "OF" plus the type's last character, e.g. "write_04"
		/// gives "OF4". Button_31 is a SimpleButton, whose runtime type name is not "Button", so
		/// the current text is passed as the starting query.
		/// </summary>
		private void Button_31_Click(object sender, System.EventArgs e)
		{
			try{
				MULTISEARCH multi;
				if(sender.GetType().Name == "Button")
					multi = new MULTISEARCH("OF"+this.type.Substring(this.type.Length - 1,1), "", Dbconn);
				else
					multi = new MULTISEARCH("OF"+this.type.Substring(this.type.Length - 1,1), this.Textbox_01.Text, Dbconn);

				multi.ShowDialog(this);

				if(multi.DialogResult == DialogResult.OK){
					if(multi.select_num != ""){
						// The text is set before o_num because the TextChanged handler clears
						// o_num.
						this.Textbox_01.Text = multi.selectname;
						this.o_num = multi.select_num;
					}
				}

				multi = null;
			}
			catch(Exception e2){Dbconn.exception(e2.ToString());}
		}

		/// <summary>
		/// Any edit to the counterpart text drops the chosen id, so the next search filters only by
		/// what a picker sets.
		/// </summary>
		private void Textbox_onum_TextChanged(object sender, System.EventArgs e)
		{
			o_num = "";
		}

		/// <summary>
		/// Takes the id from quick_num at the same index as the clicked name, fills the text, hides
		/// the list and moves focus to the search button.
		/// </summary>
		private void Listbox_01_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.Listbox_01.Items.Count != 0)
			{
				if(Listbox_01.SelectedItems.Count != 0)
				{
					this.o_num = quick_num[this.Listbox_01.SelectedIndex].ToString();
					this.Textbox_01.Text = Listbox_01.SelectedItem.ToString();
					if(this.Listbox_01.Visible) this.Listbox_01.Visible = false;
					Button_ok.Focus();
				}
			}
		}

		/// <summary>
		/// Mirrors the highlighted name into the textbox while the user arrows through the list.
		/// SelectAll makes further typing replace it.
		/// </summary>
		private void Listbox_01_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if(this.Listbox_01.SelectedIndex != -1)
			{
				this.Textbox_01.Text = this.Listbox_01.SelectedItem.ToString();
				this.Textbox_01.SelectAll();
			}
		}

		/// <summary>
		/// Enter commits the selection, and Up on the first item returns to the textbox. With
		/// nothing selected, focus returns to the textbox and the list hides.
		/// </summary>
		private void Listbox_01_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(this.Listbox_01.SelectedIndex != -1)
			{
				if(e.KeyCode == Keys.Enter)
				{
					if(Listbox_01.SelectedItems.Count != 0)
					{
						this.o_num = quick_num[this.Listbox_01.SelectedIndex].ToString();
						this.Textbox_01.Text = Listbox_01.SelectedItem.ToString();
						this.Listbox_01.Visible = false;
						this.Button_ok.Focus();
					}
				}
				else if(e.KeyCode == Keys.Up && Listbox_01.SelectedItem == Listbox_01.Items[0])
				{
					this.Textbox_01.Focus();
					this.Textbox_01.SelectAll();
				}
			}
			else
			{
				this.Textbox_01.Focus();
				this.Listbox_01.Visible = false;
			}
		}

		/// <summary>
		/// The list and the textbox each hide the list on Leave unless focus moved to the other, so
		/// moving between them keeps it open.
		/// </summary>
		private void Listbox_01_Leave(object sender, System.EventArgs e)
		{
			if(!this.Textbox_01.Focused) this.Listbox_01.Visible = false;
		}

		private void Textbox_01_Leave(object sender, System.EventArgs e)
		{
			if(!this.Listbox_01.Focused)
			{
				if(this.Listbox_01.Visible) this.Listbox_01.Visible = false;
			}
		}

		private void Textbox_01_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// Keys.ProcessKey is reported while an IME is composing, so no search runs on
				// half-composed characters.
				if(e.KeyCode == Keys.ProcessKey) return;
				if(e.KeyCode == Keys.Up)
				{
					if(this.Listbox_01.Visible)
					{
						this.Listbox_01.Focus();				
						if(this.Listbox_01.Items.Count != 0) this.Listbox_01.SelectedItem = this.Listbox_01.Items[0];
					}
				}
				else if(e.KeyCode == Keys.Down){
					// Down always moves into the list and highlights its first item. Up only does
					// so when the list is already showing.
					Listbox_01.Focus();				
					if(this.Listbox_01.Items.Count != 0) this.Listbox_01.SelectedItem = this.Listbox_01.Items[0];
				}
				else if(e.KeyCode == Keys.F12)
				{
					try
					{
						MULTISEARCH multi;
						// On F12 the sender is the TextEdit, so the typed text seeds the search.
						// The kind used here is "OF" plus o_type, unlike Button_31.
						if(sender.GetType().Name == "Button")
							multi = new MULTISEARCH("OF" + this.o_type, "", Dbconn);
						else
							multi = new MULTISEARCH("OF" + this.o_type, this.Textbox_01.Text, Dbconn);

						multi.ShowDialog(this);

						if(multi.DialogResult == DialogResult.OK)
						{
							if(multi.select_num != "")
							{
								this.Textbox_01.Text = multi.selectname;
								this.o_num = multi.select_num;
							}
						}

						multi = null;
					}
					catch(Exception e2){Dbconn.exception(e2.ToString());}
				}
				else if(e.KeyCode == Keys.Enter)
				{
					this.Listbox_01.Visible = false;
					this.Button_ok.Focus();
				}
				else{
					try
					{
						// Any other key reruns the quick search on the full text. Column 0 of the
						// result is the id and "name" is the shown label, stored at matching
						// indexes. An empty text hides the list, and zero results show it empty.
						this.Listbox_01.Items.Clear();
						if(this.Textbox_01.Text.Trim() != "")
						{
							DataTable dt = new DataTable("aaa");

							dt = Dbconn.quick_search_office(this.Textbox_01.Text, this.o_type, 0);
							if(dt.Rows.Count != 0)
							{
								quick_num = new int[dt.Rows.Count];
								for(int i=0;i<dt.Rows.Count;i++){
									quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
									this.Listbox_01.Items.Add(dt.Rows[i]["name"]);
								}
							}
							this.Listbox_01.Visible = true;
						}
						else{
							if(this.Listbox_01.Visible) this.Listbox_01.Visible = false;
						}
					}
					catch(Exception e2){Dbconn.exception(e2.ToString());}
				}
			}
			catch(Exception e2){Dbconn.exception(e2.ToString());}
		}

		/// <summary>
		/// Finds the config row with the toggled caption and stores its visible value. A checked
		/// entry gets the row index plus 1, e.g. the third row gets 3, and an unchecked one gets
		/// "-1". ColumnGetVisible then reapplies every column.
		/// </summary>
		private void showitem_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// 체크되면서 체크되는 항목 세팅
			try
			{
				DevExpress.XtraBars.BarCheckItem check = e.Item as DevExpress.XtraBars.BarCheckItem;
				if(check == null) return;

				for(int i=0 ; i < ds.Tables[xml_type].Rows.Count ; i++)
				{
					if(ds.Tables[xml_type].Rows[i]["item"].ToString() == check.Caption)
					{
						if(check.Checked)
						{
							ds.Tables[xml_type].Rows[i]["visible"] = i+1;
						}
						else
						{
							ds.Tables[xml_type].Rows[i]["visible"] = "-1";
						}
						break;
					}
				}

				ColumnGetVisible();
			}
			catch(Exception e2){Dbconn.exception(e2.ToString());}
		}

		/// <summary>
		/// Sets the range from one month before now to now and reloads. AddMonths clamps the day
		/// when the earlier month is shorter.
		/// </summary>
		private void Button_quick_Click(object sender, System.EventArgs e)
		{
			this.Datetime_end.DateTime = DateTime.Now;
			this.Datetime_start.DateTime = this.Datetime_end.DateTime.AddMonths(-1);
			fill_data();
		}

		private void Panel_wait_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Brush br = new SolidBrush(Color.Black);
			e.Graphics.DrawString(clsCommon.Language_Hangul_Get("처리중입니다."),this.Font, br, 80, 10);
			e.Graphics.DrawString(clsCommon.Language_Hangul_Get("잠시만 기다려 주십시요..."),this.Font, br, 50, 28);

		}

		/// <summary>
		/// Centers the wait panel using a width of 280. A 1213-pixel form puts it at x = (1213 −
		/// 280) / 2 = 466, and forms under 280 wide put it at 10. Refresh paints it before the
		/// blocking load starts. The callers clear Main.running when they finish.
		/// </summary>
		private void show_wait()
		{
			if(this.Size.Width < 280) Panel_wait.Location = new System.Drawing.Point(10, Panel_wait.Location.Y);
			else Panel_wait.Location = new System.Drawing.Point((this.Size.Width - 280) / 2, Panel_wait.Location.Y);

			Panel_wait.Show();
			Panel_wait.Refresh();
			Main.running = true;
		}

		private void Listview_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			try
			{
				// Asks before re-checking a row that already has a stat_code; answering No
				// unchecks it again.
				if(e.Item.Checked)
				{
					if(this.dt_data.Rows[Convert.ToInt32(e.Item.ToolTipText)]["stat_code"].ToString() != "")
					{
						if(MessageBox.Show("이미 전송한 계산서 입니다. 재전송하시겠습니까?","정보",MessageBoxButtons.YesNo,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1) == DialogResult.No)
							e.Item.Checked = false;
					}
				}
			}
			catch(Exception e2) {Dbconn.exception(e2.ToString());}
		}
		/// <summary>
		/// Marks every row with an empty stat_code (never sent) with "2", the checked value the
		/// send loop looks for. DataSource must be a DataTable here.
		/// </summary>
		private void Menuitem_CheckAll_Click(object sender, System.EventArgs e)
		{
			foreach(DataRow dr in ((DataTable)this.gridMain.DataSource).Rows)
			{
				if(dr["stat_code"].ToString() == "")
					dr["checks"] = "2";
			}
		}
		/// <summary>
		/// Both buttons open a page path appended to Dbconn's homepage address.
		/// </summary>
		private void btnCharger_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("explorer.exe", Dbconn.strHomepage + @"board/bbs/program_point_link.php");
		}
		private void btn_error_manual_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("explorer.exe", Dbconn.strHomepage + @"share/php/etax_err_link.php");
		}
		private void btn_reflash_Click(object sender, System.EventArgs e)
		{
			this.point_reflash(-1);
		}
		/// <summary>
		/// Refreshes the id and the point balance. A balance of -1 means the account check failed:
		/// the form closes, or, before a handle exists, close_on_load defers the close to
		/// REGISTER_Load. A check point of -1 only refreshes the display. Otherwise at least 200
		/// points and at least the requested amount are needed. With a request of 50, a balance of
		/// 150 fails the first test and 250 passes.
		/// </summary>
		private bool point_reflash(int intCheckPoint)
		{
			try
			{
				this.lblEtaxId.Text = strWebId;
				int intCount = Dbbill.SMScheckCount(this.strWebId);
				if(intCount == -1)
				{
					MessageBox.Show(Dbconn.Language_Message_Get("REGISTER", "Message", "1"));
					if(this.IsHandleCreated) this.Close();
					else close_on_load = true;
					return false;
				}
				this.lblEtaxCount.Text = intCount.ToString();
				if(intCheckPoint == -1) return true;
				if(intCount < 200)
				{
					MessageBox.Show("충전된 포인트를 모두 사용하셨습니다(건당 200포인트). '요금충전'버튼을 눌러 포인트를 충전후 사용해주십시요.");
					return false;
				}
				if(intCount < intCheckPoint)
				{
					MessageBox.Show("전송하고자 하는 수보다 남아있는 포인트가 작습니다.  '요금충전'버튼을 눌러 충전후 사용해주십시요.");
					return false;
				}
				return true;
			}
			catch(Exception e){Dbconn.exception(e.ToString());}
			return false;
		}

		/// <summary>
		/// Opens the Word manual next to the executable with its associated program.
		/// </summary>
		private void btn_Manual_Click(object sender, System.EventArgs e)
		{
			ShellExecute(0, String.Empty, Application.StartupPath + "\\etax_manual.doc", String.Empty, String.Empty, 1);
		}

		/// <summary>
		/// Replaces stored codes with labels for write_04 and write_03 only, and other types show
		/// raw values. The row is looked up by list-source index, so sorting or filtering doesn't
		/// mismatch rows and labels.
		/// </summary>
		private void gviewMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			DataRow dr = dt_data.Rows[e.ListSourceRowIndex];

			if(type == "write_04")
			{
				switch(e.Column.FieldName)
				{
					case "stat_code":
						switch(dr["stat_code"].ToString())
						{
							case "01": // 접수대기
								e.DisplayText = "접수대기";
								break;

							case "02": // 국세청처리중(접수확인)
								// For a tax_option 3 row, code "02" shows as completed, not as
								// waiting.
								if(dr["tax_option"].ToString() == "3") e.DisplayText = "발행완료";
								else e.DisplayText = "국세청전송대기(접수확인)";
								break;

							case "03": // 접수거절
								e.DisplayText = "접수거절";
								break;
							case "04": // 삭제
								e.DisplayText = "삭제";
								break;
							case "05": // 발행취소(예약발행취소)
								e.DisplayText = "발행취소(예약발행취소)";
								break;
							case "06": // 결재대기
								e.DisplayText = "결재대기";
								break;
							case "07": // 국세청전송중
								e.DisplayText = "국세청처리중";
								break;
							case "08": // 역발행등록
								e.DisplayText = "역발행등록";
								break;
							case "09": // 임시저장
								e.DisplayText = "임시저장";
								break;

							case "99": // 국세청오류
								e.DisplayText = "국세청오류";
								break;
							case "00": // 발행완료
								e.DisplayText = "발행완료";
								break;
							case "66": // 예약발행
								e.DisplayText = "예약발행";
								break;
							case "88": // 삭제
								e.DisplayText = "삭제";
								break;
							// Any code not listed, including an empty code, shows as not yet sent.
							default: // 전송전
								e.DisplayText = "전송전";
								break;
						}
						break;
					case "tax_option":
						if(dr["tax_option"].ToString() == "3"){
							if(dr["tax_option_sub"].ToString() == "1") e.DisplayText = "수정계산서";
							else e.DisplayText = "계산서";
						}
						else
						{
							if(dr["tax_option_sub"].ToString() == "1") e.DisplayText = "수정세금계산서";
							else e.DisplayText = "세금계산서";
						}
						break;
					case "sbill":
						if(e.Value.ToString() == "0") e.DisplayText = "전송전";
						else e.DisplayText = "전송완료";
						break;
					case "company_state":
						if(e.Value.ToString() == "0") e.DisplayText = "미개봉";
						else e.DisplayText = "개봉완료";
						break;
					default:
						break;
				}
			}
			else if(type == "write_03")
			{
				switch(e.Column.FieldName)
				{
					case "stat_code":
						switch(dr["stat_code"].ToString())
						{
							case "1":
								e.DisplayText = "전송처리중";
								break;
							case "2":
								e.DisplayText = "전송완료";
								break;
							default: // 전송전
								e.DisplayText = "전송전";
								break;
						}
						break;
					case "company_state":
						if(e.Value.ToString() == "1") e.DisplayText = "개봉완료";
						else e.DisplayText = "미개봉";
						break;
					default:
						break;
				}
			}
		}

		private void gviewMain_DoubleClick(object sender, System.EventArgs e)
		{
			this.Menuitem_fix_Click(sender, e);			
		}

		private void BarButtonEtaxPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			new_print_fill();
		}

		private void BarButtonEtaxSubmit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// Requires both parts of the admin serial. Otherwise it shows a message; with both present
		/// it opens the service site maximized in Internet Explorer.
		/// </summary>
		private void BarButtonEtaxWeb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string[] admin = this.Dbconn.Db_load_admin_serial();
			if(admin[0] == "" || admin[1]=="")
			{
				MessageBox.Show(Dbconn.Language_Message_Get("REGISTER", "Message", "4"));
			}
			else
			{
				try
				{
					string url = "https://tax-service.example/";
					System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("IExplore.exe");
					info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
					info.Arguments = url;
					System.Diagnostics.Process.Start(info);
				}
				catch(Exception e2)
				{
					Dbconn.exception(e2.ToString());
				}
			}
		}

		/// <summary>
		/// Sends every row checked with "2" one at a time and collects the returned error text. An
		/// empty result means every send succeeded.
		/// </summary>
		private void BarButtonTranSubmit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				int SuppplyCount = 0;
				this.Button_ok.Focus();
				string[] admin = this.Dbconn.Db_load_admin_serial();
				if(admin[0] == "" || admin[1]=="")
				{
					MessageBox.Show(Dbconn.Language_Message_Get("REGISTER", "Message", "4"));
				}
				else
				{
					
					string err_str = "";
					// 재전송
					gridMain.EmbeddedNavigator.Buttons.DoClick(gridMain.EmbeddedNavigator.Buttons.EndEdit);
					foreach(DataRow dr in this.dt_data.Rows)
					{
						if(dr["checks"].ToString() == "2")
						{
							SuppplyCount++;
							// The points are rechecked before each row. When they run short, the
							// list reloads and the loop stops, and rows already sent stay sent.
							if(this.point_reflash(50)) err_str += Dbbill.tran_send_data(dr[0].ToString()); // 전송
							else
							{
								this.fill_data();
								return;
							}
						}
					}
					// With no errors, a success message (and a refreshed balance) is shown if
					// anything was sent, or another message if nothing was checked, and the list
					// reloads. With errors, the collected text is shown and the list is not
					// reloaded.
					if(err_str == "")
					{
						if(SuppplyCount > 0) 
						{
							this.point_reflash(-1);
							MessageBox.Show(Dbconn.Language_Message_Get("REGISTER", "Message", "2"));
						}
						else
						{
							MessageBox.Show(Dbconn.Language_Message_Get("REGISTER", "Message", "3"));
						}
						this.fill_data();
					}
					else
					{
						MessageBox.Show(err_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			catch(Exception e3)
			{
				this.Dbconn.exception(e3.ToString());
			}
		}

		private void BarButtonWidth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.gviewMain.BestFitColumns();
		}

		/// <summary>
		/// Ctrl+P prints the tax form for write_04 and write_05, prints the list for the other
		/// types, and does nothing for write_08. Ctrl+F searches, and Esc without Alt closes the
		/// form.
		/// </summary>
		private void REGISTER_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.Control)
			{
				if(e.KeyCode == System.Windows.Forms.Keys.P)
				{
					if(type != "write_08")
					{
						if(type == "write_04" || type == "write_05") this.new_print_fill();
						else this.print_fill();
					}
				}
				if(e.KeyCode == System.Windows.Forms.Keys.F)
				{
					this.Button_ok_Click(sender, e);
				}
			}
			else if(e.Alt == false)
			{
				if(e.KeyCode == System.Windows.Forms.Keys.Escape)
				{
					this.Close();
				}
			}
		}

		/// <summary>
		/// Closes first if setup failed. Otherwise it translates the bar, control and menu
		/// captions, keyed by the title and name captured before the title itself is translated,
		/// then fills the two lookups with their code lists and restores the saved window bounds.
		/// </summary>
		private void REGISTER_Load(object sender, System.EventArgs e)
		{
			if(close_on_load)
			{
				this.Close();
				return;
			}
			string name = this.Text;
			string group = this.Name.ToString();
			string language = "1";
			string divide = "1";
			this.Convert_Xtra_Language(this.barManager1);
			this.Convert_Language(this);
			this.Convert_Context_Language(this.SubMenu);
			this.Text = clsCommon.Language_Get(language, divide, name, group, this.Name);

			DataTable dt = new DataTable();
			dt.Columns.Add("editValue", typeof(string));
			dt.Columns.Add("displayText", typeof(string));

			dt.Rows.Add("01", "계약의 해제");
			dt.Rows.Add("02", "기재사항 착오 정정");
			dt.Rows.Add("03", "공급가액의 변동");
			dt.Rows.Add("04", "재화의 환입");
			dt.Rows.Add("05", "내국신용장 등 사후 개설");
			dt.Rows.Add("06", "착오에의한 이중발급");

			this.lookUpEdit1.Properties.DataSource = dt;
			this.lookUpEdit1.Properties.ValueMember = "editValue";
			this.lookUpEdit1.Properties.DisplayMember = "displayText";


			DataTable dt1 = new DataTable();
			dt1.Columns.Add("editValue", typeof(string));
			dt1.Columns.Add("displayText", typeof(string));

			dt1.Rows.Add("1", "발급");
			dt1.Rows.Add("2", "수정");

			this.lookUpEdit2.Properties.DataSource = dt1;
			this.lookUpEdit2.Properties.ValueMember = "editValue";
			this.lookUpEdit2.Properties.DisplayMember = "displayText";

			// The lookups start at the first reason code and mode "1", which is also newTaxMode's
			// initial value.
			this.lookUpEdit1.EditValue = "01";
			this.lookUpEdit2.EditValue = "1";

			SelvaLin_Common.Form_Location_Load(this, this.xml_type);
		}

		/// <summary>
		/// Recursively replaces each control's text with its translation. The type checks are
		/// tested in order and only the first match is used, and a lookup result of "None" leaves
		/// the text as it is.
		/// </summary>
		private void Convert_Language(System.Windows.Forms.Control ctl)
		{
			string name = this.Text;
			string group = this.Name.ToString();
			string language = "1";
			string divide = "1";
			string skip = string.Empty;

			try
			{
				foreach(System.Windows.Forms.Control ctls in ctl.Controls)
				{
					System.Windows.Forms.Button b = ctls as System.Windows.Forms.Button;
					System.Windows.Forms.GroupBox g = ctls as System.Windows.Forms.GroupBox;
					System.Windows.Forms.Label l = ctls as System.Windows.Forms.Label;
					System.Windows.Forms.LinkLabel ll = ctls as System.Windows.Forms.LinkLabel;
					System.Windows.Forms.CheckBox cb = ctls as System.Windows.Forms.CheckBox;

					DevExpress.XtraEditors.SimpleButton b1 = ctls as DevExpress.XtraEditors.SimpleButton;
					DevExpress.XtraEditors.LabelControl l1 = ctls as DevExpress.XtraEditors.LabelControl;
					DevExpress.XtraTab.XtraTabPage T1 = ctls as DevExpress.XtraTab.XtraTabPage;
					DevExpress.XtraEditors.GroupControl g1 = ctls as DevExpress.XtraEditors.GroupControl;
					DevExpress.XtraEditors.CheckEdit c1 = ctls as DevExpress.XtraEditors.CheckEdit;
					skip = "None";

					if(b != null)
					{
						skip = clsCommon.Language_Get(language, divide, name, group, ctls.Name.ToString());
						if(skip != "None") ctls.Text = skip;
					}
					else if(l != null)
					{
						skip = clsCommon.Language_Get(language, divide, name, group, ctls.Name.ToString());
						if(skip != "None") ctls.Text = skip;
					}
					else if(ll != null)
					{
						skip = clsCommon.Language_Get(language, divide, name, group, ctls.Name.ToString());
						if(skip != "None") ctls.Text = skip;
					}
					else if(cb != null)
					{
						skip = clsCommon.Language_Get(language, divide, name, group, ctls.Name.ToString());
						if(skip != "None") ctls.Text = skip;
					}
					else if(g != null)
					{
						skip = clsCommon.Language_Get(language, divide, name, group, ctls.Name.ToString());
						if(skip != "None") ctls.Text = skip;
					}
					else if(b1 != null)
					{
						skip = clsCommon.Language_Get(language, divide, name, group, ctls.Name.ToString());
						if(skip != "None") b1.Text = skip;
					}
					else if(l1 != null)
					{
						skip = clsCommon.Language_Get(language, divide, name, group, ctls.Name.ToString());
						if(skip != "None") l1.Text = skip;
					}
					else if(T1 != null)
					{
						skip = clsCommon.Language_Get(language, divide, name, group, ctls.Name.ToString());
						if(skip != "None") T1.Text = skip;
					}
					else if(g1 != null)
					{
						skip = clsCommon.Language_Get(language, divide, name, group, ctls.Name.ToString());
						if(skip != "None") g1.Text = skip;
					}
					else if(c1 != null)
					{
						skip = clsCommon.Language_Get(language, divide, name, group, ctls.Name.ToString());
						if(skip != "None") c1.Text = skip;
					}

					this.Convert_Language(ctls);
				}
			}
			catch(Exception em2)
			{
				this.exception(em2.ToString());
			}
		}

		/// <summary>
		/// 해당 폼의 Xtra컨트롤 언어를 변경하는 메소드
		/// </summary>
		/// <param name="ctl"></param>
		public void Convert_Xtra_Language(DevExpress.XtraBars.BarManager ctl)
		{
			string name = this.Text;
			string group = this.Name.ToString();
			string language = "1";
			string divide = "1";
			string skip1 = string.Empty;

			try
			{
				foreach(DevExpress.XtraBars.BarItem bar in ctl.Items)
				{
					skip1 = clsCommon.Language_Get(language, divide, name, group, bar.Name.ToString());
					if(skip1 != "None") bar.Caption = skip1;
				}
			}
			catch(Exception em2)
			{
				this.exception(em2.ToString());
			}
		}

		/// <summary>
		/// 해당 폼의 Context언어를 변경하는 메소드
		/// </summary>
		/// <param name="ctl"></param>
		private void Convert_Context_Language(System.Windows.Forms.ContextMenuStrip ctl)
		{
			string name = this.Text;
			string group = this.Name.ToString();
			string language = "1";
			string divide = "1";
			string skip1 = string.Empty;

			try
			{
				for(int a = 0; a < ctl.Items.Count; a++)
				{
					// 구분자 처리
					if(ctl.Items[a].GetType().Name != "ToolStripMenuItem") continue;
					skip1 = clsCommon.Language_Get(language, divide, name, group, ctl.Items[a].Name.ToString());
					if(skip1 != "None") ctl.Items[a].Text = skip1;
				}
			}
			catch(Exception em2)
			{
				this.exception(em2.ToString());
			}
		}
		/// <summary>
		/// Appends a timestamped entry to err.log, kept as an XML DataSet with a "log" table and a
		/// "list" column. The whole file is reread and rewritten each time, and any failure is
		/// ignored so logging can never throw.
		/// </summary>
		private void exception(string ee)
		{
			try
			{
				DataSet ds = new DataSet();
				if( new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists) ds.ReadXml(Application.StartupPath + "\\err.log");
				if(!ds.Tables.Contains("log")) ds.Tables.Add("log");
				if(!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");

				DataRow dr = ds.Tables["log"].NewRow();
				dr["list"] = DateTime.Now.ToString() + "\n" + ee;
				ds.Tables["log"].Rows.Add(dr);
				ds.WriteXml(Application.StartupPath + "\\err.log");
			}
			catch
			{

			}
		}


		/// <summary>
		/// Both test buttons share this handler, and newTaxExcute decides by the button's text. A
		/// translation applied by Convert_Language to these buttons would therefore change which
		/// branch runs.
		/// </summary>
		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
			newTaxExcute(btn.Text);
		}

		/// <summary>
		/// "1" means a new document; any other value comes from lookUpEdit2 and opens NewTax on
		/// NewTaxKey.
		/// </summary>
		string newTaxMode = "1";

		public string NewTaxMode
		{
			get
			{
				return newTaxMode;
			}
			set
			{
				newTaxMode = value;
			}
		}

		/// <summary>
		/// "발행테스트" opens NewTax, either new (key 0) or on the last clicked row's key, depending on
		/// the mode. "수정" always uses that key. "수정선택창" opens NewTaxModify for the focused row's
		/// first field with the reason code chosen in lookUpEdit1.
		/// </summary>
		public void newTaxExcute(string cmdText)
		{
			try
			{
				if(cmdText.Equals("발행테스트")){
					if(this.lookUpEdit2.EditValue != null)
					{
						if(newTaxMode.Equals("1")){
							NewTax frm = new NewTax(this.Dbconn, this, NewTaxMode, 0);
							frm.ShowDialog();
						}
						else{
							NewTax frm = new NewTax(this.Dbconn, this, NewTaxMode, NewTaxKey);
							frm.ShowDialog();
						}
					}
				}
				else if(cmdText.Equals("수정")){
					NewTax frm = new NewTax(this.Dbconn, this, NewTaxMode, NewTaxKey);
					frm.ShowDialog();
				}
				else if(cmdText.Equals("수정선택창"))
				{
					if(this.lookUpEdit1 != null)
					{
							if(this.gviewMain.RowCount == 0) return;
							DataRow drSel = this.gviewMain.GetFocusedDataRow();
							if(drSel == null) return;
							NewTaxModify frm = new NewTaxModify(this.Dbconn, this, Convert.ToInt64(drSel[0]), this.lookUpEdit1.EditValue.ToString());
							frm.ShowDialog();
					}
				}
			}
			catch (Exception e)
			{
				exception(e.Message);
			}
		}

		/// <summary>
		/// A null new value is ignored, so the mode keeps its last non-null value.
		/// </summary>
		private void lookUpEdit2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			if(e.NewValue == null)
				return;
			this.NewTaxMode = e.NewValue.ToString();
		}

		public long NewTaxKey{get;set;}

		/// <summary>
		/// Stores the focused row's num so that newTaxExcute can open that record.
		/// </summary>
		private void gviewMain_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
		{
			DataRow dr = this.gviewMain.GetFocusedDataRow();
			NewTaxKey = Convert.ToInt64(dr["num"]);
		}
	}
}
