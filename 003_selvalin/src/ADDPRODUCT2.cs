/*
 * Dialog that edits one product line for the INPUTTAX form that opens it: the caller reads and
 * writes the public data array and check flag, and the dialog sends saved lines back through that
 * form's List_add or List_update. The product is chosen in one of two ways. Typing in the name box
 * runs a quick search into dtss and shows the matching names in Listbox_product; F12, Ctrl+F or
 * the search button opens a MULTISEARCH dialog instead. Saving checks the Textbox_unit and price
 * values, then either closes the dialog or clears it for the next line. Control texts are
 * translated on load through clsCommon.Language_Get.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace selvalin
{
    public class ADDPRODUCT2 : XtraFormExtendtion
    {
        // FIELDS
        private DBCONN Dbconn;
        /// <summary>
        /// The opening form, cast to INPUTTAX in the constructor; it receives every saved line and
        /// the price-table request.
        /// </summary>
        private INPUTTAX form1;
        /// <summary>
        /// Ten slots shared with the caller: [0] is the line index when editing, or column 0 of the
        /// picked search row when adding; [1] name, [2] standard, [3] Textbox_unit value, [4]
        /// price, [7] Label_punit text, [8] code, [9] memo. Slots 5 and 6 are not written here.
        /// </summary>
        public string[] data;
        public string type;
        public string o_num;
        /// <summary>
        /// True when an existing line is being edited; it must be set, along with data, before the
        /// form loads so ADDPRODUCT_Load fills the boxes and save_product calls List_update instead
        /// of List_add.
        /// </summary>
        public bool check;
        /// <summary>
        /// Set by the save-and-add path so save_product clears the boxes instead of closing;
        /// save_product resets it to false after each successful save.
        /// </summary>
        private bool continues;
        /// <summary>
        /// Rows from the last quick search; listbox item i was added from row i, so SelectedIndex
        /// indexes straight into this table.
        /// </summary>
        private DataTable dtss;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.TextEdit Textbox_pstandard;
        private DevExpress.XtraEditors.TextEdit Textbox_unit;
        private DevExpress.XtraEditors.TextEdit Textbox_price;
        private DevExpress.XtraEditors.SimpleButton Button_addproduct;
        private DevExpress.XtraEditors.SimpleButton Button_exit;
        private DevExpress.XtraEditors.SimpleButton Button_search;
        private GroupBox groupBox1;
        private ImageList i2;
        private DevExpress.XtraEditors.SimpleButton Button_conadd;
        private DevExpress.XtraEditors.TextEdit Textbox_pname;
        private DevExpress.XtraEditors.TextEdit Label_punit;
        private ListBox Listbox_product;
        private LinkLabel Link_relation;
        private ContextMenu Context_relation;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private MenuItem menuItem4;
        private LabelControl label7;
        private DevExpress.XtraEditors.TextEdit Textbox_pcode;
        private DevExpress.XtraEditors.TextEdit Textbox_memo;
        private DevExpress.XtraEditors.LabelControl lbl_memos;
        /// <summary>
        /// Key and name from the last MULTISEARCH selection; they keep their values when a later
        /// search closes without a selection.
        /// </summary>
        private string pnum = "";
        private string pname = "";
        /// <summary>
        /// Set by save_product; while it is true, Return in the name box does not move focus on.
        /// </summary>
        private bool block_up = false;
        private System.ComponentModel.IContainer components = null;

        // CONSTRUCTORS
        public ADDPRODUCT2(Form form, DBCONN Dbconn, string type, int lang)
        {
            // The array is filled before the try block, so every slot reads as "" rather than null
            // even if setup below fails.
            data = new string[10];
            for (int i = 0; i < data.Length; i++) data[i] = "";
            try
            {
                this.InitializeComponent();
                // Cancel stays the result unless other code changes it; closing with Escape or the
                // exit button therefore reports Cancel.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Dbconn = Dbconn;
                this.type = type;
                this.o_num = "0";
                this.form1 = (INPUTTAX)form;
                this.style(this);
                this.check = false;
                this.continues = false;
                this.Textbox_pname.Focus();
                this.Listbox_product.Visible = false;
                // Only the fourth menu item (the price table) stays visible; the first three have
                // empty click handlers.
                this.Context_relation.MenuItems[0].Visible = false;
                this.Context_relation.MenuItems[1].Visible = false;
                this.Context_relation.MenuItems[2].Visible = false;
                this.Listbox_product.Visible = false;
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }




        // METHODS
        private void style(Control parent)
        {
            // Walks the control tree depth-first: Button and Label get the system flat style, and
            // every control except a GroupBox gets black text, so the group box keeps the blue
            // title set in InitializeComponent.
            try
            {
                foreach (Control control1 in parent.Controls)
                {
                    Button control2 = control1 as Button;
                    GroupBox control3 = control1 as GroupBox;
                    Label control4 = control1 as Label;
                    if (control2 != null)
                    {
                        control2.FlatStyle = FlatStyle.System;
                    }
                    else if (control4 != null)
                    {
                        control4.FlatStyle = FlatStyle.System;
                    }
                    if (control3 == null)
                    {
                        control1.ForeColor = Color.Black;
                    }
                    this.style(control1);
                }
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        /// <summary>
        /// Opens the MULTISEARCH dialog and loads the chosen product into the boxes. With choice
        /// "button" the search starts with an empty name; any other value, such as the "button2"
        /// sent by F12, starts it with the typed name.
        /// </summary>
        private void Show_result(string choice)
        {
            try
            {
                string name = "";
                if (choice != "button") name = Textbox_pname.Text;
                
                using (MULTISEARCH multisearch = new MULTISEARCH("PR", name, Dbconn))
                {
                    multisearch.ShowDialog(this);
                    // An empty select_num means nothing was picked, so pnum and pname keep the
                    // values from any earlier search, and that earlier product is loaded again
                    // below.
                    if (multisearch.select_num != "")
                    {
                        this.pname = multisearch.selectname;
                        this.pnum = multisearch.select_num;
                    }
                    
                }

                try
                {
                    if (pnum != "")
                    {
                        // Row 0 is read without checking the row count; an empty result throws
                        // here, the error is logged, and focus does not move to Textbox_unit.
                        using (DataTable table = Dbconn.Db_load_productinfo(pnum))
                        {
                            this.Textbox_pcode.Text = table.Rows[0]["제품코드"].ToString();
                            this.Textbox_pname.Text = table.Rows[0]["제품명"].ToString();
                            this.Textbox_pstandard.Text = table.Rows[0]["규격"].ToString();
                            this.Label_punit.Text = table.Rows[0]["단위"].ToString();
                        }
                    }
                    this.Textbox_unit.Focus();
                }
                catch (Exception exception1)
                {
                    this.Dbconn.exception(exception1.ToString());
                }
            }
            catch (Exception exception2)
            {
                this.Dbconn.exception(exception2.ToString());
            }
        }

        /// <summary>
        /// Validates, then hands the line to form1. The checks run in order: Textbox_unit, price,
        /// then the size limit, and each failure shows a message and focuses the box at fault. On
        /// success the line goes to List_add when check is false, or to List_update with data[0] as
        /// the line index when it is true; data[0] must then hold an integer string or
        /// Convert.ToInt32 throws and the error is logged.
        /// </summary>
        private void save_product()
        {
            try
            {
                // Check_int returns true for text that is not a number, so this branch rejects
                // empty or non-numeric input.
                if ((this.Textbox_unit.Text.Trim() == "") || this.Check_int(this.Textbox_unit.Text.Trim()))
                {
                    MessageBox.Show(this.Dbconn.Language_Message_Get("ADDPRODUCT", "Message", "2"), this.Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Textbox_unit.Focus();
                }
                else if ((this.Textbox_price.Text.Trim() == "") || this.Check_int(this.Textbox_price.Text.Trim()))
                {
                    MessageBox.Show(this.Dbconn.Language_Message_Get("ADDPRODUCT", "Message", "3"), this.Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Textbox_price.Focus();
                }
                else if (this.check_limit(this.Textbox_price.Text, this.Textbox_unit.Text, "1"))
                {
                    MessageBox.Show(this.Dbconn.Language_Message_Get("ADDPRODUCT", "Message", "4"), this.Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Textbox_price.Focus();
                }
                else
                {
                    data[1] = this.Textbox_pname.Text;
                    data[2] = this.Textbox_pstandard.Text;
                    data[3] = this.Textbox_unit.Text;
                    data[4] = this.Textbox_price.Text;
                    data[7] = this.Label_punit.Text;
                    data[8] = this.Textbox_pcode.Text;
                    data[9] = this.Textbox_memo.Text;

                    if (!this.check)
                    {
                        //추가
                        this.form1.List_add(this.Textbox_pname.Text, this.Textbox_pstandard.Text, this.Textbox_unit.Text, this.Textbox_price.Text, this.Label_punit.Text, this.Textbox_pcode.Text, this.Textbox_memo.Text, "0", "0");
                    }
                    else
                    {
                        this.form1.List_update(Convert.ToInt32(data[0]), this.Textbox_pname.Text, this.Textbox_pstandard.Text, this.Textbox_unit.Text, this.Textbox_price.Text, this.Label_punit.Text, this.Textbox_pcode.Text, this.Textbox_memo.Text);
                    }
                    // Cleared after every successful add or update, whether or not the dialog
                    // closes.
                    this.form1.form_exit = false;
                    if (!this.continues)
                    {
                        base.Close();
                    }
                    else
                    {
                        // Save-and-add path: the boxes go back to the same defaults
                        // InitializeComponent gives them (Textbox_unit "1", price "0"). data[0]
                        // and check are cleared so the next save adds a new line rather than
                        // updating this one. Textbox_memo keeps its text.
                        this.Textbox_pcode.Text = "";
                        this.Textbox_pname.Text = "";
                        this.Textbox_pstandard.Text = "";
                        this.Textbox_unit.Text = "1";
                        this.Textbox_price.Text = "0";
                        this.Label_punit.Text = "";
                        data[0] = "";
                        this.check = false;
                    }
                    this.continues = false;
                }
                // Runs after failed validation as well as after a save.
                block_up = true;
                this.Textbox_pname.Focus();
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        private bool check_limit(string price, string unit, string choice)
        {
            long num = 0L;
            try
            {
                if (choice == "1")
                {
                    if ((price.Split(new char[] { '.' })[0].Length + unit.Length) + (this.Dbconn.dot + 1) > 14)
                    {
                        return true;
                    }
                    // The amount is price times unit, plus one tenth of the price times unit, each
                    // converted through Dbconn.ConvertInt64 before the digit count is taken.
                    num = this.Dbconn.ConvertInt64((double)(Convert.ToDouble(price) * this.Dbconn.ConvertInt64(unit)));
                    num += this.Dbconn.ConvertInt64((double)(Convert.ToDouble(price) / 10.0)) * this.Dbconn.ConvertInt64(unit);
                    if (num.ToString().Split(new char[] { '.' })[0].Length > 13)
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when str is not a number. A single '.' is allowed, and a second one returns
        /// true. Any other non-digit returns true unless str starts with '-', in which case no
        /// non-digit is rejected. For example, "12.5" gives false, "1.2.3" gives true at the second
        /// dot, and "12a" gives true. An empty string gives false because the loop never runs.
        /// </summary>
        private bool Check_int(string str)
        {
            int num = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                    {
                        if (str.Substring(0, 1) == "-")
                        {
                        }
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (num > 0)
                            {
                                return true;
                            }
                            num++;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
            return false;
        }

        /// <summary>
        /// A mouse pick copies the chosen search row into data and the code, standard and unit
        /// boxes. The name box is filled by Listbox_product_SelectedValueChanged, which fires when
        /// the selection changes. Column 5 feeds both data[4] and Label_punit.
        /// </summary>
        private void Listbox_product_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (Listbox_product.SelectedIndex != -1)
                {
                    // For a new line, data[0] is taken from column 0 of the search row;
                    // menuItem4_Click uses it to decide whether a product has been chosen.
                    if (!this.check) data[0] = dtss.Rows[Listbox_product.SelectedIndex][0].ToString();
                    data[8] = dtss.Rows[Listbox_product.SelectedIndex][1].ToString();
                    data[1] = dtss.Rows[Listbox_product.SelectedIndex][2].ToString();
                    data[2] = dtss.Rows[Listbox_product.SelectedIndex][3].ToString();
                    data[3] = dtss.Rows[Listbox_product.SelectedIndex][4].ToString();
                    data[4] = dtss.Rows[Listbox_product.SelectedIndex][5].ToString();

                    this.Textbox_pstandard.Text = dtss.Rows[Listbox_product.SelectedIndex][3].ToString();
                    this.Label_punit.Text = dtss.Rows[Listbox_product.SelectedIndex][5].ToString();
                    this.Textbox_pcode.Text = dtss.Rows[Listbox_product.SelectedIndex][1].ToString();

                    if (this.Listbox_product.Visible) this.Listbox_product.Visible = false;
                    this.Textbox_unit.Focus();
                }
                else
                {
                    // A click on an empty part of the list, with nothing selected, just hides it.
                    Listbox_product.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Copies each newly selected name into the name box and selects the text, so arrow keys in
        /// the list preview names in the box.
        /// </summary>
        private void Listbox_product_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Listbox_product.SelectedIndex != -1)
            {
                this.Textbox_pname.Text = Listbox_product.SelectedItem.ToString();
                this.Textbox_pname.SelectAll();
            }
        }

        /// <summary>
        /// Keyboard twin of the mouse pick. Return copies the same columns and also sets the name,
        /// then hides the list. Up on the first item returns to the name box so the user can keep
        /// typing. With no selection, focus goes back to the name box.
        /// </summary>
        private void Listbox_product_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.Listbox_product.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!this.check) data[0] = dtss.Rows[Listbox_product.SelectedIndex][0].ToString();
                    data[8] = dtss.Rows[Listbox_product.SelectedIndex][1].ToString();
                    data[1] = dtss.Rows[Listbox_product.SelectedIndex][2].ToString();
                    data[2] = dtss.Rows[Listbox_product.SelectedIndex][3].ToString();
                    data[3] = dtss.Rows[Listbox_product.SelectedIndex][4].ToString();
                    data[4] = dtss.Rows[Listbox_product.SelectedIndex][5].ToString();

                    this.Textbox_pstandard.Text = dtss.Rows[Listbox_product.SelectedIndex][3].ToString();
                    this.Label_punit.Text = dtss.Rows[Listbox_product.SelectedIndex][5].ToString();
                    this.Textbox_pcode.Text = dtss.Rows[Listbox_product.SelectedIndex][1].ToString();
                    this.Textbox_pname.Text = Listbox_product.SelectedItem.ToString();
                    this.Listbox_product.Visible = false;
                    this.Textbox_unit.Focus();
                }
                else if ((e.KeyCode == Keys.Up) && (this.Listbox_product.SelectedItem == Listbox_product.Items[0]))
                {
                    
                    this.Textbox_pname.Focus();
                    this.Textbox_pname.SelectAll();
                }
            }
            else
            {
                this.Textbox_pname.Focus();
            }
        }

        /// <summary>
        /// Drives the typing search. ProcessKey, which is sent while an IME is composing, is
        /// ignored. Up enters the list only if it is showing, while Down enters it regardless, and
        /// both select the first item. F12 opens MULTISEARCH with the typed name. Return moves to
        /// the standard box unless block_up is set. Every other key re-runs the quick search.
        /// </summary>
        private void Textbox_pname_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ProcessKey) return;
            if (e.KeyCode == Keys.Up)
            {
                if(this.Listbox_product.Visible) 
                {
                    Listbox_product.Focus();
                    if (Listbox_product.Items.Count != 0) Listbox_product.SelectedItem = Listbox_product.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                Listbox_product.Focus();
                if (Listbox_product.Items.Count != 0) Listbox_product.SelectedItem = Listbox_product.Items[0];
            }
            else if (e.KeyCode == Keys.F12)
            {
                this.Show_result("button2");
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (!block_up)
                {
                    block_up = false;
                    this.Textbox_pstandard.Focus();
                }
            }
            else
            {
                try
                {
                    // The list is rebuilt from a fresh dtss on each key-up, which keeps item
                    // indexes and row indexes matched. The list is shown even when the search
                    // returns no rows.
                    Listbox_product.Items.Clear();
                    if (Textbox_pname.Text.Trim() != "")
                    {
                        
                        dtss = Dbconn.quick_search_product(Textbox_pname.Text);
                        if (dtss.Rows.Count != 0)
                        {
                            for (int aa = 0; aa < dtss.Rows.Count; aa++)
                            {
                                Listbox_product.Items.Add(dtss.Rows[aa][2]);
                            }
                        }
                        Listbox_product.Visible = true;
                    }
                    else
                    {
                        if (Listbox_product.Visible) Listbox_product.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Hides the suggestion list when the name box loses focus, unless focus went into the list
        /// itself, so picking with Down or the mouse still works.
        /// </summary>
        private void Textbox_pname_Leave(object sender, EventArgs e)
        {
            if (!this.Listbox_product.Focused)
            {
                if (this.Listbox_product.Visible) this.Listbox_product.Visible = false;    
            }
        }

        /// <summary>
        /// Opens the menu just under the link; of its items, only the price table is left visible
        /// by the constructor.
        /// </summary>
        private void Link_relation_Click(object sender, EventArgs e)
        {
            this.Context_relation.Show(this.Link_relation, new Point(0, 12));
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks form1 to show the price table. Product details are passed only when data[0] holds a
        /// value other than "" or "0", which is set by a list pick while adding or by the caller
        /// when editing; a MULTISEARCH pick does not set it, so the table then opens with empty
        /// text and data1.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                string data1 = "";
                string text = "";
                if ((this.data[0] != "") && (this.data[0] != "0"))
                {
                    // data1 is "code,name,standard,unit value" and text is the same without the
                    // code; a comma inside any field is not escaped.
                    data1 = this.data[8] + "," + this.data[1] + "," + this.data[2] + "," + this.data[3];
                    text = this.data[1] + "," + this.data[2] + "," + this.data[3];
                }
                this.diagram_show("상품단가표", "", text, data1);
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        /// <summary>
        /// Forwards the request to form1 and logs any exception instead of letting it reach the
        /// menu click.
        /// </summary>
        private void diagram_show(string names, string date, string text, string data1)
        {
            try
            {
                this.form1.diagram_show(names, date, text, data1);
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        /// <summary>
        /// The Return-key chain runs name, standard, Textbox_unit, Label_punit, price, memo, then
        /// the save-and-add button; each KeyPress handler below moves one step.
        /// </summary>
        private void Textbox_unit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    this.Label_punit.Focus();
                }
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        private void Textbox_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    this.Textbox_memo.Focus();
                }
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        private void Combobox_type_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    this.Button_addproduct.Focus();
                }
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        private void Textbox_memo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    this.Button_conadd.Focus();
                }
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        /// <summary>
        /// Passes "button", so MULTISEARCH opens with an empty name whatever is typed.
        /// </summary>
        private void Button_search_Click(object sender, EventArgs e)
        {
            Show_result("button");
        }

        /// <summary>
        /// The memo label first gets the column name from Dbconn; Convert_Language below may then
        /// replace it if a translation exists for lbl_memos. In edit mode the boxes are filled from
        /// data before translation.
        /// </summary>
        private void ADDPRODUCT_Load(object sender, EventArgs e)
        {
            this.lbl_memos.Text = Dbconn.LoadMemoColumnName();
            try
            {
                if (this.check)
                {
                    this.Textbox_pname.Text = data[1];
                    this.Textbox_pstandard.Text = data[2];
                    this.Textbox_unit.Text = data[3];
                    this.Textbox_price.Text = data[4];
                    this.Label_punit.Text = data[7];
                    this.Textbox_pcode.Text = data[8];
                    this.Textbox_memo.Text = data[9];
                }
                // The design-time title and form name are the lookup keys, so they are read before
                // the title is replaced.
                string text = this.Text;
                string formName = this.Name.ToString();
                string langType = "1";
                string lang = "1";
                this.Convert_Language(this);
                this.Convert_Context_Language(this.Context_relation);
                this.Text = clsCommon.Language_Get(langType, lang, text, formName, this.Name);
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        /// <summary>
        /// Sets continues before saving so a successful save clears the dialog for the next line
        /// instead of closing it.
        /// </summary>
        private void Button_conadd_Click(object sender, EventArgs e)
        {
            try
            {
                this.continues = true;
                this.save_product();
            }
            catch (Exception exception1)
            {
                this.Dbconn.exception(exception1.ToString());
            }
        }

        private void Textbox_pstandard_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                this.Textbox_unit.Focus();
        }

        private void Label_punit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                this.Textbox_price.Focus();
        }

        /// <summary>
        /// Escape closes the dialog. With Ctrl held, S saves and closes, F opens the search, and N
        /// saves and continues. Other keys are ignored.
        /// </summary>
        private void ADDPRODUCT_KeyUp(
          object sender,
          KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
                if (!e.Control)
                    return;
                if (e.KeyCode == Keys.S)
                    this.Button_addproduct_Click(sender, (EventArgs)e);
                else if (e.KeyCode == Keys.F)
                    this.Button_search_Click(sender, (EventArgs)e);
                else
                {
                    if (e.KeyCode != Keys.N)
                        return;
                    this.Button_conadd_Click(sender, (EventArgs)e);
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Clears continues first so a successful save closes the dialog, even if an earlier
        /// save-and-add failed validation.
        /// </summary>
        private void Button_addproduct_Click(object sender, EventArgs e)
        {
            this.continues = false;
            this.save_product();
        }

        private void Button_exit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// An emptied Textbox_unit is set back to "0" at once, so the box is never left blank while
        /// editing.
        /// </summary>
        private void Textbox_unit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!(this.Textbox_unit.Text.Trim() == ""))

                    return;
                this.Textbox_unit.Text = "0";
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        private void Textbox_unit_Enter(object sender, EventArgs e)
        {
            this.Textbox_unit.SelectAll();
        }

        private void Textbox_price_Enter(object sender, EventArgs e)
        {
            this.Textbox_price.SelectAll();
        }

        /// <summary>
        /// Appends the error text, with the current time, as a new row in the XML file err.log next
        /// to the executable. The file is read back first so earlier rows are kept, and the table
        /// "log" and column "list" are created if missing. Any failure, including a corrupt file,
        /// is swallowed.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet dataSet = new DataSet();
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                    dataSet.ReadXml(Application.StartupPath + "\\err.log");
                if (!dataSet.Tables.Contains("log"))
                    dataSet.Tables.Add("log");
                if (!dataSet.Tables["log"].Columns.Contains("list"))
                    dataSet.Tables["log"].Columns.Add("list");
                DataRow row = dataSet.Tables["log"].NewRow();
                row["list"] = (object)(DateTime.Now.ToString() + "\n" + ee);
                dataSet.Tables["log"].Rows.Add(row);
                dataSet.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recursively asks clsCommon.Language_Get for a caption for each control of the listed
        /// kinds, keyed by the form's title, its name and the control's name. The value "None"
        /// means no entry, and the design text is kept.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string text = this.Text;
            string name = this.Name.ToString();
            string langType = "1";
            string lang = "1";
            string empty = string.Empty;
            try
            {
                foreach (Control control in ctl.Controls)
                {
                    Button button = control as Button;
                    GroupBox groupBox = control as GroupBox;
                    Label label = control as Label;
                    LinkLabel linkLabel = control as LinkLabel;
                    SimpleButton item1 = control as SimpleButton;
                    LabelControl item2 = control as LabelControl;
                    DevExpress.XtraTab.XtraTabPage xtraTabPage = control as DevExpress.XtraTab.XtraTabPage;
                    GroupControl item3 = control as GroupControl;
                    // Reset to "None" for each control, so a control matching none of the branches
                    // keeps its text and a value from an earlier control does not carry over.
                    empty = "None";
                    if (button != null)
                    {
                        empty = clsCommon.Language_Get(langType, lang, text, name, control.Name.ToString());
                        if (empty != "None")
                            ((Button)control).Text = empty;
                    }
                    else if (label != null)
                    {
                        empty = clsCommon.Language_Get(langType, lang, text, name, control.Name.ToString());
                        if (empty != "None")
                            ((Label)control).Text = empty;
                    }
                    else if (linkLabel != null)
                    {
                        empty = clsCommon.Language_Get(langType, lang, text, name, control.Name.ToString());
                        if (empty != "None")
                            ((LinkLabel)control).Text = empty;
                    }
                    else if (groupBox != null)
                    {
                        empty = clsCommon.Language_Get(langType, lang, text, name, control.Name.ToString());
                        if (empty != "None")
                            ((GroupBox)control).Text = empty;
                    }
                    else if (item1 != null)
                    {
                        empty = clsCommon.Language_Get(langType, lang, text, name, control.Name.ToString());
                        if (empty != "None")
                            ((Control)item1).Text = empty;
                    }
                    else if (item2 != null)
                    {
                        empty = clsCommon.Language_Get(langType, lang, text, name, control.Name.ToString());
                        if (empty != "None")
                            ((Control)item2).Text = empty;
                    }
                    else if (xtraTabPage != null)
                    {
                        empty = clsCommon.Language_Get(langType, lang, text, name, control.Name.ToString());
                        if (empty != "None")
                            ((Control)xtraTabPage).Text = empty;
                    }
                    else if (item3 != null)
                    {
                        empty = clsCommon.Language_Get(langType, lang, text, name, control.Name.ToString());
                        if (empty != "None")
                            ((Control)item3).Text = empty;
                    }
                    this.Convert_Language(control);
                }
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Translates the context menu items, using each item's Tag as the key; the tags are set to
        /// the item names in InitializeComponent. An item with a null Tag throws, which stops the
        /// loop for the items after it and logs the error.
        /// </summary>
        private void Convert_Context_Language(ContextMenu ctl)
        {
            string text = this.Text;
            string name = this.Name.ToString();
            string empty1 = string.Empty;
            string langType = "1";
            string lang = "1";
            string empty2 = string.Empty;
            try
            {
                foreach (MenuItem menuItem in (Menu.MenuItemCollection)ctl.MenuItems)
                {
                    empty2 = "None";
                    empty2 = clsCommon.Language_Get(langType, lang, text, name, menuItem.Tag.ToString());
                    if (empty2 != "None")
                        menuItem.Text = empty2;
                }
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }
        /// <summary>
        /// Disposes the designer container, which owns the ImageList, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. TabIndex values give the initial tab order:
        /// name, code, standard, Textbox_unit, Label_punit, price. Listbox_product sits over the
        /// code and standard boxes and is hidden by the constructor until a search shows it. The
        /// BeginInit and EndInit pairs around the DevExpress editors batch their property changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_pname = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_pstandard = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_unit = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_price = new DevExpress.XtraEditors.TextEdit();
            this.Button_addproduct = new DevExpress.XtraEditors.SimpleButton();
            this.Button_exit = new DevExpress.XtraEditors.SimpleButton();
            this.i2 = new System.Windows.Forms.ImageList(this.components);
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_memos = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_memo = new DevExpress.XtraEditors.TextEdit();
            this.Listbox_product = new System.Windows.Forms.ListBox();
            this.Textbox_pcode = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.Label_punit = new DevExpress.XtraEditors.TextEdit();
            this.Button_conadd = new DevExpress.XtraEditors.SimpleButton();
            this.Link_relation = new System.Windows.Forms.LinkLabel();
            this.Context_relation = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pstandard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label_punit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(8, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "상품명:";
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(8, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "규격:";
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(8, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "수량:";
            // 
            // label6
            // 
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(8, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "단가:";
            // 
            // Textbox_pname
            // 
            this.Textbox_pname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_pname.Location = new System.Drawing.Point(131, 20);
            this.Textbox_pname.Name = "Textbox_pname";
            this.Textbox_pname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_pname.Properties.MaxLength = 50;
            this.Textbox_pname.Size = new System.Drawing.Size(160, 20);
            this.Textbox_pname.TabIndex = 0;
            this.Textbox_pname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_pname_KeyUp);
            this.Textbox_pname.Leave += new System.EventHandler(this.Textbox_pname_Leave);
            // 
            // Textbox_pstandard
            // 
            this.Textbox_pstandard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_pstandard.Location = new System.Drawing.Point(131, 73);
            this.Textbox_pstandard.Name = "Textbox_pstandard";
            this.Textbox_pstandard.Properties.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.Textbox_pstandard.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_pstandard.Properties.Appearance.Options.UseFont = true;
            this.Textbox_pstandard.Properties.MaxLength = 10;
            this.Textbox_pstandard.Size = new System.Drawing.Size(160, 20);
            this.Textbox_pstandard.TabIndex = 2;
            this.Textbox_pstandard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_pstandard_KeyPress);
            // 
            // Textbox_unit
            // 
            this.Textbox_unit.EditValue = "1";
            this.Textbox_unit.Location = new System.Drawing.Point(131, 99);
            this.Textbox_unit.Name = "Textbox_unit";
            this.Textbox_unit.Properties.Appearance.Options.UseFont = true;
            this.Textbox_unit.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_unit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_unit.Properties.MaxLength = 10;
            this.Textbox_unit.Size = new System.Drawing.Size(102, 20);
            this.Textbox_unit.TabIndex = 3;
            this.Textbox_unit.TextChanged += new System.EventHandler(this.Textbox_unit_TextChanged);
            this.Textbox_unit.Enter += new System.EventHandler(this.Textbox_unit_Enter);
            this.Textbox_unit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_unit_KeyPress);
            // 
            // Textbox_price
            // 
            this.Textbox_price.EditValue = "0";
            this.Textbox_price.Location = new System.Drawing.Point(131, 124);
            this.Textbox_price.Name = "Textbox_price";
            this.Textbox_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_price.Properties.MaxLength = 10;
            this.Textbox_price.Size = new System.Drawing.Size(162, 20);
            this.Textbox_price.TabIndex = 5;
            this.Textbox_price.Enter += new System.EventHandler(this.Textbox_price_Enter);
            this.Textbox_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_price_KeyPress);
            // 
            // Button_addproduct
            // 
            this.Button_addproduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_addproduct.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_addproduct.Appearance.Options.UseFont = true;
            this.Button_addproduct.Appearance.Options.UseForeColor = true;
            this.Button_addproduct.Location = new System.Drawing.Point(312, 202);
            this.Button_addproduct.Name = "Button_addproduct";
            this.Button_addproduct.Size = new System.Drawing.Size(76, 25);
            this.Button_addproduct.TabIndex = 7;
            this.Button_addproduct.Text = "저 장";
            this.Button_addproduct.Click += new System.EventHandler(this.Button_addproduct_Click);
            // 
            // Button_exit
            // 
            this.Button_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_exit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_exit.Appearance.Options.UseFont = true;
            this.Button_exit.Appearance.Options.UseForeColor = true;
            this.Button_exit.Location = new System.Drawing.Point(392, 202);
            this.Button_exit.Name = "Button_exit";
            this.Button_exit.Size = new System.Drawing.Size(76, 25);
            this.Button_exit.TabIndex = 8;
            this.Button_exit.Text = "취 소";
            this.Button_exit.Click += new System.EventHandler(this.Button_exit_Click);
            // 
            // i2
            // 
            this.i2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.i2.ImageSize = new System.Drawing.Size(1, 16);
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Button_search
            // 
            this.Button_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Appearance.Options.UseForeColor = true;
            this.Button_search.ImageIndex = 0;
            this.Button_search.Location = new System.Drawing.Point(297, 18);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(159, 25);
            this.Button_search.TabIndex = 1;
            this.Button_search.Text = "상품선택(&F)";
            this.Button_search.Click += new System.EventHandler(this.Button_search_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lbl_memos);
            this.groupBox1.Controls.Add(this.Textbox_memo);
            this.groupBox1.Controls.Add(this.Listbox_product);
            this.groupBox1.Controls.Add(this.Textbox_pcode);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.Label_punit);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Button_search);
            this.groupBox1.Controls.Add(this.Textbox_pname);
            this.groupBox1.Controls.Add(this.Textbox_pstandard);
            this.groupBox1.Controls.Add(this.Textbox_unit);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Textbox_price);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(462, 177);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "상품입력";
            // 
            // lbl_memos
            // 
            this.lbl_memos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl_memos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbl_memos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_memos.Location = new System.Drawing.Point(8, 144);
            this.lbl_memos.Name = "lbl_memos";
            this.lbl_memos.Size = new System.Drawing.Size(117, 27);
            this.lbl_memos.TabIndex = 139;
            this.lbl_memos.Text = "메모:";
            // 
            // Textbox_memo
            // 
            this.Textbox_memo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_memo.Location = new System.Drawing.Point(131, 148);
            this.Textbox_memo.Name = "Textbox_memo";
            this.Textbox_memo.Properties.Appearance.Options.UseFont = true;
            this.Textbox_memo.Properties.MaxLength = 50;
            this.Textbox_memo.Size = new System.Drawing.Size(162, 20);
            this.Textbox_memo.TabIndex = 138;
            this.Textbox_memo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_memo_KeyPress);
            // 
            // Listbox_product
            // 
            this.Listbox_product.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_product.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listbox_product.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.Listbox_product.ItemHeight = 14;
            this.Listbox_product.Location = new System.Drawing.Point(131, 37);
            this.Listbox_product.Name = "Listbox_product";
            this.Listbox_product.Size = new System.Drawing.Size(305, 86);
            this.Listbox_product.TabIndex = 135;
            this.Listbox_product.SelectedValueChanged += new System.EventHandler(this.Listbox_product_SelectedValueChanged);
            this.Listbox_product.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_product_KeyUp);
            this.Listbox_product.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_product_MouseUp);
            // 
            // Textbox_pcode
            // 
            this.Textbox_pcode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_pcode.Location = new System.Drawing.Point(131, 47);
            this.Textbox_pcode.Name = "Textbox_pcode";
            this.Textbox_pcode.Properties.Appearance.BackColor = System.Drawing.SystemColors.Menu;
            this.Textbox_pcode.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_pcode.Properties.Appearance.Options.UseFont = true;
            this.Textbox_pcode.Properties.MaxLength = 20;
            this.Textbox_pcode.Size = new System.Drawing.Size(160, 20);
            this.Textbox_pcode.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label7.Location = new System.Drawing.Point(8, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 14);
            this.label7.TabIndex = 137;
            this.label7.Text = "제품코드:";
            // 
            // Label_punit
            // 
            this.Label_punit.Location = new System.Drawing.Point(237, 99);
            this.Label_punit.Name = "Label_punit";
            this.Label_punit.Properties.Appearance.Options.UseFont = true;
            this.Label_punit.Properties.MaxLength = 10;
            this.Label_punit.Size = new System.Drawing.Size(56, 20);
            this.Label_punit.TabIndex = 4;
            this.Label_punit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Label_punit_KeyPress);
            // 
            // Button_conadd
            // 
            this.Button_conadd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_conadd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_conadd.Appearance.Options.UseFont = true;
            this.Button_conadd.Appearance.Options.UseForeColor = true;
            this.Button_conadd.Location = new System.Drawing.Point(232, 202);
            this.Button_conadd.Name = "Button_conadd";
            this.Button_conadd.Size = new System.Drawing.Size(76, 25);
            this.Button_conadd.TabIndex = 6;
            this.Button_conadd.Text = "저장후추가";
            this.Button_conadd.Click += new System.EventHandler(this.Button_conadd_Click);
            // 
            // Link_relation
            // 
            this.Link_relation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_relation.Location = new System.Drawing.Point(10, 206);
            this.Link_relation.Name = "Link_relation";
            this.Link_relation.Size = new System.Drawing.Size(72, 13);
            this.Link_relation.TabIndex = 12;
            this.Link_relation.TabStop = true;
            this.Link_relation.Text = "관련항목>>";
            this.Link_relation.Click += new System.EventHandler(this.Link_relation_Click);
            // 
            // Context_relation
            // 
            this.Context_relation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Tag = "menuItem1";
            this.menuItem1.Text = "상품별 최종매출 내역";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Tag = "menuItem2";
            this.menuItem2.Text = "업체별상품단가표";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Tag = "menuItem3";
            this.menuItem3.Text = "상품별업체단가표";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 3;
            this.menuItem4.Tag = "menuItem4";
            this.menuItem4.Text = "상품단가표";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // ADDPRODUCT2
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(476, 239);
            this.Controls.Add(this.Link_relation);
            this.Controls.Add(this.Button_conadd);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button_addproduct);
            this.Controls.Add(this.Button_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ADDPRODUCT2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "etc_06";
            this.Load += new System.EventHandler(this.ADDPRODUCT_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ADDPRODUCT_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pstandard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_pcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label_punit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }




}
