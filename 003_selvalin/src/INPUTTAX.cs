/*
 * Edits one trade record that carries supply amounts and VAT, in a modal form with three parts: a
 * header (date, VAT option and rate, counterparty details), product lines, and balance spinners at
 * the bottom. Product lines live in the string-typed DataTable Dt_product, which is bound to
 * gridMain. The constructor's type argument, kept in d_type, sets the captions and visible
 * controls, decides whether the counterparty autocomplete list is wired, and later picks the DB
 * calls and print tables. List_add and List_update price each line with tax_calculate, then
 * fill_money recomputes the totals from the grid's formatted display text. db_save_tran writes the
 * header, counterparty and lines through Dbconn, and print_go reads probe.xml in xml_load before
 * building the DataSet handed to Print_tran. The form_exit flag, cleared by edits and set after a
 * save or print, decides whether closing asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace selvalin
{
    /// <summary>
    /// All working state is held in instance fields, so one instance edits one record at a time;
    /// Button_savego_Click resets those fields in place so the same instance can take the next
    /// record.
    /// </summary>
    public class INPUTTAX : XtraFormExtendtion
    {
        /// <summary>
        /// Every database read and write, and most error logging, goes through this connection
        /// object, which the constructor receives and keeps.
        /// </summary>
        private DBCONN Dbconn;
        /// <summary>
        /// Last VAT percent that passed check_num; when the rate text box holds something
        /// non-numeric, tax_calculate and Textbox_baamount_Leave write this value back into the box
        /// instead of using the bad text.
        /// </summary>
        private double baamount = 10.0;
        /// <summary>
        /// Primary key of the record being edited; -1 means nothing has been stored yet, so
        /// db_save_tran inserts, while any other value makes it update and rewrite the lines of
        /// that record.
        /// </summary>
        private Int64 keyindex = -1;
        /// <summary>
        /// Number of line rows per printed page; make_datas breaks subtotals and pads blank rows on
        /// this count. It starts at 13 and xml_load lowers it to 12 when the tform setting is
        /// anything other than "0".
        /// </summary>
        private int tax_count = 13;

        /// <summary>
        /// Id and name of the counterparty picked from the database; an empty o_num makes print_go
        /// take the counterparty details from the text boxes instead of from Crystal_member.
        /// </summary>
        public string o_num;
        public string o_name;
        /// <summary>
        /// Decimal places and rounding mode for prices, read from the dot_price and
        /// dot_process_price settings and used by com; p_num is also what List_add and List_update
        /// write into each row's pnum column.
        /// </summary>
        private int p_num = 0, p_pro = 0;
        /// <summary>
        /// Decimal places and rounding mode for quantities, read from dot_unit and dot_process_unit
        /// in xml_load and used by com when the type argument is "unit".
        /// </summary>
        private int u_num = 0, u_pro = 0;
        /// <summary>
        /// Read from the search_lang setting and passed unchanged to every ADDPRODUCT2 dialog this
        /// form opens.
        /// </summary>
        private int lang = 0;
        /// <summary>
        /// Form mode from the constructor: below 4, exactly 4, and above 4 take different captions,
        /// load calls, search kinds and print layouts throughout the class.
        /// </summary>
        private int d_type = 0;
        /// <summary>
        /// Set from the preview setting in probe.xml; print_go shows the print form as a dialog
        /// when true and sends it straight to the printer when false.
        /// </summary>
        private bool preview;
        /// <summary>
        /// One memo dialog is created in the constructor and reused for every Link_memo_Click, with
        /// its texts reloaded from one_memo and memo before each showing.
        /// </summary>
        private INPUTMEMO memos;

        /// <summary>
        /// t_num and b_num are filled from tran_load3 in update_office_setting for type 4 and
        /// passed to tran_update; an insert passes "" and "0" in their places instead.
        /// </summary>
        private string t_num = "";
        private string b_num = "0";
        /// <summary>
        /// one_memo is printed as an extra line by make_datas when it is non-empty; both memo texts
        /// are saved with the header and edited through the memos dialog.
        /// </summary>
        private string one_memo = "";
        private string memo = "";

        DataSet Ds_data;
        /// <summary>
        /// Editable product lines bound to gridMain; its columns are created in the constructor
        /// without a type, so every cell, numbers included, is held as text.
        /// </summary>
        DataTable Dt_product;
        DataTable dt_datas;
        DataTable dt_checklist;
        DataTable dt_datas1;
        DataTable dt_users, dt_users1;
        DataTable dt_other;
        DataTable dt_config;
        DataTable Dt_transub;
        public System.Collections.ArrayList numbers;
        /// <summary>
        /// Header values from tax_load_office or tran_load_office, read by position in
        /// update_office_setting: 0 date, 2 VAT option index, 3 to 11 counterparty fields, 12 to 14
        /// balances.
        /// </summary>
        private string[] load_data;
        /// <summary>
        /// Chooses the print layout in print_go and the page grouping of the number column in
        /// make_datas: 48 rows per group when true, tax_count otherwise.
        /// </summary>
        bool all_check = false;
        /// <summary>
        /// True while there are no unsaved edits; key presses and line changes set it false, and
        /// INPUTTAX_Closing asks before closing only when it is false.
        /// </summary>
        public bool form_exit = true;
        /// <summary>
        /// Re-entry guard for fix_product: it is false while an edit dialog is open, so a second
        /// request arriving in that time does nothing.
        /// </summary>
        bool block_double = true;
        /// <summary>
        /// Set only by db_save_tran's catch and reset at the start of each db_save, so it reflects
        /// the most recent save attempt alone.
        /// </summary>
        private bool save_failed = false;
        /// <summary>
        /// Counterparty ids in the same order as Listbox_office's items, so the list box's
        /// SelectedIndex picks the matching id; rebuilt on each search in Textbox_office_KeyUp.
        /// </summary>
        int[] o_numbers;

        #region 컨트롤
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_bamount;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.DateEdit dateTimePicker1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label40;
        private DevExpress.XtraEditors.TextEdit Textbox_baamount;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.SimpleButton Button_1_search;
        private DevExpress.XtraEditors.LabelControl label18;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton Button_zipsearch;
        private DevExpress.XtraEditors.TextEdit Textbox_add2;
        private DevExpress.XtraEditors.TextEdit Textbox_add1;
        private DevExpress.XtraEditors.LabelControl Textbox_bproduct_price;
        private DevExpress.XtraEditors.LabelControl Textbox_bsupply_price;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label13;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevExpress.XtraEditors.TextEdit Textbox_office;
        private DevExpress.XtraEditors.TextEdit Textbox_number;
        private DevExpress.XtraEditors.TextEdit Textbox_option2;
        private DevExpress.XtraEditors.TextEdit Textbox_option1;
        private DevExpress.XtraEditors.TextEdit Textbox_name;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private DevExpress.XtraEditors.LabelControl Label_tel;
        private DevExpress.XtraEditors.TextEdit Textbox_tel;
        private DevExpress.XtraEditors.SimpleButton Button_savego;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListBox Listbox_office;
        private DevExpress.XtraEditors.PanelControl panel15;
        private DevExpress.XtraEditors.LabelControl label47;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.PanelControl panel5;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl Label_product;
        private System.Windows.Forms.ImageList i2;
        private DevExpress.XtraEditors.PanelControl Panel_wait;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl Textbox_amount;
        private DevExpress.XtraEditors.SimpleButton Link_print2;
        private DevExpress.XtraEditors.SimpleButton Link_print1;
        private DevExpress.XtraEditors.SimpleButton Link_memo;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewMain;
        private DevExpress.XtraGrid.Columns.GridColumn columnNumber;
        private DevExpress.XtraGrid.Columns.GridColumn columnUser;
        private DevExpress.XtraGrid.Columns.GridColumn columnTrade;
        private DevExpress.XtraGrid.Columns.GridColumn columnMemo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn columnPnum;
        private System.Windows.Forms.ContextMenuStrip Contexmenu_product;
        private System.Windows.Forms.ToolStripMenuItem 새로운상품추가ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 선택된상품변경ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 선택된상품삭제ToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit Textbox_email;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinTotalNrightPrice;
        private DevExpress.XtraEditors.SpinEdit spinRightPrice;
        private DevExpress.XtraEditors.SpinEdit spinNrightPrice;
        private System.Windows.Forms.WebBrowser webBrowser;
        private DevExpress.XtraGrid.Columns.GridColumn gColumnMemo;
        #endregion

        /// <summary>
        /// The type argument becomes d_type. The order matters: controls must exist before they are
        /// configured, and Dt_product must exist before the first VAT option selection fires its
        /// change handler.
        /// </summary>
        public INPUTTAX(DBCONN Dbconn, int type)
        {
            // Must run first, because every following line reads or sets controls that
            // InitializeComponent creates.
            InitializeComponent();
            memos = new INPUTMEMO(false, 1, Dbconn);
            all_check = false;
            o_num = o_name = "";
            this.Dbconn = Dbconn;
            d_type = type;
            numbers = new System.Collections.ArrayList();
            // Replaces the fixed date set in the designer with the current date;
            // update_office_setting overwrites it again when an existing record is loaded.
            dateTimePicker1.DateTime = System.DateTime.Now;

            Listbox_office.Visible = false;
            // Modes below 4 and above 4 keep the VAT rate controls hidden and hide the phone
            // field. Only the counterparty caption and window title differ between them.
            if (d_type < 4)
            {
                label3.Text = "공급받는자";
                Link_print2.Visible = false;
                this.Text = "세금계산서 작성";
                if (d_type == 2 || d_type == 3)
                    this.Text = "매출세금계산서 작성";
                Label_tel.Visible = false;
                Textbox_tel.Visible = false;
            }
            else if (d_type == 4)
            {
                // Mode 4 is the only one that shows the VAT rate combo box, the rate box, the
                // percent sign and the second print button.
                label5.Visible = Combobox_bamount.Visible = Textbox_baamount.Visible = label40.Visible = Link_print2.Visible = true;
                this.Text = "write_03_01";
                // The counterparty autocomplete handlers are attached only in mode 4, matching
                // Textbox_office_KeyUp, which also acts only when d_type is 4.
                listbox_event_run();
            }
            else
            {
                label3.Text = "공급자";
                Link_print2.Visible = false;
                this.Text = "세금계산서 작성";
                if (d_type == 6 || d_type == 7)
                    this.Text = "매입세금계산서 작성";
                Label_tel.Visible = false;
                Textbox_tel.Visible = false;
            }
            // Disabling label3 changes Textbox_baamount_KeyPress: Enter in the rate box then saves
            // the form instead of moving focus to the counterparty name.
            if (type == 3 || type == 7)
            {
                label3.Enabled = false;
            }

            // Column order here fixes the positions used elsewhere, and the names match the
            // FieldName of each grid column, so the binding in List_add finds them.
            Dt_product = new DataTable("product");
            Dt_product.Columns.Add("num");
            Dt_product.Columns.Add("pnum");
            Dt_product.Columns.Add("pname");
            Dt_product.Columns.Add("pstandard");
            Dt_product.Columns.Add("unit");
            Dt_product.Columns.Add("punit");
            Dt_product.Columns.Add("stock_price");
            Dt_product.Columns.Add("pcode");
            Dt_product.Columns.Add("tax_price");
            Dt_product.Columns.Add("supply_price");
            Dt_product.Columns.Add("memo");

            // Fills the VAT option choices from the tax_option source; tax_calculate relies on
            // indexes 0, 1 and 2 of this list having fixed meanings.
            Dbconn.SettingCombobox(ref Combobox_bamount, "tax_option", "type");
            // Applied once to the whole control tree right after the designer setup, before the
            // title and labels are localized in INPUTTAX_Load.
            style(this);

            // Selecting index 0 fires Combobox_bamount_SelectedIndexChanged, which sets the rate
            // text to "10"; Dt_product already exists but is empty, so no line is recalculated.
            Combobox_bamount.SelectedIndex = 0;
        }
        #region 거래처 조회 리스트박스 생성
        /// <summary>
        /// Attaches the autocomplete behaviour: key, click and selection handlers on the list box,
        /// plus focus-loss handlers on both controls so the list hides when focus leaves both of
        /// them.
        /// </summary>
        private void listbox_event_run()
        {
            Listbox_office.KeyUp += new KeyEventHandler(Listbox_office_KeyUp);
            Listbox_office.SelectedValueChanged += new EventHandler(Listbox_office_SelectedValueChanged);
            Listbox_office.MouseUp += new MouseEventHandler(Listbox_office_MouseUp);
            Listbox_office.Leave += new EventHandler(Listbox_office_Leave);
            Textbox_office.Leave +=new EventHandler(Textbox_search_Leave);
            
        }
        //바로 위리스트 박스의 데이터를 텍스트박스에 붙여넣고 엔터를 누를경우 텍스트박스로 포커스 보냄.
        private void Listbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on a selected item commits it: the name goes into the text box and the id
                // at the same position in o_numbers loads the full counterparty record.
                if (Listbox_office.SelectedIndex != -1)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                        load_office_data(Convert.ToInt32(o_numbers[Listbox_office.SelectedIndex]));
                        o_num = o_numbers[Listbox_office.SelectedIndex].ToString();
                        Listbox_office.Visible = false;
                    }
                    else if (e.KeyCode == Keys.Up && Listbox_office.SelectedItem == Listbox_office.Items[0])
                    {
                        // Up on the first item returns focus to the search text and selects it, so
                        // the user can keep typing where the list started.
                        Textbox_office.Focus();
                        Textbox_office.SelectAll();
                    }
                }
                else
                {
                    // With no item selected, any key sends focus back to the search box and hides
                    // the list.
                    Textbox_office.Focus();
                    Listbox_office.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //리스트박스의 선택된 인덱스가 변경됐을 때.
        private void Listbox_office_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Moving through the list only previews the name in the text box; the counterparty
                // data is loaded only on Enter or on a mouse click.
                if (Listbox_office.SelectedIndex != -1)
                {
                    Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                    Textbox_office.SelectAll();
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //리스트박스 클릭했을 때
        private void Listbox_office_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // A click commits the item the same way as Enter: hide the list, copy the name,
                // load the record by the id at the same index, and remember it in o_num.
                if (Listbox_office.SelectedItem != null)
                {
                    if (Listbox_office.Visible == true)
                        Listbox_office.Visible = false;
                    Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                    load_office_data(Convert.ToInt32(o_numbers[Listbox_office.SelectedIndex]));
                    o_num = o_numbers[Listbox_office.SelectedIndex].ToString();
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        //리스트박스의 포커스를 잃었을 경우.
        private void Listbox_office_Leave(object sender, EventArgs e)
        {
            try
            {
                // The list stays visible when focus moves back to the search box, so typing can
                // continue while the suggestions remain shown.
                if (!Textbox_office.Focused)
                    Listbox_office.Visible = false;
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #endregion

        //텍스트 박스의 포커스를 잃었을 경우
        private void Textbox_search_Leave(object sender, EventArgs e)
        {
            try
            {
                // Mirror of Listbox_office_Leave: leaving the search box hides the list unless
                // focus moved into the list itself.
                if (!Listbox_office.Focused)
                {
                    if (Listbox_office.Visible)
                        Listbox_office.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //텍스트박스에서 건드릴경우
        private void Textbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.ProcessKey is reported while an IME composes a character, so those key-ups are
            // skipped until a real key arrives.
            if (e.KeyCode == Keys.ProcessKey) // 한글키 입력 무시
                return;
            Listbox_office.Visible = true;

            if (d_type == 4)
            {
                // Up and Down hand keyboard focus to the suggestion list and select its first
                // entry, if there is one, so the arrows continue inside the list.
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
                    try
                    {
                        MULTISEARCH Search;
                        // Inside this branch d_type is 4, so the "OF2" search is the one
                        // constructed; the dialog starts from whatever is already typed in the
                        // box.
                        if (d_type < 5)
                            Search = new MULTISEARCH("OF2", Textbox_office.Text, Dbconn);
                        else
                            Search = new MULTISEARCH("OF1", Textbox_office.Text, Dbconn);
                        if (Listbox_office.Visible == true)
                            Listbox_office.Visible = false;
                        Search.ShowDialog(this);
                        if (Search.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            // Only an OK result with a non-empty select_num changes anything;
                            // cancelling the dialog leaves the current counterparty fields as they
                            // were.
                            if (Search.select_num != "")
                            {
                                Textbox_office.Text = Search.selectname;
                                load_office_data(Convert.ToInt32(Search.select_num));
                                o_num = Search.select_num;
                            }
                        }
                        Search.Dispose();
                    }
                    catch (System.Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter in the search box closes the list and moves on to the phone field,
                    // which is visible only in mode 4.
                    Listbox_office.Visible = false;
                    Textbox_tel.Focus();
                }
                else
                {
                    //리스트 업데이트
                    try
                    {
                        // Any other key reruns the search on the current text. A blank text hides
                        // the list, otherwise each result row adds its name and its first-column
                        // id at the same index.
                        Listbox_office.Items.Clear();
                        if (Textbox_office.Text.Trim() != "")
                        {
                            DataTable dt = new DataTable("aaa");
                            dt = Dbconn.quick_search_office(Textbox_office.Text, "", 0);
                            // The id array is sized from the new result, so indexes from before
                            // this search no longer apply once it runs.
                            o_numbers = new int[dt.Rows.Count];
                            if (dt.Rows.Count != 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    o_numbers[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                    Listbox_office.Items.Add(dt.Rows[i]["name"]);
                                }
                            }
                            Listbox_office.Visible = true;
                        }
                        else
                        {
                            if (Listbox_office.Visible == true)
                                Listbox_office.Visible = false;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Walks the whole control tree recursively: standard Buttons and Labels get the system
        /// flat style, and every control except a GroupBox gets black text, including the children
        /// of styled containers.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control con in parent.Controls)
                {
                    Button bt = con as Button;
                    GroupBox gb = con as GroupBox;
                    Label lb = con as Label;
                    if (bt != null) bt.FlatStyle = FlatStyle.System;
                    else if (lb != null) lb.FlatStyle = FlatStyle.System;
                    if (gb == null) con.ForeColor = Color.Black;
                    style(con);
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #region Dispose
        protected override void Dispose(bool disposing)
        {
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
        /// <summary>
        /// Designer layout. Most event handlers are wired here: both balance spinners share
        /// spinNrightPrice_EditValueChanged, a double-click on the grid opens the line editor, the
        /// three context menu items map to add, fix and delete, and the form's KeyUp carries the
        /// keyboard shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTTAX));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Combobox_bamount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label40 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_baamount = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_number = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.Textbox_add1 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_tel = new DevExpress.XtraEditors.TextEdit();
            this.Label_tel = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_option2 = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_option1 = new DevExpress.XtraEditors.TextEdit();
            this.Button_1_search = new DevExpress.XtraEditors.SimpleButton();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_name = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_add2 = new DevExpress.XtraEditors.TextEdit();
            this.Button_zipsearch = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_office = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bproduct_price = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bsupply_price = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.Button_savego = new DevExpress.XtraEditors.SimpleButton();
            this.panel15 = new DevExpress.XtraEditors.PanelControl();
            this.label47 = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.Textbox_email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new DevExpress.XtraEditors.PanelControl();
            this.spinTotalNrightPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spinRightPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spinNrightPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_amount = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.Label_product = new DevExpress.XtraEditors.LabelControl();
            this.i2 = new System.Windows.Forms.ImageList(this.components);
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.Link_print2 = new DevExpress.XtraEditors.SimpleButton();
            this.Link_print1 = new DevExpress.XtraEditors.SimpleButton();
            this.Link_memo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.Contexmenu_product = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.새로운상품추가ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.선택된상품변경ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.선택된상품삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gviewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnTrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPnum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColumnMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_add1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_add2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel15)).BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalNrightPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRightPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNrightPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.Contexmenu_product.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).BeginInit();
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
            // 
            // Combobox_bamount
            // 
            this.Combobox_bamount.Location = new System.Drawing.Point(594, 11);
            this.Combobox_bamount.Name = "Combobox_bamount";
            this.Combobox_bamount.Properties.Appearance.Options.UseFont = true;
            this.Combobox_bamount.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_bamount.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_bamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_bamount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_bamount.Size = new System.Drawing.Size(108, 20);
            this.Combobox_bamount.TabIndex = 1;
            this.Combobox_bamount.Visible = false;
            this.Combobox_bamount.SelectedIndexChanged += new System.EventHandler(this.Combobox_bamount_SelectedIndexChanged);
            this.Combobox_bamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_bamount_KeyPress);
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label5.Location = new System.Drawing.Point(445, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(143, 14);
            this.label5.TabIndex = 7;
            this.label5.Text = "부가세율:";
            this.label5.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.dateTimePicker1.Location = new System.Drawing.Point(164, 11);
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
            this.dateTimePicker1.Size = new System.Drawing.Size(131, 20);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePicker1_KeyPress);
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label2.Location = new System.Drawing.Point(16, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "작성일자:";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(734, 14);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(12, 14);
            this.label40.TabIndex = 11;
            this.label40.Text = "%";
            this.label40.Visible = false;
            // 
            // Textbox_baamount
            // 
            this.Textbox_baamount.EditValue = "10";
            this.Textbox_baamount.Location = new System.Drawing.Point(708, 11);
            this.Textbox_baamount.Name = "Textbox_baamount";
            this.Textbox_baamount.Properties.Appearance.Options.UseFont = true;
            this.Textbox_baamount.Properties.MaxLength = 4;
            this.Textbox_baamount.Size = new System.Drawing.Size(24, 20);
            this.Textbox_baamount.TabIndex = 2;
            this.Textbox_baamount.Visible = false;
            this.Textbox_baamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_baamount_KeyPress);
            this.Textbox_baamount.Leave += new System.EventHandler(this.Textbox_baamount_Leave);
            // 
            // Textbox_number
            // 
            this.Textbox_number.EditValue = "";
            this.Textbox_number.Location = new System.Drawing.Point(594, 35);
            this.Textbox_number.Name = "Textbox_number";
            this.Textbox_number.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_number.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_number.Properties.MaxLength = 10;
            this.Textbox_number.Size = new System.Drawing.Size(189, 20);
            this.Textbox_number.TabIndex = 8;
            this.Textbox_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_number_KeyPress);
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label4.Location = new System.Drawing.Point(445, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "등록번호:";
            // 
            // Button_cancel
            // 
            this.Button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(754, 553);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 20;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Button_save
            // 
            this.Button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_save.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Appearance.Options.UseForeColor = true;
            this.Button_save.Location = new System.Drawing.Point(674, 553);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(75, 25);
            this.Button_save.TabIndex = 19;
            this.Button_save.Text = "저 장";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "번호";
            this.columnHeader7.Width = 40;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "품목명";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "규격";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "수량";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "단가";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 75;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "공급가액";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 90;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 0;
            // 
            // Listbox_office
            // 
            this.Listbox_office.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_office.ItemHeight = 14;
            this.Listbox_office.Location = new System.Drawing.Point(164, 25);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(212, 88);
            this.Listbox_office.TabIndex = 4;
            // 
            // Textbox_add1
            // 
            this.Textbox_add1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_add1.Location = new System.Drawing.Point(164, 60);
            this.Textbox_add1.Name = "Textbox_add1";
            this.Textbox_add1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_add1.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_add1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_add1.Properties.MaxLength = 30;
            this.Textbox_add1.Size = new System.Drawing.Size(212, 20);
            this.Textbox_add1.TabIndex = 9;
            this.Textbox_add1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_add1_KeyPress);
            // 
            // Textbox_tel
            // 
            this.Textbox_tel.EditValue = "";
            this.Textbox_tel.Location = new System.Drawing.Point(594, 10);
            this.Textbox_tel.Name = "Textbox_tel";
            this.Textbox_tel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_tel.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_tel.Properties.Appearance.Options.UseFont = true;
            this.Textbox_tel.Properties.MaxLength = 11;
            this.Textbox_tel.Size = new System.Drawing.Size(189, 20);
            this.Textbox_tel.TabIndex = 6;
            this.Textbox_tel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_tel_KeyPress);
            // 
            // Label_tel
            // 
            this.Label_tel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_tel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_tel.Location = new System.Drawing.Point(445, 14);
            this.Label_tel.Name = "Label_tel";
            this.Label_tel.Size = new System.Drawing.Size(143, 13);
            this.Label_tel.TabIndex = 34;
            this.Label_tel.Text = "전화번호:";
            // 
            // Textbox_option2
            // 
            this.Textbox_option2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_option2.Location = new System.Drawing.Point(594, 87);
            this.Textbox_option2.Name = "Textbox_option2";
            this.Textbox_option2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_option2.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_option2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_option2.Properties.MaxLength = 30;
            this.Textbox_option2.Size = new System.Drawing.Size(189, 20);
            this.Textbox_option2.TabIndex = 13;
            this.Textbox_option2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_option2_KeyPress);
            // 
            // label18
            // 
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label18.Location = new System.Drawing.Point(445, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(143, 14);
            this.label18.TabIndex = 32;
            this.label18.Text = "종목:";
            // 
            // Textbox_option1
            // 
            this.Textbox_option1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_option1.Location = new System.Drawing.Point(164, 86);
            this.Textbox_option1.Name = "Textbox_option1";
            this.Textbox_option1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_option1.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_option1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_option1.Properties.MaxLength = 30;
            this.Textbox_option1.Size = new System.Drawing.Size(212, 20);
            this.Textbox_option1.TabIndex = 12;
            this.Textbox_option1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_option1_KeyPress);
            // 
            // Button_1_search
            // 
            this.Button_1_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_1_search.Appearance.Options.UseFont = true;
            this.Button_1_search.Appearance.Options.UseForeColor = true;
            this.Button_1_search.Location = new System.Drawing.Point(382, 8);
            this.Button_1_search.Name = "Button_1_search";
            this.Button_1_search.Size = new System.Drawing.Size(24, 23);
            this.Button_1_search.TabIndex = 5;
            this.Button_1_search.Text = "...";
            this.Button_1_search.Click += new System.EventHandler(this.Button_1_search_Click);
            // 
            // label17
            // 
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label17.Location = new System.Drawing.Point(12, 89);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(149, 15);
            this.label17.TabIndex = 16;
            this.label17.Text = "업태:";
            // 
            // Textbox_name
            // 
            this.Textbox_name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_name.Location = new System.Drawing.Point(164, 34);
            this.Textbox_name.Name = "Textbox_name";
            this.Textbox_name.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_name.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_name.Properties.Appearance.Options.UseFont = true;
            this.Textbox_name.Properties.MaxLength = 30;
            this.Textbox_name.Size = new System.Drawing.Size(212, 20);
            this.Textbox_name.TabIndex = 7;
            this.Textbox_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_name_KeyPress);
            // 
            // Textbox_add2
            // 
            this.Textbox_add2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_add2.Location = new System.Drawing.Point(412, 61);
            this.Textbox_add2.Name = "Textbox_add2";
            this.Textbox_add2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_add2.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_add2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_add2.Properties.MaxLength = 30;
            this.Textbox_add2.Size = new System.Drawing.Size(371, 20);
            this.Textbox_add2.TabIndex = 11;
            this.Textbox_add2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_add2_KeyPress);
            // 
            // Button_zipsearch
            // 
            this.Button_zipsearch.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_zipsearch.Appearance.Options.UseFont = true;
            this.Button_zipsearch.Appearance.Options.UseForeColor = true;
            this.Button_zipsearch.Location = new System.Drawing.Point(382, 58);
            this.Button_zipsearch.Name = "Button_zipsearch";
            this.Button_zipsearch.Size = new System.Drawing.Size(24, 24);
            this.Button_zipsearch.TabIndex = 10;
            this.Button_zipsearch.Text = "...";
            this.Button_zipsearch.Click += new System.EventHandler(this.Button_zipsearch_Click);
            // 
            // Textbox_office
            // 
            this.Textbox_office.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_office.Location = new System.Drawing.Point(164, 9);
            this.Textbox_office.Name = "Textbox_office";
            this.Textbox_office.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_office.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_office.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office.Properties.MaxLength = 30;
            this.Textbox_office.Size = new System.Drawing.Size(212, 20);
            this.Textbox_office.TabIndex = 3;
            this.Textbox_office.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_KeyPress);
            this.Textbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_office_KeyUp);
            // 
            // label15
            // 
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label15.Location = new System.Drawing.Point(11, 63);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 15);
            this.label15.TabIndex = 4;
            this.label15.Text = "주소:";
            // 
            // label9
            // 
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label9.Location = new System.Drawing.Point(11, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "성명(대표자):";
            // 
            // label14
            // 
            this.label14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label14.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label14.Location = new System.Drawing.Point(11, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 14);
            this.label14.TabIndex = 2;
            this.label14.Text = "상호(법인명):";
            // 
            // Textbox_bproduct_price
            // 
            this.Textbox_bproduct_price.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textbox_bproduct_price.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Textbox_bproduct_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bproduct_price.Location = new System.Drawing.Point(229, 41);
            this.Textbox_bproduct_price.LookAndFeel.SkinName = "VS2010";
            this.Textbox_bproduct_price.Name = "Textbox_bproduct_price";
            this.Textbox_bproduct_price.Size = new System.Drawing.Size(7, 14);
            this.Textbox_bproduct_price.TabIndex = 105;
            this.Textbox_bproduct_price.Text = "0";
            // 
            // Textbox_bsupply_price
            // 
            this.Textbox_bsupply_price.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textbox_bsupply_price.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Textbox_bsupply_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bsupply_price.Location = new System.Drawing.Point(12, 41);
            this.Textbox_bsupply_price.LookAndFeel.SkinName = "VS2010";
            this.Textbox_bsupply_price.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Textbox_bsupply_price.Name = "Textbox_bsupply_price";
            this.Textbox_bsupply_price.Size = new System.Drawing.Size(7, 14);
            this.Textbox_bsupply_price.TabIndex = 2;
            this.Textbox_bsupply_price.Text = "0";
            // 
            // label6
            // 
            this.label6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(12, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "공급가액 :";
            // 
            // label13
            // 
            this.label13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label13.Location = new System.Drawing.Point(229, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 14);
            this.label13.TabIndex = 10;
            this.label13.Text = "합계금액 :";
            // 
            // Button_savego
            // 
            this.Button_savego.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_savego.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_savego.Appearance.Options.UseFont = true;
            this.Button_savego.Appearance.Options.UseForeColor = true;
            this.Button_savego.Location = new System.Drawing.Point(529, 553);
            this.Button_savego.Name = "Button_savego";
            this.Button_savego.Size = new System.Drawing.Size(139, 25);
            this.Button_savego.TabIndex = 18;
            this.Button_savego.Text = "저장후추가";
            this.Button_savego.Click += new System.EventHandler(this.Button_savego_Click);
            // 
            // panel15
            // 
            this.panel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel15.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel15.Appearance.Options.UseBackColor = true;
            this.panel15.Controls.Add(this.dateTimePicker1);
            this.panel15.Controls.Add(this.label2);
            this.panel15.Controls.Add(this.label5);
            this.panel15.Controls.Add(this.Combobox_bamount);
            this.panel15.Controls.Add(this.label40);
            this.panel15.Controls.Add(this.Textbox_baamount);
            this.panel15.Location = new System.Drawing.Point(5, 25);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(824, 40);
            this.panel15.TabIndex = 170;
            // 
            // label47
            // 
            this.label47.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label47.Location = new System.Drawing.Point(11, 10);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(6, 8);
            this.label47.TabIndex = 191;
            this.label47.Text = "■";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(20, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 14);
            this.label21.TabIndex = 190;
            this.label21.Text = "기본정보";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Controls.Add(this.webBrowser);
            this.panel2.Controls.Add(this.Listbox_office);
            this.panel2.Controls.Add(this.Textbox_email);
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Controls.Add(this.Button_zipsearch);
            this.panel2.Controls.Add(this.Textbox_office);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.Textbox_add1);
            this.panel2.Controls.Add(this.Textbox_tel);
            this.panel2.Controls.Add(this.Label_tel);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Textbox_option2);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.Textbox_option1);
            this.panel2.Controls.Add(this.Button_1_search);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.Textbox_name);
            this.panel2.Controls.Add(this.Textbox_number);
            this.panel2.Controls.Add(this.Textbox_add2);
            this.panel2.Location = new System.Drawing.Point(5, 90);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(824, 139);
            this.panel2.TabIndex = 170;
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(612, 119);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(41, 20);
            this.webBrowser.TabIndex = 37;
            this.webBrowser.Visible = false;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // Textbox_email
            // 
            this.Textbox_email.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_email.Location = new System.Drawing.Point(164, 110);
            this.Textbox_email.Name = "Textbox_email";
            this.Textbox_email.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_email.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_email.Properties.Appearance.Options.UseFont = true;
            this.Textbox_email.Properties.MaxLength = 30;
            this.Textbox_email.Size = new System.Drawing.Size(212, 20);
            this.Textbox_email.TabIndex = 35;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(11, 113);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 12);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "E-MAIL:";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label1.Location = new System.Drawing.Point(11, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(6, 8);
            this.label1.TabIndex = 194;
            this.label1.Text = "■";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 14);
            this.label3.TabIndex = 193;
            this.label3.Text = "공급받는자";
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label8.Location = new System.Drawing.Point(11, 243);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(6, 8);
            this.label8.TabIndex = 196;
            this.label8.Text = "■";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(21, 241);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 14);
            this.label10.TabIndex = 195;
            this.label10.Text = "상품추가";
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.Appearance.Options.UseBackColor = true;
            this.panel5.Controls.Add(this.spinTotalNrightPrice);
            this.panel5.Controls.Add(this.spinRightPrice);
            this.panel5.Controls.Add(this.spinNrightPrice);
            this.panel5.Controls.Add(this.labelControl3);
            this.panel5.Controls.Add(this.labelControl4);
            this.panel5.Controls.Add(this.labelControl5);
            this.panel5.Controls.Add(this.labelControl1);
            this.panel5.Controls.Add(this.Textbox_amount);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.Textbox_bsupply_price);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.Textbox_bproduct_price);
            this.panel5.Location = new System.Drawing.Point(5, 467);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(824, 60);
            this.panel5.TabIndex = 170;
            // 
            // spinTotalNrightPrice
            // 
            this.spinTotalNrightPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTotalNrightPrice.Location = new System.Drawing.Point(676, 38);
            this.spinTotalNrightPrice.Name = "spinTotalNrightPrice";
            this.spinTotalNrightPrice.Properties.Appearance.Options.UseFont = true;
            this.spinTotalNrightPrice.Properties.AppearanceFocused.Options.UseFont = true;
            this.spinTotalNrightPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTotalNrightPrice.Properties.DisplayFormat.FormatString = "n0";
            this.spinTotalNrightPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTotalNrightPrice.Size = new System.Drawing.Size(124, 20);
            this.spinTotalNrightPrice.TabIndex = 113;
            // 
            // spinRightPrice
            // 
            this.spinRightPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRightPrice.Location = new System.Drawing.Point(510, 38);
            this.spinRightPrice.Name = "spinRightPrice";
            this.spinRightPrice.Properties.Appearance.Options.UseFont = true;
            this.spinRightPrice.Properties.AppearanceFocused.Options.UseFont = true;
            this.spinRightPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRightPrice.Properties.DisplayFormat.FormatString = "n0";
            this.spinRightPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinRightPrice.Size = new System.Drawing.Size(116, 20);
            this.spinRightPrice.TabIndex = 112;
            this.spinRightPrice.EditValueChanged += new System.EventHandler(this.spinNrightPrice_EditValueChanged);
            // 
            // spinNrightPrice
            // 
            this.spinNrightPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinNrightPrice.Location = new System.Drawing.Point(347, 37);
            this.spinNrightPrice.Name = "spinNrightPrice";
            this.spinNrightPrice.Properties.Appearance.Options.UseFont = true;
            this.spinNrightPrice.Properties.AppearanceFocused.Options.UseFont = true;
            this.spinNrightPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinNrightPrice.Properties.DisplayFormat.FormatString = "n0";
            this.spinNrightPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinNrightPrice.Size = new System.Drawing.Size(121, 20);
            this.spinNrightPrice.TabIndex = 111;
            this.spinNrightPrice.EditValueChanged += new System.EventHandler(this.spinNrightPrice_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(510, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(133, 31);
            this.labelControl3.TabIndex = 110;
            this.labelControl3.Text = "입금액 :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(347, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(141, 28);
            this.labelControl4.TabIndex = 108;
            this.labelControl4.Text = "전미수잔액 :";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(676, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(133, 34);
            this.labelControl5.TabIndex = 109;
            this.labelControl5.Text = "총미수잔액 :";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(127, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 14);
            this.labelControl1.TabIndex = 106;
            this.labelControl1.Text = "세액 :";
            // 
            // Textbox_amount
            // 
            this.Textbox_amount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textbox_amount.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Textbox_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_amount.Location = new System.Drawing.Point(127, 41);
            this.Textbox_amount.LookAndFeel.SkinName = "VS2010";
            this.Textbox_amount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Textbox_amount.Name = "Textbox_amount";
            this.Textbox_amount.Size = new System.Drawing.Size(7, 14);
            this.Textbox_amount.TabIndex = 107;
            this.Textbox_amount.Text = "0";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.Appearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.label11.Location = new System.Drawing.Point(11, 453);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(6, 8);
            this.label11.TabIndex = 199;
            this.label11.Text = "■";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.Location = new System.Drawing.Point(21, 451);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 14);
            this.label12.TabIndex = 198;
            this.label12.Text = "금액정보";
            // 
            // Label_product
            // 
            this.Label_product.Location = new System.Drawing.Point(141, 241);
            this.Label_product.Name = "Label_product";
            this.Label_product.Size = new System.Drawing.Size(25, 14);
            this.Label_product.TabIndex = 211;
            this.Label_product.Text = "( 0 )";
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(144, 107);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 56);
            this.Panel_wait.TabIndex = 212;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // Link_print2
            // 
            this.Link_print2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Link_print2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Link_print2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Link_print2.Appearance.Options.UseFont = true;
            this.Link_print2.Appearance.Options.UseForeColor = true;
            this.Link_print2.Location = new System.Drawing.Point(603, 2);
            this.Link_print2.Name = "Link_print2";
            this.Link_print2.Size = new System.Drawing.Size(110, 20);
            this.Link_print2.TabIndex = 214;
            this.Link_print2.Text = "전장출력";
            this.Link_print2.Click += new System.EventHandler(this.Link_print2_Click);
            // 
            // Link_print1
            // 
            this.Link_print1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Link_print1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Link_print1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Link_print1.Appearance.Options.UseFont = true;
            this.Link_print1.Appearance.Options.UseForeColor = true;
            this.Link_print1.Location = new System.Drawing.Point(486, 2);
            this.Link_print1.Name = "Link_print1";
            this.Link_print1.Size = new System.Drawing.Size(110, 20);
            this.Link_print1.TabIndex = 213;
            this.Link_print1.Text = "출력하기";
            this.Link_print1.Click += new System.EventHandler(this.Link_print_Click);
            // 
            // Link_memo
            // 
            this.Link_memo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Link_memo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Link_memo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Link_memo.Appearance.Options.UseFont = true;
            this.Link_memo.Appearance.Options.UseForeColor = true;
            this.Link_memo.Location = new System.Drawing.Point(719, 2);
            this.Link_memo.Name = "Link_memo";
            this.Link_memo.Size = new System.Drawing.Size(110, 20);
            this.Link_memo.TabIndex = 215;
            this.Link_memo.Text = "메모사항";
            this.Link_memo.Click += new System.EventHandler(this.Link_memo_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton2.Appearance.Options.UseForeColor = true;
            this.simpleButton2.Location = new System.Drawing.Point(759, 239);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(70, 20);
            this.simpleButton2.TabIndex = 218;
            this.simpleButton2.Text = "삭제";
            this.simpleButton2.Click += new System.EventHandler(this.Link_del_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton3.Appearance.Options.UseForeColor = true;
            this.simpleButton3.Location = new System.Drawing.Point(683, 239);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(70, 20);
            this.simpleButton3.TabIndex = 217;
            this.simpleButton3.Text = "수정";
            this.simpleButton3.Click += new System.EventHandler(this.Link_fix_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton4.Appearance.Options.UseForeColor = true;
            this.simpleButton4.Location = new System.Drawing.Point(607, 239);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(70, 20);
            this.simpleButton4.TabIndex = 216;
            this.simpleButton4.Text = "추가";
            this.simpleButton4.Click += new System.EventHandler(this.Link_add_Click);
            // 
            // gridMain
            // 
            this.gridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMain.ContextMenuStrip = this.Contexmenu_product;
            this.gridMain.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridMain.Location = new System.Drawing.Point(5, 261);
            this.gridMain.LookAndFeel.SkinName = "VS2010";
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(826, 182);
            this.gridMain.TabIndex = 219;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMain});
            this.gridMain.DoubleClick += new System.EventHandler(this.Link_fix_Click);
            // 
            // Contexmenu_product
            // 
            this.Contexmenu_product.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Contexmenu_product.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.새로운상품추가ToolStripMenuItem,
            this.선택된상품변경ToolStripMenuItem,
            this.선택된상품삭제ToolStripMenuItem});
            this.Contexmenu_product.Name = "Contexmenu_product";
            this.Contexmenu_product.Size = new System.Drawing.Size(153, 70);
            // 
            // 새로운상품추가ToolStripMenuItem
            // 
            this.새로운상품추가ToolStripMenuItem.Name = "새로운상품추가ToolStripMenuItem";
            this.새로운상품추가ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.새로운상품추가ToolStripMenuItem.Text = "새로운 상품 추가";
            this.새로운상품추가ToolStripMenuItem.Click += new System.EventHandler(this.Link_add_Click);
            // 
            // 선택된상품변경ToolStripMenuItem
            // 
            this.선택된상품변경ToolStripMenuItem.Name = "선택된상품변경ToolStripMenuItem";
            this.선택된상품변경ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.선택된상품변경ToolStripMenuItem.Text = "선택된 상품 변경";
            this.선택된상품변경ToolStripMenuItem.Click += new System.EventHandler(this.Link_fix_Click);
            // 
            // 선택된상품삭제ToolStripMenuItem
            // 
            this.선택된상품삭제ToolStripMenuItem.Name = "선택된상품삭제ToolStripMenuItem";
            this.선택된상품삭제ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.선택된상품삭제ToolStripMenuItem.Text = "선택된 상품 삭제";
            this.선택된상품삭제ToolStripMenuItem.Click += new System.EventHandler(this.Link_del_Click);
            // 
            // gviewMain
            // 
            this.gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNumber,
            this.columnUser,
            this.columnTrade,
            this.columnMemo,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.columnPnum,
            this.gColumnMemo});
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsBehavior.Editable = false;
            this.gviewMain.OptionsMenu.EnableColumnMenu = false;
            this.gviewMain.OptionsMenu.EnableFooterMenu = false;
            this.gviewMain.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gviewMain.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gviewMain.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gviewMain.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gviewMain.OptionsMenu.ShowSplitItem = false;
            this.gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gviewMain_CustomColumnDisplayText);
            // 
            // columnNumber
            // 
            this.columnNumber.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnNumber.AppearanceCell.Options.UseForeColor = true;
            this.columnNumber.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnNumber.AppearanceHeader.Options.UseForeColor = true;
            this.columnNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.columnNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnNumber.Caption = "번호";
            this.columnNumber.FieldName = "num";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsColumn.AllowEdit = false;
            this.columnNumber.OptionsColumn.AllowFocus = false;
            this.columnNumber.OptionsFilter.AllowAutoFilter = false;
            this.columnNumber.OptionsFilter.AllowFilter = false;
            this.columnNumber.Visible = true;
            this.columnNumber.VisibleIndex = 0;
            this.columnNumber.Width = 43;
            // 
            // columnUser
            // 
            this.columnUser.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnUser.AppearanceCell.Options.UseForeColor = true;
            this.columnUser.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnUser.AppearanceHeader.Options.UseForeColor = true;
            this.columnUser.AppearanceHeader.Options.UseTextOptions = true;
            this.columnUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnUser.Caption = "상품명";
            this.columnUser.FieldName = "pname";
            this.columnUser.Name = "columnUser";
            this.columnUser.OptionsColumn.AllowEdit = false;
            this.columnUser.OptionsColumn.AllowFocus = false;
            this.columnUser.OptionsFilter.AllowAutoFilter = false;
            this.columnUser.OptionsFilter.AllowFilter = false;
            this.columnUser.Visible = true;
            this.columnUser.VisibleIndex = 1;
            this.columnUser.Width = 79;
            // 
            // columnTrade
            // 
            this.columnTrade.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnTrade.AppearanceCell.Options.UseForeColor = true;
            this.columnTrade.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnTrade.AppearanceHeader.Options.UseForeColor = true;
            this.columnTrade.AppearanceHeader.Options.UseTextOptions = true;
            this.columnTrade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnTrade.Caption = "규격";
            this.columnTrade.FieldName = "pstandard";
            this.columnTrade.Name = "columnTrade";
            this.columnTrade.OptionsColumn.AllowEdit = false;
            this.columnTrade.OptionsColumn.AllowFocus = false;
            this.columnTrade.OptionsFilter.AllowAutoFilter = false;
            this.columnTrade.OptionsFilter.AllowFilter = false;
            this.columnTrade.Visible = true;
            this.columnTrade.VisibleIndex = 2;
            this.columnTrade.Width = 79;
            // 
            // columnMemo
            // 
            this.columnMemo.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnMemo.AppearanceCell.Options.UseForeColor = true;
            this.columnMemo.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnMemo.AppearanceHeader.Options.UseForeColor = true;
            this.columnMemo.AppearanceHeader.Options.UseTextOptions = true;
            this.columnMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnMemo.Caption = "단위";
            this.columnMemo.FieldName = "punit";
            this.columnMemo.Name = "columnMemo";
            this.columnMemo.OptionsColumn.AllowEdit = false;
            this.columnMemo.OptionsColumn.AllowFocus = false;
            this.columnMemo.OptionsFilter.AllowAutoFilter = false;
            this.columnMemo.OptionsFilter.AllowFilter = false;
            this.columnMemo.Visible = true;
            this.columnMemo.VisibleIndex = 3;
            this.columnMemo.Width = 39;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "수량";
            this.gridColumn1.FieldName = "unit";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 55;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "단가";
            this.gridColumn2.FieldName = "stock_price";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 63;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "공급가액";
            this.gridColumn3.FieldName = "supply_price";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            this.gridColumn3.Width = 79;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "부가세액";
            this.gridColumn4.FieldName = "tax_price";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            this.gridColumn4.Width = 63;
            // 
            // columnPnum
            // 
            this.columnPnum.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnPnum.AppearanceCell.Options.UseForeColor = true;
            this.columnPnum.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnPnum.AppearanceHeader.Options.UseForeColor = true;
            this.columnPnum.Caption = "pnum";
            this.columnPnum.FieldName = "pnum";
            this.columnPnum.Name = "columnPnum";
            // 
            // gColumnMemo
            // 
            this.gColumnMemo.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gColumnMemo.AppearanceCell.Options.UseForeColor = true;
            this.gColumnMemo.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gColumnMemo.AppearanceHeader.Options.UseForeColor = true;
            this.gColumnMemo.AppearanceHeader.Options.UseTextOptions = true;
            this.gColumnMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gColumnMemo.Caption = "메모";
            this.gColumnMemo.FieldName = "memo";
            this.gColumnMemo.Name = "gColumnMemo";
            this.gColumnMemo.OptionsColumn.AllowEdit = false;
            this.gColumnMemo.OptionsColumn.AllowFocus = false;
            this.gColumnMemo.Visible = true;
            this.gColumnMemo.VisibleIndex = 8;
            // 
            // INPUTTAX
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(836, 590);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.Link_memo);
            this.Controls.Add(this.Link_print2);
            this.Controls.Add(this.Link_print1);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.Label_product);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.Button_savego);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.gridMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTTAX";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "세금계산서 작성";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTTAX_Closing);
            this.Load += new System.EventHandler(this.INPUTTAX_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTTAX_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_add1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_add2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel15)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalNrightPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRightPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNrightPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.Contexmenu_product.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        #region 폼 로딩
        //폼 로딩시 처리
        private void INPUTTAX_Load(object sender, EventArgs e)
        {
            // The original title is taken as the lookup key before it is replaced;
            // Convert_Language also reads this.Text, so it runs while the title is still
            // untranslated and both use the same key.
            string key = this.Text;
            string file_name = this.Name.ToString();
            string f_type = "1";
            string l_type = "1";
            Convert_Language(this);
            Convert_Context_Language(Contexmenu_product);
            this.Text = clsCommon.Language_Get(f_type, l_type, key, file_name, this.Name);
            // The memo column caption comes from Dbconn rather than from the designer, replacing
            // any caption Convert_Language set on it.
            gColumnMemo.Caption = Dbconn.LoadMemoColumnName();
        }
        #endregion

        //설정 수정시 전체 형태 구성
        public void update_office_setting(Int64 num)
        {
            // Loads an existing record's header into the controls. Mode 4 reads the trade tables
            // and also fetches the memo fields and t_num and b_num, while the other modes read the
            // tax tables.
            try
            {
                // Storing the key first means a later save updates this record instead of
                // inserting a new one, even if the reads below fail.
                keyindex = num;
                if (d_type < 4)
                    load_data = Dbconn.tax_load_office(num);
                else if(d_type == 4)
                {
                    string[] tt = Dbconn.tran_load3(num);
                    b_num = tt[0];
                    t_num = tt[1];
                    one_memo = tt[2];
                    memo = Dbconn.tran_load_addinfo(num);
                    load_data = Dbconn.tran_load_office(num);
                    Textbox_email.Text = load_data[11];
                }
                else
                    load_data = Dbconn.tax_load_office(num);

                dateTimePicker1.DateTime = Convert.ToDateTime(load_data[0]);
                // Changing the selection fires Combobox_bamount_SelectedIndexChanged, which resets
                // the rate text to "10" or "0" and recalculates any lines already loaded.
                Combobox_bamount.SelectedIndex = Convert.ToInt32(load_data[2]);
                Textbox_office.Text = load_data[3];
                Textbox_name.Text = load_data[4];
                Textbox_number.Text = load_data[5];
                Textbox_add1.Text = load_data[6];
                Textbox_add2.Text = load_data[7];
                Textbox_option1.Text = load_data[8];
                Textbox_option2.Text = load_data[9];
                Textbox_tel.Text = load_data[10];

                Textbox_email.Text = load_data[11];

                // Each balance is converted in its own try, so a non-numeric or missing value
                // leaves that spinner unchanged without skipping the others.
                try
                {
                    // Setting the previous-balance and payment spinners fires fill_money, which
                    // recomputes the total balance. The total is assigned last below, so the
                    // stored total is the value that stays.
                    spinNrightPrice.Value = Convert.ToDecimal(load_data[12]);
                }
                catch { }
                try
                {
                    spinRightPrice.Value = Convert.ToDecimal(load_data[13]);
                }
                catch { }
                try
                {
                    spinTotalNrightPrice.Value = Convert.ToDecimal(load_data[14]);
                }
                catch { }
                

            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            // Runs whether or not the load succeeded, so the print buttons are enabled for any
            // record opened through this method.
            Link_print1.Enabled = true;
            Link_print2.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the line list from stored rows of record num. Each row goes through List_add,
        /// which uses whatever VAT option the combo box holds at that moment, so the header should
        /// already have been loaded by update_office_setting.
        /// </summary>
        public void update_product_setting(Int64 num)
        {
            try
            {
                DataTable dt = new DataTable("product");
                dt = Dbconn.tran_load_product(num);
                keyindex = num;
                if (dt.Columns.Count != 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        DataRow newrow = Dt_product.NewRow();
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            newrow[j] = row[j];
                        }
                        // Stored columns map to List_add's parameters as p_unit to quantity and
                        // p_stock to price. Supply and tax are recomputed, except for a 제비용 row
                        // with zero quantity and price, which keeps its stored p_price and p_tax.
                        List_add(row["p_name"].ToString(), row["p_standard"].ToString(), row["p_unit"].ToString(), row["p_stock"].ToString(), row["p_punit"].ToString(), row["p_code"].ToString(), row["memos"].ToString(), row["p_price"].ToString(), row["p_tax"].ToString()); 
                    }
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //거래처 등록, 변경
        public void insert_office_setting(Int64 num)
        {
            // Fills the counterparty fields from tax_all_office for id num and records it as the
            // chosen counterparty. The phone and e-mail boxes are not touched.
            try
            {
                string[] tt = Dbconn.tax_all_office(num);
                o_num = num.ToString();
                o_name = tt[0];
                Textbox_office.Text = tt[0];
                Textbox_name.Text = tt[1];
                Textbox_number.Text = tt[2];
                Textbox_add1.Text = tt[3];
                Textbox_add2.Text = tt[4];
                Textbox_option1.Text = tt[5];
                Textbox_option2.Text = tt[6];
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        private void Button_zipsearch_Click(object sender, EventArgs e)
        {
            // Only starts navigation in the hidden browser; the address fields are filled later in
            // webBrowser_DocumentCompleted, once a page ending in /zipcode2.php has loaded.
            webBrowser.Navigate(Dbconn.strHomepage + "zipcode.html");
        }

        //거래처 조회
        private void Button_1_search_Click(object sender, EventArgs e)
        {
            // Opens the counterparty search with an empty filter; modes below 5 search kind "OF2"
            // and the rest "OF1". On OK with a selection the record is loaded the same way as from
            // the autocomplete list.
            try
            {
                MULTISEARCH Search;
                if (d_type < 5)
                    Search = new MULTISEARCH("OF2", "", Dbconn);
                else
                    Search = new MULTISEARCH("OF1", "", Dbconn);
                Search.ShowDialog(this);
                if (Search.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    if (Search.select_num != "")
                    {
                        Textbox_office.Text = Search.selectname;
                        load_office_data(Convert.ToInt32(Search.select_num));
                        o_num = Search.select_num;
                    }
                }
                Search.Dispose();
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //리스트뷰에 상품을 추가
        public void List_add(string pname, string pstandard, string unit, string price, string punit, string pcode, string memo, string supply_price = "0", string tax_price = "0")
        {
            // Priced before the try, so a non-numeric price or quantity throws out of List_add
            // itself. Example: price "1000", quantity "3" gives "3000"; with option 0 and rate 10,
            // supply is "3000" and tax "300".
            string[] tax = tax_calculate((System.Convert.ToDouble(price) * System.Convert.ToDouble(unit)).ToString());
            try
            {
                DataRow row = Dt_product.NewRow();
                // The line number is the row's 1-based position when it is added; delete_product
                // does not renumber, so later rows keep their old numbers after a deletion.
                row["num"] = Dt_product.Rows.Count + 1;
                row["pnum"] = p_num;
                row["pname"] = pname;
                row["pstandard"] = pstandard;
                row["unit"] = unit;
                row["punit"] = punit;
                row["stock_price"] = price;
                row["pcode"] = pcode;
                // A 제비용 line with zero quantity and zero price takes the supply and tax given by
                // the caller instead of the computed ones, which would both be 0.
                if (pname == "제비용" && Convert.ToDouble(unit) == 0 && Convert.ToDouble(price) == 0)
                {
                    row["supply_price"] = supply_price;
                    row["tax_price"] = tax_price;
                }
                else
                {
                    // Stored as unrounded double text; rounding and commas are applied only for
                    // display by gviewMain_CustomColumnDisplayText.
                    row["supply_price"] = tax[0];
                    row["tax_price"] = tax[1];
                }
                
                row["memo"] = memo;
                Dt_product.Rows.Add(row);
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }

            if (Dt_product.Rows.Count != 0)
            {
                gviewMain.Focus();
                gviewMain.SelectRow(Dt_product.Rows.Count - 1);
            }

            // Rebinding the same table refreshes the grid, so fill_money, which reads the grid's
            // display text, sees the new row.
            gridMain.DataSource = Dt_product;

            fill_money();
            form_exit = false;
        }

        //상품 변경
        public void List_update(int number, string pname, string pstandard, string unit, string price, string punit, string pcode, string memo)
        {
            // Replaces the line at data-source index number with new values and recomputes its
            // supply and tax with no special case for any product name. fix_product passes this
            // index to the dialog as data[0].
            try
            {
                string[] tax = tax_calculate((System.Convert.ToDouble(price) * System.Convert.ToDouble(unit)).ToString());

                try
                {
                    // An index outside the table throws here and is logged, but the grid is still
                    // rebound and the totals refreshed with the table unchanged.
                    DataRow row = Dt_product.Rows[number];
                    row["pnum"] = p_num;
                    row["pname"] = pname;
                    row["pstandard"] = pstandard;
                    row["unit"] = unit;
                    row["punit"] = punit;
                    row["stock_price"] = price;
                    row["pcode"] = pcode;
                    row["supply_price"] = tax[0];
                    row["tax_price"] = tax[1];
                    row["memo"] = memo;
                }
                catch (System.Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }

                gridMain.DataSource = Dt_product;

                form_exit = false;
                fill_money();
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// The argument is not used. Disabling label3 makes Enter in the VAT rate box save the form
        /// instead of moving to the counterparty name.
        /// </summary>
        public void setting(string num)
        {
            this.label3.Enabled = false;
        }
 
        //거래처의 정보를 텍스트박스에 로드
        public void load_office_data(int number)
        {
            // Loads counterparty number into the text boxes from Db_office_load by fixed position:
            // 1 name, 4 representative, 5 phone, 6 registration number, 9 e-mail, 11 and 12
            // address, 14 and 15 the two option fields.
            o_num = number.ToString();
            string[] id = Dbconn.Db_office_load(number);
            Textbox_number.Text = id[6];
            Textbox_office.Text = id[1];
            o_name = id[1];
            Textbox_name.Text = id[4];
            Textbox_add1.Text = id[11];
            Textbox_add2.Text = id[12];
            Textbox_option1.Text = id[14];
            Textbox_option2.Text = id[15];
            Textbox_tel.Text = id[5];
            Textbox_email.Text = id[9];
        }

        //전역변수에 데이터 로드
        private void Fill_office_data()
        {
            // Fetches the print party data for o_num; print_go reads row 0 of this table for the
            // supplier columns and, when a counterparty is chosen, for the customer columns.
            dt_users1 = Dbconn.Crystal_member(o_num, 0, true);
        }

        #region 버튼 저장 - 저장
        /// <summary>
        /// If db_save fails, the form stays open with the edits. Otherwise form_exit is set to
        /// true, so the form closes without the unsaved-changes prompt.
        /// </summary>
        private void Button_save_Click(object sender, EventArgs e)
        {
            // db_save reports failure only through save_failed, so the flag is checked right after
            // the call.
            db_save();
            if (save_failed)
            {
                MessageBox.Show("저장하지 못했습니다.", Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            keyindex = Dbconn.keyindex;
            form_exit = true;
            this.Close();
        }
        #endregion

        //db에 데이터 저장
        private void db_save()
        {
            // Cleared before each attempt, so a failure from an earlier save does not block this
            // one.
            save_failed = false;
            try
            {
                db_save_tran();
                // Runs even when db_save_tran has caught a failure, because that method handles
                // its own exceptions and returns normally.
                keyindex = Dbconn.keyindex;
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //거래명세표와 거래처, 상품 저장
        private void db_save_tran()
        {
            try
            {
                // A new record is inserted first, and the key returned by tran_add then links the
                // counterparty row and every line row. The date is sent as the first ten
                // characters of the universal sortable format, the year-month-day part.
                if (keyindex == -1)
                {
                    // The total labels show text with commas, so decom and Dbconn.decom strip
                    // those before the amounts are sent.
                    keyindex = Dbconn.tran_add(keyindex, d_type, o_num, decom(Textbox_bproduct_price.Text), Combobox_bamount.SelectedIndex, Textbox_baamount.Text, dateTimePicker1.DateTime.ToString("u").Substring(0, 10), one_memo, memo, Dbconn.decom(Textbox_bsupply_price.Text), Dbconn.decom(Textbox_amount.Text), Convert.ToString(spinNrightPrice.Value), Convert.ToString(spinRightPrice.Value), Convert.ToString(spinTotalNrightPrice.Value), "", "0");
                    Dbconn.tran_office_add(Textbox_number.Text, Textbox_office.Text, Textbox_name.Text, Textbox_add1.Text, Textbox_add2.Text, Textbox_option1.Text, Textbox_option2.Text, Textbox_tel.Text, Textbox_email.Text, keyindex.ToString());
                }
                else
                {
                    Dbconn.tran_update(keyindex, d_type, o_num, decom(Textbox_bproduct_price.Text), Combobox_bamount.SelectedIndex, Textbox_baamount.Text, dateTimePicker1.DateTime.ToString("u").Substring(0, 10), one_memo, memo, Dbconn.decom(Textbox_bsupply_price.Text), Dbconn.decom(Textbox_amount.Text), Convert.ToString(spinNrightPrice.Value), Convert.ToString(spinRightPrice.Value), Convert.ToString(spinTotalNrightPrice.Value), t_num, b_num);
                    Dbconn.tran_office_update(Textbox_number.Text, Textbox_office.Text, Textbox_name.Text, Textbox_add1.Text, Textbox_add2.Text, Textbox_option1.Text, Textbox_option2.Text, Textbox_tel.Text, Textbox_email.Text, keyindex.ToString());
                    // For an existing record all stored lines are deleted, and the loop below adds
                    // back every row of Dt_product, so the stored lines match the grid in content
                    // and order.
                    Dbconn.tran_product_del(keyindex);
                }

                for (int i = 0; i < Dt_product.Rows.Count; i++)
                {
                    DataRow data = Dt_product.Rows[i];
                    // Each row is written in the order it appears in Dt_product, with the same
                    // text values, against the record key just obtained or loaded.
                    Dbconn.tran_product_add(data["pname"].ToString(), data["pstandard"].ToString(), data["unit"].ToString(), data["stock_price"].ToString(), data["supply_price"].ToString(), data["tax_price"].ToString(), data["punit"].ToString(), data["pcode"].ToString(), keyindex.ToString(), data["memo"].ToString());
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from the insert, the update or any line write marks the save
                // failed; rows written before the exception are not removed here.
                save_failed = true;
                Dbconn.exception(ex.ToString());
            }
        }

        #region 인쇄 - 인쇄물 출력 처리

        /// <summary>
        /// Builds the report DataSet and prints it. The wait panel is shown first and hidden after
        /// the try, so it also closes when building or printing fails.
        /// </summary>
        private void print_go()
        {
            try
            {
                show_wait();
                Ds_data = new DataSet();
                dt_datas = new DataTable("datas");
                dt_checklist = new DataTable("checklist");
                dt_datas1 = new DataTable("datas1");
                dt_users1 = new DataTable("users1");
                dt_users = new DataTable("users");
                dt_other = new DataTable("other"); //기타 정보

                // Must run first: it creates dt_config and sets tax_count, preview and the digit
                // settings that make_datas and com read below.
                xml_load();
                // Replaces the empty dt_users1 created above with the Crystal_member result for
                // o_num.
                Fill_office_data();
                if (d_type < 4)
                {
                    // Modes below 4 use the Crystal_member table as is. When no counterparty is
                    // chosen, row 0's customer columns are overwritten with the text box contents,
                    // which needs that table to have a row.
                    dt_users = dt_users1;
                    if (o_num == "")
                    {
                        dt_users.Rows[0]["cnumber"] = Textbox_number.Text;
                        dt_users.Rows[0]["cnames"] = Textbox_office.Text;
                        dt_users.Rows[0]["cname"] = Textbox_name.Text;
                        dt_users.Rows[0]["caddress"] = Textbox_add1.Text + " " + Textbox_add2.Text;
                        dt_users.Rows[0]["coption1"] = Textbox_option1.Text;
                        dt_users.Rows[0]["coption2"] = Textbox_option2.Text;
                        dt_users.Rows[0]["cphone"] = Textbox_tel.Text;
                    }
                }
                else
                {
                    // Other modes build a fresh one-row table: supplier columns from
                    // Crystal_member, customer columns from it or from the text boxes, and a
                    // byte-array stamp column.
                    dt_users.Columns.Add("snumber");
                    dt_users.Columns.Add("snames");
                    dt_users.Columns.Add("sname");
                    dt_users.Columns.Add("sphone");
                    dt_users.Columns.Add("saddress");
                    dt_users.Columns.Add("soption1");
                    dt_users.Columns.Add("soption2");
                    dt_users.Columns.Add("cnumber");
                    dt_users.Columns.Add("cnames");
                    dt_users.Columns.Add("cname");
                    dt_users.Columns.Add("cphone");
                    dt_users.Columns.Add("caddress");
                    dt_users.Columns.Add("coption1");
                    dt_users.Columns.Add("coption2");

                    dt_users.Columns.Add("sfax");
                    dt_users.Columns.Add("office");
                    dt_users.Columns.Add("stamp", Type.GetType("System.Byte[]"));
                    dt_users.Columns.Add("memos");
                    
                    DataRow row = dt_users.NewRow();

                    if (o_num == "")
                    {
                        row["cnumber"] = Textbox_number.Text;
                        row["cnames"] = Textbox_office.Text;
                        row["cname"] = Textbox_name.Text;
                        row["cphone"] = Textbox_tel.Text;
                        row["caddress"] = Textbox_add1.Text + " " + Textbox_add2.Text;
                        row["coption1"] = Textbox_option1.Text;
                        row["coption2"] = Textbox_option2.Text;
                    }
                    else
                    {
                        // With a chosen counterparty, the customer block on paper comes from the
                        // database row, not from the text boxes, so unsaved edits to those boxes
                        // are not printed.
                        row["cnumber"] = dt_users1.Rows[0]["cnumber"];
                        row["cnames"] = dt_users1.Rows[0]["cnames"];
                        row["cname"] = dt_users1.Rows[0]["cname"];
                        row["cphone"] = dt_users1.Rows[0]["cphone"];
                        row["caddress"] = dt_users1.Rows[0]["caddress"];
                        row["coption1"] = dt_users1.Rows[0]["coption1"];
                        row["coption2"] = dt_users1.Rows[0]["coption2"];
                    }

                    row["snumber"] = dt_users1.Rows[0]["snumber"];
                    row["snames"] = dt_users1.Rows[0]["snames"];
                    row["sname"] = dt_users1.Rows[0]["sname"];
                    row["sphone"] = dt_users1.Rows[0]["sphone"];
                    row["saddress"] = dt_users1.Rows[0]["saddress"];
                    row["soption1"] = dt_users1.Rows[0]["soption1"];
                    row["soption2"] = dt_users1.Rows[0]["soption2"];
                    row["sfax"] = "";
                    row["office"] = "";

                    row["memos"] = dt_users1.Rows[0]["memos"];
                    // The stamp image is copied for every mode except 6 and 7, where the column
                    // stays empty.
                    if (d_type != 7 && d_type != 6)
                        row["stamp"] = dt_users1.Rows[0]["stamp"];
           

                    dt_users.Rows.Add(row);
                }



                dt_other.Columns.Add("year");
                dt_other.Columns.Add("month");
                dt_other.Columns.Add("day");
                dt_other.Columns.Add("tran_number");
                dt_other.Columns.Add("tran_bremain");
                dt_other.Columns.Add("tran_remain");
                dt_other.Columns.Add("tax_check"); // 계산서 할 때만 true 설정합니다. (법인명 -> 상호 자동 변경)
                DataRow row1 = dt_other.NewRow();
                row1["year"] = dateTimePicker1.DateTime.Year;
                row1["month"] = dateTimePicker1.DateTime.Month;
                row1["day"] = dateTimePicker1.DateTime.Day;
                // The record number shown on paper is looked up from keyindex, so a record never
                // saved prints with whatever tran_check2 returns for -1.
                row1["tran_number"] = Dbconn.tran_check2(keyindex.ToString());
                double nright = 0;
                if (o_num != "")
                {
                    // The previous balance is computed only for a chosen counterparty, using the
                    // tranremain3 setting, and printed only when tranremain1 is "True"; otherwise
                    // the field is blank.
                    nright = Dbconn.tran_office_nright(o_num, dateTimePicker1.DateTime.ToString("u").Substring(0, 10), -1, dt_config.Rows[0]["tranremain3"].ToString());
                    if (dt_config.Rows[0]["tranremain1"].ToString() == "True")
                        row1["tran_bremain"] = com_clong(nright.ToString(), true);
                    else
                        row1["tran_bremain"] = "";
                }
                else
                    row1["tran_bremain"] = "";

                row1["tran_remain"] = "";

                row1["tax_check"] = "false";
                dt_other.Rows.Add(row1);

                #region 거래명세서 소계 배열

                // Holds one subtotal row per page break plus a final total, filled by make_datas
                // from the page size in tax_count.
                Dt_transub = new DataTable("tran_sub");
                Dt_transub.Columns.Add("all_supply");
                Dt_transub.Columns.Add("all_tax");
                Dt_transub.Columns.Add("all_total");
                Dt_transub.Columns.Add("sub_num");

                #endregion

                // make_datas fills dt_datas and Dt_transub from Dt_product and dt_config;
                // data1_fill adds the single totals row taken from the on-screen labels.
                make_datas();
                data1_fill();

                // The table names set at creation are what the report looks up; make_datas
                // recreates dt_datas, so the table added here is the one it built.
                Ds_data.Tables.Add(dt_users);
                Ds_data.Tables.Add(dt_datas);
                Ds_data.Tables.Add(dt_datas1);
                Ds_data.Tables.Add(dt_other);
                Ds_data.Tables.Add(dt_checklist);
                Ds_data.Tables.Add(Dt_transub);

                string file_name = "";
                // all_check picks between the two report layouts: true when printing came through
                // Link_print2_Click, false through Link_print_Click.
                if (all_check)
                    file_name = "거래명세표2";
                else
                    file_name = "거래명세표";

                // The print form is disposed after either path. With preview it shows modally and
                // the method waits until it closes.
                using (Print_tran print = new Print_tran())
                {
                    print.setting_basic(file_name, Ds_data);
                    print.user = "관리자";
                    if (preview)
                    {
                        print.ShowDialog();
                    }
                    else
                    {
                        print.Print_go();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            Panel_wait.Visible = false;
        }

        /// <summary>
        /// Builds one row in which every cell starts as an empty string. Only the three totals and
        /// the etc field are then filled, and the month_0 to tax_3 columns stay empty.
        /// </summary>
        void data1_fill()
        {
            try
            {
                dt_datas1.Columns.Add("sum_supply");
                dt_datas1.Columns.Add("sum_tex");
                dt_datas1.Columns.Add("tex_total");
                dt_datas1.Columns.Add("etc");

                dt_datas1.Columns.Add("month_0");
                dt_datas1.Columns.Add("day_0");
                dt_datas1.Columns.Add("product_0");
                dt_datas1.Columns.Add("unit_0");
                dt_datas1.Columns.Add("price_0");
                dt_datas1.Columns.Add("supply_0");
                dt_datas1.Columns.Add("tax_0");
                dt_datas1.Columns.Add("month_1");
                dt_datas1.Columns.Add("day_1");
                dt_datas1.Columns.Add("product_1");
                dt_datas1.Columns.Add("unit_1");
                dt_datas1.Columns.Add("price_1");
                dt_datas1.Columns.Add("supply_1");
                dt_datas1.Columns.Add("tax_1");
                dt_datas1.Columns.Add("month_2");
                dt_datas1.Columns.Add("day_2");
                dt_datas1.Columns.Add("product_2");
                dt_datas1.Columns.Add("unit_2");
                dt_datas1.Columns.Add("price_2");
                dt_datas1.Columns.Add("supply_2");
                dt_datas1.Columns.Add("tax_2");
                dt_datas1.Columns.Add("month_3");
                dt_datas1.Columns.Add("day_3");
                dt_datas1.Columns.Add("product_3");
                dt_datas1.Columns.Add("unit_3");
                dt_datas1.Columns.Add("price_3");
                dt_datas1.Columns.Add("supply_3");
                dt_datas1.Columns.Add("tax_3");
                DataRow row = dt_datas1.NewRow();
                for (int i = 0; i < dt_datas1.Columns.Count; i++)
                {
                    row[i] = "";
                }
                dt_datas1.Rows.Add(row);
                // Copies the labels' formatted text, commas included, so these totals match what
                // fill_money displays, not values recomputed from the rows.
                dt_datas1.Rows[0]["sum_supply"] = Textbox_bsupply_price.Text;
                dt_datas1.Rows[0]["sum_tex"] = Textbox_amount.Text;
                dt_datas1.Rows[0]["tex_total"] = Textbox_bproduct_price.Text;
                dt_datas1.Rows[0]["etc"] = "영수";
            }
            catch (System.Exception ex)
            {               
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Produces the printable line table: one row per product, an optional memo row, blank rows
        /// padding the last page, and page subtotals written into Dt_transub.
        /// </summary>
        void make_datas()
        {
            dt_datas = new DataTable("datas");
            dt_datas.Columns.Add("번호");
            dt_datas.Columns.Add("구분");
            dt_datas.Columns.Add("상품명");
            dt_datas.Columns.Add("규격");
            dt_datas.Columns.Add("상세규격");
            dt_datas.Columns.Add("단위");
            dt_datas.Columns.Add("수량");
            dt_datas.Columns.Add("단가");
            dt_datas.Columns.Add("공급가액");
            dt_datas.Columns.Add("세액");
            dt_datas.Columns.Add("메모");
            dt_datas.Columns.Add("제품코드");
            
            try
            {
                // Modes below 4, or an empty list, print a single blank row numbered 0 instead of
                // the product lines.
                if (d_type < 4 || Dt_product.Rows.Count == 0)
                {
                    DataRow row = dt_datas.NewRow();
                    for (int i = 0; i < dt_datas.Columns.Count; i++)
                    {
                        row[i] = "";
                    }
                    row[0] = 0;
                    dt_datas.Rows.Add(row);

                }
                else
                {
                    // The extra numbers column exists only when product lines are printed and
                    // keeps each line's 1-based order after the number column is overwritten
                    // below.
                    dt_datas.Columns.Add("numbers");

                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                    {
                        DataRow row = dt_datas.NewRow();

                        row["번호"] = Dt_product.Rows[i]["num"].ToString();
                        row["구분"] = "매출";
                        row["상품명"] = Dt_product.Rows[i]["pname"].ToString();
                        row["규격"] = Dt_product.Rows[i]["pstandard"].ToString();
                        row["상세규격"] = "";
                        row["단위"] = Dt_product.Rows[i]["punit"].ToString();

                        // Quantity and unit price follow the configured decimal places and
                        // rounding through com, while supply and tax are rounded to whole numbers
                        // with commas by com_clong.
                        row["수량"] = com(Dt_product.Rows[i]["unit"].ToString(), true, "unit");
                        row["단가"] = com(Dt_product.Rows[i]["stock_price"].ToString(), true, "price");

                        row["공급가액"] = com_clong(Dt_product.Rows[i]["supply_price"].ToString(), true);
                        row["세액"] = com_clong(Dt_product.Rows[i]["tax_price"].ToString(), true);
                        row["제품코드"] = Dt_product.Rows[i]["pcode"];
                        row["메모"] = Dt_product.Rows[i]["memo"];
                        row["numbers"] = i + 1;
                        dt_datas.Rows.Add(row);
                    }

                    // A non-empty one_memo adds one row carrying the memo in the 제품코드 column.
                    // Without it, the memo from the settings is added instead when tranmemocheck
                    // is "True".
                    if (one_memo != "" || dt_datas.Rows.Count == 0)
                    {
                        DataRow row = dt_datas.NewRow();
                        for (int i = 0; i < dt_datas.Columns.Count; i++)
                        {
                            row[i] = "";
                        }
                        row[0] = 0;
                        row["제품코드"] = one_memo;
                        dt_datas.Rows.Add(row);
                    }
                    else
                    {
                        if (dt_config.Rows[0]["tranmemocheck"].ToString() == "True")
                        {
                            // Unlike the other added rows this one is not pre-filled with empty
                            // strings, so its other cells stay null; the subtotal loop reads them
                            // through ToString and skips them.
                            DataRow row = dt_datas.NewRow();
                            row[0] = 0;
                            row["제품코드"] = dt_config.Rows[0]["tranmemo"];
                            dt_datas.Rows.Add(row);
                        }
                    }
                }

                #region 소계시작 위치 & 합계공급,세액 구하기

                if (dt_datas.Rows.Count != 0)
                {
                    double all_nosupply = 0;
                    double all_notax = 0;
                    int count = 0;
                    DataRow rowss;
                    // Every tax_count rows a subtotal row is emitted before row i is counted, so
                    // row i counts toward the next page. Example: 30 rows with tax_count 13 give
                    // subtotals at rows 13 and 26 plus the final one, numbered 0, 1 and 2.
                    for (int i = 0; i < dt_datas.Rows.Count; i++)
                    {
                        if (i != 0 && i % tax_count == 0)
                        {
                            // tranresult "2" prints blank subtotals; any other value prints the
                            // running sums, and only "0" resets them after each page. A missing
                            // settings file leaves it empty, so totals then carry across pages.
                            if (dt_config.Rows[0]["tranresult"].ToString() == "2") // 공백으로 인쇄
                            {
                                rowss = Dt_transub.NewRow();
                                rowss["all_supply"] = " ";
                                rowss["all_tax"] = " ";
                                rowss["all_total"] = " ";
                                rowss["sub_num"] = count;
                                Dt_transub.Rows.Add(rowss);
                            }
                            else // 이전 페이지 or 이월
                            {
                                rowss = Dt_transub.NewRow();
                                rowss["all_supply"] = com_clong(all_nosupply.ToString(), true);
                                // The per-page tax subtotal is shown only when trantax is "True",
                                // while the final total below always shows its tax.
                                if (dt_config.Rows[0]["trantax"].ToString() == "True")
                                    rowss["all_tax"] = com_clong(all_notax.ToString(), true);
                                else
                                    rowss["all_tax"] = "";
                                rowss["all_total"] = com_clong((all_nosupply + all_notax).ToString(), true);
                                rowss["sub_num"] = count;
                                Dt_transub.Rows.Add(rowss);

                                if (dt_config.Rows[0]["tranresult"].ToString() == "0")
                                {
                                    all_nosupply = 0;
                                    all_notax = 0;
                                }
                            }
                            count++;
                            if (dt_datas.Rows[i]["공급가액"].ToString() != "")
                            {
                                // A 할인액 line lowers the supply sum and a 카드수수료 line is left out of
                                // it, though its tax is still added. Blank padding and memo rows
                                // are skipped by the empty-string checks.
                                if (dt_datas.Rows[i]["상품명"].ToString() == "할인액")
                                    all_nosupply -= Convert.ToDouble(dt_datas.Rows[i]["공급가액"].ToString());
                                else if (dt_datas.Rows[i]["상품명"].ToString() != "카드수수료")
                                    all_nosupply += Convert.ToDouble(dt_datas.Rows[i]["공급가액"].ToString());
                            }
                            if (dt_datas.Rows[i]["세액"].ToString() != "") 
                                all_notax += Convert.ToDouble(dt_datas.Rows[i]["세액"].ToString());
                        }
                        else
                        {
                            if (dt_datas.Rows[i]["공급가액"].ToString() != "")
                            {
                                if (dt_datas.Rows[i]["상품명"].ToString() == "할인액")
                                    all_nosupply -= Convert.ToDouble(dt_datas.Rows[i]["공급가액"].ToString());
                                else if (dt_datas.Rows[i]["상품명"].ToString() != "카드수수료")
                                    all_nosupply += Convert.ToDouble(dt_datas.Rows[i]["공급가액"].ToString());
                            }
                            if (dt_datas.Rows[i]["세액"].ToString() != "")
                                all_notax += Convert.ToDouble(dt_datas.Rows[i]["세액"].ToString());
                        }
                    }
                    // 소계 합계 연산 

                    rowss = Dt_transub.NewRow();
                    rowss["all_supply"] = com_clong(all_nosupply.ToString(), true);
                    rowss["all_tax"] = com_clong(all_notax.ToString(), true);
                    rowss["all_total"] = com_clong((all_nosupply + all_notax).ToString(), true);
                    rowss["sub_num"] = count;
                    Dt_transub.Rows.Add(rowss);

                    // 자동으로 빈 페이지 채우기
                    if (dt_datas.Rows.Count % tax_count != 0)
                    {
                        int cc = 0, r1 = 0;
                        cc = dt_datas.Rows.Count % tax_count;
                        r1 = tax_count - cc;

                        if (r1 != 0)
                        {
                            for (int i = 0; i < r1; i++)
                            {
                                DataRow row = dt_datas.NewRow();
                                for (int j = 0; j < dt_datas.Columns.Count; j++)
                                {
                                    row[j] = "";
                                }
                                dt_datas.Rows.Add(row);
                            }
                        }
                    }
                }

                #endregion

                // The number column is overwritten with a page index for grouping the report: row
                // i gets i / 48 for the second layout, otherwise i / tax_count, so with 13 rows
                // per page row 14 gets 1.
                for (int i = 0; i < dt_datas.Rows.Count; i++)
                {
                    if (all_check)
                        dt_datas.Rows[i]["번호"] = Dbconn.ConvertInt64(i / 48);
                    else
                        dt_datas.Rows[i]["번호"] = Dbconn.ConvertInt64(i / tax_count);
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Reads probe.xml into the print checklist row, dt_config and several fields. Missing
        /// elements leave dt_config values as empty strings and leave the fields at their previous
        /// values.
        /// </summary>
        private void xml_load()
        {
            #region 인쇄 확인칸 체크
            DataRow row = dt_checklist.NewRow();
            dt_checklist.Columns.Add("check1");
            dt_checklist.Columns.Add("check2");
            dt_checklist.Columns.Add("check3");
            dt_checklist.Columns.Add("check4");
            dt_checklist.Columns.Add("check5");
            #endregion

            #region 설정 XML 불러와서 check
            // Its single row is created and added before the file is opened, so make_datas and
            // print_go always find row 0, even if the file is missing and only empty strings were
            // stored.
            dt_config = new DataTable("config");
            dt_config.Columns.Add("tranmemocheck");
            dt_config.Columns.Add("tranmemo");
            dt_config.Columns.Add("tranremain1");
            dt_config.Columns.Add("tranremain2");
            dt_config.Columns.Add("tranremain3");
            dt_config.Columns.Add("trantax"); // 명세표 인쇄시 ex) 세액합계: 표시용 설정
            dt_config.Columns.Add("tranresult"); // 0:이월 1:이전페이지 2:공백
            try
            {
                DataRow row2 = dt_config.NewRow();
                for (int i = 0; i < dt_config.Columns.Count; i++)
                {
                    row2[i] = "";
                }
                dt_config.Rows.Add(row2);
                // Reads the settings file from the program folder with a forward-only reader;
                // setting XmlResolver to null stops it from fetching external resources named in
                // the file.
                XmlTextReader textReader = new XmlTextReader(System.Windows.Forms.Application.StartupPath.ToString() + "\\probe.xml");
                textReader.XmlResolver = null;
                while (textReader.Read())
                {
                    if (textReader.NodeType == XmlNodeType.Element)
                    {
                        if (textReader.Name == "first")
                        {
                            // Each matching element is followed by one Read, which moves onto its
                            // text node, and Value then holds the setting text.
                            textReader.Read();
                            row["check1"] = textReader.Value;
                        }
                        else if (textReader.Name == "second")
                        {
                            textReader.Read();
                            row["check2"] = textReader.Value;
                        }
                        else if (textReader.Name == "third")
                        {
                            textReader.Read();
                            row["check3"] = textReader.Value;
                        }
                        else if (textReader.Name == "force")
                        {
                            textReader.Read();
                            row["check4"] = textReader.Value;
                        }
                        else if (textReader.Name == "fifth")
                        {
                            textReader.Read();
                            row["check5"] = textReader.Value;
                        }
                        else if (textReader.Name == "preview")
                        {
                            textReader.Read();
                            preview = Convert.ToBoolean(textReader.Value);
                        }
                        else if (textReader.Name == "search_lang")
                        {
                            textReader.Read();
                            lang = Convert.ToInt32(textReader.Value);
                        }
                        else if (textReader.Name == "tranmemocheck")
                        {
                            textReader.Read();
                            dt_config.Rows[0]["tranmemocheck"] = textReader.Value;
                        }
                        else if (textReader.Name == "tranmemo")
                        {
                            textReader.Read();
                            dt_config.Rows[0]["tranmemo"] = textReader.Value;
                            // Reading stops at the first tranmemo element, as it also does at
                            // tform below, so any setting placed after whichever of these comes
                            // first keeps its default.
                            break;
                        }
                        else if (textReader.Name == "tranremain1")
                        {
                            textReader.Read();
                            dt_config.Rows[0]["tranremain1"] = textReader.Value;
                        }
                        else if (textReader.Name == "tranremain2")
                        {
                            textReader.Read();
                            dt_config.Rows[0]["tranremain2"] = textReader.Value;
                        }
                        else if (textReader.Name == "tranremain3")
                        {
                            textReader.Read();
                            dt_config.Rows[0]["tranremain3"] = textReader.Value;
                        }
                        else if (textReader.Name == "trantax")
                        {
                            textReader.Read();
                            dt_config.Rows[0]["trantax"] = textReader.Value;
                        }
                        else if (textReader.Name == "tranresult")
                        {
                            textReader.Read();
                            // tranresult is kept only if num_check accepts it, which allows
                            // digits, one dot and a leading minus; empty or other text becomes
                            // "0", the page-resetting mode.
                            if (textReader.Value != "")
                            {
                                if (num_check(textReader.Value))
                                    dt_config.Rows[0]["tranresult"] = textReader.Value;
                                else
                                    dt_config.Rows[0]["tranresult"] = "0";
                            }
                            else
                                dt_config.Rows[0]["tranresult"] = "0";
                        }
                            //자릿수 지정
                        else if (textReader.Name == "dot_unit")
                        {
                            textReader.Read();
                            // A blank value keeps the current digit count. A non-numeric one
                            // throws, and the catch below then ends the whole scan, leaving the
                            // remaining settings unread.
                            if (textReader.Value.ToString().Trim() != "")
                                u_num = Convert.ToInt32(textReader.Value.ToString());
                        }
                        else if (textReader.Name == "dot_price")
                        {
                            textReader.Read();
                            if (textReader.Value.ToString().Trim() != "")
                                p_num = Convert.ToInt32(textReader.Value.ToString());
                        }
                        else if (textReader.Name == "dot_process_unit")
                        {
                            textReader.Read();
                            if (textReader.Value.ToString().Trim() != "")
                                u_pro = Convert.ToInt32(textReader.Value.ToString());
                        }
                        else if (textReader.Name == "dot_process_price")
                        {
                            textReader.Read();
                            if (textReader.Value.ToString().Trim() != "")
                                p_pro = Convert.ToInt32(textReader.Value.ToString());
                        }
                        else if (textReader.Name == "tform")
                        {
                            textReader.Read();
                            // Any tform value other than "0" switches to 12 rows per page. The
                            // line before setting it here is read only once per call, so a later
                            // call can lower it but never raise it back to 13.
                            if (textReader.Value != "0")
                            {
                                tax_count = 12;
                            }
                            break;
                        }
                    }
                }
                textReader.Close();
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            #endregion

            // Added after the catch, so the checklist table gets its single row even when the file
            // cannot be read.
            dt_checklist.Rows.Add(row);
        }
        #endregion

        #region TAX 연산
        /// <summary>
        /// Splits an amount into supply and tax for the current VAT option and returns {supply,
        /// tax} as unrounded double text. An option other than 0, 1 or 2 with a non-zero rate
        /// leaves both entries null.
        /// </summary>
        private string[] tax_calculate(string str)
        {
            string[] resault=new string[2];

            try
            {
                #region 부가체 목록 없으면 0으로 세팅
                // Option index 2 forces the rate to 0 before parsing, so the rate box cannot carry
                // a stale percent into that case.
                if (Combobox_bamount.SelectedIndex == 2)
                {
                    Textbox_baamount.Text = "0";
                }
                #endregion

                //부가세의 값이 숫자가 아니면
                if (check_num(Textbox_baamount.Text))
                {
                    baamount = Convert.ToDouble(Textbox_baamount.Text);
                }
                else
                {
                    Textbox_baamount.Text = baamount.ToString();
                }

                //부가세 포함일때
                if (Combobox_bamount.SelectedIndex == 0)
                {
                    // Option 0 treats the amount as supply and adds tax on top: 3000 at 10 percent
                    // gives supply 3000 and tax 300.
                    resault[0] = str;
                    resault[1] = (Convert.ToDouble(str) * baamount / 100).ToString();
                }
                //부가세 별도 일때
                else if (Combobox_bamount.SelectedIndex == 1)
                {
                    // Option 1 treats the amount as already including tax: 11000 at 10 percent
                    // gives supply about 10000 and tax about 1000, both unrounded until displayed.
                    resault[0] = (Convert.ToDouble(str) / (baamount / 100 + 1)).ToString();
                    resault[1] = (Convert.ToDouble(str) - Convert.ToDouble(resault[0])).ToString();
                }
                else if(Textbox_baamount.Text == "0" || Combobox_bamount.SelectedIndex == 2)
                {
                    resault[0] = Convert.ToDouble(str).ToString();
                    resault[1] = "0";
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return resault;
        }
        #endregion

        #region statusbar에 전송품목과, 부가세/공급가액/합계에 금액 기입
        /// <summary>
        /// Sums the grid's displayed supply and tax, which gviewMain_CustomColumnDisplayText has
        /// already rounded per line. Two lines of 333.3 tax therefore total 666, not 667.
        /// </summary>
        private void fill_money()
        {
            Int64 money_1 = 0;
            Int64 money_2 = 0;
            try
            {
                Label_product.Text = "( " + Dt_product.Rows.Count + " )";
                for (int i = 0; i < gviewMain.RowCount; i++)
                {
                    // The display text carries commas, so decom strips them before the text is
                    // converted for adding.
                    money_1 += Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "supply_price")));
                    money_2 += Dbconn.ConvertInt64(decom(gviewMain.GetRowCellDisplayText(i, "tax_price")));
                }
                Textbox_bsupply_price.Text = com_clong(money_1.ToString(), true);
                Textbox_amount.Text = com_clong(money_2.ToString(), true);
                Textbox_bproduct_price.Text = com_clong((money_1 + money_2).ToString(), true);
                // Outstanding balance = grand total + previous balance - payment; 11000 + 5000 -
                // 3000 gives 13000. This spinner has no change handler, so setting it does not
                // call fill_money again.
                spinTotalNrightPrice.Value = Convert.ToDecimal(money_1 + money_2) + spinNrightPrice.Value - spinRightPrice.Value;
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #endregion

        #region 문자열이 숫자인지 확인
        /// <summary>
        /// Returns true only for a non-empty string made entirely of characters that char.IsNumber
        /// accepts; a dot or minus sign fails it. A null argument throws inside the try, is logged,
        /// and true is returned.
        /// </summary>
        bool check_num(string str)
        {
            try
            {
                if (str.Trim() == "") //값이 널이면
                {
                    return false;
                }

                for (int j = 0; j < str.Length; j++)
                {
                    if (!char.IsNumber(str, j))
                    {
                        return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return true;
        }
        #endregion

        #region com,decom 콤마 붙이고 떼는 함수
        /// <summary>
        /// Formats a quantity ("unit") or price ("price") with the configured decimal places and
        /// rounding mode. Any other type means 0 places and rounding up. With com true, commas are
        /// inserted every three digits in the integer part.
        /// </summary>
        public string com(string str, bool com, string type)
        {
            int num = 0,com_num=0;
            if(type == "price")
            {
                num = p_num;
                com_num = p_pro;
            }
            else if(type =="unit")
            {
                num = u_num;
                com_num = u_pro;
            }

            // Rounding mode 3 is handled the same as mode 1, half away from zero.
            if (com_num == 3)
            {
                com_num = 1;
            }
            //원래 문자열을 가운데서 자르고 뒷부분을 두개의 변수에 담기
            string[] number = str.Split('.');
            string result;
            try
            {
                if (number.Length == 1)//원래 분류되어있지 않았다면 num의 자리만큼 0으로 채워서 보냄
                {
                    // A value with no fraction is padded to the configured places. Example: "1234"
                    // with 2 price places becomes "1,234.00", because ".".PadRight(3, '0') gives
                    // ".00".
                    if (com)
                        if (num == 0)
                            result = System.Text.RegularExpressions.Regex.Replace(number[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        else
                            result = System.Text.RegularExpressions.Regex.Replace(number[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight(num + 1, '0');
                    else
                        if (num == 0)
                            result = number[0];
                        else
                            result = number[0] + ".".PadRight(num + 1, '0');
                }
                else//원래 분류되어있었다면
                {
                    // A shorter fraction is padded with zeros: "1.5" with 2 places becomes "1.50",
                    // and a fraction of exactly the configured length is kept as is.
                    if (number[1].Length <= num)//들어온 입력값이 num개보다 부족한지를 평가해서 자리만큼 0을채워서 보냄
                    {
                        if (com)
                            result = System.Text.RegularExpressions.Regex.Replace(number[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + number[1].PadRight(num, '0');
                        else
                            result = number[0] + "." + number[1].PadRight(num, '0');
                    }
                    else//넘치는 64.444에서 num이 2때 44->44.44 넘치는자리는 버림
                    {
                        // A longer fraction is cut back by mode: 0 rounds up via Mathup, 1 rounds
                        // half away via Roundup, 2 truncates. Example "64.444" to 2 places gives
                        // 64.45, 64.44 and 64.44.
                        if (com_num == 0)
                        {
                            str = Mathup(str, num);
                        }
                        else if (com_num == 1)
                        {
                            str = Roundup(str, num);
                        }
                        else if (com_num == 2)
                        {
                            if (num == 0)
                                str = number[0];
                            else
                                str = number[0] + "." + number[1].Substring(0, num);
                        }
                            
                        if (com)
                            if (str.Split('.').Length == 1)
                                result = System.Text.RegularExpressions.Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                            else
                                result = System.Text.RegularExpressions.Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split('.')[1];
                        else
                            if (str.Split('.').Length == 1)
                                result = str;
                            else
                                result = str.Split('.')[0] + "." + str.Split('.')[1];
                    }
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
                // On failure the possibly already rounded str is returned without separators,
                // after the error is logged.
                result = str;
            }
            return result;
        }

        #region 올림, 버림
        /// <summary>
        /// Rounds to digits places, half away from zero, by scaling, adding 0.5 to the absolute
        /// value, flooring and restoring the sign: "2.5" at 0 places gives "3", "-2.5" gives "-3".
        /// Text that does not parse is returned unchanged.
        /// </summary>
        private string Roundup(string value, int digits)
        {
            try
            {
                double v = System.Convert.ToDouble(value);
                int sgn = System.Math.Sign(v);
                double radixnum = System.Math.Pow(10, digits);
                double rv = System.Math.Floor(System.Math.Abs(v) * radixnum + 0.5);
                double result = sgn * rv / radixnum;

                return Convert.ToString(result);
            }
            catch
            {
                return value;
            }

        }

        /// <summary>
        /// Rounds up any part of at least one tenth of the last kept place by adding 0.9 before
        /// flooring: at 0 places "1.2" gives "2", while "1.05" gives "1". Text that does not parse
        /// is returned unchanged.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                double v = System.Convert.ToDouble(value);
                int sgn = System.Math.Sign(v);
                double radixnum = System.Math.Pow(10, digits);
                double rv = (System.Math.Floor((System.Math.Abs(v) * radixnum) + 0.9));
                double MathUp = sgn * rv / radixnum;
                return System.Convert.ToString(MathUp);
            }
            catch
            {
                return value;
            }
        }
        #endregion

        /// <summary>
        /// Formats an amount as a whole number. Blank or whitespace text passes through unchanged,
        /// which keeps the " " blank subtotals intact. With com true, "1234.5" becomes "1,235";
        /// with com false it is rounded up via Mathup and left without commas.
        /// </summary>
        private string com_clong(string aa, bool com)
        {
            string result;

            if (aa.Trim() == "")//들어올 때 " "들어오는거 구분
                result = aa;
            else
            {
                try
                {
                    if (com)
                        result = System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                    else
                        result = Mathup(aa, 0);
                }
                catch (System.Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                    result = aa;
                }
            }
            return result;
        }

        /// <summary>
        /// Removes only commas, so a value formatted by com or com_clong can be converted back to a
        /// number.
        /// </summary>
        public string decom(string str)
        {
            return str.Replace(",", "");
        }
        #endregion

        #region 툴바 - 상품추가 수정 삭제 처리
        /// <summary>
        /// Maps toolbar image indexes to actions: 2 adds, 1 edits, 3 deletes. Adding is refused
        /// with a message when the window title begins with 세금 and more than four lines exist.
        /// </summary>
        private void toolBar2_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            if (e.Button.ImageIndex == 2)
            {
                if(Text.Substring(0,2)=="세금"&&Dt_product.Rows.Count > 4)
                    MessageBox.Show(Dbconn.Language_Message_Get("INPUTTAX", "Message", "1"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    add_product();
            }
            else if (e.Button.ImageIndex == 1)
                fix_product();
            else if (e.Button.ImageIndex == 3)
                delete_product();
        }

        /// <summary>
        /// Only shows the line dialog modally, passing this form, Dbconn, the "tax" kind, lang and
        /// the current counterparty. Nothing here adds a row or refreshes the totals.
        /// </summary>
        private void add_product()
        {
            try
            {
                //상품추가폼 모달방식으로 처리.
                ADDPRODUCT2 item_popup = new ADDPRODUCT2(this, Dbconn, "tax", lang);
                item_popup.o_num = o_num;

                //모달처리
                item_popup.ShowDialog(this);
                item_popup.Dispose();
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        private void fix_product()
        {
            try
            {
                // The flag is cleared before the dialog opens and set again after it closes, so a
                // repeated fix request during that time does nothing.
                if(block_double == true)
                {
                    block_double = false;
                    //선택 아이템이 없으면
                    if (gviewMain.FocusedRowHandle < 0)
                    {
                        add_product();
                        block_double = true;
                    }
                    else
                    {
                        //리스트뷰로부터 상품번호 얻어옴
                        int index = gviewMain.GetFocusedDataSourceRowIndex();
                        DataRow row = Dt_product.Rows[index];

                        //상품수정폼 모달창
                        ADDPRODUCT2 item_popup_u = new ADDPRODUCT2(this, Dbconn,"tax", lang);
                        // check set to true puts the dialog in edit mode, and data[0] to data[9]
                        // carry the row's index and its current values in a fixed order.
                        item_popup_u.check = true;
                        item_popup_u.data[0] = index.ToString();
                        item_popup_u.data[1] = row["pname"].ToString();
                        item_popup_u.data[2] = row["pstandard"].ToString(); 
                        item_popup_u.data[3] = row["unit"].ToString();
                        item_popup_u.data[4] = row["stock_price"].ToString();
                        item_popup_u.data[5] = row["supply_price"].ToString();
                        item_popup_u.data[6] = row["tax_price"].ToString();
                        item_popup_u.data[7] = row["punit"].ToString();
                        item_popup_u.data[8] = row["pcode"].ToString();
                        item_popup_u.data[9] = row["memo"].ToString();

                        item_popup_u.ShowDialog(this);
                        item_popup_u.check = false;
                        item_popup_u.Dispose();
                        // The form is marked unsaved and the totals recomputed after the dialog
                        // closes, whether or not the line was changed.
                        form_exit = false;
                        fill_money();
                        block_double = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        private void delete_product()
        {
            try
            {
                // The index is read first but used only when a row actually has focus; after
                // confirmation the row is removed and the totals recomputed.
                int index = gviewMain.GetFocusedDataSourceRowIndex();
                if (gviewMain.FocusedRowHandle >= 0)
                {

                    //삭제하시겠습니까?
                    if (MessageBox.Show
                (Dbconn.Language_Message_Get("INPUTBASIC", "Message", "2"),
                Dbconn.Language_Message_Get("COMMON", "Message", "1"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Dt_product.Rows.RemoveAt(index);

                        fill_money();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Re-validates the typed rate when the box loses focus and, if any lines exist, reprices
        /// every one of them with the accepted rate.
        /// </summary>
        private void Textbox_baamount_Leave(object sender, EventArgs e)
        {
            #region 일부러 한거
            if (Combobox_bamount.SelectedIndex == 2)
            {
                Textbox_baamount.Text = "0";
            }
            #endregion

            if (check_num(Textbox_baamount.Text))
            {
                baamount = Convert.ToDouble(Textbox_baamount.Text);
            }
            else
            {
                Textbox_baamount.Text = baamount.ToString();
            }

            #region 다시 연산 tax_calculate
            try
            {
                if (Dt_product.Rows.Count != 0)
                {
                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                    {
                        DataRow row = Dt_product.Rows[i];
                        string[] tax = tax_calculate((Convert.ToDouble(row["stock_price"].ToString()) * Convert.ToDouble(row["unit"].ToString())).ToString());
                        // Unlike List_add, this stores supply and tax already rounded to whole
                        // numbers with commas, and db_save_tran later saves that text unchanged.
                        row["supply_price"] = com_clong(tax[0], true);
                        row["tax_price"] = com_clong(tax[1], true);
                    }
                    fill_money();
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            #endregion
        }

        //부가세 콤보박스 변경
        private void Combobox_bamount_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Every option change resets the rate: indexes above 1 set it to "0", and indexes
                // 0 and 1 set it back to "10", replacing any custom rate the user typed.
                if (Combobox_bamount.SelectedIndex > 1)
                {
                    Textbox_baamount.Text = "0";
                }
                else
                {
                    Textbox_baamount.Text = "10";
                }
                // Also runs on selections made by code, such as in the constructor,
                // update_office_setting and Button_savego_Click, so loaded lines are repriced at
                // those points too.
                if (Dt_product != null && Dt_product.Rows.Count != 0)
                {
                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                    {
                        DataRow row = Dt_product.Rows[i];
                        string[] tax = tax_calculate((Convert.ToDouble(row["stock_price"].ToString()) * Convert.ToDouble(row["unit"].ToString())).ToString());
                        Dt_product.Rows[i]["supply_price"] = tax[0];
                        Dt_product.Rows[i]["tax_price"] = tax[1];
                        // These assignments overwrite the unrounded values written just above on
                        // the same row, so rows end up holding whole-number text with commas.
                        row["supply_price"] = com_clong(tax[0], true);
                        row["tax_price"] = com_clong(tax[1], true);
                    }
                    fill_money();
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //contextMenu item event
        private void Item_product_add_Click(object sender, EventArgs e)
        {
            // Dispatches by the clicked menu item's position: 0 adds, 1 edits, 2 deletes.
            switch (((MenuItem)sender).Index)
            {
                case 0:
                    add_product();
                    break;
                case 1:
                    fix_product();
                    break;
                case 2:
                    delete_product();
                    break;
            }
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void INPUTTAX_Closing(object sender, FormClosingEventArgs e)
        {
            // When Dbconn.message is set no question is asked; otherwise unsaved edits prompt for
            // confirmation, and answering No cancels the close.
            if (!Dbconn.message)
            {
                if (!form_exit)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK","Message","2"), Dbconn.Language_Message_Get("COMMON","Message","1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Esc closes through the normal unsaved check and F1 opens the help file at a fixed
        /// keyword. With Ctrl held: O searches, M adds a line, S saves, N saves and clears, P
        /// prints.
        /// </summary>
        private void INPUTTAX_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                //도움말
                Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "세금계산서관리");
            }

            //컨트롤 키 누르고...
            if (e.Control)
            {
                //조회
                if (e.KeyCode == Keys.O)
                {
                    if(Button_1_search.Enabled)
                        Button_1_search_Click(sender, e);
                }
                 //상품추가
                if (e.KeyCode == Keys.M)
                {
                    // When Dt_product holds five rows, Ctrl+M shows a message instead of opening
                    // the line dialog.
                    if (Dt_product.Rows.Count == 5)
                        MessageBox.Show(Dbconn.Language_Message_Get("INPUTTAX", "Message", "1"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        add_product();
                }
                //저장
                if (e.KeyCode == Keys.S)
                {
                    Button_save_Click(sender, e);
                }
                //저장후 추가
                if (e.KeyCode == Keys.N)
                {
                    Button_savego_Click(sender, e);
                }
                //한장 출력 프린트
                if (e.KeyCode == Keys.P)
                {
                    // Ctrl+P calls print_go directly, without the save question Link_print_Click
                    // asks, and with whichever layout all_check was last set to.
                    if (Link_print1.Enabled)
                        print_go();
                }   
            }
        }

        /// <summary>
        /// The KeyPress handlers below form the Enter chain: date, VAT option, rate, counterparty,
        /// phone if shown, representative, registration number, address parts, option fields, then
        /// the line dialog. Any other key marks the form unsaved.
        /// </summary>
        private void dateTimePicker1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Combobox_bamount.Focus();
            else
                form_exit = false;
        }

        private void Combobox_bamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Textbox_baamount.Focus();
            else
                form_exit = false;
        }

        private void Textbox_baamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // When label3 is disabled, by modes 3 and 7 or by setting, Enter in the rate box
                // saves the form instead of continuing to the counterparty.
                if (label3.Enabled)
                    Textbox_office.Focus();
                else
                    Button_save_Click(sender, e);
            }
            else
                form_exit = false;
        }

        private void Textbox_office_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The phone box is visible only in mode 4, so other modes skip straight from the
                // counterparty name to the representative.
                if (Textbox_tel.Visible)
                    Textbox_tel.Focus();
                else
                    Textbox_name.Focus();
            }
            else
                form_exit = false;
        }

        private void Textbox_tel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Textbox_name.Focus();
            else
                form_exit = false;
        }

        private void Textbox_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Textbox_number.Focus();
            else
                form_exit = false;
        }

        private void Textbox_number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Textbox_add1.Focus();
            else
                form_exit = false;
        }

        private void Textbox_add2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Textbox_option1.Focus();
            else
                form_exit = false;
        }

        private void Textbox_option2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the last header field opens the line dialog, linking header entry directly
            // to line entry.
            if (e.KeyChar == '\r')
                add_product();
            else
                form_exit = false;
        }

        private void Textbox_option1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Textbox_option2.Focus();
            else
                form_exit = false;
        }

        private void Button_savego_Click(object sender, EventArgs e)
        {
            // A failed save returns silently with the form unchanged; Button_save_Click, by
            // contrast, shows a message.
            db_save();
            if (save_failed) return;
            keyindex = Dbconn.keyindex;
            Textbox_office.Text = "";
            Textbox_tel.Text = "";
            Textbox_name.Text = "";
            Textbox_number.Text = "";
            Textbox_add1.Text = "";
            Textbox_add2.Text = "";
            Textbox_option1.Text = "";
            Textbox_option2.Text = "";
            Dt_product.Rows.Clear();

            Textbox_bsupply_price.Text = "0";
            Textbox_bproduct_price.Text = "0";
            Link_print1.Enabled = false;
            Link_print2.Enabled = false;
            Textbox_email.Text = "";
            // Resetting the option reprices nothing because the lines were just cleared. Setting
            // the two balance spinners fires fill_money, which recalculates every total label from
            // the empty grid.
            Combobox_bamount.SelectedIndex = 0;
            spinNrightPrice.EditValue = 0;
            spinTotalNrightPrice.EditValue = 0;
            spinRightPrice.EditValue = 0;
            // Back to -1 so the next save inserts a new record instead of updating the one just
            // stored.
            keyindex = -1;
            form_exit = false;
            // Asks the owner form to reload its list; an owner that is not a REGISTER ends up in
            // the catch and is logged.
            try
            {
                (base.Owner as REGISTER).fill_data();
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        private void Link_add_Click(object sender, EventArgs e)
        {
            add_product();
        }

        private void Link_fix_Click(object sender, EventArgs e)
        {
            fix_product();
        }

        private void Link_del_Click(object sender, EventArgs e)
        {
            delete_product();
        }

        private void Listview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                Link_del_Click(sender, e);
            else if (e.KeyCode == Keys.Return)
                Link_fix_Click(sender, e);
            else if (e.KeyCode == Keys.Insert)
                Link_add_Click(sender, e);
        }

        /// <summary>
        /// Forwards the call only when the owner form is named "REGISTER"; otherwise it does
        /// nothing.
        /// </summary>
        public void diagram_show(string names, string date, string text, string data1)
        {
            if (base.Owner.Name == "REGISTER")
            {
                REGISTER register = base.Owner as REGISTER;
                register.diagram_show(names, date, text, data1);
            }
        }

        private void Link_memo_Click(object sender, EventArgs e)
        {
            // The reused dialog is loaded with the current texts, which are taken back only on OK.
            // Editing memos does not mark the form unsaved.
            memos.One_Memo_Text = one_memo;
            memos.Memo_Text = memo;
            if (memos.ShowDialog(this) == DialogResult.OK)
            {
                one_memo = memos.One_Memo_Text;
                memo = memos.Memo_Text;
            }
        }

        private void Link_print_Click(object sender, EventArgs e)
        {
            // An unsaved or never-stored record must be saved before printing: Yes saves and
            // refreshes the owner's list, and No cancels the print. The record is then treated as
            // clean.
            if (!form_exit || keyindex == -1)
            {
                if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTTAX", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    db_save();
                    (base.Owner as REGISTER).fill_data();
                }
                else
                    return;
            }
            all_check = false;
            print_go();
            form_exit = true;
        }
        private void Link_print2_Click(object sender, EventArgs e)
        {
            // Same flow as Link_print_Click but with all_check true, which selects the second
            // report layout and groups the number column by 48 rows.
            if (!form_exit || keyindex == -1)
            {
                if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTTAX", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    db_save();
                    (base.Owner as REGISTER).fill_data();
                }
                else
                    return;
            }
            all_check = true;
            print_go();
            form_exit = true;
        }
        /// <summary>
        /// Accepts digits, at most one dot, and, when the first character is '-', any other
        /// character: "-1.5" and "12" pass, "1.2.3" fails. An empty string passes because the loop
        /// never runs.
        /// </summary>
        private bool num_check(string str)
        {
            int dot = 0;
            try
            {
                for (int j = 0; j < str.Length; j++)
                {
                    if (!char.IsNumber(str, j)) //숫자가 아니라면
                    {
                        if (str.Substring(0, 1) == "-") //-이면
                        {
                            continue;
                        }
                        else if (str.Substring(j, 1) == ".") //.이면
                        {
                            if (dot > 0) //2개 이상이면
                            {
                                return false;
                            }
                            dot++; //횟수 증가
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return true;
        }

        private void Textbox_add1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the other fields, this one marks the form unsaved on Enter as well, before
            // moving focus to the second address box.
            form_exit = false;
            if (e.KeyChar == '\r')
                Textbox_add2.Focus();
        }

        private void show_wait()
        {
            // Centers the wait panel horizontally using a 280-pixel width, and pins it at x 10 on
            // windows narrower than that.
            if (this.Size.Width < 280)
            {
                Panel_wait.Location = new Point(10, Panel_wait.Location.Y);
            }
            else
            {
                Panel_wait.Location = new Point((this.Size.Width - 280)/2, Panel_wait.Location.Y);
            }
            Panel_wait.Show();
            // Forces the panel to paint at once, because print_go then blocks the UI thread until
            // printing ends.
            Panel_wait.Refresh();
        }

        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            // Draws the two localized wait messages at fixed pixel offsets inside the panel with
            // the form's font.
            System.Drawing.Brush fontbrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("처리중입니다."), this.Font, fontbrush, 80, 10);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("잠시만 기다려 주십시요..."), this.Font, fontbrush, 50, 28);
        }

        /// <summary>
        /// Changes only what the grid shows: quantity and price through com, and supply and tax
        /// through com_clong. fill_money relies on this text, so totals follow the displayed
        /// rounding.
        /// </summary>
        private void gviewMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                switch (e.Column.FieldName)
                {
                    case "unit" :
                        e.DisplayText = com(e.Value.ToString(), true, "unit");
                        break;
                    case "stock_price":
                        e.DisplayText = com(e.Value.ToString(), true, "price");
                        break;
                    case "supply_price":
                        e.DisplayText = com_clong(e.Value.ToString(), true);
                        break;                    
                    case "tax_price":
                        e.DisplayText = com_clong(e.Value.ToString(), true);
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by the previous-balance and payment spinners; any change recomputes the
        /// outstanding balance through fill_money.
        /// </summary>
        private void spinNrightPrice_EditValueChanged(object sender, EventArgs e)
        {
            fill_money();
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // Acts only when the loaded page's last path segment is /zipcode2.php: the
                // postcode parts and address go into the first address box and the detail into the
                // second. Missing elements end in the catch, leaving the boxes unchanged.
                if (webBrowser.Url.AbsoluteUri.Substring(webBrowser.Url.AbsoluteUri.LastIndexOf('/')) == "/zipcode2.php")
                {
                    Textbox_add1.Text = "(" + webBrowser.Document.GetElementById("sample6_postcode1").GetAttribute("value") + "-" + webBrowser.Document.GetElementById("sample6_postcode2").GetAttribute("value") + ")";
                    Textbox_add1.Text += webBrowser.Document.GetElementById("sample6_address").GetAttribute("value");
                    Textbox_add2.Text = webBrowser.Document.GetElementById("sample6_address2").GetAttribute("value");
                    Textbox_add2.Focus();
                }

            }
            catch { }
        }

        #region 언어변환

        /// <summary>
        /// Recursively relabels the control tree by looking up each control's Name with the
        /// untranslated title as key; "None" means no translation, so the designer text stays. In a
        /// grid, only the view named gviewMain has its columns relabeled.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string key = this.Text;
            string file_name = this.Name.ToString();
            string f_type = "1";
            string l_type = "1";
            string convert = string.Empty;

            try
            {
                foreach (Control con in ctl.Controls)
                {
                    Button bt = con as Button;
                    GroupBox gb = con as GroupBox;
                    Label lb = con as Label;
                    LinkLabel ll = con as LinkLabel;
                    DevExpress.XtraEditors.SimpleButton sb = con as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl lc = con as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage xtp = con as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl gc = con as DevExpress.XtraEditors.GroupControl;
                    DevExpress.XtraGrid.GridControl gd = con as DevExpress.XtraGrid.GridControl;
                    convert = "None";
                    if (bt != null)
                    {
                        convert = clsCommon.Language_Get(f_type, l_type, key, file_name, con.Name.ToString());
                        if (convert != "None")
                            ((Button)con).Text = convert;
                    }
                    else if (lb != null)
                    {
                        convert = clsCommon.Language_Get(f_type, l_type, key, file_name, con.Name.ToString());
                        if (convert != "None")
                            ((Label)con).Text = convert;
                    }
                    else if (ll != null)
                    {
                        convert = clsCommon.Language_Get(f_type, l_type, key, file_name, con.Name.ToString());
                        if (convert != "None")
                            ((LinkLabel)con).Text = convert;
                    }
                    else if (gb != null)
                    {
                        convert = clsCommon.Language_Get(f_type, l_type, key, file_name, con.Name.ToString());
                        if (convert != "None")
                            ((GroupBox)con).Text = convert;
                    }
                    else if (sb != null)
                    {
                        convert = clsCommon.Language_Get(f_type, l_type, key, file_name, con.Name.ToString());
                        if (convert != "None")
                            ((DevExpress.XtraEditors.SimpleButton)con).Text = convert;
                    }
                    else if (lc != null)
                    {
                        convert = clsCommon.Language_Get(f_type, l_type, key, file_name, con.Name.ToString());
                        if (convert != "None")
                            ((DevExpress.XtraEditors.LabelControl)con).Text = convert;
                    }
                    else if (xtp != null)
                    {
                        convert = clsCommon.Language_Get(f_type, l_type, key, file_name, con.Name.ToString());
                        if (convert != "None")
                            ((DevExpress.XtraTab.XtraTabPage)con).Text = convert;
                    }
                    else if(gc != null)
                    {
                        convert = clsCommon.Language_Get(f_type, l_type, key, file_name, con.Name.ToString());
                        if (convert != "None")
                            ((DevExpress.XtraEditors.GroupControl)con).Text = convert;
                    }
                    else if (gd != null)
                    {
                        foreach (DevExpress.XtraGrid.Views.Grid.GridView gvg in gd.Views)
                        {
                            if (gvg.Name == "gviewMain")
                            {
                                foreach (DevExpress.XtraGrid.Columns.GridColumn c in gvg.Columns)
                                {
                                    convert = clsCommon.Language_Get(f_type, l_type, key, file_name, c.Name.ToString());
                                    if (convert != "None")
                                        c.Caption = convert;
                                }
                            }
                        }
                    }

                    Convert_Language(con);
                }
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }

        }
        /// <summary>
        /// Relabels only the menu's top-level items, by item name, with the same key and "None"
        /// rule as Convert_Language.
        /// </summary>
        private void Convert_Context_Language(ContextMenuStrip ctl)
        {
            string key = this.Text;
            string file_name = this.Name.ToString();
            string convert = string.Empty;
            string f_type = "1";
            string l_type = "1";
            string convert1 = string.Empty;

            try
            {

                foreach (ToolStripMenuItem item in ctl.Items)
                {
                    convert1 = "None";
                    convert1 = clsCommon.Language_Get(f_type, l_type, key, file_name, item.Name.ToString());
                    if (convert1 != "None")
                        item.Text = convert1;
                }
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Appends the timestamp and message to err.log in the program folder. It reloads the whole
        /// XML file, adds the log table and list column if absent, adds one row and rewrites the
        /// file; any failure is ignored.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds1 = new DataSet();
                if (new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log").Exists)
                    ds1.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
                if (!ds1.Tables.Contains("log"))
                    ds1.Tables.Add("log");
                if (!ds1.Tables["log"].Columns.Contains("list"))
                    ds1.Tables["log"].Columns.Add("list");
                DataRow row1 = ds1.Tables["log"].NewRow();
                row1["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds1.Tables["log"].Rows.Add(row1);
                ds1.WriteXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
            }
            catch { }
        }

        #endregion

    }
}
