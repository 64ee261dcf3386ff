/*
 * A Windows Forms tool that copies rows from an Excel 97-2003 sheet into the Products or Office
 * table of a password-protected Access database, using Jet OLE DB. At startup, probe.xml supplies
 * the database path and Dbconn opens that database. Picking a file lists its sheets in Com, and
 * choosing a sheet loads a preview in which columns are lettered A, B, C and rows are numbered
 * from 1. The user maps column letters to item names in Listview_office. Btn_o_convert_Click then
 * runs a fixed chain of steps: Excel_connection, fill_ds_office, throw_db and run_query. The
 * shared run flag lets any step stop the rest, and the fields dt, data, db_list and length_list
 * carry the data from one step to the next.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Xml;
using System.Threading;

namespace insert_excel {
	/// <summary>
	/// Form1에 대한 요약 설명입니다.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form {

		/// <summary>
		/// Database path, taken from the text of the office element in probe.xml whose num matches
		/// the select element.
		/// </summary>
		private string mdbpoint;
		/// <summary>
		/// Database column names for the chosen type. The arrays db_list, length_list and data are
		/// indexed in the same order as office_list.
		/// </summary>
		private string[] db_list;
		/// <summary>
		/// For each office_list entry, holds the zero-based Excel column index as a string, or ""
		/// when the item is not mapped.
		/// </summary>
		private string[] data;
		private string[] office_list;
		/// <summary>
		/// Maximum character lengths, one per db_list column. Values are cut to these lengths
		/// before insert.
		/// </summary>
		private int[] length_list;
		/// <summary>
		/// One-based preview row numbers that bound the import, read from Tb_min and Tb_max.
		/// </summary>
		private int min, max;

		private OleDbConnection ExcelConn;
		private OleDbCommand ExcelCmd;
		private OleDbDataAdapter ExcelAdapter;
		/// <summary>
		/// run is cleared by any step that fails. auto_code stays true unless the Code item is
		/// mapped. auto_otype records whether otype comes from the sheet.
		/// </summary>
		private bool run, auto_code, auto_otype, running;
		private DataTable dt;

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button Btn_excel;
		private System.Windows.Forms.Button Btn_o_del;
		private System.Windows.Forms.Button Btn_o_add;
		private System.Windows.Forms.ComboBox Combo_o_cell;
		private System.Windows.Forms.ComboBox Combo_o_item;
		private System.Windows.Forms.ListView Listview_office;
		private System.Windows.Forms.TextBox Tb_excel;
		private System.Windows.Forms.TextBox Tb_max;
		private System.Windows.Forms.TextBox Tb_min;
		private System.Windows.Forms.Button Btn_o_convert;
		
		private OleDbConnection Oledbconn;
		private OleDbCommand Oledbcomm;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox Combo_point;
		private System.Windows.Forms.ListView Listview_excel;
		private System.Windows.Forms.ComboBox Com;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox Textbox_startcode;
		private System.Windows.Forms.Panel Panel_wait;
		private System.Threading.Thread th;
		private System.Windows.Forms.Button Button_all_add;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1() {
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			run = false; running = false; auto_code = true; auto_otype = false;
			style(this);

			// The thread is created but not started here, so th is never null when
			// Com_SelectedIndexChanged and Form1_Closing check IsAlive.
			th = new Thread(new ThreadStart(fill_listview));
			
			int i, j;
			
			// Character codes 65 to 90 give the letters A to Z, so only single-letter columns can
			// be chosen as cell pointers.
			for(i=65; i<91; i++){
				Combo_o_cell.Items.Add(Convert.ToChar(i).ToString());
			}
			this.office_list = new String[]{"Code" ,"Name" ,"Type" ,"Tel" ,"Phone" ,"Fax" ,"E-MAIL" ,"Homepage" ,"Zip code" ,"Address1" ,"Address2" ,"Company Name" ,"Name(Representative)" ,"Registration Number" ,"Business category" ,"Business Item" ,"Barcode" ,"Memo"};
			this.office_list = new String[]{"Code" ,"Name" ,"Specification" ,"Detail Specification" ,"Inventory Unit" ,"Proper Inventory" ,"Warehousing Amt." ,"Wholesale Amt." ,"Retail Amt." ,"Barcode" ,"Memo"};
			
			// xml_setting must run before Dbconn, because it sets mdbpoint, which the connection
			// string needs.
			xml_setting();
			
			Dbconn();

			string[] a ={"Product", "Customer/Vendor"};
			
			for(i=0; i<a.Length; i++){
				Combo_point.Items.Add(a[i]);
			}
			Combo_point.SelectedIndex = 0;
			
			// Called directly because the handler is attached only afterwards, so setting
			// SelectedIndex above does not raise the event. This call loads the product item list
			// and clears the mappings.
			Combo_point_SelectedIndexChanged("", new System.EventArgs());

			Combo_o_item.Items.Clear();
			for(j=0; j<office_list.Length; j++){
				Combo_o_item.Items.Add(office_list[j]);
			}
			Combo_o_item.SelectedIndex = 0;

			Combo_o_cell.SelectedIndex = 0;

			this.Combo_point.SelectedIndexChanged += new System.EventHandler(this.Combo_point_SelectedIndexChanged);
		}

		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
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
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.Btn_o_convert = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.Tb_excel = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Combo_point = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.Btn_excel = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Tb_max = new System.Windows.Forms.TextBox();
			this.Tb_min = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.Listview_office = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.Btn_o_del = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.Combo_o_cell = new System.Windows.Forms.ComboBox();
			this.Combo_o_item = new System.Windows.Forms.ComboBox();
			this.Btn_o_add = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.Listview_excel = new System.Windows.Forms.ListView();
			this.Com = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.Panel_wait = new System.Windows.Forms.Panel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.Textbox_startcode = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Button_all_add = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// Btn_o_convert
			// 
			this.Btn_o_convert.Location = new System.Drawing.Point(608, 508);
			this.Btn_o_convert.Name = "Btn_o_convert";
			this.Btn_o_convert.Size = new System.Drawing.Size(136, 23);
			this.Btn_o_convert.TabIndex = 1;
			this.Btn_o_convert.Text = "Input DB";
			this.Btn_o_convert.Click += new System.EventHandler(this.Btn_o_convert_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.Tb_excel);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.Combo_point);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(67)), ((System.Byte)(209)));
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(740, 84);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Setting the Excel file";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(322, 49);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(350, 30);
			this.label11.TabIndex = 15;
			this.label11.Text = "* Depending on the Compatibility Settings,The file format you    " +
				"will need to save to \"Excel 97 - 2003 Workbook\".";
			// 
			// Tb_excel
			// 
			this.Tb_excel.BackColor = System.Drawing.Color.White;
			this.Tb_excel.Location = new System.Drawing.Point(324, 24);
			this.Tb_excel.Name = "Tb_excel";
			this.Tb_excel.ReadOnly = true;
			this.Tb_excel.Size = new System.Drawing.Size(324, 21);
			this.Tb_excel.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(232, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Excel Path:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Combo_point
			// 
			this.Combo_point.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combo_point.Location = new System.Drawing.Point(84, 24);
			this.Combo_point.Name = "Combo_point";
			this.Combo_point.Size = new System.Drawing.Size(128, 20);
			this.Combo_point.TabIndex = 13;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(16, 28);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(64, 16);
			this.label12.TabIndex = 12;
			this.label12.Text = " Type:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Btn_excel
			// 
			this.Btn_excel.Location = new System.Drawing.Point(668, 31);
			this.Btn_excel.Name = "Btn_excel";
			this.Btn_excel.Size = new System.Drawing.Size(68, 23);
			this.Btn_excel.TabIndex = 7;
			this.Btn_excel.Text = "Search";
			this.Btn_excel.Click += new System.EventHandler(this.Btn_excel_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(312, 32);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 16);
			this.label5.TabIndex = 9;
			this.label5.Text = "줄까지-false";
			this.label5.Visible = false;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(144, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 16);
			this.label4.TabIndex = 8;
			this.label4.Text = "번째줄에서-false";
			this.label4.Visible = false;
			// 
			// Tb_max
			// 
			this.Tb_max.Location = new System.Drawing.Point(236, 24);
			this.Tb_max.Name = "Tb_max";
			this.Tb_max.Size = new System.Drawing.Size(72, 21);
			this.Tb_max.TabIndex = 6;
			this.Tb_max.Text = "10000";
			this.Tb_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Tb_min
			// 
			this.Tb_min.Location = new System.Drawing.Point(64, 24);
			this.Tb_min.Name = "Tb_min";
			this.Tb_min.Size = new System.Drawing.Size(76, 21);
			this.Tb_min.TabIndex = 5;
			this.Tb_min.Text = "2";
			this.Tb_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(436, 105);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Sheet:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.Listview_office);
			this.groupBox2.Location = new System.Drawing.Point(400, 272);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(348, 228);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			// 
			// Listview_office
			// 
			this.Listview_office.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							   this.columnHeader1,
																							   this.columnHeader2});
			this.Listview_office.FullRowSelect = true;
			this.Listview_office.GridLines = true;
			this.Listview_office.HideSelection = false;
			this.Listview_office.Location = new System.Drawing.Point(8, 20);
			this.Listview_office.Name = "Listview_office";
			this.Listview_office.Size = new System.Drawing.Size(328, 204);
			this.Listview_office.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.Listview_office.TabIndex = 12;
			this.Listview_office.UseCompatibleStateImageBehavior = false;
			this.Listview_office.View = System.Windows.Forms.View.Details;
			this.Listview_office.SelectedIndexChanged += new System.EventHandler(this.Listview_office_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Tag = "columnHeader1";
			this.columnHeader1.Text = "Cell Pointer";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Tag = "columnHeader2";
			this.columnHeader2.Text = "Item";
			this.columnHeader2.Width = 219;
			// 
			// Btn_o_del
			// 
			this.Btn_o_del.Location = new System.Drawing.Point(336, 268);
			this.Btn_o_del.Name = "Btn_o_del";
			this.Btn_o_del.Size = new System.Drawing.Size(48, 23);
			this.Btn_o_del.TabIndex = 11;
			this.Btn_o_del.Text = "Delete";
			this.Btn_o_del.Click += new System.EventHandler(this.Btn_o_del_Click);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 28);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 16);
			this.label7.TabIndex = 10;
			this.label7.Text = "Pointer:";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(188, 28);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(40, 16);
			this.label6.TabIndex = 9;
			this.label6.Text = "Item:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Combo_o_cell
			// 
			this.Combo_o_cell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combo_o_cell.Location = new System.Drawing.Point(60, 24);
			this.Combo_o_cell.Name = "Combo_o_cell";
			this.Combo_o_cell.Size = new System.Drawing.Size(104, 20);
			this.Combo_o_cell.TabIndex = 3;
			// 
			// Combo_o_item
			// 
			this.Combo_o_item.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combo_o_item.Location = new System.Drawing.Point(232, 24);
			this.Combo_o_item.Name = "Combo_o_item";
			this.Combo_o_item.Size = new System.Drawing.Size(128, 20);
			this.Combo_o_item.TabIndex = 2;
			this.Combo_o_item.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_o_item_KeyPress);
			// 
			// Btn_o_add
			// 
			this.Btn_o_add.Location = new System.Drawing.Point(288, 268);
			this.Btn_o_add.Name = "Btn_o_add";
			this.Btn_o_add.Size = new System.Drawing.Size(48, 23);
			this.Btn_o_add.TabIndex = 1;
			this.Btn_o_add.Text = "Add";
			this.Btn_o_add.Click += new System.EventHandler(this.Btn_o_add_Click);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(35, 72);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(330, 16);
			this.label10.TabIndex = 7;
			this.label10.Text = "EX) (customer) O0001, O0002 ... (product) P0001, P0002 ...";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(25, 52);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(355, 16);
			this.label9.TabIndex = 6;
			this.label9.Text = "* If you do not select the code, automatically code is entered.";
			// 
			// Listview_excel
			// 
			this.Listview_excel.FullRowSelect = true;
			this.Listview_excel.GridLines = true;
			this.Listview_excel.Location = new System.Drawing.Point(8, 24);
			this.Listview_excel.Name = "Listview_excel";
			this.Listview_excel.Size = new System.Drawing.Size(724, 124);
			this.Listview_excel.TabIndex = 6;
			this.Listview_excel.UseCompatibleStateImageBehavior = false;
			this.Listview_excel.View = System.Windows.Forms.View.Details;
			this.Listview_excel.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Listview_excel_ColumnClick);
			// 
			// Com
			// 
			this.Com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Com.Location = new System.Drawing.Point(490, 100);
			this.Com.Name = "Com";
			this.Com.Size = new System.Drawing.Size(246, 20);
			this.Com.TabIndex = 8;
			this.Com.SelectedIndexChanged += new System.EventHandler(this.Com_SelectedIndexChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.Panel_wait);
			this.groupBox3.Controls.Add(this.Listview_excel);
			this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(67)), ((System.Byte)(209)));
			this.groupBox3.Location = new System.Drawing.Point(8, 104);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(740, 156);
			this.groupBox3.TabIndex = 9;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Excel Data";
			// 
			// Panel_wait
			// 
			this.Panel_wait.BackColor = System.Drawing.Color.White;
			this.Panel_wait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel_wait.Location = new System.Drawing.Point(248, 48);
			this.Panel_wait.Name = "Panel_wait";
			this.Panel_wait.Size = new System.Drawing.Size(256, 52);
			this.Panel_wait.TabIndex = 138;
			this.Panel_wait.Visible = false;
			this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.Combo_o_cell);
			this.groupBox4.Controls.Add(this.Combo_o_item);
			this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(67)), ((System.Byte)(209)));
			this.groupBox4.Location = new System.Drawing.Point(8, 272);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(384, 56);
			this.groupBox4.TabIndex = 10;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Setting cell";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.Tb_max);
			this.groupBox5.Controls.Add(this.Tb_min);
			this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(67)), ((System.Byte)(209)));
			this.groupBox5.Location = new System.Drawing.Point(8, 440);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(384, 60);
			this.groupBox5.TabIndex = 11;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Range of data";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(183, 32);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(15, 16);
			this.label13.TabIndex = 10;
			this.label13.Text = "~";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.Textbox_startcode);
			this.groupBox6.Controls.Add(this.label3);
			this.groupBox6.Controls.Add(this.label9);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(67)), ((System.Byte)(209)));
			this.groupBox6.Location = new System.Drawing.Point(8, 340);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(384, 92);
			this.groupBox6.TabIndex = 12;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Input setting of code";
			// 
			// Textbox_startcode
			// 
			this.Textbox_startcode.Location = new System.Drawing.Point(69, 24);
			this.Textbox_startcode.MaxLength = 8;
			this.Textbox_startcode.Name = "Textbox_startcode";
			this.Textbox_startcode.Size = new System.Drawing.Size(48, 21);
			this.Textbox_startcode.TabIndex = 9;
			this.Textbox_startcode.Text = "1";
			this.Textbox_startcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 28);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 16);
			this.label3.TabIndex = 8;
			this.label3.Text = "Start No:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Button_all_add
			// 
			this.Button_all_add.Location = new System.Drawing.Point(90, 268);
			this.Button_all_add.Name = "Button_all_add";
			this.Button_all_add.Size = new System.Drawing.Size(88, 23);
			this.Button_all_add.TabIndex = 13;
			this.Button_all_add.Text = "Bulk Add";
			this.Button_all_add.Click += new System.EventHandler(this.Button_all_add_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(178, 268);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(88, 23);
			this.button1.TabIndex = 14;
			this.button1.Text = "Bulk Delete";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(754, 541);
			this.Controls.Add(this.Button_all_add);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.Btn_excel);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.Btn_o_del);
			this.Controls.Add(this.Btn_o_add);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Com);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.Btn_o_convert);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "iexcel";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 해당 응용 프로그램의 주 진입점입니다.
		/// </summary>
		[STAThread]
		static void Main() {
			// The application runs the form on an STA thread, which the OpenFileDialog needs.
			Application.EnableVisualStyles();
			Application.DoEvents();
			Application.Run(new Form1());
		}
		
		/// <summary>
		/// Recursively walks all child controls. Buttons and labels get the system flat style, and
		/// every control except group boxes is set to black text, so group box captions keep their
		/// blue color.
		/// </summary>
		private void style(Control parent) {
			try{
				foreach(Control c in parent.Controls){
					Button bt = c as Button;
					GroupBox gb = c as GroupBox;
					Label lb = c as Label;
					
					if(bt!=null){
						bt.FlatStyle = FlatStyle.System;
					}
					else if(lb!=null){
						lb.FlatStyle = FlatStyle.System;
					}
					
					if(gb==null){
						c.ForeColor = System.Drawing.Color.Black;
					}
					
					style(c);
				}
			}catch(Exception e){exception(e.ToString());}
		}

		/// <summary>
		/// Adds a mapping from the selected cell letter to the selected item. item_check rejects an
		/// item name that is already mapped, but the same letter may be used twice.
		/// </summary>
		private void Btn_o_add_Click(object sender, System.EventArgs e) {
			try{
				if(Combo_o_item.SelectedItem!=null && Combo_o_cell.SelectedItem!=null && Combo_o_item.SelectedItem.ToString()!="" && Combo_o_cell.SelectedItem.ToString()!=""){
					if(item_check()){
						ListViewItem lvi = new ListViewItem(Combo_o_cell.SelectedItem.ToString());
						lvi.SubItems.Add(Combo_o_item.SelectedItem.ToString());
						
						Listview_office.Items.Add(lvi);
					}
					else{
						MessageBox.Show("It is already selected item.");
					}
				}
			}catch(Exception ee){exception(ee.ToString());}
		}

		/// <summary>
		/// Builds the mappings automatically by matching the cells of the first preview row against
		/// the item names. Column 0 is the "num" column, and its header cannot equal an item name.
		/// A match uses the column header letter as the pointer. The outer loop keeps reading
		/// Items[0]. It stops as soon as any mapping exists or once i passes 5.
		/// </summary>
		private void Button_all_add_Click(object sender, System.EventArgs e) {
			Listview_office.Items.Clear();
			for(int i=0; i<Listview_excel.Items.Count; i++){
				for(int j=0; j<Listview_excel.Columns.Count; j++){
					try{
						for(int k=0; k<Combo_o_item.Items.Count; k++){
							if(Listview_excel.Items[0].SubItems[j].Text==Combo_o_item.Items[k].ToString()){
								ListViewItem lvi = new ListViewItem(Listview_excel.Columns[j].Text);
								lvi.SubItems.Add(Combo_o_item.Items[k].ToString());
								Listview_office.Items.Add(lvi);
								break;
							}
						}
					}catch(Exception ee){exception(ee.ToString());}
				}
				if(Listview_office.Items.Count>0 || i>5){
					break;
				}
			}
		}

		/// <summary>
		/// Returns false if the selected item name already appears in the Item column of
		/// Listview_office.
		/// </summary>
		private bool item_check(){
			for(int i=0; i<Listview_office.Items.Count; i++){
				if(Listview_office.Items[i].SubItems[1].Text==Combo_o_item.SelectedItem.ToString()){
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// The same check as item_check, but applied to the Cell Pointer column.
		/// </summary>
		private bool cell_check(){
			for(int i=0; i<Listview_office.Items.Count; i++){
				if(Listview_office.Items[i].SubItems[0].Text==Combo_o_cell.SelectedItem.ToString()){
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Removes only the first selected mapping.
		/// </summary>
		private void Btn_o_del_Click(object sender, System.EventArgs e) {
			if(Listview_office.SelectedItems.Count!=0){
				Listview_office.Items[Listview_office.SelectedItems[0].Index].Remove();
			}
		}

		/// <summary>
		/// Loads a chosen .xls file: it clears the previous preview, opens the file, and fills Com
		/// with the names of its sheets.
		/// </summary>
		private void Btn_excel_Click(object sender, System.EventArgs e) {
			try{
				OpenFileDialog dlg = new OpenFileDialog();
 				
				dlg.Filter = "EXCEL Files (*.xls)|*.xls";
				dlg.InitialDirectory = Application.StartupPath;

				if(dlg.ShowDialog()==DialogResult.OK){
					Btn_excel.Enabled = false;
					
					if(ExcelConn!=null && (ExcelConn.State).ToString()=="Open"){
						ExcelConn.Close();
					}
					
					Btn_excel.Enabled = false; Btn_o_convert.Enabled = false;
					Com.Items.Clear();
					Application.DoEvents();
					
					Listview_excel.Items.Clear();
					Listview_excel.Columns.Clear();

					// Excel_connection reads Tb_excel.Text, so the path must be set before the
					// connection is opened.
					Tb_excel.Text = dlg.FileName;
					try{
						Excel_connection();
						// The Tables schema rowset lists one row per sheet or named range.
						// TABLE_NAME is used later, inside brackets, in fill_ds_office.
						DataTable tdata = ExcelConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
						for(int i=0; i<tdata.Rows.Count; i++){
							Com.Items.Add(tdata.Rows[i]["TABLE_NAME"].ToString());
						}
						if(Com.Items.Count>0){
							// Setting the index raises Com_SelectedIndexChanged, which starts
							// loading the preview for the first sheet.
							Com.SelectedIndex = 0;
						}
					}catch(Exception ee){exception(ee.ToString());}
					
					try{
						// Ends every running process named EXCEL, not only one this form started.
						System.Diagnostics.Process[] ss = System.Diagnostics.Process.GetProcessesByName("EXCEL");
						foreach(System.Diagnostics.Process s in ss){
							s.Kill();
						}
					}catch(Exception ee){exception(ee.ToString());}
					
					Btn_excel.Enabled = true;
					
					// Choosing Yes fills the mappings from the first preview row through
					// Button_all_add_Click.
					if(MessageBox.Show("Automatically Do you want to set the pointer of the cell?\r\n\r\n * If the Excel data you wish to input is the generated data in the 'EasyPanme',\r\n when you select 'Yes', and automatic pointer of the cell it is set in.","Information",MessageBoxButtons.YesNo)==DialogResult.Yes){
						Button_all_add_Click(sender, e);
					}
				}
			}catch(Exception ee){exception(ee.ToString());}
		}

		private void Btn_o_convert_Click(object sender, System.EventArgs e) {
			try{
				try{
					if(ConvertInt64(Textbox_startcode.Text)<1){
						return;
					}
				}
				catch{
					MessageBox.Show("Please enter a number the starting number of automatic code.");
					return;
				}
				
				run = false;
				min = Convert.ToInt32(Tb_min.Text);
				max = Convert.ToInt32(Tb_max.Text);
				
				if(Tb_excel.Text.Trim()!="" && Listview_office.Items.Count!=0){
					run = true;
				}
				// The index picks the parallel column and length arrays: 1 selects the Office
				// columns (18 entries) and 0 selects the Products columns (11 entries). Each array
				// has the same order as the office_list for that type.
				if(Combo_point.SelectedIndex==1){
					this.db_list = new String[]{"ocode" ,"onames" ,"otype" ,"ophone" ,"ocellphone" ,"ofax" ,"oemail" ,"ohomepage" ,"zipcode" ,"oaddress1" ,"oaddress2" ,"onamed" ,"oname", "oserial", "ooption1", "ooption2", "obacode" ,"memos"};
					this.length_list = new int[]{15, 50, 10, 20, 20, 20, 30, 30, 8, 70, 50, 50, 20, 15, 30, 40, 30, 100};
				}
				else if(Combo_point.SelectedIndex==0){
					this.db_list = new String[]{"pcode" ,"pname" ,"pstandard" ,"pdstandard" ,"punit" ,"pright_unit" ,"pstock_price" ,"psale_price" ,"pretail_price" ,"pbacode" ,"pinfo"};
					this.length_list = new int[]{20, 50, 60, 60, 10, 10, 10, 10, 10, 30, 100};
				}
				
				// Each step below may clear run, and that stops every later step.
				if(run==true){ // 엑셀 파일에 연결
					Excel_connection();
				}

				if(run==true){
					fill_ds_office();
				}
				
				if(run==true){ // 셀 포인터 설정
					throw_db();
				}
				
				if(run==true){ 
					run_query();
				}
				
			}catch{
				MessageBox.Show("Range is not wrong settings.");
			}
		}
		
		private void run_query(){
			string querys = "";
			string querye = "";
			bool chk_pname=false;
			bool chk_stad=false;
			bool chk_dstad=false;
			auto_otype = false;
			
			try{
				if(this.Combo_point.SelectedIndex==1){// 거래처
					// For Office rows, use_type and commision are always inserted with the fixed
					// values '0' and 0, which are added in the values prefix below.
					querys = "insert into Office(use_type,commision,";
				}
				else{// 품목
					querys = "insert into Products(";
				}
				for(int i=0; i<data.Length; i++){
					if(data[i]!=""){
						if(db_list[i]=="pname" || db_list[i]=="onames"){
							chk_pname=true;
						}else if(db_list[i]=="pstandard"){
							chk_stad=true;
						}else if(db_list[i]=="pdstandard"){
							chk_dstad=true;
						}else if(db_list[i]=="otype"){
							auto_otype = true;
						}
						querys += db_list[i]+",";
					}
				}
				if(auto_code==true){
					if(Combo_point.SelectedIndex==1){
						querys += "ocode,";
					}
					else{
						querys += "pcode,";
					}
				}
				
				// NULL값 처리를 위해서 쿼리에 기본 값을 넣어준다.
				if(Combo_point.SelectedIndex==1){
					querys += "olimit_price,";
					if(!chk_pname){
						querys += "onames,";
					}
					if(!auto_otype){
						querys += "otype,";
					}
				}
				else{
					if(!chk_pname){
						querys += "pname,";
					}
					if(!chk_stad){
						querys += "pstandard,";
					}
					if(!chk_dstad){
						querys += "pdstandard,";
					}
				}
				
				// Removes the trailing comma left by the last appended column name.
				querys = querys.Substring(0, querys.Length-1);
				
				if(Combo_point.SelectedIndex==1){
					querys += ") values('0',0,";
				}
				else{
					querys += ") values(";
				}
				
				string stemp = "";
				long start_cnt = 1;
				string sss = "";
				long sell_stock = 0;
				for(int i=0; i<dt.Rows.Count; i++){
					// The index i is zero-based while min and max are preview row numbers, so min
					// 2 skips the first sheet row. With HDR=NO, that first row is data, often the
					// header line.
					if(i>=min-1 && i<=max-1){
						try{
							sell_stock = 0;
							Oledbcomm.Parameters.Clear();
							querye = "";
							
							for(int j=0; j<data.Length; j++){
								if(data[j]!=""){
									if(db_list[j]=="pright_unit" || db_list[j]=="pstock_price" || db_list[j]=="psale_price" || db_list[j]=="pretail_price"){
										// Commas are removed from price and quantity fields so
										// that "1,200" reads as 1200.
										stemp = dt.Rows[i][Convert.ToInt32(data[j])].ToString().Replace(",","");
									}
									else{
										stemp = dt.Rows[i][Convert.ToInt32(data[j])].ToString();
									}
									// Truncation happens before type handling, so a long numeric
									// string is cut first and then checked as a number.
									if(stemp.Length > length_list[j]){
										stemp = stemp.Substring(0, length_list[j]);
									}
									if(db_list[j]=="otype"){
										stemp = convert_otype(stemp);
									}else if(db_list[j]=="pright_unit" || db_list[j]=="pstock_price" || db_list[j]=="psale_price" || db_list[j]=="pretail_price"){
										try{
											Convert.ToDouble(stemp);
										}catch{
											// A price or quantity that is not numeric is stored as
											// "0".
											stemp="0";
										}
										if(db_list[j]=="pstock_price"){
											try{
												sell_stock = ConvertInt64(stemp);
											}catch(Exception ee){exception(ee.ToString());}
										}
									}
									
									// The parameter name carries the office_list index padded to
									// three digits, for example @p008. The name only fills the SQL
									// text, since binding follows the order in which parameters
									// are added.
									Oledbcomm.Parameters.Add("@p"+j.ToString().PadLeft(3,'0'), stemp);
									
									sss += ","+stemp;
								}
							}
							
							if(auto_code==true){
								if(Combo_point.SelectedIndex==1){
									// The code parameter is added last, matching the code column
									// placed after the mapped fields. start_cnt starts at 1, so the
									// first row gets the start number: 10 gives P0010. PadLeft only
									// pads, so 12345 keeps all five digits.
									Oledbcomm.Parameters.Add("@p"+Listview_office.Items.Count, "O"+(ConvertInt64(Textbox_startcode.Text)+start_cnt-1).ToString().PadLeft(4,'0'));
								}
								else{
									// Product codes follow the same numbering as the Office branch
									// above, with a P prefix.
									Oledbcomm.Parameters.Add("@p"+Listview_office.Items.Count, "P"+(ConvertInt64(Textbox_startcode.Text)+start_cnt-1).ToString().PadLeft(4,'0'));
								}
							}
							
							querye = querys;
							for(int k=0; k<Oledbcomm.Parameters.Count; k++){
								querye += Oledbcomm.Parameters[k].ParameterName+",";
							}
							
							// Removes the trailing comma after the last parameter name, before the
							// default values are added.
							querye = querye.Substring(0, querye.Length-1);
							
							if(Combo_point.SelectedIndex==1){
								// The 0 fills olimit_price. The optional '' and 2 fill the onames
								// and otype columns added to the column list when they were not
								// mapped.
								querye += ",0";
								if(!chk_pname){
									querye += ",''";
								}
								if(!auto_otype){
									querye += ",2";
								}
							}
							else{
								if(!chk_pname){
									querye += ",''";
								}
								if(!chk_stad){
									querye += ",''";
								}
								if(!chk_dstad){
									querye += ",''";
								}
							}
							
							querye += ")";
					
							Oledbcomm.CommandText = querye;
							Oledbcomm.ExecuteNonQuery();
							
							if(Combo_point.SelectedIndex!=1){ // 거래처 제외
								long rid;
								// 재고 수량 생성 처리 Logic.
								Oledbcomm.CommandText = "select @@IDENTITY";
								// @@IDENTITY returns the last AutoNumber value created on this
								// connection, which is the key of the product just inserted.
								rid = ConvertInt64(Oledbcomm.ExecuteScalar());
								// Adds an opening stock row with atype 99 for the new product. The
								// date is the first 10 characters of the "u" format, which is
								// yyyy-MM-dd, and both price columns get the stock value read from
								// the sheet.
								Oledbcomm.CommandText = "insert into BuySell_products(p_num,atype,bsdate,stock_price,remain_unit,unit,unit_price) values("+rid+",99,'"+(System.DateTime.Now.ToString("u")).Substring(0,10)+"',"+sell_stock+",0,0,"+sell_stock+")";
								Oledbcomm.ExecuteNonQuery();
							}
							
							// start_cnt only advances after a successful insert, so a failed row
							// does not use up a generated code.
							start_cnt++;
							sss = "";
						}catch(Exception ee){exception(ee.ToString());}
					}
					
					// Compares the count of inserted rows with max, which is a row number.
					// Stopping early here only ends the loop sooner.
					if(start_cnt>max){
						break;
					}
				}
				ExcelConn.Close();
				// start_cnt begins at 1, so the number of rows inserted is start_cnt - 1.
				MessageBox.Show((start_cnt-1)+"material(s) are entered.");
			}catch(Exception ee){exception(ee.ToString());}
		}
		
		/// <summary>
		/// Maps the four Korean type labels to the codes "1" through "4". Any other text, including
		/// an empty cell, becomes "3".
		/// </summary>
		private string convert_otype(string aa){
			if(aa=="매입처"){
				return "1";
			}
			if(aa=="매출처"){
				return "2";
			}
			if(aa=="매입매출처"){
				return "3";
			}
			if(aa=="고객"){
				return "4";
			}
			return "3";
		}
		
		/// <summary>
		/// Builds the data array from the mappings. Each mapped item's position in Combo_o_item
		/// receives the column index of its letter. Position 0 is Code, and mapping it turns off
		/// automatic codes.
		/// </summary>
		private void throw_db(){
			try{
				this.auto_code = true;
				
				this.data = new String[office_list.Length];
				for(int k=0; k<data.Length; k++){
					data[k] = "";
				}
				for(int i=0; i<Listview_office.Items.Count; i++){
					for(int j=0; j<Combo_o_item.Items.Count; j++){
						if(Combo_o_item.Items[j].ToString()==Listview_office.Items[i].SubItems[1].Text){
							if(j==0){
								this.auto_code = false;
							}
							data[j] =  Con_index(Listview_office.Items[i].SubItems[0].Text); //엑셀 셀 포인터 배열화
						}
					}
					// Con_index clears run when a column is out of range, and this check stops at
					// the first such mapping.
					if(run==false){
						break;
					}
				}
			}catch(Exception e){MessageBox.Show(e.ToString());MessageBox.Show("Pointer or Items incorrect."); run = false;}
		}
		
		/// <summary>
		/// Turns a one-letter pointer into a zero-based column index: "C" gives 67 - 65 = 2.
		/// Convert.ToChar throws if the string is longer than one character. An index past the
		/// sheet's columns shows a message and clears run, but the index is still returned.
		/// </summary>
		private string Con_index(string str) { //charage to number
			if((Convert.ToInt32(Convert.ToChar(str))-65) >= dt.Columns.Count) {
				MessageBox.Show(str+"Cell does not exist.");
				run = false;
			}
			return (Convert.ToInt32(Convert.ToChar(str))-65).ToString();
		}

		private void fill_ds_office(){
			try{
				// Sheet names from the schema rowset can contain spaces or a trailing $, so the
				// name is bracketed.
				string query = "SELECT * FROM ["+Com.SelectedItem.ToString()+"]";
				ExcelCmd = new OleDbCommand();
				ExcelCmd.Connection = ExcelConn;
				ExcelCmd.CommandText = query;

				ExcelAdapter = new OleDbDataAdapter();
				ExcelAdapter.SelectCommand = ExcelCmd;
 				// A fresh table is filled on each call. With HDR=NO, columns are read by position,
 				// which matches the letter-based pointers.
 				dt = new DataTable("Excel");
				try{
					ExcelAdapter.Fill(dt);
 					run=true;
				}catch(Exception e){MessageBox.Show(e.ToString()); MessageBox.Show("Get to the failure of the sheet.");run=false;}
			}catch(Exception e){exception(e.ToString());}
		}
		
		private void Excel_connection(){ // excel file connect
			// The Jet 4.0 provider with Excel 8.0 reads .xls files only. IMEX=1 reads mixed-type
			// columns as text, and HDR=NO keeps the first sheet row as data.
			string ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+Tb_excel.Text+@";Extended Properties=""Excel 8.0;Imex=1;HDR=NO;""";

  			ExcelConn = new OleDbConnection(ConnectionString);
			try{
				ExcelConn.Open();
 				run = true;
			}catch(Exception e){MessageBox.Show(e.ToString()); MessageBox.Show("It was not connected to the Excel file.");run = false;}
		}

		/// <summary>
		/// Returns 1 for any idx.
		/// </summary>
		private int add_check(int idx){
			return 1;
		}
		
		/// <summary>
		/// Opens the shared Access connection and command used by run_query. The password comes
		/// from zion_runner. The query against Admin checks that the file opens with that password
		/// and contains the expected table.
		/// </summary>
		private void Dbconn(){
			string auth="ENCRYPTED_DB_PASSWORD_BYTES";
			try{
				string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password="+zion_runner(auth)+";Data Source="+mdbpoint;
				Oledbconn = new OleDbConnection(connectString);
				Oledbcomm = new OleDbCommand();
				Oledbcomm.Connection = Oledbconn;
						
				Oledbconn.Open();
				Oledbcomm.CommandText = "select login from Admin";
				Oledbcomm.ExecuteScalar();
				run = true;
			}catch{
				MessageBox.Show("Not correct office.mdb file.");
			}
		}
		
		/// <summary>
		/// Parses a string of space-separated decimal byte values, reads the bytes as UTF-8
		/// characters, and passes them through zion. On any parse failure, it logs the error and
		/// returns "".
		/// </summary>
		public string zion_runner(string str){
			try{
				string[] inp = str.Split(' ');
				byte[] @sbyte = new byte[inp.LongLength];
				for(long i=0; i<inp.LongLength; i++){
					@sbyte[i] =	Convert.ToByte(inp[i].Trim()) ;
				}
				char[] chrr = zion(System.Text.Encoding.UTF8.GetChars(@sbyte));
				string zio = new string(chrr);
				return zio;
			}catch(Exception e){exception(e.ToString());}
			return "";
		}
		
		/// <summary>
		/// An RC4-style stream cipher. It builds a 256-entry permutation from the repeated key,
		/// then XORs each input character with the next keystream value. Applying it twice with the
		/// same key restores the input. Only indexes 0 to 255 of s and k are used.
		/// </summary>
		public char[] zion(char[] inp){
			long l = inp.LongLength;
			char[] s = new char[257];
			char[] k = new char[257];
			long i,j=0;
			long t=0,x=0;
			char[] key = "YOUR_CIPHER_KEY".ToCharArray();
			long keylen = key.Length;
			char inkey='\0', outkey='\0';
			
			for(i=0;i<256;i++){
				s[i] = (char)i;
			}
			j=0;
			for(i=0;i<256;i++){
				if(j==keylen){
					j=0;
				}
				k[i] = key[j++];
			}
			j=0;
			for(i=0;i<256;i++){
				j = ((j+s[i]+k[i])%256);
				inkey = s[i];
				s[i] = s[j];
				s[j] = inkey;
			}
			i=j=0;
			char[] a = new char[inp.Length];
			for(x=0;x<l;x++){
				i=(i+1)%256;
				j=(j+s[i])%256;
				
				inkey = s[i];
				s[i] = s[j];
				s[j] = inkey;
				t = (s[i] + s[j])%256;

				outkey = s[t];
				a[x] = (char)(inp[x] ^ outkey);
			}
			
			return a;
		}
		
		/// <summary>
		/// Reads probe.xml from the startup folder. The text of the select element chooses an
		/// office number, and the text of the office element whose num attribute matches becomes
		/// mdbpoint. The select element must come before the office elements, since the match is
		/// tested while reading. If the file is missing, the application exits.
		/// </summary>
		private void xml_setting(){
			FileInfo checkXML;
			ArrayList mbox;
			ArrayList mname;
			ArrayList mboxdb;
			string mname_temp="";
			string mbox_select="";
			mboxdb = new ArrayList();
			mname = new ArrayList();
			mbox = new ArrayList();
			try{
				//xml이 존재하는지 확인
				checkXML = new FileInfo(Application.StartupPath.ToString()+"\\probe.xml");
				if(checkXML.Exists){
					//xml읽어들이기
					XmlTextReader reader = new XmlTextReader(Application.StartupPath.ToString()+"\\probe.xml");
					while(reader.Read()){
						//xml Element 내용을 읽기만 함
						if(reader.NodeType==XmlNodeType.Element){
							if(reader.Name=="select"){
								// Moves onto the element's text node so that Value holds its
								// content.
								reader.Read();
								if(reader.Value.ToString().Trim()!=""){
									mbox_select = reader.Value.ToString();
								}
							}
							else if(reader.Name=="office"){
								if(reader.GetAttribute("num")==mbox_select){
									mname_temp = reader.GetAttribute("name");
									mname.Add(mname_temp);
									mboxdb.Add(mbox_select);
									reader.Read();
									if(reader.Value.ToString().Trim()!=""){
										mdbpoint = reader.Value;
									}
									mbox.Add(reader.Value);
								}
								else{
									mname.Add(reader.GetAttribute("name"));
									mboxdb.Add(reader.GetAttribute("num"));
									 reader.Read();
									mbox.Add(reader.Value);
								}
							}
						}
						
					}
					reader.Close();
				}
				else{
					MessageBox.Show("config.xml File None.");
					Environment.Exit(0);
				}
			}catch(Exception e){exception(e.ToString());}
		}
				
		/// <summary>
		/// Switching type replaces office_list and clears the mappings, because the item positions,
		/// and with them the indexes used in throw_db, differ between the two types.
		/// </summary>
		private void Combo_point_SelectedIndexChanged(object sender, System.EventArgs e) {
			Combo_o_item.Items.Clear();
			if(Combo_point.SelectedIndex==1){ // 거래처
				this.office_list = new String[]{"Code" ,"Name" ,"Type" ,"Tel" ,"Phone" ,"Fax" ,"E-MAIL" ,"Homepage" ,"Zip code" ,"Address1" ,"Address2" ,"Company Name" ,"Name(Representative)" ,"Registration Number" ,"Business category" ,"Business Item" ,"Barcode" ,"Memo"};
				for(int i=0; i<office_list.Length; i++){
					Combo_o_item.Items.Add(office_list[i]);
				}
				Combo_o_item.SelectedIndex = 0;
				Combo_o_cell.SelectedIndex = 0;
				Listview_office.Items.Clear();
			}
			else{ // 물품
				this.office_list = new String[]{"Code" ,"Name" ,"Specification" ,"Detail Specification" ,"Inventory Unit" ,"Proper Inventory" ,"Warehousing Amt." ,"Wholesale Amt." ,"Retail Amt." ,"Barcode" ,"Memo"};
				for(int i=0; i<office_list.Length; i++){
					Combo_o_item.Items.Add(office_list[i]);
				}
				Combo_o_item.SelectedIndex = 0;
				Combo_o_cell.SelectedIndex = 0;
				Listview_office.Items.Clear();
			}
		}

		/// <summary>
		/// Aborts any preview still loading and starts a new loader thread for the selected sheet.
		/// </summary>
		private void Com_SelectedIndexChanged(object sender, System.EventArgs e) {
			try{
				if(th.IsAlive){
					th.Abort();
				}
				th	= new Thread(new ThreadStart(fill_listview));
				th.Start();
			}catch(Exception ee){exception(ee.ToString());}
		}
		
		private void fill_listview(){
			// The whole body runs on the UI thread through Invoke, so the worker thread only waits
			// while the load happens. DoEvents lets Panel_wait paint before the load blocks.
			this.Invoke(new MethodInvoker(delegate{
			Panel_wait.Visible = true;
			Btn_excel.Enabled = false; Btn_o_convert.Enabled = false;
			Application.DoEvents();
			
			if(Tb_excel.Text.Trim()!=""){
				run=true;
			}
			
			if(run){
				Listview_excel.Items.Clear();
				Listview_excel.Columns.Clear();

				try{
					Listview_excel.Items.Clear();
					Listview_excel.Columns.Add("num", 30, HorizontalAlignment.Center);
					
					fill_ds_office();
					// Headers are A, B, C and so on, one per sheet column, after the "num" column.
					// Button_all_add_Click and Listview_excel_ColumnClick depend on these letters.
					for(int i=65; i<65+dt.Columns.Count; i++){
						Listview_excel.Columns.Add(Convert.ToChar(i).ToString(), 70, HorizontalAlignment.Center);
					}
					int cnt=1;
					ListViewItem item_excel = new ListViewItem(cnt.ToString());
					for(int i=0; i<dt.Rows.Count; i++){
						try{
							// cnt equals i + 1, so the numbers shown are the same row numbers that
							// Tb_min and Tb_max refer to.
							item_excel = new ListViewItem(cnt.ToString());
							for(int j=0; j<dt.Columns.Count; j++){
								item_excel.SubItems.Add(dt.Rows[i][j].ToString());
							}
							Listview_excel.Items.Add(item_excel);
							cnt++; 
						}catch(Exception e){exception(e.ToString());}
					}
				}catch(Exception e){exception(e.ToString());}
			}
			Btn_excel.Enabled = true; Btn_o_convert.Enabled=true;
			Panel_wait.Visible = false;
			
			}));
		}
		
		/// <summary>
		/// Toggles running and enables or disables only the buttons placed directly on the form.
		/// Buttons inside group boxes are not affected.
		/// </summary>
		private void running_check() {
			running = !running;
			try{
				foreach(Control c in this.Controls) {
					Button bt = c as Button;
					if(bt!=null){
						bt.Enabled = running;
					}
				}
			}catch(Exception e){exception(e.ToString());}
		}

		/// <summary>
		/// Clicking a column header selects the matching letter in Combo_o_cell. The "num" header
		/// matches no letter, so nothing changes for it.
		/// </summary>
		private void Listview_excel_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {
			for(int k=0; k<Combo_o_cell.Items.Count; k++){
				if(Listview_excel.Columns[e.Column].Text==Combo_o_cell.Items[k].ToString()){
					Combo_o_cell.SelectedIndex = k;
				}
			}
			Combo_o_item.Focus();
		}

		/// <summary>
		/// Draws the Korean wait message while a sheet loads.
		/// </summary>
		private void Panel_wait_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			Brush br = new SolidBrush(Color.Black);
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			e.Graphics.DrawString("자료를 불러오는 중입니다.",this.Font,br,50, 10);
			e.Graphics.DrawString("잠시만 기다려 주십시요...",this.Font,br,50, 28);
		}

		/// <summary>
		/// On close, aborts a loader thread that is still running and ends every process named
		/// EXCEL.
		/// </summary>
		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				if(th.IsAlive){
					th.Abort();
				}
			}catch(Exception ee){exception(ee.ToString());}
			
			try{
				System.Diagnostics.Process[] ss = System.Diagnostics.Process.GetProcessesByName("EXCEL");
				foreach(System.Diagnostics.Process s in ss){
					s.Kill();
				}
			}catch(Exception ee){exception(ee.ToString());}
		}

		private void Combo_o_item_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// Pressing Enter in the item box adds the mapping, the same as the Add button.
			if(e.KeyChar=='\r'){
				Btn_o_add_Click(sender, e);
			}
		}

		private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			
		}
		
		/// <summary>
		/// Parses whole numbers directly and falls back to a double for decimal text.
		/// Convert.ToInt64(double) rounds half to even, so "12.5" gives 12 and "13.5" gives 14.
		/// Text that is not numeric throws from the fallback.
		/// </summary>
		public long ConvertInt64(string aaa){
			try{
				if(aaa=="0.0000"){
					return 0;
				}
				return Convert.ToInt64(aaa);
				
			}catch{
				return Convert.ToInt64(Convert.ToDouble(aaa));
			}
		}
		
		/// <summary>
		/// Returns 0 when the double is out of range for a long.
		/// </summary>
		public long ConvertInt64(double aaa){
			try{
				return Convert.ToInt64(aaa);
			}
			catch{
			}
			return 0;
		}
		/// <summary>
		/// Converts through ToString, so a DBNull result or decimal text such as "3.5" returns 0.
		/// </summary>
		public long ConvertInt64(object aaa){
			try{
				return Convert.ToInt64(aaa.ToString());
			}
			catch{
			}
			return 0;
		}

		/// <summary>
		/// Appends a timestamped entry to err_excel.log, which is stored as DataSet XML. The whole
		/// file is read back and rewritten each time, and any failure while logging is ignored.
		/// </summary>
		private void exception(string ee){
			try{
				DataSet err = new DataSet();
				FileInfo fi = new FileInfo(Application.StartupPath+"\\err_excel.log");
				if(fi.Exists){
					err.ReadXml(Application.StartupPath+"\\err_excel.log");
				}
				if(!err.Tables.Contains("log")){
					err.Tables.Add("log");
				}
				if(!err.Tables["log"].Columns.Contains("list")){
					err.Tables["log"].Columns.Add("list");
				}
				DataRow dr = err.Tables["log"].NewRow();
				dr["list"] = DateTime.Now.ToString()+"\n"+ee;
				err.Tables["log"].Rows.Add(dr);
				err.WriteXml(Application.StartupPath+"\\err_excel.log");
			}catch{}
		}

		/// <summary>
		/// Clears all cell-to-item mappings.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e) {
			Listview_office.Items.Clear();
		}

		private void Listview_office_SelectedIndexChanged(object sender, System.EventArgs e) {
			
		}
	}
}
