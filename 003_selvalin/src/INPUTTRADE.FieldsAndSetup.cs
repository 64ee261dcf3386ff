/*
 * Sets up the slip-entry form for purchase or sales trades and loads a saved record back into it.
 * The constructor takes a type code ("1" or "2" in atype), reads the column-layout config XML into
 * ds, calls default_setting to bind an empty product table to the grid, and relabels the form for
 * purchase mode. update_setting then fills the header, product rows and payment list from either a
 * trade (jin true) or an order (jin false), and ends with fill_money. keyindex is mirrored into
 * Dbconn.keyindex, so the Db_trade_* and Db_order_* calls read whichever key was last set there.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace selvalin
{
	public partial class INPUTTRADE : XtraFormExtendtion
	{
		#region ----- 필드 -----

		/// <summary>
		/// Copied from Dbconn.dot in default_setting.
		/// </summary>
		private int dot = 0;						//소숫점 갯수
		private string id;							//사용자 ID
		private string group;						//메뉴 그룹
		/// <summary>
		/// Starts as an empty list in the constructor.
		/// </summary>
		private ArrayList del_call;					//삭제된 항목
		private DataSet Ds_data = null;
		/// <summary>
		/// Config DataSet read from XML in the constructor; Loading_form reads the table named by
		/// sub_type, using its item, width and visible columns.
		/// </summary>
		private DataSet ds = null;
        private DataTable Dt_users;					//사용자 내역
		private DataTable Dt_datas;					//매입/매출 내역
        private DataTable Dt_datas1;				//단가표 내역
        private DataTable Dt_other;					//거래처 내역
        private DataTable Dt_product;				//상품 내역
		private DataTable Dt_transub;				//가감입금상세내역
        private double baamount;
        private bool tran_check = false;
		/// <summary>
		/// default_setting reads Rows[0]["taxdefault"] from this inside a try, so a null table, an
		/// empty table or a non-numeric value all fall back to combobox index 0.
		/// </summary>
		private DataTable dt_config = null;
		private XmlTextReader tr;
		private ADDPRODUCT Addproduct;
		private INPUTAMOUNT Inputamount;
		private MAIN Main;
		private INPUTMEMO inputmemo;
		public string serial;						//번호
		public string type;
		/// <summary>
		/// Starts at -1. update_setting with jin true keeps the loaded trade key here; the order
		/// path resets it to -1 and keeps the key in order_num instead.
		/// </summary>
		private long keyindex;						//키
		private string[] check = null;
		private bool tranpreview = false;
		private bool taxpreview = false;
		/// <summary>
		/// Set when the config XML cannot be read in the constructor.
		/// </summary>
		private bool close_on_load = false;
		private DataSet decide_dataset;
		private DataTable decide_datatable;
		private DataTable dt;
		private DBCONN Dbconn;
		private string relation_name;
		private string invoice_type;
		private string input_ok;

		#endregion

		#region ----- 생성자 -----

		public INPUTTRADE(string type, MAIN mainform, string id, DBCONN Dbconn)
		{
			// atype is set before InitializeComponent and the rest of the setup, because style,
			// default_setting and the relabeling below all branch on it.
			this.atype = type;
			tran_check = false;
			this.SuspendLayout();
			this.InitializeComponent();
			this.ResizeRedraw = true;
			try
			{
				Textbox_obacode.Focus();
				this.type = type;
				// sub_type starts as "slip_0", so a type of "1" gives "slip_01", the config table
				// Loading_form reads. This must run before type is replaced by a caption further
				// down.
				this.sub_type += type;
				this.keyindex = -1;
				this.Main = mainform;
				dateTimePicker1.DateTime = Main.Datetimepicker.DateTime;
				this.id = id;
				this.Dbconn = Dbconn;
				this.tranpreview = true;
				this.taxpreview = true;
				this.del_call = new ArrayList();
				// The second INPUTMEMO argument is 0 in purchase mode ("1") and 1 for any other
				// type.
				if (atype == "1")
					inputmemo = new INPUTMEMO(Main.close, 0, Dbconn);
				else
					inputmemo = new INPUTMEMO(Main.close, 1, Dbconn);
				style(this);
				xml_loading();
				ds = new DataSet("config");
				try
				{
					// The file name comes from clsCommon for the current language and is looked up
					// next to the executable.
					ds.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
				}
				catch
				{
					MessageBox.Show(Dbconn.Language_Message_Get("DIAGRAM", "Message", "2"));
					// The constructor carries on to the code below; the form closes once it loads.
					close_on_load = true;
				}

				// type is replaced by a Korean caption here; can_open later passes that caption,
				// with group, to Dbconn.can_open.
				if (atype == "2")
				{
					this.type = "매출전표작성";
				}
				else if (atype == "1")
				{
					this.type = "매입전표작성";
				}

				// Runs after ds is loaded and before office_num and user_num are reset to "0", so
				// those two fields always start at "0" for a new slip.
				default_setting();
				this.group = "매입/매출";
				this.office_num = "0";
				this.user_num = "0";
				if (atype == "2")
				{
					label3.Text = "매출대상거래처(&O):";
					label16.Text = "매출액:";

					this.Icon = new Icon(this.GetType(), "icons.030.ico");
				}
				else if (atype == "1")
				{
                    // Purchase mode hides the discount link and renames relation-menu items 0–3
                    // and 5–8 plus several labels; item 4 keeps its text.
                    Link_discount.Visible = false;
					Contextmenu_relation.MenuItems[0].Text = "최근 매입 현황";
					Contextmenu_relation.MenuItems[1].Text = "매입처원장";
					Contextmenu_relation.MenuItems[2].Text = "최근 지급 현황";
					Contextmenu_relation.MenuItems[3].Text = "지급집계표";
					Contextmenu_relation.MenuItems[5].Text = "상품단가표";
					Contextmenu_relation.MenuItems[6].Text = "상품별 최종매입 내역";
					Contextmenu_relation.MenuItems[7].Text = "업체별상품단가표";
					Contextmenu_relation.MenuItems[8].Text = "상품별업체단가표";
					label25.Text = "구매하는 상품";
					label3.Text = "매입대상거래처(&O):";
					label4.Text = "매입담당사원(&U):";
					label16.Text = "매입액:";
					label2.Text = "매입일자:";
					label19.Text = "최종매입 :";
					label8.Text = "기타비용";

					this.Icon = new Icon(this.GetType(), "icons.031.ico");
				}
				// Merges the items of Contexmenu_input into the first item of the account context
				// menu.
				Contexmenu_acount.MenuItems[0].MergeMenu(Contexmenu_input);
				// Items 6–8 are hidden in both modes, even after the purchase-mode renaming above.
				Contextmenu_relation.MenuItems[6].Visible = false;
				Contextmenu_relation.MenuItems[7].Visible = false;
				Contextmenu_relation.MenuItems[8].Visible = false;
				this.ResumeLayout();
				Textbox_obacode.Focus();
				Listbox_office.Visible = false;
				Listbox_user.Visible = false;

				// When show_stock is 1, the stock-price box and its label are hidden.
				if (show_stock == 1)
				{
					Textbox_stock_price.Visible = false;
					label63.Visible = false;
				}
				
			}
			catch (Exception x)
			{
				// Any exception is logged and the constructor returns, so every step after the
				// failing one is skipped.
				Dbconn.exception(x.ToString());
			}
		}
		#endregion

		#region ----- 외부 호출 메소드 -----

		//폼 스타일을 적용합니다
		private void style(Control parent)
		{
			// Walks the whole control tree depth-first. WinForms Button controls get
			// FlatStyle.System unless named as listed; WinForms Label controls turn black unless
			// they are the two barcode labels. Each call level has its own try, so an exception
			// stops only that level's loop.
			try
			{
				foreach (Control controls in parent.Controls)
				{
					// The as-casts match only controls deriving from the WinForms Button and Label
					// classes; any other control is just recursed into.
					Button buttons = controls as Button;
					Label labels = controls as Label;

					if (buttons != null)
					{
						if (buttons.Name == "Button_search_office")
						{
						}
						else if (buttons.Name == "Button_search_user")
						{
						}
						else if (buttons.Name == "Button_fix" || buttons.Name == "Button_del" || buttons.Name == "Button_Input"
							|| buttons.Name == "button2" || buttons.Name == "button3" || buttons.Name == "button1")
						{
							//다른곳에서 관리
						}
						else
							buttons.FlatStyle = FlatStyle.System;
					}

					else if (labels != null)
					{
						if (labels.Name == "Label_obarcode" || labels.Name == "Label_pbarcode")
						{
							//다른곳에서 관리
						}
						else
							labels.ForeColor = Color.Black;
						// Labels whose names do not start with "el" get FlatStyle.System. A name
						// shorter than two characters makes Substring throw; the catch logs it and
						// ends the loop for that parent.
						if (labels.Name.Substring(0, 2) != "el")
							labels.FlatStyle = FlatStyle.System;
					}
					// Recursion runs for every child, buttons and labels included.
					style(controls);
				}
			}
			catch (Exception x)
			{
				Dbconn.exception(x.ToString());
			}
		}

		//폼을 열 수 있는지 확인합니다
		public bool can_open()
		{
			// Returns true only when Dbconn.can_open returns false for the user id, the menu group
			// and the caption in type.
			try
			{
				// A true result from Dbconn.can_open blocks opening the form. Any exception is
				// logged, and the method then returns false.
				if (Dbconn.can_open(id, group, type))
				{
					MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}
			}
			catch (Exception x)
			{
				Dbconn.exception(x.ToString());
				return false;
			}
			return true;
		}

		#endregion

		#region ----- 내부 호출 메소드 -----

		//폼을 로딩합니다
		private void Loading_form()
		{
			// Row i of the config table sets the caption, width and VisibleIndex of grid column i.
			// For example, a row with width "80" and visible "2" makes column i 80 wide at visible
			// position 2. A missing table, more rows than columns or a non-numeric cell throws;
			// the catch logs it and stops at that row.
			try
			{
				for (int i = 0; i < ds.Tables[sub_type].Rows.Count; i++)
				{
					gviewMain.Columns[i].Caption = ds.Tables[sub_type].Rows[i]["item"].ToString();
					gviewMain.Columns[i].Width = Convert.ToInt32(ds.Tables[sub_type].Rows[i]["width"].ToString());
					gviewMain.Columns[i].VisibleIndex = Convert.ToInt32(ds.Tables[sub_type].Rows[i]["visible"].ToString());
                }
			}
			catch (Exception x)
			{
				Dbconn.exception(x.ToString());
			}
		}

		//폼의 초기값을 세팅합니다
		private void default_setting()
		{
			try
			{
				// Sets up a new slip: fills the tax combobox, builds an empty product table bound
				// to the grid, and sets the columns of the payment list view.
				dot = Dbconn.dot;
                // Fills Combobox_bamount from the tax_option source; update_setting later selects
                // the entry from a saved 1-based value.
                Dbconn.SettingCombobox(ref Combobox_bamount,"tax_option","type");
                
                try
                {
                    Combobox_bamount.SelectedIndex = Convert.ToInt32(dt_config.Rows[0]["taxdefault"].ToString());
                }
                catch
                {
                    Combobox_bamount.SelectedIndex = 0;
                }

                // Tax options past the second (index 2 and up) start with a tax amount of "0".
                if (Combobox_bamount.SelectedIndex > 1) Textbox_baamount.Text = "0";
				// Columns added by name only are string-typed, so every product value is held as
				// text and converted where it is read.
				Dt_product = new DataTable("product");
				Dt_product.Columns.Add("num");
				Dt_product.Columns.Add("pnum");
                Dt_product.Columns.Add("sub_type");
				Dt_product.Columns.Add("pname");
				Dt_product.Columns.Add("pstandard");
				Dt_product.Columns.Add("pdstandard");
				Dt_product.Columns.Add("punit");
				Dt_product.Columns.Add("unit");
				Dt_product.Columns.Add("stock_price");
				Dt_product.Columns.Add("supply_price");
				Dt_product.Columns.Add("tax_price");
                Dt_product.Columns.Add("pcode");
                Dt_product.Columns.Add("price_type");
				Dt_product.Columns.Add("memo");
				
					// The grid shows Dt_product directly; update_setting_products reads
					// Dt_product.Rows[0]["pnum"] after loading.
					gridMain.DataSource = Dt_product;
				Listview_acount.View = View.Details;
				Listview_acount.Columns.Clear();
				Listview_acount.Items.Clear();
				Listview_acount.Columns.Add("결제내용", 190, HorizontalAlignment.Left);
				Listview_acount.Columns.Add("대금", 130, HorizontalAlignment.Right);
				// The zero-width "type" column keeps each payment's type on the row without
				// showing it.
				Listview_acount.Columns.Add("type", 0, HorizontalAlignment.Right);
				// After the table and list are set up, form_exit is set to true.
				decide_dataset_set();
				form_exit = true;
			}
			catch (Exception x)
			{
				Dbconn.exception(x.ToString());
			}
		}

		//매입/매출내역을 수정하기 위해 입력된 내역을 불러오는 역할입니다
		public void update_setting(long keyindex, bool jin)
		{
			// Loads a saved slip for editing. The parameter keyindex shadows the field, so inside
			// this method this.keyindex is the field and keyindex is the caller's key. Both are
			// stored, along with Dbconn.keyindex, before any Db_* call reads them.
			this.keyindex = keyindex;
			Dbconn.keyindex = keyindex;
			string[] trade_first = new string[15];
			try
			{
                // These three flags are turned off before the rows are loaded back in.
                message_unit = false;
                message_price = false;
				add_data = false;
				// jin chooses the source: Db_trade_first and the trade product and payment
				// queries, or Db_order_first and the order products.
				if (jin)
					//업체의 매출/매입 키로 처음 한줄이 저장된 데이터 테이블을 불러옵니다
					trade_first = Dbconn.Db_trade_first();
				else
				{
					//업체의 매출/매입 키로 처음 한줄이 저장된 데이터 테이블을 불러옵니다
					trade_first = Dbconn.Db_order_first();
				}
				//----- 기본적인 정보들을 보여줍니다
				dateTimePicker1.DateTime = Convert.ToDateTime(trade_first[0]);
				// Layout of trade_first used here: [0] date, [1] office number, [2] user number,
				// [3] office name, [4] user name, [5] tax option (1-based), [6] sale price, [7]
				// extra cost, [8] or [12] tax amount, [13] and [14] memos. The office and user
				// blocks each have their own try, so a failure in one is logged and loading goes
				// on.
				try
				{
					office_num = trade_first[1];
					officename = trade_first[3];
					Fill_office_data(office_num);
					Textbox_office.Text = trade_first[3];
				}
				catch (Exception x)
				{
					Dbconn.exception(x.ToString());
				}
				try
				{
					user_num = trade_first[2];
					username = trade_first[4];
					Textbox_user.Text = trade_first[4];
				}
				catch (Exception x)
				{
					Dbconn.exception(x.ToString());
				}
				if (jin)
				{
					memo_text = trade_first[13];
					one_memo = trade_first[14];
					// A trade takes its tax amount from index 8 and its memos from 13 and 14; an
					// order takes the amount from index 12 and leaves the memos unchanged.
					Textbox_baamount.Text = trade_first[8];
				}
				else
					Textbox_baamount.Text = trade_first[12];
				// The stored value is 1-based: "2" selects index 1. A non-numeric value throws to
				// the outer catch and skips the rest of the loading.
				Combobox_bamount.SelectedIndex = Convert.ToInt32(trade_first[5]) - 1;
				Textbox_sale_price.Text = Dbconn.ConvertInt64(trade_first[6]).ToString();
				Textbox_betc_price.Text = Dbconn.ConvertInt64(trade_first[7]).ToString();
                //------ 다른 정보들을 보여줍니다
                update_setting_products(jin);
				// Lets pending UI messages run between loading steps.
				Application.DoEvents();
				if (jin)
				{
					update_setting_call();
				}
				else
				{
					// keyindex here is the parameter, so order_num gets the original order key
					// even though update_setting_products has already set the field to -1. The
					// slip is then edited with no trade key.
					order_num = keyindex;
                    Dbconn.keyindex = -1;
                    this.keyindex = -1;
				}
				Application.DoEvents();
				// Totals are recalculated only after the product rows and payment rows are in
				// place.
				fill_money();
				this.form_exit = true;
			}
			catch (Exception x)
			{
                Dbconn.exception(x.ToString());
			}

		}

		/// <summary>
		/// Loads product rows for the current key, using Db_trade_products when jin is true and
		/// Db_order_products otherwise. In the order branch it sets the keyindex field and
		/// Dbconn.keyindex to -1 after the query.
		/// </summary>
		private void update_setting_products(bool jin)
		{
			try
			{
				if (jin)
				{
					//해당키로 상품 정보를 찾아서 테이블에 저장합니다
					dt = Dbconn.Db_trade_products();
				}
				else
				{
					dt = Dbconn.Db_order_products();
					keyindex = -1;
                    Dbconn.keyindex = -1;
				}
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					// Columns 0–10 of each row go to List_add in order; column 4 is parsed as an
					// int and passed through Convert_type2. A non-numeric value there throws, and
					// the catch drops the remaining rows.
					if (jin)
						List_add(dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString(), dt.Rows[i][3].ToString(), Convert_type2(Convert.ToInt32(dt.Rows[i][4].ToString())), dt.Rows[i][5].ToString(), dt.Rows[i][6].ToString(), dt.Rows[i][7].ToString(), dt.Rows[i][8].ToString(), dt.Rows[i][9].ToString(), dt.Rows[i][10].ToString());
					else
						List_add(dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString(), dt.Rows[i][3].ToString(), Convert_type2(Convert.ToInt32(dt.Rows[i][4].ToString())), dt.Rows[i][5].ToString(), dt.Rows[i][6].ToString(), dt.Rows[i][7].ToString(), dt.Rows[i][8].ToString(), dt.Rows[i][9].ToString(), dt.Rows[i][10].ToString());
				}
				// When rows were loaded, the first grid row is selected and its product details
				// are shown by pnum.
				if (dt.Rows.Count != 0)
				{
					gviewMain.SelectRow(0);
					Fill_product_data(Dt_product.Rows[0]["pnum"].ToString());
				}
			}
			catch (Exception x)
			{
				Dbconn.exception(x.ToString());
			}
		}

		/// <summary>
		/// Adds each saved payment row to the account list through acount_add, with column 2 passed
		/// as the second argument.
		/// </summary>
		private void update_setting_call()
		{
			try
			{
				// One 14-slot array is reused for every row. A result with more than 14 columns
				// throws; one with fewer keeps the previous row's values in the unused slots.
				string[] items = new string[14];
				dt = Dbconn.Db_trade_call();
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					//쿼리문 결과의 각각의 열마다
					for (int j = 0; j < dt.Columns.Count; j++)
					{
						items[j] = dt.Rows[i][j].ToString();
					}
					acount_add(items, items[2]);
				}
			}
			catch (Exception x)
			{
				Dbconn.exception(x.ToString());
			}
		}
		#endregion

		#region ----- 윈도우 폼 디자이너에서 생성한 코드 -----

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private IContainer components;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.LabelControl label5;
		/// <summary>
		/// Tax option selector; its index is read as the tax default and restored from
		/// trade_first[5] - 1.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit Combobox_bamount;
		private DevExpress.XtraEditors.SimpleButton Button_search_office;
		private DevExpress.XtraEditors.SimpleButton Button_search_user;
		private DevExpress.XtraEditors.TextEdit Textbox_user;
		private DevExpress.XtraEditors.TextEdit Textbox_office;
		private DevExpress.XtraEditors.LabelControl label13;
		private DevExpress.XtraEditors.LabelControl label16;
		private DevExpress.XtraEditors.LabelControl label18;
		private DevExpress.XtraEditors.LabelControl label20;
		private DevExpress.XtraEditors.LabelControl label22;
		private DevExpress.XtraEditors.LabelControl label24;
		private DevExpress.XtraEditors.LabelControl label26;
		private DevExpress.XtraEditors.LabelControl label28;
		private DevExpress.XtraEditors.LabelControl label30;
		private DevExpress.XtraEditors.LabelControl label31;
		private DevExpress.XtraEditors.TextEdit Textbox_betc_price;
		private System.Windows.Forms.ListView Listview_acount;
		private DevExpress.XtraEditors.SimpleButton Button_save;
		private DevExpress.XtraEditors.SimpleButton Button_cancel;
		private DevExpress.XtraEditors.LabelControl label9;
		private DevExpress.XtraEditors.LabelControl label19;
		private DevExpress.XtraEditors.LabelControl label23;
		private DevExpress.XtraEditors.LabelControl label27;
		private DevExpress.XtraEditors.TextEdit Textbox_card_price;
		private System.Windows.Forms.ContextMenu Contexmenu_acount;
		private System.Windows.Forms.ContextMenu Contexmenu_input;
		private System.Windows.Forms.MenuItem Item_acount_input;
		private System.Windows.Forms.MenuItem Item_acount_fix;
		private System.Windows.Forms.MenuItem Item_acount_remove;
		private System.Windows.Forms.MenuItem Item_money;
		private System.Windows.Forms.MenuItem Item_bank;
		private System.Windows.Forms.MenuItem Item_um;
		private System.Windows.Forms.MenuItem Item_card;
		private DevExpress.XtraEditors.DateEdit dateTimePicker1;
		private System.Windows.Forms.ContextMenu Contextmenu_relation;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private DevExpress.XtraEditors.TextEdit Textbox_baamount;
		private DevExpress.XtraEditors.LabelControl label40;
		private DevExpress.XtraEditors.SimpleButton Button_savego;
		private System.Windows.Forms.ListBox Listbox_office;
		private System.Windows.Forms.ListBox Listbox_user;
		private DevExpress.XtraEditors.SimpleButton Link_card;
		private DevExpress.XtraEditors.SimpleButton Link_bill;
		private DevExpress.XtraEditors.SimpleButton Link_bank;
		private DevExpress.XtraEditors.SimpleButton Link_cash;
		private DevExpress.XtraEditors.SimpleButton Link_del;
		private DevExpress.XtraEditors.SimpleButton Link_add;
		/// <summary>
		/// Focused twice in the constructor, before and after layout resumes.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit Textbox_obacode;
		private DevExpress.XtraEditors.LabelControl label21;
		private DevExpress.XtraEditors.LabelControl label25;
		private DevExpress.XtraEditors.TextEdit Textbox_sale_price;
		private DevExpress.XtraEditors.LabelControl Textbox_amount;
		private DevExpress.XtraEditors.LabelControl Textbox_bsupply_price;
		private DevExpress.XtraEditors.LabelControl label10;
		private DevExpress.XtraEditors.LabelControl label7;
		private DevExpress.XtraEditors.LabelControl label6;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label8;
		private DevExpress.XtraEditors.LabelControl label41;
		private DevExpress.XtraEditors.LabelControl label15;
		private DevExpress.XtraEditors.LabelControl label42;
		private DevExpress.XtraEditors.SimpleButton Link_relation;
		private DevExpress.XtraEditors.LabelControl label43;
		private DevExpress.XtraEditors.LabelControl label44;
		private DevExpress.XtraEditors.LabelControl label45;
		private DevExpress.XtraEditors.LabelControl label46;
		private DevExpress.XtraEditors.LabelControl label47;
		private DevExpress.XtraEditors.PanelControl panel1;
		private DevExpress.XtraEditors.PanelControl panel3;
		private DevExpress.XtraEditors.LabelControl label35;
		private DevExpress.XtraEditors.LabelControl label36;
		private DevExpress.XtraEditors.LabelControl label59;
		private DevExpress.XtraEditors.LabelControl label60;
		private DevExpress.XtraEditors.LabelControl Label_obarcode;
		private DevExpress.XtraEditors.TextEdit Textbox_pbacode;
		private DevExpress.XtraEditors.LabelControl Label_pbarcode;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem9;
		private DevExpress.XtraEditors.LabelControl label61;
		private DevExpress.XtraEditors.TextEdit Textbox_charge_price;
		private DevExpress.XtraEditors.SimpleButton Link_discount;
		private DevExpress.XtraEditors.LabelControl Label_product;
		private DevExpress.XtraEditors.LabelControl label63;
		private DevExpress.XtraEditors.PanelControl Panel_wait;
		private DevExpress.XtraEditors.SimpleButton Link_memo;
		private DevExpress.XtraEditors.SimpleButton Link_fix;
		#endregion

		#region ----- Dispose -----
		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on an explicit dispose, then lets the base
			// class release its own resources.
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

		private System.Windows.Forms.ContextMenuStrip Contexmenu_product;
		private System.Windows.Forms.ToolStripMenuItem 새로운상품추가ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 선택된상품변경ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 선택된상품삭제ToolStripMenuItem;

		#region External call - 외부 호출 메소드
		
		/// <summary>
		/// Direct P/Invoke to user32 SendMessage with integer wParam and lParam.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
		public bool updating = false;
		#endregion
		private int tax_out = 0;
		private int tran_out = 0;
		private long office_price_in = 0;
		private long office_price_out = 0;
		private long olimit_price = 0;
		private string price;
		/// <summary>
		/// Base name of the config table; the constructor appends the type code to it.
		/// </summary>
		private string sub_type = "slip_0";
		public int u_num = 0;               //업체파일의 총 라인 수
		public int u_pro = 0;               //업체파일중 처리된 라인 수
		public int p_num = 0;               //상품파일의 총 라인 수
		public int p_pro = 0;               //상품파일중 처리된 라인 수
		//매입/매출 키
		long order_num = 0;
        /// <summary>
        /// 갯수에 따라 DB 체크
        /// </summary>
        bool block_double = true;
		/// <summary>
        /// 영수증 출력
        /// </summary>
        bool tax_print = true;
		/// <summary>
		/// 거래처에 담당자를 출력할지 출력하지 않을지 결정
		/// </summary>
		bool load_office = true;
        //빠른 종료 계좌/현금/카드 리스트뷰 추가시 금액 미리보기
        int[] quick_num;
		bool auto_card_amount = true;
        DataTable dt_tax;
        string tax_number = "";
		/// <summary>
		/// "1" sets up the purchase labels and menus, "2" the sales ones; the constructor
		/// overwrites this default first.
		/// </summary>
		public string atype = "1";
		/// <summary>
		/// Set to true at the end of default_setting and update_setting.
		/// </summary>
		public bool form_exit = true;
		private int lang = 0;
		private int show_stock = 0;

        private string username = "";
        private string user_num = "";
        private string officename = "";
        /// <summary>
        /// Set to "0" for a new slip in the constructor; update_setting overwrites office_num and
        /// user_num from the saved record.
        /// </summary>
        private string office_num = "";
	
		#region keyup, keypress menual
		bool keyup_block = false;
		#endregion

        public string memo_text = "";
        public string one_memo = "";
        /// <summary>
        /// These two flags and add_data start as true and are set to false at the start of
        /// update_setting.
        /// </summary>
        private bool message_price = true;
        private bool message_unit = true;
        public bool add_data = true;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.TextEdit Textbox_bproduct_price;
        private DevExpress.XtraEditors.TextEdit Textbox_bprice;
        private DevExpress.XtraEditors.TextEdit Textbox_bnright_price;
        private DevExpress.XtraEditors.TextEdit Textbox_bright_price;
        private DevExpress.XtraEditors.TextEdit Textbox_olimit_price;
        private DevExpress.XtraEditors.TextEdit Textbox_ogive;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.TextEdit Textbox_adabt;
        private DevExpress.XtraEditors.TextEdit Textbox_ordate;
        private DevExpress.XtraEditors.TextEdit Textbox_ophone;
        private DevExpress.XtraEditors.TextEdit Textbox_ofax;
        private DevExpress.XtraEditors.TextEdit Textbox_lastsale;
        private DevExpress.XtraEditors.TextEdit Textbox_stock_price;
        private DevExpress.XtraEditors.TextEdit Textbox_pnow_unit;
        private DevExpress.XtraEditors.TextEdit Textbox_lastprice;
        private DevExpress.XtraEditors.TextEdit Textbox_pright_unit;
        /// <summary>
        /// Bound to Dt_product in default_setting; gviewMain's columns get their captions, widths
        /// and order from Loading_form.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewMain;
        private DevExpress.XtraGrid.Columns.GridColumn columnNumber;
        private DevExpress.XtraGrid.Columns.GridColumn columnVender;
        private DevExpress.XtraGrid.Columns.GridColumn columnUser;
        private DevExpress.XtraGrid.Columns.GridColumn columnTrade;
        private DevExpress.XtraGrid.Columns.GridColumn columnPrice;
        private DevExpress.XtraGrid.Columns.GridColumn columnMemo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gColumnMemo;
        private DevExpress.XtraGrid.Columns.GridColumn columnPnum;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl19;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraPrinting.PrintingSystem printProduct;
        private DevExpress.XtraPrinting.PrintableComponentLink printLinkProduct;
        private TableLayoutPanel tableLayoutPanel3;
        private PanelControl panelControl15;
        private PanelControl panelControl17;
        private PanelControl panelControl13;
        private PanelControl panelControl12;
        private SimpleButton btn_invoice;
	}
}
