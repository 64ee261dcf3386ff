/*
 * Builds one product line (kind, product, quantity, unit price, memo) in a modal dialog and hands
 * it to the owning form, which is an INPUTTRADE or an INPUTORDER. A product arrives by one of
 * three routes: the quick-search list under the name box, the MULTISEARCH picker, or Bacode_input.
 * Each route ends in Select_product, which fills the boxes and loads dt_price, so the price combo
 * can copy the chosen tier into the price box. To edit a line, the caller sets check and fills
 * data before the form loads, and ADDPRODUCT_Load copies data into the boxes. save_product
 * validates the input, calls List_add or List_update, and then either closes with OK or clears the
 * boxes for another line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// The product-line dialog of the purchase/sales slip (INPUTTRADE) and of the quotation/order
    /// (INPUTORDER): kind of line, product, quantity, unit price and memo, handed to the owner's
    /// List_add, or to List_update when check is set and data holds the line being changed.
    /// </summary>
    public class ADDPRODUCT : XtraFormExtendtion
    {
        // FIELDS
        private DBCONN Dbconn;
        /// <summary>
        /// The owner. save_product casts it to INPUTTRADE or INPUTORDER. If it is neither, no line
        /// is passed on, but the dialog still closes with OK.
        /// </summary>
        private Form form1;
        /// <summary>
        /// The line being changed when check is set: 0 product num, 1 name, 2 standard, 3 detail
        /// standard, 4 quantity, 5 kind (sub_type name), 6 unit price, 7 row of the owner's table,
        /// 8 product code, 9 unit, 10 memo.
        /// </summary>
        public string[] data;
        /// <summary>
        /// "2" picks the sales kinds in the constructor. It is also passed to Db_product_infor with
        /// o_num, so both must be set before a product is selected.
        /// </summary>
        public string atype;
        /// <summary>The partner of the slip ("0" none), for its last price of the product.</summary>
        public string o_num;
        /// <summary>
        /// Read by save_product and by ADDPRODUCT_Load. A save-and-add clears it, so the following
        /// line is added as a new one.
        /// </summary>
        public bool check;
        public int lang;
        /// <summary>Which price the line takes: "1" 입고가, "2" 도매가, "3" 소매가, "4" 최종단가, or the name.</summary>
        public string price_type;
        /// <summary>The dialog opens on the quantity box (the line's product is already known).</summary>
        public bool focus_unit;
        /// <summary>
        /// Only read in the constructor, where 1 hides the stock price box and its label.
        /// </summary>
        private int show_stock;
        /// <summary>
        /// Each save button sets this just before calling save_product. It is reset after a
        /// successful save.
        /// </summary>
        private bool continues;
        /// <summary>
        /// The rows of the latest quick search. List items are added in row order, so list index i
        /// is row i, and Pick_product reads "num" from that row.
        /// </summary>
        private DataTable dtss;
        /// <summary>
        /// The price row of the current product for partner o_num. Row 0 holds the four tier
        /// columns and stock_price. It is null until a product is loaded and is cleared on
        /// save-and-add.
        /// </summary>
        private DataTable dt_price;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl lbl_memos;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_type;
        private DevExpress.XtraEditors.TextEdit Textbox_pname;
        private DevExpress.XtraEditors.SimpleButton Button_search;
        private ListBox Listbox_product;
        private DevExpress.XtraEditors.TextEdit Textbox_pcode;
        private DevExpress.XtraEditors.TextEdit Textbox_pstandard;
        private DevExpress.XtraEditors.TextEdit Textbox_pdstandard;
        private DevExpress.XtraEditors.TextEdit Textbox_unit;
        private DevExpress.XtraEditors.TextEdit Label_punit;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_price;
        private DevExpress.XtraEditors.TextEdit Textbox_price;
        private DevExpress.XtraEditors.TextEdit Textbox_stock_price;
        private DevExpress.XtraEditors.TextEdit Textbox_memo;
        private DevExpress.XtraEditors.SimpleButton Button_conadd;
        private DevExpress.XtraEditors.SimpleButton Button_addproduct;
        private DevExpress.XtraEditors.SimpleButton Button_exit;
        private System.ComponentModel.IContainer components = null;

        // CONSTRUCTORS
        public ADDPRODUCT(Form form, DBCONN Dbconn, string atype, int lang, int show_stock)
        {
            // All eleven slots start as "", so the checks on data[0] == "" hold before any product
            // is chosen.
            data = new string[11];
            for (int i = 0; i < data.Length; i++) data[i] = "";
            this.Dbconn = Dbconn;
            try
            {
                this.InitializeComponent();
                // Cancel is the default, so Escape, the cancel button and the window's close box
                // all report Cancel. Only a successful save sets OK.
                this.DialogResult = DialogResult.Cancel;
                this.form1 = form;
                this.atype = atype;
                this.lang = lang;
                this.show_stock = show_stock;
                this.o_num = "0";
                this.price_type = "";
                this.check = false;
                this.focus_unit = false;
                this.continues = false;
                this.Listbox_product.Visible = false;
                // The kinds of a sales line are 매출, 반품입 and 기증/대여/샘플/지원 of the sales
                // side; those of a purchase line 매입, 반품출 and the purchase side's (sub_type
                // codes as DBCONN2.Convert_type2 names them). The slip's own kind comes first.
                int[] types = (atype == "2") ? new int[] { 1, 8, 3, 4, 5, 6 } : new int[] { 7, 2, 9, 10, 11, 12 };
                // The outer loop runs over the types array, not over the table rows. The combo
                // therefore follows the array's order, which puts the slip's own kind at index 0.
                // A code with no row in dt_type adds nothing.
                DataTable dt_type = Dbconn.Language_GetCombo("sub_type", "type");
                foreach (int t in types)
                    foreach (DataRow dr in dt_type.Rows)
                        if (dr["type"].ToString() == t.ToString()) Combobox_type.Properties.Items.Add(dr["item_name"]);
                Combobox_type.SelectedIndex = 0;
                // Index 3 is 최종단가. dt_price is still null here, so the change handler returns
                // without touching the price box.
                Combobox_price.SelectedIndex = 3;
                // As on the slip, show_stock 1 hides the stock (cost) price.
                if (show_stock == 1)
                {
                    Textbox_stock_price.Visible = false;
                    label8.Visible = false;
                }
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        // METHODS
        /// <summary>
        /// A scanned product: name, num and code as the barcode found them, with the price of the
        /// tier price_type; only the quantity is left to type.
        /// </summary>
        public void Bacode_input(string pname, string pnum, string pcode, string price, string price_type)
        {
            try
            {
                // Select_product runs first and fills everything from the database. The lines
                // after it then overwrite the name, the code and, last of all, the price. The
                // price has to come after Select_price_type because a tier change copies the
                // database price into the box.
                Select_product(pnum);
                this.Textbox_pname.Text = pname;
                this.Textbox_pcode.Text = pcode;
                this.price_type = price_type;
                Select_price_type();
                this.Textbox_price.Text = price;
                // ADDPRODUCT_Load reads this, so Bacode_input must be called before the dialog is
                // shown for the quantity box to get focus.
                this.focus_unit = true;
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        /// <summary>
        /// Fills the boxes from the product pnum, with its prices for the price kinds.
        /// </summary>
        private void Select_product(string pnum)
        {
            try
            {
                using (DataTable table = Dbconn.Db_load_productinfo(pnum))
                {
                    // For an unknown pnum nothing changes: data[0], the boxes and dt_price keep
                    // their earlier values.
                    if (table.Rows.Count == 0) return;
                    // data[0] is the product num that save_product requires before it accepts a
                    // line.
                    data[0] = pnum;
                    this.Textbox_pcode.Text = table.Rows[0]["제품코드"].ToString();
                    this.Textbox_pname.Text = table.Rows[0]["제품명"].ToString();
                    this.Textbox_pstandard.Text = table.Rows[0]["규격"].ToString();
                    this.Textbox_pdstandard.Text = table.Rows[0]["상세규격"].ToString();
                    this.Label_punit.Text = table.Rows[0]["단위"].ToString();
                }
                // Uses o_num and atype as they stand now, so the partner's last price depends on
                // those being set before this call.
                dt_price = Dbconn.Db_product_infor(pnum, o_num, atype);
                if (dt_price.Rows.Count != 0) this.Textbox_stock_price.Text = dt_price.Rows[0]["stock_price"].ToString();
                // Called directly because the combo's index has not changed, so its event would
                // not fire. The call copies the currently selected tier's price for the new
                // product.
                Combobox_price_SelectedIndexChanged(this, EventArgs.Empty);
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        /// <summary>
        /// price_type may be the kind's number or its name (the slips pass "최종단가" for a line
        /// with none).
        /// </summary>
        private void Select_price_type()
        {
            // First tries price_type as an item name. For example, "최종단가" is found at index 3.
            int index = Combobox_price.Properties.Items.IndexOf(price_type);
            // Otherwise a one-digit code maps to a 0-based index. For example, "2" gives '2' - '1'
            // = 1, which is 도매가. Any other value, such as "" or "5", leaves the selection as it
            // was.
            if (index < 0 && price_type.Length == 1 && price_type[0] >= '1' && price_type[0] <= '4') index = price_type[0] - '1';
            if (index >= 0) Combobox_price.SelectedIndex = index;
        }

        /// <summary>
        /// Does nothing until a product has loaded dt_price. After that, every tier change
        /// overwrites whatever price the user typed.
        /// </summary>
        private void Combobox_price_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_price == null || dt_price.Rows.Count == 0) return;
                // The order of this array matches the combo items 입고가, 도매가, 소매가 and 최종단가. Commas
                // are stripped, so "1,200" is stored as "1200".
                string[] columns = { "pstock_price", "psale_price", "pretail_price", "last_price" };
                if (Combobox_price.SelectedIndex >= 0)
                    this.Textbox_price.Text = dt_price.Rows[0][columns[Combobox_price.SelectedIndex]].ToString().Replace(",", "");
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        /// <summary>
        /// choice "button" opens the picker with no filter; any other value filters by the name
        /// typed so far.
        /// </summary>
        private void Show_result(string choice)
        {
            try
            {
                string name = "";
                if (choice != "button") name = Textbox_pname.Text;
                // With an empty name the picker opens unfiltered. select_num comes back "" when
                // nothing was chosen, and then the boxes stay as they were.
                using (MULTISEARCH multisearch = new MULTISEARCH("PR", name, Dbconn))
                {
                    multisearch.ShowDialog(this);
                    if (multisearch.select_num != "")
                    {
                        Select_product(multisearch.select_num);
                        this.Textbox_unit.Focus();
                    }
                }
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        /// <summary>
        /// Checks product, quantity and price, then gives the line to the slip: a new line, or the
        /// line data[7] when check is set.
        /// </summary>
        private void save_product()
        {
            try
            {
                // Commas and spaces are removed, so " 1,500" becomes "1500". Each value only has
                // to parse as a double. The parsed number is thrown away, and the cleaned strings
                // are what the owner receives.
                string unit = this.Textbox_unit.Text.Replace(",", "").Trim();
                string price = this.Textbox_price.Text.Replace(",", "").Trim();
                double number;
                // A num of "0" counts as no product, the same as "".
                if (data[0] == "" || data[0] == "0")
                {
                    MessageBox.Show(this.Dbconn.Language_Message_Get("ADDPRODUCT", "Message", "1"), this.Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Textbox_pname.Focus();
                }
                else if (!double.TryParse(unit, out number))
                {
                    MessageBox.Show(this.Dbconn.Language_Message_Get("ADDPRODUCT", "Message", "2"), this.Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Textbox_unit.Focus();
                }
                else if (!double.TryParse(price, out number))
                {
                    MessageBox.Show(this.Dbconn.Language_Message_Get("ADDPRODUCT", "Message", "3"), this.Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Textbox_price.Focus();
                }
                else
                {
                    string type = this.Combobox_type.Text;
                    // The 1-based tier code, for example "4" for 최종단가. This is the numeric form
                    // that Select_price_type accepts.
                    string ptype = (this.Combobox_price.SelectedIndex + 1).ToString();
                    INPUTTRADE trade = form1 as INPUTTRADE;
                    INPUTORDER order = form1 as INPUTORDER;
                    if (!this.check)
                    {
                        if (trade != null) trade.List_add(data[0], Textbox_pname.Text, Textbox_pstandard.Text, Textbox_pdstandard.Text, type, unit, price, Label_punit.Text, Textbox_pcode.Text, ptype, Textbox_memo.Text);
                        else if (order != null) order.List_add(data[0], Textbox_pname.Text, Textbox_pstandard.Text, Textbox_pdstandard.Text, type, unit, price, Label_punit.Text, Textbox_pcode.Text, ptype, Textbox_memo.Text);
                    }
                    else
                    {
                        // data[7] must hold an integer row index. If it does not, Convert.ToInt32
                        // throws, the catch below reports it, and the owner's line is left
                        // unchanged.
                        if (trade != null) trade.List_update(data[0], Textbox_pname.Text, Textbox_pstandard.Text, Textbox_pdstandard.Text, type, unit, price, Label_punit.Text, Convert.ToInt32(data[7]), Textbox_pcode.Text, ptype, Textbox_memo.Text);
                        else if (order != null) order.List_update(data[0], Textbox_pname.Text, Textbox_pstandard.Text, Textbox_pdstandard.Text, type, unit, price, Label_punit.Text, Convert.ToInt32(data[7]), Textbox_pcode.Text, ptype, Textbox_memo.Text);
                    }
                    if (trade != null) trade.form_exit = false;
                    if (order != null) order.form_exit = false;
                    // A plain save ends the dialog with OK. A save-and-add keeps it open.
                    if (!this.continues)
                    {
                        this.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                    else
                    {
                        // "Save and add": the dialog stays open for the next line, which is new.
                        for (int i = 0; i < data.Length; i++) data[i] = "";
                        // Clearing dt_price stops a later tier change from copying the previous
                        // product's prices into the empty form.
                        dt_price = null;
                        this.Textbox_pcode.Text = "";
                        this.Textbox_pname.Text = "";
                        this.Textbox_pstandard.Text = "";
                        this.Textbox_pdstandard.Text = "";
                        this.Label_punit.Text = "";
                        // Quantity 1 and price 0 are the same defaults the designer sets.
                        this.Textbox_unit.Text = "1";
                        this.Textbox_price.Text = "0";
                        this.Textbox_stock_price.Text = "";
                        this.Textbox_memo.Text = "";
                        // With check cleared and data[7] now "", the next save adds a line instead
                        // of updating the one just edited.
                        this.check = false;
                        this.Textbox_pname.Focus();
                    }
                    this.continues = false;
                }
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        private void Pick_product(int index)
        {
            // Ignores -1 (no selection) and any index past the rows of the latest search.
            if (index < 0 || dtss == null || index >= dtss.Rows.Count) return;
            this.Listbox_product.Visible = false;
            Select_product(dtss.Rows[index]["num"].ToString());
            this.Textbox_unit.Focus();
        }

        private void Listbox_product_MouseUp(object sender, MouseEventArgs e)
        {
            Pick_product(Listbox_product.SelectedIndex);
        }

        private void Listbox_product_KeyUp(object sender, KeyEventArgs e)
        {
            // Return takes the highlighted row. Up on the first row, or with no row selected,
            // returns focus to the name box.
            if (e.KeyCode == Keys.Return) Pick_product(Listbox_product.SelectedIndex);
            else if (e.KeyCode == Keys.Up && Listbox_product.SelectedIndex <= 0) this.Textbox_pname.Focus();
        }

        /// <summary>
        /// Down moves into the list, and F12 opens the picker filtered by the typed name. Return
        /// takes the first suggestion, or moves to quantity once a product is set. Any other key
        /// reruns the quick search.
        /// </summary>
        private void Textbox_pname_KeyUp(object sender, KeyEventArgs e)
        {
            // IME composition keys are ignored so a half-built character does not start a search.
            if (e.KeyCode == Keys.ProcessKey) return;
            if (e.KeyCode == Keys.Down)
            {
                Listbox_product.Focus();
                if (Listbox_product.Items.Count != 0) Listbox_product.SelectedIndex = 0;
            }
            else if (e.KeyCode == Keys.F12)
            {
                // Any value other than "button" makes Show_result filter by the name typed so far.
                this.Show_result("button2");
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return takes row 0 even when no row is highlighted.
                if (Listbox_product.Visible && Listbox_product.Items.Count != 0) Pick_product(0);
                else if (data[0] != "") this.Textbox_unit.Focus();
            }
            else
            {
                try
                {
                    // Every other key release, arrows and Shift included, queries the database
                    // again. Clearing the name hides the list.
                    Listbox_product.Items.Clear();
                    if (Textbox_pname.Text.Trim() != "")
                    {
                        // Replaces dtss, so the list and the rows read by Pick_product always come
                        // from the same search.
                        dtss = Dbconn.quick_search_product(Textbox_pname.Text);
                        for (int i = 0; i < dtss.Rows.Count; i++)
                            Listbox_product.Items.Add(dtss.Rows[i]["name"] + " " + dtss.Rows[i]["pstandard"]);
                        Listbox_product.Visible = true;
                        Listbox_product.BringToFront();
                    }
                    else if (Listbox_product.Visible) Listbox_product.Visible = false;
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
        }

        private void Textbox_pname_Leave(object sender, EventArgs e)
        {
            if (!this.Listbox_product.Focused && this.Listbox_product.Visible) this.Listbox_product.Visible = false;
        }

        private void Textbox_unit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves quantity to price, price to memo, and memo to the save button.
            if (e.KeyChar == '\r') this.Textbox_price.Focus();
        }

        private void Textbox_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') this.Textbox_memo.Focus();
        }

        private void Textbox_memo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') this.Button_addproduct.Focus();
        }

        private void Button_search_Click(object sender, EventArgs e)
        {
            Show_result("button");
        }

        /// <summary>
        /// When check is set, the caller has filled data before the form loads.
        /// </summary>
        private void ADDPRODUCT_Load(object sender, EventArgs e)
        {
            try
            {
                // The memo label takes its caption from the database, replacing the designer's 메모.
                this.lbl_memos.Text = Dbconn.LoadMemoColumnName();
                if (this.check)
                {
                    // When editing, the product's prices are reloaded, so switching tiers works
                    // for the line as well.
                    if (data[0] != "") dt_price = Dbconn.Db_product_infor(data[0], o_num, atype);
                    if (dt_price != null && dt_price.Rows.Count != 0) this.Textbox_stock_price.Text = dt_price.Rows[0]["stock_price"].ToString();
                    // data[5] is the kind's name. If it is not among the combo items, the
                    // constructor's default kind stays selected.
                    int index = Combobox_type.Properties.Items.IndexOf(data[5]);
                    if (index >= 0) Combobox_type.SelectedIndex = index;
                    // Matching the tier can fire the price handler and write a database price.
                    // data[6] is assigned afterwards so the line keeps its own price.
                    Select_price_type();
                    this.Textbox_pname.Text = data[1];
                    this.Textbox_pstandard.Text = data[2];
                    this.Textbox_pdstandard.Text = data[3];
                    this.Textbox_unit.Text = data[4];
                    this.Textbox_price.Text = data[6];
                    this.Textbox_pcode.Text = data[8];
                    this.Label_punit.Text = data[9];
                    this.Textbox_memo.Text = data[10];
                }
                // Editing and scanning both start on quantity, because the product is already
                // known. A new line starts on the name.
                this.ActiveControl = (this.check || this.focus_unit) ? (Control)this.Textbox_unit : this.Textbox_pname;
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        private void Button_conadd_Click(object sender, EventArgs e)
        {
            this.continues = true;
            this.save_product();
        }

        private void Button_addproduct_Click(object sender, EventArgs e)
        {
            this.continues = false;
            this.save_product();
        }

        private void Button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes; Ctrl+S saves, Ctrl+N saves and adds, Ctrl+F opens the product picker.
        /// </summary>
        private void ADDPRODUCT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            else if (e.Control && e.KeyCode == Keys.S) this.Button_addproduct_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.N) this.Button_conadd_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F) this.Button_search_Click(sender, e);
        }

        private void Textbox_unit_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets typed digits replace the value instead of adding to it.
            this.Textbox_unit.SelectAll();
        }

        private void Textbox_price_Enter(object sender, EventArgs e)
        {
            this.Textbox_price.SelectAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of the Combobox_price items is relied on by the columns array
        /// and by the ptype code in save_product. The list box sits over the code box and is
        /// brought to the front when shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Combobox_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_pname = new DevExpress.XtraEditors.TextEdit();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Listbox_product = new System.Windows.Forms.ListBox();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_pcode = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_pstandard = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_pdstandard = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_unit = new DevExpress.XtraEditors.TextEdit();
            this.Label_punit = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Combobox_price = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Textbox_price = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_stock_price = new DevExpress.XtraEditors.TextEdit();
            this.lbl_memos = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_memo = new DevExpress.XtraEditors.TextEdit();
            this.Button_conadd = new DevExpress.XtraEditors.SimpleButton();
            this.Button_addproduct = new DevExpress.XtraEditors.SimpleButton();
            this.Button_exit = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Text = "구분:";
            // 
            // Combobox_type
            // 
            this.Combobox_type.Location = new System.Drawing.Point(100, 20);
            this.Combobox_type.Name = "Combobox_type";
            this.Combobox_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_type.Size = new System.Drawing.Size(110, 20);
            this.Combobox_type.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 49);
            this.label2.Name = "label2";
            this.label2.Text = "상품명:";
            // 
            // Textbox_pname
            // 
            this.Textbox_pname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_pname.Location = new System.Drawing.Point(100, 46);
            this.Textbox_pname.Name = "Textbox_pname";
            this.Textbox_pname.Properties.MaxLength = 50;
            this.Textbox_pname.Size = new System.Drawing.Size(190, 20);
            this.Textbox_pname.TabIndex = 1;
            this.Textbox_pname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_pname_KeyUp);
            this.Textbox_pname.Leave += new System.EventHandler(this.Textbox_pname_Leave);
            // 
            // Button_search
            // 
            this.Button_search.Location = new System.Drawing.Point(296, 44);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(150, 25);
            this.Button_search.TabIndex = 2;
            this.Button_search.Text = "상품선택(&F)";
            this.Button_search.Click += new System.EventHandler(this.Button_search_Click);
            // 
            // Listbox_product
            // 
            this.Listbox_product.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_product.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_product.ItemHeight = 14;
            this.Listbox_product.Location = new System.Drawing.Point(100, 66);
            this.Listbox_product.Name = "Listbox_product";
            this.Listbox_product.Size = new System.Drawing.Size(305, 86);
            this.Listbox_product.TabIndex = 20;
            this.Listbox_product.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_product_KeyUp);
            this.Listbox_product.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_product_MouseUp);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 75);
            this.label7.Name = "label7";
            this.label7.Text = "제품코드:";
            // 
            // Textbox_pcode
            // 
            this.Textbox_pcode.Location = new System.Drawing.Point(100, 72);
            this.Textbox_pcode.Name = "Textbox_pcode";
            this.Textbox_pcode.Properties.ReadOnly = true;
            this.Textbox_pcode.Size = new System.Drawing.Size(190, 20);
            this.Textbox_pcode.TabIndex = 3;
            this.Textbox_pcode.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 101);
            this.label3.Name = "label3";
            this.label3.Text = "규격:";
            // 
            // Textbox_pstandard
            // 
            this.Textbox_pstandard.Location = new System.Drawing.Point(100, 98);
            this.Textbox_pstandard.Name = "Textbox_pstandard";
            this.Textbox_pstandard.Properties.MaxLength = 50;
            this.Textbox_pstandard.Size = new System.Drawing.Size(190, 20);
            this.Textbox_pstandard.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 127);
            this.label4.Name = "label4";
            this.label4.Text = "상세규격:";
            // 
            // Textbox_pdstandard
            // 
            this.Textbox_pdstandard.Location = new System.Drawing.Point(100, 124);
            this.Textbox_pdstandard.Name = "Textbox_pdstandard";
            this.Textbox_pdstandard.Properties.MaxLength = 50;
            this.Textbox_pdstandard.Size = new System.Drawing.Size(190, 20);
            this.Textbox_pdstandard.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 153);
            this.label5.Name = "label5";
            this.label5.Text = "수량:";
            // 
            // Textbox_unit
            // 
            this.Textbox_unit.EditValue = "1";
            this.Textbox_unit.Location = new System.Drawing.Point(100, 150);
            this.Textbox_unit.Name = "Textbox_unit";
            this.Textbox_unit.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_unit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_unit.Properties.MaxLength = 14;
            this.Textbox_unit.Size = new System.Drawing.Size(110, 20);
            this.Textbox_unit.TabIndex = 6;
            this.Textbox_unit.Enter += new System.EventHandler(this.Textbox_unit_Enter);
            this.Textbox_unit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_unit_KeyPress);
            // 
            // Label_punit
            // 
            this.Label_punit.Location = new System.Drawing.Point(216, 150);
            this.Label_punit.Name = "Label_punit";
            this.Label_punit.Properties.MaxLength = 10;
            this.Label_punit.Size = new System.Drawing.Size(74, 20);
            this.Label_punit.TabIndex = 7;
            this.Label_punit.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 179);
            this.label6.Name = "label6";
            this.label6.Text = "단가:";
            // 
            // Combobox_price
            // 
            this.Combobox_price.Location = new System.Drawing.Point(100, 176);
            this.Combobox_price.Name = "Combobox_price";
            this.Combobox_price.Properties.Items.AddRange(new object[] { "입고가", "도매가", "소매가", "최종단가" });
            this.Combobox_price.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_price.Size = new System.Drawing.Size(84, 20);
            this.Combobox_price.TabIndex = 8;
            this.Combobox_price.TabStop = false;
            this.Combobox_price.SelectedIndexChanged += new System.EventHandler(this.Combobox_price_SelectedIndexChanged);
            // 
            // Textbox_price
            // 
            this.Textbox_price.EditValue = "0";
            this.Textbox_price.Location = new System.Drawing.Point(190, 176);
            this.Textbox_price.Name = "Textbox_price";
            this.Textbox_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_price.Properties.MaxLength = 14;
            this.Textbox_price.Size = new System.Drawing.Size(100, 20);
            this.Textbox_price.TabIndex = 9;
            this.Textbox_price.Enter += new System.EventHandler(this.Textbox_price_Enter);
            this.Textbox_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_price_KeyPress);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(300, 179);
            this.label8.Name = "label8";
            this.label8.Text = "재고단가:";
            // 
            // Textbox_stock_price
            // 
            this.Textbox_stock_price.Location = new System.Drawing.Point(360, 176);
            this.Textbox_stock_price.Name = "Textbox_stock_price";
            this.Textbox_stock_price.Properties.ReadOnly = true;
            this.Textbox_stock_price.Size = new System.Drawing.Size(86, 20);
            this.Textbox_stock_price.TabIndex = 10;
            this.Textbox_stock_price.TabStop = false;
            // 
            // lbl_memos
            // 
            this.lbl_memos.Location = new System.Drawing.Point(8, 205);
            this.lbl_memos.Name = "lbl_memos";
            this.lbl_memos.Text = "메모:";
            // 
            // Textbox_memo
            // 
            this.Textbox_memo.Location = new System.Drawing.Point(100, 202);
            this.Textbox_memo.Name = "Textbox_memo";
            this.Textbox_memo.Properties.MaxLength = 50;
            this.Textbox_memo.Size = new System.Drawing.Size(346, 20);
            this.Textbox_memo.TabIndex = 11;
            this.Textbox_memo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_memo_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Listbox_product);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Combobox_type);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Textbox_pname);
            this.groupBox1.Controls.Add(this.Button_search);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.Textbox_pcode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Textbox_pstandard);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Textbox_pdstandard);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Textbox_unit);
            this.groupBox1.Controls.Add(this.Label_punit);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Combobox_price);
            this.groupBox1.Controls.Add(this.Textbox_price);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.Textbox_stock_price);
            this.groupBox1.Controls.Add(this.lbl_memos);
            this.groupBox1.Controls.Add(this.Textbox_memo);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(462, 236);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "상품입력";
            // 
            // Button_conadd
            // 
            this.Button_conadd.Location = new System.Drawing.Point(232, 254);
            this.Button_conadd.Name = "Button_conadd";
            this.Button_conadd.Size = new System.Drawing.Size(76, 25);
            this.Button_conadd.TabIndex = 1;
            this.Button_conadd.Text = "저장후추가";
            this.Button_conadd.Click += new System.EventHandler(this.Button_conadd_Click);
            // 
            // Button_addproduct
            // 
            this.Button_addproduct.Location = new System.Drawing.Point(312, 254);
            this.Button_addproduct.Name = "Button_addproduct";
            this.Button_addproduct.Size = new System.Drawing.Size(76, 25);
            this.Button_addproduct.TabIndex = 2;
            this.Button_addproduct.Text = "저 장";
            this.Button_addproduct.Click += new System.EventHandler(this.Button_addproduct_Click);
            // 
            // Button_exit
            // 
            this.Button_exit.Location = new System.Drawing.Point(392, 254);
            this.Button_exit.Name = "Button_exit";
            this.Button_exit.Size = new System.Drawing.Size(76, 25);
            this.Button_exit.TabIndex = 3;
            this.Button_exit.Text = "취 소";
            this.Button_exit.Click += new System.EventHandler(this.Button_exit_Click);
            // 
            // ADDPRODUCT
            // 
            this.ClientSize = new System.Drawing.Size(476, 289);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button_conadd);
            this.Controls.Add(this.Button_addproduct);
            this.Controls.Add(this.Button_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ADDPRODUCT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "상품입력";
            this.Load += new System.EventHandler(this.ADDPRODUCT_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ADDPRODUCT_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
