/*
 * Builds, edits and saves a tax invoice record through a four-tab dialog whose working state lives
 * mostly in two tables: ds, a fixed four-row line-item grid, and dt_search, the counterparty's
 * transactions returned by Dbconn.select_tax_infomation. The user picks a counterparty by quick
 * search or through the MULTISEARCH dialog, which sets office_num and fills the party boxes via
 * quick_fill_office_data. In transaction mode the ticked Checklist items are written into
 * dt_search's "check" column by check_list and summarized into ds by fill_detail_search; in direct
 * mode the typed rows are priced by tax_calculate and totalled by fill_money. Db_insert then sends
 * every field as OleDb parameters to a Dbconn save method and relinks each searched transaction to
 * the invoice key or to 0. The form can also load a stored invoice, optionally as a negated
 * amendment, and the form_exit flag tracks unsaved edits for the closing prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using DevExpress.Utils;

namespace selvalin
{
    /// <summary>
    /// FORMTAX의 요약 설명입니다.
    /// </summary>
    public class FORMTAX : selvalin.XtraFormExtendtion
    {
        /// <summary>
        /// Line-item grid data: one table named "product" with seven columns named by the localized
        /// header strings and exactly four rows, created in setting_grid. Db_insert reads rows 0 to
        /// 3 as the month_0 to tax_3 parameters, so the row count must stay four.
        /// </summary>
        private System.Data.DataSet ds;
        /// <summary>
        /// Counterparty transactions from Dbconn.select_tax_infomation. Row i is shown as Checklist
        /// item i, and after check_list runs its "check" column holds this invoice's key for picked
        /// rows and -1 for unpicked ones; Db_insert uses that column to link or unlink each
        /// transaction.
        /// </summary>
        private System.Data.DataTable dt_search;
        /// <summary>
        /// Office numbers kept parallel to the Listbox_office items, rebuilt on each quick search
        /// that finds matches and read at the list's SelectedIndex when a match is committed.
        /// </summary>
        int[] quick_num;

        DBCONN Dbconn;
        /// <summary>
        /// Digit count (num) and rounding mode (pro) that com applies to "unit" values; the p_ pair
        /// below serves "price" values in the same way.
        /// </summary>
        int u_num = 0;
        int u_pro = 0;
        int p_num = 0;
        int p_pro = 0;
        /// <summary>
        /// Record key of the invoice being edited; 0 means not yet saved, and Db_insert then
        /// allocates one. The same value marks picked rows in dt_search's "check" column and
        /// pre-ticks them in the list.
        /// </summary>
        long keys = 0;
        /// <summary>
        /// Selected counterparty number as text; "0" means none, and every transaction search and
        /// party lookup is skipped while it holds "0".
        /// </summary>
        string office_num = "0";
        /// <summary>
        /// Invoice direction passed in by the caller: "1" saves through Db_tax_buy_save with
        /// mo-prefixed party parameters, any other value through Db_tax_save. It also forms the
        /// "OF" + type search category and is passed to the quick office search.
        /// </summary>
        string type = "2";
        /// <summary>
        /// Category argument passed to Db_tax_serial whenever a serial number is generated.
        /// </summary>
        string tax_type = "2";
        /// <summary>
        /// True while there are no unsaved edits. Most edit handlers set it false, and
        /// FORMTAX_Closing asks for confirmation only when it is false.
        /// </summary>
        bool form_exit = true;
        /// <summary>
        /// Result of the last Db_insert; both save buttons stop before closing or clearing when it
        /// is false.
        /// </summary>
        bool insert_ok = false;
        /// <summary>
        /// Last tax rate percent that passed check_num in tax_calculate; used to restore
        /// Textbox_tax when the box holds anything that is not plain digits.
        /// </summary>
        double baamount = 10;
        /// <summary>
        /// Localized column names filled in setting_grid. They serve as DataTable column names,
        /// grid mapping names and lookup keys, so no code may index ds by them before setting_grid
        /// has run.
        /// </summary>
        string strMonth;
        string strDay;
        string strStandard;
        string strQty;
        string strUnitPrice;
        string strSupplyAmt;
        string strTaxAmt;
        /// <summary>
        /// Detail grid bound to ds.Tables[0]; editable only in direct-input mode.
        /// </summary>
        private MyDataGrid Datagrid;
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage Tab_setup;
        /// <summary>
        /// Party, transaction and detail pages; the write-type radios remove and re-add the
        /// transaction and detail pages, so page indexes shift between modes.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage Tab_orner;
        private DevExpress.XtraTab.XtraTabPage Tab_tran;
        private DevExpress.XtraTab.XtraTabPage Tab_detail;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label10;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.LabelControl label15;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.LabelControl label25;
        private DevExpress.XtraEditors.LabelControl label40;
        private DevExpress.XtraEditors.LabelControl label18;
        private System.Windows.Forms.GroupBox groupBox6;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label22;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton Radio_write_type_1;
        private System.Windows.Forms.RadioButton Radio_pay_type_2;
        private System.Windows.Forms.RadioButton Radio_pay_type_1;
        private DevExpress.XtraTab.XtraTabControl Tab_main;
        /// <summary>
        /// Serial number box; regenerated whenever the issue date changes and limited to twelve
        /// characters.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Textbox_number;
        private DevExpress.XtraEditors.DateEdit Datetime_pdate;
        private DevExpress.XtraEditors.SimpleButton Button_search_office;
        private DevExpress.XtraEditors.TextEdit Textbox_address1;
        private DevExpress.XtraEditors.TextEdit Textbox_oname;
        private DevExpress.XtraEditors.TextEdit Textbox_onames;
        private DevExpress.XtraEditors.TextEdit Textbox_oserial;
        private DevExpress.XtraEditors.TextEdit Textbox_ooption2;
        private DevExpress.XtraEditors.TextEdit Textbox_ooption1;
        private DevExpress.XtraEditors.TextEdit Textbox_address2;
        /// <summary>
        /// Search range bounds; both pickers share one change handler that re-queries the
        /// transaction list.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit Datetime_search_date1;
        private System.Windows.Forms.LinkLabel Link_renew;
        private System.Windows.Forms.LinkLabel Link_all_deselect;
        private System.Windows.Forms.LinkLabel Link_all_select;
        private DevExpress.XtraEditors.ComboBoxEdit Combo_search_option2;
        private DevExpress.XtraEditors.ComboBoxEdit Combo_search_option1;
        private DevExpress.XtraEditors.DateEdit Datetime_search_date2;
        /// <summary>
        /// Transaction list whose item order matches dt_search row order; ticks reach dt_search
        /// only through check_list.
        /// </summary>
        private System.Windows.Forms.CheckedListBox Checklist;
        /// <summary>
        /// Tax method: index 0 treats an amount as supply, index 1 as tax-inclusive, higher indexes
        /// as zero-rated.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Combo_tax_option;
        private DevExpress.XtraEditors.TextEdit Textbox_tax;
        /// <summary>
        /// Detail layout: index 0 summarizes all picks in one row, other indexes list picks row by
        /// row.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Combo_detail_type;
        /// <summary>
        /// Total, tax and supply labels; Db_insert reads the stored totals from their
        /// comma-formatted text.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl Label_price;
        private DevExpress.XtraEditors.LabelControl Label_tax;
        private DevExpress.XtraEditors.LabelControl Label_supply;
        /// <summary>
        /// Save, save-and-add and cancel; the first two share Db_insert, and save-and-add is
        /// disabled in amendment mode.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.SimpleButton Button_savego;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private System.Windows.Forms.RadioButton Radio_write_type_2;
        /// <summary>
        /// Drop-down of quick-search matches under Textbox_office, shown and hidden by the key and
        /// focus handlers.
        /// </summary>
        private System.Windows.Forms.ListBox Listbox_office;
        private DevExpress.XtraEditors.TextEdit Textbox_office;
        /// <summary>
        /// Panel_1 holds the tax method and rate and is shown in direct mode; Panel_2 holds the
        /// detail layout and is shown in transaction mode. Both occupy the same spot in the group
        /// box.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl Panel_1;
        private DevExpress.XtraEditors.PanelControl Panel_2;
        /// <summary>
        /// When checked, quantity × unit price drives each row's supply and tax cells; transaction
        /// mode forces it on.
        /// </summary>
        private System.Windows.Forms.CheckBox Check_automoney;
        private DevExpress.XtraEditors.MemoEdit Textbox_memo;
        private System.Windows.Forms.GroupBox groupRewrite;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Amendment reason: index 0 is the prompt entry and blocks saving, and the index is stored
        /// as a two-digit MODY_CODE.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Combo_tax_cause;
        /// <summary>
        /// True when the form issues an amended invoice; set once in the constructor and read by
        /// loading and saving.
        /// </summary>
        private bool boolinRemodify = false;

        /// <summary>
        /// Identifiers of the invoice being amended, sent as the bfo_issu_ parameters; they stay
        /// empty unless update_fill_data runs in amendment mode.
        /// </summary>
        private string bfo_issu_seqno = "";
        private string bfo_issu_id = "";
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Order matters here: InitializeComponent must create the controls and setting_grid must
        /// build ds before the combo and check-box defaults below, because those assignments can
        /// raise handlers such as Combo_tax_option_SelectedIndexChanged that read ds and the
        /// column-name strings.
        /// </summary>
        public FORMTAX(DBCONN Dbconn, string type, bool boolRemodify = false)
        {
            this.Dbconn = Dbconn;
            this.type = type;
            // Starts as Cancel so any close other than a successful Button_save_Click reports
            // Cancel to the caller.
            DialogResult = DialogResult.Cancel;

            boolinRemodify = boolRemodify;

            InitializeComponent();

            
            // Button_save_Click tests groupRewrite.Enabled to decide whether an amendment reason
            // is required.
            groupRewrite.Enabled = boolinRemodify;
            

            // Amendments are saved one at a time: save-and-add is disabled and the reason combo
            // starts on its prompt entry.
            if (boolinRemodify)
            {
                this.Text = "write_04_03";
                Combo_tax_cause.SelectedIndex = 0;
                this.Button_savego.Enabled = false;
            }

            // Created empty so Tab_main_SelectedIndexChanged can test Rows.Count before any query
            // has run.
            dt_search = new System.Data.DataTable("search");

            setting_grid();

            // The title set here is a text code; FORMTAX_Load passes it to the language lookup as
            // the Class key, so changing it changes which translation is found.
            if(type == "2") this.Text = "write_04_02";
            else
            {
                this.Text = "write_05_01";
                Tab_orner.Text = "공급자";
            }
            Datetime_pdate.DateTime = Datetime_search_date1.DateTime = Datetime_search_date2.DateTime = DateTime.Now;
             
            // The serial prefix is the first eight characters of the universal sortable date
            // format: four-digit year, hyphen, two-digit month, hyphen. A valid serial is that
            // prefix plus four digits, twelve characters in all, matching the box's MaxLength of
            // 12.
            Textbox_number.Text = Dbconn.Db_tax_serial(Datetime_pdate.DateTime.ToString("u").Substring(0, 8), tax_type);
            if (Textbox_number.Text.Length == 12)
            {
                try
                {
                }
                catch
                {
                }
            }
            else
            {
                // Any result that is not exactly twelve characters is replaced by the prefix plus
                // "0001": eight characters plus four gives the required twelve.
                Textbox_number.Text = Datetime_pdate.DateTime.ToString("u").Substring(0, 8) + "0001";
            }

             

            // The combos are filled from the database lists named here; the SelectedIndex = 0
            // assignments that follow need each list to be non-empty.
            Dbconn.SettingCombobox(ref Combo_tax_option, "tax_option", "type");
            Dbconn.SettingCombobox(ref Combo_search_option1, "tax_option", "type");
            Dbconn.SettingCombobox(ref Combo_search_option2, "tax_option", "type");
            Dbconn.SettingCombobox(ref Combo_detail_type, "detail_wirte_option", "type");

            Combo_detail_type.SelectedIndex = 0;
            Combo_search_option1.SelectedIndex = 0;
            Combo_search_option2.SelectedIndex = 0;
            Combo_tax_option.SelectedIndex = 0;

            // Turning auto calculation on runs Check_automoney_CheckedChanged, which recalculates
            // the rows through Combo_tax_option_SelectedIndexChanged.
            Check_automoney.Checked = true;

            // Defaults for transaction mode, the mode the write-type radios start in: the billed
            // payment option and the detail-layout panel.
            Radio_pay_type_2.Checked = true;
            Panel_1.Visible = false;
            Panel_2.Visible = true;

        }
        // 스타일 적용
        private void style(Control parent)
        {
            // Walks the control tree depth first, calling itself on every child, so controls
            // nested in group boxes and tab pages get the same treatment. Buttons other than the
            // named ones get the system flat style, and labels turn black.
            try
            {
                foreach (Control Childctl in parent.Controls)
                {
                    Button Subbtn = Childctl as Button;
                    Label Sublbl = Childctl as Label;

                    if (Subbtn != null)
                    {
                        if (Subbtn.Name == "Button_search_office")
                        {
                        }
                        else
                        {

                            if (Subbtn.Name == "Button_search_user" || Subbtn.Name == "Button_fix" || Subbtn.Name == "Button_del" || Subbtn.Name == "Button_Input" ||
                                Subbtn.Name == "button2" || Subbtn.Name == "button3" || Subbtn.Name == "button1")
                                continue;
                            Subbtn.FlatStyle = FlatStyle.System;
                        }
                    }
                    else if (Sublbl != null)
                    {
                        Sublbl.ForeColor = Color.Black;
                        // Labels whose names begin with "el" keep their own flat style; all other
                        // labels get the system style.
                        if (Sublbl.Name.Substring(0, 2) != "el")
                            Sublbl.FlatStyle = FlatStyle.System;
                    }

                    // 재귀호출로 다시 탐색한다.
                    style(Childctl);
                }
            }
            catch (System.Exception e)
            {
                exception(e.ToString());
            }
        }

        //
        // icon 설정
        //
        private void icon_set(string icon)
        {
            try
            {
                // The icon is an embedded resource looked up relative to this type's namespace
                // under "icons.<name>.ico"; a missing resource throws and is only logged.
                this.Icon = new Icon(GetType(), "icons." + icon + ".ico");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// 사용되는 모든 리소스에 대한 정리를 합니다.
        /// </summary>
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

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tab_main = new DevExpress.XtraTab.XtraTabControl();
            this.Tab_setup = new DevExpress.XtraTab.XtraTabPage();
            this.groupRewrite = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_tax_cause = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_number = new DevExpress.XtraEditors.TextEdit();
            this.Datetime_pdate = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Radio_write_type_2 = new System.Windows.Forms.RadioButton();
            this.Radio_write_type_1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Radio_pay_type_2 = new System.Windows.Forms.RadioButton();
            this.Radio_pay_type_1 = new System.Windows.Forms.RadioButton();
            this.Tab_orner = new DevExpress.XtraTab.XtraTabPage();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.Button_search_office = new DevExpress.XtraEditors.SimpleButton();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Textbox_ooption2 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_ooption1 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_address2 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_address1 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_oname = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_onames = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_oserial = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_office = new DevExpress.XtraEditors.TextEdit();
            this.Tab_tran = new DevExpress.XtraTab.XtraTabPage();
            this.Link_renew = new System.Windows.Forms.LinkLabel();
            this.Link_all_deselect = new System.Windows.Forms.LinkLabel();
            this.Link_all_select = new System.Windows.Forms.LinkLabel();
            this.Checklist = new System.Windows.Forms.CheckedListBox();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_search_option2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combo_search_option1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Datetime_search_date2 = new DevExpress.XtraEditors.DateEdit();
            this.Datetime_search_date1 = new DevExpress.XtraEditors.DateEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.Tab_detail = new DevExpress.XtraTab.XtraTabPage();
            this.Textbox_memo = new DevExpress.XtraEditors.MemoEdit();
            this.Datagrid = new MyDataGrid();
            this.Check_automoney = new System.Windows.Forms.CheckBox();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Label_price = new DevExpress.XtraEditors.LabelControl();
            this.Label_tax = new DevExpress.XtraEditors.LabelControl();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.Label_supply = new DevExpress.XtraEditors.LabelControl();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Panel_1 = new DevExpress.XtraEditors.PanelControl();
            this.label40 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_tax_option = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Textbox_tax = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.Panel_2 = new DevExpress.XtraEditors.PanelControl();
            this.Combo_detail_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_savego = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_main)).BeginInit();
            this.Tab_main.SuspendLayout();
            this.Tab_setup.SuspendLayout();
            this.groupRewrite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tax_cause.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_pdate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_pdate.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.Tab_orner.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ooption2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ooption1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_address2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_address1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_onames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oserial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office.Properties)).BeginInit();
            this.Tab_tran.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_search_option2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_search_option1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_search_date2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_search_date2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_search_date1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_search_date1.Properties)).BeginInit();
            this.Tab_detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datagrid)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_1)).BeginInit();
            this.Panel_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tax_option.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_tax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_2)).BeginInit();
            this.Panel_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_detail_type.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Tab_main
            // 
            this.Tab_main.Appearance.Options.UseFont = true;
            this.Tab_main.AppearancePage.Header.Options.UseFont = true;
            this.Tab_main.AppearancePage.HeaderActive.Options.UseFont = true;
            this.Tab_main.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.Tab_main.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.Tab_main.AppearancePage.PageClient.Options.UseFont = true;
            this.Tab_main.Location = new System.Drawing.Point(8, 9);
            this.Tab_main.Name = "Tab_main";
            this.Tab_main.SelectedTabPage = this.Tab_setup;
            this.Tab_main.Size = new System.Drawing.Size(557, 351);
            this.Tab_main.TabIndex = 0;
            this.Tab_main.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Tab_setup,
            this.Tab_orner,
            this.Tab_tran,
            this.Tab_detail});
            this.Tab_main.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.Tab_main_SelectedIndexChanged);
            this.Tab_main.Enter += new System.EventHandler(this.Tab_main_Enter);
            // 
            // Tab_setup
            // 
            this.Tab_setup.Controls.Add(this.groupRewrite);
            this.Tab_setup.Controls.Add(this.groupBox1);
            this.Tab_setup.Controls.Add(this.groupBox2);
            this.Tab_setup.Controls.Add(this.groupBox3);
            this.Tab_setup.Name = "Tab_setup";
            this.Tab_setup.Size = new System.Drawing.Size(555, 317);
            this.Tab_setup.Text = "세금계산서설정";
            // 
            // groupRewrite
            // 
            this.groupRewrite.Controls.Add(this.labelControl1);
            this.groupRewrite.Controls.Add(this.Combo_tax_cause);
            this.groupRewrite.Enabled = false;
            this.groupRewrite.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupRewrite.Location = new System.Drawing.Point(12, 191);
            this.groupRewrite.Name = "groupRewrite";
            this.groupRewrite.Size = new System.Drawing.Size(540, 52);
            this.groupRewrite.TabIndex = 2;
            this.groupRewrite.TabStop = false;
            this.groupRewrite.Text = "수정세금계산서";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 14);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "수정사유";
            // 
            // Combo_tax_cause
            // 
            this.Combo_tax_cause.Location = new System.Drawing.Point(119, 21);
            this.Combo_tax_cause.Name = "Combo_tax_cause";
            this.Combo_tax_cause.Properties.Appearance.Options.UseFont = true;
            this.Combo_tax_cause.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_tax_cause.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_tax_cause.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.Combo_tax_cause.Properties.Items.AddRange(new object[] {
            "수정사유를 선택해주십시요.",
            "기재사항의 작오,정정",
            "공급가액 변동",
            "환입",
            "계약의 해제",
            "내국신용장 사후 개설",
            "착오에 의한 이중발행"});
            this.Combo_tax_cause.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_tax_cause.Size = new System.Drawing.Size(381, 20);
            this.Combo_tax_cause.TabIndex = 21;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Textbox_number);
            this.groupBox1.Controls.Add(this.Datetime_pdate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 47);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(285, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "일련번호";
            // 
            // Textbox_number
            // 
            this.Textbox_number.Location = new System.Drawing.Point(400, 17);
            this.Textbox_number.Name = "Textbox_number";
            this.Textbox_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_number.Properties.MaxLength = 12;
            this.Textbox_number.Size = new System.Drawing.Size(100, 20);
            this.Textbox_number.TabIndex = 1;
            this.Textbox_number.TextChanged += new System.EventHandler(this.form_exit_false);
            // 
            // Datetime_pdate
            // 
            this.Datetime_pdate.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Datetime_pdate.Location = new System.Drawing.Point(110, 17);
            this.Datetime_pdate.Name = "Datetime_pdate";
            this.Datetime_pdate.Properties.Appearance.Options.UseFont = true;
            this.Datetime_pdate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Datetime_pdate.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Datetime_pdate.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.Datetime_pdate.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.Datetime_pdate.Properties.AppearanceFocused.Options.UseFont = true;
            this.Datetime_pdate.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.Datetime_pdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Datetime_pdate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Datetime_pdate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_pdate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Datetime_pdate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_pdate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Datetime_pdate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Datetime_pdate.Size = new System.Drawing.Size(117, 20);
            this.Datetime_pdate.TabIndex = 0;
            this.Datetime_pdate.EditValueChanged += new System.EventHandler(this.Datetime_pdate_ValueChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "발행일자";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Radio_write_type_2);
            this.groupBox2.Controls.Add(this.Radio_write_type_1);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox2.Location = new System.Drawing.Point(12, 73);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(540, 47);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "작성 방법";
            // 
            // Radio_write_type_2
            // 
            this.Radio_write_type_2.Checked = true;
            this.Radio_write_type_2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Radio_write_type_2.Location = new System.Drawing.Point(266, 17);
            this.Radio_write_type_2.Name = "Radio_write_type_2";
            this.Radio_write_type_2.Size = new System.Drawing.Size(148, 26);
            this.Radio_write_type_2.TabIndex = 3;
            this.Radio_write_type_2.TabStop = true;
            this.Radio_write_type_2.Text = "거래를 선택하여 작성";
            this.Radio_write_type_2.CheckedChanged += new System.EventHandler(this.Radio_write_type_2_CheckedChanged);
            // 
            // Radio_write_type_1
            // 
            this.Radio_write_type_1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Radio_write_type_1.Location = new System.Drawing.Point(8, 17);
            this.Radio_write_type_1.Name = "Radio_write_type_1";
            this.Radio_write_type_1.Size = new System.Drawing.Size(144, 26);
            this.Radio_write_type_1.TabIndex = 2;
            this.Radio_write_type_1.Text = "직접 입력하여 작성";
            this.Radio_write_type_1.CheckedChanged += new System.EventHandler(this.Radio_write_type_1_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Radio_pay_type_2);
            this.groupBox3.Controls.Add(this.Radio_pay_type_1);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox3.Location = new System.Drawing.Point(12, 129);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(540, 47);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "대금결제";
            // 
            // Radio_pay_type_2
            // 
            this.Radio_pay_type_2.Checked = true;
            this.Radio_pay_type_2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Radio_pay_type_2.Location = new System.Drawing.Point(265, 17);
            this.Radio_pay_type_2.Name = "Radio_pay_type_2";
            this.Radio_pay_type_2.Size = new System.Drawing.Size(120, 26);
            this.Radio_pay_type_2.TabIndex = 5;
            this.Radio_pay_type_2.TabStop = true;
            this.Radio_pay_type_2.Text = "해당 금액을 청구";
            this.Radio_pay_type_2.CheckedChanged += new System.EventHandler(this.form_exit_false);
            // 
            // Radio_pay_type_1
            // 
            this.Radio_pay_type_1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Radio_pay_type_1.Location = new System.Drawing.Point(8, 17);
            this.Radio_pay_type_1.Name = "Radio_pay_type_1";
            this.Radio_pay_type_1.Size = new System.Drawing.Size(160, 26);
            this.Radio_pay_type_1.TabIndex = 4;
            this.Radio_pay_type_1.Text = "해당 금액을 영수";
            this.Radio_pay_type_1.CheckedChanged += new System.EventHandler(this.form_exit_false);
            // 
            // Tab_orner
            // 
            this.Tab_orner.Controls.Add(this.Listbox_office);
            this.Tab_orner.Controls.Add(this.Button_search_office);
            this.Tab_orner.Controls.Add(this.label10);
            this.Tab_orner.Controls.Add(this.groupBox4);
            this.Tab_orner.Controls.Add(this.Textbox_office);
            this.Tab_orner.Name = "Tab_orner";
            this.Tab_orner.Size = new System.Drawing.Size(555, 317);
            this.Tab_orner.Text = "공급받는자";
            // 
            // Listbox_office
            // 
            this.Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_office.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_office.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listbox_office.ItemHeight = 14;
            this.Listbox_office.Location = new System.Drawing.Point(235, 30);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(244, 58);
            this.Listbox_office.TabIndex = 134;
            this.Listbox_office.Visible = false;
            this.Listbox_office.SelectedValueChanged += new System.EventHandler(this.Listbox_office_SelectedValueChanged);
            this.Listbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_office_KeyUp);
            this.Listbox_office.Leave += new System.EventHandler(this.Listbox_office_Leave);
            this.Listbox_office.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_office_MouseUp);
            // 
            // Button_search_office
            // 
            this.Button_search_office.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search_office.Appearance.Options.UseFont = true;
            this.Button_search_office.Appearance.Options.UseForeColor = true;
            this.Button_search_office.Location = new System.Drawing.Point(483, 13);
            this.Button_search_office.Name = "Button_search_office";
            this.Button_search_office.Size = new System.Drawing.Size(24, 23);
            this.Button_search_office.TabIndex = 6;
            this.Button_search_office.Text = "...";
            this.Button_search_office.Click += new System.EventHandler(this.Button_search_office_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 14);
            this.label10.TabIndex = 5;
            this.label10.Text = "거래처를 선택하세요";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Textbox_ooption2);
            this.groupBox4.Controls.Add(this.Textbox_ooption1);
            this.groupBox4.Controls.Add(this.Textbox_address2);
            this.groupBox4.Controls.Add(this.Textbox_address1);
            this.groupBox4.Controls.Add(this.Textbox_oname);
            this.groupBox4.Controls.Add(this.Textbox_onames);
            this.groupBox4.Controls.Add(this.Textbox_oserial);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Location = new System.Drawing.Point(13, 43);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(528, 244);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            // 
            // Textbox_ooption2
            // 
            this.Textbox_ooption2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_ooption2.Location = new System.Drawing.Point(153, 206);
            this.Textbox_ooption2.Name = "Textbox_ooption2";
            this.Textbox_ooption2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_ooption2.Properties.MaxLength = 20;
            this.Textbox_ooption2.Size = new System.Drawing.Size(357, 20);
            this.Textbox_ooption2.TabIndex = 13;
            this.Textbox_ooption2.TextChanged += new System.EventHandler(this.form_exit_false);
            // 
            // Textbox_ooption1
            // 
            this.Textbox_ooption1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_ooption1.Location = new System.Drawing.Point(153, 176);
            this.Textbox_ooption1.Name = "Textbox_ooption1";
            this.Textbox_ooption1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_ooption1.Properties.MaxLength = 20;
            this.Textbox_ooption1.Size = new System.Drawing.Size(357, 20);
            this.Textbox_ooption1.TabIndex = 12;
            this.Textbox_ooption1.TextChanged += new System.EventHandler(this.form_exit_false);
            // 
            // Textbox_address2
            // 
            this.Textbox_address2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_address2.Location = new System.Drawing.Point(153, 146);
            this.Textbox_address2.Name = "Textbox_address2";
            this.Textbox_address2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_address2.Properties.MaxLength = 50;
            this.Textbox_address2.Size = new System.Drawing.Size(357, 20);
            this.Textbox_address2.TabIndex = 11;
            this.Textbox_address2.TextChanged += new System.EventHandler(this.form_exit_false);
            // 
            // Textbox_address1
            // 
            this.Textbox_address1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_address1.Location = new System.Drawing.Point(153, 116);
            this.Textbox_address1.Name = "Textbox_address1";
            this.Textbox_address1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_address1.Properties.MaxLength = 60;
            this.Textbox_address1.Size = new System.Drawing.Size(357, 20);
            this.Textbox_address1.TabIndex = 10;
            this.Textbox_address1.TextChanged += new System.EventHandler(this.form_exit_false);
            // 
            // Textbox_oname
            // 
            this.Textbox_oname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_oname.Location = new System.Drawing.Point(153, 86);
            this.Textbox_oname.Name = "Textbox_oname";
            this.Textbox_oname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_oname.Properties.MaxLength = 20;
            this.Textbox_oname.Size = new System.Drawing.Size(357, 20);
            this.Textbox_oname.TabIndex = 9;
            this.Textbox_oname.TextChanged += new System.EventHandler(this.form_exit_false);
            // 
            // Textbox_onames
            // 
            this.Textbox_onames.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_onames.Location = new System.Drawing.Point(153, 56);
            this.Textbox_onames.Name = "Textbox_onames";
            this.Textbox_onames.Properties.Appearance.Options.UseFont = true;
            this.Textbox_onames.Properties.MaxLength = 30;
            this.Textbox_onames.Size = new System.Drawing.Size(357, 20);
            this.Textbox_onames.TabIndex = 8;
            this.Textbox_onames.TextChanged += new System.EventHandler(this.form_exit_false);
            // 
            // Textbox_oserial
            // 
            this.Textbox_oserial.CausesValidation = false;
            this.Textbox_oserial.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_oserial.Location = new System.Drawing.Point(153, 26);
            this.Textbox_oserial.Name = "Textbox_oserial";
            this.Textbox_oserial.Properties.Appearance.Options.UseFont = true;
            this.Textbox_oserial.Properties.MaxLength = 15;
            this.Textbox_oserial.Size = new System.Drawing.Size(357, 20);
            this.Textbox_oserial.TabIndex = 7;
            this.Textbox_oserial.TextChanged += new System.EventHandler(this.form_exit_false);
            // 
            // label9
            // 
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label9.Location = new System.Drawing.Point(12, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 14);
            this.label9.TabIndex = 9;
            this.label9.Text = "사업자주소2";
            // 
            // label8
            // 
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label8.Location = new System.Drawing.Point(12, 210);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 14);
            this.label8.TabIndex = 8;
            this.label8.Text = "종목";
            // 
            // label7
            // 
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label7.Location = new System.Drawing.Point(12, 180);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 14);
            this.label7.TabIndex = 7;
            this.label7.Text = "업태";
            // 
            // label6
            // 
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label6.Location = new System.Drawing.Point(12, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "상호(사업장명)";
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label5.Location = new System.Drawing.Point(12, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 14);
            this.label5.TabIndex = 5;
            this.label5.Text = "사업자주소1";
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label3.Location = new System.Drawing.Point(12, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "성명(대표자명)";
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label4.Location = new System.Drawing.Point(12, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "사업자등록번호";
            // 
            // Textbox_office
            // 
            this.Textbox_office.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_office.Location = new System.Drawing.Point(235, 13);
            this.Textbox_office.Name = "Textbox_office";
            this.Textbox_office.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office.Size = new System.Drawing.Size(244, 20);
            this.Textbox_office.TabIndex = 6;
            this.Textbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_office_KeyUp);
            this.Textbox_office.Leave += new System.EventHandler(this.Textbox_office_Leave);
            // 
            // Tab_tran
            // 
            this.Tab_tran.Controls.Add(this.Link_renew);
            this.Tab_tran.Controls.Add(this.Link_all_deselect);
            this.Tab_tran.Controls.Add(this.Link_all_select);
            this.Tab_tran.Controls.Add(this.Checklist);
            this.Tab_tran.Controls.Add(this.label15);
            this.Tab_tran.Controls.Add(this.groupBox5);
            this.Tab_tran.Name = "Tab_tran";
            this.Tab_tran.Size = new System.Drawing.Size(555, 317);
            this.Tab_tran.Text = "거래선택";
            // 
            // Link_renew
            // 
            this.Link_renew.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_renew.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_renew.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_renew.LinkColor = System.Drawing.Color.Black;
            this.Link_renew.Location = new System.Drawing.Point(454, 117);
            this.Link_renew.Name = "Link_renew";
            this.Link_renew.Size = new System.Drawing.Size(98, 13);
            this.Link_renew.TabIndex = 145;
            this.Link_renew.TabStop = true;
            this.Link_renew.Text = "새로고침";
            this.Link_renew.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Link_renew.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_renew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Link_renew_LinkClicked);
            // 
            // Link_all_deselect
            // 
            this.Link_all_deselect.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_all_deselect.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_all_deselect.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_all_deselect.LinkColor = System.Drawing.Color.Black;
            this.Link_all_deselect.Location = new System.Drawing.Point(361, 117);
            this.Link_all_deselect.Name = "Link_all_deselect";
            this.Link_all_deselect.Size = new System.Drawing.Size(87, 13);
            this.Link_all_deselect.TabIndex = 144;
            this.Link_all_deselect.TabStop = true;
            this.Link_all_deselect.Text = "모두해제";
            this.Link_all_deselect.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Link_all_deselect.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_all_deselect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Link_all_deselect_LinkClicked);
            // 
            // Link_all_select
            // 
            this.Link_all_select.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_all_select.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_all_select.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_all_select.LinkColor = System.Drawing.Color.Black;
            this.Link_all_select.Location = new System.Drawing.Point(253, 117);
            this.Link_all_select.Name = "Link_all_select";
            this.Link_all_select.Size = new System.Drawing.Size(95, 13);
            this.Link_all_select.TabIndex = 143;
            this.Link_all_select.TabStop = true;
            this.Link_all_select.Text = "모두선택";
            this.Link_all_select.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Link_all_select.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_all_select.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Link_all_select_LinkClicked);
            // 
            // Checklist
            // 
            this.Checklist.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checklist.Location = new System.Drawing.Point(12, 133);
            this.Checklist.Name = "Checklist";
            this.Checklist.Size = new System.Drawing.Size(540, 140);
            this.Checklist.TabIndex = 18;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(20, 116);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 14);
            this.label15.TabIndex = 7;
            this.label15.Text = "검색된 거래";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.Combo_search_option2);
            this.groupBox5.Controls.Add(this.Combo_search_option1);
            this.groupBox5.Controls.Add(this.Datetime_search_date2);
            this.groupBox5.Controls.Add(this.Datetime_search_date1);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox5.Location = new System.Drawing.Point(8, 13);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(544, 73);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "검색조건";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(342, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(9, 14);
            this.label14.TabIndex = 12;
            this.label14.Text = "~";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(342, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(9, 14);
            this.label13.TabIndex = 11;
            this.label13.Text = "~";
            // 
            // Combo_search_option2
            // 
            this.Combo_search_option2.Location = new System.Drawing.Point(356, 43);
            this.Combo_search_option2.Name = "Combo_search_option2";
            this.Combo_search_option2.Properties.Appearance.Options.UseFont = true;
            this.Combo_search_option2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_search_option2.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_search_option2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.Combo_search_option2.Properties.Items.AddRange(new object[] {
            "부가세 별도",
            "부가세 포함",
            "면세율 포함",
            "영세율 포함",
            "부가세 없음"});
            this.Combo_search_option2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_search_option2.Size = new System.Drawing.Size(182, 20);
            this.Combo_search_option2.TabIndex = 17;
            this.Combo_search_option2.SelectedIndexChanged += new System.EventHandler(this.Combo_search_option2_indexchange);
            // 
            // Combo_search_option1
            // 
            this.Combo_search_option1.Location = new System.Drawing.Point(165, 43);
            this.Combo_search_option1.Name = "Combo_search_option1";
            this.Combo_search_option1.Properties.Appearance.Options.UseFont = true;
            this.Combo_search_option1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_search_option1.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_search_option1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.Combo_search_option1.Properties.Items.AddRange(new object[] {
            "부가세 별도",
            "부가세 포함",
            "면세율 포함",
            "영세율 포함",
            "부가세 없음"});
            this.Combo_search_option1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_search_option1.Size = new System.Drawing.Size(171, 20);
            this.Combo_search_option1.TabIndex = 16;
            this.Combo_search_option1.SelectedIndexChanged += new System.EventHandler(this.Combo_search_option1_indexchange);
            // 
            // Datetime_search_date2
            // 
            this.Datetime_search_date2.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Datetime_search_date2.Location = new System.Drawing.Point(356, 17);
            this.Datetime_search_date2.Name = "Datetime_search_date2";
            this.Datetime_search_date2.Properties.Appearance.Options.UseFont = true;
            this.Datetime_search_date2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Datetime_search_date2.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Datetime_search_date2.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.Datetime_search_date2.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.Datetime_search_date2.Properties.AppearanceFocused.Options.UseFont = true;
            this.Datetime_search_date2.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.Datetime_search_date2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Datetime_search_date2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Datetime_search_date2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_search_date2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Datetime_search_date2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_search_date2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Datetime_search_date2.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Datetime_search_date2.Size = new System.Drawing.Size(182, 20);
            this.Datetime_search_date2.TabIndex = 15;
            this.Datetime_search_date2.EditValueChanged += new System.EventHandler(this.Datetime_search_date1_ValueChanged);
            // 
            // Datetime_search_date1
            // 
            this.Datetime_search_date1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Datetime_search_date1.Location = new System.Drawing.Point(165, 17);
            this.Datetime_search_date1.Name = "Datetime_search_date1";
            this.Datetime_search_date1.Properties.Appearance.Options.UseFont = true;
            this.Datetime_search_date1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Datetime_search_date1.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Datetime_search_date1.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.Datetime_search_date1.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.Datetime_search_date1.Properties.AppearanceFocused.Options.UseFont = true;
            this.Datetime_search_date1.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.Datetime_search_date1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Datetime_search_date1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Datetime_search_date1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_search_date1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Datetime_search_date1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Datetime_search_date1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Datetime_search_date1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.Datetime_search_date1.Size = new System.Drawing.Size(171, 20);
            this.Datetime_search_date1.TabIndex = 14;
            this.Datetime_search_date1.EditValueChanged += new System.EventHandler(this.Datetime_search_date1_ValueChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(9, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 14);
            this.label12.TabIndex = 6;
            this.label12.Text = "거래발생기간";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(9, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 14);
            this.label11.TabIndex = 5;
            this.label11.Text = "부가세종류";
            // 
            // Tab_detail
            // 
            this.Tab_detail.Controls.Add(this.Textbox_memo);
            this.Tab_detail.Controls.Add(this.Datagrid);
            this.Tab_detail.Controls.Add(this.Check_automoney);
            this.Tab_detail.Controls.Add(this.label25);
            this.Tab_detail.Controls.Add(this.groupBox6);
            this.Tab_detail.Controls.Add(this.label18);
            this.Tab_detail.Controls.Add(this.groupBox7);
            this.Tab_detail.Name = "Tab_detail";
            this.Tab_detail.Size = new System.Drawing.Size(555, 317);
            this.Tab_detail.Text = "내용작성";
            // 
            // Textbox_memo
            // 
            this.Textbox_memo.Location = new System.Drawing.Point(8, 257);
            this.Textbox_memo.Name = "Textbox_memo";
            this.Textbox_memo.Properties.Appearance.Options.UseFont = true;
            this.Textbox_memo.Size = new System.Drawing.Size(540, 43);
            this.Textbox_memo.TabIndex = 25;
            // 
            // Datagrid
            // 
            this.Datagrid.AllowNavigation = false;
            this.Datagrid.AllowSorting = false;
            this.Datagrid.BackColor = System.Drawing.Color.White;
            this.Datagrid.BackgroundColor = System.Drawing.Color.White;
            this.Datagrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Datagrid.CaptionVisible = false;
            this.Datagrid.CausesValidation = false;
            this.Datagrid.DataMember = "";
            this.Datagrid.FlatMode = true;
            this.Datagrid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Datagrid.GridLineColor = System.Drawing.Color.Silver;
            this.Datagrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.Datagrid.Location = new System.Drawing.Point(8, 88);
            this.Datagrid.Name = "Datagrid";
            this.Datagrid.ParentRowsVisible = false;
            this.Datagrid.RowHeadersVisible = false;
            this.Datagrid.Size = new System.Drawing.Size(540, 92);
            this.Datagrid.TabIndex = 22;
            this.Datagrid.CurrentCellChanged += new System.EventHandler(this.Datagrid_CurrentCellChanged);
            this.Datagrid.Paint += new System.Windows.Forms.PaintEventHandler(this.Datagrid_Paint);
            this.Datagrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datagrid_KeyPress);
            // 
            // Check_automoney
            // 
            this.Check_automoney.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Check_automoney.Location = new System.Drawing.Point(236, 69);
            this.Check_automoney.Name = "Check_automoney";
            this.Check_automoney.Size = new System.Drawing.Size(188, 21);
            this.Check_automoney.TabIndex = 24;
            this.Check_automoney.Text = "공급가액/세액 자동계산 사용";
            this.Check_automoney.CheckedChanged += new System.EventHandler(this.Check_automoney_CheckedChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 236);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(196, 14);
            this.label25.TabIndex = 17;
            this.label25.Text = "세금계산서상에 표시할 비고를 입력하세요.";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Label_price);
            this.groupBox6.Controls.Add(this.Label_tax);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.Label_supply);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox6.Location = new System.Drawing.Point(8, 189);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(540, 34);
            this.groupBox6.TabIndex = 15;
            this.groupBox6.TabStop = false;
            // 
            // Label_price
            // 
            this.Label_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Label_price.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.Label_price.Location = new System.Drawing.Point(411, 11);
            this.Label_price.Name = "Label_price";
            this.Label_price.Size = new System.Drawing.Size(125, 19);
            this.Label_price.TabIndex = 13;
            // 
            // Label_tax
            // 
            this.Label_tax.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Label_tax.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.Label_tax.Location = new System.Drawing.Point(243, 12);
            this.Label_tax.Name = "Label_tax";
            this.Label_tax.Size = new System.Drawing.Size(90, 19);
            this.Label_tax.TabIndex = 12;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(344, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 14);
            this.label22.TabIndex = 11;
            this.label22.Text = "합계금액:";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(186, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(24, 14);
            this.label21.TabIndex = 10;
            this.label21.Text = "세액:";
            // 
            // Label_supply
            // 
            this.Label_supply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Label_supply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.Label_supply.Location = new System.Drawing.Point(80, 12);
            this.Label_supply.Name = "Label_supply";
            this.Label_supply.Size = new System.Drawing.Size(99, 19);
            this.Label_supply.TabIndex = 9;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(4, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 14);
            this.label19.TabIndex = 8;
            this.label19.Text = "공급가액:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 73);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 14);
            this.label18.TabIndex = 14;
            this.label18.Text = "세금계산서 세부항목";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.Panel_1);
            this.groupBox7.Controls.Add(this.Panel_2);
            this.groupBox7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox7.Location = new System.Drawing.Point(8, 13);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(544, 51);
            this.groupBox7.TabIndex = 16;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "세부조건";
            // 
            // Panel_1
            // 
            this.Panel_1.Controls.Add(this.label40);
            this.Panel_1.Controls.Add(this.Combo_tax_option);
            this.Panel_1.Controls.Add(this.Textbox_tax);
            this.Panel_1.Controls.Add(this.label17);
            this.Panel_1.Location = new System.Drawing.Point(8, 17);
            this.Panel_1.Name = "Panel_1";
            this.Panel_1.Size = new System.Drawing.Size(530, 30);
            this.Panel_1.TabIndex = 22;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(435, 10);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(12, 14);
            this.label40.TabIndex = 13;
            this.label40.Text = "%";
            // 
            // Combo_tax_option
            // 
            this.Combo_tax_option.Location = new System.Drawing.Point(220, 7);
            this.Combo_tax_option.Name = "Combo_tax_option";
            this.Combo_tax_option.Properties.Appearance.Options.UseFont = true;
            this.Combo_tax_option.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_tax_option.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_tax_option.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.Combo_tax_option.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_tax_option.Size = new System.Drawing.Size(172, 20);
            this.Combo_tax_option.TabIndex = 20;
            this.Combo_tax_option.SelectedIndexChanged += new System.EventHandler(this.Combo_tax_option_SelectedIndexChanged);
            // 
            // Textbox_tax
            // 
            this.Textbox_tax.EditValue = "10";
            this.Textbox_tax.Location = new System.Drawing.Point(398, 7);
            this.Textbox_tax.Name = "Textbox_tax";
            this.Textbox_tax.Properties.Appearance.Options.UseFont = true;
            this.Textbox_tax.Properties.MaxLength = 4;
            this.Textbox_tax.Size = new System.Drawing.Size(36, 20);
            this.Textbox_tax.TabIndex = 21;
            this.Textbox_tax.TextChanged += new System.EventHandler(this.form_exit_false);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(26, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 14);
            this.label17.TabIndex = 7;
            this.label17.Text = "부가세 계산방법";
            // 
            // Panel_2
            // 
            this.Panel_2.Controls.Add(this.Combo_detail_type);
            this.Panel_2.Controls.Add(this.label16);
            this.Panel_2.Location = new System.Drawing.Point(8, 17);
            this.Panel_2.Name = "Panel_2";
            this.Panel_2.Size = new System.Drawing.Size(532, 30);
            this.Panel_2.TabIndex = 23;
            // 
            // Combo_detail_type
            // 
            this.Combo_detail_type.Location = new System.Drawing.Point(220, 6);
            this.Combo_detail_type.Name = "Combo_detail_type";
            this.Combo_detail_type.Properties.Appearance.Options.UseFont = true;
            this.Combo_detail_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_detail_type.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_detail_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.Combo_detail_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_detail_type.Size = new System.Drawing.Size(305, 20);
            this.Combo_detail_type.TabIndex = 19;
            this.Combo_detail_type.SelectedIndexChanged += new System.EventHandler(this.Combo_detail_type_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(14, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 14);
            this.label16.TabIndex = 6;
            this.label16.Text = "세부항목 작성방법";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Location = new System.Drawing.Point(0, 0);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(120, 84);
            this.checkedListBox1.TabIndex = 0;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = null;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.Width = -1;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.Width = -1;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.Width = -1;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.Width = -1;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.Width = -1;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.Width = -1;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.Width = -1;
            // 
            // Button_save
            // 
            this.Button_save.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Appearance.Options.UseForeColor = true;
            this.Button_save.Location = new System.Drawing.Point(274, 366);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(92, 25);
            this.Button_save.TabIndex = 1;
            this.Button_save.Text = "저장(&S)";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // Button_savego
            // 
            this.Button_savego.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_savego.Appearance.Options.UseFont = true;
            this.Button_savego.Appearance.Options.UseForeColor = true;
            this.Button_savego.Location = new System.Drawing.Point(370, 366);
            this.Button_savego.Name = "Button_savego";
            this.Button_savego.Size = new System.Drawing.Size(96, 25);
            this.Button_savego.TabIndex = 2;
            this.Button_savego.Text = "저장후추가(&N)";
            this.Button_savego.Click += new System.EventHandler(this.Button_savego_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(470, 366);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(92, 25);
            this.Button_cancel.TabIndex = 3;
            this.Button_cancel.Text = "취소(&ESC)";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // FORMTAX
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(574, 403);
            this.Controls.Add(this.Tab_main);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_savego);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FORMTAX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "세금계산서 발행";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FORMTAX_Closing);
            this.Load += new System.EventHandler(this.FORMTAX_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FORMTAX_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Tab_main)).EndInit();
            this.Tab_main.ResumeLayout(false);
            this.Tab_setup.ResumeLayout(false);
            this.groupRewrite.ResumeLayout(false);
            this.groupRewrite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tax_cause.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_pdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_pdate.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.Tab_orner.ResumeLayout(false);
            this.Tab_orner.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ooption2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ooption1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_address2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_address1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_onames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oserial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office.Properties)).EndInit();
            this.Tab_tran.ResumeLayout(false);
            this.Tab_tran.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_search_option2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_search_option1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_search_date2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_search_date2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_search_date1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_search_date1.Properties)).EndInit();
            this.Tab_detail.ResumeLayout(false);
            this.Tab_detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datagrid)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Panel_1)).EndInit();
            this.Panel_1.ResumeLayout(false);
            this.Panel_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_tax_option.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_tax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_2)).EndInit();
            this.Panel_2.ResumeLayout(false);
            this.Panel_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo_detail_type.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Draws a black frame and header separators over the grid. The header line sits at y 20,
        /// and each vertical separator sits one pixel left of a column boundary from setting_grid:
        /// widths 30, 30, 180, 50, 65 and 100 give boundaries 30, 60, 240, 290, 355 and 455, hence
        /// lines at 29, 59, 239, 289, 354 and 454. Changing a column width needs the matching x
        /// here.
        /// </summary>
        private void Datagrid_Paint(object sender, PaintEventArgs e)
        {
            Pen myPen = new Pen(System.Drawing.Color.Black, 1);
            e.Graphics.DrawLine(myPen, 0, 0, Datagrid.Width, 0);
            e.Graphics.DrawLine(myPen, 0, 0, 0, Datagrid.Height - 1);
            e.Graphics.DrawLine(myPen, 0, 20, Datagrid.Width - 1, 20);
            e.Graphics.DrawLine(myPen, 29, 0, 29, 20);
            e.Graphics.DrawLine(myPen, 59, 0, 59, 20);
            e.Graphics.DrawLine(myPen, 239, 0, 239, 20);
            e.Graphics.DrawLine(myPen, 289, 0, 289, 20);
            e.Graphics.DrawLine(myPen, 354, 0, 354, 20);
            e.Graphics.DrawLine(myPen, 454, 0, 454, 20);
            e.Graphics.DrawLine(myPen, 0, Datagrid.Height - 1, Datagrid.Width - 1, Datagrid.Height - 1);
            e.Graphics.DrawLine(myPen, Datagrid.Width - 1, 0, Datagrid.Width - 1, Datagrid.Height - 1);
        }
        private void Panel_header_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// 직접 입력하여 작성 옵션
        /// </summary>
        private void Radio_write_type_1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Direct-input mode: the transaction page is removed, leaving setup, party and detail,
            // so the detail page becomes index 2, which Tab_main_Enter relies on when it focuses
            // the grid.
            if (Radio_write_type_1.Checked)
            {
                Tab_main.Visible = false;
                Tab_main.TabPages.Remove(this.Tab_tran);
                Tab_main.SelectedTabPageIndex = 0;
                Tab_main.Visible = true;
                // The grid becomes editable and the tax-method panel replaces the detail-layout
                // panel, since rows are typed rather than built from transactions.
                Datagrid.Enabled = true;
                Check_automoney.Visible = true;
                Panel_2.Visible = false;
                Panel_1.Visible = true;
                form_exit = false;
            }
        }
        /// <summary>
        /// 거래를 선택하여 작성 옵션
        /// </summary>
        private void Radio_write_type_2_CheckedChanged(object sender, System.EventArgs e)
        {
            // Transaction mode: in the three-page layout the detail page at index 2 is removed,
            // then the transaction and detail pages are appended so the order becomes setup,
            // party, transaction, detail.
            if (Radio_write_type_2.Checked)
            {
                Tab_main.Visible = false;
                if (Tab_main.TabPages.Count == 3) Tab_main.TabPages.RemoveAt(2);
                Tab_main.TabPages.Add(this.Tab_tran);
                Tab_main.TabPages.Add(this.Tab_detail);
                Tab_main.SelectedTabPageIndex = 0;
                Tab_main.Update();
                Tab_main.Visible = true;
                // Rows are generated by fill_detail_search in this mode, so the grid is read-only
                // and auto calculation is forced on; checking it runs the recalculation handler.
                Datagrid.Enabled = false;
                Check_automoney.Visible = false;
                Check_automoney.Checked = true;
                
                Panel_1.Visible = false;
                Panel_2.Visible = true;
                form_exit = false;
            }
        }
        /// <summary>
        /// 거래처 검색 버튼 클릭
        /// </summary>
        private void Button_search_office_Click(object sender, System.EventArgs e)
        {
            // Opens the full search dialog for the "OF" + type category, preselecting the current
            // counterparty when one is known. Only an OK result with a non-empty select_num
            // changes office_num and refills the party fields.
            try
            {
                MULTISEARCH office;
                if (sender.GetType().Name == "Button") office = new MULTISEARCH("OF" + type, "", this.Dbconn);
                else office = new MULTISEARCH("OF" + type, "", this.Dbconn);
                if (office_num != "0" && Textbox_onames.Text != "")
                {
                    office.select_num = office_num;
                    office.selectname = Textbox_onames.Text;
                }

                office.ShowDialog(this);
                if (office.DialogResult == DialogResult.OK && office.select_num != "")
                {
                    office_num = office.select_num;
                    
                    Textbox_office.Text = office.selectname;
                    quick_fill_office_data();
                    Textbox_oserial.Focus();
                }
                // Disposed after select_num and selectname have been read, since a new dialog is
                // created on each click.
                office.Dispose();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #region 
        /// <summary>
        /// Only the visible ticks change; dt_search's "check" column is updated later by
        /// check_list, run from refill_detail when the detail page opens or on save.
        /// </summary>
        private void Link_all_select_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < Checklist.Items.Count; i++)
            {
                Checklist.SetItemChecked(i, true);
            }
            form_exit = false;
        }

        private void Link_all_deselect_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < Checklist.Items.Count; i++)
            {
                Checklist.SetItemChecked(i, false);
            }
            form_exit = false; 
        }

        /// <summary>
        /// Re-queries the counterparty's transactions for the current dates and VAT options; with
        /// office_num "0" no query runs and the list is rebuilt from whatever dt_search already
        /// holds. fill_search_list pre-ticks rows whose check equals a nonzero keys.
        /// </summary>
        private void Link_renew_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Checklist.Items.Clear();
            if (office_num != "0")
            {
                dt_search = Dbconn.select_tax_infomation(office_num, Datetime_search_date1.DateTime, Datetime_search_date2.DateTime,
                    Combo_search_option1.SelectedIndex, Combo_search_option2.SelectedIndex, keys, type);
            }
            fill_search_list();
            form_exit = false;
        }

        /// <summary>
        /// Changing the detail layout rebuilds the grid from the current ticks, but only in
        /// transaction mode; in direct mode the typed rows are kept.
        /// </summary>
        private void Combo_detail_type_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Radio_write_type_2.Checked)
            {
                clear_datagrid();
                check_list();
                fill_detail_search();
                form_exit = false;
            }
        }

        /// <summary>
        /// Sets the rate box to 0 for any option index above 1 and to 10 otherwise, then, with auto
        /// calculation on, recomputes every row's supply and tax from quantity × unit price.
        /// Example at option 0 and rate 10: quantity 3 and unit price 1000 give "3000", so supply
        /// 3000 and tax 300.
        /// </summary>
        private void Combo_tax_option_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Combo_tax_option.SelectedIndex > 1)
            {
                Textbox_tax.Text = "0";
            }
            else
            {
                Textbox_tax.Text = "10";
            }

            try
            {
                // Row amounts are rounded to whole units through com_clong without commas, which
                // uses Mathup with zero digits. A row whose quantity or unit price does not parse
                // throws inside the inner try and keeps its current amounts.
                if (ds.Tables[0].Rows.Count != 0 && Check_automoney.Checked)
                {
                    string[] price;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        try
                        {
                            price = tax_calculate((Convert.ToDouble(ds.Tables[0].Rows[i][strQty].ToString())
                                 * Convert.ToDouble(ds.Tables[0].Rows[i][strUnitPrice].ToString())).ToString());
                            ds.Tables[0].Rows[i][strSupplyAmt] = com_clong(price[0], false);
                            ds.Tables[0].Rows[i][strTaxAmt] = com_clong(price[1], false);
                        }
                        catch
                        {
                        }
                    }
                }

            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            // Totals are refreshed even when auto calculation is off, so typed amounts still reach
            // the labels.
            fill_money();
            form_exit = false;
        }
        
        /// <summary>
        /// Shared by both date pickers and both VAT-option combos: clears the list and re-queries
        /// when a counterparty is set; otherwise the list is refilled from the existing dt_search.
        /// </summary>
        private void Datetime_search_date1_ValueChanged(object sender, System.EventArgs e)
        {
            Checklist.Items.Clear();
            if (office_num != "0")
            {
                dt_search = Dbconn.select_tax_infomation(office_num, Datetime_search_date1.DateTime, Datetime_search_date2.DateTime,
                    Combo_search_option1.SelectedIndex, Combo_search_option2.SelectedIndex, keys, type);
            }
            fill_search_list();
            form_exit = false;
        }

        private void Combo_search_option1_indexchange(object sender, System.EventArgs e)
        {
            // Index 2 is kept the same in both combos. Setting the other combo raises its own
            // handler, which re-queries as well, so one change can run the search twice.
            if (Combo_search_option1.SelectedIndex == 2)
            {
                Combo_search_option2.SelectedIndex = 2;
            }
            Datetime_search_date1_ValueChanged(sender, e);
        }

        private void Combo_search_option2_indexchange(object sender, System.EventArgs e)
        {
            if (Combo_search_option2.SelectedIndex == 2)
            {
                Combo_search_option1.SelectedIndex = 2;
            }
            Datetime_search_date1_ValueChanged(sender, e);
        }
        #endregion

        /// <summary>
        /// Each move to another cell recalculates and re-totals the grid through the tax-option
        /// handler, so edited quantities and prices take effect as the user moves on.
        /// </summary>
        private void Datagrid_CurrentCellChanged(object sender, System.EventArgs e)
        {
            Combo_tax_option_SelectedIndexChanged(new object(), new System.EventArgs());
        }

        private void FORMTAX_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape goes through Close, so the unsaved-changes prompt in FORMTAX_Closing still
            // applies; Ctrl+S and Ctrl+N run the same handlers as the save buttons.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    this.Button_save_Click(sender, e);
                }
                if (e.KeyCode == Keys.N)
                {
                    this.Button_savego_Click(sender, e);
                }
            }
        }

        private void Tab_main_Enter(object sender, System.EventArgs e)
        {
            // Page indexes mean different pages per mode: in direct mode index 2 is the detail
            // page with the grid, while in transaction mode it is the transaction page and index 3
            // is the detail page.
            if (Tab_main.SelectedTabPageIndex == 0)
                Datetime_pdate.Focus();
            else if (Tab_main.SelectedTabPageIndex == 1)
                Textbox_office.Focus();
            else if (Tab_main.SelectedTabPageIndex == 2)
            {
                if (Radio_write_type_1.Checked)
                    Datagrid.Focus();
                else Datetime_search_date1.Focus();
            }
            else if (Tab_main.SelectedTabPageIndex == 3)
            {
                if (Radio_write_type_2.Checked)
                    Datagrid.Focus();
            }

        }

        private void FORMTAX_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The prompt appears only when Dbconn.message is false and form_exit is false; any
            // answer other than Yes cancels the close.
            if (!Dbconn.message)
            {
                if (!form_exit)
                {
                    if (System.Windows.Forms.MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"),
                        Dbconn.Language_Message_Get("COMMON", "Message", "1"),
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning)
                        != DialogResult.Yes)
                        e.Cancel = true;
                }
            }
        }

        private void Datagrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            form_exit = false;
        }
        /// <summary>
        /// Opening page 3 rebuilds the grid from the current ticks. Opening page 2 loads the
        /// transaction list only when dt_search is still empty, so ticks made earlier survive later
        /// visits. Focus is then placed by Tab_main_Enter.
        /// </summary>
        private void Tab_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Tab_main.SelectedTabPageIndex == 3)
            {
                refill_detail();
            }
            else if (Tab_main.SelectedTabPageIndex == 2)
            {
                if (dt_search.Rows.Count == 0)
                {
                    if (office_num != "0")
                    {
                        dt_search = Dbconn.select_tax_infomation(office_num, Datetime_search_date1.DateTime, Datetime_search_date2.DateTime,
                            Combo_search_option1.SelectedIndex, Combo_search_option2.SelectedIndex, keys, type);
                    }
                    fill_search_list();
                }
            }
            Tab_main_Enter(sender, e);
        }
         
        private void Button_save_Click(object sender, System.EventArgs e)
        {
            // In amendment mode index 0 of the reason combo is the prompt entry, so saving is
            // refused, the setup page is shown and the reason list is opened.
            if (groupRewrite.Enabled && Combo_tax_cause.SelectedIndex == 0)
            {
                System.Windows.Forms.MessageBox.Show("수정세금계산서 발행 사유를 선택하셔야 합니다.");
                Tab_main.SelectedTabPage = Tab_setup;
                Combo_tax_cause.ShowPopup();
            }
            else
            {
                // In transaction mode the grid is rebuilt from the current picks right before
                // saving.
                refill_detail();
                Db_insert();
                // A failed insert leaves the form open with its data; only success sets OK and
                // closes without the unsaved prompt, because form_exit is set true first.
                if (!insert_ok) return;
                form_exit = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void Button_cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 저장후 추가
        /// </summary>
        private void Button_savego_Click(object sender, System.EventArgs e)
        {
            // Same save path as Button_save_Click but without the amendment-reason check; this
            // button is disabled in amendment mode.
            refill_detail();
            Db_insert();
            if (!insert_ok) return;
            // Clear_tax resets the form for the next invoice; form_exit is set afterwards because
            // the text changes Clear_tax makes fire form_exit_false.
            Clear_tax();
            form_exit = true;
        }

        /// <summary>
        /// In transaction mode, applies the current ticks (check_list) and rebuilds the detail grid
        /// from them.
        /// </summary>
        private void refill_detail()
        {
            if (Radio_write_type_2.Checked)
            {
                // Order matters: the grid is blanked so no stale rows remain, and check_list must
                // copy the ticks into dt_search before fill_detail_search reads the "check"
                // column.
                clear_datagrid();
                check_list();
                fill_detail_search();
            }
        }

        /// <summary>
        /// Shared handler for the text boxes and radios whose edits count as unsaved changes.
        /// </summary>
        private void form_exit_false(object sender, System.EventArgs e)
        {
            form_exit = false;
        }
        #region diagram을 위한 메서드
        //
        // diagram을 위한 메서드
        //
        public void diagram_show(string names, string date, string text, string data1)
        {
            // Forwards to the owning form only when that form is named "REGISTER"; the form must
            // have an Owner when this is called.
            if (this.Owner.Name == "REGISTER")
            {
                selvalin.REGISTER REGISTER = this.Owner as selvalin.REGISTER;
                REGISTER.diagram_show(names, date, text, data1);
            }
        }
        #endregion
        #region 값 입력시 사용
        /// <summary>
        /// Loads a stored invoice by key into every control. With boolinFix in amendment mode the
        /// record is an amendment being corrected; without it the record is the original to be
        /// reversed; outside amendment mode it is an ordinary edit. Many assignments here raise
        /// change handlers that regenerate the serial, run searches or recalculate, which is why
        /// form_exit is forced true at the end.
        /// </summary>
        public void update_fill_data(string keyindex, bool boolinFix = false)
        {
            try
            {
                // Db_tax_load takes an int, so a key above Int32.MaxValue throws here and is only
                // logged.
                keys = Dbconn.ConvertInt64(keyindex);
                System.Data.DataTable dt = Dbconn.Db_tax_load(Convert.ToInt32(keys));
                if (dt.Rows.Count != 0)
                {
                    System.Data.DataRow dr = dt.Rows[0];
                    if (dr["pay_type"].ToString() == "1") Radio_pay_type_1.Checked = true;
                    else Radio_pay_type_2.Checked = true;
                    // A stored atype of "1" switches the form to direction "1" for saving,
                    // whatever the constructor received.
                    if (dr["atype"].ToString() == "1") type = "1";
                    else type = "2";

                    // The issue date is set before the serial box, because changing it runs
                    // Datetime_pdate_ValueChanged, which regenerates the serial; the stored number
                    // written afterwards therefore wins.
                    Datetime_pdate.DateTime = Convert.ToDateTime(dr["pdate"].ToString());

                    if (boolinRemodify)
                    {
                        // Correcting an existing amendment keeps its number, its predecessor
                        // identifiers and its reason. MODY_CODE is a two-character code whose
                        // second character is the reason index, e.g. "03" selects index 3.
                        if(boolinFix)
                        {
                            Textbox_number.Text = dr["tax_number"].ToString();
                            bfo_issu_seqno = dr["bfo_issu_seqno"].ToString();
                            bfo_issu_id = dr["bfo_issu_id"].ToString();
                            try
                            {
                                if(dr["MODY_CODE"].ToString().Length == 2) Combo_tax_cause.SelectedIndex = Convert.ToInt32(dr["MODY_CODE"].ToString().Substring(1, 1));
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            // Amending an original: the original's own issue identifiers become
                            // the predecessor ones, and the serial generated for the loaded issue
                            // date is kept.
                            bfo_issu_seqno = dr["issu_seqno"].ToString();
                            bfo_issu_id = dr["issu_id"].ToString();
                        }
                        // Forces the record into direct-input mode so the amounts below are copied
                        // into the grid as editable values rather than rebuilt from transactions.
                        dr["write_type"] = "1";
                        this.Button_savego.Enabled = false;
                    }
                    else
                    {
                        Textbox_number.Text = dr["tax_number"].ToString();
                    }

                    Textbox_memo.Text = dr["memos"].ToString();
                    // office_num "0" means the record has no counterparty link, so the party boxes
                    // are filled only from the stored fields below.
                    office_num = dr["o_num"].ToString();
                    if (office_num == "0")
                    {
                    }
                    else
                    {
                        quick_fill_office_data();
                    }
                    if (dr["atype"].ToString() == "1")
                    {
                        // For direction "1" the record holds both parties; the admin's own serial
                        // is compared with moserial, each with hyphens removed and ends trimmed,
                        // so that the party that is not the admin is shown. For example
                        // "123-45-67890" matches "1234567890".
                        if (Dbconn.Db_load_admin_serial()[0].Replace("-", "").Trim() == dr["moserial"].ToString().Replace("-", "").Trim())
                        {
                            Textbox_oserial.Text = dr["oserial"].ToString();
                            Textbox_onames.Text = dr["onames"].ToString();
                            Textbox_oname.Text = dr["oname"].ToString();
                            Textbox_address1.Text = dr["oaddress1"].ToString();
                            Textbox_address2.Text = dr["oaddress2"].ToString();
                            Textbox_ooption1.Text = dr["ooption1"].ToString();
                            Textbox_ooption2.Text = dr["ooption2"].ToString();
                        }
                        else
                        {
                            Textbox_oserial.Text = dr["moserial"].ToString();
                            Textbox_onames.Text = dr["monames"].ToString();
                            Textbox_oname.Text = dr["moname"].ToString();
                            Textbox_address1.Text = dr["moaddress1"].ToString();
                            Textbox_address2.Text = dr["moaddress2"].ToString();
                            Textbox_ooption1.Text = dr["mooption1"].ToString();
                            Textbox_ooption2.Text = dr["mooption2"].ToString();
                        }
                    }
                    else
                    {
                        Textbox_oserial.Text = dr["oserial"].ToString();
                        Textbox_onames.Text = dr["onames"].ToString();
                        Textbox_oname.Text = dr["oname"].ToString();
                        Textbox_address1.Text = dr["oaddress1"].ToString();
                        Textbox_address2.Text = dr["oaddress2"].ToString();
                        Textbox_ooption1.Text = dr["ooption1"].ToString();
                        Textbox_ooption2.Text = dr["ooption2"].ToString();
                    }

                    if (dr["write_type"].ToString() == "1")
                    {
                        Radio_write_type_1.Checked = true;
                        // The first four columns of all four rows are copied as stored: month,
                        // day, item text and quantity.
                        ds.Tables[0].Rows[0][0] = dr["month_0"];
                        ds.Tables[0].Rows[0][1] = dr["day_0"];
                        ds.Tables[0].Rows[0][2] = dr["product_0"];
                        ds.Tables[0].Rows[0][3] = dr["unit_0"];
                        ds.Tables[0].Rows[1][0] = dr["month_1"];
                        ds.Tables[0].Rows[1][1] = dr["day_1"];
                        ds.Tables[0].Rows[1][2] = dr["product_1"];
                        ds.Tables[0].Rows[1][3] = dr["unit_1"];
                        ds.Tables[0].Rows[2][0] = dr["month_2"];
                        ds.Tables[0].Rows[2][1] = dr["day_2"];
                        ds.Tables[0].Rows[2][2] = dr["product_2"];
                        ds.Tables[0].Rows[2][3] = dr["unit_2"];
                        ds.Tables[0].Rows[3][0] = dr["month_3"];
                        ds.Tables[0].Rows[3][1] = dr["day_3"];
                        ds.Tables[0].Rows[3][2] = dr["product_3"];
                        ds.Tables[0].Rows[3][3] = dr["unit_3"];
                        if (boolinRemodify && !boolinFix)
                        {
                            #region 수정세금계산서 데이터 처리
                            // Amounts are negated for the reversing amendment: an empty value or
                            // "0" becomes "0", any other value is converted and multiplied by -1,
                            // e.g. "15000" becomes "-15000". Column 4 is unit price, column 5
                            // supply and column 6 tax.
                            ds.Tables[0].Rows[0][4] = (dr["price_0"].ToString() == "" || dr["price_0"].ToString() == "0") ? "0" : ((Dbconn.ConvertInt64(dr["price_0"])) * -1).ToString();
                            ds.Tables[0].Rows[0][5] = (dr["supply_0"].ToString() == "" || dr["supply_0"].ToString() == "0") ? "0" : ((Dbconn.ConvertInt64(dr["supply_0"])) * -1).ToString();
                            ds.Tables[0].Rows[0][6] = (dr["tax_0"].ToString() == "" || dr["tax_0"].ToString() == "0") ? "0" : ((Dbconn.ConvertInt64(dr["tax_0"])) * -1).ToString();

                            ds.Tables[0].Rows[1][4] = (dr["price_1"].ToString() == "" || dr["price_1"].ToString() == "0") ? "0" : ((Dbconn.ConvertInt64(dr["price_1"])) * -1).ToString();
                            ds.Tables[0].Rows[1][5] = (dr["supply_1"].ToString() == "" || dr["supply_1"].ToString() == "0") ? "0" : ((Dbconn.ConvertInt64(dr["supply_1"])) * -1).ToString();
                            ds.Tables[0].Rows[1][6] = (dr["tax_1"].ToString() == "" || dr["tax_1"].ToString() == "0") ? "0" : ((Dbconn.ConvertInt64(dr["tax_1"])) * -1).ToString();

                            ds.Tables[0].Rows[2][4] = (dr["price_2"].ToString() == "" || dr["price_2"].ToString() == "0") ? "0" : ((Dbconn.ConvertInt64(dr["price_2"])) * -1).ToString();
                            ds.Tables[0].Rows[2][5] = (dr["supply_2"].ToString() == "" || dr["supply_2"].ToString() == "0") ? "0" : ((Dbconn.ConvertInt64(dr["supply_2"])) * -1).ToString();
                            ds.Tables[0].Rows[2][6] = (dr["tax_2"].ToString() == "" || dr["tax_2"].ToString() == "0") ? "0" : ((Dbconn.ConvertInt64(dr["tax_2"])) * -1).ToString();

                            ds.Tables[0].Rows[3][4] = (dr["price_3"].ToString() == "" || dr["price_3"].ToString() == "0") ? "0" : ((Dbconn.ConvertInt64(dr["price_3"])) * -1).ToString();
                            ds.Tables[0].Rows[3][5] = (dr["supply_3"].ToString() == "" || dr["supply_3"].ToString() == "0") ? "0" : ((Dbconn.ConvertInt64(dr["supply_3"])) * -1).ToString();
                            ds.Tables[0].Rows[3][6] = (dr["tax_3"].ToString() == "" || dr["tax_3"].ToString() == "0") ? "0" : ((Dbconn.ConvertInt64(dr["tax_3"])) * -1).ToString();
                            #endregion

                            // Clearing keys makes Db_insert allocate a new key, so the amendment
                            // is saved under a new key rather than the loaded one.
                            if (!boolinFix) keys = 0;
                        }
                        else
                        {
                            ds.Tables[0].Rows[0][4] = dr["price_0"];
                            ds.Tables[0].Rows[0][5] = dr["supply_0"];
                            ds.Tables[0].Rows[0][6] = dr["tax_0"];
                            ds.Tables[0].Rows[1][4] = dr["price_1"];
                            ds.Tables[0].Rows[1][5] = dr["supply_1"];
                            ds.Tables[0].Rows[1][6] = dr["tax_1"];
                            ds.Tables[0].Rows[2][4] = dr["price_2"];
                            ds.Tables[0].Rows[2][5] = dr["supply_2"];
                            ds.Tables[0].Rows[2][6] = dr["tax_2"];
                            ds.Tables[0].Rows[3][4] = dr["price_3"];
                            ds.Tables[0].Rows[3][5] = dr["supply_3"];
                            ds.Tables[0].Rows[3][6] = dr["tax_3"];
                             
                        }
                        
                        Textbox_tax.Text =  dr["tax"].ToString();
                        // Auto calculation is turned off first so that the tax-option handler
                        // below only re-totals the loaded amounts instead of recomputing them from
                        // quantity × unit price.
                        Check_automoney.Checked = false;
                        // tax_option is stored one-based, so a stored 1 selects index 0; Db_insert
                        // writes SelectedIndex + 1.
                        Combo_tax_option.SelectedIndex = Convert.ToInt32(dr["tax_option"].ToString())-1;
                        Combo_tax_option_SelectedIndexChanged(new object(), new System.EventArgs());
                    }
                    else
                    {
                        Radio_write_type_2.Checked = true;
                        // These assignments can raise their own handlers and run searches; the
                        // explicit query below then uses the final dates and options. Search
                        // options are stored one-based like tax_option.
                        Combo_detail_type.SelectedIndex = Convert.ToInt32(dr["detail_type"].ToString());
                        Combo_search_option1.SelectedIndex = Convert.ToInt32(dr["search_option1"].ToString())-1;
                        Combo_search_option2.SelectedIndex = Convert.ToInt32(dr["search_option2"].ToString())-1;
                        Datetime_search_date1.DateTime = Convert.ToDateTime(dr["search_date1"].ToString());
                        Datetime_search_date2.DateTime = Convert.ToDateTime(dr["search_date2"].ToString());
                        Checklist.Items.Clear();
                        if (office_num != "0")
                        {
                            dt_search = Dbconn.select_tax_infomation(office_num, Datetime_search_date1.DateTime, Datetime_search_date2.DateTime,
                                Combo_search_option1.SelectedIndex, Combo_search_option2.SelectedIndex, keys, type);
                        }
                        fill_search_list();
                        // db_check ticks the items whose transactions are linked to this key, and
                        // fill_detail_search rebuilds the grid from them.
                        db_check();
                        fill_detail_search();
                        if (boolinRemodify && !boolinFix) fill_moneyRe();
                        else fill_money();
                    }
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            
            // The reason handler is attached only after loading, so restoring the reason index
            // above shows no explanation box; forms never loaded through this method never show
            // it.
            Combo_tax_cause.SelectedIndexChanged += new System.EventHandler(this.Combo_tax_cause_SelectedIndexChanged);
            // The assignments above mark the form dirty through the change handlers; a freshly
            // loaded invoice counts as unchanged.
            form_exit = true;
        }
        #endregion

        #region Datagrid
        private void setting_grid()
        {
            try
            {
                // The column names come from a localized lookup and differ by language, so all
                // code addresses columns through these strings or by index, never by literal
                // names.
                strMonth = clsCommon.Language_Hangul_Get("월");
                strDay = clsCommon.Language_Hangul_Get("일");
                strStandard = clsCommon.Language_Hangul_Get("규격");
                strQty = clsCommon.Language_Hangul_Get("수량");
                strUnitPrice = clsCommon.Language_Hangul_Get("단가");
                strSupplyAmt = clsCommon.Language_Hangul_Get("공급가액");
                strTaxAmt = clsCommon.Language_Hangul_Get("세액");

                // The table name "product" must match the table style's MappingName set below, or
                // the grid does not apply the style.
                ds = new System.Data.DataSet("product");
                ds.Tables.Add("product"); 
                ds.Tables[0].Columns.Add(strMonth);
                ds.Tables[0].Columns.Add(strDay);
                ds.Tables[0].Columns.Add(strStandard);
                ds.Tables[0].Columns.Add(strQty);
                ds.Tables[0].Columns.Add(strUnitPrice);
                ds.Tables[0].Columns.Add(strSupplyAmt);
                ds.Tables[0].Columns.Add(strTaxAmt);
                System.Data.DataRow dr = ds.Tables[0].NewRow();
                System.Data.DataRow dr2 = ds.Tables[0].NewRow();
                System.Data.DataRow dr3 = ds.Tables[0].NewRow();
                System.Data.DataRow dr4 = ds.Tables[0].NewRow();
                // Exactly four rows; with AllowNew and AllowDelete off below, the grid cannot
                // change the count that Db_insert and fill_detail_search index into.
                ds.Tables[0].Rows.Add(dr);
                ds.Tables[0].Rows.Add(dr2);
                ds.Tables[0].Rows.Add(dr3);
                ds.Tables[0].Rows.Add(dr4);
                Datagrid.DataSource = ds.Tables[0];
                Datagrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.dataGridTableStyle1 });
                dataGridTableStyle1.AllowSorting = false;
                dataGridTableStyle1.DataGrid = Datagrid;
                dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn3,
            this.dataGridTextBoxColumn4,
            this.dataGridTextBoxColumn5,
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn7});
                dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                dataGridTableStyle1.MappingName = "product";
                dataGridTableStyle1.RowHeadersVisible = false;
                dataGridTableStyle1.GridLineColor = Color.Black;
                //
                // dataGridTextBoxColumn1
                // 
                this.dataGridTextBoxColumn1.Format = "";
                this.dataGridTextBoxColumn1.FormatInfo = null;
                this.dataGridTextBoxColumn1.HeaderText = strMonth;
                this.dataGridTextBoxColumn1.MappingName = strMonth;
                this.dataGridTextBoxColumn1.NullText = "";
                this.dataGridTextBoxColumn1.Width = 30;
                // 
                // dataGridTextBoxColumn2
                // 
                this.dataGridTextBoxColumn2.Format = "";
                this.dataGridTextBoxColumn2.FormatInfo = null;
                this.dataGridTextBoxColumn2.HeaderText = strDay;
                this.dataGridTextBoxColumn2.MappingName = strDay;
                this.dataGridTextBoxColumn2.NullText = "";
                this.dataGridTextBoxColumn2.Width = 30;
                // 
                // dataGridTextBoxColumn3
                // 
                this.dataGridTextBoxColumn3.Format = "";
                this.dataGridTextBoxColumn3.FormatInfo = null;
                this.dataGridTextBoxColumn3.HeaderText = strStandard;
                this.dataGridTextBoxColumn3.MappingName = strStandard;
                this.dataGridTextBoxColumn3.NullText = "";
                this.dataGridTextBoxColumn3.Width = 180;
                // 
                // dataGridTextBoxColumn4
                // 
                this.dataGridTextBoxColumn4.Format = "";
                this.dataGridTextBoxColumn4.FormatInfo = null;
                this.dataGridTextBoxColumn4.HeaderText = strQty;
                this.dataGridTextBoxColumn4.MappingName = strQty;
                this.dataGridTextBoxColumn4.NullText = "";
                this.dataGridTextBoxColumn4.Width = 50;
                // 
                // dataGridTextBoxColumn5
                // 
                this.dataGridTextBoxColumn5.Format = "";
                this.dataGridTextBoxColumn5.FormatInfo = null;
                this.dataGridTextBoxColumn5.HeaderText = strUnitPrice;
                this.dataGridTextBoxColumn5.MappingName = strUnitPrice;
                this.dataGridTextBoxColumn5.NullText = "";
                this.dataGridTextBoxColumn5.Width = 65;
                // 
                // dataGridTextBoxColumn6
                // 
                this.dataGridTextBoxColumn6.Format = "";
                this.dataGridTextBoxColumn6.FormatInfo = null;
                this.dataGridTextBoxColumn6.HeaderText = strSupplyAmt;
                this.dataGridTextBoxColumn6.MappingName = strSupplyAmt;
                this.dataGridTextBoxColumn6.NullText = "";
                this.dataGridTextBoxColumn6.Width = 100;
                // 
                // dataGridTextBoxColumn7
                // 
                this.dataGridTextBoxColumn7.Format = "";
                this.dataGridTextBoxColumn7.FormatInfo = null;
                this.dataGridTextBoxColumn7.HeaderText = strTaxAmt;
                this.dataGridTextBoxColumn7.MappingName = strTaxAmt;
                this.dataGridTextBoxColumn7.NullText = "";
                // The seven widths, 30 + 30 + 180 + 50 + 65 + 100 + 85, add up to 540, the grid's
                // width, and Datagrid_Paint draws its separators at these boundaries.
                this.dataGridTextBoxColumn7.Width = 85;
                // 
                ds.Tables[0].DefaultView.AllowDelete = false;
                ds.Tables[0].DefaultView.AllowNew = false;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Direct mode only: sums the supply and tax cells of all four rows and shows supply, tax
        /// and their sum as whole numbers with thousands commas through com_clong. A row whose
        /// conversion throws is left out of the totals, and the quantity and unit price parsed here
        /// do not enter the result.
        /// </summary>
        private void fill_money()
        {
            if (Radio_write_type_1.Checked)
            {
                long supply = 0, tax = 0, supplyp = 0, taxp = 0;
                double count = 0, unitp = 0;

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    try
                    {
                        try
                        {
                            count = Convert.ToDouble(ds.Tables[0].Rows[i][strQty].ToString());
                            unitp = Convert.ToDouble(ds.Tables[0].Rows[i][strUnitPrice].ToString());
                        }
                        catch { }
                        
                        supply = Dbconn.ConvertInt64(ds.Tables[0].Rows[i][strSupplyAmt].ToString());
                        tax = Dbconn.ConvertInt64(ds.Tables[0].Rows[i][strTaxAmt].ToString());
                        
                        supplyp += supply;
                        taxp += tax;
                    }
                    catch
                    {
                    }
                }

                Label_supply.Text = com_clong(supplyp.ToString(), true);
                Label_tax.Text = com_clong(taxp.ToString(), true);
                Label_price.Text = com_clong((supplyp + taxp).ToString(), true);
            }
        }
        /// <summary>
        /// Variant of fill_money for reversing amendments: each nonzero supply and tax cell's
        /// converted value is multiplied by -1 before summing, so negated amounts total as positive
        /// figures. A cell holding exactly "0" counts as 0 without conversion.
        /// </summary>
        private void fill_moneyRe()
        {
            if (Radio_write_type_1.Checked)
            {
                long supply = 0, tax = 0, supplyp = 0, taxp = 0;
                double count = 0, unitp = 0;

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    try
                    {
                        try
                        {
                            count = Convert.ToDouble(ds.Tables[0].Rows[i][strQty].ToString());
                            unitp = ds.Tables[0].Rows[i][strUnitPrice].ToString() == "0" ? 0 : Convert.ToDouble(ds.Tables[0].Rows[i][strUnitPrice].ToString())*-1;
                        }
                        catch { }

                        supply = ds.Tables[0].Rows[i][strSupplyAmt].ToString() == "0" ? 0 : Dbconn.ConvertInt64(ds.Tables[0].Rows[i][strSupplyAmt].ToString()) * -1;
                        tax = ds.Tables[0].Rows[i][strTaxAmt].ToString() == "0" ? 0 : Dbconn.ConvertInt64(ds.Tables[0].Rows[i][strTaxAmt].ToString()) * -1;

                        supplyp += supply;
                        taxp += tax;
                    }
                    catch
                    {
                    }
                }

                Label_supply.Text = com_clong(supplyp.ToString(), true);
                Label_tax.Text = com_clong(taxp.ToString(), true);
                Label_price.Text = com_clong((supplyp + taxp).ToString(), true);
            }
        }
        /// <summary>
        /// 부),면,영 세금계산서 계산
        /// </summary>
        private string[] tax_calculate(string str)
        {
            // Splits an amount into [supply, tax] strings by the selected tax method. Index 0: the
            // amount is the supply and tax is amount × rate / 100, so 10000 at 10 gives 1000.
            // Index 1: the amount includes tax; supply is amount / (1 + rate / 100) rounded to the
            // nearest integer by Convert.ToInt32 and tax is the rest, so 11000 gives 10000 and
            // 1000. Higher indexes zero the rate, so the whole amount is supply and tax is "0".
            string[] price = new string[2];
            try
            {
                if (Combo_tax_option.SelectedIndex > 1)
                {
                    Textbox_tax.Text = "0";
                }

                // Only plain digit strings are accepted; "10.5" or a blank box is replaced by the
                // last accepted rate kept in baamount.
                if (check_num(Textbox_tax.Text))
                {
                    baamount = Convert.ToDouble(Textbox_tax.Text);
                }
                else Textbox_tax.Text = baamount.ToString();

                if (Combo_tax_option.SelectedIndex == 0)
                {
                    price[0] = str;
                    price[1] = (Convert.ToDouble(str) * baamount / 100).ToString();
                }
                else if (Combo_tax_option.SelectedIndex == 1)
                {
                    price[0] = (Convert.ToInt32(Convert.ToDouble(str) / ((baamount / 100) + 1))).ToString();
                    price[1] = (Convert.ToDouble(str) - Convert.ToDouble(price[0])).ToString();
                }
                else if (Textbox_tax.Text == "0" || Combo_tax_option.SelectedIndex == 2)
                {
                    price[0] = Convert.ToDouble(str).ToString();
                    price[1] = "0";
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            // If anything throws, the entries not yet set are returned as null.
            return price;
        }

        private void fill_search_list()
        {
            // Adds one Checklist item per dt_search row, in row order, which check_list and
            // db_check rely on to map item i to row i. The text reads date in parentheses, name,
            // standard, detail, then supply and tax; rows whose "count" is "1" get the " 외" suffix
            // after the detail. Rows whose check equals a nonzero keys start ticked.
            for (int i = 0; i < dt_search.Rows.Count; i++)
            {
                try
                {
                    DataRow dr = dt_search.Rows[i];
                    if (dt_search.Rows[i]["count"].ToString() != "1")
                    {
                        if (dt_search.Rows[i]["check"].ToString() == keys.ToString() && keys != 0)
                            Checklist.Items.Add("(" + dr["date"].ToString() + ") " + dr["pname"].ToString() + " " + dr["pstandard"].ToString() + " " +
                           dr["pdstandard"].ToString() + ", " + dr["s_price"].ToString() + ", " + dr["a_price"].ToString(), true);
                        else
                            Checklist.Items.Add("(" + dr["date"].ToString() + ") " + dr["pname"].ToString() + " " + dr["pstandard"].ToString() + " " +
                            dr["pdstandard"].ToString() + ", " + dr["s_price"].ToString() + ", " + dr["a_price"].ToString());
                    }
                    else
                    {
                        if (dt_search.Rows[i]["check"].ToString() == keys.ToString() && keys != 0)
                            Checklist.Items.Add("(" + dr["date"].ToString() + ") " + dr["pname"].ToString() + " " + dr["pstandard"].ToString() + " " +
                            dr["pdstandard"].ToString() + " 외, " + dr["s_price"].ToString() + ", " + dr["a_price"].ToString(), true);
                        else
                            Checklist.Items.Add("(" + dr["date"].ToString() + ") " + dr["pname"].ToString() + " " + dr["pstandard"].ToString() + " " +
                            dr["pdstandard"].ToString() + " 외, " + dr["s_price"].ToString() + ", " + dr["a_price"].ToString());
                    }
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }
            }
        }

        /// <summary>
        /// Marks every row -1, then writes keys into the rows whose items are ticked. When keys is
        /// still 0, picked rows hold 0, which differs from -1, so Db_insert still links them to the
        /// key it allocates.
        /// </summary>
        private void check_list()
        {
            for (int n = 0; n < dt_search.Rows.Count; n++)
            {
                dt_search.Rows[n]["check"] = -1;
            }
            for (int i = 0; i < Checklist.CheckedIndices.Count; i++)
            {
                // CheckedIndices yields item indexes, used directly as dt_search row indexes.
                dt_search.Rows[Checklist.CheckedIndices[i]]["check"] = keys;
            }
        }

        /// <summary>
        /// Ticks the items whose row's check matches keys; unlike fill_search_list, it also matches
        /// when keys is 0.
        /// </summary>
        private void db_check()
        {
            for (int i = 0; i < dt_search.Rows.Count; i++)
            {
                if (dt_search.Rows[i]["check"].ToString() == keys.ToString())
                {
                    Checklist.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// Blanks all 28 cells, four rows by seven columns, with empty strings rather than DBNull.
        /// </summary>
        private void clear_datagrid()
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                for (int k = 0; k < ds.Tables[0].Columns.Count; k++)
                {
                    ds.Tables[0].Rows[i][k] = "";
                }
            }
        }



        /// <summary>
        /// Rebuilds the grid from the rows whose check equals keys, in the layout chosen by
        /// Combo_detail_type. Index 0 puts everything in row 0; any other index gives one row per
        /// pick and collapses the tail into row 3 when there are five or more picks. Month and day
        /// always come from the issue date, not from the transactions.
        /// </summary>
        private void fill_detail_search()
        {
            long supply = 0, tax = 0, supplyp = 0, taxp = 0;
            long supply2 = 0, tax2 = 0;

            bool first = true;
            int count=0;

            if (ds.Tables[0].Rows.Count == 0) return;

            if (Combo_detail_type.SelectedIndex == 0)
            {
                for (int i = 0; i < dt_search.Rows.Count; i++)
                {
                    if (dt_search.Rows[i]["check"].ToString() == keys.ToString())
                    {
                        try
                        {
                            // The first picked row names the summary line, cut to 58 characters.
                            if (first)
                            {
                                ds.Tables[0].Rows[0][strMonth] = Datetime_pdate.DateTime.ToString("MM");
                                ds.Tables[0].Rows[0][strDay] = Datetime_pdate.DateTime.ToString("dd");
                                ds.Tables[0].Rows[0][strStandard] = dt_search.Rows[i]["pname"].ToString() + " " + dt_search.Rows[i]["pstandard"].ToString() + " " + dt_search.Rows[i]["pdstandard"].ToString();
                                if (ds.Tables[0].Rows[0][strStandard].ToString().Length > 58) ds.Tables[0].Rows[0][strStandard] = ds.Tables[0].Rows[0][strStandard].ToString().Substring(0, 58); ;
                                first = false;
                            }
                            // Row 0 ends up holding the sum of the picked supply values and the
                            // sum of the picked tax values, and the labels show those sums and
                            // their total.
                            supplyp += Dbconn.ConvertInt64(dt_search.Rows[i]["s_price"].ToString());
                            taxp += Dbconn.ConvertInt64(dt_search.Rows[i]["a_price"].ToString());
                            count += Convert.ToInt32(dt_search.Rows[i]["count"].ToString());
                        }
                        catch(Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                }

                try
                {
                    if (dt_search.Rows.Count > 0)
                    {
                        ds.Tables[0].Rows[0][strMonth] = Datetime_pdate.DateTime.ToString("MM");
                        ds.Tables[0].Rows[0][strDay] = Datetime_pdate.DateTime.ToString("dd");

                        // The " 외" suffix is appended when the search returned more than one row
                        // or the picked counts add up to more than one.
                        if (dt_search.Rows.Count > 1 || count > 1)
                        ds.Tables[0].Rows[0][ strStandard] = ds.Tables[0].Rows[0][strStandard].ToString() + " 외";
                            
                        ds.Tables[0].Rows[0][strSupplyAmt] = supplyp;
                        ds.Tables[0].Rows[0][strTaxAmt] = taxp;
                    }
                    Label_supply.Text = com_clong(supplyp.ToString(), true);
                    Label_tax.Text = com_clong(taxp.ToString(), true);
                    Label_price.Text = com_clong((supplyp + taxp).ToString(), true);
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }
            }
            else
            {
                int k = 0, se = 0;
                for (int i = 0; i < dt_search.Rows.Count; i++)
                {
                    if (dt_search.Rows[i]["check"].ToString() == keys.ToString())
                    {
                        se++;
                    }
                }

                // Up to four picks each take their own row k, from 0 to 3.
                if (se < 5)
                {
                    for (int i = 0; i < dt_search.Rows.Count; i++)
                    {
                        try
                        {
                            if (dt_search.Rows[i]["check"].ToString() == keys.ToString())
                            {
                                ds.Tables[0].Rows[k][strMonth] = Datetime_pdate.DateTime.ToString("MM");
                                ds.Tables[0].Rows[k][strDay] = Datetime_pdate.DateTime.ToString("dd");
                                ds.Tables[0].Rows[k][strStandard] = dt_search.Rows[i]["pname"].ToString() + " " + dt_search.Rows[i]["pstandard"].ToString() + " " + dt_search.Rows[i]["pdstandard"].ToString();
                                ds.Tables[0].Rows[k][strSupplyAmt] = dt_search.Rows[i]["s_price"].ToString();
                                ds.Tables[0].Rows[k][strTaxAmt] = dt_search.Rows[i]["a_price"].ToString();
                                
                                k++;
                                supplyp += Dbconn.ConvertInt64(dt_search.Rows[i]["s_price"].ToString());
                                taxp += Dbconn.ConvertInt64(dt_search.Rows[i]["a_price"].ToString());
                                count += Convert.ToInt32(dt_search.Rows[i]["count"].ToString());
                            }
                        }
                        catch(Exception e)
                        {
                            exception(e.ToString());
                        }
                        Label_supply.Text = com_clong(supplyp.ToString(), true);
                        Label_tax.Text = com_clong(taxp.ToString(), true);
                        Label_price.Text = com_clong((supplyp + taxp).ToString(), true);
                    }
                }
                else
                {
                    // Five or more picks: the first three fill rows 0 to 2 and the rest are summed
                    // into row 3, whose text counts them as se - 3; e.g. six picks put the last
                    // three in row 3 labelled with 3, while the labels show the total of all six.
                    for (int i = 0; i < dt_search.Rows.Count; i++)
                    {
                        try
                        {
                            if (dt_search.Rows[i]["check"].ToString() == keys.ToString())
                            {
                                if (k < 3)
                                {
                                    ds.Tables[0].Rows[k][strMonth] = Datetime_pdate.DateTime.ToString("MM");
                                    ds.Tables[0].Rows[k][strDay] = Datetime_pdate.DateTime.ToString("dd");
                                    ds.Tables[0].Rows[k][strStandard] = dt_search.Rows[i]["pname"].ToString() + " " + dt_search.Rows[i]["pstandard"].ToString() + " " + dt_search.Rows[i]["pdstandard"].ToString();
                                    ds.Tables[0].Rows[k][strSupplyAmt] = dt_search.Rows[i]["s_price"].ToString();
                                    ds.Tables[0].Rows[k][strTaxAmt] = dt_search.Rows[i]["a_price"].ToString();
                                }
                                else
                                {
                                    ds.Tables[0].Rows[3][strMonth] = Datetime_pdate.DateTime.ToString("MM");
                                    ds.Tables[0].Rows[3][strDay] = Datetime_pdate.DateTime.ToString("dd");    
                                    supply2 += Dbconn.ConvertInt64(dt_search.Rows[i]["s_price"].ToString());
                                    tax2 += Dbconn.ConvertInt64(dt_search.Rows[i]["a_price"].ToString());
                                }
                                k++;
                                supplyp += Dbconn.ConvertInt64(dt_search.Rows[i]["s_price"].ToString());
                                taxp += Dbconn.ConvertInt64(dt_search.Rows[i]["a_price"].ToString());
                                count += Convert.ToInt32(dt_search.Rows[i]["count"].ToString());
                            }
                        }
                        catch(Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Label_supply.Text = com_clong(supplyp.ToString(), true);
                    Label_tax.Text = com_clong(taxp.ToString(), true);
                    Label_price.Text = com_clong((supplyp + taxp).ToString(), true);
                    ds.Tables[0].Rows[3][strMonth] = Datetime_pdate.DateTime.ToString("MM");
                    ds.Tables[0].Rows[3][strDay] = Datetime_pdate.DateTime.ToString("dd");
                    ds.Tables[0].Rows[3][strStandard] = "외 " + (se - 3) + "품목";
                    ds.Tables[0].Rows[3][strSupplyAmt] = supply2;
                    ds.Tables[0].Rows[3][strTaxAmt] = tax2;
                }
            }
        }

        /// <summary>
        /// Saves the form as one invoice record and relinks the searched transactions. insert_ok
        /// becomes true only if every step, including each link update, finishes without an
        /// exception; exceptions are only logged.
        /// </summary>
        private void Db_insert()
        {
            insert_ok = false;
            try
            {
                // A new invoice gets its key before anything else, so the link loop at the end can
                // write it; Db_tax_num_input is given 1 for direction "1" and 2 otherwise.
                if (keys == 0)
                {
                    if (type == "1") keys = Dbconn.Db_tax_num_input(1);
                    else keys = Dbconn.Db_tax_num_input(2);
                }
                // Cell text is cut to the stored lengths: 2 characters for month and day, 60 for
                // item text, 20 for quantity and the three amounts.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (ds.Tables[0].Rows[i][0].ToString().Length > 2) ds.Tables[0].Rows[i][0] = ds.Tables[0].Rows[i][0].ToString().Substring(0, 2);
                    if (ds.Tables[0].Rows[i][1].ToString().Length > 2) ds.Tables[0].Rows[i][1] = ds.Tables[0].Rows[i][1].ToString().Substring(0, 2);
                    if (ds.Tables[0].Rows[i][2].ToString().Length > 60) ds.Tables[0].Rows[i][2] = ds.Tables[0].Rows[i][2].ToString().Substring(0, 60);
                    if (ds.Tables[0].Rows[i][3].ToString().Length > 20) ds.Tables[0].Rows[i][3] = ds.Tables[0].Rows[i][3].ToString().Substring(0, 20);
                    if (ds.Tables[0].Rows[i][4].ToString().Length > 20) ds.Tables[0].Rows[i][4] = ds.Tables[0].Rows[i][4].ToString().Substring(0, 20);
                    if (ds.Tables[0].Rows[i][5].ToString().Length > 20) ds.Tables[0].Rows[i][5] = ds.Tables[0].Rows[i][5].ToString().Substring(0, 20);
                    if (ds.Tables[0].Rows[i][6].ToString().Length > 20) ds.Tables[0].Rows[i][6] = ds.Tables[0].Rows[i][6].ToString().Substring(0, 20);
                }
                // OleDb commands bind parameters by position, not by name, so the order of these
                // Add calls must match the statement the Dbconn save method runs; the names only
                // label the fields.
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                cmd.Connection = Dbconn.Oledbconn;
                // Dates go out as the first ten characters of the universal sortable format, i.e.
                // year, month and day joined by hyphens.
                cmd.Parameters.Add("@pdate", Datetime_pdate.DateTime.ToString("u").Substring(0, 10));
                cmd.Parameters.Add("@tax_number", Textbox_number.Text);
                if (Radio_write_type_1.Checked) cmd.Parameters.Add("@write_type", "1");
                else cmd.Parameters.Add("@write_type", "2");
                if (Radio_pay_type_1.Checked) cmd.Parameters.Add("@pay_type", "1");
                else cmd.Parameters.Add("@pay_type", "2");
                cmd.Parameters.Add("@search_date1", Datetime_search_date1.DateTime.ToString("u").Substring(0, 10));
                cmd.Parameters.Add("@search_date2", Datetime_search_date2.DateTime.ToString("u").Substring(0, 10));
                // Combo indexes are stored one-based, matching the - 1 applied in
                // update_fill_data.
                cmd.Parameters.Add("@search_option1", Combo_search_option1.SelectedIndex+1);
                cmd.Parameters.Add("@search_option2", Combo_search_option2.SelectedIndex + 1);
                cmd.Parameters.Add("@o_num", office_num);
                if (type == "1")
                {
                    cmd.Parameters.Add("@moserial", Textbox_oserial.Text);
                    cmd.Parameters.Add("@monames", Textbox_onames.Text);
                    cmd.Parameters.Add("@moname", Textbox_oname.Text);
                    cmd.Parameters.Add("@moaddress1", Textbox_address1.Text);
                    cmd.Parameters.Add("@moaddress2", Textbox_address2.Text);
                    cmd.Parameters.Add("@mooption1", Textbox_ooption1.Text);
                    cmd.Parameters.Add("@mooption2", Textbox_ooption2.Text);
                }
                else
                {
                    cmd.Parameters.Add("@oserial", Textbox_oserial.Text);
                    cmd.Parameters.Add("@onames", Textbox_onames.Text);
                    cmd.Parameters.Add("@oname", Textbox_oname.Text);
                    cmd.Parameters.Add("@oaddress1", Textbox_address1.Text);
                    cmd.Parameters.Add("@oaddress2", Textbox_address2.Text);
                    cmd.Parameters.Add("@ooption1", Textbox_ooption1.Text);
                    cmd.Parameters.Add("@ooption2", Textbox_ooption2.Text);
                }
                cmd.Parameters.Add("@detail_type", Combo_detail_type.SelectedIndex);
                cmd.Parameters.Add("@memos", Textbox_memo.Text);
                // Transaction mode with search option index 2 forces tax option "3"; otherwise the
                // tax-method index plus one is stored.
                if (Radio_write_type_2.Checked && Combo_search_option1.SelectedIndex == 2)
                {
                    cmd.Parameters.Add("@tax_option", "3");
                }
                else
                {
                    cmd.Parameters.Add("@tax_option", Combo_tax_option.SelectedIndex + 1);
                }
                // A rate that is not a whole number, such as "10.5", is saved as "0".
                try
                {
                    Convert.ToInt32(Textbox_tax.Text);
                }
                catch
                {
                    Textbox_tax.Text = "0";
                }
                cmd.Parameters.Add("@tax",  Textbox_tax.Text );

                if (Label_supply.Text == "") Label_supply.Text = "0";
                if (Label_tax.Text == "") Label_tax.Text = "0";
                if (Label_price.Text == "") Label_price.Text = "0";
                // Totals come from the labels with commas removed, e.g. "1,234,567" becomes
                // "1234567"; an empty label is stored as "0".
                cmd.Parameters.Add("@supply_price", decom(Label_supply.Text));
                cmd.Parameters.Add("@tax_price", decom(Label_tax.Text));
                cmd.Parameters.Add("@total_price", decom(Label_price.Text));
                System.Data.DataRow dr = ds.Tables[0].Rows[0];
                cmd.Parameters.Add("@month_0", dr[strMonth].ToString());
                cmd.Parameters.Add("@day_0", dr[strDay].ToString());
                cmd.Parameters.Add("@product_0", dr[strStandard].ToString());
                cmd.Parameters.Add("@unit_0", dr[strQty].ToString());
                cmd.Parameters.Add("@price_0", dr[strUnitPrice].ToString());
                cmd.Parameters.Add("@supply_0", dr[strSupplyAmt].ToString());
                cmd.Parameters.Add("@tax_0", dr[strTaxAmt].ToString());
                dr = ds.Tables[0].Rows[1];
                cmd.Parameters.Add("@month_1", dr[strMonth].ToString());
                cmd.Parameters.Add("@day_1", dr[strDay].ToString());
                cmd.Parameters.Add("@product_1", dr[strStandard].ToString());
                cmd.Parameters.Add("@unit_1", dr[strQty].ToString());
                cmd.Parameters.Add("@price_1", dr[strUnitPrice].ToString());
                cmd.Parameters.Add("@supply_1", dr[strSupplyAmt].ToString());
                cmd.Parameters.Add("@tax_1", dr[strTaxAmt].ToString());
                dr = ds.Tables[0].Rows[2];
                cmd.Parameters.Add("@month_2", dr[strMonth].ToString());
                cmd.Parameters.Add("@day_2", dr[strDay].ToString());
                cmd.Parameters.Add("@product_2", dr[strStandard].ToString());
                cmd.Parameters.Add("@unit_2", dr[strQty].ToString());
                cmd.Parameters.Add("@price_2", dr[strUnitPrice].ToString());
                cmd.Parameters.Add("@supply_2", dr[strSupplyAmt].ToString());
                cmd.Parameters.Add("@tax_2", dr[strTaxAmt].ToString());
                dr = ds.Tables[0].Rows[3];
                cmd.Parameters.Add("@month_3", dr[strMonth].ToString());
                cmd.Parameters.Add("@day_3", dr[strDay].ToString());
                cmd.Parameters.Add("@product_3", dr[strStandard].ToString());
                cmd.Parameters.Add("@unit_3", dr[strQty].ToString());
                cmd.Parameters.Add("@price_3", dr[strUnitPrice].ToString());
                cmd.Parameters.Add("@supply_3", dr[strSupplyAmt].ToString());
                cmd.Parameters.Add("@tax_3", dr[strTaxAmt].ToString());
                cmd.Parameters.Add("@bfo_issu_seqno", bfo_issu_seqno);
                cmd.Parameters.Add("@bfo_issu_id", bfo_issu_id);

                // The reason index is stored as two digits, e.g. 3 becomes "03", which
                // update_fill_data reads back through its second character.
                if(boolinRemodify) cmd.Parameters.Add("@MODY_CODE", Combo_tax_cause.SelectedIndex.ToString().PadLeft(2, '0'));
                else cmd.Parameters.Add("@MODY_CODE", "");
                // 1 for amendments and 0 otherwise.
                cmd.Parameters.Add("@tax_option_sub", (boolinRemodify) ? 1 : 0); // 수정세금계산서 데이터...
                
                // Both save methods receive the same parameter list and the key; only the party
                // field names differ by direction.
                if (type == "1") Dbconn.Db_tax_buy_save(cmd, keys);
                else Dbconn.Db_tax_save(cmd, keys);
                // Every searched row is updated: -1 unlinks it by writing 0, any other value links
                // it to keys.
                for (int i = 0; i < dt_search.Rows.Count; i++)
                {
                    if (dt_search.Rows[i]["check"].ToString() == "-1") Dbconn.Db_tax_buysell(dt_search.Rows[i]["num"].ToString(), 0L);
                    else Dbconn.Db_tax_buysell(dt_search.Rows[i]["num"].ToString(), keys);
                }
                insert_ok = true;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }



        }

        /// <summary>
        /// Resets the form for another invoice after save-and-add. Clearing dt_search makes the
        /// next visit to the transaction page re-query, and the serial is regenerated for the
        /// current issue date with the same twelve-character fallback as the constructor.
        /// </summary>
        private void Clear_tax()
        {
            try
            {
                office_num = "0";
                keys = 0;
                Textbox_address1.Text = "";
                Textbox_address2.Text = "";
                Textbox_memo.Text = "";
                Textbox_office.Text = "";
                Textbox_oname.Text = "";
                Textbox_onames.Text = "";
                Textbox_ooption1.Text = "";
                Textbox_ooption2.Text = "";
                Textbox_oserial.Text = "";
                Textbox_tax.Text = "10";
                Combo_detail_type.SelectedIndex = 0;
                Combo_tax_option.SelectedIndex = 0;
                Radio_pay_type_1.Checked = true;
                // Switching back to transaction mode restores the four-page layout when direct
                // mode was active.
                Radio_write_type_2.Checked = true;
                Tab_main.SelectedTabPageIndex = 0;
                Label_price.Text = "0";
                Label_supply.Text = "0";
                Label_tax.Text = "0";
                Datetime_search_date1.DateTime = DateTime.Now;
                Datetime_search_date2.DateTime = DateTime.Now;
                Combo_search_option1.SelectedIndex = 0;
                Combo_search_option2.SelectedIndex = 0;
                dt_search.Rows.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    for (int k = 0; k < ds.Tables[0].Columns.Count; k++)
                    {
                        ds.Tables[0].Rows[i][k] = "";
                    }
                }
                Checklist.Items.Clear();
                Textbox_number.Text = Dbconn.Db_tax_serial(Datetime_pdate.DateTime.ToString("u").Substring(0, 8), tax_type);
                if (Textbox_number.Text.Length != 12)
                {
                    Textbox_number.Text = Datetime_pdate.DateTime.ToString("u").Substring(0, 8) + "0001";
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }



        }

        /// <summary>
        /// True only for a non-blank string in which every character is numeric by Char.IsNumber:
        /// "10" passes, while "10.5", "-1" and a string of spaces fail.
        /// </summary>
        private bool check_num(string str)
        {
            try
            {
                if (str.Trim() == "")
                {
                    return false;
                }
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i))
                    {
                        return false;
                    }
                }

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return true;
        }
        #endregion
        #region 납품 업체 퀵 검색

        /// <summary>
        /// Enter commits the highlighted match: office_num comes from quick_num at the same index
        /// and the party fields are filled. Up on the first item hands focus back to the text box.
        /// </summary>
        private void Listbox_office_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Listbox_office.SelectedItem != null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    office_num = quick_num[Listbox_office.SelectedIndex].ToString();
                    Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                    Listbox_office.Visible = false;
                    quick_fill_office_data();
                    Textbox_oserial.Focus();
                }
                else if (e.KeyCode == Keys.Up && Listbox_office.SelectedItem == Listbox_office.Items[0])
                {
                    Textbox_office.Focus();
                    Textbox_office.SelectAll();
                }
            }
            else
            {
                Textbox_office.Focus();
            }
        }

        /// <summary>
        /// The list stays open only when focus moves to the text box it belongs to.
        /// </summary>
        private void Listbox_office_Leave(object sender, System.EventArgs e)
        {
            if (!Textbox_office.Focused)
                Listbox_office.Visible = false;
        }

        /// <summary>
        /// A click commits the match; the text box already shows its name through
        /// Listbox_office_SelectedValueChanged.
        /// </summary>
        private void Listbox_office_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Listbox_office.SelectedItem != null)
            {
                office_num = quick_num[Listbox_office.SelectedIndex].ToString();
                if (Listbox_office.Visible) Listbox_office.Visible = false;
                quick_fill_office_data();
                Textbox_oserial.Focus();
            }
        }

        /// <summary>
        /// Browsing only mirrors the name into the text box; office_num changes only on Enter or
        /// click.
        /// </summary>
        private void Listbox_office_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (Listbox_office.SelectedItem != null)
            {
                Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                Textbox_office.SelectAll();
            }
        }

        /// <summary>
        /// Key routing for the counterparty box: ProcessKey, sent during IME composition, is
        /// ignored; Up and Down move into the match list; F12 opens the full search with the typed
        /// text; Enter moves on; any other key re-runs the quick search.
        /// </summary>
        private void Textbox_office_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ProcessKey) return;

            if (e.KeyCode == Keys.Up)
            {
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
            else if (e.KeyCode == Keys.F12)
            {
                try
                {
                    MULTISEARCH office = new MULTISEARCH("OF" + type, Textbox_office.Text, this.Dbconn);


                    if (office_num != "0" && Textbox_onames.Text != "")
                    {
                        office.select_num = office_num;
                        office.selectname = Textbox_onames.Text;
                    }
                    if (Listbox_office.Visible) Listbox_office.Visible = false;
                    office.ShowDialog(this);
                    if (office.DialogResult == DialogResult.OK && office.select_num != "")
                    {
                        office_num = office.select_num;
                        
                        Textbox_office.Text = office.selectname;
                        quick_fill_office_data();
                        Textbox_oserial.Focus();
                    }
                    office.Dispose();
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                Textbox_oserial.Focus();
            }
            else
            {
                try
                {
                    Listbox_office.Items.Clear();
                    if (Textbox_office.Text.Trim() != "")
                    {
                        // This local table shadows the dt_search field, so quick searches never
                        // disturb the transaction list.
                        System.Data.DataTable dt_search = Dbconn.quick_search_office(Textbox_office.Text, type, 0);
                        if (dt_search.Rows.Count != 0)
                        {
                            // quick_num is replaced only when there are matches; the list is shown
                            // even when it is empty.
                            quick_num = new int[dt_search.Rows.Count]; //퀵 번호를 저장하기 위해
                            for (int i = 0; i < dt_search.Rows.Count; i++)
                            {
                                quick_num[i] = Convert.ToInt32(dt_search.Rows[i][0].ToString());
                                Listbox_office.Items.Add(dt_search.Rows[i][1]);
                            }
                        }
                        Listbox_office.Visible = true;
                    }
                    else
                    {
                        if (Listbox_office.Visible) Listbox_office.Visible = false;
                    }
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
            }
            // Only Enter marks the form dirty here; typing a search term does not.
            if (e.KeyCode == Keys.Return) form_exit = false;
        }

        private void Textbox_office_Leave(object sender, System.EventArgs e)
        {
            if (!Listbox_office.Focused)
            {
                if (Listbox_office.Visible) Listbox_office.Visible = false;
            }
        }

        /// <summary>
        /// Fills the party boxes from the office record, overwriting anything typed there.
        /// Db_office_load returns a string array read at fixed positions: 25, 4, 6, 11, 12, 14 and
        /// 15 go to the trade name, representative, registration number, two address lines,
        /// business type and item boxes.
        /// </summary>
        private void quick_fill_office_data()
        {
            try
            {
                if (office_num != "0")
                {
                    string[] dr = Dbconn.Db_office_load(Convert.ToInt32(office_num));
                    Textbox_onames.Text = dr[25].ToString();
                    Textbox_oname.Text = dr[4].ToString();
                    Textbox_oserial.Text = dr[6].ToString();
                    Textbox_address1.Text = dr[11].ToString();
                    Textbox_address2.Text = dr[12].ToString();
                    Textbox_ooption1.Text = dr[14].ToString();
                    Textbox_ooption2.Text = dr[15].ToString();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Formats a numeric string with optional thousands commas and a digit count and rounding
        /// mode taken from the p_ fields for "price" or the u_ fields for "unit"; any other type
        /// uses 0 digits and mode 0. Mode 3 is treated as 1, and null, "" and "NaN" become "0".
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

            if (pro == 3)
            {
                pro = 1;
            }

            if (str == null || str == "" || str == "NaN") str = "0";
            string[] split;
            //split[0] = 정수, split[1] = 소수이하
            split = str.Split('.');
            string temporaryStriing;
            try
            {
                //입력된 숫자가 정수일때
                if (split.Length == 1)
                {
                    //천단위 콤마표시 옵션 체크시
                    if (com)
                    {
                        // The regex inserts a comma before every group of three digits that runs
                        // to the end of the integer part, e.g. "1234567" becomes "1,234,567". With
                        // num above 0, ".".PadRight(num + 1, '0') adds a dot and num zeros, e.g.
                        // ".00" for num 2.
                        if (num == 0) temporaryStriing = System.Text.RegularExpressions.Regex.Replace(split[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None);
                        else temporaryStriing = System.Text.RegularExpressions.Regex.Replace(split[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None) + ".".PadRight((num + 1), '0');
                    }
                    else
                    {
                        if (num == 0) temporaryStriing = split[0];
                        else temporaryStriing = split[0] + ".".PadRight((num + 1), '0');
                    }

                }
                else
                {
                    if (split[1].Length <= num)
                    {
                        if (com)
                        {
                            temporaryStriing = System.Text.RegularExpressions.Regex.Replace(split[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None) + "." + split[1].PadRight(num - split[1].Length, '0');
                        }
                        else
                        {
                            temporaryStriing = split[0] + "." + split[1].PadRight(num - split[1].Length, '0');
                        }
                    }
                    else
                    {
                        // Too many fraction digits: mode 0 rounds up with Mathup, mode 1 rounds
                        // half away from zero with Roundup, mode 2 truncates to num digits.
                        if (pro == 0)
                        {
                            str = Mathup(str, num);
                        }
                        else if (pro == 1)
                        {
                            
                            str = Roundup(str, num);
                        }
                        else if (pro == 2)
                        {

                            if (num == 0) str = split[0];
                            else str = split[0] + "." + split[1].Substring(0, num);
                        }

                        if (com)
                        {
                            if (str.Split('.').Length == 1)
                            {
                                temporaryStriing = System.Text.RegularExpressions.Regex.Replace(str, "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None);
                            }
                            else
                            {
                                temporaryStriing = System.Text.RegularExpressions.Regex.Replace(str.Split('.')[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None) + "." + str.Split('.')[1];
                            }
                        }
                        else
                        {
                            if (str.Split('.').Length == 1)
                            {
                                temporaryStriing = str;
                            }
                            else
                            {
                                temporaryStriing = str.Split('.')[0] + "." + str.Split('.')[1];
                            }

                        }

                    }
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
                // On any exception the input is returned as it stood.
                temporaryStriing = str;
            }
            return temporaryStriing;
        }
        /// <summary>
        /// Rounds half away from zero at the given number of decimals by working on the absolute
        /// value and restoring the sign: 2.5 at 0 digits becomes 3 and -2.5 becomes -3. Input that
        /// does not parse comes back unchanged.
        /// </summary>
        private string Roundup( string value, int digits)
        {
            try
            {
                double doublevalue = Convert.ToDouble(value);
                int intSign = Math.Sign(doublevalue);

                double XScale = Math.Pow(10, digits);
                double Round = 0.5;

                double dblValue = Math.Floor(Math.Abs(doublevalue) * XScale + Round);
                double result = intSign * dblValue / XScale;

                return result.ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Same shape as Roundup but adds 0.9 before flooring, so at the last kept digit fractions
        /// above 0.1 round up and smaller ones are dropped: at 0 digits 2.5 becomes 3, 2.05 stays 2
        /// and -2.5 becomes -3.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                double doublevalue = Convert.ToDouble(value);
                int intSign = Math.Sign(doublevalue);

                double XScale = Math.Pow(10, digits);
                double Round =0.9;

                double dblValue = Math.Floor(Math.Abs(doublevalue) * XScale + Round);
                double result = intSign * dblValue / XScale;

                return result.ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Whole-number formatting for amounts: with com true the value is rounded half away from
        /// zero and given thousands commas, so "1234.5" becomes "1,235"; with com false it goes
        /// through Mathup with no commas, so "1234.2" becomes "1235". Blank input is returned as
        /// given.
        /// </summary>
        private string com_clong(string aa, bool com)
        {
            string temporaryStriing;
            if (aa.Trim() == "") temporaryStriing = aa;
            else
            {
                try
                {
                    //천단위 콤마표시 옵션 체크시
                    if (com)
                    {
                        temporaryStriing = System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0), "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None);
                    }
                    else temporaryStriing = Mathup(aa, 0);
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                    temporaryStriing = aa;
                }
            }
            return temporaryStriing;
        }

        /// <summary>
        /// Strips thousands commas so label text can be stored as a number.
        /// </summary>
        public string decom(string str)
        {
            return str.Replace(",", "");
        }

        /// <summary>
        /// Presets the form for a counterparty and date range and selects all of its transactions.
        /// The date and option assignments raise their change handlers when they change a value,
        /// and those re-query Checklist before everything is ticked; the grid is then rebuilt from
        /// the ticks.
        /// </summary>
        public void setting_notpublish(string o_num, DateTime s_date, DateTime e_date)
        {
            office_num = o_num;
            quick_fill_office_data();
            Textbox_office.Text = Textbox_onames.Text;
            Datetime_search_date1.DateTime = s_date;
            Datetime_search_date2.DateTime = e_date;
            Combo_search_option1.SelectedIndex = 0;
            Combo_search_option2.SelectedIndex = 0;

            for (int i = 0; i < Checklist.Items.Count; i++)
            {
                Checklist.SetItemChecked(i, true);
            }

            clear_datagrid();
            check_list();
            fill_detail_search();
        }

        /// <summary>
        /// Only switching auto calculation on recalculates; switching it off keeps the current
        /// amounts.
        /// </summary>
        private void Check_automoney_CheckedChanged(object sender, System.EventArgs e)
        {
            if (Check_automoney.Checked)
                Combo_tax_option_SelectedIndexChanged(new object(), new System.EventArgs());
        }

        /// <summary>
        /// Appends an error text to err.log in the application folder: the whole XML file is read
        /// into a DataSet, a row with the current time and the text is added to the "log" table's
        /// "list" column, and the file is rewritten. Every failure is swallowed, so logging never
        /// throws back into a caller.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list"))
                    ds.Tables["log"].Columns.Add("list");
                System.Data.DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = System.DateTime.Now.ToString() + "\n" + ee;

                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }




        #region 일자가 바뀌면 일련번호 자동으로 매겨지는 이벤트..
        /// <summary>
        /// Choosing another issue date regenerates the serial for that month, replacing any typed
        /// number; a result that is not twelve characters falls back to the month prefix plus
        /// "0001".
        /// </summary>
        private void Datetime_pdate_ValueChanged(object sender, System.EventArgs e)
        {
            Textbox_number.Text = Dbconn.Db_tax_serial(Datetime_pdate.DateTime.ToString("u").Substring(0, 8), tax_type);
            if (Textbox_number.Text.Length == 12)
            {
                try
                {
                }
                catch
                {
                }
            }
            else
            {
                Textbox_number.Text = Datetime_pdate.DateTime.ToString("u").Substring(0, 8) + "0001";
            }
            form_exit = false;
        }
        #endregion

        private void Combo_tax_cause_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the explanation for amendment reasons 1 to 6; index 0, the prompt entry, shows
            // nothing. This handler is attached only at the end of update_fill_data.
            switch(Combo_tax_cause.SelectedIndex)
            {
                case 1:
                    System.Windows.Forms.MessageBox.Show("필요적 기재사항 등을 착오 또는 착오 외의 사유로 잘못 발급한 경우, 세율을 잘못 적용하여 발급한 경우\n\n당초 취소분 1장과 수정분 1장 총 2장을 발급", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 2:
                    System.Windows.Forms.MessageBox.Show("공급가액에 추가 또는 차감되는 금액이 발생한 경우 \n\n증감시킬 금액에 대해 정(+) 또는 부(-)의 수정세금계산서를 1장을 발급", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 3:
                    System.Windows.Forms.MessageBox.Show("당초 공급한 물품이 환입(반품) 된 경우\n\n환입(반품)된 금액만큼만 부(-)의 수정세금계산서 1장을 발급", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 4:
                    System.Windows.Forms.MessageBox.Show("계약의 해제로 물품 또는 용역이 공급되지 않은 경우\n\n당초 발급한 세금계산서의 내용대로 부(-)의 수정세금계산서 1장을 발급", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 5:
                    System.Windows.Forms.MessageBox.Show("내국신용장 등이 사후 개설된 경우\n\n개설된 금액만큼 부(-)로 1장, 영세율로 1장 총 2장의 수정세금계산서를 발급", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 6:
                    System.Windows.Forms.MessageBox.Show("착오로 이중 발급한 경우, 면세 등 발급대상이 아닌 거래 등에 대하여 발급한 경우 \n\n당초에 발급한 세금계산서의 내용대로 부(-)의 수정세금계산서 1장을 발급", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
            }
        }

        #region language
        //
        // 언어 변경에 관한 서비스
        //
        private void Convert_Language(Control ctl)
        {
            // Class is the form's current title, which the constructor sets to a text code, so the
            // lookup key depends on the mode the form was opened in.
            string Class = this.Text; //form text
            string Form = this.Name.ToString(); //form name
            string Lang = "1"; // 0:KOR , 1:ENG, 2:CHN
            string Option = "1"; // 0:temp, 1:normal, 2:err, 3:Sentence
            string sGetText = string.Empty;

            try
            {
                // For each control of a known type, asks clsCommon.Language_Get for text under the
                // form title, form name and control name, and keeps the old text when the lookup
                // returns "None".
                foreach (Control Childctl in ctl.Controls)
                {
                    Button bt = Childctl as Button;
                    GroupBox grp = Childctl as GroupBox;
                    Label lbl = Childctl as Label;
                    LinkLabel llbl = Childctl as LinkLabel;
                    CheckBox cb = Childctl as CheckBox;
                    RadioButton rb = Childctl as RadioButton;
                    DevExpress.XtraEditors.SimpleButton bt2 = Childctl as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl lbl2 = Childctl as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage tap = Childctl as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl grp2 = Childctl as DevExpress.XtraEditors.GroupControl;

                    sGetText = "None";

                    if (bt != null)
                    {
                        sGetText = clsCommon.Language_Get(Lang, Option, Class, Form, Childctl.Name.ToString());
                        if (sGetText != "None")
                            ((Button)Childctl).Text = sGetText;
                    }
                    else if (lbl != null)
                    {
                        sGetText = clsCommon.Language_Get(Lang, Option, Class, Form, Childctl.Name.ToString());
                        if (sGetText != "None")
                            ((Label)Childctl).Text = sGetText;
                    }
                    else if (llbl != null)
                    {
                        sGetText = clsCommon.Language_Get(Lang, Option, Class, Form, Childctl.Name.ToString());
                        if (sGetText != "None")
                            ((LinkLabel)Childctl).Text = sGetText;
                    }
                    else if (cb != null)
                    {
                        sGetText = clsCommon.Language_Get(Lang, Option, Class, Form, Childctl.Name.ToString());
                        if (sGetText != "None")
                            ((CheckBox)Childctl).Text = sGetText;
                    }
                    else if (rb != null)
                    {
                        sGetText = clsCommon.Language_Get(Lang, Option, Class, Form, Childctl.Name.ToString());
                        if (sGetText != "None")
                            ((RadioButton)Childctl).Text = sGetText;
                    }
                    else if (grp != null)
                    {
                        sGetText = clsCommon.Language_Get(Lang, Option, Class, Form, Childctl.Name.ToString());
                        if (sGetText != "None")
                            ((GroupBox)Childctl).Text = sGetText;
                    }
                    else if (bt2 != null)
                    {
                        sGetText = clsCommon.Language_Get(Lang, Option, Class, Form, Childctl.Name.ToString());
                        if (sGetText != "None")
                            ((DevExpress.XtraEditors.SimpleButton)Childctl).Text = sGetText;
                    }
                    else if (lbl2 != null)
                    {
                        sGetText = clsCommon.Language_Get(Lang, Option, Class, Form, Childctl.Name.ToString());
                        if (sGetText != "None")
                            ((DevExpress.XtraEditors.LabelControl)Childctl).Text = sGetText;
                    }
                    else if (tap != null)
                    {
                        sGetText = clsCommon.Language_Get(Lang, Option, Class, Form, Childctl.Name.ToString());
                        if (sGetText != "None")
                            ((DevExpress.XtraTab.XtraTabPage)Childctl).Text = sGetText;
                    }
                    else if (grp2 != null)
                    {
                        sGetText = clsCommon.Language_Get(Lang, Option, Class, Form, Childctl.Name.ToString());
                        if (sGetText != "None")
                            ((DevExpress.XtraEditors.GroupControl)Childctl).Text = sGetText;
                    }

                    // Recurses into every child, so controls inside group boxes, panels and tab
                    // pages are translated too.
                    Convert_Language(Childctl);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Language Convert
        /// </summary>
        private void FORMTAX_Load(object sender, System.EventArgs e)
        {
            // Class is read before the title is replaced, so the code-like title set in the
            // constructor is the key under which the new title is looked up.
            string Class = this.Text; //form text
            string Form = this.Name.ToString(); //form name
            string Lang = "1"; // 0:KOR , 1:ENG, 2:CHN
            string Option = "1"; // 0:temp, 1:normal, 2:err, 3:Sentence
            Convert_Language(this);
            this.Text = clsCommon.Language_Get(Option, Lang, Class, Form, this.Name);
        }
        #endregion
    }
}
