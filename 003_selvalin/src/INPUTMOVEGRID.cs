/*
 * Shows one of three editable grids, chosen by the type code given to the constructor: basic_08
 * works on pass_unit and pass_price, basic_09 on nright and ngive, and basic_10 on pass_amt, each
 * with a pass_date. Rows come from DBCONN queries filtered by the search box. Edits are written
 * back one row at a time. When the current cell changes, the grid is entered or left, or the form
 * closes, the row being left is checked against a snapshot taken when it was entered. If it
 * changed, it is normalized and passed to the matching DBCONN update. The snapshot fields
 * save_num, save_count, save_price, save_price2, save_date and save_cell are shared by
 * Datagrid_CurrentCellChanged and the save_*, check_value_* and *_fix methods, and fill_* resets
 * them before rebinding. A suggestion list under the search box is rebuilt from quick-search
 * queries as the user types, and caught exceptions are appended to err.log by exception().
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace selvalin
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class INPUTMOVEGRID : XtraFormExtendtion
	{
		private System.Windows.Forms.ImageList i2;
		private System.Windows.Forms.ContextMenu Menus;
		private System.Windows.Forms.MenuItem Menuitem_insert;
		private System.Windows.Forms.MenuItem Menuitem_fix;
		private System.Windows.Forms.MenuItem Menuitem_del;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem item_file;
		private System.Windows.Forms.MenuItem item_close;
		private System.Windows.Forms.MenuItem item_help;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ListBox Listbox_office;
		private DevExpress.XtraEditors.PanelControl panel1;
		private DevExpress.XtraEditors.SimpleButton Button_search;
		private DevExpress.XtraEditors.SimpleButton Button_date_search;
		private DevExpress.XtraEditors.LabelControl Label_search;
		private DevExpress.XtraEditors.TextEdit Textbox_search;
		private DevExpress.XtraEditors.DateEdit Date_picker;
		private System.Windows.Forms.DataGrid Datagrid;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private DataGridColoredTextBoxColumn dataGridTextBoxColumn1;
		private DataGridColoredTextBoxColumn dataGridTextBoxColumn2;
		private DataGridColoredTextBoxColumn dataGridTextBoxColumn3;
		private DataGridColoredTextBoxColumn dataGridTextBoxColumn4;
		private DataGridColoredTextBoxColumn dataGridTextBoxColumn5;
		private DataGridColoredTextBoxColumn dataGridTextBoxColumn6;
		private DataGridColoredTextBoxColumn dataGridTextBoxColumn7;
		/// <summary>
		/// Cell the grid was on when the current snapshot was taken. The save_* methods move the
		/// grid back to it when the snapshotted row fails validation, so the user stays on the
		/// rejected value.
		/// </summary>
		private DataGridCell save_cell;
		/// <summary>
		/// Win32 SendMessage import; its only caller in this form is Date_picker_KeyUp.
		/// </summary>
		[DllImport("user32.dll")]
		static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
		/// <summary>
		/// Database helper passed in by the constructor. Every query, update, permission check and
		/// localized message in this form goes through it.
		/// </summary>
		DBCONN Dbconn;
		MAIN Main;
		/// <summary>
		/// Table bound to Datagrid, replaced on each fill_* call. Grid row numbers are used
		/// directly as indexes into dt.Rows. That holds while the view is unsorted and has no
		/// append row: the table style turns off header sorting, and fill_* turns off AllowNew and
		/// AllowDelete.
		/// </summary>
		DataTable dt;
		DataRow drs;
		/// <summary>
		/// Set after a validation message has been shown for the snapshotted row, so repeated
		/// checks of that row don't stack message boxes. Datagrid_CurrentCellChanged clears it each
		/// time it takes a new snapshot.
		/// </summary>
		bool block_double_massage=false;
		/// <summary>
		/// Index in dt.Rows of the row held in the snapshot fields below. -1 means there is no
		/// snapshot, and Datagrid_CurrentCellChanged then skips saving.
		/// </summary>
		int save_num=-1;
		/// <summary>
		/// Snapshot of pass_unit for basic_08. It is used to detect a change and is the value
		/// restored when new input fails. product_fix also sends it as the quantity before the
		/// edit.
		/// </summary>
		string save_count="";
		/// <summary>
		/// Snapshot of the main amount of the row: pass_price for basic_08, nright for basic_09 and
		/// pass_amt for basic_10. bank_fix also sends it as the balance before the edit.
		/// </summary>
		string save_price="";
		/// <summary>
		/// Snapshot of ngive, read only by the basic_09 path.
		/// </summary>
		string save_price2="";
		/// <summary>
		/// Snapshot of pass_date for all three types, compared and restored the same way as the
		/// amounts.
		/// </summary>
		string save_date="";

		public string serial;
		/// <summary>
		/// type picks which grid the form runs and is compared as a string in most handlers. id,
		/// group and type are the arguments of the permission check in can_open. icon names the
		/// embedded icon resource.
		/// </summary>
		string type,icon,id,group;
		/// <summary>
		/// Creates the grid column objects, then configures and fills the grid for the given type.
		/// Any other type leaves the grid without a table style or rows, and attaches no list box
		/// handlers. Exceptions during setup are logged rather than thrown, so the form can open
		/// only partly configured.
		/// </summary>
		public INPUTMOVEGRID(string type,MAIN mainform,string id,DBCONN Dbconn)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The table style and column objects are created here, not in InitializeComponent. The
			// setting_grid_* methods then set headers, mappings and widths per type; basic_09 and
			// basic_10 attach only the first five columns.
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new DataGridColoredTextBoxColumn();
			this.dataGridTextBoxColumn2 = new DataGridColoredTextBoxColumn();
			this.dataGridTextBoxColumn3 = new DataGridColoredTextBoxColumn();
			this.dataGridTextBoxColumn4 = new DataGridColoredTextBoxColumn();
			this.dataGridTextBoxColumn5 = new DataGridColoredTextBoxColumn();
			this.dataGridTextBoxColumn6 = new DataGridColoredTextBoxColumn();
			this.dataGridTextBoxColumn7 = new DataGridColoredTextBoxColumn();
			// Replaces the designer's fixed default, so the date applied by
			// Button_date_search_Click starts at the current date.
			this.Date_picker.DateTime = System.DateTime.Now;

			try
			{
				style(this); // 각종 버튼, 라벨들은 style을 시스템 style로 변경

				Main=mainform;
				this.group="초기이월정보";
				this.id=id;
				this.type=type;	//원장 분류 
				this.Dbconn=Dbconn;
				

				// Opens the OLE DB connection only when Oledb_run reports true. The result of
				// Oledb_Open is not checked.
				if(Dbconn.Oledb_run())Dbconn.Oledb_Open();
			
				//*****제품 원장 ****
				if (type=="basic_08")
				{
					// Each branch runs the same sequence: set the search label, attach the list
					// and search box handlers, build the table style, load the rows, then set the
					// form icon from the code in icon.
					this.Label_search.Text="상품명:";
					event_conect();
					setting_grid_product();
					fill_product();
					this.icon="022";
					set_icon();
				}


					//*****업체 원장 ****
				else if (type=="basic_09")
				{
					this.Label_search.Text="업체명:";
					event_conect();
					setting_grid_nright();
					fill_nright();
					this.icon="023";
					set_icon();
				}
				//*******계좌 원장 ****
				else if (type=="basic_10")
				{
					this.Label_search.Text="은행명:";
					event_conect();
					setting_grid_bank();
					fill_bank();
					this.icon="025";
					set_icon();

				}
			

			}

			catch(Exception e)
			{
				// Construction errors go to err.log; the caller gets no exception.
				exception(e.ToString());
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// <summary>
		/// Loads the icon from an embedded resource named icons.&lt;icon&gt;.ico. The Icon(Type,
		/// string) constructor looks it up through this type's assembly and namespace. A missing
		/// resource is logged and the default icon is kept.
		/// </summary>
		private void set_icon()
		{
			try
			{
				this.Icon=new System.Drawing.Icon(this.GetType(), "icons."+icon+".ico");
			}

			catch(Exception e)
			{
				exception(e.ToString());
			}
		}
		/// <summary>
		/// Called once from the constructor for each of the three known types. The handlers make
		/// the suggestion list behave as a dropdown of the search box. Calling this a second time
		/// would attach every handler twice.
		/// </summary>
		private void event_conect()
		{
			Listbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(Listbox_office_KeyUp);
			Listbox_office.SelectedValueChanged+=new EventHandler(Listbox_office_SelectedValueChanged);
			Listbox_office.MouseUp+=new MouseEventHandler(Listbox_office_MouseUp);
			Listbox_office.Leave+=new EventHandler(Listbox_office_Leave);
			Textbox_search.Leave+=new EventHandler(Textbox_search_Leave);
			

		}
		/// <summary>
		/// Returns the inverse of Dbconn.can_open. When that call reports true, the form shows the
		/// localized restriction message and returns false; an exception also returns false.
		/// </summary>
		public bool can_open() // 해당하는 폼을 열수 있으면 true, 없으면 false
		{
			try
			{//					(사용자id, 서브그룹이름, 해당폼이름)
				if(Dbconn.can_open(id,group,type)){
					MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS","Message","1"),"Authority Limit", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				};
			}
			catch(Exception e)
			{
				exception(e.ToString());
				return false;
			}
			return true;

		}
		/// <summary>
		/// Walks the control tree depth first and sets FlatStyle.System on each standard WinForms
		/// Button and Label. Other control types are only descended into.
		/// </summary>
		private void style(Control parent)
		{
			try
			{
				foreach (Control ctrl in parent.Controls)
				{
					System.Windows.Forms.Button b = ctrl as System.Windows.Forms.Button;
					System.Windows.Forms.Label l = ctrl as System.Windows.Forms.Label;
					if (b != null) b.FlatStyle = System.Windows.Forms.FlatStyle.System;
					else if (l != null) l.FlatStyle = System.Windows.Forms.FlatStyle.System;
					style(ctrl);
				}
			}
			catch(Exception e)
			{
				exception(e.ToString());
			}
		}

		/// <summary>
		/// Grid layout for basic_09. DataGrid uses a style only when the bound table's TableName
		/// equals its MappingName, so Db_move_nright_new must return a table named buysell. The
		/// code and name columns are read-only; pass_date, nright and ngive can be edited.
		/// </summary>
		private void setting_grid_nright()
		{ 
			this.Button_date_search.Visible=true;
			this.Date_picker.Visible=true;
			
			this.Datagrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.dataGridTableStyle1 });
			
			this.dataGridTableStyle1.AllowSorting = false;
			this.dataGridTableStyle1.DataGrid = this.Datagrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {  this.dataGridTextBoxColumn1, this.dataGridTextBoxColumn2, this.dataGridTextBoxColumn3, this.dataGridTextBoxColumn4,  this.dataGridTextBoxColumn5});
			this.dataGridTableStyle1.MappingName = "buysell";
			this.dataGridTableStyle1.RowHeadersVisible = false;
			this.dataGridTableStyle1.GridLineColor=Color.Gray;
			this.dataGridTextBoxColumn1.HeaderText = clsCommon.Language_Hangul_Get("업체코드");
			this.dataGridTextBoxColumn1.MappingName = "ocode";
			this.dataGridTextBoxColumn1.NullText = "";
			this.dataGridTextBoxColumn1.Width = 150;
			this.dataGridTextBoxColumn1.ReadOnly=true;
			this.dataGridTextBoxColumn2.HeaderText = clsCommon.Language_Hangul_Get("업체명");
			this.dataGridTextBoxColumn2.MappingName = "onames";
			this.dataGridTextBoxColumn2.NullText = "";
			this.dataGridTextBoxColumn2.Width = 200;
			this.dataGridTextBoxColumn2.ReadOnly=true;
			this.dataGridTextBoxColumn3.HeaderText =clsCommon.Language_Hangul_Get("이월일자"); 
			this.dataGridTextBoxColumn3.MappingName = "pass_date";
			// NullText only changes what an empty cell shows; the value stays null until the
			// check_value_* method writes the current date into it. ToString("u") starts with
			// yyyy-MM-dd, so the first 10 characters are the date.
			this.dataGridTextBoxColumn3.NullText = System.DateTime.Now.ToString("u").Substring(0,10);
			this.dataGridTextBoxColumn3.Width = 100;

			this.dataGridTextBoxColumn4.HeaderText = clsCommon.Language_Hangul_Get("미수금");
			this.dataGridTextBoxColumn4.MappingName = "nright";
			this.dataGridTextBoxColumn4.NullText = "0";
			this.dataGridTextBoxColumn4.Width = 120;
			this.dataGridTextBoxColumn4.apply=true;
			

			this.dataGridTextBoxColumn5.HeaderText = clsCommon.Language_Hangul_Get("미지급금");
			this.dataGridTextBoxColumn5.MappingName = "ngive";
			this.dataGridTextBoxColumn5.NullText = "0";
			this.dataGridTextBoxColumn5.Width = 120;
			this.dataGridTextBoxColumn5.apply=true;
			
		}
		/// <summary>
		/// Grid layout for basic_08, used when the bound table is named product. It has seven
		/// columns, and only pass_date, pass_unit and pass_price can be edited.
		/// </summary>
		private void setting_grid_product()
		{ 
			this.Button_date_search.Visible=true;
			this.Date_picker.Visible=true;
			
			this.Datagrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.dataGridTableStyle1 });
			
			this.dataGridTableStyle1.AllowSorting = false;
			this.dataGridTableStyle1.DataGrid = this.Datagrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {  this.dataGridTextBoxColumn1,  this.dataGridTextBoxColumn2,  this.dataGridTextBoxColumn3,  this.dataGridTextBoxColumn4,  this.dataGridTextBoxColumn5,  this.dataGridTextBoxColumn6,  this.dataGridTextBoxColumn7 });
			this.dataGridTableStyle1.MappingName = "product";
			this.dataGridTableStyle1.RowHeadersVisible = false;
			this.dataGridTableStyle1.GridLineColor=Color.Gray;
			this.dataGridTextBoxColumn1.HeaderText = clsCommon.Language_Hangul_Get("상품코드");
			this.dataGridTextBoxColumn1.MappingName = "pcode";
			this.dataGridTextBoxColumn1.NullText = "";
			this.dataGridTextBoxColumn1.Width = 100;
			this.dataGridTextBoxColumn1.ReadOnly=true;
			this.dataGridTextBoxColumn2.HeaderText = clsCommon.Language_Hangul_Get("상품명");
			this.dataGridTextBoxColumn2.MappingName = "pname";
			this.dataGridTextBoxColumn2.NullText = "";
			this.dataGridTextBoxColumn2.Width = 200;
			this.dataGridTextBoxColumn2.ReadOnly=true;
			this.dataGridTextBoxColumn3.HeaderText =clsCommon.Language_Hangul_Get("규격"); 
			this.dataGridTextBoxColumn3.MappingName = "pstandard";
			this.dataGridTextBoxColumn3.NullText = "";
			this.dataGridTextBoxColumn3.Width = 130;
			this.dataGridTextBoxColumn3.ReadOnly=true;
			this.dataGridTextBoxColumn4.HeaderText = clsCommon.Language_Hangul_Get("상세규격"); 
			this.dataGridTextBoxColumn4.MappingName = "pdstandard";
			this.dataGridTextBoxColumn4.NullText = "";
			this.dataGridTextBoxColumn4.Width = 150;
			this.dataGridTextBoxColumn4.ReadOnly=true;
			this.dataGridTextBoxColumn5.HeaderText = clsCommon.Language_Hangul_Get("이월일자");
			this.dataGridTextBoxColumn5.MappingName = "pass_date";
			this.dataGridTextBoxColumn5.NullText = System.DateTime.Now.ToString("u").Substring(0,10);
			this.dataGridTextBoxColumn5.Width = 100;
			this.dataGridTextBoxColumn6.HeaderText = clsCommon.Language_Hangul_Get("이월수량");
			this.dataGridTextBoxColumn6.MappingName = "pass_unit";
			this.dataGridTextBoxColumn6.NullText = "0";
			this.dataGridTextBoxColumn6.Width = 100;
			this.dataGridTextBoxColumn6.apply=true;

			this.dataGridTextBoxColumn7.HeaderText = clsCommon.Language_Hangul_Get("이월단가");
			this.dataGridTextBoxColumn7.MappingName = "pass_price";
			this.dataGridTextBoxColumn7.NullText = "0";
			this.dataGridTextBoxColumn7.Width = 140;
			this.dataGridTextBoxColumn7.apply=true;
			this.Datagrid.Refresh();
		}
		/// <summary>
		/// Grid layout for basic_10, used when the bound table is named bank. Only pass_date and
		/// pass_amt can be edited.
		/// </summary>
		private void setting_grid_bank()
		{ 
			this.Button_date_search.Visible=true;
			this.Date_picker.Visible=true;
			
			this.Datagrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.dataGridTableStyle1 });
			
			this.dataGridTableStyle1.AllowSorting = false;
			this.dataGridTableStyle1.DataGrid = this.Datagrid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {  this.dataGridTextBoxColumn1, this.dataGridTextBoxColumn2, this.dataGridTextBoxColumn3, this.dataGridTextBoxColumn4,  this.dataGridTextBoxColumn5});
			this.dataGridTableStyle1.MappingName = "bank";
			this.dataGridTableStyle1.RowHeadersVisible = false;
			this.dataGridTableStyle1.GridLineColor=Color.Gray;
			this.dataGridTextBoxColumn1.HeaderText = clsCommon.Language_Hangul_Get("계좌코드");
			this.dataGridTextBoxColumn1.MappingName = "bank_code";
			this.dataGridTextBoxColumn1.NullText = "";
			this.dataGridTextBoxColumn1.Width = 100;
			this.dataGridTextBoxColumn1.ReadOnly=true;
			this.dataGridTextBoxColumn2.HeaderText = clsCommon.Language_Hangul_Get("은행명");
			this.dataGridTextBoxColumn2.MappingName = "bank_name";
			this.dataGridTextBoxColumn2.NullText = "";
			this.dataGridTextBoxColumn2.Width = 250;
			this.dataGridTextBoxColumn2.ReadOnly=true;
			this.dataGridTextBoxColumn3.HeaderText = clsCommon.Language_Hangul_Get("계좌번호");
			this.dataGridTextBoxColumn3.MappingName = "bank_acount";
			this.dataGridTextBoxColumn3.NullText = "";
			this.dataGridTextBoxColumn3.Width = 250;
			this.dataGridTextBoxColumn3.ReadOnly=true;
			this.dataGridTextBoxColumn4.HeaderText = clsCommon.Language_Hangul_Get("이월일자");
			this.dataGridTextBoxColumn4.MappingName = "pass_date";
			this.dataGridTextBoxColumn4.NullText = System.DateTime.Now.ToString("u").Substring(0,10);
			this.dataGridTextBoxColumn4.Width = 100;


			this.dataGridTextBoxColumn5.HeaderText = clsCommon.Language_Hangul_Get("이월계좌잔고");
			this.dataGridTextBoxColumn5.MappingName = "pass_amt";
			this.dataGridTextBoxColumn5.NullText = "0";
			this.dataGridTextBoxColumn5.Width = 170;
			this.dataGridTextBoxColumn5.apply=true;
		}

		/// <summary>
		/// Reloads the basic_08 rows from Db_move_product_new using the trimmed search text, which
		/// is an empty string when the box is blank. The snapshot is reset first, with save_num at
		/// -1. The call to Datagrid_CurrentCellChanged at the end therefore only snapshots the
		/// current row of the new table and saves nothing from the old one.
		/// </summary>
		private void fill_product()
		{ 
			try
			{
				Datagrid.Refresh();	// 그리드를 초기화
				save_num=-1;
				save_count="0";
				save_date="";
				save_price="0";

				// This empty table is replaced by the query result; the TableName that matters for
				// the table style is the one the query returns.
				dt=new DataTable("product");
				if(Textbox_search.Text.Trim()=="")dt=Dbconn.Db_move_product_new("");
				else dt=Dbconn.Db_move_product_new(Textbox_search.Text.Trim());
				// With no append row and no delete, each grid row index stays a valid index into
				// dt.Rows.
				dt.DefaultView.AllowDelete=false;
				dt.DefaultView.AllowNew=false;
				Datagrid.DataSource=dt;
				// Skipped when the query returns no rows.
				if(dt.Rows.Count!=0)Datagrid_CurrentCellChanged(new Object(),new EventArgs());
			}
			catch(Exception e)
			{
				exception(e.ToString());
			}
		}
		/// <summary>
		/// Same steps as fill_product for basic_09, using Db_move_nright_new. save_price2 is not
		/// reset here.
		/// </summary>
		private void fill_nright()
		{ 
			try
			{
				Datagrid.Refresh();	// 그리드를 초기화
				save_num=-1;
				save_count="0";
				save_date="";
				save_price="0";
				dt=new DataTable("nright");
				if(Textbox_search.Text.Trim()=="")dt=Dbconn.Db_move_nright_new("");
				else dt=Dbconn.Db_move_nright_new(Textbox_search.Text.Trim());
				dt.DefaultView.AllowDelete=false;
				dt.DefaultView.AllowNew=false;
				Datagrid.DataSource=dt;
				if(dt.Rows.Count!=0)Datagrid_CurrentCellChanged(new Object(),new EventArgs());
			}
			catch(Exception e)
			{
				exception(e.ToString());
			}
		}
		/// <summary>
		/// Same steps as fill_product for basic_10, using Db_move_bank_new.
		/// </summary>
		private void fill_bank()
		{ 
			try
			{
				Datagrid.Refresh();	// 그리드를 초기화
				save_num=-1;
				save_count="0";
				save_date="";
				save_price="0";
				dt=new DataTable("bank");
				if(Textbox_search.Text.Trim()=="")dt=Dbconn.Db_move_bank_new("");
				else dt=Dbconn.Db_move_bank_new(Textbox_search.Text.Trim());
				dt.DefaultView.AllowDelete=false;
				dt.DefaultView.AllowNew=false;
				Datagrid.DataSource=dt;
				if(dt.Rows.Count!=0)Datagrid_CurrentCellChanged(new Object(),new EventArgs());
			}
			catch(Exception e)
			{
				exception(e.ToString());
			}
		}
		/// <summary>
		/// Writes back the snapshotted basic_08 row when it passes check_value_product and differs
		/// from the snapshot. Quantity and price are first normalized through com with grouping
		/// off; for example, with two decimals and rounding mode 1, 1234.567 becomes 1234.57.
		/// product_fix then sends the row. When there is no snapshot or the check fails, the grid
		/// goes back to save_cell.
		/// </summary>
		private void save_product()
		{
			try
			{
				if(save_num!=-1 && check_value_product())
				{
					// The comparison is on the string forms, so a value retyped unchanged causes
					// no database call.
					if(save_count==dt.Rows[save_num]["pass_unit"].ToString()  && save_price== dt.Rows[save_num]["pass_price"].ToString() && save_date == dt.Rows[save_num]["pass_date"].ToString())
					{
					}
					else
					{
						dt.Rows[save_num]["pass_unit"]=com(dt.Rows[save_num]["pass_unit"].ToString(),false,"unit");
						dt.Rows[save_num]["pass_price"]=com(dt.Rows[save_num]["pass_price"].ToString(),false,"price");
						product_fix(save_num);
					}
		

				}
				else
				{
					try
					{
						// If save_cell differs from the current cell, setting it raises
						// CurrentCellChanged again.
						Datagrid.CurrentCell=save_cell;
					}
					catch(Exception e)
					{
						exception(e.ToString());
					}
				}

			}

			catch(Exception e)
			{
				exception(e.ToString());
			}

		}

		/// <summary>
		/// basic_09 counterpart of save_product. When nright, ngive or pass_date differs from the
		/// snapshot, both amounts are replaced by the result of Dbconn.ConvertInt64 and nright_fix
		/// writes them. A failed check sends the grid back to save_cell.
		/// </summary>
		private void save_nright()
		{
			try
			{
				if(check_value_nright())
				{
					if( save_price == dt.Rows[save_num]["nright"].ToString() &&  save_price2 == dt.Rows[save_num]["ngive"].ToString() && save_date == dt.Rows[save_num]["pass_date"].ToString())
					{
					}
					else
					{
						dt.Rows[save_num]["nright"]=Dbconn.ConvertInt64(dt.Rows[save_num]["nright"].ToString());
						dt.Rows[save_num]["ngive"]=Dbconn.ConvertInt64(dt.Rows[save_num]["ngive"].ToString());
						nright_fix(save_num);
					}
				}
				else
				{
					try
					{
						Datagrid.CurrentCell=save_cell;
					}
					catch(Exception e)
					{
						exception(e.ToString());
					}
				}

			}

			catch(Exception e)
			{
				exception(e.ToString());
			}

		}
		/// <summary>
		/// basic_10 counterpart. A pass_amt of exactly "0" skips check_value_bank, so the date is
		/// not checked in that case. A changed row has pass_amt rounded to a whole number through
		/// com_clong with grouping off (1500.3 becomes 1501) before bank_fix writes it.
		/// </summary>
		private void save_bank()
		{
			try
			{
				if((dt.Rows[save_num]["pass_amt"].ToString()=="0" )|| check_value_bank())
				{
					if(save_price== dt.Rows[save_num]["pass_amt"].ToString() && save_date == dt.Rows[save_num]["pass_date"].ToString())
					{
					}
					else
					{
						dt.Rows[save_num]["pass_amt"]=com_clong(dt.Rows[save_num]["pass_amt"].ToString(),false);
						bank_fix(save_num);
					}
		

				}
				else
				{
					try
					{
						Datagrid.CurrentCell=save_cell;
					}
					catch(Exception e)
					{
						exception(e.ToString());
					}
				}

			}

			catch(Exception e)
			{
				exception(e.ToString());
			}

		}

		
		/// <summary>
		/// Sends the row's pass_unit, pass_price and pass_date to Db_move_product_update, with
		/// save_count as the quantity before the edit. The row's RowError text is passed as the
		/// first and last argument. A failure is logged, and the grid row keeps its edited values.
		/// </summary>
		private void product_fix(int select_num)
		{
			try
			{
				Dbconn.Db_move_product_update(dt.Rows[select_num].RowError,dt.Rows[select_num]["pass_unit"].ToString(),dt.Rows[select_num]["pass_price"].ToString(),dt.Rows[select_num]["pass_date"].ToString(),save_count,dt.Rows[select_num].RowError);



			}

			catch(Exception e)
			{
				exception(e.ToString());
			}
		}
		/// <summary>
		/// Writes the two amounts in two separate Db_move_nright_update calls. Each call gets the
		/// row's RowError text, onames, pass_date and a different numeric code. If the second call
		/// throws, the first has already been made.
		/// </summary>
		private void nright_fix(int select_num)
		{
			try
			{
				Dbconn.Db_move_nright_update(dt.Rows[select_num].RowError
					,dt.Rows[select_num]["onames"].ToString()
					,dt.Rows[select_num]["nright"].ToString()
					,dt.Rows[select_num]["pass_date"].ToString()
					,92);

				Dbconn.Db_move_nright_update(dt.Rows[select_num].RowError
					,dt.Rows[select_num]["onames"].ToString()
					,dt.Rows[select_num]["ngive"].ToString() 
					,dt.Rows[select_num]["pass_date"].ToString()
					,91);


			}

			catch(Exception e)
			{
				exception(e.ToString());
			}
		}
		/// <summary>
		/// Sends bank_name, bank_acount, the new pass_amt and pass_date to Db_move_bank_update,
		/// along with save_price (the balance before the edit) and the row's RowError text.
		/// </summary>
		private void bank_fix(int select_num)
		{
			try
			{
				Dbconn.Db_move_bank_update(dt.Rows[select_num].RowError
					,dt.Rows[select_num]["bank_name"].ToString()
					,dt.Rows[select_num]["bank_acount"].ToString()
					,dt.Rows[select_num]["pass_amt"].ToString()
					,dt.Rows[select_num]["pass_date"].ToString()
					,save_price);
				
			}

			catch(Exception e)
			{
				exception(e.ToString());
			}
		}
		/// <summary>
		/// Form shortcuts: Ctrl+F reruns the search. Without Ctrl or Alt, Escape closes the form,
		/// which saves the current row through the FormClosing handler; F5 repaints, and F1 opens
		/// the help file at a keyword.
		/// </summary>
		private void INPUTMOVEGRID_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control)
			{
				if (e.KeyCode == Keys.F)
				{
					Button_search_Click(new Object(), new EventArgs());
				}
			}
			else if (!e.Alt)
			{
				if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
					this.Close();
				} 
				else if (e.KeyCode == System.Windows.Forms.Keys.F5) {
					// Control.Refresh only repaints; it does not reload rows from the database.
					this.Refresh();
				} 
				else if (e.KeyCode == System.Windows.Forms.Keys.F1) {
					System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath+"\\probe.chm", System.Windows.Forms.HelpNavigator.KeywordIndex, "초기이월작업");
				}
			}
		}
		private bool check_value_product()
		{
			// Blank amounts are written back as 0, so an emptied cell saves as zero instead of
			// failing.
			if(dt.Rows[save_num]["pass_unit"].ToString().Trim()=="")dt.Rows[save_num]["pass_unit"]=0;
			if(dt.Rows[save_num]["pass_price"].ToString().Trim()=="")dt.Rows[save_num]["pass_price"]=0;

			if(num_check(dt.Rows[save_num]["pass_unit"].ToString()))
			{

				try
				{
					Convert.ToDouble(dt.Rows[save_num]["pass_unit"].ToString());
				}
				catch
				{	
					// The message and the restore happen only while the flag is clear; the method
					// returns false either way.
					if(!block_double_massage)
					{
						MessageBox.Show("'"+dt.Rows[save_num]["pass_unit"].ToString()+"' "+Dbconn.Language_Message_Get("INPUTMOVEGRID","Message","1"));
						dt.Rows[save_num]["pass_unit"]=save_count;
					}
					block_double_massage=true;
					return false;
				}
				if(num_check(dt.Rows[save_num]["pass_price"].ToString()))
				{
					try
					{
						Convert.ToDouble(dt.Rows[save_num]["pass_price"].ToString());
					}
					catch
					{	
						if(!block_double_massage)
						{
							MessageBox.Show("'"+dt.Rows[save_num]["pass_price"].ToString()+"' "+Dbconn.Language_Message_Get("INPUTMOVEGRID","Message","1"));
							dt.Rows[save_num]["pass_price"]=save_price;
						}
						block_double_massage=true;
						return false;
					}
					try
					{
						if(dt.Rows[save_num]["pass_date"].ToString()=="")
						{
							// A blank date is filled with the current date and counts as valid.
							dt.Rows[save_num]["pass_date"]= DateTime.Now.ToString("u").Substring(0,10);
						}
						else Convert.ToDateTime(dt.Rows[save_num]["pass_date"].ToString());
						return true;
					}
					catch
					{	
						if(!block_double_massage)
						{
							MessageBox.Show("'"+dt.Rows[save_num]["pass_date"].ToString()+"' "+Dbconn.Language_Message_Get("INPUTMOVEGRID","Message","2"));
							dt.Rows[save_num]["pass_date"]=save_date;
						}
						block_double_massage=true;
						return false;
					}


				}
				else
				{
					if(!block_double_massage)
					{
						MessageBox.Show("'"+dt.Rows[save_num]["pass_price"].ToString()+"' "+Dbconn.Language_Message_Get("INPUTMOVEGRID","Message","2"));
						dt.Rows[save_num]["pass_price"]=save_price;
					}
					block_double_massage=true;
					return false;
				}
			}
			else
			{
				if(!block_double_massage)
				{
					MessageBox.Show("'"+dt.Rows[save_num]["pass_unit"].ToString()+"' "+Dbconn.Language_Message_Get("INPUTMOVEGRID","Message","2"));
					dt.Rows[save_num]["pass_unit"]=save_count;

				}
				block_double_massage=true;
				return false;
			}
		}


		/// <summary>
		/// Checks nright and ngive like check_value_product, but with Dbconn.ConvertInt64, and
		/// restores from save_price and save_price2. Both amounts are checked even after one fails,
		/// and block_double_massage is never set. The date step decides the return: true when the
		/// date is blank (and then filled with today) or parses, otherwise the value of check.
		/// </summary>
		private bool check_value_nright()
		{
			bool check=true;
			if(dt.Rows[save_num]["nright"].ToString().Trim()=="")dt.Rows[save_num]["nright"]=0;
			if(dt.Rows[save_num]["ngive"].ToString().Trim()=="")dt.Rows[save_num]["ngive"]=0;
			if(num_check(dt.Rows[save_num]["nright"].ToString()))
			{

				try
				{
					Dbconn.ConvertInt64(dt.Rows[save_num]["nright"].ToString());
				}
				catch
				{	
					if(!block_double_massage)
					{
						MessageBox.Show("'"+dt.Rows[save_num]["nright"].ToString()+"' "+Dbconn.Language_Message_Get("INPUTMOVEGRID","Message","1"));
						dt.Rows[save_num]["nright"]=save_price;
						check=false;
					}
				}
			}
			else
			{
				if(!block_double_massage)
				{
					MessageBox.Show("'"+dt.Rows[save_num]["nright"].ToString()+"' "+Dbconn.Language_Message_Get("INPUTMOVEGRID","Message","2"));
					dt.Rows[save_num]["nright"]=save_price;
				}
			}
			if(num_check(dt.Rows[save_num]["ngive"].ToString()))
			{

				try
				{
					Dbconn.ConvertInt64(dt.Rows[save_num]["ngive"].ToString());
				}
				catch
				{	
					if(!block_double_massage)
					{
						MessageBox.Show("'"+dt.Rows[save_num]["ngive"].ToString()+"' "+Dbconn.Language_Message_Get("INPUTMOVEGRID","Message","1"));
						dt.Rows[save_num]["ngive"]=save_price2;
						check=false;
					}
				}
			}
			else
			{
				if(!block_double_massage)
				{
					MessageBox.Show("'"+dt.Rows[save_num]["ngive"].ToString()+"' "+Dbconn.Language_Message_Get("INPUTMOVEGRID","Message","2"));
					dt.Rows[save_num]["ngive"]=save_price2;
					check=false;
				}
			}
			try
			{
				if(dt.Rows[save_num]["pass_date"].ToString()=="")
				{
					dt.Rows[save_num]["pass_date"]= DateTime.Now.ToString("u").Substring(0,10);
				}
				else Convert.ToDateTime(dt.Rows[save_num]["pass_date"].ToString());
				return true;
			}
			catch
			{	
				if(!block_double_massage)
				{
					MessageBox.Show("'"+dt.Rows[save_num]["pass_date"].ToString()+"' "+Dbconn.Language_Message_Get("INPUTMOVEGRID","Message","2"));
					dt.Rows[save_num]["pass_date"]=save_date;
					check=false;
				}
				return check;
			}


		}
		/// <summary>
		/// Checks pass_amt, then pass_date, for basic_10, like check_value_product but with
		/// ConvertInt64. Text rejected by num_check is restored to save_price without a message,
		/// unlike the other failures here.
		/// </summary>
		private bool check_value_bank()
		{
			if(dt.Rows[save_num]["pass_amt"].ToString().Trim()=="")dt.Rows[save_num]["pass_amt"]=0;
			if(num_check(dt.Rows[save_num]["pass_amt"].ToString()))
			{

				try
				{
					Dbconn.ConvertInt64(dt.Rows[save_num]["pass_amt"].ToString());
				}
				catch
				{	
					if(!block_double_massage)
					{
						MessageBox.Show("'"+dt.Rows[save_num]["pass_amt"].ToString()+"' "+Dbconn.Language_Message_Get("INPUTMOVEGRID","Message","1"));
						dt.Rows[save_num]["pass_amt"]=save_price;
					}
					block_double_massage=true;
					return false;
				}
				try
				{
					if(dt.Rows[save_num]["pass_date"].ToString()=="")
					{
						dt.Rows[save_num]["pass_date"]= DateTime.Now.ToString("u").Substring(0,10);
					}
					else Convert.ToDateTime(dt.Rows[save_num]["pass_date"].ToString());
					return true;
				}
				catch
				{	
					if(!block_double_massage)
					{
						MessageBox.Show("'"+dt.Rows[save_num]["pass_date"].ToString()+"' "+Dbconn.Language_Message_Get("INPUTMOVEGRID","Message","2"));
						dt.Rows[save_num]["pass_date"]=save_date;
					}
					block_double_massage=true;
					return false;
				}

			}
			else
			{
				if(!block_double_massage)
				{
					dt.Rows[save_num]["pass_amt"]=save_price;

				}
				block_double_massage=true;
				return false;
			}
		}

		





		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTMOVEGRID));
			this.i2 = new System.Windows.Forms.ImageList(this.components);
			this.Menus = new System.Windows.Forms.ContextMenu();
			this.Menuitem_insert = new System.Windows.Forms.MenuItem();
			this.Menuitem_fix = new System.Windows.Forms.MenuItem();
			this.Menuitem_del = new System.Windows.Forms.MenuItem();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.item_file = new System.Windows.Forms.MenuItem();
			this.item_close = new System.Windows.Forms.MenuItem();
			this.item_help = new System.Windows.Forms.MenuItem();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.Listbox_office = new System.Windows.Forms.ListBox();
			this.panel1 = new DevExpress.XtraEditors.PanelControl();
			this.Button_search = new DevExpress.XtraEditors.SimpleButton();
			this.Button_date_search = new DevExpress.XtraEditors.SimpleButton();
			this.Label_search = new DevExpress.XtraEditors.LabelControl();
			this.Textbox_search = new DevExpress.XtraEditors.TextEdit();
			this.Date_picker = new DevExpress.XtraEditors.DateEdit();
			this.Datagrid = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Datagrid)).BeginInit();
			this.SuspendLayout();
			// 
			// i2
			// 
			this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
			this.i2.TransparentColor = System.Drawing.Color.Transparent;
			this.i2.Images.SetKeyName(0, "");
			// 
			// Menus
			// 
			this.Menus.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				  this.Menuitem_insert,
																				  this.Menuitem_fix,
																				  this.Menuitem_del});
			// 
			// Menuitem_insert
			// 
			this.Menuitem_insert.Index = 0;
			this.Menuitem_insert.Text = "추가(&I)";
			// 
			// Menuitem_fix
			// 
			this.Menuitem_fix.Index = 1;
			this.Menuitem_fix.Text = "수정(&R)";
			// 
			// Menuitem_del
			// 
			this.Menuitem_del.Index = 2;
			this.Menuitem_del.Text = "삭제(&D)";
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.item_file,
																					  this.item_help});
			// 
			// item_file
			// 
			this.item_file.Index = 0;
			this.item_file.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.item_close});
			this.item_file.Text = "파일(&F)";
			// 
			// item_close
			// 
			this.item_close.Index = 0;
			this.item_close.Text = "닫기(ESC)";
			// 
			// item_help
			// 
			this.item_help.Index = 1;
			this.item_help.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.item_help.Text = "도움말(F1)";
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
			// Listbox_office
			// 
			this.Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox_office.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(27)), ((System.Byte)(41)), ((System.Byte)(62)));
			this.Listbox_office.ItemHeight = 14;
			this.Listbox_office.Location = new System.Drawing.Point(155, 24);
			this.Listbox_office.Name = "Listbox_office";
			this.Listbox_office.Size = new System.Drawing.Size(148, 58);
			this.Listbox_office.TabIndex = 139;
			this.Listbox_office.Visible = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.Button_search);
			this.panel1.Controls.Add(this.Button_date_search);
			this.panel1.Controls.Add(this.Label_search);
			this.panel1.Controls.Add(this.Textbox_search);
			this.panel1.Controls.Add(this.Date_picker);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(934, 34);
			this.panel1.TabIndex = 140;
			// 
			// Button_search
			// 
			this.Button_search.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Button_search.Appearance.Options.UseFont = true;
			this.Button_search.Appearance.Options.UseForeColor = true;
			this.Button_search.Location = new System.Drawing.Point(305, 5);
			this.Button_search.Name = "Button_search";
			this.Button_search.Size = new System.Drawing.Size(96, 24);
			this.Button_search.TabIndex = 1;
			this.Button_search.Text = "검 색(&F)";
			this.Button_search.Click += new System.EventHandler(this.Button_search_Click);
			// 
			// Button_date_search
			// 
			this.Button_date_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Button_date_search.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Button_date_search.Appearance.Options.UseFont = true;
			this.Button_date_search.Appearance.Options.UseForeColor = true;
			this.Button_date_search.Location = new System.Drawing.Point(766, 5);
			this.Button_date_search.Name = "Button_date_search";
			this.Button_date_search.Size = new System.Drawing.Size(164, 24);
			this.Button_date_search.TabIndex = 3;
			this.Button_date_search.Text = "날짜전체입력";
			this.Button_date_search.Visible = false;
			this.Button_date_search.Click += new System.EventHandler(this.Button_date_search_Click);
			// 
			// Label_search
			// 
			this.Label_search.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(204)));
			this.Label_search.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Label_search.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_search.Location = new System.Drawing.Point(1, 10);
			this.Label_search.Name = "Label_search";
			this.Label_search.Size = new System.Drawing.Size(150, 15);
			this.Label_search.TabIndex = 11;
			this.Label_search.Text = "상품명: ";
			// 
			// Textbox_search
			// 
			this.Textbox_search.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Textbox_search.Location = new System.Drawing.Point(155, 7);
			this.Textbox_search.Name = "Textbox_search";
			this.Textbox_search.Properties.Appearance.Options.UseFont = true;
			this.Textbox_search.Properties.MaxLength = 40;
			this.Textbox_search.Size = new System.Drawing.Size(146, 20);
			this.Textbox_search.TabIndex = 0;
			this.Textbox_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_search_KeyUp);
			// 
			// Date_picker
			// 
			this.Date_picker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Date_picker.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
			this.Date_picker.Location = new System.Drawing.Point(632, 7);
			this.Date_picker.Name = "Date_picker";
			this.Date_picker.Properties.Appearance.Options.UseFont = true;
			this.Date_picker.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Date_picker.Properties.AppearanceDropDownDisabledDate.Options.UseFont = true;
			this.Date_picker.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.Date_picker.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
			this.Date_picker.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
			this.Date_picker.Properties.AppearanceFocused.Options.UseFont = true;
			this.Date_picker.Properties.AppearanceWeekNumber.Options.UseFont = true;
			this.Date_picker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Date_picker.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.Date_picker.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.Date_picker.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.Date_picker.Properties.EditFormat.FormatString = "yyyy-MM-dd";
			this.Date_picker.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.Date_picker.Properties.Mask.EditMask = "yyyy-MM-dd";
			this.Date_picker.Size = new System.Drawing.Size(128, 20);
			this.Date_picker.TabIndex = 2;
			this.Date_picker.Visible = false;
			this.Date_picker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Date_picker_KeyUp);
			// 
			// Datagrid
			// 
			this.Datagrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Datagrid.CaptionVisible = false;
			this.Datagrid.CausesValidation = false;
			this.Datagrid.DataMember = "";
			this.Datagrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Datagrid.GridLineColor = System.Drawing.Color.Gray;
			this.Datagrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.Datagrid.Location = new System.Drawing.Point(0, 34);
			this.Datagrid.Name = "Datagrid";
			this.Datagrid.ParentRowsBackColor = System.Drawing.Color.White;
			this.Datagrid.Size = new System.Drawing.Size(934, 606);
			this.Datagrid.TabIndex = 141;
			this.Datagrid.CurrentCellChanged += new System.EventHandler(this.Datagrid_CurrentCellChanged);
			this.Datagrid.Leave += new System.EventHandler(this.Datagrid_CurrentCellChanged);
			this.Datagrid.Enter += new System.EventHandler(this.Datagrid_CurrentCellChanged);
			this.Datagrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Datagrid_KeyUp);
			// 
			// INPUTMOVEGRID
			// 
			this.Appearance.Options.UseFont = true;
			this.ClientSize = new System.Drawing.Size(934, 640);
			this.Controls.Add(this.Listbox_office);
			this.Controls.Add(this.Datagrid);
			this.Controls.Add(this.panel1);
			this.LookAndFeel.SkinName = "VS2010";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Menu = this.mainMenu1;
			this.MinimumSize = new System.Drawing.Size(606, 220);
			this.Name = "INPUTMOVEGRID";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "INPUTMOVEGRID";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTMOVEGRID_Closing);
			this.Load += new System.EventHandler(this.INPUTMOVEGRID_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTMOVEGRID_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Datagrid)).EndInit();
			this.ResumeLayout(false);

		}

		private void Button_search_Click(object sender, System.EventArgs e)
		{
			run();
		}
		/// <summary>
		/// Reloads the grid for the current type. It is reached from the search button, Ctrl+F,
		/// Enter in the search box and the suggestion list.
		/// </summary>
		private void run()
		{
			if (this.type=="basic_08")
			{
				fill_product();
			}
			else if (this.type=="basic_09")
			{
				fill_nright();
			}
			else if (this.type=="basic_10")
			{
				fill_bank();
			}
		}


		/// <summary>
		/// Sets pass_date on every row of dt to the picker's date as yyyy-MM-dd, then sends that
		/// same date to the matching *_update_all_date call. The loop edits only the local table;
		/// the database gets the date through that single call, which is given no row keys.
		/// </summary>
		private void Button_date_search_Click(object sender, EventArgs e)
		{
			try 
			{
				if(type=="basic_08")
				{
					for(int i=0 ; i<dt.Rows.Count ; i++)
					{
						// save_date keeps its old value, so the next save of the snapshotted row
						// sees its date as changed and writes that row again.
						dt.Rows[i]["pass_date"]=Date_picker.DateTime.ToString("u").Substring(0,10);
					}
					Dbconn.Db_move_product_update_all_date(Date_picker.DateTime.ToString("u").Substring(0,10));
					Datagrid.DataSource=dt;
				}
				else if(type=="basic_09")
				{
					for(int i=0 ; i<dt.Rows.Count ; i++)
					{
						dt.Rows[i]["pass_date"]=Date_picker.DateTime.ToString("u").Substring(0,10);
					}
					Dbconn.Db_move_nright_update_all_date(Date_picker.DateTime.ToString("u").Substring(0,10));
					Datagrid.DataSource=dt;
				}
				else if(type=="basic_10")
				{
					for(int i=0 ; i<dt.Rows.Count ; i++)
					{
						dt.Rows[i]["pass_date"]=Date_picker.DateTime.ToString("u").Substring(0,10);
					}
					Dbconn.Db_move_bank_update_all_date(Date_picker.DateTime.ToString("u").Substring(0,10));
					Datagrid.DataSource=dt;
				}
			}
			catch(Exception ee)
			{
				exception(ee.ToString());
			}

		}


		/// <summary>
		/// Main save point for grid edits. It first saves the row in the old snapshot through the
		/// type's save_* method. It then clears block_double_massage and records the current row
		/// index, cell and editable values. It is also wired to the grid's Enter and Leave events
		/// and called by fill_*, so leaving the grid saves the row too.
		/// </summary>
		private void Datagrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Guards the dt.Rows lookups below against an empty table.
				if(dt.Rows.Count==0)return;
				if(type=="basic_08")
				{
					// The save has to run before the new snapshot, because it reads the old row
					// through save_num and may restore values into it.
					if(save_num!=-1)save_product();
					block_double_massage=false;
					drs=dt.Rows[Datagrid.CurrentRowIndex];
					save_num=Datagrid.CurrentRowIndex;
					save_cell=Datagrid.CurrentCell;
					save_count= dt.Rows[save_num]["pass_unit"].ToString();
					save_price=dt.Rows[save_num]["pass_price"].ToString();
					save_date = dt.Rows[save_num]["pass_date"].ToString();
				}
				else if(type=="basic_09")
				{
					if(save_num!=-1)save_nright();
					block_double_massage=false;
					// basic_09 takes the row from CurrentCell.RowNumber, the other two from
					// CurrentRowIndex; both give the grid's current row.
					save_num=Datagrid.CurrentCell.RowNumber;
					save_cell=Datagrid.CurrentCell;
					save_price=dt.Rows[save_num]["nright"].ToString();
					save_price2=dt.Rows[save_num]["ngive"].ToString();
					save_date = dt.Rows[save_num]["pass_date"].ToString();
				}
				else if(type=="basic_10")
				{
					if(save_num!=-1)save_bank();
					block_double_massage=false;
					drs=dt.Rows[Datagrid.CurrentRowIndex];
					save_num=Datagrid.CurrentRowIndex;
					save_cell=Datagrid.CurrentCell;
					save_price=dt.Rows[save_num]["pass_amt"].ToString();
					save_date = dt.Rows[save_num]["pass_date"].ToString();
				}
			}
			catch(Exception ee)
			{
				exception(ee.ToString());
			}
		}
		/// <summary>
		/// Screens numeric text by character. Blank text is rejected and "0" is accepted. Otherwise
		/// each character must be a digit or the only '.', except that non-digits also pass when
		/// the text starts with '-'. For example, "-12.5" passes, "1.2.3" fails at the second dot
		/// and "12a" fails at 'a'. Char.IsNumber also accepts non-ASCII numerals, so callers still
		/// parse afterwards.
		/// </summary>
		private bool num_check(string str)
		{
			int dot_num=0;
			if(str.Trim()=="")return false;
			else if(str.Trim()=="0")return true;
			else
			{
				try
				{
					for(int i=0; i<str.Length; i++)
					{
						if(!Char.IsNumber(str, i))
						{
							if(str.Substring(0,1)=="-")
							{
							}
							else if(str.Substring(i,1)==".")
							{
								if(dot_num>0)
								{
									return false;
								}
								dot_num++;
							}
							
							else
							{
								return false;
							}
						}
					}
				}
				catch(Exception e)
				{
					exception(e.ToString());
				}
				return true;
			}
		}
		/// <summary>
		/// Formats numeric text to a fixed number of decimals set in Dbconn: p_num and p_pro for
		/// "price", u_num and u_pro for "unit", otherwise 0 and 0. Text with no more decimals than
		/// allowed is padded with zeros. Otherwise it is reduced with Mathup (mode 0), Roundup
		/// (mode 1; mode 3 is treated as 1) or truncation (mode 2). Example with two decimals in
		/// mode 1: "1234" gives "1234.00" and "1234.567" gives "1234.57", or "1,234.57" when com is
		/// true.
		/// </summary>
		public string com(string str,bool com,string type)
		{
			int finish_num=0;
			int fin_type=0;
			if(type=="price")
			{
				finish_num=Dbconn.p_num;
				fin_type=Dbconn.p_pro;
			}
			else if(type=="unit")
			{
				finish_num=Dbconn.u_num;
				fin_type=Dbconn.u_pro;
			}
			if(fin_type==3)
			{
				fin_type=1;
			}
			// Null, empty and "NaN" are formatted as zero, e.g. "0.00" with two decimals.
			if(!(str!=null && str != "") || (str=="NaN"))str="0";
			string [] arytxt = str.Split('.');
			try
			{
				if(arytxt.Length==1)
				{
					if(com)
					{
						// The pattern puts a comma before each run of three digits that reaches
						// the end, so "1234567" becomes "1,234,567". It needs a digit before the
						// comma, so "-1234" becomes "-1,234".
						if(finish_num==0)return Regex.Replace(arytxt[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
						else return Regex.Replace(arytxt[0], @"(?<=\d)(?=(\d\d\d)+$)", ",")+".".PadRight(finish_num+1,'0');

					}
					else
					{
						if(finish_num==0)return arytxt[0];
						else return arytxt[0]+".".PadRight(finish_num+1,'0');
					}
				}
				else if(arytxt[1].Length<=finish_num)
				{
					if(com)
					{
						return Regex.Replace(arytxt[0], @"(?<=\d)(?=(\d\d\d)+$)", ",")+"."+arytxt[1].PadRight(finish_num,'0');
					}
					else
					{
						return arytxt[0]+"."+arytxt[1].PadRight(finish_num,'0');
					}
				
				}
				else
				{
					// The reduced value comes from a double's ToString and is not padded again, so
					// "1.501" with two decimals in mode 1 becomes "1.5", not "1.50".
					if(fin_type==0)
					{
						str=Mathup(str,finish_num);
					}
					else if(fin_type==1)
					{
						str=Roundup(str,finish_num);
					}
					else if(fin_type==2)
					{
						// Mode 2 drops the extra digits without rounding: "1234.567" with two
						// decimals becomes "1234.56".
						if(finish_num==0)str=arytxt[0];
						else str=arytxt[0]+"."+arytxt[1].Substring(0,finish_num);
					}
					if(com)
					{
						if(str.Split('.').Length==1)return Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
						else return Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",")+"."+str.Split('.')[1];

					}
					else
					{
						if(str.Split('.').Length==1)return str;
						else return str.Split('.')[0]+"."+str.Split('.')[1];
					}
				}
			}
			catch(Exception e)
			{
				exception(e.ToString());
				// On failure the text is returned as it stood at that point, which may already be
				// rounded.
				return str;
			}
		}
		private string Roundup(string value, int digits)
		{ 
			//param1=처리하는 팩터의 올림수치
			try	
			{
				double ceilingFactor = System.Convert.ToDouble(value);
				int sign = System.Math.Sign(ceilingFactor);
				double factor = System.Math.Pow(10, digits);
				double valueAbs = System.Math.Floor(System.Math.Abs(ceilingFactor *factor) + 0.5);
				double result = sign * valueAbs / factor;
				return result.ToString();
			}

			catch
			{

			}
			return value;
		}
		/// <summary>
		/// Uses the same scaling as Roundup but adds 0.9 before flooring, so a remainder of about a
		/// tenth of the last kept unit or more rounds away from zero. With 0 digits, 1500.3 gives
		/// 1501 and 1500.05 gives 1500. Unparseable text is returned unchanged.
		/// </summary>
		private string Mathup(string value, int digits)
		{ 
			//param1=처리하는 팩터의 올림수치
			try	
			{
				double ceilingFactor = System.Convert.ToDouble(value);
				int sign = System.Math.Sign(ceilingFactor);
				double factor = System.Math.Pow(10, digits);
				double valueAbs = System.Math.Floor(System.Math.Abs(ceilingFactor *factor) + 0.9);
				double result = sign * valueAbs / factor;
				return result.ToString();
			}

			catch
			{

			}
			return value;
		}
		/// <summary>
		/// Rounds an amount to a whole number. With com true it uses Roundup and adds thousands
		/// separators; otherwise it uses Mathup. Blank text is returned as it is.
		/// </summary>
		private string com_clong(string aa,bool com)
		{
			if (aa.Trim()=="")return aa;
			try
			{
				if(com)
				{
					return Regex.Replace(Roundup(aa,0), @"(?<=\d)(?=(\d\d\d)+$)", ",");

				}
				else
				{
					return Mathup(aa,0);
				}
			}
			catch(Exception e)
			{
				exception(e.ToString());
				return aa;
			}
		}
		/// <summary>
		/// Removes the thousands separators that com and com_clong add.
		/// </summary>
		public string decom(string str)
		{
			return str.Replace(",","");
		}

		/// <summary>
		/// Saves the current row on closing through the same save_* path as a cell change. The
		/// close is not cancelled when validation fails.
		/// </summary>
		private void INPUTMOVEGRID_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Moves focus out of the grid first, so the grid ends its cell edit before the row is
			// read.
			Textbox_search.Focus();
			if(this.type=="basic_08")
			{
				save_product();
			}
			else if(this.type=="basic_09")
			{
				save_nright();
			}
			else if(this.type=="basic_10")
			{
				save_bank();
			}
		}

		/// <summary>
		/// A click runs the search with the text that SelectedValueChanged has already copied into
		/// the search box.
		/// </summary>
		private void Listbox_office_MouseUp(object sender, MouseEventArgs e)
		{
			if (Listbox_office.SelectedItem != null)
				{
					if(Listbox_office.Visible)Listbox_office.Visible=false;
					Button_search_Click(sender,e);
				}
		}

		/// <summary>
		/// Copies the highlighted suggestion into the search box, so moving through the list with
		/// the arrow keys changes the text the search will use.
		/// </summary>
		private void Listbox_office_SelectedValueChanged(object sender, EventArgs e)
		{
			if (Listbox_office.SelectedIndex != -1){
				Textbox_search.Text = Listbox_office.SelectedItem.ToString();
				Textbox_search.SelectAll();
		 	}
		}

		/// <summary>
		/// Enter takes the highlighted suggestion and searches, and Up on the first item returns
		/// focus to the search box. With nothing selected, any key returns to the search box and
		/// hides the list.
		/// </summary>
		private void Listbox_office_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Listbox_office.SelectedIndex != -1){
				if (e.KeyCode==System.Windows.Forms.Keys.Return){
					Textbox_search.Text = Listbox_office.SelectedItem.ToString();
					Listbox_office.Visible=false;
					Button_search_Click(sender,e);
				}
				else if (e.KeyCode==System.Windows.Forms.Keys.Up && Listbox_office.SelectedItem==Listbox_office.Items[0]){
					Textbox_search.Focus();
					Textbox_search.SelectAll();
				}
			}
			else{
				Textbox_search.Focus();
				Listbox_office.Visible=false;
			}
		}

		/// <summary>
		/// The two Leave handlers hide the list only when focus goes to neither control, so moving
		/// between the search box and the list keeps it open.
		/// </summary>
		private void Listbox_office_Leave(object sender, EventArgs e)
		{
			if(!Textbox_search.Focused)Listbox_office.Visible=false;
		}

		private void Textbox_search_Leave(object sender, EventArgs e)
		{
			
			if(!Listbox_office.Focused)
			{
				if(Listbox_office.Visible)Listbox_office.Visible=false;
			}
		}

		/// <summary>
		/// Drives the suggestion list. Up and Down move into it, and Enter hides it and searches.
		/// Any other key rebuilds it from the quick-search query for the current type, one item per
		/// row's name column. The list is shown even when the query returns no rows.
		/// </summary>
		private void Textbox_search_KeyUp(object sender, KeyEventArgs e)
		{
			// Keys.ProcessKey is reported while an IME is composing; skipping it avoids querying
			// on partial input.
			if(e.KeyCode==Keys.ProcessKey)return;

			if(type=="basic_08"||type=="basic_09"||type=="basic_10")
			{
				// Up enters the list only when it is already showing; Down enters it even when it
				// is hidden.
				if (e.KeyCode==System.Windows.Forms.Keys.Up){
					if (Listbox_office.Visible){
						Listbox_office.Focus();
						if(Listbox_office.Items.Count!=0)Listbox_office.SelectedItem = Listbox_office.Items[0];
					}
				}
				else if (e.KeyCode==System.Windows.Forms.Keys.Down){
					Listbox_office.Focus();
					if(Listbox_office.Items.Count!=0)Listbox_office.SelectedItem = Listbox_office.Items[0];
				}
				else if (e.KeyCode==System.Windows.Forms.Keys.Return){
					Listbox_office.Visible=false;
					Button_search_Click(sender,e);
				}
				else
				{
					try
					{
						// Each keystroke runs a new query, and the list is cleared first so old
						// and new suggestions don't mix.
						Listbox_office.Items.Clear();
						if (Textbox_search.Text.Trim()!="")
						{
							DataTable dt_aa=new DataTable("aaa");
							
							if(type=="basic_08")	dt_aa=Dbconn.quick_search_product(Textbox_search.Text);
							else if(type=="basic_09")dt_aa=Dbconn.quick_search_office(Textbox_search.Text,"",0);
							else if(type=="basic_10")dt_aa=Dbconn.quick_search_bank(Textbox_search.Text);

							if (dt_aa.Rows.Count!=0)
							{
								for(int i=0;i<dt_aa.Rows.Count;i++)
								{
									Listbox_office.Items.Add(dt_aa.Rows[i]["name"]);
								}
							}
							Listbox_office.Visible=true;
						}
						else
						{// 아무것도 입력하지 않았을때 리스트박스 숨기기 (백스페이스로 텍스트 지울 때 발생)
							if(Listbox_office.Visible)Listbox_office.Visible=false;
						}
					}
					catch(Exception ee)
					{
						exception(ee.ToString());
					}


				}
			}
			else
			{
				if (e.KeyCode==Keys.Return)Button_search_Click(sender,e);
			}
		}


		/// <summary>
		/// After Escape, the basic_08 snapshot is read again from the row. The next save then
		/// compares against what the row holds now, not the values taken when the row was entered.
		/// </summary>
		private void Datagrid_KeyUp(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Escape)
			{
				if(type=="basic_08" && save_num!=-1 && dt.Rows.Count!=0)
				{// Textbox 에 입력된 데이터를 save_num의 dr값이 update했을 시점에서 되돌리는 루틴
					save_count=dt.Rows[save_num]["pass_unit"].ToString();
					save_price=dt.Rows[save_num]["pass_price"].ToString();
					save_date = dt.Rows[save_num]["pass_date"].ToString();
				}
			}
		}

		/// <summary>
		/// On F12, sends a message to the sender's window handle through the SendMessage import.
		/// Any failure, including the cast of sender, is logged.
		/// </summary>
		private void Date_picker_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode==Keys.F12) SendMessage(((DateTimePicker)sender).Handle, 0x0100, 70+45, 0x3E<<16 | 1);
			}
			catch(Exception ee)
			{
				exception(ee.ToString());
			}
		}

		/// <summary>
		/// Appends a timestamped entry to err.log in the application folder. It reads the file as a
		/// DataSet if the file exists, adds a row to the log table (created with a single list
		/// column if absent) and writes the whole set back. Any failure inside is swallowed, so
		/// calling it from a catch block does not throw again.
		/// </summary>
		private void exception(string ee)
		{
			try
			{
				DataSet ds=new DataSet();
				if(new FileInfo(Application.StartupPath+"\\err.log").Exists)ds.ReadXml(Application.StartupPath+"\\err.log");
				if(!ds.Tables.Contains("log"))ds.Tables.Add("log");
				if(!ds.Tables["log"].Columns.Contains("list"))ds.Tables["log"].Columns.Add("list");
				DataRow drs=ds.Tables["log"].NewRow();
				drs["list"]=DateTime.Now.ToString()+"\n"+ee;
				ds.Tables["log"].Rows.Add(drs);
				ds.WriteXml(Application.StartupPath+"\\err.log");
			}
			catch
			{
			}
		}


		// 언어변경
		private void Convert_Language(Control ctl)
		{ 
			// Walks the control tree and replaces the text of standard and DevExpress buttons,
			// labels, group boxes and tab pages with what clsCommon.Language_Get returns for this
			// form's title, form name and the control's name. A control keeps its text when the
			// lookup returns "None".
			string w_title = this.Text;
			string p_name = this.Name.ToString();
			string in_group = "1";
			string in_class = "1";
			string strLanguage=string.Empty;
			try
			{
				foreach (System.Windows.Forms.Control ctrl in ctl.Controls)
				{
					System.Windows.Forms.Button b = ctrl as System.Windows.Forms.Button;
					System.Windows.Forms.GroupBox g = ctrl as System.Windows.Forms.GroupBox;
					System.Windows.Forms.Label l = ctrl as System.Windows.Forms.Label;
					System.Windows.Forms.LinkLabel lk = ctrl as System.Windows.Forms.LinkLabel;
				
					DevExpress.XtraEditors.SimpleButton xb = ctrl as DevExpress.XtraEditors.SimpleButton;
					DevExpress.XtraEditors.LabelControl xl = ctrl as DevExpress.XtraEditors.LabelControl;
					DevExpress.XtraTab.XtraTabPage xTab = ctrl as DevExpress.XtraTab.XtraTabPage;
					DevExpress.XtraEditors.GroupControl xgroup = ctrl as DevExpress.XtraEditors.GroupControl;
					strLanguage="None";
					if (b != null)
					{
						strLanguage = clsCommon.Language_Get(in_group,in_class,w_title,p_name,ctrl.Name.ToString());
						if(strLanguage!="None")((System.Windows.Forms.Button)ctrl).Text = strLanguage;
					}
					else if (l != null)
					{
						strLanguage = clsCommon.Language_Get(in_group,in_class,w_title,p_name,ctrl.Name.ToString());
						if(strLanguage!="None")((System.Windows.Forms.Label)ctrl).Text = strLanguage;
					}

					else if (lk != null)
					{
						strLanguage = clsCommon.Language_Get(in_group,in_class,w_title,p_name,ctrl.Name.ToString());
						if(strLanguage!="None")((System.Windows.Forms.LinkLabel)ctrl).Text = strLanguage;
					}
					else if (g != null)
					{
						strLanguage = clsCommon.Language_Get(in_group,in_class,w_title,p_name,ctrl.Name.ToString());
						if(strLanguage!="None")((System.Windows.Forms.GroupBox)ctrl).Text = strLanguage;
					}
					
					else if (xb!=null)
					{
						strLanguage = clsCommon.Language_Get(in_group,in_class,w_title,p_name,ctrl.Name.ToString());
						if(strLanguage!="None")((DevExpress.XtraEditors.SimpleButton)xb).Text = strLanguage;
					}
					else if (xl!=null)
					{
						strLanguage = clsCommon.Language_Get(in_group,in_class,w_title,p_name,ctrl.Name.ToString());
						if(strLanguage!="None")((DevExpress.XtraEditors.LabelControl)xl).Text = strLanguage;
					}

					else if (xTab!=null)
					{
						strLanguage = clsCommon.Language_Get(in_group,in_class,w_title,p_name,ctrl.Name.ToString());
						if(strLanguage!="None")((DevExpress.XtraTab.XtraTabPage)xTab).Text = strLanguage;
					}
					else if (xgroup!=null)
					{
						strLanguage = clsCommon.Language_Get(in_group,in_class,w_title,p_name,ctrl.Name.ToString());
						if(strLanguage!="None")((DevExpress.XtraEditors.GroupControl)xgroup).Text = strLanguage;
					}

					// Recurses into every child, matched or not, so controls nested in panels are
					// reached.
					Convert_Language(ctrl);
				}
			}
			catch(Exception e)
			{
				exception(e.ToString());
			}
		}

		/// <summary>
		/// On load, translates the controls first, then sets the form title from the lookup for the
		/// form's name, using the title as it was before the change.
		/// </summary>
		private void INPUTMOVEGRID_Load(object sender, EventArgs e)
		{
			string w_title = this.Text;
			string p_name = this.Name.ToString();
			string in_group = "1";
			string in_class = "1";
			this.Convert_Language(this);
			this.Text =clsCommon.Language_Get(in_group,in_class,w_title,p_name,this.Name);
		}
	}
}
