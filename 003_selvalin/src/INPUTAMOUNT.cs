/*
 * Runs a modal payment-entry dialog for one of four payment kinds: cash, bank account, bill or
 * card. The constructor's type argument picks the only tab page shown, the form size, the context
 * menu and the default choice in each combobox. Typed account, card and bill names are searched
 * through Dbconn, and the hits fill popup listboxes backed by parallel arrays indexed by list
 * position. Saving validates the page and packs the values into the 14-slot string array data,
 * which the caller reads through load_data; inputtrade_acount_update runs the other way and
 * refills the controls from data. Caught exceptions are appended to err.log rather than shown.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Text.RegularExpressions;
using System.Data;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraNavBar;

namespace selvalin
{
    /// <summary>INPUTAMOUNT에 대한 요약 설명입니다.</summary>
    public class INPUTAMOUNT : XtraFormExtendtion
    {
        /// <summary>
        /// Search dialog shared by the card search and the bill search; each button click replaces
        /// it with a new instance.
        /// </summary>
        private MULTISEARCH Multisearch;		
		/// <summary>
		/// Search dialog for the incoming (입금) bank account; its select_num, selectname and
		/// selectinto fill i_num, iname and iinto.
		/// </summary>
		private MULTISEARCH Input;		
		/// <summary>
		/// Search dialog for the outgoing (출금) bank account; its results fill o_num, oname and
		/// ointo.
		/// </summary>
		private MULTISEARCH Output;
		
		/// <summary>
		/// Database helper passed in by the caller, used for combobox items, localized messages,
		/// quick searches and balance lookups.
		/// </summary>
		private DBCONN Dbconn;
		/// <summary>
		/// Owner screen used only to open report views through Menu_click and diagram_show_link.
		/// </summary>
		private MAIN Main;
		/// <summary>
		/// Holds "cash", "bank", "bill" or "card" as passed to the constructor; the focus handling,
		/// context menu handlers and bill search branch on it.
		/// </summary>
		private string type;	//창의 금액타입

		/// <summary>
		/// Set by the in-account search dialog or by picking from Listbox_bank1; Bank_input copies
		/// it into data[6].
		/// </summary>
		private string i_num;	//입금쪽에 해당하는 계좌코드
		private string iname;	//입금쪽에 해당하는 계좌명
		private string iinto;	//입금쪽에 해당하는 계좌번호
		/// <summary>
		/// Also holds the selected card's code on the card tab, which save writes to data[3] and
		/// the relation menus use for the card report.
		/// </summary>
		private string o_num;	//출금쪽에 해당하는 계좌코드
		private string oname;	//출금쪽에 해당하는 계좌명
        private string ointo;	//출금쪽에 해당하는 계좌번호
        /// <summary>
        /// Card rate kept as text and appended as the sixth comma field of data[9]. It comes from
        /// the card search, from the card list, or from data[9] or the card's default when editing.
        /// </summary>
        private string card_amount;

        private DevExpress.XtraTab.XtraTabPage Page1;
        private DevExpress.XtraTab.XtraTabPage Page2;
        private DevExpress.XtraTab.XtraTabPage Page3;
        private DevExpress.XtraTab.XtraTabPage Page4;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraTab.XtraTabControl Main_tab;
        private DevExpress.XtraEditors.LabelControl label4;
        private System.Windows.Forms.ContextMenu Menu_cash;
        private System.Windows.Forms.ContextMenu Menu_bank;
        private System.Windows.Forms.ContextMenu Menu_bill;
        private System.Windows.Forms.ContextMenu Menu_card;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_cash_type;
        private DevExpress.XtraEditors.TextEdit Textbox_cash_price;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.LabelControl label20;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.MenuItem menuItem12;
        private System.Windows.Forms.MenuItem menuItem13;
        private DevExpress.XtraEditors.TextEdit Textbox_bank_price;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_bank_type;
        private DevExpress.XtraEditors.TextEdit Textbox_bank_outnumber;
        private DevExpress.XtraEditors.TextEdit Textbox_bank_innumber;
        private DevExpress.XtraEditors.DateEdit Datetime_bill;
        private DevExpress.XtraEditors.TextEdit Textbox_bill_price;
        private DevExpress.XtraEditors.TextEdit Textbox_bill_number;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_bill_type;
        private DevExpress.XtraEditors.TextEdit Textbox_card_price;
        private DevExpress.XtraEditors.DateEdit Datetime_card;
        private DevExpress.XtraEditors.TextEdit Textbox_card_person;
        private DevExpress.XtraEditors.TextEdit Textbox_card_number;
        private DevExpress.XtraEditors.TextEdit Textbox_card_month;
        private DevExpress.XtraEditors.TextEdit Textbox_card_name;
        private DevExpress.XtraEditors.SimpleButton Button_input;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.SimpleButton Button_bank_innumber;
        private DevExpress.XtraEditors.SimpleButton Button_bank_outnumber;
        private DevExpress.XtraEditors.SimpleButton Button_bill_number;
        private DevExpress.XtraEditors.SimpleButton Button_card_kind;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_card_type;
        private DevExpress.XtraEditors.TextEdit Textbox_card_tax;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl Label_remaincash;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label22;
        private DevExpress.XtraEditors.LabelControl label23;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraEditors.LabelControl Label_bankname;
        private DevExpress.XtraEditors.LabelControl label24;
        private DevExpress.XtraEditors.LabelControl Label_banknum;
        private DevExpress.XtraEditors.LabelControl Label_remainbank;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl Label_caption;
        private DevExpress.XtraEditors.GroupControl groupBox3;
        private DevExpress.XtraEditors.SimpleButton Button_billcancel;
        private DevExpress.XtraEditors.SimpleButton Button_billok;
        private DevExpress.XtraEditors.SimpleButton Button_bankok;
        private DevExpress.XtraEditors.SimpleButton Button_bankcancel;
        private DevExpress.XtraEditors.SimpleButton Button_cashok;
        private DevExpress.XtraEditors.SimpleButton Button_cashcancel;
        private DevExpress.XtraEditors.GroupControl groupBox4;
        private DevExpress.XtraEditors.GroupControl groupBox5;
        private DevExpress.XtraEditors.GroupControl groupBox6;
        private System.Windows.Forms.ListBox List_card;
        private System.Windows.Forms.ListBox Listbox_bill;
        private System.Windows.Forms.ListBox Listbox_bank1;
        private System.Windows.Forms.ListBox Listbox_bank2;
        private System.Windows.Forms.ContextMenu Context_relation;
        private System.Windows.Forms.LinkLabel Link_relation_cash;
        private System.Windows.Forms.LinkLabel Link_relation_bill;
        private System.Windows.Forms.LinkLabel Link_relation_card;
        private System.Windows.Forms.LinkLabel Link_relation_bank;
        private System.Windows.Forms.MenuItem menuItem14;
        private System.Windows.Forms.MenuItem menuItem15;
        private System.Windows.Forms.MenuItem menuItem16;
        private System.Windows.Forms.MenuItem menuItem17;
        private DevExpress.XtraEditors.TextEdit Textbox_bank_etc;
        private DevExpress.XtraEditors.LabelControl label25;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Card codes parallel to List_card's items; an item's index selects its code here.
        /// </summary>
        private int[] quick_num;
        /// <summary>
        /// The "baamount" value of each card row, parallel to List_card; picking a card copies it
        /// into the rate textbox and card_amount.
        /// </summary>
        private string[] quick_num2;
        /// <summary>
        /// Row ids parallel to whichever list was filled last: the bill list or either bank list.
        /// Every new search in any of them overwrites this array.
        /// </summary>
        private string[] b_numbers;
        /// <summary>
        /// Parallel to b_numbers. Bill rows hold "price,duedate"; bank rows hold column 2 of the
        /// search result, whose second comma field is read as the account number.
        /// </summary>
        private string[] b_numbers1;

        /// <summary>
        /// Result record of 14 strings. [0] is the kind code, [1] the amount and [2] the category
        /// label. [3]–[5] and [6]–[8] hold code, name and account for the outgoing and incoming
        /// sides. [9] holds extra data, [10] the bill id or card rate, and [13] the bank fee. Bills
        /// and cards reuse [3] and [4] for their own values.
        /// </summary>
        public string[] data;
        /// <summary>
        /// Office code set by the caller; the bill relation menus load that office only when this
        /// is neither "" nor "0".
        /// </summary>
        public string office_num = "0";
        public string office_name = "";

        public bool auto_card_amount = false;

        /// <summary>
        /// Win32 SendMessage, used only by the F12 handlers of the two date editors.
        /// </summary>
        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
		
		
		
		
        /// <summary> 필수 디자이너 변수입니다.</summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// type selects the payment page ("cash", "bank", "bill", "card"). type2 "2" or "3" picks
        /// one default combobox entry, "1" or "4" another, and anything else the first. price
        /// prefills that page's amount box.
        /// </summary>
        public INPUTAMOUNT(string type, string type2, string price, DBCONN Dbconn, MAIN Main)
        {
            //
            // Windows Form Designer 지원에 필요합니다.
            //
            InitializeComponent();
			// Any failure during setup is only logged, so the form can still open partly
			// configured.
			try{
				this.Dbconn = Dbconn;
				
				// 콘트롤 모양 변경
				style(this);
            
				// 기존 Tab Page와 컨트롤을 삭제
				this.Main_tab.TabPages.Clear();
				this.Main = Main;
				// type에 따라서 화면 사이즈 조절
				form_resize(type);

				// Both the bill due date and the card payment date start at the current date.
				Datetime_card.DateTime = Datetime_bill.DateTime = DateTime.Now;

				this.type = type;
				// An unrecognised type adds no page and leaves the form at its designer size.
				switch(type){
					case "cash" :
						// 최근 시재 콘텍스트 메뉴
						this.Context_relation.MenuItems.Clear();
						this.Context_relation.MenuItems.Add("현금시재");
						this.Context_relation.MenuItems.Add("최근 현금입출금 현황");
						this.Context_relation.MenuItems[0].Click += new EventHandler(this.menuItem14_Click);
						this.Context_relation.MenuItems[1].Click += new EventHandler(this.menuItem15_Click);

						this.Main_tab.TabPages.Add(this.Page1);
						
						// The combobox is filled from Dbconn before SelectedIndex is set, so the
						// indexes below refer to the items it loads.
						Dbconn.SettingCombobox(ref Combobox_cash_type, "cash_option", "type");
                        this.Text = "현금 결제";
                        this.Label_caption.Text = "대금 처리-현금";
						// Example: type2 "3" selects index 0 and type2 "4" selects index 1;
						// acount_set applies the same mapping from an int.
						if(type2 == "2" || type2 == "3"){
                            this.Combobox_cash_type.SelectedIndex = 0;
                        }
                        else if(type2 == "1" || type2 == "4"){
                            this.Combobox_cash_type.SelectedIndex = 1;
                        }
                        else{
                            this.Combobox_cash_type.SelectedIndex = 0;
                        }
						
						this.Textbox_cash_price.Text = price;

						this.Combobox_cash_type.TabIndex = 0;
						this.Textbox_cash_price.TabIndex = 1;
						this.Button_input.TabIndex = 2;
						this.Button_cancel.TabIndex = 3;
                        // The current cash balance from Dbconn.cash_now, formatted by com_clong
                        // with thousands separators.
                        this.Label_remaincash.Text = com_clong(Dbconn.cash_now().ToString(), true);
                        this.Combobox_cash_type.Focus();

						break;
					case "bank" :
						// 최근 시재 콘텍스트 메뉴
						this.Context_relation.MenuItems.Clear();
						this.Context_relation.MenuItems.Add("계좌 입출금명세서");
						this.Context_relation.MenuItems.Add("계좌 잔고");
						this.Context_relation.MenuItems[0].Click += new EventHandler(this.menuItem14_Click);
						this.Context_relation.MenuItems[1].Click += new EventHandler(this.menuItem15_Click);

						Dbconn.SettingCombobox(ref Combobox_bank_type, "bank_option", "type");
					
						// Hooks the bank quick-search listbox events; this runs only for the bank
						// kind, so each handler is attached once per form.
						this.bank_listbox_event();
						//계좌팝업
						this.Listbox_bank1.Visible = false;
						this.Listbox_bank2.Visible = false;

						this.Main_tab.TabPages.Add(this.Page2);
						this.Text = "계좌 결제";
                        this.Label_caption.Text = "대금 처리-계좌";

						// type2 "2"/"3" selects index 2 and "1"/"4" selects index 3. Setting
						// SelectedIndex raises Combobox_bank_type_SelectedIndexChanged, which also
						// enables the matching fields.
						if(type2 == "2" || type2 == "3"){
							this.Combobox_bank_type.SelectedIndex = 2;
						}
						else if(type2 == "1" || type2 == "4"){
							this.Combobox_bank_type.SelectedIndex = 3;
						}
						else{
							this.Combobox_bank_type.SelectedIndex = 0;
						}
						
						this.Textbox_bank_price.Text = price;

						// Tab order follows the fields each bank mode uses; it repeats what the
						// selection-changed handler sets for the same index.
						if(this.Combobox_bank_type.SelectedIndex == 0){
							this.Combobox_bank_type.TabIndex = 0;
							this.Textbox_bank_innumber.TabIndex = 1;
							this.Button_bank_innumber.TabIndex = 2;
							this.Textbox_bank_price.TabIndex = 3;
                            this.Button_input.TabIndex = 4;
                            this.Button_cancel.TabIndex = 5;
						}
						else if(this.Combobox_bank_type.SelectedIndex == 1){
							this.Combobox_bank_type.TabIndex = 0;
							this.Textbox_bank_outnumber.TabIndex = 1;
							this.Button_bank_outnumber.TabIndex = 2;
							this.Textbox_bank_price.TabIndex = 3;
                            this.Button_input.TabIndex = 4;
                            this.Button_cancel.TabIndex = 5;
						}
						else if(this.Combobox_bank_type.SelectedIndex == 2){
							this.Combobox_bank_type.TabIndex = 0;
							this.Textbox_bank_innumber.TabIndex = 1;
							this.Button_bank_innumber.TabIndex = 2;
							this.Textbox_bank_outnumber.TabIndex = 3;
							this.Textbox_bank_price.TabIndex = 4;
							this.Button_input.TabIndex = 5;
							this.Button_cancel.TabIndex = 6;
						}
						else if(this.Combobox_bank_type.SelectedIndex == 3){
							this.Combobox_bank_type.TabIndex = 0;
							this.Textbox_bank_innumber.TabIndex = 1;
							this.Textbox_bank_outnumber.TabIndex = 2;
							this.Button_bank_outnumber.TabIndex = 3;
							this.Textbox_bank_price.TabIndex = 4;
							this.Button_input.TabIndex = 5;
							this.Button_cancel.TabIndex = 6;
						}
                        else if (this.Combobox_bank_type.SelectedIndex == 4)
                        {
                            this.Combobox_bank_type.TabIndex = 0;
                            this.Textbox_bank_innumber.TabIndex = 1;
                            this.Button_bank_innumber.TabIndex = 2;
                            this.Textbox_bank_outnumber.TabIndex = 3;
                            this.Button_bank_outnumber.TabIndex = 4;
                            this.Textbox_bank_price.TabIndex = 5;
                            this.Button_input.TabIndex = 6;
                            this.Button_cancel.TabIndex = 7;
                        }
                        this.Combobox_bank_type.Focus();
						break;

					case "bill" :
						// 최근 시재 콘텍스트 메뉴
						this.Context_relation.MenuItems.Clear();
						// Bill kind gets four relation entries; items 2 and 3 open the
						// office-based receivable and payable bill reports.
						this.Context_relation.MenuItems.Add("최근 받을어음 발생현황");
						this.Context_relation.MenuItems.Add("제어음기일도래장");
						this.Context_relation.MenuItems.Add("업체별받을어음명세");
						this.Context_relation.MenuItems.Add("업체별지급어음명세");
						this.Context_relation.MenuItems[0].Click += new EventHandler(this.menuItem14_Click);
						this.Context_relation.MenuItems[1].Click += new EventHandler(this.menuItem15_Click);
						this.Context_relation.MenuItems[2].Click += new EventHandler(this.menuItem16_Click);
						this.Context_relation.MenuItems[3].Click += new EventHandler(this.menuItem17_Click);


						Dbconn.SettingCombobox(ref Combobox_bill_type, "bill_option", "type");
						// Hooks the bill quick-search listbox events once, only for the bill kind.
						this.bill_listbox_event();
						
						this.Listbox_bill.Visible = false;

						this.Text = "어음 결제";
                        this.Label_caption.Text = "대금 처리-어음";
						this.Main_tab.TabPages.Add(this.Page3);
						
						if(type2 == "2" || type2 == "3"){
							this.Combobox_bill_type.SelectedIndex = 0;
						}
						else if(type2 == "1" || type2 == "4"){
							this.Combobox_bill_type.SelectedIndex = 1;
						}
						else{
							this.Combobox_bill_type.SelectedIndex = 0;
						}
						
						this.Textbox_bill_price.Text = price;
						this.Combobox_bill_type.TabIndex = 0;
						this.Textbox_bill_number.TabIndex = 1;
						this.Button_bill_number.TabIndex = 2;
						this.Textbox_bill_price.TabIndex = 3;
						this.Datetime_bill.TabIndex = 4;
						this.Button_input.TabIndex = 5;
						this.Button_cancel.TabIndex = 6;
                        this.Combobox_bill_type.Focus();
						break;
					
					case "card" :
						// 최근 시재 콘텍스트 메뉴
						this.Context_relation.MenuItems.Clear();
						this.Context_relation.MenuItems.Add("선택된 카드 매출명세서");
						this.Context_relation.MenuItems.Add("만기카드 입금명세서");
						this.Context_relation.MenuItems[0].Click += new EventHandler(this.menuItem14_Click);
						this.Context_relation.MenuItems[1].Click += new EventHandler(this.menuItem15_Click);
						// The second card relation entry is wired but hidden.
						this.Context_relation.MenuItems[1].Visible = false;
						Dbconn.SettingCombobox(ref Combobox_card_type, "card_option", "type");

						this.List_card.Visible = false;

						this.Text = "카드 결제";
						this.Main_tab.TabPages.Add(this.Page4);

                        this.Label_caption.Text = "대금 처리-카드";
						// Same type2 mapping as cash: "2"/"3" selects index 0, "1"/"4" selects
						// index 1.
						if(type2 == "2" || type2 == "3"){
							this.Combobox_card_type.SelectedIndex = 0;
						}
						else if(type2 == "1" || type2 == "4"){
							this.Combobox_card_type.SelectedIndex = 1;
						}
						else{
							this.Combobox_card_type.SelectedIndex = 0;
						}
						this.Textbox_card_price.Text = price;
						// Card tab order: type, card name, search button, price, approval number,
						// member name, date, months, rate, then the save and cancel buttons.
						this.Combobox_card_type.TabIndex = 0;
						this.Textbox_card_name.TabIndex = 1;
						this.Button_card_kind.TabIndex = 2;
						this.Textbox_card_price.TabIndex = 3;
						this.Textbox_card_number.TabIndex = 4;
						this.Textbox_card_person.TabIndex = 5;
						this.Datetime_card.TabIndex = 6;
						this.Textbox_card_month.TabIndex = 7;
						this.Textbox_card_tax.TabIndex = 8;
						this.Button_input.TabIndex = 9;
						this.Button_cancel.TabIndex = 10;
                        this.Combobox_card_type.Focus();
						break;
				}

				// This title replaces the per-kind title set above; INPUTAMOUNT_Load later uses it
				// as the lookup key for the localized title.
				this.Text = "payment";
			

				// 데이터 생성
				data = new string[14];
				for(int i=0;i<data.Length;i++){
					data[i] = "";
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
        }

		/// <summary>
		/// Walks the control tree depth-first and gives every System.Windows.Forms.Button the
		/// system flat style; other controls are only recursed into.
		/// </summary>
		private void style(System.Windows.Forms.Control parent){
			try{
				foreach (System.Windows.Forms.Control child in parent.Controls){

					System.Windows.Forms.Button btn = child as System.Windows.Forms.Button;
					System.Windows.Forms.Label lbl = child as System.Windows.Forms.Label;
				
					if(btn != null){
						btn.FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
					style(child);
				}

            }catch(Exception ee){
                exception(ee.ToString());
            }
		}
		
		#region ● 숫자입력값 검사(음수입력 제외)
		/// <summary>
		/// 숫자입력값 검사
		/// </summary>
		private bool num_check(string str){
            // num counts the decimal points already seen, so a second '.' is the first one
            // rejected.
            int num=0;
			// Characters are checked one by one. Digits pass, as do other Unicode numerals under
			// Char.IsNumber, and one '.' is allowed. Examples: "12.5" is true, "1.2.3" is false at
			// the second '.', "1,000" is false at the comma. An empty string is true because the
			// loop never runs. When the first character is '-', every non-numeric character is let
			// through, so "-1.2.3" returns true.
			try{
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i))
                    {
                        if (str.Substring(0, 1) == "-")
                        { }
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (num > 0)
                            {
                                return false;
                            }
                            num++;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }catch(Exception ee){
                // A thrown exception, as from a null string, is logged and the method still
                // returns true.
                exception(ee.ToString());
            }
			return true;
		}
		#endregion

		/// <summary>
		/// 사용되는 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			// Disposes designer components only on an explicit dispose, then defers to the base
			// form.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
        {
            this.Main_tab = new DevExpress.XtraTab.XtraTabControl();
            this.Page1 = new DevExpress.XtraTab.XtraTabPage();
            this.Link_relation_cash = new System.Windows.Forms.LinkLabel();
            this.groupBox4 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_cash_price = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Combobox_cash_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Label_remaincash = new DevExpress.XtraEditors.LabelControl();
            this.Button_cashcancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cashok = new DevExpress.XtraEditors.SimpleButton();
            this.Page2 = new DevExpress.XtraTab.XtraTabPage();
            this.Link_relation_bank = new System.Windows.Forms.LinkLabel();
            this.Listbox_bank2 = new System.Windows.Forms.ListBox();
            this.Listbox_bank1 = new System.Windows.Forms.ListBox();
            this.Button_bankcancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_bankok = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.Label_banknum = new DevExpress.XtraEditors.LabelControl();
            this.label24 = new DevExpress.XtraEditors.LabelControl();
            this.Label_bankname = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.Label_remainbank = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bank_etc = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_bank_price = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.Combobox_bank_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.Button_bank_outnumber = new DevExpress.XtraEditors.SimpleButton();
            this.Button_bank_innumber = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_bank_outnumber = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_bank_innumber = new DevExpress.XtraEditors.TextEdit();
            this.Page3 = new DevExpress.XtraTab.XtraTabPage();
            this.Listbox_bill = new System.Windows.Forms.ListBox();
            this.Link_relation_bill = new System.Windows.Forms.LinkLabel();
            this.groupBox5 = new DevExpress.XtraEditors.GroupControl();
            this.Textbox_bill_price = new DevExpress.XtraEditors.TextEdit();
            this.Combobox_bill_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bill_number = new DevExpress.XtraEditors.TextEdit();
            this.Datetime_bill = new DevExpress.XtraEditors.DateEdit();
            this.Button_bill_number = new DevExpress.XtraEditors.SimpleButton();
            this.Button_billcancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_billok = new DevExpress.XtraEditors.SimpleButton();
            this.Page4 = new DevExpress.XtraTab.XtraTabPage();
            this.Link_relation_card = new System.Windows.Forms.LinkLabel();
            this.groupBox6 = new DevExpress.XtraEditors.GroupControl();
            this.List_card = new System.Windows.Forms.ListBox();
            this.Textbox_card_tax = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_card_price = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_card_month = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_card_number = new DevExpress.XtraEditors.TextEdit();
            this.Datetime_card = new DevExpress.XtraEditors.DateEdit();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.Button_card_kind = new DevExpress.XtraEditors.SimpleButton();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.Combobox_card_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Textbox_card_person = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_card_name = new DevExpress.XtraEditors.TextEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.Menu_cash = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.Menu_bank = new System.Windows.Forms.ContextMenu();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.Menu_bill = new System.Windows.Forms.ContextMenu();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.Menu_card = new System.Windows.Forms.ContextMenu();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.Label_caption = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.Context_relation = new System.Windows.Forms.ContextMenu();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.Main_tab)).BeginInit();
            this.Main_tab.SuspendLayout();
            this.Page1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cash_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_cash_type.Properties)).BeginInit();
            this.Page2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_etc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bank_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_outnumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_innumber.Properties)).BeginInit();
            this.Page3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bill_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bill_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bill_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_bill.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_bill.Properties)).BeginInit();
            this.Page4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox6)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_tax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_card.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_card.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_card_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_person.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_tab
            // 
            this.Main_tab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Main_tab.Location = new System.Drawing.Point(-3, -25);
            this.Main_tab.Name = "Main_tab";
            this.Main_tab.SelectedTabPage = this.Page1;
            this.Main_tab.Size = new System.Drawing.Size(384, 315);
            this.Main_tab.TabIndex = 0;
            this.Main_tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Page1,
            this.Page2,
            this.Page3,
            this.Page4});
            this.Main_tab.Enter += new System.EventHandler(this.Main_tab_Enter);
            // 
            // Page1
            // 
            this.Page1.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.Page1.Appearance.PageClient.Options.UseBackColor = true;
            this.Page1.Controls.Add(this.Link_relation_cash);
            this.Page1.Controls.Add(this.groupBox4);
            this.Page1.Controls.Add(this.Button_cashcancel);
            this.Page1.Controls.Add(this.Button_cashok);
            this.Page1.Name = "Page1";
            this.Page1.Size = new System.Drawing.Size(382, 281);
            this.Page1.Text = "현금";
            // 
            // Link_relation_cash
            // 
            this.Link_relation_cash.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_relation_cash.Location = new System.Drawing.Point(12, 103);
            this.Link_relation_cash.Name = "Link_relation_cash";
            this.Link_relation_cash.Size = new System.Drawing.Size(72, 11);
            this.Link_relation_cash.TabIndex = 24;
            this.Link_relation_cash.TabStop = true;
            this.Link_relation_cash.Text = "관련항목>>";
            this.Link_relation_cash.Visible = false;
            this.Link_relation_cash.Click += new System.EventHandler(this.Link_relation_cash_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox4.Appearance.Options.UseFont = true;
            this.groupBox4.Appearance.Options.UseForeColor = true;
            this.groupBox4.AppearanceCaption.Options.UseFont = true;
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.Textbox_cash_price);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.Combobox_cash_type);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.Label_remaincash);
            this.groupBox4.Location = new System.Drawing.Point(10, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(366, 87);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.Text = "현금 결제";
            // 
            // label1
            // 
            this.label1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(13, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "현금보유:";
            // 
            // Textbox_cash_price
            // 
            this.Textbox_cash_price.EditValue = "0";
            this.Textbox_cash_price.Location = new System.Drawing.Point(165, 40);
            this.Textbox_cash_price.Name = "Textbox_cash_price";
            this.Textbox_cash_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_cash_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_cash_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_cash_price.Properties.MaxLength = 10;
            this.Textbox_cash_price.Size = new System.Drawing.Size(121, 20);
            this.Textbox_cash_price.TabIndex = 1;
            this.Textbox_cash_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_cash_price_KeyPress);
            // 
            // label4
            // 
            this.label4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(13, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "금액:";
            // 
            // Combobox_cash_type
            // 
            this.Combobox_cash_type.Location = new System.Drawing.Point(165, 21);
            this.Combobox_cash_type.Name = "Combobox_cash_type";
            this.Combobox_cash_type.Properties.Appearance.Options.UseFont = true;
            this.Combobox_cash_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_cash_type.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_cash_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_cash_type.Properties.Items.AddRange(new object[] {
            "현금입금",
            "현금출금"});
            this.Combobox_cash_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_cash_type.Size = new System.Drawing.Size(121, 20);
            this.Combobox_cash_type.TabIndex = 0;
            this.Combobox_cash_type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_cash_type_KeyPress);
            // 
            // label2
            // 
            this.label2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(13, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "구분:";
            // 
            // Label_remaincash
            // 
            this.Label_remaincash.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Label_remaincash.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_remaincash.Location = new System.Drawing.Point(166, 64);
            this.Label_remaincash.Name = "Label_remaincash";
            this.Label_remaincash.Size = new System.Drawing.Size(7, 14);
            this.Label_remaincash.TabIndex = 5;
            this.Label_remaincash.Text = "0";
            // 
            // Button_cashcancel
            // 
            this.Button_cashcancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cashcancel.Appearance.Options.UseFont = true;
            this.Button_cashcancel.Appearance.Options.UseForeColor = true;
            this.Button_cashcancel.Location = new System.Drawing.Point(295, 100);
            this.Button_cashcancel.Name = "Button_cashcancel";
            this.Button_cashcancel.Size = new System.Drawing.Size(75, 21);
            this.Button_cashcancel.TabIndex = 7;
            this.Button_cashcancel.Text = "취 소";
            this.Button_cashcancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Button_cashok
            // 
            this.Button_cashok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cashok.Appearance.Options.UseFont = true;
            this.Button_cashok.Appearance.Options.UseForeColor = true;
            this.Button_cashok.Location = new System.Drawing.Point(215, 100);
            this.Button_cashok.Name = "Button_cashok";
            this.Button_cashok.Size = new System.Drawing.Size(75, 21);
            this.Button_cashok.TabIndex = 6;
            this.Button_cashok.Text = "저 장";
            this.Button_cashok.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Page2
            // 
            this.Page2.Controls.Add(this.Link_relation_bank);
            this.Page2.Controls.Add(this.Listbox_bank2);
            this.Page2.Controls.Add(this.Listbox_bank1);
            this.Page2.Controls.Add(this.Button_bankcancel);
            this.Page2.Controls.Add(this.Button_bankok);
            this.Page2.Controls.Add(this.groupBox2);
            this.Page2.Controls.Add(this.groupBox1);
            this.Page2.Name = "Page2";
            this.Page2.Size = new System.Drawing.Size(382, 281);
            this.Page2.Text = "계좌";
            // 
            // Link_relation_bank
            // 
            this.Link_relation_bank.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_relation_bank.Location = new System.Drawing.Point(11, 237);
            this.Link_relation_bank.Name = "Link_relation_bank";
            this.Link_relation_bank.Size = new System.Drawing.Size(72, 11);
            this.Link_relation_bank.TabIndex = 26;
            this.Link_relation_bank.TabStop = true;
            this.Link_relation_bank.Text = "관련항목>>";
            this.Link_relation_bank.Visible = false;
            this.Link_relation_bank.Click += new System.EventHandler(this.Link_relation_bank_Click);
            // 
            // Listbox_bank2
            // 
            this.Listbox_bank2.ItemHeight = 14;
            this.Listbox_bank2.Location = new System.Drawing.Point(143, 61);
            this.Listbox_bank2.Name = "Listbox_bank2";
            this.Listbox_bank2.Size = new System.Drawing.Size(226, 88);
            this.Listbox_bank2.TabIndex = 19;
            // 
            // Listbox_bank1
            // 
            this.Listbox_bank1.ItemHeight = 14;
            this.Listbox_bank1.Location = new System.Drawing.Point(143, 85);
            this.Listbox_bank1.Name = "Listbox_bank1";
            this.Listbox_bank1.Size = new System.Drawing.Size(228, 88);
            this.Listbox_bank1.TabIndex = 18;
            // 
            // Button_bankcancel
            // 
            this.Button_bankcancel.Appearance.Options.UseFont = true;
            this.Button_bankcancel.Location = new System.Drawing.Point(295, 229);
            this.Button_bankcancel.Name = "Button_bankcancel";
            this.Button_bankcancel.Size = new System.Drawing.Size(75, 21);
            this.Button_bankcancel.TabIndex = 18;
            this.Button_bankcancel.Text = "취 소";
            this.Button_bankcancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Button_bankok
            // 
            this.Button_bankok.Appearance.Options.UseFont = true;
            this.Button_bankok.Location = new System.Drawing.Point(215, 229);
            this.Button_bankok.Name = "Button_bankok";
            this.Button_bankok.Size = new System.Drawing.Size(75, 21);
            this.Button_bankok.TabIndex = 17;
            this.Button_bankok.Text = "저 장";
            this.Button_bankok.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox2.Appearance.Options.UseFont = true;
            this.groupBox2.Appearance.Options.UseForeColor = true;
            this.groupBox2.AppearanceCaption.Options.UseFont = true;
            this.groupBox2.Controls.Add(this.Label_banknum);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.Label_bankname);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.Label_remainbank);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(10, 154);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(370, 69);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.Text = "계좌정보";
            // 
            // Label_banknum
            // 
            this.Label_banknum.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Label_banknum.Location = new System.Drawing.Point(146, 35);
            this.Label_banknum.Name = "Label_banknum";
            this.Label_banknum.Size = new System.Drawing.Size(0, 14);
            this.Label_banknum.TabIndex = 17;
            // 
            // label24
            // 
            this.label24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label24.Location = new System.Drawing.Point(12, 35);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 14);
            this.label24.TabIndex = 16;
            this.label24.Text = "계좌번호:";
            // 
            // Label_bankname
            // 
            this.Label_bankname.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Label_bankname.Location = new System.Drawing.Point(146, 18);
            this.Label_bankname.Name = "Label_bankname";
            this.Label_bankname.Size = new System.Drawing.Size(0, 14);
            this.Label_bankname.TabIndex = 15;
            // 
            // label21
            // 
            this.label21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label21.Location = new System.Drawing.Point(12, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(34, 14);
            this.label21.TabIndex = 14;
            this.label21.Text = "계좌명:";
            // 
            // Label_remainbank
            // 
            this.Label_remainbank.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Label_remainbank.Location = new System.Drawing.Point(146, 51);
            this.Label_remainbank.Name = "Label_remainbank";
            this.Label_remainbank.Size = new System.Drawing.Size(7, 14);
            this.Label_remainbank.TabIndex = 13;
            this.Label_remainbank.Text = "0";
            // 
            // label3
            // 
            this.label3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(12, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "잔 액:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Appearance.Options.UseFont = true;
            this.groupBox1.Appearance.Options.UseForeColor = true;
            this.groupBox1.AppearanceCaption.Options.UseFont = true;
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.Textbox_bank_etc);
            this.groupBox1.Controls.Add(this.Textbox_bank_price);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.Combobox_bank_type);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Button_bank_outnumber);
            this.groupBox1.Controls.Add(this.Button_bank_innumber);
            this.groupBox1.Controls.Add(this.Textbox_bank_outnumber);
            this.groupBox1.Controls.Add(this.Textbox_bank_innumber);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 135);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "계좌 결제";
            // 
            // label25
            // 
            this.label25.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label25.Location = new System.Drawing.Point(12, 111);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(34, 14);
            this.label25.TabIndex = 7;
            this.label25.Text = "수수료:";
            // 
            // Textbox_bank_etc
            // 
            this.Textbox_bank_etc.EditValue = "0";
            this.Textbox_bank_etc.Location = new System.Drawing.Point(133, 106);
            this.Textbox_bank_etc.Name = "Textbox_bank_etc";
            this.Textbox_bank_etc.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank_etc.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_bank_etc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bank_etc.Properties.MaxLength = 10;
            this.Textbox_bank_etc.Size = new System.Drawing.Size(121, 20);
            this.Textbox_bank_etc.TabIndex = 6;
            this.Textbox_bank_etc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bank_etc_KeyPress);
            // 
            // Textbox_bank_price
            // 
            this.Textbox_bank_price.EditValue = "0";
            this.Textbox_bank_price.Location = new System.Drawing.Point(133, 82);
            this.Textbox_bank_price.Name = "Textbox_bank_price";
            this.Textbox_bank_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_bank_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bank_price.Properties.MaxLength = 10;
            this.Textbox_bank_price.Size = new System.Drawing.Size(121, 20);
            this.Textbox_bank_price.TabIndex = 5;
            this.Textbox_bank_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bank_price_KeyPress);
            // 
            // label7
            // 
            this.label7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label7.Location = new System.Drawing.Point(12, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "출금계좌:";
            // 
            // Combobox_bank_type
            // 
            this.Combobox_bank_type.Location = new System.Drawing.Point(133, 18);
            this.Combobox_bank_type.Name = "Combobox_bank_type";
            this.Combobox_bank_type.Properties.Appearance.Options.UseFont = true;
            this.Combobox_bank_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_bank_type.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_bank_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_bank_type.Properties.Items.AddRange(new object[] {
            "자사 현금을 예입",
            "현금을 인출",
            "은행으로 수금",
            "은행으로 지급",
            "자사통장간 이체"});
            this.Combobox_bank_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_bank_type.Size = new System.Drawing.Size(226, 20);
            this.Combobox_bank_type.TabIndex = 0;
            this.Combobox_bank_type.SelectedIndexChanged += new System.EventHandler(this.Combobox_bank_type_SelectedIndexChanged);
            this.Combobox_bank_type.SelectedValueChanged += new System.EventHandler(this.Combobox_bank_type_SelectedIndexChanged);
            this.Combobox_bank_type.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combobox_bank_type_KeyUp);
            // 
            // label8
            // 
            this.label8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label8.Location = new System.Drawing.Point(12, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 14);
            this.label8.TabIndex = 4;
            this.label8.Text = "금액:";
            // 
            // label6
            // 
            this.label6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(12, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 14);
            this.label6.TabIndex = 2;
            this.label6.Text = "입금계좌:";
            // 
            // label5
            // 
            this.label5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(12, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "구분:";
            // 
            // Button_bank_outnumber
            // 
            this.Button_bank_outnumber.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_bank_outnumber.Appearance.Options.UseFont = true;
            this.Button_bank_outnumber.Appearance.Options.UseForeColor = true;
            this.Button_bank_outnumber.Location = new System.Drawing.Point(240, 38);
            this.Button_bank_outnumber.Name = "Button_bank_outnumber";
            this.Button_bank_outnumber.Size = new System.Drawing.Size(119, 21);
            this.Button_bank_outnumber.TabIndex = 4;
            this.Button_bank_outnumber.Text = "계좌검색";
            this.Button_bank_outnumber.Click += new System.EventHandler(this.Button_bank_outnumber_Click);
            // 
            // Button_bank_innumber
            // 
            this.Button_bank_innumber.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_bank_innumber.Appearance.Options.UseFont = true;
            this.Button_bank_innumber.Appearance.Options.UseForeColor = true;
            this.Button_bank_innumber.Location = new System.Drawing.Point(240, 60);
            this.Button_bank_innumber.Name = "Button_bank_innumber";
            this.Button_bank_innumber.Size = new System.Drawing.Size(119, 21);
            this.Button_bank_innumber.TabIndex = 2;
            this.Button_bank_innumber.Text = "계좌검색";
            this.Button_bank_innumber.Click += new System.EventHandler(this.Button_bank_innumber_Click);
            // 
            // Textbox_bank_outnumber
            // 
            this.Textbox_bank_outnumber.Location = new System.Drawing.Point(133, 39);
            this.Textbox_bank_outnumber.Name = "Textbox_bank_outnumber";
            this.Textbox_bank_outnumber.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank_outnumber.Properties.MaxLength = 20;
            this.Textbox_bank_outnumber.Size = new System.Drawing.Size(105, 20);
            this.Textbox_bank_outnumber.TabIndex = 3;
            this.Textbox_bank_outnumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_bank_outnumber_KeyUp);
            // 
            // Textbox_bank_innumber
            // 
            this.Textbox_bank_innumber.Location = new System.Drawing.Point(133, 61);
            this.Textbox_bank_innumber.Name = "Textbox_bank_innumber";
            this.Textbox_bank_innumber.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank_innumber.Properties.MaxLength = 20;
            this.Textbox_bank_innumber.Size = new System.Drawing.Size(105, 20);
            this.Textbox_bank_innumber.TabIndex = 1;
            this.Textbox_bank_innumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_bank_innumber_KeyUp);
            // 
            // Page3
            // 
            this.Page3.Controls.Add(this.Listbox_bill);
            this.Page3.Controls.Add(this.Link_relation_bill);
            this.Page3.Controls.Add(this.groupBox5);
            this.Page3.Controls.Add(this.Button_billcancel);
            this.Page3.Controls.Add(this.Button_billok);
            this.Page3.Name = "Page3";
            this.Page3.Size = new System.Drawing.Size(382, 281);
            this.Page3.Text = "어음";
            // 
            // Listbox_bill
            // 
            this.Listbox_bill.ItemHeight = 14;
            this.Listbox_bill.Location = new System.Drawing.Point(143, 61);
            this.Listbox_bill.Name = "Listbox_bill";
            this.Listbox_bill.Size = new System.Drawing.Size(224, 88);
            this.Listbox_bill.TabIndex = 13;
            // 
            // Link_relation_bill
            // 
            this.Link_relation_bill.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_relation_bill.Location = new System.Drawing.Point(12, 125);
            this.Link_relation_bill.Name = "Link_relation_bill";
            this.Link_relation_bill.Size = new System.Drawing.Size(72, 11);
            this.Link_relation_bill.TabIndex = 25;
            this.Link_relation_bill.TabStop = true;
            this.Link_relation_bill.Text = "관련항목>>";
            this.Link_relation_bill.Visible = false;
            this.Link_relation_bill.Click += new System.EventHandler(this.Link_relation_bill_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox5.Appearance.Options.UseFont = true;
            this.groupBox5.Appearance.Options.UseForeColor = true;
            this.groupBox5.AppearanceCaption.Options.UseFont = true;
            this.groupBox5.Controls.Add(this.Textbox_bill_price);
            this.groupBox5.Controls.Add(this.Combobox_bill_type);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.Textbox_bill_number);
            this.groupBox5.Controls.Add(this.Datetime_bill);
            this.groupBox5.Controls.Add(this.Button_bill_number);
            this.groupBox5.Location = new System.Drawing.Point(10, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(370, 110);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.Text = "어음 결제";
            // 
            // Textbox_bill_price
            // 
            this.Textbox_bill_price.EditValue = "0";
            this.Textbox_bill_price.Location = new System.Drawing.Point(133, 61);
            this.Textbox_bill_price.Name = "Textbox_bill_price";
            this.Textbox_bill_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bill_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_bill_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bill_price.Properties.MaxLength = 10;
            this.Textbox_bill_price.Size = new System.Drawing.Size(120, 20);
            this.Textbox_bill_price.TabIndex = 3;
            this.Textbox_bill_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bill_price_KeyPress);
            // 
            // Combobox_bill_type
            // 
            this.Combobox_bill_type.Location = new System.Drawing.Point(133, 18);
            this.Combobox_bill_type.Name = "Combobox_bill_type";
            this.Combobox_bill_type.Properties.Appearance.Options.UseFont = true;
            this.Combobox_bill_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_bill_type.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_bill_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_bill_type.Properties.Items.AddRange(new object[] {
            "어음수취",
            "어음발행",
            "어음양도"});
            this.Combobox_bill_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_bill_type.Size = new System.Drawing.Size(224, 20);
            this.Combobox_bill_type.TabIndex = 0;
            this.Combobox_bill_type.SelectedIndexChanged += new System.EventHandler(this.Combobox_bill_type_SelectedIndexChanged);
            this.Combobox_bill_type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_bill_type_KeyPress);
            this.Combobox_bill_type.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combobox_bill_type_KeyUp);
            // 
            // label9
            // 
            this.label9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label9.Location = new System.Drawing.Point(12, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 14);
            this.label9.TabIndex = 2;
            this.label9.Text = "구분:";
            // 
            // label10
            // 
            this.label10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label10.Location = new System.Drawing.Point(12, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 14);
            this.label10.TabIndex = 4;
            this.label10.Text = "어음번호:";
            // 
            // label12
            // 
            this.label12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label12.Location = new System.Drawing.Point(12, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 14);
            this.label12.TabIndex = 7;
            this.label12.Text = "만기일:";
            // 
            // label11
            // 
            this.label11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label11.Location = new System.Drawing.Point(12, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 14);
            this.label11.TabIndex = 6;
            this.label11.Text = "금액:";
            // 
            // Textbox_bill_number
            // 
            this.Textbox_bill_number.Location = new System.Drawing.Point(133, 39);
            this.Textbox_bill_number.Name = "Textbox_bill_number";
            this.Textbox_bill_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bill_number.Properties.MaxLength = 20;
            this.Textbox_bill_number.Size = new System.Drawing.Size(110, 20);
            this.Textbox_bill_number.TabIndex = 1;
            this.Textbox_bill_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bill_number_KeyPress);
            this.Textbox_bill_number.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_bill_number_KeyUp);
            // 
            // Datetime_bill
            // 
            this.Datetime_bill.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Datetime_bill.Location = new System.Drawing.Point(133, 82);
            this.Datetime_bill.Name = "Datetime_bill";
            this.Datetime_bill.Properties.Appearance.Options.UseFont = true;
            this.Datetime_bill.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Datetime_bill.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Datetime_bill.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.Datetime_bill.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.Datetime_bill.Properties.AppearanceFocused.Options.UseFont = true;
            this.Datetime_bill.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.Datetime_bill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Datetime_bill.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Datetime_bill.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_bill.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_bill.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_bill.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_bill.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Datetime_bill.Size = new System.Drawing.Size(140, 20);
            this.Datetime_bill.TabIndex = 4;
            this.Datetime_bill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datetime_bill_KeyPress);
            this.Datetime_bill.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Datetime_bill_KeyUp);
            // 
            // Button_bill_number
            // 
            this.Button_bill_number.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_bill_number.Appearance.Options.UseFont = true;
            this.Button_bill_number.Appearance.Options.UseForeColor = true;
            this.Button_bill_number.Location = new System.Drawing.Point(243, 37);
            this.Button_bill_number.Name = "Button_bill_number";
            this.Button_bill_number.Size = new System.Drawing.Size(114, 21);
            this.Button_bill_number.TabIndex = 2;
            this.Button_bill_number.Text = "어음검색";
            this.Button_bill_number.Click += new System.EventHandler(this.Button_bill_number_Click);
            // 
            // Button_billcancel
            // 
            this.Button_billcancel.Appearance.Options.UseFont = true;
            this.Button_billcancel.Location = new System.Drawing.Point(295, 120);
            this.Button_billcancel.Name = "Button_billcancel";
            this.Button_billcancel.Size = new System.Drawing.Size(75, 21);
            this.Button_billcancel.TabIndex = 12;
            this.Button_billcancel.Text = "취 소";
            this.Button_billcancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Button_billok
            // 
            this.Button_billok.Appearance.Options.UseFont = true;
            this.Button_billok.Location = new System.Drawing.Point(215, 120);
            this.Button_billok.Name = "Button_billok";
            this.Button_billok.Size = new System.Drawing.Size(75, 21);
            this.Button_billok.TabIndex = 11;
            this.Button_billok.Text = "저 장";
            this.Button_billok.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Page4
            // 
            this.Page4.Controls.Add(this.Link_relation_card);
            this.Page4.Controls.Add(this.groupBox6);
            this.Page4.Controls.Add(this.Button_input);
            this.Page4.Controls.Add(this.Button_cancel);
            this.Page4.Name = "Page4";
            this.Page4.Size = new System.Drawing.Size(382, 281);
            this.Page4.Text = "카드";
            // 
            // Link_relation_card
            // 
            this.Link_relation_card.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_relation_card.Location = new System.Drawing.Point(11, 213);
            this.Link_relation_card.Name = "Link_relation_card";
            this.Link_relation_card.Size = new System.Drawing.Size(72, 13);
            this.Link_relation_card.TabIndex = 23;
            this.Link_relation_card.TabStop = true;
            this.Link_relation_card.Text = "관련항목>>";
            this.Link_relation_card.Visible = false;
            this.Link_relation_card.Click += new System.EventHandler(this.Link_relation_card_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox6.Appearance.Options.UseFont = true;
            this.groupBox6.Appearance.Options.UseForeColor = true;
            this.groupBox6.AppearanceCaption.Options.UseFont = true;
            this.groupBox6.Controls.Add(this.List_card);
            this.groupBox6.Controls.Add(this.Textbox_card_tax);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.Textbox_card_price);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.Textbox_card_month);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.Textbox_card_number);
            this.groupBox6.Controls.Add(this.Datetime_card);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.Button_card_kind);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.Combobox_card_type);
            this.groupBox6.Controls.Add(this.Textbox_card_person);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.Textbox_card_name);
            this.groupBox6.Location = new System.Drawing.Point(9, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(366, 198);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.Text = "카드 결제";
            // 
            // List_card
            // 
            this.List_card.Font = new System.Drawing.Font("Tahoma", 9F);
            this.List_card.ItemHeight = 14;
            this.List_card.Location = new System.Drawing.Point(136, 53);
            this.List_card.Name = "List_card";
            this.List_card.Size = new System.Drawing.Size(221, 74);
            this.List_card.TabIndex = 22;
            this.List_card.SelectedValueChanged += new System.EventHandler(this.List_card_SelectedValueChanged);
            this.List_card.KeyUp += new System.Windows.Forms.KeyEventHandler(this.List_card_KeyUp);
            this.List_card.Leave += new System.EventHandler(this.List_card_Leave);
            this.List_card.MouseUp += new System.Windows.Forms.MouseEventHandler(this.List_card_MouseUp);
            // 
            // Textbox_card_tax
            // 
            this.Textbox_card_tax.EditValue = "0";
            this.Textbox_card_tax.Location = new System.Drawing.Point(136, 171);
            this.Textbox_card_tax.Name = "Textbox_card_tax";
            this.Textbox_card_tax.Properties.Appearance.Options.UseFont = true;
            this.Textbox_card_tax.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_card_tax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_card_tax.Properties.MaxLength = 7;
            this.Textbox_card_tax.Size = new System.Drawing.Size(40, 20);
            this.Textbox_card_tax.TabIndex = 9;
            this.Textbox_card_tax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_card_tax_KeyPress);
            // 
            // label14
            // 
            this.label14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label14.Location = new System.Drawing.Point(12, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 14);
            this.label14.TabIndex = 5;
            this.label14.Text = "카드종류:";
            // 
            // Textbox_card_price
            // 
            this.Textbox_card_price.EditValue = "0";
            this.Textbox_card_price.Location = new System.Drawing.Point(136, 61);
            this.Textbox_card_price.Name = "Textbox_card_price";
            this.Textbox_card_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_card_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_card_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_card_price.Properties.MaxLength = 10;
            this.Textbox_card_price.Size = new System.Drawing.Size(120, 20);
            this.Textbox_card_price.TabIndex = 4;
            this.Textbox_card_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_card_price_KeyPress);
            // 
            // label23
            // 
            this.label23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(180, 177);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(12, 14);
            this.label23.TabIndex = 21;
            this.label23.Text = "%";
            // 
            // label22
            // 
            this.label22.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(180, 154);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 14);
            this.label22.TabIndex = 20;
            this.label22.Text = "개월";
            // 
            // Textbox_card_month
            // 
            this.Textbox_card_month.EditValue = "1";
            this.Textbox_card_month.Location = new System.Drawing.Point(136, 149);
            this.Textbox_card_month.Name = "Textbox_card_month";
            this.Textbox_card_month.Properties.Appearance.Options.UseFont = true;
            this.Textbox_card_month.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_card_month.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_card_month.Properties.MaxLength = 5;
            this.Textbox_card_month.Size = new System.Drawing.Size(40, 20);
            this.Textbox_card_month.TabIndex = 8;
            this.Textbox_card_month.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_card_month_KeyPress);
            // 
            // label20
            // 
            this.label20.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label20.Location = new System.Drawing.Point(12, 173);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 14);
            this.label20.TabIndex = 11;
            this.label20.Text = "수수료율:";
            // 
            // Textbox_card_number
            // 
            this.Textbox_card_number.Location = new System.Drawing.Point(136, 82);
            this.Textbox_card_number.Name = "Textbox_card_number";
            this.Textbox_card_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_card_number.Properties.MaxLength = 20;
            this.Textbox_card_number.Size = new System.Drawing.Size(120, 20);
            this.Textbox_card_number.TabIndex = 5;
            this.Textbox_card_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_card_number_KeyPress);
            // 
            // Datetime_card
            // 
            this.Datetime_card.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Datetime_card.Location = new System.Drawing.Point(136, 127);
            this.Datetime_card.Name = "Datetime_card";
            this.Datetime_card.Properties.Appearance.Options.UseFont = true;
            this.Datetime_card.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Datetime_card.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Datetime_card.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.Datetime_card.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.Datetime_card.Properties.AppearanceFocused.Options.UseFont = true;
            this.Datetime_card.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.Datetime_card.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.Datetime_card.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Datetime_card.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_card.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_card.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_card.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_card.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Datetime_card.Size = new System.Drawing.Size(140, 20);
            this.Datetime_card.TabIndex = 7;
            this.Datetime_card.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datetime_card_KeyPress);
            this.Datetime_card.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Datetime_card_KeyUp);
            // 
            // label19
            // 
            this.label19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label19.Location = new System.Drawing.Point(12, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(24, 14);
            this.label19.TabIndex = 10;
            this.label19.Text = "금액:";
            // 
            // label18
            // 
            this.label18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label18.Location = new System.Drawing.Point(12, 130);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 14);
            this.label18.TabIndex = 9;
            this.label18.Text = "결제일자:";
            // 
            // Button_card_kind
            // 
            this.Button_card_kind.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_card_kind.Appearance.Options.UseFont = true;
            this.Button_card_kind.Appearance.Options.UseForeColor = true;
            this.Button_card_kind.Location = new System.Drawing.Point(264, 37);
            this.Button_card_kind.Name = "Button_card_kind";
            this.Button_card_kind.Size = new System.Drawing.Size(93, 21);
            this.Button_card_kind.TabIndex = 2;
            this.Button_card_kind.Text = "카드검색";
            this.Button_card_kind.Click += new System.EventHandler(this.Button_card_kind_Click);
            // 
            // label17
            // 
            this.label17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label17.Location = new System.Drawing.Point(12, 107);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 14);
            this.label17.TabIndex = 8;
            this.label17.Text = "회원명:";
            // 
            // label16
            // 
            this.label16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.Location = new System.Drawing.Point(12, 86);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 14);
            this.label16.TabIndex = 7;
            this.label16.Text = "승인번호:";
            // 
            // label15
            // 
            this.label15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label15.Location = new System.Drawing.Point(12, 153);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 14);
            this.label15.TabIndex = 6;
            this.label15.Text = "할부개월:";
            // 
            // Combobox_card_type
            // 
            this.Combobox_card_type.Location = new System.Drawing.Point(136, 18);
            this.Combobox_card_type.Name = "Combobox_card_type";
            this.Combobox_card_type.Properties.Appearance.Options.UseFont = true;
            this.Combobox_card_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_card_type.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_card_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_card_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_card_type.Size = new System.Drawing.Size(121, 20);
            this.Combobox_card_type.TabIndex = 0;
            this.Combobox_card_type.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combobox_card_type_KeyUp);
            // 
            // Textbox_card_person
            // 
            this.Textbox_card_person.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_card_person.Location = new System.Drawing.Point(136, 105);
            this.Textbox_card_person.Name = "Textbox_card_person";
            this.Textbox_card_person.Properties.Appearance.Options.UseFont = true;
            this.Textbox_card_person.Properties.MaxLength = 10;
            this.Textbox_card_person.Size = new System.Drawing.Size(120, 20);
            this.Textbox_card_person.TabIndex = 6;
            this.Textbox_card_person.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_card_person_KeyPress);
            // 
            // label13
            // 
            this.label13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label13.Location = new System.Drawing.Point(12, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 14);
            this.label13.TabIndex = 3;
            this.label13.Text = "구분:";
            // 
            // Textbox_card_name
            // 
            this.Textbox_card_name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_card_name.Location = new System.Drawing.Point(136, 39);
            this.Textbox_card_name.Name = "Textbox_card_name";
            this.Textbox_card_name.Properties.Appearance.Options.UseFont = true;
            this.Textbox_card_name.Size = new System.Drawing.Size(121, 20);
            this.Textbox_card_name.TabIndex = 1;
            this.Textbox_card_name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_card_name_KeyUp);
            this.Textbox_card_name.Leave += new System.EventHandler(this.Textbox_card_name_Leave);
            // 
            // Button_input
            // 
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Location = new System.Drawing.Point(215, 211);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(75, 21);
            this.Button_input.TabIndex = 2;
            this.Button_input.Text = "저 장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_cancel.Location = new System.Drawing.Point(295, 211);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 21);
            this.Button_cancel.TabIndex = 3;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(298, 296);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // Menu_cash
            // 
            this.Menu_cash.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2});
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "현재 시재";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "현금 입출금 현황";
            // 
            // Menu_bank
            // 
            this.Menu_bank.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem3,
            this.menuItem4,
            this.menuItem5,
            this.menuItem6});
            this.menuItem3.Index = 0;
            this.menuItem3.Text = "계좌입출금명세서";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 1;
            this.menuItem4.Text = "계좌잔고";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 2;
            this.menuItem5.Text = "-";
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 3;
            this.menuItem6.Text = "인터넷 뱅킹 연결";
            // 
            // Menu_bill
            // 
            this.Menu_bill.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem7,
            this.menuItem11,
            this.menuItem8,
            this.menuItem9,
            this.menuItem10});
            this.menuItem7.Index = 0;
            this.menuItem7.Text = "어음부가정보입력";
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 1;
            this.menuItem11.Text = "-";
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 2;
            this.menuItem8.Text = "최근 받을어음 발생현황";
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 3;
            this.menuItem9.Text = "거래처별받을어음명세";
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 4;
            this.menuItem10.Text = "거래처별지급어음명세";
            // 
            // Menu_card
            // 
            this.Menu_card.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem12,
            this.menuItem13});
            this.menuItem12.Index = 0;
            this.menuItem12.Text = "선택된 카드 매출명세서";
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 1;
            this.menuItem13.Text = "만기카드 입금명세서";
            // 
            // Label_caption
            // 
            this.Label_caption.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Label_caption.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Label_caption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_caption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.Label_caption.Location = new System.Drawing.Point(12, 11);
            this.Label_caption.Name = "Label_caption";
            this.Label_caption.Size = new System.Drawing.Size(31, 14);
            this.Label_caption.TabIndex = 1;
            this.Label_caption.Text = "label1";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Appearance.Options.UseFont = true;
            this.groupBox3.AppearanceCaption.Options.UseFont = true;
            this.groupBox3.Controls.Add(this.Label_caption);
            this.groupBox3.Location = new System.Drawing.Point(0, -8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(374, 33);
            this.groupBox3.TabIndex = 4;
            // 
            // Context_relation
            // 
            this.Context_relation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem14,
            this.menuItem15,
            this.menuItem16,
            this.menuItem17});
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 0;
            this.menuItem14.Text = "최근 받을어음 발생현황";
            this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 1;
            this.menuItem15.Text = "제어음기일도래장";
            this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 2;
            this.menuItem16.Text = "업체별받을어음명세";
            this.menuItem16.Click += new System.EventHandler(this.menuItem16_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Index = 3;
            this.menuItem17.Text = "업체별지급어음명세";
            this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(298, 296);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // INPUTAMOUNT
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(380, 262);
            this.Controls.Add(this.Main_tab);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTAMOUNT";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "INPUTAMOUNT";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.INPUTAMOUNT_Closed);
            this.Load += new System.EventHandler(this.INPUTAMOUNT_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTAMOUNT_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Main_tab)).EndInit();
            this.Main_tab.ResumeLayout(false);
            this.Page1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cash_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_cash_type.Properties)).EndInit();
            this.Page2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_etc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bank_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_outnumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_innumber.Properties)).EndInit();
            this.Page3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bill_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bill_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bill_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_bill.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_bill.Properties)).EndInit();
            this.Page4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox6)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_tax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_card.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_card.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_card_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_person.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		// ●값입력창 모양 변경
		// into : 1:입금 2:출금
		public void acount_set(int into){
            // into 1 selects the receiving entry and 2 the paying entry of the current kind's
            // combobox, anything else the default. Bank maps 1 to index 2 and 2 to index 3 (other
            // values to 0); the other kinds use 0 and 1. An unknown type changes nothing.
            switch (type)
            {
                case "cash":
                    if (into == 1)
                    {
                        this.Combobox_cash_type.SelectedIndex = 0;
                    }
                    else if (into == 2)
                    {
                        this.Combobox_cash_type.SelectedIndex = 1;
                    }
                    else
                    {
                        this.Combobox_cash_type.SelectedIndex = 0;
                    }
                    break;

                case "bank":
                    if (into == 1)
                    {
                        this.Combobox_bank_type.SelectedIndex = 2;
                    }
                    else if (into == 2)
                    {
                        this.Combobox_bank_type.SelectedIndex = 3;
                    }
                    else
                    {
                        this.Combobox_bank_type.SelectedIndex = 0;
                    }
                    break;
                case "bill":
                    if (into == 1)
                    {
                        this.Combobox_bill_type.SelectedIndex = 0;
                    }
                    else if (into == 2)
                    {
                        this.Combobox_bill_type.SelectedIndex = 1;
                    }
                    else
                    {
                        this.Combobox_bill_type.SelectedIndex = 0;
                    }
                    break;
                case "card":
                    if (into == 1)
                    {
                        this.Combobox_card_type.SelectedIndex = 0;
                    }
                    else if (into == 2)
                    {
                        this.Combobox_card_type.SelectedIndex = 1;
                    }
                    else
                    {
                        this.Combobox_card_type.SelectedIndex = 0;
                    }
                    break;
            }
        }

		// ●창 구성 설정
		private void form_resize(string types){
			// Width is 396 for every kind; the height fits the shown page, for example 190 for
			// cash and 320 for bank.
			switch (types)
			{
				case "cash" :
					this.Size = new System.Drawing.Size(396,190);
					break;
				case "bank" :
					this.Size = new System.Drawing.Size(396,320);
					break;
				case "bill" :
					this.Size = new System.Drawing.Size(396,213);
					break;
				case "card" :
					this.Size = new System.Drawing.Size(396,316);
					break;
			}
		}

		/// <summary>
		/// Fills data for the selected bank mode after Button_input_Click has checked and
		/// normalized the amounts. Each mode requires its account textbox(es) to be non-empty.
		/// data[0] is the mode index plus 11, so modes 0–4 give "11"–"15", the codes
		/// inputtrade_acount_update reads back. On success DialogResult OK closes the modal dialog;
		/// on a bad amount a message is shown and the dialog stays open.
		/// </summary>
		private void Bank_input(){
			try{
				if(this.Combobox_bank_type.SelectedIndex == 0){
					if(this.Textbox_bank_innumber.Text == ""){
						// Message "2" is the prompt used whenever the incoming account is missing.
						System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","2"));
						return;
					}
					if(num_check(this.Textbox_bank_price.Text)){
						data[0] = (this.Combobox_bank_type.SelectedIndex+11).ToString(); 	//구분 계좌코드
						data[1] = this.Textbox_bank_price.Text;		//금액
						data[2] = "계좌";							//구분 단축코드						
						data[3] = "";								//고유코드(발행, 예금 아님 지급, 차입)
						data[4] = "";								//이름									
						data[5] = "";								//계좌					
						data[6] = i_num;							//고유코드(발행, 예금 아님 지급, 차입)
						data[7] = iname;							//이름									
						data[8] = iinto;							//계좌
						// Incoming-only modes set data[9] to "0" and leave the fee slot data[13]
						// untouched.
						data[9] = "0";		

						this.DialogResult = System.Windows.Forms.DialogResult.OK;
					}
					else{
						System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","3"));
						this.Textbox_bank_price.Focus();
					}
					return;
				}
				else if(this.Combobox_bank_type.SelectedIndex == 1){
					if(this.Textbox_bank_outnumber.Text == ""){
						System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","3"));
						return;
					}
					if(num_check(this.Textbox_bank_price.Text)){
						data[0] = (this.Combobox_bank_type.SelectedIndex+11).ToString(); 	//구분 계좌코드
						data[1] = this.Textbox_bank_price.Text;		//금액
						data[2] = "계좌";							//구분 단축코드						
						data[3] = o_num;							//고유코드(발행, 예금 아님 지급, 차입)
						data[4] = oname;							//이름									
						data[5] = ointo;							//계좌					
						data[6] = "";								//고유코드(발행, 예금 아님 지급, 차입)
						data[7] = "";								//이름									
						data[8] = "";								//계좌					
						// Outgoing modes (1, 3 and 4) also carry the fee from Textbox_bank_etc in
						// data[13].
						data[13] = this.Textbox_bank_etc.Text;	
						
						this.DialogResult = System.Windows.Forms.DialogResult.OK;
					}
					else{
						System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","3"));
						this.Textbox_bank_price.Focus();
					}
					return;
				}
				else if(this.Combobox_bank_type.SelectedIndex == 2){				
					if(this.Textbox_bank_innumber.Text == ""){
						System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","2"));
						return;
					}
					if(num_check(this.Textbox_bank_price.Text)){
						data[0] = (this.Combobox_bank_type.SelectedIndex+11).ToString(); 	//구분 계좌코드
						data[1] = this.Textbox_bank_price.Text;		//금액
						data[2] = "계좌";							//구분 단축코드						
						data[3] = "";								//고유코드(발행, 예금 아님 지급, 차입)
						data[4] = "";								//이름									
						// In mode 2 the outgoing side has no search, so the typed text goes to
						// data[5] with empty code and name.
						data[5] = this.Textbox_bank_outnumber.Text;	//계좌					
						data[6] = i_num;							//고유코드(발행, 예금 아님 지급, 차입)
						data[7] = iname;							//이름									
						data[8] = iinto;							//계좌	
						data[9] = "0";			

						this.DialogResult = System.Windows.Forms.DialogResult.OK;
					}
					else{
						System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","3"));
						this.Textbox_bank_price.Focus();
					}
					return;
				}
				else if(this.Combobox_bank_type.SelectedIndex == 3){
					if(this.Textbox_bank_outnumber.Text == ""){
						System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","1"));
						return;
					}
					if(num_check(this.Textbox_bank_price.Text)){
						data[0] = (this.Combobox_bank_type.SelectedIndex+11).ToString(); 	//구분 계좌코드
						data[1] = this.Textbox_bank_price.Text;		//금액
						data[2] = "계좌";							//구분 단축코드						
						data[3] = o_num;							//고유코드(발행, 예금 아님 지급, 차입)
						data[4] = oname;							//이름									
						data[5] = ointo;							//계좌					
						data[6] = "";								//고유코드(발행, 예금 아님 지급, 차입)
						data[7] = "";							//이름									
						// In mode 3 the incoming side is typed, not searched, so only its text
						// reaches data[8].
						data[8] = this.Textbox_bank_innumber.Text;	//계좌		
						data[13] = this.Textbox_bank_etc.Text;

						this.DialogResult = System.Windows.Forms.DialogResult.OK;
					}
					else{
						System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","3"));
						this.Textbox_bank_price.Focus();
					}
					return;
				}
                else if (this.Combobox_bank_type.SelectedIndex == 4)
                {
                    // Mode 4 needs both accounts; Button_input_Click has already rejected equal in
                    // and out codes before calling here.
                    if (this.Textbox_bank_innumber.Text == "")
                    {
                        System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT", "Message", "2"));
                        return;
                    }
                    if (this.Textbox_bank_outnumber.Text == "")
                    {
                        System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT", "Message", "1"));
                        return;
                    }
                    if (num_check(this.Textbox_bank_price.Text))
                    {
                        data[0] = (this.Combobox_bank_type.SelectedIndex + 11).ToString(); 	//구분 계좌코드
                        data[1] = this.Textbox_bank_price.Text;		//금액
                        data[2] = "계좌";							//구분 단축코드						
                        data[3] = o_num;							//고유코드(발행, 예금 아님 지급, 차입)
                        data[4] = oname;							//이름									
                        data[5] = ointo;							//계좌					
                        data[6] = i_num;							//고유코드(발행, 예금 아님 지급, 차입)
                        data[7] = iname;							//이름									
                        data[8] = iinto;							//계좌	
                        data[13] = this.Textbox_bank_etc.Text;
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT", "Message", "3"));
                        this.Textbox_bank_price.Focus();
                    }
                    return;
                }
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		// ●받은 Data 값 보내기
		public string[] load_data(){
			// Returns the field itself, not a copy, so changes the caller makes to the array are
			// seen by this form.
			return data;
		}

		// ●거래처대금명세서의 금액 바꾸기
		public void inputtrade_acount_update(){
			// The caller fills data, usually with a record from an earlier save, and then calls
			// this to load it into the controls. data[2] picks the page, and the codes in data[0]
			// are the ones the save paths write.
			try{
				switch(data[2]){
					case "현금" :
						// Cash code "1" selects the first entry; any other code selects the
						// second.
						if(data[0] == "1"){
							this.Combobox_cash_type.SelectedIndex = 0;
							this.Textbox_cash_price.Text = data[1];
						}
						else{
							this.Combobox_cash_type.SelectedIndex = 1;
							this.Textbox_cash_price.Text = data[1];
						}
						break;

					case "계좌" :
						// Codes "11"–"15" select bank modes 0–4. Changing the index raises the
						// handler that clears both account textboxes, so each branch sets
						// SelectedIndex before writing the textboxes and account fields.
						if(data[0] == "11"){
							this.Combobox_bank_type.SelectedIndex = 0;
							this.Textbox_bank_innumber.Text = data[8];	//계좌
							this.Textbox_bank_price.Text = data[1];
							i_num = data[6];
							iname = data[7];
							iinto = data[8];
						}
						else if(data[0] == "12"){
							this.Combobox_bank_type.SelectedIndex = 1;
							this.Textbox_bank_outnumber.Text = data[5];	
							this.Textbox_bank_price.Text = data[1];
							o_num = data[3];
							oname = data[4];
							ointo = data[5];
							this.Textbox_bank_etc.Text = data[13];
						}
						else if(data[0] == "13"){
							this.Combobox_bank_type.SelectedIndex = 2;
							this.Textbox_bank_innumber.Text = data[8];	//계좌
							this.Textbox_bank_outnumber.Text = data[5];	//계좌
							this.Textbox_bank_price.Text = data[1];
							i_num = data[6];
							iname = data[7];
							iinto = data[8];
						}
						else if(data[0] == "14"){
							this.Combobox_bank_type.SelectedIndex = 3;
							this.Textbox_bank_innumber.Text = data[8];	//계좌
							this.Textbox_bank_outnumber.Text = data[5];	//계좌
							this.Textbox_bank_price.Text = data[1];
							o_num = data[3];
							oname = data[4];
							ointo = data[5];
							this.Textbox_bank_etc.Text = data[13];
						}
						else if (data[0] == "15")
						{
							this.Combobox_bank_type.SelectedIndex = 4;
							this.Textbox_bank_innumber.Text = data[8];	//계좌
							this.Textbox_bank_outnumber.Text = data[5];	//계좌
							this.Textbox_bank_price.Text = data[1];
							o_num = data[3];
							oname = data[4];
							ointo = data[5];
							i_num = data[6];
							iname = data[7];
							iinto = data[8];
							this.Textbox_bank_etc.Text = data[13];
						}
						break;

					case "어음" :
						// Codes "21"–"23" select the three bill modes; data[9] must parse as a
						// date or the exception is logged and the date stays unchanged.
						if(data[0] == "21"){
							this.Combobox_bill_type.SelectedIndex = 0;
						}
						else if(data[0] == "22"){
							this.Combobox_bill_type.SelectedIndex = 1;
						}
						else if(data[0] == "23"){
							this.Combobox_bill_type.SelectedIndex = 2;
						}

						this.Textbox_bill_number.Text = data[3].ToString();
						this.Textbox_bill_price.Text = data[1];
						this.Datetime_bill.DateTime = Convert.ToDateTime(data[9]);
						break;

					case "카드" :
                        // data[9] is the card composite written on save: months, approval number,
                        // member name, date, price, rate. For example "3,A1,B,D,10000,2.5"
                        // restores card_amount "2.5" from the sixth field.
                        string[] datetemp = data[9].Split(',');
                        card_amount = "";
                        if (datetemp.Length > 5)
                        {
                            try
                            {
                                card_amount = datetemp[5];
                            }
                            catch
                            {
                            }
                        }

						if(data[0] == "31"){
							this.Combobox_card_type.SelectedIndex = 0;
						}
						else if(data[0] == "32"){
							this.Combobox_card_type.SelectedIndex = 1;
						}
						this.o_num = data[3];
						// Loads the card by its code; [0] is shown as the card name, and [1]
						// becomes card_amount when data[9] carried no rate.
						string[] aa = Dbconn.Db_load_cardname(data[3]);

                        if (card_amount == "")
                        {
                            // 기본수수료율 불러오기
                            card_amount = aa[1];
                        }
						this.Textbox_card_name.Text = aa[0];

						this.Textbox_card_month.Text = datetemp[0];
						this.Textbox_card_number.Text = datetemp[1];
						this.Textbox_card_person.Text = datetemp[2];
						this.Datetime_card.DateTime = Convert.ToDateTime(datetemp[3]);
                        // With only four fields the price is recovered from the total: data[1]
                        // 10250 at rate data[10] "2.5" gives 10250 / 1.025 = 10000. Otherwise the
                        // stored fifth field is used directly.
                        if (datetemp.Length == 4)
                            this.Textbox_card_price.Text = Dbconn.ConvertInt64(Dbconn.ConvertInt64(data[1]) / ((Convert.ToSingle(data[10]) / 100) + 1)).ToString();
                        else
                            this.Textbox_card_price.Text = datetemp[4];

                        this.Textbox_card_tax.Text = data[10];
						break;
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		// ●다이어그램 실행 함수
		private void show_diagram(string name){
			// Opens a screen on the owner by menu name.
			Main.Menu_click(name);			
		}

		public void diagram_show(string names, string date, string text, string data1){
			// Forwards a report request to the owner; the relation menus pass the report name, a
			// display text and a "code,name" link string.
			Main.diagram_show_link(names,date,text,data1);
		}

		// ●단축키 실행 함수
		private void INPUTAMOUNT_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape closes the form; Ctrl+S runs the same save as the save buttons.
			if(e.KeyCode==System.Windows.Forms.Keys.Escape){
				this.Close();
			}
			if(e.Control){    
				if(e.KeyCode==System.Windows.Forms.Keys.S){
					Button_input_Click(sender,e);
				}
			}
		}

		#region Button Click
		// ●카드종류 버튼 클릭시
		private void Button_card_kind_Click(object sender, System.EventArgs e){
            try
            {
                // "CD" search. On OK the card name, its code in o_num and its selectinto value are
                // taken, and selectinto fills both the rate box and card_amount.
                Multisearch = new MULTISEARCH("CD", "", Dbconn);
                Multisearch.ShowDialog(this);

                if (Multisearch.DialogResult == DialogResult.OK)
                {
                    Textbox_card_name.Text = Multisearch.selectname;
                    o_num = Multisearch.select_num;
                    Textbox_card_tax.Text = Multisearch.selectinto;
                    card_amount = Multisearch.selectinto;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
		}

		/// <summary>
		/// Resets both account textboxes and the balance labels, then enables only the fields the
		/// chosen mode uses. 0 uses the incoming account, 1 the outgoing account plus fee, 2 a
		/// searched incoming and typed outgoing account. 3 uses a searched outgoing and typed
		/// incoming account plus fee, and 4 uses both searched accounts plus fee. i_num and o_num
		/// keep their values; only the text is cleared.
		/// </summary>
		private void Combobox_bank_type_SelectedIndexChanged(object sender, System.EventArgs e){
			try{
				this.Textbox_bank_innumber.Text = "";
				this.Textbox_bank_outnumber.Text = "";
				
				this.Label_remainbank.Text = "";
				this.Label_bankname.Text = "";
				this.Label_banknum.Text = "";

				// This handler is attached to both SelectedIndexChanged and SelectedValueChanged,
				// so it may run twice per change; each run sets the same state.
				switch(this.Combobox_bank_type.SelectedIndex){
					case 0 :
						this.label6.Enabled = true;
						this.label7.Enabled = false;
						this.label3.Enabled = true;
						this.Label_remainbank.Enabled = true;
						this.Textbox_bank_innumber.Enabled = true;
						this.Button_bank_innumber.Visible = true;
						this.Textbox_bank_outnumber.Enabled = false;
						this.Button_bank_outnumber.Visible = false;
						this.label25.Enabled = false;
						this.Textbox_bank_etc.Enabled = false;

						this.Combobox_bank_type.TabIndex = 0;
						this.Textbox_bank_innumber.TabIndex = 1;
						this.Button_bank_innumber.TabIndex = 2;
						this.Textbox_bank_price.TabIndex = 3;
                        this.Button_input.TabIndex = 4;
                        this.Button_cancel.TabIndex = 5;
						break;

					case 1 :
						this.label6.Enabled = false;
						this.label7.Enabled = true;
						this.label3.Enabled = false;
						this.Label_remainbank.Enabled = false;
						this.Textbox_bank_innumber.Enabled = false;
						this.Button_bank_innumber.Visible = false;
						this.Textbox_bank_outnumber.Enabled = true;
						this.Button_bank_outnumber.Visible = true;
						this.label25.Enabled = true;
						this.Textbox_bank_etc.Enabled = true;

						this.Combobox_bank_type.TabIndex = 0;
						this.Textbox_bank_outnumber.TabIndex = 1;
						this.Button_bank_outnumber.TabIndex = 2;
						this.Textbox_bank_price.TabIndex = 3;
                        this.Button_input.TabIndex = 4;
                        this.Button_cancel.TabIndex = 5;
						break;

					case 2 :
						this.label6.Enabled = true;
						this.label7.Enabled = true;
						this.label3.Enabled = true;
						this.Label_remainbank.Enabled = true;
						this.Textbox_bank_innumber.Enabled = true;
						this.Button_bank_innumber.Visible = true;
						this.Textbox_bank_outnumber.Enabled = true;
						this.Button_bank_outnumber.Visible = false;
						this.label25.Enabled = false;
						this.Textbox_bank_etc.Enabled = false;

						this.Combobox_bank_type.TabIndex = 0;
						this.Textbox_bank_innumber.TabIndex = 1;
						this.Button_bank_innumber.TabIndex = 2;
						this.Textbox_bank_outnumber.TabIndex = 3;
						this.Textbox_bank_price.TabIndex = 4;
						this.Button_input.TabIndex = 5;
						this.Button_cancel.TabIndex = 6;
						break;
						case 3 :
							this.label6.Enabled = true;
							this.label7.Enabled = true;
							this.label3.Enabled = false;
							this.Label_remainbank.Enabled = false;
							this.Textbox_bank_innumber.Enabled = true;
							this.Button_bank_innumber.Visible = false;
							this.Textbox_bank_outnumber.Enabled = true;
							this.Button_bank_outnumber.Visible = true;
							this.label25.Enabled = true;
							this.Textbox_bank_etc.Enabled = true;

							this.Combobox_bank_type.TabIndex = 0;
							this.Textbox_bank_innumber.TabIndex = 1;
							this.Textbox_bank_outnumber.TabIndex = 2;
							this.Button_bank_outnumber.TabIndex = 3;
							this.Textbox_bank_price.TabIndex = 4;
							this.Button_input.TabIndex = 5;
							this.Button_cancel.TabIndex = 6;
						break;
					case 4:
                        this.label6.Enabled = true;
                        this.label7.Enabled = true;
                        this.label3.Enabled = true;
                        this.Label_remainbank.Enabled = true;
                        this.Textbox_bank_innumber.Enabled = true;
                        this.Button_bank_innumber.Visible = true;
                        this.Textbox_bank_outnumber.Enabled = true;
                        this.Button_bank_outnumber.Visible = true;
                        this.label25.Enabled = true;
                        this.Textbox_bank_etc.Enabled = true;

                        this.Combobox_bank_type.TabIndex = 0;
                        this.Textbox_bank_innumber.TabIndex = 1;
                        this.Button_bank_innumber.TabIndex = 2;
                        this.Textbox_bank_outnumber.TabIndex = 3;
                        this.Button_bank_outnumber.TabIndex = 4;
                        this.Textbox_bank_price.TabIndex = 5;
                        this.Button_input.TabIndex = 6;
                        this.Button_cancel.TabIndex = 7;
                        break;
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}
		
		private void Combobox_bill_type_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try{
				// Only mode 2 shows the bill search button and locks the price, since there the
				// price comes from the selected bill; all modes show the number and date fields.
				switch(this.Combobox_bill_type.SelectedIndex){
					case 0 :
						this.Textbox_bill_number.Visible = true;
						this.Button_bill_number.Visible = false;
						this.Textbox_bill_price.Enabled = true;
						this.Datetime_bill.Visible = true;
						break;

					case 1 :
						this.Textbox_bill_number.Visible = true;
						this.Button_bill_number.Visible = false;
						this.Textbox_bill_price.Enabled = true;
						this.Datetime_bill.Visible = true;
						break;

					case 2 :
						this.Textbox_bill_number.Visible = true;
						this.Button_bill_number.Visible = true;
						this.Textbox_bill_price.Enabled = false;
						this.Datetime_bill.Visible = true;
						break;
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		private void Button_bank_innumber_Click(object sender, System.EventArgs e){
			try{
				// "BA" search. On OK the account code, name and number are kept and its balance as
				// of now is read through DBCONN4 on the same OleDb connection.
				this.Input = new MULTISEARCH("BA", "", Dbconn);
				this.Input.ShowDialog(this);

				if(this.Input.DialogResult == System.Windows.Forms.DialogResult.OK){
					this.Textbox_bank_innumber.Text = this.Input.selectinto;
				// These values are read from the search dialog only when it returned OK.
				i_num = this.Input.select_num;
				iname = this.Input.selectname;
				iinto = this.Input.selectinto;
				
				DBCONN4 Dbconn4 = new DBCONN4(Dbconn.Oledbconn);
				
				Label_remainbank.Text = com_clong(Dbconn4.bank_remain_price(i_num, DateTime.Now).ToString(),true);
				Label_banknum.Text = iinto.ToString();
				Label_bankname.Text = iname.ToString();
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
			// Focus moves to the amount box whether or not an account was chosen.
			this.Textbox_bank_price.Focus();
		}

		private void Button_bank_outnumber_Click(object sender, System.EventArgs e){
			try{
				// Same flow as the incoming search, but fills the outgoing fields and shows the
				// outgoing account's balance.
				this.Output = new MULTISEARCH("BA","",Dbconn);
				this.Output.ShowDialog(this);

				if(this.Output.DialogResult == System.Windows.Forms.DialogResult.OK){
					this.Textbox_bank_outnumber.Text = this.Output.selectinto;
				o_num = this.Output.select_num;
				oname = this.Output.selectname;
				ointo = this.Output.selectinto;
				DBCONN4 Dbconn4 = new DBCONN4(Dbconn.Oledbconn);
				
				Label_remainbank.Text = com_clong(Dbconn4.bank_remain_price(o_num, DateTime.Now).ToString(),true);
				
				
				Label_banknum.Text = ointo.ToString();
				Label_bankname.Text = oname.ToString();
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
			// Next focus goes to the incoming account if the current mode uses one, otherwise to
			// the amount.
			if(this.Textbox_bank_innumber.Enabled)
				this.Textbox_bank_innumber.Focus();
			else
				this.Textbox_bank_price.Focus();
		}

		private void Button_bill_number_Click(object sender, System.EventArgs e){
			try{
				// "BL2" search. On OK selectcode becomes the bill number, selectname the price
				// text, selectinto the due date, and select_num the bill id kept in data[10].
				this.Multisearch = new MULTISEARCH("BL2","",Dbconn);
				this.Multisearch.ShowDialog(this);

				if(this.Multisearch.DialogResult == System.Windows.Forms.DialogResult.OK){
					this.Textbox_bill_number.Text = Multisearch.selectcode;
					this.Textbox_bill_price.Text = Multisearch.selectname;
					this.Datetime_bill.DateTime = Convert.ToDateTime(Multisearch.selectinto);
					data[10] = Multisearch.select_num;
				}

				
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}		

		private void Button_input_Click(object sender, System.EventArgs e)
		{
			try{
				// Dispatches on the one page the constructor added. Each branch validates, writes
				// data and sets DialogResult OK; a failed check shows a message and leaves the
				// dialog open.
				switch(this.Main_tab.SelectedTabPage.Name){
					case "Page1" :
						// 현금 모든 Data 입력 검사
						if(this.Textbox_cash_price.Text != ""){
							if(num_check(this.Textbox_cash_price.Text)){
								// Cash drops any fraction before storing: "1500.7" becomes "1500".
								// data[0] is the index plus 1, giving "1" or "2".
								this.Textbox_cash_price.Text = this.Textbox_cash_price.Text.Split('.')[0];
								data[0] = (this.Combobox_cash_type.SelectedIndex+1).ToString();  //구분 현금 코드
								data[1] = com_clong(this.Textbox_cash_price.Text, false);		   //금액
								data[2] = "현금";																//구분 단축 코드
								
								this.DialogResult = System.Windows.Forms.DialogResult.OK;
							}
							else{
								System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","4"));
								this.Textbox_cash_price.Focus();
							}
						}
						else{
							System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","3"));
						}
						break;
					case "Page2" :
						// 계좌 모든 Data 입력 검사
						if(this.Textbox_bank_price.Text != "" && this.num_check(this.Textbox_bank_price.Text)){
							if(this.num_check(this.Textbox_bank_etc.Text)){
								this.Textbox_bank_price.Text = com_clong(this.Textbox_bank_price.Text, false);
								this.Textbox_bank_etc.Text = com_clong(this.Textbox_bank_etc.Text, false);
								if(this.Combobox_bank_type.SelectedIndex == 4){
									// The transfer between own accounts (mode 4) is refused when
									// both sides have the same account code.
									if(i_num == o_num){
										System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","5"), Dbconn.Language_Message_Get("COMMON","Message","1"), 
																			System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
									}else{
										Bank_input();
									}
								}else{
									Bank_input();
								}
							}else{
								System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","6"));
								this.Textbox_bank_etc.Focus();
							}
						}else{
							System.Windows.Forms.MessageBox.Show("결제액을 다시확인하세요.");
							this.Textbox_bank_price.Focus();
						}
						break;
					case "Page3" :
						// 어음 모든 Data 입력 검사
						if(this.Textbox_bill_number.Text != "" && this.Textbox_bill_price.Text != ""){
							if(num_check(this.Textbox_bill_price.Text)){
								this.Textbox_bill_price.Text = com_clong(this.Textbox_bill_price.Text, false);
								// Bill codes are the mode index plus 21. The due date is stored as
								// yyyy-MM-dd, the first 10 characters of the "u" format.
								data[0] = (this.Combobox_bill_type.SelectedIndex+21).ToString();
								data[1] = this.Textbox_bill_price.Text;
								data[2] = "어음";
								data[3] = this.Textbox_bill_number.Text;
								data[9] = this.Datetime_bill.DateTime.ToString("u").Substring(0, 10);
								
								this.DialogResult = System.Windows.Forms.DialogResult.OK;
							}
							else{
								System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","4"));
								this.Textbox_bill_price.Focus();
							}
						}
						else{
							System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","7"));
						}
						break;

					case "Page4" :
						// 카드 모든 Data 입력 검사
						if(this.Textbox_card_name.Text != "" && this.Textbox_card_month.Text != "" && this.Textbox_card_price.Text != "" && this.Textbox_card_tax.Text != ""){
							if(num_check(this.Textbox_card_price.Text) && num_check(this.Textbox_card_tax.Text)){
								this.Textbox_card_price.Text = com_clong(this.Textbox_card_price.Text, false);
								// The rate is normalized through double, so "2.50" is stored as
								// "2.5".
								this.Textbox_card_tax.Text = Convert.ToDouble(this.Textbox_card_tax.Text).ToString();
								data[0] = (this.Combobox_card_type.SelectedIndex+31).ToString();
								// The stored total is the price plus the rate share: 10000 at 2.5
								// gives 10000 + 250 = 10250. Card codes are the index plus 31.
								data[1] = (Dbconn.ConvertInt64(this.Textbox_card_price.Text) + Dbconn.ConvertInt64(Dbconn.ConvertInt64(this.Textbox_card_price.Text)*(Convert.ToDouble(this.Textbox_card_tax.Text)/100))).ToString();
								data[3] = o_num;
								data[4] = this.Textbox_card_name.Text;
								// The field order must match what inputtrade_acount_update splits:
								// months, approval number, member name, date, price, rate.
								data[9] = this.Textbox_card_month.Text+","+this.Textbox_card_number.Text+","+this.Textbox_card_person.Text+","+this.Datetime_card.DateTime.ToString("u").Substring(0, 10)+","+this.Textbox_card_price.Text + ","+card_amount;
								data[10] = this.Textbox_card_tax.Text;

								this.DialogResult = System.Windows.Forms.DialogResult.OK;
								// The modal dialog closes only after this handler returns, so
								// data[2] is still set before the caller reads the array.
								data[2] = "카드";
							}
							else{
								System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","4"));
								this.Textbox_card_price.Focus();
							}
						}
						else{
							System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTAMOUNT","Message","7"));
						}
						break;
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}
		
		private void Button_cancel_Click(object sender, System.EventArgs e){
			// Closing without setting OK leaves data unchanged; Button_cancel also carries
			// DialogResult.Cancel from the designer.
			this.Close();
		}

		private void INPUTAMOUNT_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e){
			this.Close();
		}
		#endregion

		#region 콤보박스에서 작성자에 엔터키 누를경우 소스
		private void Combobox_cash_type_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e){
			// Enter on the cash type moves to the amount, and Enter on the amount moves to the
			// save button.
			if(e.KeyChar =='\r')
				this.Textbox_cash_price.Focus();
		}
		private void Textbox_cash_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar =='\r')
				this.Button_cashok.Focus();
		}
		#endregion

		#region 계좌에서 작성자에 엔터키 누를경우 소스
		private void Combobox_bank_type_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter moves to the first field the chosen bank mode edits: the in-account search for
			// mode 0, the out-account search for modes 1, 3 and 4, and the out-account textbox for
			// mode 2.
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
			{	
				if(this.Combobox_bank_type.SelectedIndex == 0)
					Button_bank_innumber.Focus();
				if(this.Combobox_bank_type.SelectedIndex == 1)
					Button_bank_outnumber.Focus();
				if(this.Combobox_bank_type.SelectedIndex == 2)
					Textbox_bank_outnumber.Focus();
				if(this.Combobox_bank_type.SelectedIndex == 3)
					Button_bank_outnumber.Focus();
				if (this.Combobox_bank_type.SelectedIndex == 4)
                    Button_bank_outnumber.Focus();
			}
		}

		private void Textbox_bank_outnumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}
		private void Textbox_bank_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The fee box is enabled only in the outgoing modes, so Enter goes there first in
			// those modes and otherwise straight to save.
			if(e.KeyChar =='\r')
			{
				if(this.Textbox_bank_etc.Enabled)
					this.Textbox_bank_etc.Focus();
				else
					this.Button_bankok.Focus();
			}
		}
		#endregion

		#region 어음에서 작성자에 엔터키 누를경우 소스
		private void Combobox_bill_type_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e){
		}
		private void Combobox_bill_type_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter on the bill type moves to the bill number.
			if(e.KeyCode == System.Windows.Forms.Keys.Return){				
					this.Textbox_bill_number.Focus();
			}
		}
		private void Textbox_bill_number_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar =='\r')
			{
				// In mode 2 the price is locked and comes from the chosen bill, so Enter skips to
				// the due date.
				if(this.Textbox_bill_price.Enabled)
                    this.Textbox_bill_price.Focus();
				else
					this.Datetime_bill.Focus();
			}
		}
		private void Textbox_bill_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar =='\r')
                this.Datetime_bill.Focus();
		}
		/// <summary>
		/// Enter on the bill date moves to the bill save button.
		/// </summary>
		private void Datetime_bill_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar =='\r')
				Button_billok.Focus();
		}
		#endregion

		#region 카드에서 작성자에 엔터키 누를경우 소스
		private void Textbox_card_name_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	
		}
		private void Textbox_card_month_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The card Enter chain runs price → approval number → member name → date → months →
			// rate → save.
			if(e.KeyChar =='\r')
				Textbox_card_tax.Focus();
		}
		private void Textbox_card_number_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar =='\r')
				Textbox_card_person.Focus();
		}
		private void Textbox_card_person_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar =='\r')
				Datetime_card.Focus();
		}
		private void Datetime_card_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar =='\r')
				Textbox_card_month.Focus();
		}
		private void Textbox_card_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar =='\r')
				Textbox_card_number.Focus();
		}
		private void Textbox_card_tax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar =='\r')
				Button_input.Focus();
		}
		#endregion

		private void Main_tab_Enter(object sender, System.EventArgs e)
		{
			// Whenever the tab control gets focus, focus goes on to the combobox of the form's
			// payment kind.
			if(this.type == "cash")
				this.Combobox_cash_type.Focus();
			else if(this.type == "bank")
				this.Combobox_bank_type.Focus();
			else if(this.type == "bill")
				this.Combobox_bill_type.Focus();
			else if(this.type == "card")
				this.Combobox_card_type.Focus();
		}

		private void Link_relation_cash_Click(object sender, System.EventArgs e){
			// Opens the relation menu built in the constructor just below the clicked link.
			this.Context_relation.Show(this.Link_relation_cash, new System.Drawing.Point(0 ,12));
		}
		
		private void Link_relation_bill_Click(object sender, System.EventArgs e){
			this.Context_relation.Show(this.Link_relation_bill, new System.Drawing.Point(0 ,12));
		}
		
		private void Link_relation_card_Click(object sender, System.EventArgs e){
			this.Context_relation.Show(this.Link_relation_card, new System.Drawing.Point(0 ,12));
		}
		
		private void Link_relation_bank_Click(object sender, System.EventArgs e){
			this.Context_relation.Show(this.Link_relation_bank, new System.Drawing.Point(0 ,12));
		}
		
		// 최근 시재
		private void menuItem14_Click(object sender, System.EventArgs e){
			// Cash shows today's date, message "8" and the current cash balance. Bank modes 0, 2
			// and 4 report on the incoming account and modes 1 and 3 on the outgoing one; without
			// an account code the report opens unfiltered. get_bank's [0] is the display text and
			// "[0],[2]" the link.
			if(this.type == "cash"){
				System.Windows.Forms.MessageBox.Show(System.DateTime.Now.ToString("u").Substring(0, 10)+Dbconn.Language_Message_Get("INPUTAMOUNT","Message","8")+com_clong(Dbconn.cash_now().ToString(),true));
			}
			else if(this.type == "bank"){
				if(this.Combobox_bank_type.SelectedIndex == 0 || this.Combobox_bank_type.SelectedIndex == 2 || this.Combobox_bank_type.SelectedIndex == 4){
					if(this.i_num != "" && this.i_num != "0"){
						string[] aa = Dbconn.get_bank(this.i_num);
						this.diagram_show("은행계좌명세서","",aa[0],aa[0]+","+aa[2]);
					}else{
						this.diagram_show("은행계좌명세서","","","");
					}
				}
				else if(this.Combobox_bank_type.SelectedIndex == 1 || this.Combobox_bank_type.SelectedIndex == 3){
					if(this.i_num != "" && this.i_num != "0"){
						string[] aa = Dbconn.get_bank(this.o_num);
						this.diagram_show("은행계좌명세서","",aa[0],aa[0]+","+aa[2]);
					}else{
						this.diagram_show("은행계좌명세서","","","");
					}
				}
			}
			else if(this.type == "bill"){
                this.diagram_show("어음발생명세서","","","");
			}
			else if(this.type == "card"){
				// The card report is filtered by the selected card code, with get_card's [1] as
				// the display text.
				if(this.o_num != "" && this.o_num != "0"){
					string[] aa = Dbconn.get_card(this.o_num);
					this.diagram_show("매출카드명세서","",aa[1],aa[0]+","+aa[1]);
				}else{
					this.diagram_show("매출카드명세서","","","");
				}
			}
		}

		// 현금흐름, 최근 현금입출금현황
		private void menuItem15_Click(object sender, System.EventArgs e){
			try{
				// Same account and card selection as menuItem14_Click; only the cash kind differs,
				// opening the cash report instead of a balance message.
				if(this.type == "cash"){
					this.diagram_show("현금명세서","","","");
				}
				else if(this.type == "bank"){
					if(this.Combobox_bank_type.SelectedIndex == 0 || this.Combobox_bank_type.SelectedIndex == 2 || this.Combobox_bank_type.SelectedIndex == 4){
						if(this.i_num != "" && this.i_num != "0"){
							string[] aa = Dbconn.get_bank(this.i_num);
							this.diagram_show("은행계좌명세서","",aa[0],aa[0]+","+aa[2]);
						}else{
							this.diagram_show("은행계좌명세서","","","");
						}
					}
					else if(this.Combobox_bank_type.SelectedIndex == 1 || this.Combobox_bank_type.SelectedIndex == 3){
						if(this.i_num != "" && this.i_num != "0"){
							string[] aa = Dbconn.get_bank(this.o_num);
							this.diagram_show("은행계좌명세서","",aa[0],aa[0]+","+aa[2]);
						}else{
							this.diagram_show("은행계좌명세서","","","");
						}
					}
				}
				else if(this.type == "bill"){
                    this.diagram_show("어음발생명세서","","","");
				}
				else if(this.type == "card"){
					if(this.o_num != "" && this.o_num != "0"){
						string[] aa = Dbconn.get_card(this.o_num);
						this.diagram_show("매출카드명세서","",aa[1],aa[0]+","+aa[1]);
					}else{
						this.diagram_show("매출카드명세서","","","");
					}
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		// 거래처별 받을어음 명세
		private void menuItem16_Click(object sender, System.EventArgs e){
			try{
				string link = "";
				string name = "";
				// When an office is set, its record from Db_office_load supplies the display name
				// [1] and the "[0],[1]" link; a non-numeric office_num throws in Convert.ToInt32
				// and is logged.
				if(this.office_num != "" && this.office_num != "0"){
					string[] aa = this.Dbconn.Db_office_load(Convert.ToInt32(this.office_num));
					link = aa[0]+","+aa[1];
					name = aa[1];
				}
				this.diagram_show("받을어음명세서","",name,link);
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		// 거래처별 지급어음 명세
		private void menuItem17_Click(object sender, System.EventArgs e){
			try{
				string link = "";
				string name = "";
				// Same office lookup as the receivable-bill menu, for the payable-bill report.
				if(this.office_num != "" && this.office_num != "0"){
					string[] aa = this.Dbconn.Db_office_load(Convert.ToInt32(this.office_num));
					link = aa[0]+","+aa[1];
					name = aa[1];
				}
				this.diagram_show("지급어음명세서","",name,link);
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		private void Combobox_card_type_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e){
			// Enter on the card type moves to the card name.
			if(e.KeyCode == System.Windows.Forms.Keys.Return){
				Textbox_card_name.Focus();
			}
		}

		private void Textbox_bank_etc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e){
			// Enter on the fee moves to the bank save button.
			if(e.KeyChar =='\r')
				this.Button_bankok.Focus();
		}

		private void Textbox_card_name_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Keys.ProcessKey is reported while an IME composes text; it is ignored so composition
			// does not trigger a search.
			if(e.KeyCode == System.Windows.Forms.Keys.ProcessKey)
				return;

			
			// Up moves into the list only when it is shown; Down always focuses it. Both preselect
			// the first item.
			if(e.KeyCode == System.Windows.Forms.Keys.Up)
			{	
				if(List_card.Visible)
				{
					List_card.Focus();
					if(List_card.Items.Count != 0)
						List_card.SelectedItem = List_card.Items[0];
				}
			}
			else if(e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				List_card.Focus();
				if(List_card.Items.Count != 0)
					List_card.SelectedItem = List_card.Items[0];
			}

			if(e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// Enter applies the first item through List_card_KeyUp only when that item is
				// selected; either way focus moves on to the price.
				if(List_card.Visible && List_card.SelectedItems.Count != 0 && List_card.SelectedIndices[0] == 0)
				{
					List_card_KeyUp(sender, e);
				}
				this.Textbox_card_price.Focus();
			}
			else
			{
				// Other keys re-run the card search unless the list has focus, so arrowing in the
				// list does not rebuild it. Each row gives column 0 as the int code, column 1 as
				// the shown name and "baamount" as the rate. With zero rows the list is emptied
				// but the old parallel arrays are kept.
				if(!List_card.Focused)
				{
					try
					{
						List_card.Items.Clear();
						
						if(Textbox_card_name.Text.Trim() != "")
						{
							DataTable data = new DataTable("aaa");

							data = Dbconn.quick_search_card(Textbox_card_name.Text);

							if(data.Rows.Count != 0)
							{
                                quick_num = new int[data.Rows.Count];
                                quick_num2 = new string[data.Rows.Count];
								for(int i=0;i<data.Rows.Count;i++)
								{
									quick_num2[i] = data.Rows[i]["baamount"].ToString();
									quick_num[i] = Convert.ToInt32(data.Rows[i][0].ToString());
									List_card.Items.Add(data.Rows[i][1]);
									
									
								}
							}
							List_card.Visible = true;
						}
						else
						{
							if(List_card.Visible)
								List_card.Visible = false;
						}
					}
					catch(Exception ee)
					{
                        exception(ee.ToString());
					}
				}
			}
		}
		private void Textbox_card_name_Leave(object sender, System.EventArgs e)
		{
			//여기서 숨김
			if(!List_card.Focused)
			{
				if(List_card.Visible)
					List_card.Visible = false;

			}
		}

		private void List_card_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Clicking an item applies it: code, name, rate and card_amount come from the parallel
			// arrays at the same index.
			if(List_card.SelectedItem != null)
			{
				o_num = quick_num[List_card.SelectedIndex].ToString();
				Textbox_card_name.Text = List_card.SelectedItem.ToString();
				Textbox_card_tax.Text = quick_num2[List_card.SelectedIndex].ToString();
                card_amount = quick_num2[List_card.SelectedIndex].ToString();

				if(List_card.Visible)
					List_card.Visible = false;
				Textbox_card_price.Focus();
			}
		}

		private void List_card_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Browsing the list only mirrors the name into the textbox; the code and rate are
			// taken on Enter or click.
			if(List_card.SelectedIndex != -1)
			{
				Textbox_card_name.Text = List_card.SelectedItem.ToString();			
				Textbox_card_name.SelectAll();
			}
		}

		private void List_card_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{			
			// Enter applies the selected card like a click, and Up on the first item returns to
			// the name textbox. Textbox_card_name_KeyUp also calls this with its own Enter key
			// args.
			if(List_card.SelectedIndex != -1)
			{
				if(e.KeyCode == System.Windows.Forms.Keys.Return)
				{
					o_num = quick_num[List_card.SelectedIndex].ToString();
					Textbox_card_name.Text = List_card.SelectedItem.ToString();
					Textbox_card_tax.Text = quick_num2[List_card.SelectedIndex].ToString();
                    card_amount = quick_num2[List_card.SelectedIndex].ToString();

					if(List_card.Visible)
						List_card.Visible = false;
					Textbox_card_price.Focus();
				}
				else if(e.KeyCode == System.Windows.Forms.Keys.Up)
				{
					if(List_card.SelectedItem == List_card.Items[0])
					{
						Textbox_card_name.Focus();
						Textbox_card_name.SelectAll();						
					}
				}
			}
			else
			{
				Textbox_card_name.Focus();
			}
		}

		private void List_card_Leave(object sender, System.EventArgs e)
		{
			// Hides the list unless focus went back to the name textbox.
			if(!Textbox_card_name.Focused)
				List_card.Visible = false;
		}
		#region 어음
		private void bill_listbox_event()
		{
			// Attached at runtime instead of in the designer; the constructor calls this once,
			// only for the bill kind.
			Listbox_bill.KeyUp += new KeyEventHandler(Listbox_bill_KeyUp);
			Listbox_bill.SelectedValueChanged += new EventHandler(Listbox_bill_SelectedValueChanged);
			Listbox_bill.MouseUp += new MouseEventHandler(Listbox_bill_MouseUp);
			Listbox_bill.Leave += new EventHandler(Listbox_bill_Leave);

			Textbox_bill_number.Leave += new EventHandler(Textbox_bill_number_Leave);
		}

		private void Listbox_bill_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e){
			try{
				if(Listbox_bill.SelectedItem != null){
					if(e.KeyCode == System.Windows.Forms.Keys.Return){
						// Enter fills number, price and due date from the "price,date" entry at
						// the same index, and keeps the bill id in data[10] for the save.
						this.Textbox_bill_number.Text = Listbox_bill.SelectedItem.ToString();
						Textbox_bill_number.Text = Listbox_bill.SelectedItem.ToString();
						Textbox_bill_price.Text = b_numbers1[Listbox_bill.SelectedIndex].Split(',')[0];
						Datetime_bill.DateTime = Convert.ToDateTime(b_numbers1[Listbox_bill.SelectedIndex].Split(',')[1]);
						data[10] = b_numbers[Listbox_bill.SelectedIndex];

						Listbox_bill.Visible = false;
						Textbox_bill_price.Focus();
					}
					else if(e.KeyCode == System.Windows.Forms.Keys.Up){
						// Up on the first item returns focus to the bill number with its text
						// selected.
						if(Listbox_bill.SelectedItem == Listbox_bill.Items[0]){
							Textbox_bill_number.Focus();
							Textbox_bill_number.SelectAll();						
						}
					}
				}else{
					// With nothing selected, any key sends focus back to the number and hides the
					// list.
					this.Textbox_bill_number.Focus();
					Listbox_bill.Visible = false;
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		private void Listbox_bill_SelectedValueChanged(object sender, System.EventArgs e){
			try{
				// Browsing only mirrors the bill number; price, date and id are applied on Enter
				// or click.
				if(Listbox_bill.SelectedIndex != -1){
					Textbox_bill_number.Text = Listbox_bill.SelectedItem.ToString();			
					Textbox_bill_number.SelectAll();
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		private void Listbox_bill_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e){
			try{
				// A click applies the bill the same way as Enter in Listbox_bill_KeyUp.
				if(Listbox_bill.SelectedItem != null){
					if(Listbox_bill.Visible)
						Listbox_bill.Visible = false;
					Textbox_bill_number.Text = Listbox_bill.SelectedItem.ToString();
					Textbox_bill_number.Text = Listbox_bill.SelectedItem.ToString();
					Textbox_bill_price.Text = b_numbers1[Listbox_bill.SelectedIndex].Split(',')[0];
					Datetime_bill.DateTime = Convert.ToDateTime(b_numbers1[Listbox_bill.SelectedIndex].Split(',')[1]);
					data[10] = b_numbers[Listbox_bill.SelectedIndex];
					Listbox_bill.Visible = false;
					Textbox_bill_price.Focus();
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}
		private void Listbox_bill_Leave(object sender, System.EventArgs e){
			try{
				// The popup closes on leave unless focus returned to the number textbox.
				if(!Textbox_bill_number.Focused)
					Listbox_bill.Visible = false;
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}
		private void Textbox_bill_number_Leave(object sender, System.EventArgs e){
			try{
				// The popup stays open only when focus moved into it.
				if(!Listbox_bill.Focused){
					if(Listbox_bill.Visible)
						Listbox_bill.Visible = false;
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		private void Textbox_bill_number_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e){
			// The live bill search runs only in mode 2, filtered by "수취". In the other modes the
			// list is hidden and Enter moves to the price.
			if(type == "bill"){
				if(this.Combobox_bill_type.SelectedIndex == 2){
					// The list is shown on every key in mode 2 and hidden again below when the
					// text is blank.
					Listbox_bill.Visible = true;
					if(e.KeyCode == System.Windows.Forms.Keys.Up){
						if(Listbox_bill.Visible)
						{
							Listbox_bill.Focus();
							if(Listbox_bill.Items.Count != 0)
								Listbox_bill.SelectedItem = Listbox_bill.Items[0];
						}
					}
					else if(e.KeyCode == System.Windows.Forms.Keys.Down)
					{
						Listbox_bill.Focus();
						if(Listbox_bill.Items.Count != 0)
							Listbox_bill.SelectedItem = Listbox_bill.Items[0];
					}
					else if(e.KeyCode == System.Windows.Forms.Keys.Return)
					{
						Listbox_bill.Visible = false;
                        Textbox_bill_price.Focus();
					}
					else
					{
						try
						{
							Listbox_bill.Items.Clear();
							
							if(this.Combobox_bill_type.SelectedIndex == 2){
								if(Textbox_bill_number.Text.Trim() != ""){
									DataTable data = new DataTable("aaa");

									data = Dbconn.quick_search_bill(Textbox_bill_number.Text,"수취");

									// Unlike the card search, the parallel arrays are replaced
									// even when no rows come back.
									b_numbers = new string[data.Rows.Count];
									b_numbers1 = new string[data.Rows.Count];
						
									if(data.Rows.Count != 0){
										for(int i=0;i<data.Rows.Count;i++){
											b_numbers[i] = data.Rows[i][0].ToString();
											// Stored as "price,date" so the selection handlers can
											// split them back with Split(',').
											b_numbers1[i] = data.Rows[i]["bprice"].ToString()+","+ data.Rows[i]["bedate"].ToString();
											Listbox_bill.Items.Add(data.Rows[i]["bnumber"]);
										}
									}
									Listbox_bill.Visible = true;
								}
								else{
									if(Listbox_bill.Visible)
										Listbox_bill.Visible = false;
								}
							}
						}
						catch(Exception ee)
						{
                            this.exception(ee.ToString());
						}
					}
				}else{
					Listbox_bill.Visible = false;
					if(e.KeyCode == System.Windows.Forms.Keys.Return)
                        Textbox_bill_price.Focus();
				}
			}
		}
		#endregion

		#region 계좌 quick
		private void bank_listbox_event(){
			// Attached at runtime by the constructor's bank case; Listbox_bank1 serves the
			// incoming account and Listbox_bank2 the outgoing one.
			Listbox_bank1.KeyUp += new KeyEventHandler(Listbox_bank1_KeyUp);
			Listbox_bank1.SelectedValueChanged += new EventHandler(Listbox_bank1_SelectedValueChanged);
			Listbox_bank1.MouseUp += new MouseEventHandler(Listbox_bank1_MouseUp);
			Listbox_bank1.Leave += new EventHandler(Listbox_bank1_Leave);
			
			Textbox_bank_innumber.Leave += new EventHandler(Textbox_bank_innumber_Leave);
			
			Listbox_bank2.KeyUp += new KeyEventHandler(Listbox_bank2_KeyUp);
			Listbox_bank2.SelectedValueChanged += new EventHandler(Listbox_bank2_SelectedValueChanged);
			Listbox_bank2.MouseUp += new MouseEventHandler(Listbox_bank2_MouseUp);
			Listbox_bank2.Leave += new EventHandler(Listbox_bank2_Leave);
			
			Textbox_bank_outnumber.Leave += new EventHandler(Textbox_bank_outnumber_Leave);
		}
		
		private void Listbox_bank1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e){
			try{
				if(Listbox_bank1.SelectedItem != null){
					if(e.KeyCode == System.Windows.Forms.Keys.Return){
						// Enter takes the row's id as i_num, the first comma field of the shown
						// item as the name and the second field of b_numbers1 as the account
						// number. It then shows that account's balance, and the textbox ends up
						// holding the account number.
						Textbox_bank_innumber.Text = Listbox_bank1.SelectedItem.ToString();
						i_num = b_numbers[Listbox_bank1.SelectedIndex];
						iname = Listbox_bank1.SelectedItem.ToString().Split(',')[0];
						iinto = b_numbers1[Listbox_bank1.SelectedIndex].Split(',')[1];
						DBCONN4 Dbconn4 = new DBCONN4(Dbconn.Oledbconn);
						Label_remainbank.Text = com_clong(Dbconn4.bank_remain_price(i_num, DateTime.Now).ToString(),true);
						Label_banknum.Text = iinto.ToString();
						Label_bankname.Text = iname.ToString();
						Textbox_bank_innumber.Text = iinto;
						Listbox_bank1.Visible = false;
						Textbox_bank_outnumber.Focus();
					}
					else if(e.KeyCode == System.Windows.Forms.Keys.Up){
						// Up on the first item returns to the incoming textbox.
						if(Listbox_bank1.SelectedItem == Listbox_bank1.Items[0]){
							Textbox_bank_innumber.Focus();
							Textbox_bank_innumber.SelectAll();						
						}
					}
				}else{
					this.Textbox_bank_innumber.Focus();
					Listbox_bank1.Visible = false;
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		private void Listbox_bank1_SelectedValueChanged(object sender, System.EventArgs e){
			try{
				// Browsing only mirrors the item into the textbox; the account fields change on
				// Enter or click.
				if(Listbox_bank1.SelectedIndex != -1){
					Textbox_bank_innumber.Text = Listbox_bank1.SelectedItem.ToString();			
					Textbox_bank_innumber.SelectAll();
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		private void Listbox_bank1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e){
			try{
				// A click applies the account the same way as Enter and then moves on to the
				// outgoing account.
				if(Listbox_bank1.SelectedItem != null){
					if(Listbox_bank1.Visible)
						Listbox_bank1.Visible = false;
					i_num = b_numbers[Listbox_bank1.SelectedIndex];
					iname = Listbox_bank1.SelectedItem.ToString().Split(',')[0];
					iinto = b_numbers1[Listbox_bank1.SelectedIndex].Split(',')[1];
					DBCONN4 Dbconn4 = new DBCONN4(Dbconn.Oledbconn);
					Label_remainbank.Text = com_clong(Dbconn4.bank_remain_price(i_num, DateTime.Now).ToString(),true);
					Label_banknum.Text = iinto.ToString();
					Label_bankname.Text = iname.ToString();
					Textbox_bank_innumber.Text = iinto;
					Listbox_bank1.Visible = false;

					Textbox_bank_outnumber.Focus();
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}
		private void Listbox_bank1_Leave(object sender, System.EventArgs e){
			try{
				// Closes the popup unless the incoming textbox took focus back.
				if(!Textbox_bank_innumber.Focused)
					Listbox_bank1.Visible = false;
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}
		private void Textbox_bank_innumber_Leave(object sender, System.EventArgs e){
			try{
				// The popup stays open only when focus moved into it.
				if(!Listbox_bank1.Focused){
					if(Listbox_bank1.Visible)
						Listbox_bank1.Visible = false;
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		private void Textbox_bank_innumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e){
			// Mode 3 types the incoming account by hand, so Enter just moves to the amount.
			if(this.Combobox_bank_type.SelectedIndex == 3){
				if(e.KeyCode == System.Windows.Forms.Keys.Return){
					this.Textbox_bank_price.Focus();
					return;
				}
			}
			// The search runs only in the modes with a searchable incoming account (0, 2 and 4).
			if(this.Combobox_bank_type.SelectedIndex == 0 || this.Combobox_bank_type.SelectedIndex == 2 || this.Combobox_bank_type.SelectedIndex == 4){
				Listbox_bank1.Visible = true;
				if(e.KeyCode == System.Windows.Forms.Keys.Up){
					if(Listbox_bank1.Visible)
					{
						Listbox_bank1.Focus();
						if(Listbox_bank1.Items.Count != 0)
							Listbox_bank1.SelectedItem = Listbox_bank1.Items[0];
					}
				}
				else if(e.KeyCode == System.Windows.Forms.Keys.Down)
				{
					Listbox_bank1.Focus();
					if(Listbox_bank1.Items.Count != 0)
						Listbox_bank1.SelectedItem = Listbox_bank1.Items[0];
				}
				else if(e.KeyCode == System.Windows.Forms.Keys.Return)
				{
					// Enter applies the first item only when it is the selected one, then moves to
					// the amount.
					if(Listbox_bank1.Visible && Listbox_bank1.SelectedItems.Count != 0 && Listbox_bank1.SelectedIndices[0] == 0)
						this.Listbox_bank1_KeyUp(sender, e);
					this.Textbox_bank_price.Focus();
				}
				else
				{
					try
					{
						this.Listbox_bank1.Items.Clear();
						
						if(Textbox_bank_innumber.Text.Trim() != "")
						{
							DataTable data = new DataTable("aaa");

							// Column 0 is the account id, column 2 the "…,account number" text and
							// "name" the shown item; the arrays are shared with the bill list and
							// Listbox_bank2.
							data = Dbconn.quick_search_bank(Textbox_bank_innumber.Text);

							b_numbers = new string[data.Rows.Count];
							b_numbers1 = new string[data.Rows.Count];
							
							if(data.Rows.Count != 0)
							{
								for(int i=0;i<data.Rows.Count;i++)
								{
									b_numbers[i] = data.Rows[i][0].ToString();
									b_numbers1[i] = data.Rows[i][2].ToString();
									Listbox_bank1.Items.Add(data.Rows[i]["name"]);
								}
							}
							Listbox_bank1.Visible = true;
						}
						else
						{
							if(Listbox_bank1.Visible)
								Listbox_bank1.Visible = false;
						}
					}
					catch(Exception ee){
                        exception(ee.ToString());
					}
				}
			}
		}

		private void Listbox_bank2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e){
			try{
				if(Listbox_bank2.SelectedItem != null){
					if(e.KeyCode == System.Windows.Forms.Keys.Return){
						// Enter applies the outgoing account the same way Listbox_bank1_KeyUp
						// applies the incoming one, setting o_num, oname and ointo, then moves to
						// the amount.
						Textbox_bank_outnumber.Text = Listbox_bank2.SelectedItem.ToString();
						o_num = b_numbers[Listbox_bank2.SelectedIndex];
						oname = Listbox_bank2.SelectedItem.ToString().Split(',')[0];
						ointo = b_numbers1[Listbox_bank2.SelectedIndex].Split(',')[1];
                        DBCONN4 Dbconn4 = new DBCONN4(Dbconn.Oledbconn);
						Label_remainbank.Text = com_clong(Dbconn4.bank_remain_price(o_num, DateTime.Now).ToString(),true);
						Label_banknum.Text = ointo.ToString();
						Label_bankname.Text = oname.ToString();
						Textbox_bank_outnumber.Text = ointo;
						Listbox_bank2.Visible = false;
						Textbox_bank_price.Focus();
					}
					else if(e.KeyCode == System.Windows.Forms.Keys.Up){
						// Up on the first item returns to the outgoing textbox.
						if(Listbox_bank2.SelectedItem == Listbox_bank2.Items[0]){
							Textbox_bank_outnumber.Focus();
							Textbox_bank_outnumber.SelectAll();						
						}
					}
				}else{
					this.Textbox_bank_outnumber.Focus();
					Listbox_bank2.Visible = false;
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		private void Listbox_bank2_SelectedValueChanged(object sender, System.EventArgs e){
			try{
				// Browsing only mirrors the item into the outgoing textbox.
				if(Listbox_bank2.SelectedIndex != -1){
					Textbox_bank_outnumber.Text = Listbox_bank2.SelectedItem.ToString();			
					Textbox_bank_outnumber.SelectAll();
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		private void Listbox_bank2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e){
			try{
				// A click applies the outgoing account the same way as Enter.
				if(Listbox_bank2.SelectedItem != null){
					if(Listbox_bank2.Visible)
						Listbox_bank2.Visible = false;
					o_num = b_numbers[Listbox_bank2.SelectedIndex];
					oname = Listbox_bank2.SelectedItem.ToString().Split(',')[0];
					ointo = b_numbers1[Listbox_bank2.SelectedIndex].Split(',')[1];
					DBCONN4 Dbconn4 = new DBCONN4(Dbconn.Oledbconn);
					Label_remainbank.Text = com_clong(Dbconn4.bank_remain_price(o_num, DateTime.Now).ToString(),true);
					Label_banknum.Text = ointo.ToString();
					Label_bankname.Text = oname.ToString();
					Textbox_bank_outnumber.Text = ointo;
					Listbox_bank2.Visible = false;
					Textbox_bank_price.Focus();
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}
		private void Listbox_bank2_Leave(object sender, System.EventArgs e){
			try{
				// Closes the popup unless the outgoing textbox took focus back.
				if(!Textbox_bank_outnumber.Focused)
					Listbox_bank2.Visible = false;
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}
		private void Textbox_bank_outnumber_Leave(object sender, System.EventArgs e){
			try{
				// The popup stays open only when focus moved into it.
				if(!Listbox_bank2.Focused){
					if(Listbox_bank2.Visible)
						Listbox_bank2.Visible = false;
				}
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		private void Textbox_bank_outnumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e){
			// Mode 2 types the outgoing account by hand, so Enter just goes to the incoming
			// account.
			if(this.Combobox_bank_type.SelectedIndex == 2){
				if(e.KeyCode == System.Windows.Forms.Keys.Return){
					Textbox_bank_innumber.Focus();
					return;
				}
			}
			// The outgoing search runs in modes 1, 3 and 4; it refills b_numbers and b_numbers1,
			// replacing any results from the incoming search.
			if(this.Combobox_bank_type.SelectedIndex == 1 || this.Combobox_bank_type.SelectedIndex == 3 || this.Combobox_bank_type.SelectedIndex == 4){
				Listbox_bank2.Visible = true;
				if(e.KeyCode == System.Windows.Forms.Keys.Up){
					if(Listbox_bank2.Visible)
					{
						Listbox_bank2.Focus();
						if(Listbox_bank2.Items.Count != 0)
							Listbox_bank2.SelectedItem = Listbox_bank2.Items[0];
					}
				}
				else if(e.KeyCode == System.Windows.Forms.Keys.Down)
				{
					Listbox_bank2.Focus();
					if(Listbox_bank2.Items.Count != 0)
						Listbox_bank2.SelectedItem = Listbox_bank2.Items[0];
				}
				else if(e.KeyCode == System.Windows.Forms.Keys.Return)
				{
					if(Listbox_bank2.Visible && Listbox_bank2.SelectedItems.Count != 0 && Listbox_bank2.SelectedIndices[0] == 0)
						this.Listbox_bank2_KeyUp(sender, e);
					// After Enter, focus goes to the incoming account when the mode uses one,
					// otherwise to the amount.
					if(this.Textbox_bank_innumber.Enabled){
						this.Textbox_bank_innumber.Focus();
					}else{
						this.Textbox_bank_price.Focus();
					}
				}
				else
				{
					try
					{
						Listbox_bank2.Items.Clear();
						if(Textbox_bank_outnumber.Text.Trim() != ""){
							DataTable data = new DataTable("aaa");
							
							data = Dbconn.quick_search_bank(Textbox_bank_outnumber.Text);

							b_numbers = new string[data.Rows.Count];
							b_numbers1 = new string[data.Rows.Count];
							
							if(data.Rows.Count != 0){
								for(int i=0;i<data.Rows.Count;i++){
									b_numbers[i] = data.Rows[i][0].ToString();
									b_numbers1[i] = data.Rows[i][2].ToString();
									Listbox_bank2.Items.Add(data.Rows[i]["name"]);
								}
							}
							Listbox_bank2.Visible = true;
						}
						else{
							if(Listbox_bank2.Visible)
								Listbox_bank2.Visible = false;
						}
					}
					catch(Exception ee){
                        exception(ee.ToString());
					}
				}
			}
		}
		#endregion

		#region 숫자 mht1.xss
		
		/// <summary> 주어진 value를 원하는 자리수 이하에서 올림처리합니다.  </summary>
		/// <param name="value">대상이 되는 값</param>
		/// <param name="digits">올림되는 자리수(Defalt값은 가장 가까운 정수로 됩니다.)</param>
		/// <returns></returns>
		private string Roundup(string value, int digits)
		{
			// Rounds half away from zero at the given digits: sign × floor(|v| × 10^digits + 0.5)
			// / 10^digits. For example "1234.5" with 0 gives "1235" and "-2.5" gives "-3". Text
			// that does not parse as a double comes back unchanged.
			try
			{
				double dValue = Convert.ToDouble(value);
				int Sign;
				double Num, Answer;

				Sign = System.Math.Sign(dValue);
				Num = System.Math.Pow(10, digits);
				Answer = System.Math.Floor(System.Math.Abs(dValue) *Num + 0.5);

				return ((double)(Sign * Answer) / Num) .ToString();
			}
			catch
			{
				return value;
			}
		}

		/// <summary> 주어진 value를 원하는 자리수 이하에서 올림처리합니다.  </summary>
		/// <param name="value">대상이 되는 값</param>
		/// <param name="digits">올림되는 자리수(Defalt값은 가장 가까운 정수로 됩니다.)</param>
		/// <returns></returns>
		private string Mathup(string value, int digits)
		{
			// Rounds away from zero when the part below the digit is at least 0.1, using +0.9
			// before floor. With 0 digits, "1234.2" gives "1235", "1234.05" gives "1234" and
			// "-1.5" gives "-2". Text that does not parse comes back unchanged.
			try
			{
				double dValue = Convert.ToDouble(value);
				int Sign;
				double Num, Answer;

				Sign = System.Math.Sign(dValue);
				Num = System.Math.Pow(10, digits);
				Answer = System.Math.Floor(System.Math.Abs(dValue) *Num + 0.9);

        
				return ((double)(Sign * Answer) / Num).ToString();
			}
			catch
			{
				return value;
			}
		}

		// ●3자리당 ","를 찍어준다.
		// aa : 숫자값 String
		// com : true 숫자->문자       false 문자->숫자
		// 일단 예외처리를 하여 오류가 생겨도 원래 값을 반환하게 하였음
		private string com_clong(string aa, bool com)
		{
			string str;
            // Blank or whitespace input is returned as is; a null aa throws here, before the try.
            if (aa.Trim() == "") { str = aa; }
            else
            {

                try
                {
                    if (com)
                    {
                        // Rounds to an integer, then the lookahead inserts a comma before every
                        // group of three digits counted from the end: "1234567.4" becomes
                        // "1234567", then "1,234,567".
                        str = Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                    }
                    else
                    {
                        // Rounds up to an integer string without separators, the form stored in
                        // data.
                        str = Mathup(aa, 0);
                    }
                }
                catch (Exception ee)
                {
                    this.exception(ee.ToString());
                    str = aa;
                }
            }

            return str;
		}		
		public string decom(string str)
		{
			// Strips thousands separators, so "1,234,567" becomes "1234567".
			return str.Replace(",", "");
		}		
		#endregion

		#region Datetimepicker
		private void Datetime_bill_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e){
			// On F12 the sender's window handle receives the given message through SendMessage;
			// any failure, including the cast of sender, is logged.
			try{
				if(e.KeyCode == System.Windows.Forms.Keys.F12)
					SendMessage(((DateTimePicker)sender).Handle, 256, 115, 4063233);
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}

		private void Datetime_card_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e){
			// Same F12 handling for the card date editor.
			try{
				if(e.KeyCode == System.Windows.Forms.Keys.F12)
					SendMessage(((DateTimePicker)sender).Handle, 256, 115, 4063233);
			}catch(Exception ee){
                exception(ee.ToString());
            }
		}
		#endregion

		private void exception(string ee)
		{
			// Appends the error text, prefixed by the current time and a newline, as a new "list"
			// row in the "log" table of err.log in the program folder. The whole XML file is read
			// and rewritten for each entry, and the table and column are created if missing. Every
			// failure is swallowed so logging never throws into the calling handler.
			try
			{
				System.Data.DataSet log = new System.Data.DataSet();
				if(new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + @"\err.log").Exists)
					log.ReadXml(System.Windows.Forms.Application.StartupPath + @"\err.log");

				if(!log.Tables.Contains("log"))
					log.Tables.Add("log");
				
				if(!log.Tables["log"].Columns.Contains("list"))
					log.Tables["log"].Columns.Add("list");

				System.Data.DataRow rows;
				rows = log.Tables["log"].NewRow();
				rows["list"] = System.DateTime.Now.ToString()+"\n"+ee;
				log.Tables["log"].Rows.Add(rows);
				log.WriteXml(System.Windows.Forms.Application.StartupPath + @"\err.log");
			}
			catch
			{
			}
		}
		
		private void Convert_Language(System.Windows.Forms.Control ctl)
		{
			// The form title and name, plus fixed language and country codes "1", form the lookup
			// key together with each control's name.
			string Ltext = this.Text;
			string Lname = this.Name.ToString();
			string lcode = "1";
			string country_code = "1";
			String Control_text = String.Empty;
			
			try
			{
				// Recurses through every child. The first matching type in the else-if chain gets
				// its text from Language_Get, and a result of "None" keeps the designer text.
				// LinkLabel derives from Label, so link labels take the Label branch.
				foreach (System.Windows.Forms.Control child in ctl.Controls)
				{						
					System.Windows.Forms.Button btn = child as System.Windows.Forms.Button;
					System.Windows.Forms.GroupBox gb = child as System.Windows.Forms.GroupBox;
					System.Windows.Forms.Label lbl = child as System.Windows.Forms.Label;
					System.Windows.Forms.LinkLabel linklbl = child as System.Windows.Forms.LinkLabel;
					
					DevExpress.XtraEditors.SimpleButton s_btn = child as DevExpress.XtraEditors.SimpleButton;
					DevExpress.XtraEditors.LabelControl l_lbl = child as DevExpress.XtraEditors.LabelControl;
					DevExpress.XtraTab.XtraTabPage xtab_page = child as DevExpress.XtraTab.XtraTabPage;
					
					DevExpress.XtraEditors.GroupControl x_Gb = child as DevExpress.XtraEditors.GroupControl;
						
					Control_text = "None" ;
				  
					if(btn != null)
					{
						Control_text = clsCommon.Language_Get(lcode, country_code, Ltext, Lname, child.Name.ToString());
						if(Control_text != "None")
							((System.Windows.Forms.Button)child).Text = Control_text;
					}
					else if(lbl != null)
					{
						Control_text = clsCommon.Language_Get(lcode, country_code, Ltext, Lname, child.Name.ToString());
						if(Control_text != "None")
							((System.Windows.Forms.Label)child).Text = Control_text;
					}
					else if(linklbl != null)
					{
						Control_text = clsCommon.Language_Get(lcode, country_code, Ltext, Lname, child.Name.ToString());
						if(Control_text != "None")
							((System.Windows.Forms.LinkLabel)child).Text = Control_text;
					}
					else if(gb != null)
					{
						Control_text = clsCommon.Language_Get(lcode, country_code, Ltext, Lname, child.Name.ToString());
						if(Control_text != "None")
							((System.Windows.Forms.GroupBox)child).Text = Control_text;
					}
					else if(s_btn != null)
					{
						Control_text = clsCommon.Language_Get(lcode, country_code, Ltext, Lname, child.Name.ToString());
						if(Control_text != "None")
							((DevExpress.XtraEditors.SimpleButton)child).Text = Control_text;
						
					
					}
					else if(l_lbl != null)
					{
						Control_text = clsCommon.Language_Get(lcode, country_code, Ltext, Lname, child.Name.ToString());
						if(Control_text != "None")
							((DevExpress.XtraEditors.LabelControl)child).Text = Control_text;
					}
					else if(xtab_page != null)
					{
						Control_text = clsCommon.Language_Get(lcode, country_code, Ltext, Lname, child.Name.ToString());
						if(Control_text != "None")
							((DevExpress.XtraTab.XtraTabPage)child).Text = Control_text;
					}
					else if(x_Gb != null)
					{
						Control_text = clsCommon.Language_Get(lcode, country_code, Ltext, Lname, child.Name.ToString());
						if(Control_text != "None")
							((DevExpress.XtraEditors.GroupControl)child).Text = Control_text;
					}				
					Convert_Language(child);
				}				
			}
			catch(Exception ee)
			{
                exception(ee.ToString());
			}			
		}		
		private void INPUTAMOUNT_Load(object sender, System.EventArgs e)
		{
			// The title is captured before translation as the lookup key; Convert_Language changes
			// only child controls, then the form title is replaced by the looked-up text.
			string Ltext = this.Text;
			string Lname = this.Name.ToString();
			string lcode = "1";
			string country_code = "1";

			Convert_Language(this);
			this.Text = clsCommon.Language_Get(lcode, country_code, Ltext, Lname, this.Name);			
		}
	}
}
