/*
 * Runs a Windows Forms dialog that enters or edits one slip of the kind given by atype. Kinds "3"
 * and "4" tie payment lines to a business partner, an optional person and a discount, while kind
 * "5" ties them to an item chosen by the "IO0" search and a related party described by the
 * comma-separated into string. Each line added through the cash, bank, bill or card INPUTAMOUNT
 * dialogs becomes a Listview item and a row at the same index of the "decide" DataTable. Every
 * add, edit or delete recomputes the total with the kind's sign rule and then refreshes the
 * partner balance through fill_office_price. Saving either creates a new header through
 * Db_appear_input when keyindex is -1, or replaces the stored lines of a slip loaded by
 * update_setting. Quick-search list boxes, MULTISEARCH dialogs and keyboard shortcuts fill the
 * party fields, and form_exit records unsaved changes for the closing prompt.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;


namespace selvalin
{
	/// <summary>
	/// INPUTOTHER에 대한 요약 설명입니다.
	/// </summary>
	public class INPUTOTHER : XtraFormExtendtion
	{
        /// <summary>
        /// Holds the INPUTAMOUNT dialog last opened to add a cash, bank or card line, or to edit
        /// any line. menuItem2_Click_1 reads its data array after the dialog closes and passes it
        /// to update_amount, so the edit path relies on this field pointing at the dialog just
        /// shown. Bill additions use a local dialog instead.
        /// </summary>
        INPUTAMOUNT Inputamount;
        /// <summary>
        /// Memo dialog created once in the constructor and reused by Link_memo_Click, which
        /// preloads it with memo_text each time it opens.
        /// </summary>
        INPUTMEMO inputmemo;
        /// <summary>
        /// Container for datatable. dataset_set recreates both when the form opens and again after
        /// a save-and-new.
        /// </summary>
        System.Data.DataSet dataset;
        /// <summary>
        /// The "decide" table of payment lines. Row i always describes Listview item i: acount_item
        /// appends to both, menuItem3_Click_1 removes from both, and the total and save loops index
        /// the two together. Any change that adds or drops only one side breaks every later lookup
        /// by index.
        /// </summary>
        System.Data.DataTable datatable;

        public string serial;
        /// <summary>
        /// -1 marks a slip that has never been saved. update_setting sets it to the stored key, and
        /// the first save replaces -1 with the key returned by Db_appear_input. The save methods
        /// choose between inserting and replacing by this value, and fill_office_price subtracts
        /// the current total from the balance only while it is -1.
        /// </summary>
        private long keyindex = -1;
        private MAIN Main;
        /// <summary>
        /// group is set per atype in the constructor, and can_open passes it to Dbconn.can_open
        /// together with id and type.
        /// </summary>
        private string id, group, type;
        /// <summary>
        /// The "num" values of removed lines, added by menuItem3_Click_1. When an existing slip is
        /// saved, delete_call sends each one to Dbconn.delete_call_num. Button_savego_Click starts
        /// a fresh list.
        /// </summary>
        System.Collections.ArrayList del_call;        
        /// <summary>
        /// The chosen partner. office_num "0" means no partner: fill_office_price then blanks the
        /// balance, and the relation menus skip the partner lookup.
        /// </summary>
        private string officename = "", office_num;
        /// <summary>
        /// Used by kind "5". itemname and inout_num are the chosen item's name and number. into is
        /// that item's descriptor: field 0 selects the kind of related party (1 none, 2 partner, 3
        /// person, 4 card, 5 bill), field 1 goes to acount_set and into the saved record, and field
        /// 2 is compared with the bill kinds in the F12 search.
        /// </summary>
        private string itemname, inout_num = "0", into;
        /// <summary>
        /// True while a related party is attached. input_inout stores _num as the party only when
        /// this is set, and stores "0" otherwise.
        /// </summary>
        private bool relative = false;
        DBCONN Dbconn;
        /// <summary>
        /// Report key handed to diagram_show. The relation menu handlers choose it per atype.
        /// </summary>
        private string relation_name;
        public string memo_text = "";

        /// <summary>
        /// Partner balance read from Db_search_inputother_office: column 3 for kind "4" and column
        /// 4 for kind "3". fill_office_price uses it as the base for the balance shown in
        /// Label_third.
        /// </summary>
        private long office_price = 0;
        /// <summary>
        /// The slip kind, "3", "4" or "5". It decides the labels and menus built in the
        /// constructor, which total rule applies, which search dialogs open and which save method
        /// runs.
        /// </summary>
        private string atype = "3";
        /// <summary>
        /// Bill data for a kind "5" slip whose party is a bill. When it contains a comma,
        /// input_inout stores field 1 of it as the bill number.
        /// </summary>
        private string bnum="";
        /// <summary>
        /// Handed to every card INPUTAMOUNT dialog, for both new and edited lines.
        /// </summary>
        private bool auto_card_amount = true;
        /// <summary>
        /// Set by Button_savego_Click after it moves focus to Textbox_first. The next key release
        /// there only clears the flag, so the key that finished the save does not start a search or
        /// move focus.
        /// </summary>
        bool keyup_block = false;
        /// <summary>
        /// name and _num are the related party's display name and number; for a bill, _num has the
        /// form "어음,&lt;n&gt;". input_ok keeps the text of the last Db_inout_call_input result in a
        /// save.
        /// </summary>
        string name = "", _num = "", input_ok = "";
        /// <summary>
        /// True while nothing is unsaved. Most edits set it to false, and INPUTOTHER_Closing asks
        /// for confirmation before closing while it is false. Saving, loading and save-and-new set
        /// it back to true.
        /// </summary>
        public bool form_exit = true;
        

        DevExpress.XtraEditors.LabelControl label4;
        DevExpress.XtraEditors.LabelControl label3;
        DevExpress.XtraEditors.LabelControl label2;
        DevExpress.XtraEditors.LabelControl label1;
        DevExpress.XtraEditors.LabelControl label6;
        DevExpress.XtraEditors.LabelControl label7;
        DevExpress.XtraEditors.LabelControl label8;
        /// <summary>
        /// Lines of the slip. Column 0 is the description, column 1 the amount with thousands
        /// commas, and column 2 the raw type code. Column 2 is created zero pixels wide so it stays
        /// hidden, but accounts_set_seconds reads it.
        /// </summary>
        System.Windows.Forms.ListView Listview;
        DevExpress.XtraEditors.SimpleButton Button_save;
        DevExpress.XtraEditors.SimpleButton Button_cancel;
        DevExpress.XtraEditors.DateEdit dateTimePicker1;
        /// <summary>
        /// Holds the cash, bank, bill and card add items. The constructor merges them under the
        /// first item of Menu_main, the list's right-click menu.
        /// </summary>
        System.Windows.Forms.ContextMenu Contextmenu;
        System.Windows.Forms.MenuItem menuItem4;
        System.Windows.Forms.MenuItem menuItem5;
        System.Windows.Forms.MenuItem menuItem6;
        System.Windows.Forms.MenuItem menuItem7;
        DevExpress.XtraEditors.LabelControl label5;
        DevExpress.XtraEditors.SimpleButton button1;
        DevExpress.XtraEditors.TextEdit Textbox_first;
        DevExpress.XtraEditors.TextEdit Textbox_second;
        DevExpress.XtraEditors.SimpleButton button2;
        /// <summary>
        /// Shows the slip total with commas. The save methods and fill_office_price read the number
        /// back from this text through decom, so it must always hold the current total.
        /// </summary>
        DevExpress.XtraEditors.LabelControl Label_total_price;
        DevExpress.XtraEditors.LabelControl Label_fourth;
        DevExpress.XtraEditors.LabelControl Label_first;
        DevExpress.XtraEditors.LabelControl Label_second;
        DevExpress.XtraEditors.LabelControl Label_third;
        DevExpress.XtraEditors.TextEdit Textbox_discount;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Report menu opened by Ctrl+R or Link_relation. The constructor replaces its items for
        /// kinds "4" and "5"; kind "3" keeps the four items made in InitializeComponent together
        /// with their handlers.
        /// </summary>
        System.Windows.Forms.ContextMenu Contextmenu_relation;
        System.Windows.Forms.MenuItem menuItem1;
        System.Windows.Forms.MenuItem menuItem2;
        System.Windows.Forms.MenuItem menuItem3;
        System.Windows.Forms.MenuItem menuItem8;
        System.Windows.Forms.ContextMenu Menu_main;
        System.Windows.Forms.MenuItem menuItem9;
        System.Windows.Forms.MenuItem menuItem10;
        System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.ImageList i2;
        private DevExpress.XtraEditors.SimpleButton Button_savego;
        /// <summary>
        /// Quick-search drop-downs under Textbox_first and Textbox_second. They stay hidden until
        /// typing fills them, and their item order matches quick_num, and quick_num2 where it is
        /// filled.
        /// </summary>
        System.Windows.Forms.ListBox Listbox_office;
        System.Windows.Forms.ListBox Listbox_user;
        private DevExpress.XtraEditors.LabelControl label10, label11, label12, label43;
        private DevExpress.XtraEditors.PanelControl panel15, panel2, panel4, panel6;
        private DevExpress.XtraEditors.LabelControl Label_fifth, label14, label15, label16, label20, Label_charge, label21, Label_card;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.SimpleButton Link_cash;
        private DevExpress.XtraEditors.SimpleButton Link_bank;
        private DevExpress.XtraEditors.SimpleButton Link_bill;
        private DevExpress.XtraEditors.SimpleButton Link_card;
        private DevExpress.XtraEditors.SimpleButton Link_memo;
        private DevExpress.XtraEditors.SimpleButton Link_relation;
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Ids of the rows behind the last filled quick-search list, indexed like the list. Both
        /// list boxes write this array, so it describes whichever list was filled most recently.
        /// </summary>
        private int[] quick_num;
        /// <summary>
        /// Extra comma-joined columns per quick-search row: the into value for item searches, or
        /// bill data for bill searches. Only the kind "5" searches fill it.
        /// </summary>
        private string[] quick_num2;

        /// <summary>
        /// Win32 SendMessage. dateTimePicker1_KeyUp uses it to send a key message straight to the
        /// date editor's window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        /// <summary>
        /// INPUTOTHER.
        /// </summary>
        /// <param name="atypes"></param>
        /// <param name="mainform"></param>
        /// <param name="id"></param>
        /// <param name="Dbconn"></param>
		public INPUTOTHER(string atypes,MAIN mainform, string id, DBCONN Dbconn)
		{
			// Must run first, because every later line reads controls that it creates.
			InitializeComponent();

            // The number fields start at "0" rather than empty. fill_office_price treats
            // office_num "0" as no partner, and input_inout treats inout_num "0" as no item
            // chosen.
            office_num = "0";
            inout_num = "0";
            _num = "0";
            into = "";

            // Lets pending window messages be processed before the controls are styled and filled.
            System.Windows.Forms.Application.DoEvents();

            try
            {
                // Sets the fore colour recursively on every child control before the kind-specific
                // texts are applied.
                style(this);
                this.Dbconn = Dbconn;
                this.id = id;
                this.Main = mainform;

    			// A new slip takes its date from the main window's date picker. update_setting
    			// overwrites it when a stored slip is loaded.
    			dateTimePicker1.DateTime = Main.Datetimepicker.DateTime;
                atype = atypes;
                keyindex = -1;
                dateTimePicker1.Focus();

                del_call = new ArrayList();
                inputmemo = new INPUTMEMO(Main.close, 0, Dbconn);
                memo_text = "";
                // The title also serves as the lookup key for INPUTOTHER_Load, which reads it
                // before replacing it; for example, atype "4" gives "slip_04".
                this.Text = "slip_0" + atype;
                // Both quick-search lists start hidden. The KeyUp handlers show them once a search
                // has text.
                Listbox_office.Visible = false;
                Listbox_user.Visible = false;

                // Suffix of the embedded icon resource. Only kinds "3", "4" and "5" set it.
                String al = "";
                if (atype == "5")
                {
                    al = "074";
                    // Each kind branch calls event_conect, so the quick-search list handlers are
                    // attached only for kinds "3", "4" and "5".
                    event_conect();
                    group = "입출금";
                    label2.Text = "입출금한일자:";
                    label3.Text = "입출금항목(&O):";
                    label4.Text = "입출금관련항목(&U):";
                    label12.Text = "입출금관련항목";
                    label6.Text = "최종발생일:";
                    label7.Text = "이달의누계:";
                    label8.Text = "올해의누계:";
                    label9.Text = "현금시세:";
                    label5.Visible = false;
                    Textbox_discount.Visible = false;
                    // Kind "5" hides the discount and fee panel, so the fee labels that
                    // accounts_set updates are not shown for this kind.
                    panel6.Visible = false;

                    Label_first.Text = clsCommon.Language_Hangul_Get("(거래없음)");
                    // For kind "5", Label_fourth starts with the current cash amount from Dbconn,
                    // formatted with commas.
                    Label_fourth.Text = com(Dbconn.cash_now().ToString());

                    // Clear removes the items built in InitializeComponent along with their
                    // handlers. The new items are wired by position to the same report handlers,
                    // which choose the actual report from atype.
                    Contextmenu_relation.MenuItems.Clear();
                    Contextmenu_relation.MenuItems.Add("최근 기타입출금내역");
                    Contextmenu_relation.MenuItems.Add("기타입출금집계표");
                    Contextmenu_relation.MenuItems.Add("최근 현금 입출금내역");
                    Contextmenu_relation.MenuItems[0].Click += new System.EventHandler(this.menuItem1_Click_1);
                    Contextmenu_relation.MenuItems[1].Click += new System.EventHandler(this.menuItem2_Click_2);
                    Contextmenu_relation.MenuItems[2].Click += new System.EventHandler(this.menuItem3_Click_2);
                }
                else if (atype == "4")
                {
                    al = "042";
                    event_conect();
                    group = "수금/지급";
                    label2.Text = "지급한일자";
                    label3.Text = "지급한거래처(&O)";
                    label4.Text = "지급담당(&U)";
                    label12.Text = "지급하는 업체는...";
                    label6.Text = "최종거래:";
                    label7.Text = "신용한도:";
                    label8.Text = "미지급금액:";
                    label9.Text = "전화번호:";
                    // The discount starts at "0" so that input_supply and input_collect receive a
                    // number even if it is never edited.
                    Textbox_discount.Text = "0";
                    label5.Visible = true;
                    Textbox_discount.Visible = true;

                    // Kind "4" rebuilds the menu with four items; the fourth opens the partner
                    // ledger through menuItem8_Click.
                    Contextmenu_relation.MenuItems.Clear();
                    Contextmenu_relation.MenuItems.Add("최근지급현황");
                    Contextmenu_relation.MenuItems.Add("지급집계표");
                    Contextmenu_relation.MenuItems.Add("최근매입현황");
                    Contextmenu_relation.MenuItems.Add("매입처원장");
                    Contextmenu_relation.MenuItems[0].Click += new System.EventHandler(this.menuItem1_Click_1);
                    Contextmenu_relation.MenuItems[1].Click += new System.EventHandler(this.menuItem2_Click_2);
                    Contextmenu_relation.MenuItems[2].Click += new System.EventHandler(this.menuItem3_Click_2);
                    Contextmenu_relation.MenuItems[3].Click += new System.EventHandler(this.menuItem8_Click);
                }
                else if (atype == "3")
                {
                    al = "041";
                    event_conect();
                    group = "수금/지급";
                    label2.Text = "수금한일자";
                    label3.Text = "수금한거래처(&O)";
                    label4.Text = "수금담당(&U)";
                    label12.Text = "수금하는 업체는...";
                    label6.Text = "최종거래:";
                    label7.Text = "신용한도:";
                    label8.Text = "미수금액:";
                    label9.Text = "전화번호:";
                    // Only kind "3" shows the fee-percent label pair. fill_office_price uses that
                    // percentage to derive the discount.
                    label16.Visible = true;
                    Label_fifth.Visible = true;
                    Textbox_discount.Text = "0";
                    label5.Visible = true;
                    Textbox_discount.Visible = true;
                    label5.Text = "수금시에누리:";
                }

                // Loads the icon embedded as "icons.<al>.ico" in this assembly's resources.
                this.Icon = new Icon(this.GetType(), "icons." + al + ".ico");
                // Switches the list from its initial small-icon view to details, so the three
                // columns appear.
                Listview.View = View.Details;
                Listview.Columns.Clear();
                Listview.Items.Clear();

                Listview.Columns.Add("결제내용", 150, HorizontalAlignment.Left);
                Listview.Columns.Add("대금", 130, HorizontalAlignment.Right);
                // The hidden type column. Its zero width keeps the code out of view while it stays
                // readable from SubItems[2].
                Listview.Columns.Add("type", 0, HorizontalAlignment.Right);

                // Creates the empty line table that acount_item and input_amount fill row by row.
                this.dataset_set();

                // Adds the cash, bank, bill and card items as a submenu of Menu_main's first item,
                // so the list's right-click menu can also add lines.
                Menu_main.MenuItems[0].MergeMenu(Contextmenu);
                this.form_exit = true;
            }
            catch (Exception e)
            {
                // Any failure during setup is only logged, and the form is still returned to the
                // caller.
                Dbconn.exception(e.ToString());
            }
            
		}

        /// <summary>
        /// Attaches the quick-search handlers. Key up or mouse up in a list acts as a pick, a
        /// selection change copies the item into its text box, and leaving a list or its text box
        /// hides the list unless focus moved to its partner control.
        /// </summary>
        void event_conect()
        {
            Listbox_user.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_user_KeyUp);
            Listbox_user.SelectedValueChanged += new System.EventHandler(this.Listbox_user_SelectedValueChanged);
            Listbox_user.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_user_MouseUp);
            Listbox_user.Leave += new EventHandler(Listbox_user_Leave);

            Textbox_first.Leave += new EventHandler(Textbox_first_Leave);

            Listbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_office_KeyUp);
            Listbox_office.SelectedValueChanged += new System.EventHandler(this.Listbox_office_SelectedValueChanged);
            Listbox_office.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_office_MouseUp);
            Listbox_office.Leave += new EventHandler(Listbox_office_Leave);

            Textbox_second.Leave += new EventHandler(Textbox_second_Leave);
        }

        /// <summary>
        /// Replaces the form icon with the embedded resource "icons.&lt;icon&gt;.ico". If the
        /// lookup fails, the error is logged and the current icon is kept.
        /// </summary>
        void icon_set(string icon)
        {
            try
            {
                this.Icon = new Icon(this.GetType(), "icons." + icon + ".ico");
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }

        /// <summary>
        /// Returns false after an information message when Dbconn.can_open reports true for this
        /// id, group and type. It also returns false when that check throws, and true otherwise.
        /// </summary>
        public bool can_open()
        {
            try
            {
                if (Dbconn.can_open(id, group, type))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), Dbconn.Language_Message_Get("COMMON", "Message", "3"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Walks the control tree depth-first, adjusting each child before recursing into it.
        /// </summary>
        void style(Control parent)
        {
            try
            {
                foreach (Control ctl in parent.Controls)
                {
                    // Only WinForms Button and Label instances match these casts. The DevExpress
                    // SimpleButton and LabelControl controls of this form are neither, so they
                    // only receive the fore colour below.
                    Button button = ctl as Button;
                    GroupBox groupbox = ctl as GroupBox;
                    Label label = ctl as Label;

                    if (button != null)
                    {
                        if (button.Name == "Button_input" || button.Name == "Button_fix" || button.Name == "Button_del")
                        { }
                        else
                            button.FlatStyle = FlatStyle.System;
                    }
                    else if (label != null)
                    {
                        if (label.Name == "label11" || label.Name == "label12")
                        { }
                        else
                            label.FlatStyle = FlatStyle.System;
                    }

                    // Every control except a GroupBox gets black text, including containers and
                    // list boxes.
                    if (groupbox == null)
                        ctl.ForeColor = Color.Black;

                    // Recursion reaches controls nested in panels; a control without children ends
                    // the branch.
                    style(ctl);
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
            
        }

		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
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

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// Creates and lays out every control. Several events share handlers: a double-click on the
		/// list and the "결제 수정" item both edit the selected line, the Link_* buttons and the
		/// Contextmenu items share the four add handlers, and the form's Load, Enter, KeyUp and
		/// FormClosing events are wired at the end.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTOTHER));
            this.Listview = new System.Windows.Forms.ListView();
            this.Menu_main = new System.Windows.Forms.ContextMenu();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.i2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_second = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_first = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.Textbox_discount = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Label_total_price = new DevExpress.XtraEditors.LabelControl();
            this.Label_fourth = new DevExpress.XtraEditors.LabelControl();
            this.Label_third = new DevExpress.XtraEditors.LabelControl();
            this.Label_second = new DevExpress.XtraEditors.LabelControl();
            this.Label_first = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Contextmenu = new System.Windows.Forms.ContextMenu();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.Contextmenu_relation = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.Button_savego = new DevExpress.XtraEditors.SimpleButton();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.Listbox_user = new System.Windows.Forms.ListBox();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label43 = new DevExpress.XtraEditors.LabelControl();
            this.panel15 = new DevExpress.XtraEditors.PanelControl();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.Label_fifth = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new DevExpress.XtraEditors.PanelControl();
            this.panel6 = new DevExpress.XtraEditors.PanelControl();
            this.Label_charge = new DevExpress.XtraEditors.LabelControl();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.Label_card = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.Link_cash = new DevExpress.XtraEditors.SimpleButton();
            this.Link_bank = new DevExpress.XtraEditors.SimpleButton();
            this.Link_bill = new DevExpress.XtraEditors.SimpleButton();
            this.Link_card = new DevExpress.XtraEditors.SimpleButton();
            this.Link_memo = new DevExpress.XtraEditors.SimpleButton();
            this.Link_relation = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_second.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_first.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel15)).BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).BeginInit();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // Listview
            // 
            this.Listview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listview.ContextMenu = this.Menu_main;
            this.Listview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listview.FullRowSelect = true;
            this.Listview.GridLines = true;
            this.Listview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Listview.Location = new System.Drawing.Point(8, 121);
            this.Listview.MultiSelect = false;
            this.Listview.Name = "Listview";
            this.Listview.Size = new System.Drawing.Size(331, 68);
            this.Listview.SmallImageList = this.i2;
            this.Listview.TabIndex = 5;
            this.Listview.UseCompatibleStateImageBehavior = false;
            this.Listview.View = System.Windows.Forms.View.SmallIcon;
            this.Listview.DoubleClick += new System.EventHandler(this.menuItem2_Click_1);
            this.Listview.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listview_KeyPress);
            this.Listview.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listview_KeyUp);
            // 
            // Menu_main
            // 
            this.Menu_main.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem9,
            this.menuItem10,
            this.menuItem11});
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 0;
            this.menuItem9.Tag = "menuItem9";
            this.menuItem9.Text = "결제 입력";
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 1;
            this.menuItem10.Tag = "menuItem10";
            this.menuItem10.Text = "결제 수정";
            this.menuItem10.Click += new System.EventHandler(this.menuItem2_Click_1);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 2;
            this.menuItem11.Tag = "menuItem11";
            this.menuItem11.Text = "결제 삭제";
            this.menuItem11.Click += new System.EventHandler(this.menuItem3_Click_1);
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            // 
            // button2
            // 
            this.button2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button2.Appearance.Options.UseForeColor = true;
            this.button2.Location = new System.Drawing.Point(584, 22);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(20, 24);
            this.button2.TabIndex = 6;
            this.button2.Text = "...";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.button2_KeyPress);
            // 
            // Textbox_second
            // 
            this.Textbox_second.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_second.Location = new System.Drawing.Point(377, 24);
            this.Textbox_second.Name = "Textbox_second";
            this.Textbox_second.Properties.Appearance.Options.UseFont = true;
            this.Textbox_second.Properties.MaxLength = 20;
            this.Textbox_second.Size = new System.Drawing.Size(201, 20);
            this.Textbox_second.TabIndex = 4;
            this.Textbox_second.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_second_KeyUp);
            // 
            // button1
            // 
            this.button1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button1.Appearance.Options.UseForeColor = true;
            this.button1.Location = new System.Drawing.Point(335, 22);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(20, 24);
            this.button1.TabIndex = 3;
            this.button1.Text = "...";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.button1_KeyPress);
            // 
            // Textbox_first
            // 
            this.Textbox_first.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_first.Location = new System.Drawing.Point(153, 24);
            this.Textbox_first.Name = "Textbox_first";
            this.Textbox_first.Properties.Appearance.Options.UseFont = true;
            this.Textbox_first.Properties.MaxLength = 30;
            this.Textbox_first.Size = new System.Drawing.Size(181, 20);
            this.Textbox_first.TabIndex = 1;
            this.Textbox_first.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_first_KeyUp);
            this.Textbox_first.Leave += new EventHandler(Textbox_first_Leave);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(377, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 14);
            this.label4.TabIndex = 21;
            this.label4.Text = "입출금관련항목(&U)";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(153, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "입출금항목(&O)";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 19;
            this.label2.Text = "입출금한일자";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.dateTimePicker1.Location = new System.Drawing.Point(4, 24);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Properties.AllowMouseWheel = false;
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
            // Textbox_discount
            // 
            this.Textbox_discount.EditValue = "0";
            this.Textbox_discount.Location = new System.Drawing.Point(203, 20);
            this.Textbox_discount.Name = "Textbox_discount";
            this.Textbox_discount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Textbox_discount.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_discount.Properties.Appearance.Options.UseFont = true;
            this.Textbox_discount.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_discount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_discount.Properties.MaxLength = 10;
            this.Textbox_discount.Size = new System.Drawing.Size(117, 20);
            this.Textbox_discount.TabIndex = 7;
            this.Textbox_discount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_discount_KeyUp);
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label5.Location = new System.Drawing.Point(12, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(174, 15);
            this.label5.TabIndex = 23;
            this.label5.Text = "지급시에누리:";
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(11, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 12);
            this.label1.TabIndex = 21;
            this.label1.Text = "합계:";
            // 
            // Label_total_price
            // 
            this.Label_total_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_total_price.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Label_total_price.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_total_price.Location = new System.Drawing.Point(202, 2);
            this.Label_total_price.Name = "Label_total_price";
            this.Label_total_price.Size = new System.Drawing.Size(114, 14);
            this.Label_total_price.TabIndex = 27;
            this.Label_total_price.Text = "0";
            // 
            // Label_fourth
            // 
            this.Label_fourth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_fourth.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_fourth.Location = new System.Drawing.Point(167, 73);
            this.Label_fourth.Name = "Label_fourth";
            this.Label_fourth.Size = new System.Drawing.Size(115, 14);
            this.Label_fourth.TabIndex = 7;
            // 
            // Label_third
            // 
            this.Label_third.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_third.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_third.Location = new System.Drawing.Point(167, 30);
            this.Label_third.Name = "Label_third";
            this.Label_third.Size = new System.Drawing.Size(115, 14);
            this.Label_third.TabIndex = 6;
            // 
            // Label_second
            // 
            this.Label_second.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_second.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_second.Location = new System.Drawing.Point(167, 9);
            this.Label_second.Name = "Label_second";
            this.Label_second.Size = new System.Drawing.Size(115, 14);
            this.Label_second.TabIndex = 5;
            // 
            // Label_first
            // 
            this.Label_first.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_first.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_first.Location = new System.Drawing.Point(167, 51);
            this.Label_first.Name = "Label_first";
            this.Label_first.Size = new System.Drawing.Size(115, 14);
            this.Label_first.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label8.Location = new System.Drawing.Point(6, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(149, 14);
            this.label8.TabIndex = 2;
            this.label8.Text = "올해의 누계:";
            // 
            // label7
            // 
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(149, 14);
            this.label7.TabIndex = 1;
            this.label7.Text = "이달의 누계:";
            // 
            // label6
            // 
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label6.Location = new System.Drawing.Point(6, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(149, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "최종발생일:";
            // 
            // Button_save
            // 
            this.Button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_save.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Appearance.Options.UseForeColor = true;
            this.Button_save.Location = new System.Drawing.Point(480, 277);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(75, 25);
            this.Button_save.TabIndex = 9;
            this.Button_save.Text = "저 장";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(560, 277);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 10;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Contextmenu
            // 
            this.Contextmenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem4,
            this.menuItem5,
            this.menuItem6,
            this.menuItem7});
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 0;
            this.menuItem4.Tag = "menuItem4";
            this.menuItem4.Text = "현금결제";
            this.menuItem4.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 1;
            this.menuItem5.Tag = "menuItem5";
            this.menuItem5.Text = "은행계좌결제";
            this.menuItem5.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 2;
            this.menuItem6.Tag = "menuItem6";
            this.menuItem6.Text = "어음결제";
            this.menuItem6.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 3;
            this.menuItem7.Tag = "menuItem7";
            this.menuItem7.Text = "카드결제";
            this.menuItem7.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // Contextmenu_relation
            // 
            this.Contextmenu_relation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem8});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "최근수금현황";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click_1);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "수금집계표";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click_2);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "최근매출현황";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click_2);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 3;
            this.menuItem8.Text = "매출처원장_A";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // Button_savego
            // 
            this.Button_savego.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_savego.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_savego.Appearance.Options.UseFont = true;
            this.Button_savego.Appearance.Options.UseForeColor = true;
            this.Button_savego.Location = new System.Drawing.Point(348, 277);
            this.Button_savego.Name = "Button_savego";
            this.Button_savego.Size = new System.Drawing.Size(127, 25);
            this.Button_savego.TabIndex = 8;
            this.Button_savego.Text = "저장후추가";
            this.Button_savego.Click += new System.EventHandler(this.Button_savego_Click);
            // 
            // Listbox_office
            // 
            this.Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_office.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_office.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listbox_office.ItemHeight = 14;
            this.Listbox_office.Location = new System.Drawing.Point(161, 70);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(181, 86);
            this.Listbox_office.TabIndex = 2;
            // 
            // Listbox_user
            // 
            this.Listbox_user.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_user.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_user.ItemHeight = 14;
            this.Listbox_user.Location = new System.Drawing.Point(384, 68);
            this.Listbox_user.Name = "Listbox_user";
            this.Listbox_user.Size = new System.Drawing.Size(201, 16);
            this.Listbox_user.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(20, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 14);
            this.label10.TabIndex = 155;
            this.label10.Text = "기본정보";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(19, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 14);
            this.label11.TabIndex = 156;
            this.label11.Text = "대금결제방법";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(358, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 14);
            this.label12.TabIndex = 157;
            this.label12.Text = "입출금항목정보";
            // 
            // label43
            // 
            this.label43.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label43.Location = new System.Drawing.Point(11, 12);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(6, 8);
            this.label43.TabIndex = 161;
            this.label43.Text = "■";
            // 
            // panel15
            // 
            this.panel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel15.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel15.Appearance.Options.UseBackColor = true;
            this.panel15.Controls.Add(this.button2);
            this.panel15.Controls.Add(this.Textbox_second);
            this.panel15.Controls.Add(this.button1);
            this.panel15.Controls.Add(this.Textbox_first);
            this.panel15.Controls.Add(this.label4);
            this.panel15.Controls.Add(this.label3);
            this.panel15.Controls.Add(this.label2);
            this.panel15.Controls.Add(this.dateTimePicker1);
            this.panel15.Location = new System.Drawing.Point(7, 27);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(628, 50);
            this.panel15.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Controls.Add(this.Label_fifth);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.Label_fourth);
            this.panel2.Controls.Add(this.Label_third);
            this.panel2.Controls.Add(this.Label_second);
            this.panel2.Controls.Add(this.Label_first);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new System.Drawing.Point(345, 121);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 149);
            this.panel2.TabIndex = 175;
            // 
            // Label_fifth
            // 
            this.Label_fifth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_fifth.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_fifth.Location = new System.Drawing.Point(167, 94);
            this.Label_fifth.Name = "Label_fifth";
            this.Label_fifth.Size = new System.Drawing.Size(115, 14);
            this.Label_fifth.TabIndex = 9;
            this.Label_fifth.Visible = false;
            // 
            // label16
            // 
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label16.Location = new System.Drawing.Point(6, 94);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(149, 14);
            this.label16.TabIndex = 8;
            this.label16.Text = "판매수수료:";
            this.label16.Visible = false;
            // 
            // label9
            // 
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label9.Location = new System.Drawing.Point(6, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(149, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "현금시제:";
            // 
            // label14
            // 
            this.label14.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label14.Location = new System.Drawing.Point(11, 105);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(6, 8);
            this.label14.TabIndex = 190;
            this.label14.Text = "■";
            // 
            // label15
            // 
            this.label15.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label15.Location = new System.Drawing.Point(350, 103);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(6, 8);
            this.label15.TabIndex = 191;
            this.label15.Text = "■";
            // 
            // panel4
            // 
            this.panel4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Appearance.Options.UseBackColor = true;
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.Label_total_price);
            this.panel4.Location = new System.Drawing.Point(8, 193);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(331, 16);
            this.panel4.TabIndex = 175;
            // 
            // panel6
            // 
            this.panel6.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.Appearance.Options.UseBackColor = true;
            this.panel6.Controls.Add(this.Label_charge);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.Textbox_discount);
            this.panel6.Controls.Add(this.Label_card);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Location = new System.Drawing.Point(7, 212);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(332, 59);
            this.panel6.TabIndex = 175;
            // 
            // Label_charge
            // 
            this.Label_charge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_charge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_charge.Location = new System.Drawing.Point(200, 4);
            this.Label_charge.Name = "Label_charge";
            this.Label_charge.Size = new System.Drawing.Size(117, 14);
            this.Label_charge.TabIndex = 28;
            this.Label_charge.Text = "0";
            // 
            // label20
            // 
            this.label20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label20.Location = new System.Drawing.Point(12, 4);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(172, 14);
            this.label20.TabIndex = 24;
            this.label20.Text = "은행수수료:";
            // 
            // Label_card
            // 
            this.Label_card.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_card.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_card.Location = new System.Drawing.Point(200, 41);
            this.Label_card.Name = "Label_card";
            this.Label_card.Size = new System.Drawing.Size(117, 14);
            this.Label_card.TabIndex = 30;
            this.Label_card.Text = "0";
            this.Label_card.Visible = false;
            // 
            // label21
            // 
            this.label21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label21.Location = new System.Drawing.Point(12, 42);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(172, 14);
            this.label21.TabIndex = 29;
            this.label21.Text = "카드수수료:";
            this.label21.Visible = false;
            // 
            // Link_cash
            // 
            this.Link_cash.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Link_cash.Appearance.Options.UseFont = true;
            this.Link_cash.Appearance.Options.UseForeColor = true;
            this.Link_cash.Location = new System.Drawing.Point(157, 79);
            this.Link_cash.Name = "Link_cash";
            this.Link_cash.Size = new System.Drawing.Size(90, 20);
            this.Link_cash.TabIndex = 192;
            this.Link_cash.Text = "현금";
            this.Link_cash.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // Link_bank
            // 
            this.Link_bank.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Link_bank.Appearance.Options.UseFont = true;
            this.Link_bank.Appearance.Options.UseForeColor = true;
            this.Link_bank.Location = new System.Drawing.Point(157, 100);
            this.Link_bank.Name = "Link_bank";
            this.Link_bank.Size = new System.Drawing.Size(90, 20);
            this.Link_bank.TabIndex = 193;
            this.Link_bank.Text = "은행";
            this.Link_bank.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // Link_bill
            // 
            this.Link_bill.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Link_bill.Appearance.Options.UseFont = true;
            this.Link_bill.Appearance.Options.UseForeColor = true;
            this.Link_bill.Location = new System.Drawing.Point(251, 79);
            this.Link_bill.Name = "Link_bill";
            this.Link_bill.Size = new System.Drawing.Size(90, 20);
            this.Link_bill.TabIndex = 194;
            this.Link_bill.Text = "어음";
            this.Link_bill.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // Link_card
            // 
            this.Link_card.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Link_card.Appearance.Options.UseFont = true;
            this.Link_card.Appearance.Options.UseForeColor = true;
            this.Link_card.Location = new System.Drawing.Point(251, 100);
            this.Link_card.Name = "Link_card";
            this.Link_card.Size = new System.Drawing.Size(90, 20);
            this.Link_card.TabIndex = 195;
            this.Link_card.Text = "카드";
            this.Link_card.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // Link_memo
            // 
            this.Link_memo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Link_memo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Link_memo.Appearance.Options.UseFont = true;
            this.Link_memo.Appearance.Options.UseForeColor = true;
            this.Link_memo.Location = new System.Drawing.Point(480, 5);
            this.Link_memo.Name = "Link_memo";
            this.Link_memo.Size = new System.Drawing.Size(148, 20);
            this.Link_memo.TabIndex = 196;
            this.Link_memo.Text = "메모사항";
            this.Link_memo.Click += new System.EventHandler(this.Link_memo_Click);
            // 
            // Link_relation
            // 
            this.Link_relation.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Link_relation.Appearance.Options.UseFont = true;
            this.Link_relation.Appearance.Options.UseForeColor = true;
            this.Link_relation.Location = new System.Drawing.Point(8, 282);
            this.Link_relation.Name = "Link_relation";
            this.Link_relation.Size = new System.Drawing.Size(76, 20);
            this.Link_relation.TabIndex = 197;
            this.Link_relation.Text = "관련항목 >>";
            this.Link_relation.Visible = false;
            this.Link_relation.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // INPUTOTHER
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(644, 305);
            this.Controls.Add(this.Listbox_user);
            this.Controls.Add(this.Listbox_office);
            this.Controls.Add(this.Link_relation);
            this.Controls.Add(this.Link_memo);
            this.Controls.Add(this.Link_cash);
            this.Controls.Add(this.Link_bank);
            this.Controls.Add(this.Link_bill);
            this.Controls.Add(this.Link_card);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Button_savego);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.Listview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTOTHER";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTOTHER_Closing);
            this.Load += new System.EventHandler(this.INPUTOTHER_Load);
            this.Enter += new System.EventHandler(this.INPUTOTHER_Enter);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTOTHER_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_second.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_first.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel15)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).EndInit();
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Loads a stored slip for editing. The loaded array is read as [0] date, [1] partner or
        /// item number, [2] its name, [3] party number, [4] party name, [5] discount (kinds 3 and
        /// 4) or into (kind 5), and [6] memo. Afterwards every stored line is replayed through
        /// acount_item, which rebuilds the list, the table and the total.
        /// </summary>
        public void update_setting(long keyindex)
        {
            try
            {
                String[] data = new String[6];
                this.keyindex = keyindex;
                // Dbconn.keyindex is set before the loads because the Db_*_load calls below take
                // no key argument.
                Dbconn.keyindex = keyindex;

                // Kinds "3" and "4" both read their header through Db_other_supply_load; only kind
                // "5" uses the item loader.
                switch (atype)
                {
                    case "5": data = Dbconn.Db_other_inout_load(); break;
                    case "3": data = Dbconn.Db_other_supply_load(); break;
                    case "4": data = Dbconn.Db_other_supply_load(); break;
                }


                if (atype == "4")
                {
                    dateTimePicker1.DateTime = Convert.ToDateTime(data[0]);

                    office_num = data[1];
                    officename = data[2];
                    _num = data[3];
                    name = data[4];
                    bnum = "";
                    // The stored discount. For kind "3", acount_item later calls
                    // fill_office_price, which recomputes the discount from the fee percent
                    // whenever that percent and the total are both non-zero.
                    Textbox_discount.Text = data[5].ToString();

                    // Columns of the partner row: [0] goes to Label_fourth, [1] to Label_first,
                    // [2] to Label_second, and for kind "4" column [3] is the balance.
                    String[] data_office = Dbconn.Db_search_inputother_office(office_num);
                    Label_first.Text = data_office[1];
                    Label_second.Text = data_office[2];
                    Label_third.Text = com(data_office[3]);
                    Label_fourth.Text = data_office[0];

                    try
                    {
                        // decom strips the thousands commas before conversion. On failure the
                        // error is logged and office_price keeps its previous value.
                        office_price = Dbconn.ConvertInt64(decom(data_office[3]));
                    }
                    catch (Exception e)
                    {
                        Dbconn.exception(e.ToString());
                    }

                    Textbox_first.Text = officename;
                    Textbox_second.Text = name;
                    memo_text = data[6];

                }
                else if (atype == "3")
                {
                    dateTimePicker1.DateTime = Convert.ToDateTime(data[0]);

                    office_num = data[1];
                    officename = data[2];
                    _num = data[3];
                    name = data[4];
                    bnum = "";
                    Textbox_discount.Text = data[5].ToString();

                    String[] data_office = Dbconn.Db_search_inputother_office(office_num);
                    Label_first.Text = data_office[1];
                    Label_second.Text = data_office[2];
                    // Kind "3" takes the balance from column 4 and the fee percent from column 5.
                    // The Tag keeps the bare number so that fill_office_price can parse it without
                    // the "%".
                    Label_third.Text = com(data_office[4]);
                    Label_fourth.Text = data_office[0];
                    Label_fifth.Tag = data_office[5];
                    Label_fifth.Text = data_office[5] + "%";

                    try
                    {
                        office_price = Dbconn.ConvertInt64(decom(data_office[4]));
                    }
                    catch (Exception e)
                    {
                        Dbconn.exception(e.ToString());
                    }

                    Textbox_first.Text = officename;
                    Textbox_second.Text = name;
                    memo_text = data[6];
                }
                else
                {
                    dateTimePicker1.DateTime = Convert.ToDateTime(data[0]);
                    
                    // A non-empty stored item number marks the slip as having a related party.
                    // Both branches still copy the value itself.
                    if (data[1] != "") 
                    {
                        inout_num = data[1];
                        relative = true;
                    }
                    else
                    {
                        inout_num = data[1];
                        relative = false;
                    }

                    itemname = data[2];

                    // For a bill, the party fields carry comma-joined parts. With data[3] =
                    // "p,q,r": _num becomes "p,q", bnum becomes data[0] + ",r", and name becomes
                    // field 3 of data[4].
                    if (data[5].Split(',')[0] == "어음")
                    {
                        try
                        {
                            _num = data[3].Split(',')[0] + "," + data[3].Split(',')[1];
                            name = data[4].Split(',')[3];
                            into = data[5];
                            bnum = data[0] + "," + data[3].Split(',')[2];
                        }
                        catch
                        {
                            // Reached when data[3] or data[4] has too few comma fields. The raw
                            // values are kept and no bill data is stored.
                            _num = data[3];
                            name = data[4];
                            into = data[5];
                            bnum = "";
                        }
                    }
                    else
                    {
                        _num = data[3];
                        name = data[4];
                        into = data[5];
                        bnum = "";
                    }

                    // Figures for the item on the slip date. The date is the first ten characters
                    // of the "u" format, which is its year-month-day part.
                    String[] data_inout = Dbconn.Db_search_call(inout_num, dateTimePicker1.DateTime.ToString("u").Substring(0,10));

                    Label_first.Text = data_inout[0];
                    Label_second.Text = data_inout[1];
                    Label_third.Text = data_inout[2];

                    Textbox_first.Text = itemname;                    

                    // A comma-joined _num such as "어음,42" shows its second field, "42". A non-bill
                    // party shows its name, and a bill without that form leaves the box empty.
                    if (_num != "" && _num.Split(',').Length > 1)
                    {
                        Textbox_second.Text = _num.Split(',')[1];
                    }
                    else if (data[5].Split(',')[0]!="어음")
                    {
                        Textbox_second.Text = name;
                    }
                    else
                    {
                        Textbox_second.Text = "";
                    }

                    memo_text = data[6];
                }


                // One reused buffer per stored line. Each row's columns are copied in order,
                // matching the fourteen table columns that input_amount expects.
                String[] data_trade = new String[14];
                DataTable dt = Dbconn.Db_trade_call();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                        data_trade[j] = dt.Rows[i][j].ToString();
                    // Column 2 of each stored line must hold one of the four category names that
                    // acount_item tests. Any other value adds neither a list item nor a table row.
                    acount_item(data_trade, data_trade[2]);
                }

                // Replaying the lines is not an edit, so the form starts out with no unsaved
                // changes.
                form_exit = true;
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }

        }

        /// <summary>
        /// Adds a cash line. The dialog is built for the current kind, and only an OK result
        /// appends the line and marks the slip as changed.
        /// </summary>
        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            try
            {
                Inputamount = new INPUTAMOUNT("cash", atype, "0", Dbconn, Main);

                // For kind "5", field 1 of into sets the dialog's direction: "1" gives
                // acount_set(2), anything else gives acount_set(1). Split always returns at least
                // one element, so field 1 must exist here or the index throws and the dialog is
                // skipped.
                if (into != "" && into.Split(',').Length != 0)
                {
                    if (into.Split(',')[1] == "1") Inputamount.acount_set(2);
                    else Inputamount.acount_set(1);
                }

                // Modal; the result is read from the dialog's DialogResult after it closes.
                Inputamount.ShowDialog(this);

                if (Inputamount.DialogResult.ToString() == "OK")
                {
                    // load_data must return the values in table column order, because acount_item
                    // labels the line from them and input_amount copies them by position.
                    acount_item(Inputamount.load_data(), "현금");
                    form_exit = false;
                }
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }

        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same flow as the cash handler, but the line is labelled through the bank ("계좌")
                // branch of acount_item.
                Inputamount = new INPUTAMOUNT("bank", atype, "0", Dbconn, Main);

                if (into != "" && into.Split(',').Length != 0)
                {
                    if (into.Split(',')[1] == "1") Inputamount.acount_set(2);
                    else Inputamount.acount_set(1);
                }

                Inputamount.ShowDialog(this);

                if (Inputamount.DialogResult.ToString() == "OK")
                {
                    acount_item(Inputamount.load_data(), "계좌");
                    form_exit = false;
                }
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }

        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Bill additions use their own dialog instance rather than the Inputamount field.
                INPUTAMOUNT bill = new INPUTAMOUNT("bill", atype, "0", Dbconn, Main);

                if (into != "" && into.Split(',').Length != 0)
                {
                    if (into.Split(',')[1] == "1") bill.acount_set(2);
                    else bill.acount_set(1);
                }

                // The bill dialog receives the current partner, which may be empty with office_num
                // "0".
                bill.office_name = officename;
                bill.office_num = office_num;
                bill.ShowDialog(this);

                if (bill.DialogResult.ToString() == "OK")
                {
                    acount_item(bill.load_data(), "어음");
                    form_exit = false;
                }
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }

        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same flow as the cash handler for card lines. The auto_card_amount flag is
                // passed on before the dialog is shown.
                Inputamount = new INPUTAMOUNT("card", atype, "0", Dbconn, Main);
                Inputamount.auto_card_amount = auto_card_amount;

                if (into != "" && into.Split(',').Length != 0)
                {
                    if (into.Split(',')[1] == "1") Inputamount.acount_set(2);
                    else Inputamount.acount_set(1);
                }

                Inputamount.ShowDialog(this);

                if (Inputamount.DialogResult.ToString() == "OK")
                {
                    acount_item(Inputamount.load_data(), "카드");
                    form_exit = false;
                }
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }

        /// <summary>
        /// Maps a line type code to its display text: 1 and 2 are cash, 11 to 15 bank, 21 to 23
        /// bill, and 31 card. Any other value, including 32, returns "카드출금".
        /// </summary>
        string type_print(int values)
        {
            if (values == 1) return "현금입금";
            else if (values == 2) return "현금출금";
            else if (values == 11) return "자사현금을 예입";
            else if (values == 12) return "현금을 인출";
            else if (values == 13) return "은행으로 수금";
            else if (values == 14) return "은행으로 지급";
            else if (values == 15) return "자사통장간 이체";
            else if (values == 21) return "어음수취";
            else if (values == 22) return "어음발행";
            else if (values == 23) return "어음양도";
            else if (values == 31) return "카드입금";
            else return "카드출금";
        }

        /// <summary>
        /// Appends one line, taking its values in table column order (0 type, 1 price, 3 to 5 out
        /// side, 6 to 8 in side, 10 card_per, 12 num, 13 charge). It adds a list item and a table
        /// row in the same branch, then recomputes the total and the balance. An unknown call_type
        /// adds nothing but still recomputes.
        /// </summary>
        private void acount_item(String[] data, string call_type)
        {
            try
            {
                ListViewItem li;
                bool check = false;
                if (call_type == "현금")
                {
                    // The text before any ":" is the display name from typeToShowName.
                    // accounts_set and accounts_set_collect later match that prefix, so it must
                    // stay first.
                    li = new ListViewItem(Dbconn.typeToShowName("amount_option", data[0]));
                    li.SubItems.Add(com(data[1]));
                    li.SubItems.Add(data[0]);
                    Listview.Items.Add(li);
                    input_amount(data);
                }
                else if (call_type == "계좌")
                {
                    check = false;

                    // For bank lines, codes 11 and 13 describe the line by its in side (data[7],
                    // data[8]); 12, 14 and any other code use the out side (data[4], data[5]).
                    if (data[0] == "11") { check = false; }
                    else if (data[0] == "12") { check = true; }
                    else if (data[0] == "13") { check = false; }
                    else if (data[0] == "14") { check = true; }
                    else { check = true; }

                    if (check)
                        li = new ListViewItem(Dbconn.typeToShowName("amount_option", data[0]) + ":" + data[4] + "," + data[5]);
                    else
                        li = new ListViewItem(Dbconn.typeToShowName("amount_option", data[0]) + ":" + data[7] + "," + data[8]);

                    li.SubItems.Add(com(data[1]));
                    li.SubItems.Add(data[0]);
                    Listview.Items.Add(li);
                    
                    input_amount(data);
                }
                else if (call_type == "어음")
                {
                    // Bill lines show data[3], the out_num column, after the type name.
                    li = new ListViewItem(Dbconn.typeToShowName("amount_option", data[0]) + ":" + data[3].ToString());
                    li.SubItems.Add(com(data[1]));
                    li.SubItems.Add(data[0]);
                    Listview.Items.Add(li);
                    input_amount(data);
                }
                else if (call_type == "카드")
                {
                    // Card lines show data[4], the out_name column, after the type name.
                    li = new ListViewItem(Dbconn.typeToShowName("amount_option", data[0]) + ":" + data[4]);
                    li.SubItems.Add(com(data[1]));
                    li.SubItems.Add(data[0]);
                    Listview.Items.Add(li);
                    input_amount(data);
                }

                // Each kind has its own sign rule. The total is rebuilt from every line rather
                // than adjusted, so the label always matches the current list.
                switch (atype)
                {
                    case "5": Label_total_price.Text = com(accounts_set().ToString()); break;
                    case "3": Label_total_price.Text = com(accounts_set_seconds().ToString()); break;
                    case "4": Label_total_price.Text = com(accounts_set_collect().ToString()); break;
                }

                // Runs after the total label is updated, because it reads that label to compute
                // the balance and, for kind "3", the discount.
                fill_office_price();
             }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }

        }

        /// <summary>
        /// Creates a fresh DataSet with the fourteen-column "decide" table. Earlier rows are
        /// discarded, so the list must be cleared at the same time, as Button_savego_Click does.
        /// </summary>
        public void dataset_set()
        {
            try
            {
                dataset = new DataSet();
                datatable = new DataTable("decide");
                DataColumn datacolumn = new DataColumn();

                // Column order matters: input_amount and update_amount copy by position, and the
                // totals read price at index 1 and card_per at index 10, while the save builders
                // read by name.
                datatable.Columns.Add("call_type");
                datatable.Columns.Add("call_price");
                datatable.Columns.Add("call_type2");
                datatable.Columns.Add("out_num");
                datatable.Columns.Add("out_name");
                datatable.Columns.Add("out_number");
                datatable.Columns.Add("in_num");
                datatable.Columns.Add("in_name");
                datatable.Columns.Add("in_number");
                datatable.Columns.Add("call_option");
                datatable.Columns.Add("card_per");
                datatable.Columns.Add("update");
                datatable.Columns.Add("num");
                datatable.Columns.Add("charge");
                dataset.Tables.Add(datatable);
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }

        /// <summary>
        /// Copies str into a new row by position. str needs an entry for every column, or the index
        /// throws, the error is logged and no row is added.
        /// </summary>
        private void input_amount(String[] str)
        {
            try
            {
                DataRow Row = datatable.NewRow();

                for (int i = 0; i < datatable.Columns.Count; i++)
                {
                    Row[i] = str[i];
                }

                datatable.Rows.Add(Row);
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }

        /* logic */
        public long accounts_set()
        {
            // The kind "5" total. Every line's amount is added regardless of direction, bank
            // charges are summed into Label_charge, and card fees into Label_card.
            long price = 0, charge = 0, card = 0;

            try
            {
                for (int i = 0; i < Listview.Items.Count; i++)
                {
                    // The amount is read back from the list text, so decom removes the commas
                    // first.
                    price += Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));

                    if (datatable.Rows[i]["charge"].ToString() != "")
                        charge += Dbconn.ConvertInt64(datatable.Rows[i]["charge"].ToString());

                    // The part of the description before ":" is the display name from
                    // typeToShowName. Card fees are counted only when it reads "카드입금" or "카드출금".
                    string temp_check = Listview.Items[i].SubItems[0].Text.Split(':')[0].ToString();

                    if (temp_check == "카드입금" || temp_check == "카드출금")
                    {
                        // The fee is price times card_per percent, passed through com_clong and
                        // converted back. For example, 10,000 at "3.5" gives 10000 × 0.035 = 350.
                        card += Dbconn.ConvertInt64(Dbconn.com_clong((Dbconn.ConvertInt64(datatable.Rows[i][1]) * (Convert.ToSingle(datatable.Rows[i][10]) / 100f)).ToString(), false));
                    }

                }

                Label_charge.Text = com(charge.ToString());
                // The card fee total is formatted by Dbconn.com_clong rather than by com.
                Label_card.Text = Dbconn.com_clong(card.ToString(),true);
 
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }

            return price;
        }

        /// <summary>
        /// The kind "3" total, signed by the hidden type code. Codes 1, 13, 21 and 31 add; 2, 14,
        /// 22, 23 and 32 subtract; 11, 12 and 15 are ignored; any other code subtracts. For
        /// example, cash 1 of 50,000 plus bill 22 of 20,000 gives 30,000. Card codes also add their
        /// fee to Label_card.
        /// </summary>
        private long accounts_set_seconds()
        {
            long price = 0, charge = 0, card = 0;

            try
            {
                for (int i = 0; i < Listview.Items.Count; i++)
                {
                    // Column 2 is the hidden type column set by acount_item and menuItem2_Click_1,
                    // so this rule does not depend on display names.
                    if (Listview.Items[i].SubItems[2].Text == "1")
                    {
                        price += Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));
                    }
                    else if (Listview.Items[i].SubItems[2].Text == "2")
                    {
                        price -= Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));
                    }
                    else if (Listview.Items[i].SubItems[2].Text == "13")
                    {
                        price += Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));
                    }
                    else if (Listview.Items[i].SubItems[2].Text == "14")
                    {
                        price -= Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));
                    }
                    else if (Listview.Items[i].SubItems[2].Text == "21")
                    {
                        price += Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));
                    }
                    else if (Listview.Items[i].SubItems[2].Text == "22")
                    {
                        price -= Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));
                    }
                    else if (Listview.Items[i].SubItems[2].Text == "23")
                    {
                        price -= Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));
                    }
                    else if (Listview.Items[i].SubItems[2].Text == "31")
                    {
                        price += Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));
                        // Both card codes add a fee computed from the table row (price × card_per
                        // / 100), whichever sign the amount takes.
                        card += Dbconn.ConvertInt64(Dbconn.com_clong((Dbconn.ConvertInt64(datatable.Rows[i][1]) * (Convert.ToSingle(datatable.Rows[i][10]) / 100f)).ToString(), false));
                    }
                    else if (Listview.Items[i].SubItems[2].Text == "32")
                    {
                        price -= Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));
                        card += Dbconn.ConvertInt64(Dbconn.com_clong((Dbconn.ConvertInt64(datatable.Rows[i][1]) * (Convert.ToSingle(datatable.Rows[i][10]) / 100f)).ToString(), false));
                    }
                    else if (Listview.Items[i].SubItems[2].Text != "11" &&
                        Listview.Items[i].SubItems[2].Text != "12" &&
                        Listview.Items[i].SubItems[2].Text != "15")
                    {
                        // Codes outside the listed ones, other than 11, 12 and 15, count as
                        // deductions.
                        price -= Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));
                    }

                    // Bank charges are summed for every line that has one, whatever its type.
                    if (datatable.Rows[i]["charge"].ToString() != "")
                        charge += Dbconn.ConvertInt64(datatable.Rows[i]["charge"].ToString());
                }

                Label_charge.Text = com(charge.ToString());
                Label_card.Text = Dbconn.com_clong(card.ToString(), true);
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }

            return price;
        }
        /// <summary>
        /// The kind "4" total, signed by the display name before ":". Receipts (cash in, bank
        /// collection, bill received, card in) subtract, payments add, and unmatched names,
        /// including the other bank codes, add. For example, "현금출금" 30,000 with "현금입금" 5,000 gives
        /// 25,000.
        /// </summary>
        private long accounts_set_collect()
        {
            long price = 0, temp = 0, charge = 0, card=0;
            string check = "";

            try
            {
                for (int i = 0; i < Listview.Items.Count; i++)
                {
                    temp = 0;
                    temp = Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));
                    check = "";

                    // The rule relies on typeToShowName returning exactly the names compared
                    // below; a different text falls into the final adding branch.
                    check = Listview.Items[i].SubItems[0].Text.Split(':')[0];

                    if (check == "현금입금")
                        price -= temp;
                    else if (check == "현금출금")
                        price += temp;
                    else if (check == "은행으로 수금")
                        price -= temp;
                    else if (check == "은행으로 지급")
                        price += temp;
                    else if (check == "어음수취")
                        price -= temp;
                    else if (check == "어음발행")
                        price += temp;
                    else if (check == "어음양도")
                        price += temp;
                    else if (check == "카드입금")
                    {
                        // Card lines add their fee, price × card_per / 100 from the table row, to
                        // the Label_card total.
                        card += Dbconn.ConvertInt64(Dbconn.com_clong((Dbconn.ConvertInt64(datatable.Rows[i][1]) * (Convert.ToSingle(datatable.Rows[i][10]) / 100f)).ToString(), false));
                        price -= temp;
                    }
                    else if (check == "카드출금")
                    {
                        card += Dbconn.ConvertInt64(Dbconn.com_clong((Dbconn.ConvertInt64(datatable.Rows[i][1]) * (Convert.ToSingle(datatable.Rows[i][10]) / 100f)).ToString(), false));
                        price += temp;
                    }
                    else
                        price += Dbconn.ConvertInt64(decom(Listview.Items[i].SubItems[1].Text));

            
                    if (datatable.Rows[i]["charge"].ToString() != "")
                        charge += Dbconn.ConvertInt64(datatable.Rows[i]["charge"].ToString());
                }

                Label_charge.Text = com(charge.ToString());
                Label_card.Text = Dbconn.com_clong(card.ToString(), true);
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }

            return price;
        }

        /// <summary>
        /// Edits the selected line in the dialog of its category, then writes the result back into
        /// the list item and the table row at the same index. It runs only when a line is selected.
        /// </summary>
        private void menuItem2_Click_1(object sender, System.EventArgs e)
        {
            if (Listview.SelectedItems.Count != 0)
            {
                try
                {
                    string type = "";

                    // The category comes from the decade of the stored type code: below 10 is
                    // cash, 11 to 19 bank, 21 to 29 bill, and 31 to 39 card. The codes 10, 20, 30
                    // and 40 or more match no category, so no dialog opens.
                    int type_check = Convert.ToInt32(datatable.Rows[Listview.SelectedItems[0].Index][0].ToString());

                    if (type_check < 10)
                    {
                        type = "현금";
                    }
                    else if (type_check > 10 && type_check < 20)
                    {
                        type = "은행";
                    }
                    else if (type_check > 20 && type_check < 30)
                    {
                        type = "어음";
                    }
                    else if (type_check > 30 && type_check < 40)
                    {
                        type = "카드";
                    }

                    if (type == "현금")
                    {
                        // The dialog is built with an empty kind, and its data is preloaded from
                        // the row instead.
                        Inputamount = new INPUTAMOUNT("cash", "", "0", Dbconn, Main);

                        // Copies the row into the dialog's data by column position, the same order
                        // input_amount used.
                        for (int i = 0; i < datatable.Columns.Count; i++)
                        {
                            Inputamount.data[i] = datatable.Rows[Listview.SelectedItems[0].Index][i].ToString();
                        }

                        // Has the dialog take up the preloaded data before it is shown.
                        Inputamount.inputtrade_acount_update();
                        Inputamount.ShowDialog(this);

                        if (Inputamount.DialogResult.ToString() == "OK")
                        {
                            Listview.SelectedItems[0].SubItems[0].Text = Dbconn.typeToShowName("amount_option", Inputamount.data[0]);
                            Listview.SelectedItems[0].SubItems[1].Text = com(Inputamount.data[1]);
                            Listview.SelectedItems[0].SubItems[2].Text = Inputamount.data[0];
                        }
                    }

                    if (type == "은행")
                    {
                        Inputamount = new INPUTAMOUNT("bank", "", "0", Dbconn, Main);
                        bool check;

                        for (int i = 0; i < datatable.Columns.Count; i++)
                        {
                            Inputamount.data[i] = datatable.Rows[Listview.SelectedItems[0].Index][i].ToString();
                        }

                        Inputamount.inputtrade_acount_update();
                        Inputamount.ShowDialog(this);

                        check = false;

                        if (Inputamount.DialogResult.ToString() == "OK")
                        {
                            // Same side rule as acount_item: 11 and 13 show the in side, every
                            // other code shows the out side.
                            if (Inputamount.data[0] == "11") check = false;
                            else if (Inputamount.data[0] == "12") check = true;
                            else if (Inputamount.data[0] == "13") check = false;
                            else if (Inputamount.data[0] == "14") check = true;
                            else check = true;

                            if (check)
                                Listview.SelectedItems[0].SubItems[0].Text = Dbconn.typeToShowName("amount_option", Inputamount.data[0]) + ":" + Inputamount.data[4] + "," + Inputamount.data[5];
                            else
                                Listview.SelectedItems[0].SubItems[0].Text = Dbconn.typeToShowName("amount_option", Inputamount.data[0]) + ":" + Inputamount.data[7] + "," + Inputamount.data[8];

                            Listview.SelectedItems[0].SubItems[1].Text = com(Inputamount.data[1]);
                            Listview.SelectedItems[0].SubItems[2].Text = Inputamount.data[0];
                        }
                    }

                    if (type == "어음")
                    {
                        Inputamount = new INPUTAMOUNT("bill", "", "0", Dbconn, Main);

                        for (int i = 0; i < datatable.Columns.Count; i++)
                        {
                            Inputamount.data[i] = datatable.Rows[Listview.SelectedItems[0].Index][i].ToString();
                        }

                        Inputamount.inputtrade_acount_update();
                        Inputamount.office_name = officename;
                        Inputamount.office_num = office_num;
                        Inputamount.ShowDialog(this);

                        if (Inputamount.DialogResult.ToString() == "OK")
                        {
                            Listview.SelectedItems[0].SubItems[0].Text = Dbconn.typeToShowName("amount_option", Inputamount.data[0]) + ":" + Inputamount.data[3].ToString();
                            Listview.SelectedItems[0].SubItems[1].Text = com(Inputamount.data[1]);
                            Listview.SelectedItems[0].SubItems[2].Text = Inputamount.data[0];
                        }
                    }

                    if (type == "카드")
                    {
                        Inputamount = new INPUTAMOUNT("card", "", "0", Dbconn, Main);
                        Inputamount.auto_card_amount = auto_card_amount;

                        for (int i = 0; i < datatable.Columns.Count; i++)
                        {
                            Inputamount.data[i] = datatable.Rows[Listview.SelectedItems[0].Index][i].ToString();
                        }

                        Inputamount.inputtrade_acount_update();
                        Inputamount.ShowDialog(this);

                        if (Inputamount.DialogResult.ToString() == "OK")
                        {
                            Listview.SelectedItems[0].SubItems[0].Text = Dbconn.typeToShowName("amount_option", Inputamount.data[0]) + ":" + Inputamount.data[4];
                            Listview.SelectedItems[0].SubItems[1].Text = com(Inputamount.data[1]);
                            Listview.SelectedItems[0].SubItems[2].Text = Inputamount.data[0];
                        }
                    }

                    // Runs whether or not the dialog returned OK, writing back whatever
                    // Inputamount.data holds at that point.
                    update_amount(Inputamount.data);

                    // The same rule for each slip kind as acount_item.
                    switch (atype)
                    {
                        case "5": Label_total_price.Text = com(accounts_set().ToString()); break;
                        case "3": Label_total_price.Text = com(accounts_set_seconds().ToString()); break;
                        case "4": Label_total_price.Text = com(accounts_set_collect().ToString()); break;
                    }

                    // The slip counts as changed after any edit attempt, even a cancelled one.
                    form_exit = false;
                    fill_office_price();
                }
                catch (Exception err)
                {
                    Dbconn.exception(err.ToString());
                }
            
            }
        }

        /// <summary>
        /// Overwrites the row at the list's selected index by position. The selection must still be
        /// the edited line when this runs.
        /// </summary>
        private void update_amount(String[] str)
        {
            try
            {
                for (int i = 0; i < datatable.Columns.Count; i++)
                {
                    datatable.Rows[Listview.SelectedItems[0].Index][i] = str[i];
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }

        /// <summary>
        /// Deletes the selected line after a Yes answer, recording its stored number for removal on
        /// save and refreshing the total and balance.
        /// </summary>
        private void menuItem3_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                if (Listview.SelectedItems.Count != 0)
                {
                    if (System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTBASIC", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // The number is read first: both this read and the Delete use the list's
                        // selected index, so the list item can only be removed after them.
                        del_call.Add(datatable.Rows[Listview.SelectedItems[0].Index]["num"].ToString());
                        // Every row here was added without AcceptChanges, so Delete removes it
                        // from the table at once, and the indexes stay aligned with the list once
                        // the item below is removed.
                        datatable.Rows[Listview.SelectedItems[0].Index].Delete();
                        Listview.SelectedItems[0].Remove();

                        // The same rule for each slip kind as acount_item.
                        switch (atype)
                        {
                            case "5": Label_total_price.Text = com(accounts_set().ToString()); break;
                            case "3": Label_total_price.Text = com(accounts_set_seconds().ToString()); break;
                            case "4": Label_total_price.Text = com(accounts_set_collect().ToString()); break;
                        }

                        fill_office_price();
                    }
                }
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }

        /// <summary>
        /// Opens the picker for the first field: the item for kind "5", the partner for kinds "4"
        /// and "3". A successful pick fills the info labels and resets the related party.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (atype == "5")
            {
                MULTISEARCH mult;
                // Only a sender whose runtime type is named exactly "Button" gets an empty filter.
                // The SimpleButton here, the text box and the plain object from the shortcut all
                // search with the typed text.
                if (sender.GetType().Name == "Button")
                    mult = new MULTISEARCH("IO0", "", Dbconn);
                else
                    mult = new MULTISEARCH("IO0", Textbox_first.Text, Dbconn);

                if (mult.ShowDialog(this) == DialogResult.OK)
                {
                    itemname = mult.selectname;
                    inout_num = mult.select_num;
                    into = mult.selectinto;

                    Textbox_first.Text = itemname;

                    try
                    {
                        // Blank counts are shown as "0", and a third value of "0" as "(없음)".
                        String[] data_inout = Dbconn.Db_search_call(inout_num, dateTimePicker1.DateTime.ToString("u").Substring(0, 10));
                        if (data_inout[0] == "") data_inout[0] = "0";
                        if (data_inout[1] == "") data_inout[1] = "0";
                        if (data_inout[2] == "0") data_inout[2] = "(없음)";

                        Label_first.Text = data_inout[0];
                        Label_second.Text = data_inout[1];
                        Label_third.Text = data_inout[2];

                        // A new item invalidates any related party chosen for the previous one.
                        name = "";
                        _num = "";
                        Textbox_second.Text = "";
                        form_exit = false;
                        Textbox_second.Focus();
                    }
                    catch (Exception err)
                    {
                        Dbconn.exception(err.ToString());
                    }
                }

                mult.Dispose();
            }
            else if (atype == "4")
            {
                MULTISEARCH sear;
                if (sender.GetType().Name == "Button")
                    sear = new MULTISEARCH("OF1", "", Dbconn);
                else
                    sear = new MULTISEARCH("OF1", Textbox_first.Text, Dbconn);

                // Preselects the current partner in the dialog when one is set.
                if (officename != "" && office_num != "")
                {
                    sear.select_num = office_num;
                    sear.selectname = officename;
                }

                if (sear.ShowDialog(this) == DialogResult.OK)
                {
                    officename = sear.selectname;
                    office_num = sear.select_num;

                    Textbox_first.Text = officename;
                    Textbox_second.Enabled = true;
                    button2.Enabled = true;

                    try
                    {
                        String[] data_office = Dbconn.Db_search_inputother_office(office_num);
                        Label_first.Text = data_office[1];
                        Label_second.Text = data_office[2];
                        Label_third.Text = data_office[3];
                        Label_fourth.Text = data_office[0];

                        try
                        {
                            office_price = Dbconn.ConvertInt64(decom(data_office[3]));
                        }
                        catch (Exception ex)
                        {
                            Dbconn.exception(ex.ToString());
                        }

                        fill_office_price();

                        name = "";
                        _num = "";
                        Textbox_second.Text = "";

                        // The partner's default person becomes the related person: [0] is its
                        // number and [1] its name.
                        String[] data_use = Dbconn.Db_office_user(office_num);
                        name = data_use[1];
                        _num = data_use[0];
                        Textbox_second.Text = data_use[1];
                        

                        relative = true;
                        form_exit = false;
                        // Focus skips the person box and goes to the discount, since the default
                        // person is already filled.
                        Textbox_discount.Focus();
                    }
                    catch (Exception err)
                    {
                        Dbconn.exception(err.ToString());
                    }
                }

                sear.Dispose();
            }
            else if (atype == "3")
            {
                MULTISEARCH sear;
                if (sender.GetType().Name == "Button")
                    sear = new MULTISEARCH("OF2", "", Dbconn);
                else
                    sear = new MULTISEARCH("OF2", Textbox_first.Text, Dbconn);

                if (officename != "" && office_num != "")
                {
                    sear.select_num = office_num;
                    sear.selectname = officename;
                }

                // The result is not checked here; a non-empty select_num counts as a pick.
                sear.ShowDialog(this);

                if (sear.select_num != "")
                {
                    officename = sear.selectname;
                    office_num = sear.select_num;

                    Textbox_first.Text = officename;
                    Textbox_second.Enabled = true;

                    try
                    {
                        String[] data_office = Dbconn.Db_search_inputother_office(office_num);
                        Label_first.Text = data_office[1];
                        Label_second.Text = data_office[2];
                        Label_third.Text = data_office[4];
                        Label_fourth.Text = data_office[0];
                        // The fee percent from column 5 is kept in the Tag for fill_office_price
                        // and shown with a "%".
                        Label_fifth.Tag = data_office[5];
                        Label_fifth.Text = data_office[5] + "%";

                        try
                        {
                            office_price = Dbconn.ConvertInt64(decom(data_office[4]));
                        }
                        catch (Exception ex)
                        {
                            Dbconn.exception(ex.ToString());
                        }

                        fill_office_price();

                        name = "";
                        _num = "";
                        Textbox_second.Text = "";

                        String[] data_use = Dbconn.Db_office_user(office_num);
                        name = data_use[1];
                        _num = data_use[0];
                        Textbox_second.Text = data_use[1];

                        relative = true;
                        form_exit = false;
                        Textbox_discount.Focus();
                    }
                    catch (Exception err)
                    {
                        Dbconn.exception(err.ToString());
                    }

                    button2.Enabled = true;
                }

                sear.Dispose();
            }
        }

        /// <summary>
        /// Opens the picker for the second field. For kind "5" the search is chosen by field 0 of
        /// into; for kinds "3" and "4" it is always a person search.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (atype == "5")
                {
                    // With no item chosen there is no into to choose from, so nothing opens.
                    if (Textbox_first.Text == "")
                    {
                    }
                    else
                    {
                        MULTISEARCH multi;
                        switch (into.Split(',')[0])
                        {

                            // Kind "1" has no related party; choosing it clears the party instead
                            // of opening a search.
                            case "1": name = ""; _num = ""; relative = false;
                                break;
                            case "2":
                                if (sender.GetType().Name == "Button")
                                    multi = new MULTISEARCH("OF0", "", Dbconn);
                                else
                                    multi = new MULTISEARCH("OF0", Textbox_second.Text, Dbconn);

                                multi.ShowDialog(this);

                                if (multi.DialogResult == DialogResult.OK)
                                {
                                    name = multi.selectname;
                                    _num = multi.select_num;
                                    Textbox_second.Text = name;

                                    relative = true;
                                }
                                break;
                            case "3":
                                if (sender.GetType().Name == "Button")
                                    multi = new MULTISEARCH("UR", "", Dbconn);
                                else
                                    multi = new MULTISEARCH("UR", Textbox_second.Text, Dbconn);

                                multi.ShowDialog(this);

                                if (multi.DialogResult == DialogResult.OK)
                                {
                                    name = multi.selectname;
                                    _num = multi.select_num;
                                    Textbox_second.Text = name;

                                    relative = true;
                                }
                                break;
                            case "4":
                                if (sender.GetType().Name == "Button")
                                    multi = new MULTISEARCH("CD", "",Dbconn);
                                else
                                    multi = new MULTISEARCH("CD", Textbox_second.Text, Dbconn);

                                multi.ShowDialog(this);

                                if (multi.DialogResult == DialogResult.OK)
                                {
                                    name = multi.selectname;
                                    _num = multi.select_num;
                                    Textbox_second.Text = name;

                                    relative = true;
                                }
                                break;
                            // Bill parties: into field 1 "2" searches received bills (BL2) and "1"
                            // issued bills (BL1); any other value opens nothing. The bill's code
                            // is shown, _num is prefixed with "어음,", and bnum takes the bill data.
                            case "5":
                                if (into.Split(',')[1] == "2")
                                {
                                    if (sender.GetType().Name == "Button")
                                        multi = new MULTISEARCH("BL2", "", Dbconn);
                                    else
                                        multi = new MULTISEARCH("BL2", Textbox_second.Text, Dbconn);

                                    multi.ShowDialog(this);

                                    if (multi.DialogResult == DialogResult.OK)
                                    {
                                        name = multi.selectcode;
                                        _num = "어음," + multi.select_num;
                                        bnum = multi.selectinto;
                                        Textbox_second.Text = name;

                                        relative = true;
                                    }
                                }
                                else 
                                {
                                    if (into.Split(',')[1] == "1")
                                    {
                                        if (sender.GetType().Name == "Button")
                                            multi = new MULTISEARCH("BL1", "", Dbconn);
                                        else
                                            multi = new MULTISEARCH("BL1", Textbox_second.Text, Dbconn);

                                        multi.ShowDialog(this);

                                        if (multi.DialogResult == DialogResult.OK)
                                        {
                                            name = multi.selectcode;
                                            _num = "어음," + multi.select_num;
                                            bnum = multi.selectinto;
                                            Textbox_second.Text = name;

                                            relative = true;
                                        }
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                else if (atype == "3" || atype == "4")
                {
                    // Kinds "3" and "4" pick the person handling the slip; a non-empty select_num
                    // counts as a pick.
                    MULTISEARCH sear;
                    if (sender.GetType().Name == "Button")
                        sear = new MULTISEARCH("UR", "", Dbconn);
                    else
                        sear = new MULTISEARCH("UR", Textbox_second.Text, Dbconn);

                    sear.ShowDialog(this);

                    if (sear.select_num != "")
                    {
                        name = sear.selectname;
                        _num = sear.select_num;
                        Textbox_second.Text = name;
                    }

                    sear.Dispose();
                }
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }

		/// <summary>
		/// Inserts a comma before every run of three digits that ends the string. For example,
		/// "1234567" becomes "1,234,567" and "-1234" becomes "-1,234", while "1234.5" is left
		/// unchanged because its digits do not reach the end.
		/// </summary>
		private string com(string str) {
			try
			{
				return   System.Text.RegularExpressions.Regex.Replace(str,   @"(?<=\d)(?=(\d\d\d)+$)",   ",",   System.Text.RegularExpressions.RegexOptions.None); 
			}
			catch (Exception e)
			{
				Dbconn.exception(e.ToString());
			}

			return str;
        }

        /// <summary>
        /// Undoes com by keeping only digits, "." and a leading "-". For example, "-1,234" becomes
        /// "-1234", and an empty string stays empty.
        /// </summary>
        private string decom(String str)
        {
            String getData = "";
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (Char.IsNumber(str, i))
                    {
                        getData += str.Substring(i, 1);
                    }
                    else if (str.Substring(i, 1) == ".") getData += str.Substring(i, 1);
                    // Checked after the digit test in the same pass, so a "-" is kept only in the
                    // first position.
                    if (i == 0 && str.Substring(0, 1) == "-")
                    {
                        getData += str.Substring(i, 1);
                    }
                }
            }
            catch
            {
                // If the scan throws, the result falls back to the input with its commas removed.
                getData = str.Replace(",", "");
            }
            return getData;

        }
		/// <summary>
		/// Saves the slip with the method for its kind, then refreshes the main window and closes.
		/// While Main.running is set, the click does nothing.
		/// </summary>
		private void Button_save_Click(object sender, System.EventArgs e)
        {
            Dbconn.keyindex = keyindex;
            // While the main window reports running, nothing is saved and the form stays open.
            if (!Main.running)
            {
                try
                {
                    if (atype == "5")
                    {
                        // A kind "5" slip needs an item. Without one, the item picker opens and
                        // the save stops there.
                        if (inout_num == "" || inout_num=="0")
                        {
                            button1_Click(button1, null);
                            return;
                        }

                        input_inout();

                    }
                    else if (atype == "4")
                    {
                        input_supply();
                    }
                    else if (atype == "3")
                    {
                        input_collect();
                    }

                    // Set before Close so the closing handler does not ask about unsaved changes.
                    // A save that throws skips this line and the Close.
                    this.form_exit = true;

                    Main.start_reflash();
                    Close();
                }
                catch (Exception err)
                {
                    Dbconn.exception(err.ToString());
                }
            }
        }

        /// <summary>
        /// Deletes each recorded line number through Dbconn. A failure is logged and stops the
        /// remaining deletions.
        /// </summary>
        void delete_call()
        {
            try
            {
                for (int i = 0; i < del_call.Count; i++)
                {
                    Dbconn.delete_call_num(del_call[i].ToString());
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }

		/// <summary>
		/// Saves a kind "5" slip. It builds the header array inout and the record array data, then
		/// inserts a new header or updates the existing one, and finally writes every list line
		/// through inout_call_input.
		/// </summary>
		private void input_inout()
        {
            try
            {
                String[] inout = new String[8];
                inout[0] = inout_num;
                inout[1] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);

                try
                {
                    // Field 1 of into, the item's direction; "0" when into has no second field.
                    inout[2] = into.Split(',')[1];
                }
                catch
                {
                    inout[2] = "0";
                }

                // The party number is stored only when a party is attached and known, and "0"
                // otherwise.
                if (relative == false) 
                {
                     inout[3] ="0";
                }
                else 
                {
                    if(_num != "")
                        inout[3] = _num;
                    else
                        inout[3] ="0";
                }

            
                // The total is read back from the label, without its commas.
                inout[4] = decom(Label_total_price.Text);
                
                // The bill number comes from bnum's second field when present. Otherwise an
                // existing slip uses _num's second field, and a new slip uses bnum as it stands.
                // For example, bnum "x,77" gives "77"; an edit with bnum "" and _num "어음,42" gives
                // "42".
                if (bnum.Split(',').Length > 1)
                    inout[5] = bnum.Split(',')[1];
                else
                {
                    if (keyindex!=-1)
                    {
                        if (_num.Split(',').Length > 1)
                            inout[5] = _num.Split(',')[1];
                        else
                            inout[5] = bnum;
                    }
                    else
                        inout[5] = bnum;
                }
                inout[6] = memo_text;
                // Field 0 of into, the related-party kind.
                inout[7] = into.Split(',')[0];

                // The record keeps into, the party number, the total and the date; slot 4 is left
                // null.
                String[] data = new String[5];
                data[0] = into;
                data[1] = _num;
                data[2] = decom(Label_total_price.Text);
                data[3] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                        

                if (keyindex == -1)
                {
                    // Creates the header for the slip date and kind, and keeps its key so that a
                    // later save of this form updates instead of inserting.
                    keyindex = Dbconn.Db_appear_input(dateTimePicker1.DateTime.ToString("u").Substring(0, 10), Convert.ToInt32(atype));
                    Dbconn.Db_stand_call_input(inout, keyindex);

                    Dbconn.Db_inout_supply_input(data,keyindex);


                    // Writes one stored line per list line, using the table row at the same index.
                    for (int i = 0; i < Listview.Items.Count; i++)
                    {
                        input_ok =  Dbconn.Db_inout_call_input(inout_call_input(i), keyindex).ToString();
                    }
                }
                else
                {
                    // Editing replaces everything: the slip's old lines and the recorded deletions
                    // are removed, the header is updated, and every current line is inserted
                    // again.
                    Dbconn.keyindex = keyindex;
                    Dbconn.delete_call_part();
                    delete_call();
                    Dbconn.Db_stand_inout_del(keyindex);
                    Dbconn.Db_stand_call_update(inout, data);

                    for (int i = 0; i < Listview.Items.Count; i++)
                    {
                        input_ok = Dbconn.Db_inout_call_input(inout_call_input(i), keyindex).ToString();
                    }
                }

                // Only the result of the last line is checked. With no lines, input_ok keeps its
                // previous value.
                if (input_ok == "false")
                {
                    System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTOTHER", "Message", "1"));
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
                // Rethrown after logging so the caller skips the close or the reset, keeping the
                // slip on screen.
                throw;
            }
        }

		/// <summary>
		/// Saves a kind "4" slip as a header array plus one line per list item, tagged "지급". It
		/// inserts a new header or replaces the lines of the existing slip.
		/// </summary>
		private void input_supply()
        {
            try
            {
                // A blank discount, or one that Int_checked rejects, is saved as "0" and shown as
                // "0".
                if (Textbox_discount.Text.Trim() == "" || !Int_checked())
                {
                    Textbox_discount.Text = "0";
                }

                // The total label is parsed twice through ConvertInt64 and turned back into text.
                string price = Dbconn.ConvertInt64(Dbconn.ConvertInt64(decom(Label_total_price.Text)))+"";

                String[] supply = new String[8];
                // Header layout: [0] kind, [1] empty, [2] date, [3] partner, [4] person, [5]
                // total, [6] discount, [7] memo.
                supply[0] = "4";
                supply[1] = "";
                supply[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                supply[3] = office_num;
                supply[4] = _num;
                supply[5] = price;
                supply[6] = Textbox_discount.Text;
                supply[7] = memo_text;


                if (keyindex == -1)
                {
                    keyindex = Dbconn.Db_appear_input(dateTimePicker1.DateTime.ToString("u").Substring(0, 10), Convert.ToInt32(atype));
                    Dbconn.Db_supply_collect_input(supply, keyindex);


                    // Each line is built from the table row at the same index, with the "지급"
                    // section giving call[1] = "4".
                    for (int i = 0; i < Listview.Items.Count; i++)
                    {
                        input_ok = Dbconn.Db_inout_call_input(supply_collect_input(i, "지급"), keyindex).ToString();
                    }
                }
                else
                {
                    Dbconn.keyindex = keyindex;
                    Dbconn.delete_call_part();
                    delete_call();
                    Dbconn.Db_stand_inout_del(keyindex);
                    Dbconn.Db_supply_collect_update(supply, keyindex);

                    for (int i = 0; i < Listview.Items.Count; i++)
                    {
                        input_ok = Dbconn.Db_inout_call_input(supply_collect_input(i, "지급"), keyindex).ToString();
                    }
                }


                if (input_ok == "false")
                {
                    System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTOTHER", "Message", "1"));
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
                throw;
            }
        }

        /// <summary>
        /// Tests the discount after decom has reduced it to digits, "." and a leading "-".
        /// </summary>
        private bool Int_checked()
        {
            if (Check_int(decom(Textbox_discount.Text)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Accepts only digits and "-". Fed by Int_checked, a "." is in practice what fails it:
        /// "12.5" returns false and the discount is reset to "0".
        /// </summary>
        private bool Check_int(string str)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i))
                    {
                        if (str[i] != '-')
                            return false;
                    }
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
            

            return true;
        }


		/// <summary>
		/// Saves a kind "3" slip, with the same layout and flow as input_supply but with kind "3"
		/// and lines tagged "수금".
		/// </summary>
		private void input_collect() 
        {
            try
            {
                if (Textbox_discount.Text.Trim() == "" || !Int_checked())
                {
                    Textbox_discount.Text = "0";
                }

                String[] collect = new String[8];
                collect[0] = "3";
                collect[1] = "";
                collect[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                collect[3] = office_num;
                collect[4] = _num;
                // Same double conversion of the total label as in input_supply.
                collect[5] = Dbconn.ConvertInt64(Dbconn.ConvertInt64(decom(Label_total_price.Text))) + "";
                collect[6] = Textbox_discount.Text;
                collect[7] = memo_text;


                if (keyindex == -1)
                {
                    keyindex = Dbconn.Db_appear_input(dateTimePicker1.DateTime.ToString("u").Substring(0, 10), Convert.ToInt32(atype));
                    Dbconn.Db_supply_collect_input(collect, keyindex);
                    for (int i = 0; i < Listview.Items.Count; i++)
                    {
                        input_ok = Dbconn.Db_inout_call_input(supply_collect_input(i, "수금"), keyindex).ToString();
                    }
                }
                else
                {
                    Dbconn.keyindex = keyindex;
                    Dbconn.delete_call_part();
                    delete_call();
                    Dbconn.Db_stand_inout_del(keyindex);

                    Dbconn.Db_supply_collect_update(collect, keyindex);

                    for (int i = 0; i < Listview.Items.Count; i++)
                    {
                        input_ok = Dbconn.Db_inout_call_input(supply_collect_input(i, "수금"), keyindex).ToString();
                    }
                }

                if (input_ok == "false")
                {
                    System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTOTHER", "Message", "1"));
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
                throw;
            }
        }

        private bool num_check(string str)
        {
            try
            {

                int check = 0;

                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i))
                    {
                        if (str.Substring(0, 1) == "-")
                        {

                        }
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (check > 1)
                            {
                                return false;
                            }
                            else
                            {
                                check++;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
           
            return true;

        }

        /// <summary>
        /// Builds the eighteen-slot line array for a kind "5" slip from table row i. The category
        /// follows the decade of call_type. Slots 3 and 4 hold _num for into kinds "2" and "3", and
        /// slots left unset stay null. A call_type of 10, 20, 30 or 0 and below fills nothing.
        /// </summary>
        public String[] inout_call_input(int i)
        {
            String[] call = new String[18];
            try
            {
                int call_type = Convert.ToInt32(datatable.Rows[i]["call_type"].ToString());

                // Cash lines store into field 1 in slot 8, where bank lines store the out account.
                if (0 < call_type && call_type<10)
                {
                    call[0] = "현금";
                    call[1] = "5";
                    call[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);

                    // Only party kinds "2" and "3" are written into the line; a partner goes to
                    // slot 3 and a person to slot 4.
                    if (into != null && into != "")
                    {
                        switch (into.Split(',')[0])
                        {
                            case "1": break;
                            case "2":
                                call[3] = _num;
                                break;
                            case "3":
                                call[4] = _num;
                                break;
                            case "4":
                                break;
                            case "5":
                                break;
                        }
                    }

                    call[5] = "";
                    call[6] = datatable.Rows[i]["call_type"].ToString();
                    call[7] = datatable.Rows[i]["call_price"].ToString();
                    call[8] = into.Split(',')[1];
                    call[9] = "1";
                    call[16] = datatable.Rows[i]["num"].ToString();

                    return call;
                }
                else if (10 < call_type && call_type < 20)
                {
                    // Bank lines carry both sides, their accounts, the option and the charge, with
                    // slot 14 as the flag instead of slot 9.
                    call[0] = "은행";
                    call[1] = "5";
                    call[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);

                    if (into != null && into != "")
                    {
                        switch (into.Split(',')[0])
                        {
                            case "1": break;
                            case "2":
                                call[3] = _num;
                                break;
                            case "3":
                                call[4] = _num;
                                break;
                            case "4":
                                break;
                            case "5":
                                break;
                        }
                    }

                    call[5] = "";
                    call[6] = datatable.Rows[i]["call_type"].ToString();
                    call[7] = datatable.Rows[i]["call_price"].ToString();
                    call[8] = datatable.Rows[i]["out_num"].ToString();
                    call[9] = datatable.Rows[i]["out_number"].ToString();
                    call[10] = datatable.Rows[i]["in_num"].ToString();
                    call[11] = datatable.Rows[i]["in_number"].ToString();
                    call[12] = datatable.Rows[i]["call_option"].ToString();
                    call[13] = "";
                    call[14] = "1";
                    call[16] = datatable.Rows[i]["num"].ToString();
                    call[17] = datatable.Rows[i]["charge"].ToString();

                    return call;
                }
                else if (20 < call_type && call_type < 30)
                {
                    call[0] = "어음";
                    call[1] = "5";
                    call[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);

                    if (into != null && into != "")
                    {
                        switch (into.Split(',')[0])
                        {
                            case "1": break;
                            case "2":
                                call[3] = _num;
                                break;
                            case "3":
                                call[4] = _num;
                                break;
                            case "4":
                                break;
                            case "5":
                                break;
                        }
                    }

                    call[5] = datatable.Rows[i]["out_num"].ToString();
                    call[6] = datatable.Rows[i]["call_type"].ToString();
                    call[7] = datatable.Rows[i]["call_price"].ToString();
                    call[8] = datatable.Rows[i]["call_option"].ToString();
                    call[9] = "1";

                    // For bill code 23 only, the card_per column is also copied into slot 10.
                    if (datatable.Rows[i]["call_type"].ToString() =="23")
                        call[10] = datatable.Rows[i]["card_per"].ToString();

                    call[16] = datatable.Rows[i]["num"].ToString();

                    return call;
                }
                else if (30 < call_type)
                {
                    call[0] = "카드";
                    call[1] = "5";
                    call[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);

                    if (into != null && into != "")
                    {
                        switch (into.Split(',')[0])
                        {
                            case "1": break;
                            case "2":
                                call[3] = _num;
                                break;
                            case "3":
                                call[4] = _num;
                                break;
                            case "4":
                                break;
                            case "5":
                                break;
                        }
                    }

                    call[5] = datatable.Rows[i]["out_num"].ToString();
                    call[6] = datatable.Rows[i]["call_type"].ToString();
                    call[7] = datatable.Rows[i]["call_price"].ToString();
                    call[8] = datatable.Rows[i]["call_option"].ToString();
                    // Card lines store the fee percent in slot 9 and move the flag to slot 10.
                    call[9] = datatable.Rows[i]["card_per"].ToString();
                    call[10] = "1";
                    call[16] = datatable.Rows[i]["num"].ToString();

                    return call;
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }

            // Reached only after a conversion error, which is logged; the array is returned as it
            // stood.
            return call;
        }
        /// <summary>
        /// Builds the line array for kinds "3" and "4". Slot 1 is "4" for "지급" and "3" for "수금",
        /// slots 3 and 4 are always the partner and person, and the remaining slots follow the
        /// category of call_type as in inout_call_input.
        /// </summary>
        public String[] supply_collect_input(int i, string section)
        {
            String[] call = new String[18];
            // This conversion sits outside the try blocks, so a non-numeric call_type throws to
            // the save method, which logs it and rethrows.
            int call_type = Convert.ToInt32(datatable.Rows[i]["call_type"].ToString());

            if (0 < call_type && call_type < 10)
            {
                try
                {
                    call[0] = "현금";

                    if (section == "지급")
                    {
                        call[1] = "4";
                    }
                    else if (section == "수금")
                    {
                        call[1] = "3";
                    }

                    call[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                    call[3] = office_num;
                    call[4] = _num;
                    call[5] = "";
                    call[6] = datatable.Rows[i]["call_type"].ToString();
                    call[7] = datatable.Rows[i]["call_price"].ToString();
                    // Cash lines store the table's call_option in slot 8, whereas the kind "5"
                    // builder stores into field 1 there.
                    call[8] = datatable.Rows[i]["call_option"].ToString();
                    call[9] = "1";
                    call[16] = datatable.Rows[i]["num"].ToString();
                }
                catch (Exception e)
                {
                    Dbconn.exception(e.ToString());
                }
            }
            else if (10 < call_type && call_type < 20)
            {
                try
                {
                    call[0] = "은행";
                    if (section == "지급") call[1] = "4";
                    else if (section == "수금") call[1] = "3";

                    call[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                    call[3] = office_num;
                    call[4] = _num;
                    call[5] = "";
                    call[6] = datatable.Rows[i]["call_type"].ToString();
                    call[7] = datatable.Rows[i]["call_price"].ToString();
                    call[8] = datatable.Rows[i]["out_num"].ToString();
                    call[9] = datatable.Rows[i]["out_number"].ToString();
                    call[10] = datatable.Rows[i]["in_num"].ToString();
                    call[11] = datatable.Rows[i]["in_number"].ToString();
                    call[12] = datatable.Rows[i]["call_option"].ToString();
                    call[13] = "";
                    call[14] = "1";
                    call[16] = datatable.Rows[i]["num"].ToString();
                    call[17] = datatable.Rows[i]["charge"].ToString();
                }
                catch (Exception e)
                {
                    Dbconn.exception(e.ToString());
                }
            }
            else if (20 < call_type && call_type < 30)
            {
                try
                {
                    call[0] = "어음";
                    if (section == "지급")
                    {
                        call[1] = "4";
                    }
                    else if (section == "수금")
                    {
                        call[1] = "3";
                    }

                    call[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                    call[3] = office_num;
                    call[4] = _num;
                    call[5] = datatable.Rows[i]["out_num"].ToString();
                    call[6] = datatable.Rows[i]["call_type"].ToString();
                    call[7] = datatable.Rows[i]["call_price"].ToString();
                    call[8] = datatable.Rows[i]["call_option"].ToString();
                    call[9] = "1";
                    if (datatable.Rows[i]["call_type"].ToString() =="23")
                        call[10] = datatable.Rows[i]["card_per"].ToString();
                    call[16] = datatable.Rows[i]["num"].ToString();
                }
                catch (Exception e)
                {
                    Dbconn.exception(e.ToString());
                }
            }
            else
            {
                // Every code outside the three ranges, including 10, 20, 30 and non-positive
                // codes, is stored as a card line.
                try
                {
                    call[0] = "카드";
                    if (section == "지급")
                    {
                        call[1] = "4";
                    }
                    else if (section == "수금")
                    {
                        call[1] = "3";
                    }

                    call[2] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                    call[3] = office_num;
                    call[4] = _num;
                    call[5] = datatable.Rows[i]["out_num"].ToString();
                    call[6] = datatable.Rows[i]["call_type"].ToString();
                    call[7] = datatable.Rows[i]["call_price"].ToString();
                    call[8] = datatable.Rows[i]["call_option"].ToString();
                    call[9] = datatable.Rows[i]["card_per"].ToString();
                    call[10] = "1";
                    call[16] = datatable.Rows[i]["num"].ToString();
                }
                catch (Exception e)
                {
                    Dbconn.exception(e.ToString());
                }
            }


            return call;
        }


        /// <summary>
        /// Refreshes the balance in Label_third from office_price and the current total. For kind
        /// "3" it also derives the discount from the fee percent.
        /// </summary>
        void fill_office_price()
        {
            try
            {
                // Without a partner there is no balance, so the label is cleared and office_price
                // reset.
                if (office_num == "0")
                {
                    office_price = 0;
                    Label_third.Text = "";
                    return;
                }

                long price = office_price;

                long price_temp = Dbconn.ConvertInt64(decom(Label_total_price.Text));

                // The discount is derived only for kind "3" with a fee Tag, a percent other than
                // "0%" or "0.00%", and a non-zero total.
                if (atype =="3" && Label_fifth.Tag!=null && Label_fifth.Text != "0%" && Label_fifth.Text != "0.00%" && price_temp != 0)
                {
                    // discount = total / ((100 − fee) × 0.01) − total. For example, a total of
                    // 97,000 at 3% gives 97000 / 0.97 − 97000, about 3,000, so total plus discount
                    // is the gross before the fee.
                    Textbox_discount.Text = Dbconn.ConvertInt64((price_temp / ((100 - Convert.ToDouble(Label_fifth.Tag.ToString())) * 0.01)) - price_temp)+"";
                }

                // For a new slip the shown balance is office_price minus the total; for example,
                // 500,000 − 120,000 = 380,000. For a loaded slip office_price is shown unchanged.
                if (keyindex == -1)
                    price = office_price - price_temp;
            
                Label_third.Text = com(price + "");
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }


		/// <summary>
		/// Closing goes through INPUTOTHER_Closing, which asks first when form_exit is false.
		/// </summary>
		private void Button_cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Maps a kind title prefix to the atype number, with 0 for anything else. The prefix is
        /// the first four characters of the type field.
        /// </summary>
        int Type_change_int(string str)
        {
            switch (type.Substring(0, 4))
            {
                case "입출금전":
                    return 5;

                case "지급전표":
                    return 4;

                case "수금전표":
                    return 3;

                default: return 0;
            }
        }
        /// <summary>
        /// Returns price plus price × per / 100. For example, "10000" with "3" gives 10300. If per
        /// cannot be parsed, the error is logged and the price alone is returned.
        /// </summary>
        private string input_card_per(string price, string per)
        {
            float temp = 0;
            try
            {
                temp = Dbconn.ConvertInt64(price) * (Convert.ToSingle(per) / 100f);

            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
            return Dbconn.ConvertInt64(Dbconn.ConvertInt64(price) + temp).ToString();
        }

        /// <summary>
        /// Hides the WinForms Label that raised the event.
        /// </summary>
        private void label_Enter(object sender, System.EventArgs e)
        {
            ((Label)sender).Visible = false;
        }

        /// <summary>
        /// Makes every hidden WinForms Label directly on the form visible again; labels inside
        /// panels are not visited.
        /// </summary>
        private void Button_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i < Controls.Count; i++)
                {
                    Label la = Controls[i] as Label;

                    if (la != null)
                    {
                        if (!la.Visible)
                        {
                            la.Visible = true;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
            
        }
        /// <summary>
        /// Opens the first report for the current kind: "cost_05", "supply_03" or "supply_01". When
        /// a partner is set, its name and "&lt;[0]&gt;,&lt;[1]&gt;" from Db_office_load are passed
        /// along.
        /// </summary>
        private void menuItem1_Click_1(object sender, EventArgs e)
        {
            try
            {
                string name = "";
                string TrdPkTrndealInfo = "";
                // office_num "0" or empty means no partner; the report then opens with empty name
                // and data.
                if (office_num != "" && office_num != "0")
                {
                    String[] data = Dbconn.Db_office_load(Convert.ToInt32(office_num));

                    TrdPkTrndealInfo = data[0] + "," + data[1];
                    name = data[1];
                }
                if (atype == "5") relation_name = "cost_05";
                else if (atype == "4") relation_name = "supply_03";
                else if (atype == "3") relation_name = "supply_01";

                diagram_show(relation_name, "", name, TrdPkTrndealInfo);
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }
        /// <summary>
        /// Second report, chosen the same way: "cost_04", "supply_04" or "supply_02".
        /// </summary>
        private void menuItem2_Click_2(object sender, EventArgs e)
        {
            try
            {
                string name = "";
                string trdpkTrndealinfo = "";
                if (office_num != "" && office_num != "0")
                {
                    String[] data = Dbconn.Db_office_load(Convert.ToInt32(office_num));

                    trdpkTrndealinfo = data[0] + "," + data[1];
                    name = data[1];
                }
                if (atype == "5") relation_name = "cost_04";
                else if (atype == "4") relation_name = "supply_04";
                else if (atype == "3") relation_name = "supply_02";

                diagram_show(relation_name, "", name, trdpkTrndealinfo);
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }
        /// <summary>
        /// Third report: "payment_01", "buy_01" or "sell_01".
        /// </summary>
        private void menuItem3_Click_2(object sender, EventArgs e)
        {
            try
            {
                string name = "";
                string trdpkTrndealinfo = "";
                if (office_num != "" && office_num != "0")
                {
                    String[] data = Dbconn.Db_office_load(Convert.ToInt32(office_num));
                    trdpkTrndealinfo = data[0] + "," + data[1];
                    name = data[1];
                }
                if (atype == "5") relation_name = "payment_01";
                else if (atype == "4") relation_name = "buy_01";
                else if (atype == "3") relation_name = "sell_01";
                diagram_show(relation_name, "", name, trdpkTrndealinfo);
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }

        }
        /// <summary>
        /// Partner ledger report. Kind "5" builds its menu with three items, so this is reached
        /// only for kinds "3" and "4". Without a partner, a message is shown instead.
        /// </summary>
        private void menuItem8_Click(object sender, System.EventArgs e)
        {
            try
            {
                string name = "";
                string trdpkTrndealinfo = "";
                if (office_num != "" && office_num != "0")
                {
                    String[] data = Dbconn.Db_office_load(Convert.ToInt32(office_num));

                    trdpkTrndealinfo = data[0] + "," + data[1];
                    name = data[1];

                    if (atype == "4") relation_name = "buy_04";
                    else if (atype == "3") relation_name = "sell_04";

                    diagram_show(relation_name, "", name, trdpkTrndealinfo);

                }
                else
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTTRADE", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }

        /// <summary>
        /// Hands the report key, date, text and data to the main window, which opens the report.
        /// </summary>
        public void diagram_show(String names, String date, String text, String data1)
        {
            Main.diagram_show_link(names, date, text, data1);
        }
        /* event */
        private void dateTimePicker1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves on to the first field. F12 sends 0x100 (WM_KEYDOWN) to the date editor
            // with virtual-key code 115, and lParam packs a repeat count of 1 with scan code 62 in
            // bits 16 and up.
            if (e.KeyCode == Keys.Return) Textbox_first.Focus();
            else if (e.KeyCode == Keys.F12) SendMessage(dateTimePicker1.Handle, 0x100, 115, (62 << 16) | 1);
            else
            {
                // ProcessKey is reported while the IME composes, for example during Hangul input;
                // such keys do not count as edits.
                if (e.KeyCode == Keys.ProcessKey)
                    return;
                form_exit = false;
            }
        }

        /// <summary>
        /// Enter moves to the save button; any other key marks the slip as changed, whether or not
        /// the text actually changed.
        /// </summary>
        private void Textbox_discount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Button_save.Focus();
            else form_exit = false;
        }

        /// <summary>
        /// Form-wide shortcuts. Ctrl+1 to Ctrl+4 add cash, bank, bill and card lines; Ctrl+Enter
        /// edits and Ctrl+Delete deletes the selected line; Ctrl+O and Ctrl+U open the pickers;
        /// Ctrl+R opens the report menu; Ctrl+S saves; Ctrl+N saves and starts a new slip; Ctrl+M
        /// opens the memo. Without Ctrl or Alt, F1 opens help and Esc closes.
        /// </summary>
        private void INPUTOTHER_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.D1)
                    {
                        menuItem1_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.D2)
                    {
                        menuItem2_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.D3)
                    {
                        menuItem3_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.D4)
                    {
                        menuItem4_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        menuItem2_Click_1(sender, e);
                    }
                    else if (e.KeyCode == Keys.Delete)
                    {
                        menuItem3_Click_1(sender, e);
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        menuItem2_Click_1(sender, e);
                    }
                    else if (e.KeyCode == Keys.O)
                    {
                        // A plain object is passed as sender, so the picker opens filtered by the
                        // typed text.
                        button1_Click(new object(), new EventArgs());
                    }
                    else if (e.KeyCode == Keys.U)
                    {
                        button2_Click(new object(), new EventArgs());
                    }
                    else if (e.KeyCode == Keys.R)
                    {
                        Contextmenu_relation.Show(Link_relation, new Point(0, 12));
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Button_save_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        Button_savego_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.M)
                    {
                        Link_memo_Click(sender, e);
                    }
                }
                else if (!e.Alt)
                {
                    // Help opens at the keyword index entry for the current kind in probe.chm from
                    // the startup folder.
                    if (e.KeyCode == Keys.F1)
                    {
                        if (atype == "3")
                        {
                            System.Windows.Forms.Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\probe.chm", System.Windows.Forms.HelpNavigator.KeywordIndex, "수금전표");
                        }
                        else if (atype == "4")
                        {
                            System.Windows.Forms.Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\probe.chm", System.Windows.Forms.HelpNavigator.KeywordIndex, "지급전표");
                        }
                        else if (atype == "5")
                        {
                            System.Windows.Forms.Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\probe.chm", System.Windows.Forms.HelpNavigator.KeywordIndex, "입출금경비");
                        }
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        Close();
                    }
                }
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }

        /// <summary>
        /// Asks before closing while form_exit is false, and a No answer cancels the close. When
        /// Dbconn.message is set, no question is asked.
        /// </summary>
        private void INPUTOTHER_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!Dbconn.message)
            {
                if (form_exit != true)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        e.Cancel = true;
                }
            }

            Main.form_close(this.Handle);
        }

        /// <summary>
        /// Enter on the first "..." button moves focus to the second one.
        /// </summary>
        private void button1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                button2.Focus();
            }
        }

        /// <summary>
        /// Enter on the second "..." button moves focus to the discount.
        /// </summary>
        private void button2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Textbox_discount.Focus();
        }

        /// <summary>
        /// Enter runs the first picker, filtered by the text box contents.
        /// </summary>
        private void Textbox_first_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') 
            {
                button1_Click(sender, e);
            }
        }

		/// <summary>
		/// Save and start a new slip. Every field and the line table are reset afterwards, even
		/// when saving was skipped because Main was running. A failed save keeps the slip as it is.
		/// </summary>
		private void Button_savego_Click(object sender, System.EventArgs e)
		{
            // Saves through the same methods as Button_save_Click. A kind "5" slip without an item
            // opens the item picker and returns before anything is reset.
            Dbconn.keyindex = keyindex;
            if (!Main.running)
            {
                try
                {
                    if (atype == "5")
                    {
                        if (inout_num == "" || inout_num == "0")
                        {
                            button1_Click(button1, null);
                            return;
                        }

                        if (into.Split(',')[0] == "1")
                        {
                            input_inout();
                        }
                        else
                        {
                            input_inout();
                        }
                    }
                    else if (atype == "4")
                    {
                        input_supply();
                    }
                    else if (atype == "3")
                    {
                        input_collect();
                    }
                }
                catch (Exception err)
                {
                    Dbconn.exception(err.ToString());
                    // Returning here skips the reset, so a slip that failed to save stays on
                    // screen with its lines.
                    return;
                }
            }

            // Passes the key of the slip just saved, or -1 if nothing was saved, to the main
            // window before the key is reset.
            Main.update_list(keyindex);

            // Clears every value the next slip would otherwise inherit. The date and the kind are
            // kept, and so is the fee shown in Label_fifth.
            bnum ="";
            del_call = new ArrayList();
            officename = "";
            office_num = "0";
            itemname = "";
            inout_num = "0";
            into = "";
            name = "";
            _num = "0";
            input_ok = "";
            relation_name = "";
            keyindex = -1;
            memo_text = "";

            Textbox_first.Text = "";
            Textbox_second.Text = "";
            Listview.Items.Clear();
            Textbox_discount.Text = "0";
            Label_total_price.Text = "0";

            Label_first.Text = "";
            Label_second.Text = "";
            Label_third.Text = "";
            Label_fourth.Text = "";

            // Starts a new empty line table to match the cleared list.
            dataset_set();
            form_exit = true;

            // If the main window's check fails, the form closes instead of waiting for another
            // slip.
            if (!Main.asign_check())
            {
                Close();
            }
            else
            {
                // Focus moves to Textbox_first while the key that triggered this is still down.
                // The flag makes Textbox_first_KeyUp ignore that key's release.
                keyup_block = true;
                Textbox_first.Focus();
            }
        }

        /// <summary>
        /// A mouse click in the list acts as pressing Enter on the selected item.
        /// </summary>
        private void Listbox_office_MouseUp(object sender, MouseEventArgs e)
        {
            Listbox_office_KeyUp(sender, new KeyEventArgs(System.Windows.Forms.Keys.Return));
        }

        /// <summary>
        /// Mirrors the highlighted entry into Textbox_first while the user moves through the list.
        /// </summary>
        private void Listbox_office_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Listbox_office.SelectedIndex != -1)
            {
                Textbox_first.Text = Listbox_office.SelectedItem.ToString();
                Textbox_first.SelectAll();
            }
        }

        /// <summary>
        /// Enter takes the selected entry, using quick_num at the same index as its id. Up on the
        /// first entry returns to the text box, and pressing any key with no selection also returns
        /// there and hides the list.
        /// </summary>
        private void Listbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_office.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (atype == "4" || atype == "3")
                    {
                        // For kinds "4" and "3" the list holds partners; the picked one becomes
                        // the slip's partner, like a pick in button1_Click.
                        office_num = quick_num[Listbox_office.SelectedIndex].ToString();
                        officename = Listbox_office.SelectedItem.ToString();
                        Textbox_first.Text = Listbox_office.SelectedItem.ToString();
                        Listbox_office.Visible = false;
                        Textbox_second.Focus();

                        try
                        {
                            // Kind "4" reads the balance from column 3 and kind "3" from column 4,
                            // as update_setting does.
                            string[] data = Dbconn.Db_search_inputother_office(office_num);
                            if (atype == "4")
                            {
                                Label_first.Text = data[1];
                                Label_second.Text = data[2];
                                Label_third.Text = data[3];
                                Label_fourth.Text = data[0];
                                office_price = Dbconn.ConvertInt64(decom(data[3]));
                            }
                            else if (atype == "3")
                            {
                                Label_first.Text = data[1];
                                Label_second.Text = data[2];
                                Label_third.Text = data[4];
                                Label_fourth.Text = data[0];
                                office_price = Dbconn.ConvertInt64(decom(data[4]));
                            }
                            fill_office_price();

                            name = "";
                            _num = "";
                            Textbox_second.Text = "";

                            // The partner's default person becomes the related person, replacing
                            // any earlier choice.
                            string[] data_use = Dbconn.Db_office_user(office_num);
                            name = data_use[1];
                            _num = data_use[0];
                            Textbox_second.Text = data_use[1];
                            relative = true;


                            form_exit = false;
                            Textbox_discount.Focus();
                        }
                        catch (Exception err)
                        {
                            Dbconn.exception(err.ToString());
                        }
                    }
                    else
                    {
                        // For kind "5" the list holds items, and quick_num2 at the same index
                        // supplies the item's into string.
                        itemname = Listbox_office.SelectedItem.ToString();
                        inout_num = quick_num[Listbox_office.SelectedIndex].ToString();
                        into = quick_num2[Listbox_office.SelectedIndex].ToString();
                        Listbox_office.Visible = false;
                        Textbox_second.Text = "";
                        Textbox_second.Focus();

                        Textbox_first.Text = itemname;

                        try
                        {
                            String[] data_inout = Dbconn.Db_search_call(inout_num, dateTimePicker1.DateTime.ToString("u").Substring(0, 10));
                            if (data_inout[0] == "") data_inout[0] = "0";
                            if (data_inout[1] == "") data_inout[1] = "0";
                            if (data_inout[2] == "0") data_inout[2] = "(없음)";

                            Label_first.Text = data_inout[0];
                            Label_second.Text = data_inout[1];
                            Label_third.Text = data_inout[2];

                            name = "";
                            _num = "";
                            Textbox_second.Text = "";
                            form_exit = false;
                            Textbox_second.Focus();
                        }
                        catch (Exception err)
                        {
                            Dbconn.exception(err.ToString());
                        }
                    }
                }
                else if (e.KeyCode == Keys.Up && Listbox_office.SelectedItem == Listbox_office.Items[0])
                {
                    Textbox_first.Focus();
                    Textbox_first.SelectAll();
                }
            }
            else
            {
                Textbox_first.Focus();
                Listbox_office.Visible = false;
            }
        }

        /// <summary>
        /// Hides the list when focus leaves it for anything other than its text box.
        /// </summary>
        private void Listbox_office_Leave(object sender, System.EventArgs e)
        {
            if (!Textbox_first.Focused)
                Listbox_office.Visible = false;
        }

        /// <summary>
        /// Hides the list when focus leaves the text box for anything other than the list itself.
        /// </summary>
        private void Textbox_first_Leave(object sender, EventArgs e)
        {
            if (!Listbox_office.Focused)
            {
                if (Listbox_office.Visible)
                    Listbox_office.Visible = false;
            }
        }
        
        /// <summary>
        /// Handles typing in the first field. Up and Down move into the drop-down, Enter takes its
        /// first entry if that entry is selected, F12 opens the full search, and any other key
        /// refills the drop-down with a quick search on the text. Kinds "3" and "4" search
        /// partners; kind "5" searches items.
        /// </summary>
        private void Textbox_first_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys raised during IME composition are ignored, so partial Hangul input does not
            // start searches.
            if (e.KeyCode == Keys.ProcessKey)
                return;

            // Swallows exactly one key release after a save-and-new.
            if (keyup_block)
            {
                keyup_block = false;
            }
            else if(atype=="4" || atype=="3")
            {
                // Up enters the list only while it is visible and selects its first entry.
                if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_office.Visible)
                    {
                        Listbox_office.Focus();
                        if (Listbox_office.Items.Count != 0)
                            Listbox_office.SelectedItem = Listbox_office.Items[0];
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down enters the list even while it is hidden, and selects the first entry
                    // when there is one.
                    Listbox_office.Focus();
                    if (Listbox_office.Items.Count != 0)
                        Listbox_office.SelectedItem = Listbox_office.Items[0];
                }
                else if (e.KeyCode == Keys.Return)
            {
                    // Enter takes the drop-down entry only when the first entry is selected; focus
                    // then moves to the second field either way.
                    if (Listbox_office.Visible && Listbox_office.SelectedItems.Count != 0 && Listbox_office.SelectedIndices[0] == 0)
                        Listbox_office_KeyUp(sender, e);

                    Textbox_second.Focus();
                }
                else if (e.KeyCode == Keys.F12)
                {
                    // Same partner search as button1_Click, with the drop-down hidden first so it
                    // does not cover the dialog.
                    if (atype == "4")
                    {
                        MULTISEARCH sear;
                        if (sender.GetType().Name == "Button")
                            sear = new MULTISEARCH("OF1", "", Dbconn);
                        else
                            sear = new MULTISEARCH("OF1", Textbox_first.Text, Dbconn);

                        if (officename != "" && office_num != "")
                        {
                            sear.select_num = office_num;
                            sear.selectname = officename;
                        }

                        if (Listbox_office.Visible)
                            Listbox_office.Visible = false;

                        if (sear.ShowDialog(this) == DialogResult.OK)
                        {
                            officename = sear.selectname;
                            office_num = sear.select_num;

                            Textbox_first.Text = officename;
                            Textbox_second.Enabled = true;
                            button2.Enabled = true;

                            try
                            {
                                String[] data_office = Dbconn.Db_search_inputother_office(office_num);
                                Label_first.Text = data_office[1];
                                Label_second.Text = data_office[2];
                                Label_third.Text = data_office[3];
                                Label_fourth.Text = data_office[0];
                                office_price = Dbconn.ConvertInt64(decom(data_office[3]));
                                fill_office_price();

                                name = "";
                                _num = "";
                                Textbox_second.Text = "";

                                String[] data_use = Dbconn.Db_office_user(office_num);
                                name = data_use[1];
                                _num = data_use[0];
                                Textbox_second.Text = data_use[1];


                                relative = true;
                                form_exit = false;
                                Textbox_discount.Focus();
                            }
                            catch (Exception err)
                            {
                                Dbconn.exception(err.ToString());
                            }
                        }

                        sear.Dispose();
                    }
                    else if (atype == "3")
                    {
                        MULTISEARCH sear;
                        if (sender.GetType().Name == "Button")
                            sear = new MULTISEARCH("OF2", "", Dbconn);
                        else
                            sear = new MULTISEARCH("OF2", Textbox_first.Text, Dbconn);

                        if (officename != "" && office_num != "")
                        {
                            sear.select_num = office_num;
                            sear.selectname = officename;
                        }

                        if (Listbox_office.Visible)
                            Listbox_office.Visible = false;


                        sear.ShowDialog(this);

                        if (sear.select_num != "")
                        {
                            officename = sear.selectname;
                            office_num = sear.select_num;

                            Textbox_first.Text = officename;
                            Textbox_second.Enabled = true;

                            try
                            {
                                String[] data_office = Dbconn.Db_search_inputother_office(office_num);
                                Label_first.Text = data_office[1];
                                Label_second.Text = data_office[2];
                                Label_third.Text = data_office[4];
                                Label_fourth.Text = data_office[0];
                                Label_fifth.Tag = data_office[5];
                                Label_fifth.Text = data_office[5] + "%";
                                office_price = Dbconn.ConvertInt64(decom(data_office[4]));
                                fill_office_price();

                                name = "";
                                _num = "";

                                Textbox_second.Text = "";
                                String[] data_use = Dbconn.Db_office_user(office_num);
                                name = data_use[1];
                                _num = data_use[0];
                                Textbox_second.Text = data_use[1];

                                relative = true;
                                form_exit = false;
                                Textbox_discount.Focus();
                            }
                            catch (Exception err)
                            {
                                Dbconn.exception(err.ToString());
                            }

                            button2.Enabled = true;
                        }

                        sear.Dispose();
                    }
                }
                else
                {
                    try
                    {
                        Listbox_office.Items.Clear();

                        if (Textbox_first.Text.Trim() != "")
                        {
                            DataTable dt = new DataTable("data");

                            // Kind "3" searches with "매입" and kind "4" with "매출". The rows give
                            // the id in column 0 and the name in column 1.
                            if (atype == "3") dt = Dbconn.quick_search_office(Textbox_first.Text, "매입", 0);
                            else if (atype == "4") dt = Dbconn.quick_search_office(Textbox_first.Text, "매출", 0);

                            if (dt.Rows.Count != 0)
                            {
                                // quick_num is replaced only when rows were found. An empty result
                                // leaves the previous array, but the list is also empty then, so
                                // nothing indexes into it.
                                quick_num = new int[dt.Rows.Count];
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                    Listbox_office.Items.Add(dt.Rows[i][1]);
                                }
                            }
                            // The list is shown even when the search found nothing.
                            Listbox_office.Visible = true;
                        }
                        else
                        {
                            if (Listbox_office.Visible)
                                Listbox_office.Visible = false;
                        }
                    }
                    catch (Exception err)
                    {
                        Dbconn.exception(err.ToString());
                    }
                }
            }
            else
            {
                // Kind "5" uses the same Up and Down handling as the partner kinds.
                if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_office.Visible)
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
                else if (e.KeyCode == Keys.F12)
                {
                    if (atype == "5")
                    {
                        try
                        {
                            MULTISEARCH mult;
                            if (sender.GetType().Name == "Button")
                                mult = new MULTISEARCH("IO0", "", Dbconn);
                            else
                                mult = new MULTISEARCH("IO0", Textbox_first.Text, Dbconn);

                            if (Listbox_office.Visible)
                                Listbox_office.Visible = false;

                            if (mult.ShowDialog(this) == DialogResult.OK)
                            {
                                itemname = mult.selectname;
                                inout_num = mult.select_num;
                                into = mult.selectinto;

                                Textbox_first.Text = itemname;

                                try
                                {
                                    String[] data_inout = Dbconn.Db_search_call(inout_num, dateTimePicker1.DateTime.ToString("u").Substring(0,10));
                                    if (data_inout[0] == "") data_inout[0] = "0";
                                    if (data_inout[1] == "") data_inout[1] = "0";
                                    if (data_inout[2] == "0") data_inout[2] = "(없음)";

                                    Label_first.Text = data_inout[0];
                                    Label_second.Text = data_inout[1];
                                    Label_third.Text = data_inout[2];
                                    name = "";
                                    _num = "";
                                    Textbox_second.Text = "";
                                    form_exit = false;
                                    Textbox_second.Focus();
                                }
                                catch (Exception err)
                                {
                                    Dbconn.exception(err.ToString());
                                }
                            }

                            mult.Dispose();
                        }
                        catch (Exception err)
                        {
                            Dbconn.exception(err.ToString());
                        }
                    }

                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (Listbox_office.Visible && Listbox_office.SelectedItems.Count != 0 && Listbox_office.SelectedIndices[0] == 0)
                        Listbox_office_KeyUp(sender, e);

                    Textbox_second.Focus();
                }
                else
                {
                    try
                    {
                        Listbox_office.Items.Clear();
                        if (Textbox_first.Text.Trim() != "")
                        {
                            // Item quick search. The name comes from the "name" column and the id
                            // from column 0.
                            DataTable dt = Dbconn.quick_search_iuname(Textbox_first.Text);

                            if (dt.Rows.Count != 0)
                            {
                                quick_num = new int[dt.Rows.Count];
                                quick_num2 = new string[dt.Rows.Count];
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                    // Columns 3 and 4 are joined with a comma into the into string
                                    // that Listbox_office_KeyUp assigns when the item is picked.
                                    quick_num2[i] = dt.Rows[i][3].ToString() + "," + dt.Rows[i][4].ToString();
                                    Listbox_office.Items.Add(dt.Rows[i]["name"]);
                                }
                            }
                            Listbox_office.Visible = true;
                        }
                        else
                        {
                            if (Listbox_office.Visible)
                                Listbox_office.Visible = false;
                        }
                    }
                    catch (Exception err)
                    {
                        Dbconn.exception(err.ToString());
                    }
                }

                // Enter reaches the same focus move as in the branch above.
                if (e.KeyCode == Keys.Return) {
                    Textbox_second.Focus();
                }
            }
        }

        /// <summary>
        /// A mouse pick in the person or party list. It takes the id from quick_num, which the last
        /// Textbox_second search filled, and moves focus to the cash button. The visible text was
        /// already copied by the selection handler.
        /// </summary>
        private void Listbox_user_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (Listbox_user.SelectedItem != null)
                {
                    if (atype == "4" || atype == "3")
                    {
                        _num = quick_num[Listbox_user.SelectedIndex].ToString();
                        name = Listbox_user.SelectedItem.ToString();
                        if (Listbox_user.Visible)
                            Listbox_user.Visible = false;

                        Link_cash.Focus();
                    }
                    else
                    {
                        // For a kind "5" bill party, _num gets the "어음," prefix and bnum takes
                        // field 1 of the bill data in quick_num2. This branch leaves the list
                        // visible.
                        if (into.Split(',')[0] == "5")
                        {
                            name = Listbox_user.SelectedItem.ToString();
                            _num = "어음," + quick_num[Listbox_user.SelectedIndex].ToString();
                            bnum = quick_num2[Listbox_user.SelectedIndex].ToString().Split(',')[1];
                            Textbox_second.Text = name;
                            relative = true;
                            Link_cash.Focus();
                        }
                        else
                        {
                            _num = quick_num[Listbox_user.SelectedIndex].ToString();
                            name = Listbox_user.SelectedItem.ToString();
                            if (Listbox_user.Visible)
                                Listbox_user.Visible = false;
                            Link_cash.Focus();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Dbconn.exception(err.ToString());
            }
        }
        
		/// <summary>
		/// Mirrors the highlighted entry into Textbox_second.
		/// </summary>
		private void Listbox_user_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (Listbox_user.SelectedIndex != -1)
            {
                Textbox_second.Text = Listbox_user.SelectedItem.ToString();
                Textbox_second.SelectAll();
            }
        }

        /// <summary>
        /// Hides the list unless focus moved into it.
        /// </summary>
        private void Textbox_second_Leave(object sender, System.EventArgs e)
        {
            if (!Listbox_user.Focused)
                Listbox_user.Visible = false;
        }
        
        /// <summary>
        /// Handles typing in the second field, in the same way as Textbox_first_KeyUp. Enter also
        /// opens the cash line dialog and then moves to the discount. For kind "5", the quick
        /// search and F12 depend on the party kind in into.
        /// </summary>
        private void Textbox_second_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ProcessKey)
                return;

            if (atype == "4" || atype == "3")
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_user.Visible)
                    {
                        Listbox_user.Focus();
                        if (Listbox_user.Items.Count != 0)
                            Listbox_user.SelectedItem = Listbox_user.Items[0];
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    Listbox_user.Focus();
                    if (Listbox_user.Items.Count != 0)
                        Listbox_user.SelectedItem = Listbox_user.Items[0];
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter in this field goes straight to adding a cash line.
                    menuItem1_Click(new object(), new EventArgs());
                    Textbox_discount.Focus();
                }
                else if (e.KeyCode == Keys.F12)
                {
                    try
                    {
                        if (atype == "3" || atype == "4")
                        {
                            MULTISEARCH sear;
                            if (sender.GetType().Name == "Button")
                                sear = new MULTISEARCH("UR", "", Dbconn);
                            else
                                sear = new MULTISEARCH("UR", Textbox_second.Text, Dbconn);

                            if (Listbox_user.Visible)
                                Listbox_user.Visible = false;

                            sear.ShowDialog(this);

                            if (sear.select_num != "")
                            {
                                name = sear.selectname;
                                _num = sear.select_num;
                                Textbox_second.Text = name;
                            }

                            sear.Dispose();
                        }
                    }
                    catch (Exception err)
                    {
                        Dbconn.exception(err.ToString());   
                    }
                }
                else
                {
                    try
                    {
                        Listbox_user.Items.Clear();
                        if (Textbox_second.Text.Trim() != "")
                        {
                            // Person quick search for kinds "3" and "4": id in column 0, name in
                            // column 1.
                            DataTable dt = Dbconn.quick_search_user(Textbox_second.Text);

                            if (dt.Rows.Count != 0)
                            {
                                quick_num = new int[dt.Rows.Count];
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                    Listbox_user.Items.Add(dt.Rows[i][1]);
                                }
                            }
                            // The list is shown even when no rows matched.
                            Listbox_user.Visible = true;
                        }
                        else
                        {
                            if (Listbox_user.Visible)
                                Listbox_user.Visible = false;
                        }
                    }
                    catch (Exception err)
                    {
                        Dbconn.exception(err.ToString());
                    }
                }
                
            }
            else
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_user.Visible)
                    {
                        Listbox_user.Focus();
                        if (Listbox_user.Items.Count != 0)
                            Listbox_user.SelectedItem = Listbox_user.Items[0];
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    Listbox_user.Focus();
                    if (Listbox_user.Items.Count != 0)
                        Listbox_user.SelectedItem = Listbox_user.Items[0];
                }
                else if (e.KeyCode == Keys.F12)
                {
                    if (atype == "5")
                    {
                        // With no item chosen there is no party kind to search by, so F12 does
                        // nothing.
                        if (Textbox_first.Text == "")
                        {
                        }
                        else
                        {
                            MULTISEARCH multi;
                            switch (into.Split(',')[0])
                            {
                                case "1": name = ""; _num = ""; relative = false;
                                    break;
                                case "2":
                                    if (sender.GetType().Name == "Button")
                                        multi = new MULTISEARCH("OF0", "", Dbconn);
                                    else
                                        multi = new MULTISEARCH("OF0", Textbox_second.Text, Dbconn);

                                    if (Listbox_user.Visible)
                                        Listbox_user.Visible = false;

                                    multi.ShowDialog(this);

                                    if (multi.DialogResult == DialogResult.OK)
                                    {
                                        name = multi.selectname;
                                        _num = multi.select_num;
                                        Textbox_second.Text = name;

                                        relative = true;
                                    }
                                    break;
                                case "3":
                                    if (sender.GetType().Name == "Button")
                                        multi = new MULTISEARCH("UR", "", Dbconn);
                                    else
                                        multi = new MULTISEARCH("UR", Textbox_second.Text, Dbconn);

                                    if (Listbox_user.Visible)
                                        Listbox_user.Visible = false;

                                    multi.ShowDialog(this);

                                    if (multi.DialogResult == DialogResult.OK)
                                    {
                                        name = multi.selectname;
                                        _num = multi.select_num;
                                        Textbox_second.Text = name;

                                        relative = true;
                                    }
                                    break;
                                case "4":
                                    if (sender.GetType().Name == "Button")
                                        multi = new MULTISEARCH("CD", "", Dbconn);
                                    else
                                        multi = new MULTISEARCH("CD", Textbox_second.Text, Dbconn);

                                    if (Listbox_user.Visible)
                                        Listbox_user.Visible = false;

                                    multi.ShowDialog(this);

                                    if (multi.DialogResult == DialogResult.OK)
                                    {
                                        name = multi.selectname;
                                        _num = multi.select_num;
                                        Textbox_second.Text = name;

                                        relative = true;
                                    }
                                    break;
                                case "5":
                                    // The F12 bill search is chosen by into field 2 ("받을어음" or
                                    // "지급어음"), whereas button2_Click and the quick search use
                                    // field 1.
                                    if (into.Split(',')[2] == "받을어음")
                                    {
                                        if (sender.GetType().Name == "Button")
                                            multi = new MULTISEARCH("BL2", "", Dbconn);
                                        else
                                            multi = new MULTISEARCH("BL2", Textbox_second.Text, Dbconn);

                                        if (Listbox_user.Visible)
                                            Listbox_user.Visible = false;

                                        multi.ShowDialog(this);

                                        if (multi.DialogResult == DialogResult.OK)
                                        {
                                            name = multi.selectcode;
                                            _num = "어음," + multi.select_num;
                                            bnum = multi.selectinto;
                                            Textbox_second.Text = name;

                                            relative = true;
                                        }
                                    }
                                    else if (into.Split(',')[2] == "지급어음")
                                    {
                                        if (sender.GetType().Name == "Button")
                                            multi = new MULTISEARCH("BL1", "", Dbconn);
                                        else
                                            multi = new MULTISEARCH("BL1", Textbox_second.Text, Dbconn);

                                        if (Listbox_user.Visible)
                                            Listbox_user.Visible = false;

                                        multi.ShowDialog(this);

                                        if (multi.DialogResult == DialogResult.OK)
                                        {
                                            name = multi.selectcode;
                                            _num = "어음," + multi.select_num;
                                            bnum = multi.selectinto;
                                            Textbox_second.Text = name;

                                            relative = true;
                                        }
                                    }
                                    break;
                                default: break;
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Same as for the partner kinds: Enter opens the cash line dialog and then
                    // focuses the discount.
                    menuItem1_Click(new object(), new EventArgs());
                    Textbox_discount.Focus();
                }
                else
                {
                    try
                    {
                        Listbox_user.Items.Clear();

                        DataTable dt = new DataTable("datas");

                        // Field 0 "없음" keeps the list hidden; any other value shows it before
                        // searching.
                        if (into.Split(',')[0] == "없음")
                            Listbox_user.Visible = false;
                        else
                            Listbox_user.Visible = true;


                        if (Textbox_second.Text.Trim() != "")
                        {

                            // Kind "1" has no related party, so nothing is searched. Kinds 2, 3
                            // and 4 search partners, persons and cards, as button2_Click does.
                            if (into.Split(',')[0] == "1")
                            {
                                relative = false;
                            }
                            else if (into.Split(',')[0] == "2")
                            {
                                dt = Dbconn.quick_search_office(Textbox_second.Text, "", 0);
                                relative = true;
                            }
                            else if (into.Split(',')[0] == "3")
                            {
                                dt = Dbconn.quick_search_user(Textbox_second.Text);
                                relative = true;
                            }
                            else if (into.Split(',')[0] == "4")
                            {
                                dt = Dbconn.quick_search_card(Textbox_second.Text);
                                relative = true;
                            }
                            else
                            {
                                // As with F12: field 1 "2" lists received bills (BL2), any other issued ones.
                                if (into.Split(',')[1] == "2")
                                {
                                    dt = Dbconn.quick_search_bill(Textbox_second.Text, "수취");
                                }
                                else
                                {
                                    dt = Dbconn.quick_search_bill(Textbox_second.Text, "발행");
                                }
                                relative = true;
                            }

                            // Bill searches also keep columns 2 and 3 of each row in quick_num2. A
                            // pick later takes field 1 of that as bnum.
                            if (dt.Rows.Count != 0)
                            {
                                quick_num = new int[dt.Rows.Count];
                                if (into.Split(',')[0] == "5")
                                {
                                    quick_num2 = new string[dt.Rows.Count];
                                }
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                    if (into.Split(',')[0] == "5")
                                    {
                                        quick_num2[i] = dt.Rows[i][2].ToString() + "," + dt.Rows[i][3].ToString();
                                    }
                                    Listbox_user.Items.Add(dt.Rows[i][1]);
                                }
                            }
                            // Kind "1" has no party, so its list stays hidden even after typing.
                            if (into.Split(',')[0] == "1")
                                Listbox_user.Visible = false;
                            else
                                Listbox_user.Visible = true;
                        }
                        else
                        {
                            if (Listbox_user.Visible)
                                Listbox_user.Visible = false;
                        }
                    }
                    catch (Exception err)
                    {
                        Dbconn.exception(err.ToString());
                    }
                }
            }
        }

        
        /// <summary>
        /// Enter takes the highlighted entry as the party: its id from quick_num and its name from
        /// the list, then focus moves to the cash button. Up on the first entry returns to the text
        /// box, and any key with no selection returns to the first field and hides the list.
        /// </summary>
        private void Listbox_user_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_user.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The id is read from quick_num at the list index, so the last search that
                    // wrote quick_num must have been this list's.
                    _num = quick_num[Listbox_user.SelectedIndex].ToString();
                    // A bill is kept as a mouse pick keeps it: "어음,<n>", with bnum from its bill data.
                    if (atype == "5" && into.Split(',')[0] == "5")
                    {
                        _num = "어음," + _num;
                        bnum = quick_num2[Listbox_user.SelectedIndex].ToString().Split(',')[1];
                    }
                    name = Listbox_user.SelectedItem.ToString();
                    Textbox_second.Text = Listbox_user.SelectedItem.ToString();
                    Listbox_user.Visible = false;

                    Link_cash.Focus();
                }
                else if (e.KeyCode == Keys.Up && Listbox_user.SelectedItem == Listbox_user.Items[0])
                {
                    Textbox_second.Focus();
                    Textbox_second.SelectAll();
                }
            }
            else
            {
                // With nothing selected, focus goes back to the first field rather than this
                // list's own text box.
                Textbox_first.Focus();
                Listbox_user.Visible = false;
            }
        }

        /// <summary>
        /// Hides the list when focus leaves it for anything other than its text box.
        /// </summary>
        private void Listbox_user_Leave(object sender, EventArgs e)
        {
            if (!Textbox_second.Focused)
                Listbox_user.Visible = false;
        }

        private void Listview_KeyUp(object sender, KeyEventArgs e)
        {
           
        }


        /// <summary>
        /// Opens the shared memo dialog with the current memo. Only an OK result takes the new text
        /// and marks the slip as changed.
        /// </summary>
        private void Link_memo_Click(object sender, EventArgs e)
        {
            inputmemo.Memo_Text = memo_text;
            if (inputmemo.ShowDialog(this) == DialogResult.OK)
            {
                memo_text = inputmemo.Memo_Text;
                form_exit = false;
            }
        }

        /// <summary>
        /// Shows the report menu just under Link_relation, the same place Ctrl+R uses.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            Contextmenu_relation.Show(Link_relation, new Point(0, 12));
        }

        /// <summary>
        /// Whenever the form gains focus, the date field becomes the starting point.
        /// </summary>
        private void INPUTOTHER_Enter(object sender, EventArgs e)
        {
            dateTimePicker1.Focus();
        }

        /// <summary>
        /// Enter edits the selected line and "." deletes it, matching the right-click menu.
        /// </summary>
        private void Listview_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                menuItem2_Click_1(sender, e);
            else if (e.KeyChar == '.')
                menuItem3_Click_1(sender, e);
        }

        /// <summary>
        /// Appends a timestamped entry to err.log in the startup folder. The file is kept as a
        /// DataSet XML document, so it is read whole, extended and written back whole. Every
        /// failure is swallowed.
        /// </summary>
        void exception(String ee)
        {
            try
            {
                DataSet dss = new DataSet();
                // A missing file starts a new log; an existing one is loaded so its entries are
                // kept.
                System.IO.FileInfo fi = new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log");
                if (fi.Exists)
                    dss.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");

                if (!dss.Tables.Contains("log"))
                    dss.Tables.Add("log");
                if (!dss.Tables["log"].Columns.Contains("list"))
                    dss.Tables["log"].Columns.Add("list");

                DataRow Row = dss.Tables["log"].NewRow();
                Row["list"] = DateTime.Now.ToString() + "\n" + ee;
                dss.Tables["log"].Rows.Add(Row);

                // Rewrites the entire file on every call, so the log grows by one "list" row per
                // error.
                dss.WriteXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
            }
            catch { }
        }

        /// <summary>
        /// Replaces control texts with translations, depth first. Each control is looked up by
        /// language "1", version "1", the form title, the form name and the control's name; the
        /// answer "None" leaves the text unchanged. Any error is written through exception and
        /// stops the walk.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string str_form = this.Text;
            string form_find = this.Name.ToString();
            string form_language_type = "1";
            string form_version = "1";
            string conv_text = string.Empty;
            try
            {
                foreach (Control ctc in ctl.Controls)
                {
                    Button btn = ctc as Button;
                    GroupBox grp = ctc as GroupBox;
                    Label lb = ctc as Label;
                    LinkLabel lklb = ctc as LinkLabel;
                    SimpleButton s_btn = ctc as SimpleButton;
                    LabelControl l_btn = ctc as LabelControl;
                    XtraTabPage xtb_page = ctc as XtraTabPage;
                    GroupControl g_type = ctc as GroupControl;
                    // "None" is the lookup's answer for no translation, so each control starts
                    // from it.
                    conv_text = "None";


                    if (btn != null)
                    {
                        conv_text = clsCommon.Language_Get(form_language_type, form_version, str_form, form_find,
                                                           ctc.Name.ToString());
                        if (conv_text != "None")
                            btn.Text = conv_text;
                    }
                    else if (lb != null)
                    {
                        conv_text = clsCommon.Language_Get(form_language_type, form_version, str_form, form_find,
                                                           ctc.Name.ToString());
                        if (conv_text != "None")
                            lb.Text = conv_text;
                    }
                    else if (lklb != null)
                    {
                        conv_text = clsCommon.Language_Get(form_language_type, form_version, str_form, form_find,
                                                           ctc.Name.ToString());
                        if (conv_text != "None")
                            lklb.Text = conv_text;
                    }
                    else if (grp != null)
                    {
                        conv_text = clsCommon.Language_Get(form_language_type, form_version, str_form, form_find,
                                                           ctc.Name.ToString());
                        if (conv_text != "None")
                            grp.Text = conv_text;
                    }
                    else if (s_btn != null)
                    {
                        conv_text = clsCommon.Language_Get(form_language_type, form_version, str_form, form_find,
                                                           ctc.Name.ToString());
                        if (conv_text != "None")
                            s_btn.Text = conv_text;
                    }
                    else if (l_btn != null)
                    {
                        conv_text = clsCommon.Language_Get(form_language_type, form_version, str_form, form_find,
                                                           ctc.Name.ToString());
                        if (conv_text != "None")
                            l_btn.Text = conv_text;
                    }
                    else if (xtb_page != null)
                    {
                        conv_text = clsCommon.Language_Get(form_language_type, form_version, str_form, form_find,
                                                           ctc.Name.ToString());
                        if (conv_text != "None")
                            xtb_page.Text = conv_text;
                    }
                    else if (g_type != null)
                    {
                        conv_text = clsCommon.Language_Get(form_language_type, form_version, str_form, form_find,
                                                           ctc.Name.ToString());
                        if (conv_text != "None")
                            g_type.Text = conv_text;
                    }
                    // Recurses into every control, including ones that matched no type, so labels
                    // inside panels are reached.
                    Convert_Language(ctc);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Translates the top-level items of one context menu, using each item's Tag as the lookup
        /// key. An item without a Tag throws, which is logged and ends the loop.
        /// </summary>
        private void Convert_Context_Language(ContextMenu ctl)
        {
            string str_form = this.Text;
            string form_find = this.Name.ToString();
            string conv_text = string.Empty;
            string form_language_type = "1";
            string form_version = "1";
            string str_find = string.Empty;
            try
            {
                foreach (MenuItem mitem in ctl.MenuItems)
                {
                    conv_text = "None";
                    // The Tag strings set in InitializeComponent are the keys.
                    conv_text = clsCommon.Language_Get(form_language_type, form_version, str_form, form_find,
                                                       mitem.Tag.ToString());
                    if (conv_text != "None")
                        mitem.Text = conv_text;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Applies the translations once the form is loaded: the controls, the two menus, and
        /// finally the title itself. The lookups use the title set in the constructor, such as
        /// "slip_04", so it is read before being replaced.
        /// </summary>
        private void INPUTOTHER_Load(object sender, EventArgs e)
        {
            string str_form = this.Text;
            string form_find = this.Name.ToString();
            string form_language_type = "1";
            string form_version = "1";
            Convert_Language(this);
            Convert_Context_Language(Menu_main);
            Convert_Context_Language(Contextmenu);
            // The form title is translated last, because the earlier lookups use the untranslated
            // title as their key.
            this.Text = clsCommon.Language_Get(form_language_type, form_version, str_form, form_find, this.Name);
        }
    }
}
