/*
 * Implements the dialog that adds a new user or edits a stored one, across pages for basic data,
 * menu permissions, contacts, other details and a hidden pay page. The one-argument constructor
 * opens an empty form with num = -1, and the two-argument constructor fills the form through
 * update_fill. Both save buttons run check_require, then search2 collects the tags of every
 * unchecked Treeview_main2 node into ulevel, and then every field goes to Dbconn.Db_user_input in
 * one call. The shared form_exit flag is cleared by almost every key handler and set back after
 * loads and saves, and INPUTUSER_Closing reads it to decide whether closing needs confirmation.
 * INPUTUSER_Load translates the captions once the form is shown.
 */
namespace selvalin
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// One form instance serves repeated entries. clear() resets the state shared between saves
    /// (num, ulevel, the text fields and the tree), so "save and add" can keep using the same
    /// window.
    /// </summary>
    public class INPUTUSER : XtraFormExtendtion
    {
        /// <summary>
        /// The connection passed in by the caller. It is used for every load and save, for the
        /// message texts, and for logging through Dbconn.exception.
        /// </summary>
        private DBCONN Dbconn;
        /// <summary>
        /// Holds the department table bound to Combobox_part_num. update_fill scans it by row index
        /// to pick the user's department, so Load_partname must fill it before update_fill runs.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// -1 while a new user is being entered, otherwise the record number given to the edit
        /// constructor. It is passed unchanged to Db_user_input on every save.
        /// </summary>
        private int num;
        /// <summary>
        /// The denied-menu list that search2 builds, as comma-terminated tags. It has to be an
        /// empty string before each walk, because search2 only appends to it.
        /// </summary>
        private string ulevel;
        /// <summary>
        /// Holds the user code as loaded by update_fill and is passed to Db_user_input beside the
        /// edited code. In new-user mode it stays null, and clear() does not touch it.
        /// </summary>
        private string _num;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private LabelControl label5;
        private LabelControl label6;
        private LabelControl label7;
        private LabelControl label8;
        private SimpleButton Button_input;
        private SimpleButton Button_addpart;
        private SimpleButton Button_address_search;
        private TextEdit Textbox_u_num;
        private TextEdit Textbox_uname;
        private TextEdit Textbox_uphone;
        private TextEdit Textbox_uaddress1;
        private TextEdit Textbox_uaddress2;
        private ListBox Listbox_u_num;
        private LabelControl label9;
        private TextEdit Textbox_upass;
        private TextEdit Textbox_ucellphone;
        private DateEdit DateTime_udate;
        private LookUpEdit Combobox_part_num;
        private TextEdit Textbox_uresno;
        private TreeView Treeview_main;
        private SimpleButton Button_open;
        private SimpleButton Button_allcheck;
        private SimpleButton Button_nocheck;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox Group;
        private System.Windows.Forms.GroupBox groupBox1;
        private LabelControl Label_option;
        private SimpleButton Button_clear;
        private XtraTabControl tabControl1;
        private XtraTabPage tabPage1;
        private XtraTabPage tabPage2;
        private XtraTabPage tabPage3;
        private XtraTabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox3;
        private SimpleButton Button_addinput;
        private LabelControl label10;
        private TextEdit Textbox_status;
        private LabelControl label11;
        private MemoEdit Textbox_memo;
        /// <summary>
        /// true means the form can close without a prompt. Key handlers set it to false on any
        /// non-Enter key, while loads and successful saves set it back to true.
        /// </summary>
        private bool form_exit = true;
        /// <summary>
        /// Scratch copy of the checked state of the node that Treeview_main_AfterCheck is currently
        /// handling.
        /// </summary>
        private bool ckeck = false;
        private XtraTabPage tabPageSalary;
        private LabelControl labelControl1;
        private TextEdit Textbox_email;
        private System.Windows.Forms.GroupBox groupBox4;
        private LabelControl labelControl2;
        private TextEdit txtAccount;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private ComboBoxEdit comboStype;
        private LabelControl labelControl6;
        private LabelControl lblamount1;
        private LabelControl lblamount3;
        private LabelControl lblamount2;
        private SpinEdit spinAmount;
        private DateEdit DateTime_odate;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl5;
        private CheckEdit checkOCheck;
        private LabelControl labelControl9;
        private SpinEdit spinFamilyCount;
        private SpinEdit spinsStep;
        private SpinEdit spinsDate;
        private LabelControl labelControl10;
        private ComboBoxEdit comboAccount;
        private SpinEdit spinPrice;
        private WebBrowser webBrowser;
        private DevExpress.XtraTreeList.TreeList Treeview_main2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private TextEdit Textbox_zipcode;

        /// <summary>
        /// Used only by DateTime_udate_KeyUp to post a key message to the date editor's window
        /// handle.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        /// <summary>
        /// New-user mode. The form starts with num = -1, today's hire date, all menus allowed and
        /// focus in the code box.
        /// </summary>
        public INPUTUSER(DBCONN Dbconn)
        {
            this.InitializeComponent();
            try
            {
                this.style(this);
                this.Dbconn = Dbconn;
                if (Dbconn.Oledb_run())
                {
                    Dbconn.Oledb_run();
                }
                this.DateTime_udate.DateTime = DateTime.Now;
                // "9999-12-31" marks an employee who has not left. The leave date editor stays
                // hidden until checkOCheck is ticked.
                this.DateTime_odate.DateTime = Convert.ToDateTime("9999-12-31");
                // A placeholder table keeps dt non-null if Load_partname fails further down.
                // Normally Load_partname replaces it with the department table.
                this.dt = new DataTable("users");
                this.num = -1;
                this.ulevel = "";
                // Selecting index 0 raises comboStype_SelectedIndexChanged, which sets
                // comboStype.Tag. Both save handlers call Tag.ToString(), so a Tag must exist
                // before the first save.
                this.comboStype.SelectedIndex = 0;
                // The code-suggestion list stays hidden until something is typed in the code box.
                this.Listbox_u_num.Hide();
                // A new user starts with every menu checked, meaning nothing is denied.
                this.Treeview_main2_setting();
                this.Treeview_main2.CheckAll();
                this.Load_partname();
                // form_exit true means the form may close without asking; any edit sets it to
                // false.
                this.form_exit = true;
                this.comboStype.SelectedIndex = 0;
                this.Textbox_u_num.Focus();
            }
            catch (Exception exception)
            {
                // If anything above throws, the error is logged and the form still opens, with the
                // later steps left undone.
                Dbconn.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Edit mode: loads user number num. The hidden TreeView and its check buttons are
        /// disabled, so Ctrl+W and Ctrl+E are ignored in INPUTUSER_KeyUp.
        /// </summary>
        public INPUTUSER(int num, DBCONN Dbconn)
        {
            this.InitializeComponent();
            try
            {
                this.Dbconn = Dbconn;
                this.DateTime_udate.DateTime = DateTime.Now;
                // update_fill assigns num again. Setting it here keeps num correct even if
                // update_fill throws before it gets that far.
                this.num = num;
                this.ulevel = "";
                this.style(this);
                this.Listbox_u_num.Hide();
                // The permission tree and the department table have to exist before update_fill.
                // update_fill unchecks tree nodes by tag and looks up the department row in dt.
                this.Treeview_main2_setting();
                this.Load_partname();
                // Disabling these buttons also blocks the Ctrl+W and Ctrl+E shortcuts, which check
                // their Enabled state.
                this.Treeview_main.Enabled = false;
                this.Button_allcheck.Enabled = false;
                this.Button_nocheck.Enabled = false;
                // Loading the record ends with form_exit set to true, so opening a record and
                // closing it straight away does not prompt.
                this.update_fill(num);
            }
            catch (Exception exception)
            {
                Dbconn.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Recursively sets every control except group boxes to black text, so group boxes keep
        /// their own colour. Standard buttons use the system flat style.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                // Recursion visits every descendant control, including the ones on tab pages that
                // are not shown.
                foreach (Control con in parent.Controls)
                {
                    // Only standard WinForms buttons are matched here, so their FlatStyle changes.
                    // Every control except a group box gets black text, whatever its type.
                    Button button = con as Button;
                    System.Windows.Forms.GroupBox group = con as System.Windows.Forms.GroupBox;
                    if (button != null)
                    {
                        button.FlatStyle = FlatStyle.System;
                    }
                    if (group == null)
                    {
                        con.ForeColor = Color.Black;
                    }
                    this.style(con);
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Binds the department lookup. Column 0 is the displayed name and column 1 is the code
        /// that is saved and compared in update_fill.
        /// </summary>
        private void Load_partname()
        {
            try
            {
                // Db_load_upart supplies the rows. Column order matters, because the display and
                // value members are taken by position below.
                this.dt = this.Dbconn.Db_load_upart();
                this.Combobox_part_num.Properties.DataSource = this.dt;
                // DataColumn.ToString gives the column name, so the lookup binds to whatever the
                // first two columns are called in the returned table.
                this.Combobox_part_num.Properties.DisplayMember = this.dt.Columns[0].ToString();
                this.Combobox_part_num.Properties.ValueMember = this.dt.Columns[1].ToString();
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the base disposal runs. Child controls are released through the base form's
            // control collection.
            base.Dispose(disposing);
        }

        /// <summary>
        /// "Save and add another". The required fields are validated, the denied-menu list is
        /// built, and the record is saved. The form then stays open and is cleared. In the save
        /// call, DateTime.ToString("u") starts with the yyyy-MM-dd part, so Substring(0, 10) keeps
        /// just the date. Convert.ToInt64 rounds the price half to even, so 1234.5 gives 1234 and
        /// 1235.5 gives 1236. The bank and account number are joined with ')' into one string.
        /// </summary>
        private void Button_addinput_Click(object sender, EventArgs e)
        {
            try
            {
                // The default "0" is what gets saved when the lookup has no value.
                string part_num = "0";
                try
                {
                    // The department falls back to "0" when nothing is picked.
                    // EditValue.ToString() throws on a null value, which is caught here.
                    part_num = this.Combobox_part_num.EditValue.ToString();
                }
                catch (Exception exception)
                {
                    this.Dbconn.exception(exception.ToString());
                }
                // check_require shows its own message, so a false result just ends the handler
                // without saving.
                if (this.check_require())
                {
                    // The walk starts from the root nodes and goes through every level. Its return
                    // value is not used; only the ulevel string it builds matters.
                    this.search2(this.Treeview_main2.Nodes);
                    if (this.ulevel != null)
                    {
                        if (this.ulevel.Length != 0)
                        {
                            this.ulevel.Substring(0, this.ulevel.Length - 1);
                        }
                    }

                    // Saves the record and keeps the form open for the next entry. Pay type goes
                    // in as the Tag letter, money as Int64/decimal, and dates as "yyyy-MM-dd".
                    if (this.Dbconn.Db_user_input(this.Textbox_u_num.Text, this.Textbox_upass.Text, part_num, this.Textbox_uname.Text, this.Textbox_uphone.Text, this.Textbox_ucellphone.Text, this.Textbox_uaddress1.Text, this.Textbox_uaddress2.Text, this.Textbox_uresno.Text, this.DateTime_udate.DateTime.ToString("u").Substring(0, 10), 0, this.ulevel, this.num, this._num, this.Textbox_status.Text, this.Textbox_memo.Text, this.Textbox_zipcode.Text, this.comboStype.Tag.ToString(), Convert.ToInt64(this.spinPrice.Value), Convert.ToDecimal(this.spinAmount.Value), Convert.ToInt32(this.spinsStep.Value), this.DateTime_odate.DateTime.ToString("yyyy-MM-dd"), Convert.ToInt32(this.spinsDate.Value), Convert.ToInt32(this.spinFamilyCount.Value), this.comboAccount.Text + ")" + this.txtAccount.Text, this.Textbox_email.Text))
                    {
                        // When opened from INPUTBASIC, its list is refreshed so the new user
                        // appears there.
                        if (base.Owner.Name == "INPUTBASIC")
                        {
                            ((INPUTBASIC)base.Owner).Button_search_Click(sender, e);
                            // After a successful save the fields are reset for the next entry;
                            // form_exit stays true so closing does not prompt.
                            this.clear();
                            // Owner must be non-null for this check. A dialog shown without an
                            // owner throws here after the record is saved, and the catch only logs
                            // the exception.
                            this.form_exit = true;
                        }
                        else
                        {
                            // A save from any other owner also clears the form for the next entry,
                            // but no list is refreshed.
                            this.form_exit = true;
                            this.clear();
                        }
                    }
                    else
                    {
                        // On a failed save the entered values stay in place, so the user can
                        // correct them and try again.
                        MessageBox.Show(this.Dbconn.Language_Message_Get("INPUTUSER", "Message", "1"), this.Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Opens the department editor modally with this form as owner, so the rest of this handler
        /// runs only after that dialog closes.
        /// </summary>
        private void Button_addpart_Click(object sender, EventArgs e)
        {
            try
            {
                INPUTUPART part = new INPUTUPART(this.Dbconn);
                part.ShowDialog(this);
                // Reloads the departments so one added in the dialog can be picked at once.
                this.Load_partname();
                if (this.Dbconn.Oledb_run())
                {
                    this.Dbconn.Oledb_Open();
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
            // Opening the department dialog counts as an edit, so closing afterwards asks for
            // confirmation.
            this.form_exit = false;
        }

        /// <summary>
        /// Loads the zip code page in the hidden browser; the result is picked up in
        /// webBrowser_DocumentCompleted.
        /// </summary>
        private void Button_address_search_Click(object sender, EventArgs e)
        {
            // F12 in the first address box calls this handler directly, so the lookup works even
            // though the search button is hidden on the form.
            webBrowser.Navigate(Dbconn.strHomepage + "zipcode.html");
            this.form_exit = false;
        }

        /// <summary>
        /// The button caption itself holds the toggle state, compared through the same translation
        /// lookup that produced it.
        /// </summary>
        private void Button_open_Click(object sender, EventArgs e)
        {
            if (this.Button_open.Text == clsCommon.Language_Hangul_Get("전체열기(&R)"))
            {
                // Both trees are expanded so that they stay in step, although only Treeview_main2
                // is visible.
                this.Treeview_main.ExpandAll();
                this.Treeview_main2.ExpandAll();
                this.Button_open.Text = clsCommon.Language_Hangul_Get("전체닫기(&R)");
            }
            else
            {
                this.Treeview_main.CollapseAll();
                this.Treeview_main2.CollapseAll();
                this.Button_open.Text = clsCommon.Language_Hangul_Get("전체열기(&R)");
            }
        }

        private void Button_allcheck_Click(object sender, EventArgs e)
        {
            // Changing every check counts as an edit, so closing afterwards asks for confirmation.
            this.form_exit = false;
            this.Treeview_main2.CheckAll();
        }

        private void Button_nocheck_Click(object sender, EventArgs e)
        {
            // After unchecking everything, the next save lists every tag as denied, parents
            // included.
            this.form_exit = false;
            this.Treeview_main2.UncheckAll();
        }

        /// <summary>
        /// Only the user code and name are required. Trim makes a value of spaces alone count as
        /// empty, so " " fails the check.
        /// </summary>
        private bool check_require()
        {
            if ((this.Textbox_u_num.Text.Trim() == "") || (this.Textbox_uname.Text.Trim() == ""))
            {
                MessageBox.Show(this.Dbconn.Language_Message_Get("INPUTUSER", "Message", "2"), this.Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unchecks every TreeView node whose text equals name, walking the whole tree.
        /// </summary>
        public TreeNode check(TreeNodeCollection aNodes, string name)
        {
            try
            {
                foreach (TreeNode node in aNodes)
                {
                    if (node.Text == name)
                    {
                        node.Checked = false;
                    }
                    // No branch ever returns a node, so the result is always null. Callers depend
                    // only on the unchecking side effect.
                    TreeNode node2 = this.check(node.Nodes, name);
                    if (node2 != null)
                    {
                        return node2;
                    }
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
            return null;
        }

        /// <summary>
        /// Unchecks every node whose tag equals name anywhere in the tree, so a tag listed twice in
        /// the tree is unchecked in both places.
        /// </summary>
        public TreeListNode check2(TreeListNodes aNodes, string name)
        {
            try
            {
                foreach (TreeListNode node in aNodes)
                {
                    // Every node must carry a non-null tag. Treeview_main2_setting gives one to
                    // each node it appends, and a null tag throws here, which is caught and
                    // logged.
                    if (node.Tag.ToString() == name)
                    {
                        node.Checked = false;
                    }
                    // The walk never stops early: every child collection is visited, and the
                    // result is always null.
                    TreeListNode node2 = this.check2(node.Nodes, name);
                    if (node2 != null)
                    {
                        return node2;
                    }
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
            return null;
        }

        /// <summary>
        /// Text-based entry point for the hidden TreeView. It searches from the root collection.
        /// </summary>
        public TreeNode checkNode(TreeView aTreeView, string name)
        {
            return this.check(aTreeView.Nodes, name);
        }

        /// <summary>
        /// Tag-based entry point used by update_fill. It searches the permission tree from its root
        /// nodes.
        /// </summary>
        public TreeListNode checkNode2(TreeList aTreeView, string name)
        {
            return this.check2(aTreeView.Nodes, name);
        }

        /// <summary>
        /// Returns true for an empty string, since no character fails the check.
        /// </summary>
        private bool Check_int(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (!char.IsNumber(str, i))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Resets the form for a new entry, including num = -1 and an empty denied-menu list, so
        /// the next save is treated as a new user.
        /// </summary>
        private void clear()
        {
            this.num = -1;
            this.ulevel = "";
            // Clearing the code raises Textbox_u_num_TextChanged, which empties and hides the
            // suggestion list as a side effect.
            this.Textbox_u_num.Text = "";
            this.Textbox_uaddress1.Text = "";
            this.Textbox_uaddress2.Text = "";
            this.Textbox_ucellphone.Text = "";
            this.Textbox_uname.Text = "";
            this.Textbox_upass.Text = "";
            this.Textbox_uphone.Text = "";
            this.Textbox_uresno.Text = "";
            this.Textbox_status.Text = "";
            this.Textbox_memo.Text = "";
            // The department, pay type, pay amounts, salary day, family count and account boxes
            // are not reset here, so their values carry over to the next entry.
            this.Textbox_zipcode.Text = "";
            this.Textbox_email.Text = "";
            this.DateTime_udate.DateTime = DateTime.Now;
            // If the box was ticked, unticking it raises checkOCheck_CheckedChanged, which hides
            // the leave date and restores the not-left marker.
            this.checkOCheck.Checked = false;
            // Re-checking all menus restores the "nothing denied" default for the next user.
            this.Treeview_main2.CheckAll();
            // Switching pages raises tabControl1_SelectedIndexChanged, which also moves focus to
            // the code box when page 0 is selected.
            tabControl1.SelectedTabPage = tabPage1;
            this.Textbox_u_num.Focus();
        }

        /// <summary>
        /// Moves focus to the first field of the page just shown. Index order follows the TabPages
        /// list, not the page names, so index 1 is the permissions page.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Page order is tabPage1, tabPage3, tabPage2, tabPage4, then the hidden salary page at
            // index 4, which gets no focus change. The handler also runs when the tab control
            // itself gains focus.
            if (this.tabControl1.SelectedTabPageIndex == 0)
            {
                this.Textbox_u_num.Focus();
            }
            else if (this.tabControl1.SelectedTabPageIndex == 1)
            {
                this.Treeview_main.Focus();
            }
            else if (this.tabControl1.SelectedTabPageIndex == 2)
            {
                this.Textbox_uphone.Focus();
            }
            else if (this.tabControl1.SelectedTabPageIndex == 3)
            {
                this.Textbox_uresno.Focus();
            }
        }

        /// <summary>
        /// Pay type: annual stores "a" and defaults the amount to 13, hourly stores "t" with a
        /// default of 240 and two decimals, monthly stores "m" and hides the amount. The Tag letter
        /// is what is saved, so every selectable item must set one before saving.
        /// </summary>
        private void comboStype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The switch goes by the displayed text, so an item outside these three cases leaves
            // the previous Tag and amount settings in place.
            switch (comboStype.Text)
            {
                case "연봉":
                    comboStype.Tag = "a";
                    lblamount1.Text = "( n /";
                    spinAmount.Visible = lblamount1.Visible = lblamount2.Visible = true;
                    lblamount3.Visible = false;
                    spinAmount.Properties.DisplayFormat.FormatString = spinAmount.Properties.EditFormat.FormatString = "n0";
                    // spinAmount allows at most 720, so both defaults, 13 and 240, are within its
                    // range.
                    spinAmount.EditValue = 13;
                    break;
                case "시급":
                    comboStype.Tag = "t";
                    lblamount1.Text = "(";
                    spinAmount.Visible = lblamount1.Visible = lblamount2.Visible = true;
                    lblamount3.Visible = true;
                    spinAmount.Properties.DisplayFormat.FormatString = spinAmount.Properties.EditFormat.FormatString = "n2";
                    spinAmount.EditValue = 240;
                    break;
                case "월급":
                    comboStype.Tag = "m";
                    spinAmount.Visible = lblamount1.Visible = lblamount2.Visible = lblamount3.Visible = false;
                    // Monthly pay saves an amount of 0, because the hidden spinner's value is
                    // still sent to Db_user_input.
                    spinAmount.EditValue = 0;
                    break;
            }
        }

        private void Combobox_part_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves along the basic-data chain: code, name, password, department, position,
            // then the "save and add" button. Any other key marks the form as edited.
            if (e.KeyChar == '\r')
            {
                this.Textbox_status.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void Combobox_part_num_KeyUp(object sender, KeyEventArgs e)
        {
            // F12 in the department box opens the department editor, the same as the small "..."
            // button next to it.
            if (e.KeyCode == Keys.F12)
            {
                this.Button_addpart_Click(sender, e);
            }
        }

        /// <summary>
        /// Replaces control captions with translations keyed by form text, form name and control
        /// name. "None" means there is no entry, and the designer text is kept. Only the first two
        /// levels of tree nodes are translated.
        /// </summary>
        private void Convert_Language(System.Windows.Forms.Control ctl)
        {
            // The key is the form's Text as set at design time. INPUTUSER_Load calls this method
            // before it overwrites the title, so every lookup uses the untranslated key.
            string a = this.Text;
            string b = this.Name.ToString();
            string ltype = "1";
            string lcode = "1";
            string value = string.Empty;
            try
            {
                foreach (Control con in ctl.Controls)
                {
                    Button b1 = con as Button;
                    System.Windows.Forms.GroupBox group = con as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label l = con as System.Windows.Forms.Label;
                    LinkLabel ll = con as LinkLabel;
                    SimpleButton sb = con as SimpleButton;
                    LabelControl sl = con as LabelControl;
                    XtraTabPage tb = con as XtraTabPage;
                    GroupControl gb = con as GroupControl;
                    TreeList tree = con as TreeList;
                    // The value is reset for every control, so one control's translation cannot
                    // leak into the next. A control that matches no branch is left as it is.
                    value = "None";
                    // Each control matches at most one branch. The order matters only for types
                    // that inherit from one another.
                    if (b1 != null)
                    {
                        value = clsCommon.Language_Get(ltype, lcode, a, b, con.Name.ToString());
                        if (value != "None") con.Text = value;
                    }
                    else if (l != null)
                    {
                        value = clsCommon.Language_Get(ltype, lcode, a, b, con.Name.ToString());
                        if (value != "None") con.Text = value;
                    }
                    else if (ll != null)
                    {
                        value = clsCommon.Language_Get(ltype, lcode, a, b, con.Name.ToString());
                        if (value != "None") con.Text = value;
                    }
                    else if (group != null)
                    {
                        value = clsCommon.Language_Get(ltype, lcode, a, b, con.Name.ToString());
                        if (value != "None") con.Text = value;
                    }
                    else if (sb != null)
                    {
                        value = clsCommon.Language_Get(ltype, lcode, a, b, con.Name.ToString());
                        if (value != "None") con.Text = value;
                    }
                    else if (sl != null)
                    {
                        value = clsCommon.Language_Get(ltype, lcode, a, b, con.Name.ToString());
                        if (value != "None") con.Text = value;
                    }
                    else if (tb != null)
                    {
                        value = clsCommon.Language_Get(ltype, lcode, a, b, con.Name.ToString());
                        if (value != "None") con.Text = value;
                    }
                    else if (gb != null)
                    {
                        value = clsCommon.Language_Get(ltype, lcode, a, b, con.Name.ToString());
                        if (value != "None") con.Text = value;
                    }
                    else if (tree != null)
                    {
                        foreach (TreeListNode node in tree.Nodes)
                        {
                            // A tree node without a tag is looked up with an empty key instead of
                            // throwing.
                            value = clsCommon.Language_Get(ltype, lcode, a, b, node.Tag == null ? string.Empty : node.Tag.ToString());
                            if (value != "None") node[0] = value;

                            if (node.Nodes.Count > 0)
                            {
                                foreach (TreeListNode node2 in node.Nodes)
                                {
                                    value = clsCommon.Language_Get(ltype, lcode, a, b, node2.Tag == null ? string.Empty : node2.Tag.ToString());
                                    if (value != "None") node2[0] = value;
                                }
                            }
                        }
                    }
                    // Recurses into every control, including matched ones, so nested children are
                    // translated too.
                    this.Convert_Language(con);
                }
            }
            catch (Exception exception)
            {
                // Errors here go to the local err.log writer, not Dbconn.exception, so translation
                // can run before Dbconn is used.
                this.exception(exception.ToString());
            }
        }

        public TreeNode SearchNode(TreeView aTreeView, bool check)
        {
            // Starts from the root collection and applies one checked state to the whole hidden
            // tree.
            return this.SearchNode(aTreeView.Nodes, check);
        }

        /// <summary>
        /// Sets every node in the collection and its descendants to the given checked state.
        /// </summary>
        public TreeNode SearchNode(TreeNodeCollection aNodes, bool check)
        {
            try
            {
                foreach (TreeNode node in aNodes)
                {
                    // Parent and child are set the same way. Each assignment can also raise
                    // Treeview_main_AfterCheck.
                    node.Checked = check;
                    TreeNode node2 = this.SearchNode(node.Nodes, check);
                    if (node2 != null)
                    {
                        return node2;
                    }
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
            return null;
        }

        /// <summary>
        /// Same collection as search2, but for the hidden TreeView, using node text instead of
        /// tags.
        /// </summary>
        public TreeNode search(TreeNodeCollection aNodes)
        {
            try
            {
                foreach (TreeNode node in aNodes)
                {
                    if (!node.Checked)
                    {
                        // Adds node text, not a tag, so a list built here and one built by search2
                        // use different keys.
                        this.ulevel = this.ulevel + node.Text + ",";
                    }
                    TreeNode node2 = this.search(node.Nodes);
                    if (node2 != null)
                    {
                        return node2;
                    }
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
            return null;
        }

        /// <summary>
        /// Collects the tag of every unchecked node, parents and children alike, each followed by a
        /// comma. For example, unchecking "basic_01" and "total" gives "basic_01,total,". The
        /// result is the list of menus the user is denied.
        /// </summary>
        public TreeListNode search2(TreeListNodes aNodes)
        {
            try
            {
                foreach (TreeListNode node in aNodes)
                {
                    if (!node.Checked)
                    {
                        // Appends to ulevel without resetting it. clear() and the constructors are
                        // what start it out empty.
                        this.ulevel = this.ulevel + node.Tag.ToString() + ",";
                    }
                    TreeListNode node2 = this.search2(node.Nodes);
                    if (node2 != null)
                    {
                        return node2;
                    }
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
            return null;
        }

        private void Textbox_u_num_Leave(object sender, EventArgs e)
        {
            // Keep the list open when focus moved into it with the Down arrow; otherwise hide it
            // as the code box loses focus.
            if (!this.Listbox_u_num.Focused)
            {
                this.Listbox_u_num.Hide();
            }
        }

        private void Textbox_u_num_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow moves focus into the suggestion list, and Textbox_u_num_Leave sees the
            // list focused and keeps it visible.
            if (e.KeyCode == Keys.Down)
            {
                this.Listbox_u_num.Focus();
            }
        }

        private void Listbox_u_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires for any character key, so every typed key commits the current
            // selection, not only Enter.
            try
            {
                // Index 0 is the status line, so selecting it returns focus to the code box
                // instead of copying it.
                if (this.Listbox_u_num.SelectedIndex != 0)
                {
                    this.Textbox_u_num.Text = this.Listbox_u_num.SelectedItem.ToString();
                    this.Textbox_uname.Focus();
                    this.Listbox_u_num.Hide();
                }
                else
                {
                    this.Textbox_u_num.Focus();
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
        }

        private void Textbox_u_num_TextChanged(object sender, EventArgs e)
        {
            int suffix_len = 0;
            int next_num = 0;
            this.Listbox_u_num.Items.Clear();
            this.Listbox_u_num.Hide();
            // Collapse and hide the suggestion list on every keystroke; it is rebuilt from the
            // database and shown again below only when the text is not blank.
            this.Listbox_u_num.Height = 20;
            if (this.Textbox_u_num.Text.Trim() != "")
            {
                try
                {
                    // Item 0 is always a status line, not a code. The key and mouse handlers treat
                    // index 0 as "no selection".
                    this.Listbox_u_num.Items.Insert(0, "(Available code)");
                    // Looks up existing codes in the "Users" table, column "ucode", using the
                    // trimmed text. The first column of each returned row is read as a code.
                    DataTable table = this.Dbconn.Db_load_num(this.Textbox_u_num.Text.Trim(), "Users", "ucode");
                    if (table.Rows.Count != 0)
                    {
                        // With matching rows, the list grows to show suggestions under the status
                        // line. Without any, it keeps the 20-pixel height that shows only the
                        // status line.
                        this.Listbox_u_num.Height = 50;
                        // One suggestion is added for every row with an all-numeric suffix, so
                        // several candidates can appear, one per existing code, not just the
                        // highest.
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            // Worked example: the user types "EMP" and the database holds
                            // "EMP009". The suffix "009" has length 3, and 9 + 1 = 10 gives "10",
                            // which is left-padded with zeros back to 3 digits. The suggestion is
                            // "EMP010".
                            if (this.Textbox_u_num.Text.ToLower() == table.Rows[i][0].ToString().ToLower())
                            {
                                // An exact (case-insensitive) match turns item 0 into a warning
                                // instead of a suggestion.
                                this.Listbox_u_num.Items[0] = "(Already it exists)";
                            }
                            else if (this.Check_int(table.Rows[i][0].ToString().Substring(this.Textbox_u_num.Text.Length)))
                            {
                                suffix_len = table.Rows[i][0].ToString().Substring(this.Textbox_u_num.Text.Length).Length;
                                // A suffix beyond Int32 range makes Convert.ToInt32 throw. The
                                // catch logs it, and the rows after it are not added.
                                next_num = Convert.ToInt32(table.Rows[i][0].ToString().Substring(this.Textbox_u_num.Text.Length)) + 1;
                                string str = next_num.ToString();
                                next_num = str.Length;
                                // Padding only ever adds zeros. If the suffix is "999", adding 1
                                // gives "1000", which is already longer than 3, so the suggestion
                                // becomes "EMP1000".
                                for (int j = 0; j < (suffix_len - next_num); j++)
                                {
                                    str = "0" + str;
                                }
                                this.Listbox_u_num.Items.Add(this.Textbox_u_num.Text + str);
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    this.Dbconn.exception(exception.ToString());
                }
                // The list is shown after a failure as well, with whatever items were added before
                // the exception.
                this.Listbox_u_num.Show();
            }
        }

        private void Textbox_u_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves from the code to the name. Every other key marks the form as edited.
            if (e.KeyChar == '\r')
            {
                this.Textbox_uname.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void Textbox_ucellphone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In the contact chain, Enter goes phone, mobile, first address line, second address
            // line, then the save button.
            if (e.KeyChar == '\r')
            {
                this.Textbox_uaddress1.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void Textbox_uresno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In the other-details chain, Enter goes from the resident number to the hire date and
            // then to the memo.
            if (e.KeyChar == '\r')
            {
                this.DateTime_udate.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void Textbox_uphone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_ucellphone.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void Textbox_status_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter after the position field lands on the "save and add" button, so the next Enter
            // saves and clears.
            if (e.KeyChar == '\r')
            {
                this.Button_addinput.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void Textbox_uname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_upass.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void Textbox_upass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter after the password goes to the department lookup.
                this.Combobox_part_num.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void Textbox_uaddress1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_uaddress2.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void Textbox_uaddress1_KeyUp(object sender, KeyEventArgs e)
        {
            // F12 in the first address line starts the postcode lookup, and the lookup's page
            // later fills both address lines.
            if (e.KeyCode == Keys.F12)
            {
                this.Button_address_search_Click(sender, e);
            }
        }

        private void Textbox_uaddress2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The last contact field hands focus to the "save and close" button.
                this.Button_input.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void DateTime_udate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the hire-date editor goes to the memo box.
                this.Textbox_memo.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void DateTime_udate_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                {
                    // Sends WM_KEYDOWN (0x100) with VK_F4 (0x73) to the date editor, so F12 opens
                    // its calendar drop-down the same way F4 does.
                    SendMessage(((Control)sender).Handle, 0x100, 0x73, 0x3e0001);
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
        }

        private void Button_address_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the hidden search button returns to the second address line.
            if (e.KeyChar == '\r')
            {
                this.Textbox_uaddress2.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        /// <summary>
        /// "Save and close". It validates and saves like Button_addinput_Click and closes with
        /// DialogResult.OK. On failure the form stays open with its values.
        /// </summary>
        private void Button_input_Click(object sender, EventArgs e)
        {
            try
            {
                string part_num = "0";
                try
                {
                    // A missing department is saved as "0".
                    part_num = (this.Combobox_part_num.EditValue == null) ? "0" : this.Combobox_part_num.EditValue.ToString();
                }
                catch (Exception exception)
                {
                    this.Dbconn.exception(exception.ToString());
                }
                if (this.check_require())
                {
                    // ulevel must start empty. After a failed save, pressing save again appends
                    // the tags a second time to the same string.
                    this.search2(this.Treeview_main2.Nodes);
                    if (this.ulevel != null)
                    {
                        if (this.ulevel.Length != 0)
                        {
                            this.ulevel.Substring(0, this.ulevel.Length - 1);
                        }
                    }
                    // Same save as Button_addinput_Click, but on success the dialog closes with OK
                    // instead of clearing.
                    if (this.Dbconn.Db_user_input(this.Textbox_u_num.Text, this.Textbox_upass.Text, part_num, this.Textbox_uname.Text, this.Textbox_uphone.Text, this.Textbox_ucellphone.Text, this.Textbox_uaddress1.Text, this.Textbox_uaddress2.Text, this.Textbox_uresno.Text, this.DateTime_udate.DateTime.ToString("u").Substring(0, 10), 0, this.ulevel, this.num, this._num, this.Textbox_status.Text, this.Textbox_memo.Text, this.Textbox_zipcode.Text, this.comboStype.Tag.ToString(), Convert.ToInt64(this.spinPrice.Value), Convert.ToDecimal(this.spinAmount.Value), Convert.ToInt32(this.spinsStep.Value), this.DateTime_odate.DateTime.ToString("yyyy-MM-dd"), Convert.ToInt32(this.spinsDate.Value), Convert.ToInt32(this.spinFamilyCount.Value), this.comboAccount.Text + ")" + this.txtAccount.Text, this.Textbox_email.Text))
                    {
                        this.form_exit = true;
                        // DialogResult OK is how the caller tells a saved record apart from a
                        // cancelled one. The Close below passes through INPUTUSER_Closing with
                        // form_exit already true, so no prompt appears.
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                    else
                    {
                        MessageBox.Show(this.Dbconn.Language_Message_Get("INPUTUSER", "Message", "1"), this.Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
        }

        private void Button_clear_Click(object sender, EventArgs e)
        {
            // Cancel just closes. INPUTUSER_Closing decides whether unsaved edits need
            // confirmation.
            base.Close();
        }

        /// <summary>
        /// Dbconn.message set skips the prompt. Otherwise, unsaved edits ask for confirmation, and
        /// any answer other than Yes cancels the close.
        /// </summary>
        private void INPUTUSER_Closing(object sender, FormClosingEventArgs e)
        {
            if (!this.Dbconn.message)
            {
                // The question is asked only when form_exit is false. A DialogResult set before
                // closing does not skip it.
                if (!this.form_exit && (MessageBox.Show(this.Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"), this.Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Esc closes (still going through the unsaved-edit prompt) and F1 opens the help index.
        /// Ctrl+S saves and closes, Ctrl+N saves and adds another, and Ctrl+R toggles
        /// expand/collapse.
        /// </summary>
        private void INPUTUSER_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    base.Close();
                }
                else if (e.KeyCode == Keys.F1)
                {
                    // Opens probe.chm from the program folder at a fixed keyword in its index.
                    Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "사원등록");
                }
                // The Ctrl shortcuts are checked separately from Esc and F1, so they run even when
                // one of those keys matched above.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.S)
                    {
                        this.Button_input_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.R)
                    {
                        this.Button_open_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        this.Button_addinput_Click(sender, e);
                    }
                    else if (this.Button_allcheck.Enabled && this.Button_nocheck.Enabled)
                    {
                        if (e.KeyCode == Keys.W)
                        {
                            this.Button_allcheck_Click(sender, e);
                        }
                        else if (e.KeyCode == Keys.E)
                        {
                            this.Button_nocheck_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Creates and lays out all controls, sets the editor formats and limits, and wires every
        /// handler. The hidden Treeview_main gets a fixed tree keyed by node text. The visible
        /// permission tree, Treeview_main2, starts empty and is filled by Treeview_main2_setting.
        /// </summary>
        private void InitializeComponent()
        {
            TreeNode node = new TreeNode("일계표");
            TreeNode node2 = new TreeNode("일계표_상세");
            TreeNode node3 = new TreeNode("종합전표현황");
            TreeNode node4 = new TreeNode("기간별통계분석");
            TreeNode node5 = new TreeNode("종합손익현황");
            TreeNode node6 = new TreeNode("종합현황", new TreeNode[] { node, node2, node3, node4, node5 }); 
            TreeNode node7 = new TreeNode("상품재고이월");
            TreeNode node8 = new TreeNode("미수미지급금이월");
            TreeNode node9 = new TreeNode("은행잔고이월");
            TreeNode node11 = new TreeNode("현금잔고이월");
            TreeNode node12 = new TreeNode("basic_11");
            TreeNode node13 = new TreeNode("채권채무이월");
            TreeNode node14 = new TreeNode("초기이월정보", new TreeNode[] { node7, node8, node9, node11, node12, node13 });
            TreeNode node15 = new TreeNode("매출전표");
            TreeNode node16 = new TreeNode("매입전표");
            TreeNode node17 = new TreeNode("매출명세서");
            TreeNode node18 = new TreeNode("거래처별매출현황");
            TreeNode node19 = new TreeNode("상품별매출현황");
            TreeNode node20 = new TreeNode("매출처원장_A");
            TreeNode node21 = new TreeNode("매출처원장_B");
            TreeNode node22 = new TreeNode("거래처원장");
            TreeNode node23 = new TreeNode("거래처원장_상세");
            TreeNode node24 = new TreeNode("상품별매출집계표");
            TreeNode node25 = new TreeNode("상품별매출집계표_상세");
            TreeNode node26 = new TreeNode("업체별매출집계표");
            TreeNode node27 = new TreeNode("업체별매출집계표_상세");
            TreeNode node28 = new TreeNode("매입명세서");
            TreeNode node29 = new TreeNode("거래처별매입현황");
            TreeNode node30 = new TreeNode("상품별매입현황");
            TreeNode node31 = new TreeNode("매입처원장");
            TreeNode node32 = new TreeNode("매입매출장_일별");
            TreeNode node33 = new TreeNode("매입매출장_거래처별");
            TreeNode node34 = new TreeNode("상품단가표");
            TreeNode node35 = new TreeNode("업체별상품단가표");
            TreeNode node36 = new TreeNode("상품별업체단가표");
            TreeNode node37 = new TreeNode("거래처별마진표");
            TreeNode node38 = new TreeNode("상품원가재계산");
            TreeNode node39 = new TreeNode("마진율그룹정보");
            TreeNode node40 = new TreeNode("상품분류별마진정보");
            TreeNode node41 = new TreeNode("테마분류별마진정보");
            TreeNode node42 = new TreeNode("마진율관리", new TreeNode[] { node39, node40, node41 });
            TreeNode node43 = new TreeNode("매입/매출", new TreeNode[] { node15, node16, node17, node18, node19, 
            node20, node21, node22, node23, node24, node25, node26, node27, node28, node29, node30, 
            node31, node32, node33, node34, node35, node36, node37, node38, node42 });
            TreeNode node44 = new TreeNode("수금전표");
            TreeNode node45 = new TreeNode("지급전표");
            TreeNode node46 = new TreeNode("수금명세서");
            TreeNode node47 = new TreeNode("수금현황");
            TreeNode node48 = new TreeNode("지급명세서");
            TreeNode node49 = new TreeNode("지급현황");
            TreeNode node50 = new TreeNode("거래처별미수미지급현황");
            TreeNode node51 = new TreeNode("미수미지급집계표");
            TreeNode node52 = new TreeNode("수금/지급", new TreeNode[] { node44, node45, node46, node47, node48, node49, node50, node51 });
            TreeNode node53 = new TreeNode("입고명세서");
            TreeNode node54 = new TreeNode("입고현황");
            TreeNode node55 = new TreeNode("출고명세서");
            TreeNode node56 = new TreeNode("출고현황");
            TreeNode node57 = new TreeNode("입출고명세서");
            TreeNode node58 = new TreeNode("품목별입출고명세서");
            TreeNode node59 = new TreeNode("입출고현황");
            TreeNode node60 = new TreeNode("재고현황");
            TreeNode node61 = new TreeNode("재고조정");
            TreeNode node62 = new TreeNode("재고", new TreeNode[] { node53, node54, node55, node56, node57, node58, node59, node60, node61 });
            TreeNode node63 = new TreeNode("사원별영업현황");
            TreeNode node64 = new TreeNode("사원별거래처영업현황");
            TreeNode node65 = new TreeNode("영업", new TreeNode[] { node63, node64 });
            TreeNode node66 = new TreeNode("현금명세서");
            TreeNode node67 = new TreeNode("현금", new TreeNode[] { node66 });
            TreeNode node68 = new TreeNode("은행계좌명세서");
            TreeNode node69 = new TreeNode("은행계좌잔고현황");
            TreeNode node70 = new TreeNode("은행수수료명세서");
            TreeNode node71 = new TreeNode("은행", new TreeNode[] { node68, node69, node70 });
            TreeNode node72 = new TreeNode("매출카드명세서");
            TreeNode node73 = new TreeNode("카드", new TreeNode[] { node72 });
            TreeNode node74 = new TreeNode("어음발생명세서");
            TreeNode node75 = new TreeNode("어음만기일명세서");
            TreeNode node76 = new TreeNode("받을어음명세서");
            TreeNode node77 = new TreeNode("지급어음명세서");
            TreeNode node78 = new TreeNode("어음", new TreeNode[] { node74, node75, node76, node77 });
            TreeNode node79 = new TreeNode("입출금전표");
            TreeNode node80 = new TreeNode("채권채무명세서");
            TreeNode node81 = new TreeNode("채권채무현황");
            TreeNode node82 = new TreeNode("비용수익명세서");
            TreeNode node83 = new TreeNode("비용수익현황");
            TreeNode node84 = new TreeNode("운송비명세서");
            TreeNode node85 = new TreeNode("입출금", new TreeNode[] { node79, node80, node81, node82, node83, node84 });
            TreeNode node86 = new TreeNode("견적서관리");
            TreeNode node87 = new TreeNode("발주서관리");
            TreeNode node88 = new TreeNode("거래명세표관리");
            TreeNode node89 = new TreeNode("매출세금계산서");
            TreeNode node90 = new TreeNode("매입세금계산서");
            TreeNode node91 = new TreeNode("세금계산서합계표");
            TreeNode node92 = new TreeNode("관리", new TreeNode[] { node86, node87, node88, node89, node90, node91 });
            TreeNode node93 = new TreeNode("상품단가표");
            TreeNode node94 = new TreeNode("업체별상품단가표");
            TreeNode node95 = new TreeNode("상품별업체단가표");
            TreeNode node96 = new TreeNode("거래처별마진표");
            TreeNode node97 = new TreeNode("단가관리", new TreeNode[] { node93, node94, node95, node96 });
            TreeNode node98 = new TreeNode("견적서관리");
            TreeNode node99 = new TreeNode("발주서관리");
            TreeNode node100 = new TreeNode("거래명세표관리");
            TreeNode node101 = new TreeNode("매출세금계산서");
            TreeNode node102 = new TreeNode("매입세금계산서");
            TreeNode node103 = new TreeNode("세금계산서합계표");
            TreeNode node104 = new TreeNode("발행관리", new TreeNode[] { node98, node99, node100, node101, node102, node103 });
            TreeNode node105 = new TreeNode("상품등록");
            TreeNode node106 = new TreeNode("거래처등록");
            TreeNode node107 = new TreeNode("자사은행계좌등록");
            TreeNode node108 = new TreeNode("신용카드등록");
            TreeNode node109 = new TreeNode("부서등록");
            TreeNode node110 = new TreeNode("부서별사원등록");
            TreeNode node111 = new TreeNode("입출금항목등록");
            TreeNode node112 = new TreeNode("기초자료", new TreeNode[] { node105, node106, node107, node108, node109, node110, node111 });
            TreeNode node113 = new TreeNode("새사업장구성");
            TreeNode node114 = new TreeNode("사업장구성관리");
            TreeNode node115 = new TreeNode("사업장마감");
            TreeNode node116 = new TreeNode("사업장관리", new TreeNode[] { node113, node114, node115 });
            label1 = new LabelControl();
            Textbox_u_num = new TextEdit();
            label2 = new LabelControl();
            label3 = new LabelControl();
            Textbox_uname = new TextEdit();
            label4 = new LabelControl();
            Textbox_uphone = new TextEdit();
            label5 = new LabelControl();
            label6 = new LabelControl();
            Textbox_uresno = new TextEdit();
            Textbox_ucellphone = new TextEdit();
            Textbox_uaddress1 = new TextEdit();
            label7 = new LabelControl();
            Textbox_uaddress2 = new TextEdit();
            Button_address_search = new SimpleButton();
            label8 = new LabelControl();
            Button_input = new SimpleButton();
            Button_addpart = new SimpleButton();
            Combobox_part_num = new LookUpEdit();
            Listbox_u_num = new ListBox();
            DateTime_udate = new DateEdit();
            label9 = new LabelControl();
            Textbox_upass = new TextEdit();
            Treeview_main = new TreeView();
            Button_allcheck = new SimpleButton();
            Button_nocheck = new SimpleButton();
            Button_open = new SimpleButton();
            groupBox2 = new System.Windows.Forms.GroupBox();
            Textbox_status = new TextEdit();
            label10 = new LabelControl();
            Group = new System.Windows.Forms.GroupBox();
            Treeview_main2 = new DevExpress.XtraTreeList.TreeList();
            treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            groupBox1 = new System.Windows.Forms.GroupBox();
            webBrowser = new WebBrowser();
            labelControl1 = new LabelControl();
            Textbox_email = new TextEdit();
            Textbox_zipcode = new TextEdit();
            Label_option = new LabelControl();
            Button_clear = new SimpleButton();
            tabControl1 = new XtraTabControl();
            tabPage1 = new XtraTabPage();
            tabPage3 = new XtraTabPage();
            tabPage2 = new XtraTabPage();
            tabPage4 = new XtraTabPage();
            groupBox3 = new System.Windows.Forms.GroupBox();
            checkOCheck = new CheckEdit();
            DateTime_odate = new DateEdit();
            labelControl8 = new LabelControl();
            Textbox_memo = new MemoEdit();
            label11 = new LabelControl();
            tabPageSalary = new XtraTabPage();
            groupBox4 = new System.Windows.Forms.GroupBox();
            spinPrice = new SpinEdit();
            comboAccount = new ComboBoxEdit();
            labelControl10 = new LabelControl();
            spinFamilyCount = new SpinEdit();
            spinsStep = new SpinEdit();
            spinsDate = new SpinEdit();
            labelControl9 = new LabelControl();
            labelControl7 = new LabelControl();
            labelControl5 = new LabelControl();
            spinAmount = new SpinEdit();
            lblamount3 = new LabelControl();
            lblamount2 = new LabelControl();
            lblamount1 = new LabelControl();
            labelControl6 = new LabelControl();
            comboStype = new ComboBoxEdit();
            labelControl2 = new LabelControl();
            txtAccount = new TextEdit();
            labelControl3 = new LabelControl();
            labelControl4 = new LabelControl();
            Button_addinput = new SimpleButton();
            ((ISupportInitialize)Textbox_u_num.Properties).BeginInit();
            ((ISupportInitialize)Textbox_uname.Properties).BeginInit();
            ((ISupportInitialize)Textbox_uphone.Properties).BeginInit();
            ((ISupportInitialize)Textbox_uresno.Properties).BeginInit();
            ((ISupportInitialize)Textbox_ucellphone.Properties).BeginInit();
            ((ISupportInitialize)Textbox_uaddress1.Properties).BeginInit();
            ((ISupportInitialize)Textbox_uaddress2.Properties).BeginInit();
            ((ISupportInitialize)Combobox_part_num.Properties).BeginInit();
            ((ISupportInitialize)DateTime_udate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)DateTime_udate.Properties).BeginInit();
            ((ISupportInitialize)Textbox_upass.Properties).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.Textbox_status.Properties).BeginInit();
            this.Group.SuspendLayout();
            ((ISupportInitialize)Treeview_main2).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.Textbox_email.Properties).BeginInit();
            ((ISupportInitialize)this.Textbox_zipcode.Properties).BeginInit();
            ((ISupportInitialize)this.tabControl1).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)this.checkOCheck.Properties).BeginInit();
            ((ISupportInitialize)this.DateTime_odate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.DateTime_odate.Properties).BeginInit();
            ((ISupportInitialize)this.Textbox_memo.Properties).BeginInit();
            this.tabPageSalary.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)this.spinPrice.Properties).BeginInit();
            ((ISupportInitialize)this.comboAccount.Properties).BeginInit();
            ((ISupportInitialize)this.spinFamilyCount.Properties).BeginInit();
            ((ISupportInitialize)this.spinsStep.Properties).BeginInit();
            ((ISupportInitialize)this.spinsDate.Properties).BeginInit();
            ((ISupportInitialize)this.spinAmount.Properties).BeginInit();
            ((ISupportInitialize)this.comboStype.Properties).BeginInit();
            ((ISupportInitialize)this.txtAccount.Properties).BeginInit();
            base.SuspendLayout();
            this.label1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label1.Location = new Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2c, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "사원코드:";
            this.Textbox_u_num.ImeMode = ImeMode.NoControl;
            this.Textbox_u_num.Location = new Point(0xb2, 0x2e);
            this.Textbox_u_num.Name = "Textbox_u_num";
            this.Textbox_u_num.Properties.Appearance.BackColor = Color.FromArgb(0xe8, 0xf1, 0xff);
            this.Textbox_u_num.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_u_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_u_num.Properties.MaxLength = 12;
            this.Textbox_u_num.Size = new Size(120, 20);
            this.Textbox_u_num.TabIndex = 0;
            this.Textbox_u_num.TextChanged += new EventHandler(this.Textbox_u_num_TextChanged);
            this.Textbox_u_num.KeyDown += new KeyEventHandler(this.Textbox_u_num_KeyDown);
            this.Textbox_u_num.KeyPress += new KeyPressEventHandler(this.Textbox_u_num_KeyPress);
            this.Textbox_u_num.Leave += new EventHandler(this.Textbox_u_num_Leave);
            this.label2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label2.Location = new Point(12, 139);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x22, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "부서명:";
            this.label3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label3.Location = new Point(12, 79);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x22, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "사원명:";
            this.Textbox_uname.ImeMode = ImeMode.NoControl;
            this.Textbox_uname.Location = new Point(0xb2, 0x4c);
            this.Textbox_uname.Name = "Textbox_uname";
            this.Textbox_uname.Properties.Appearance.BackColor = Color.FromArgb(0xe8, 0xf1, 0xff);
            this.Textbox_uname.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_uname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_uname.Properties.MaxLength = 50;
            this.Textbox_uname.Size = new Size(0xba, 20);
            this.Textbox_uname.TabIndex = 1;
            this.Textbox_uname.KeyPress += new KeyPressEventHandler(this.Textbox_uname_KeyPress);
            this.label4.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label4.Location = new Point(12, 0x2e);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x2c, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "전화번호:";
            this.Textbox_uphone.Location = new Point(0xab, 0x2b);
            this.Textbox_uphone.Name = "Textbox_uphone";
            this.Textbox_uphone.Properties.Appearance.Options.UseFont = true;
            this.Textbox_uphone.Properties.MaxLength = 20;
            this.Textbox_uphone.Size = new Size(150, 20);
            this.Textbox_uphone.TabIndex = 0;
            this.Textbox_uphone.KeyPress += new KeyPressEventHandler(this.Textbox_uphone_KeyPress);
            this.label5.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label5.Location = new Point(12, 0x4c);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x2c, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "휴대전화:";
            this.label6.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label6.Location = new Point(8, 0x2d);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x40, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "주민등록번호:";
            this.Textbox_uresno.Location = new Point(0xab, 0x2a);
            this.Textbox_uresno.Name = "Textbox_uresno";
            this.Textbox_uresno.Properties.Appearance.Options.UseFont = true;
            this.Textbox_uresno.Properties.MaxLength = 14;
            this.Textbox_uresno.Size = new Size(0x13a, 20);
            this.Textbox_uresno.TabIndex = 0;
            this.Textbox_uresno.KeyPress += new KeyPressEventHandler(this.Textbox_uresno_KeyPress);
            this.Textbox_ucellphone.Location = new Point(0xab, 0x49);
            this.Textbox_ucellphone.Name = "Textbox_ucellphone";
            this.Textbox_ucellphone.Properties.Appearance.Options.UseFont = true;
            this.Textbox_ucellphone.Properties.MaxLength = 20;
            this.Textbox_ucellphone.Size = new Size(150, 20);
            this.Textbox_ucellphone.TabIndex = 1;
            this.Textbox_ucellphone.KeyPress += new KeyPressEventHandler(this.Textbox_ucellphone_KeyPress);
            this.Textbox_uaddress1.ImeMode = ImeMode.NoControl;
            this.Textbox_uaddress1.Location = new Point(0xe1, 0x67);
            this.Textbox_uaddress1.Name = "Textbox_uaddress1";
            this.Textbox_uaddress1.Properties.Appearance.BackColor = Color.White;
            this.Textbox_uaddress1.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_uaddress1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_uaddress1.Properties.MaxLength = 40;
            this.Textbox_uaddress1.Size = new Size(0x106, 20);
            this.Textbox_uaddress1.TabIndex = 2;
            this.Textbox_uaddress1.KeyPress += new KeyPressEventHandler(this.Textbox_uaddress1_KeyPress);
            this.Textbox_uaddress1.KeyUp += new KeyEventHandler(this.Textbox_uaddress1_KeyUp);
            this.label7.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label7.Location = new Point(12, 0x6a);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x18, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "주소:";
            this.Textbox_uaddress2.ImeMode = ImeMode.NoControl;
            this.Textbox_uaddress2.Location = new Point(0xab, 0x85);
            this.Textbox_uaddress2.Name = "Textbox_uaddress2";
            this.Textbox_uaddress2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_uaddress2.Properties.MaxLength = 40;
            this.Textbox_uaddress2.Size = new Size(0x13c, 20);
            this.Textbox_uaddress2.TabIndex = 4;
            this.Textbox_uaddress2.KeyPress += new KeyPressEventHandler(this.Textbox_uaddress2_KeyPress);
            this.Button_address_search.Appearance.ForeColor = Color.Black;
            this.Button_address_search.Appearance.Options.UseFont = true;
            this.Button_address_search.Appearance.Options.UseForeColor = true;
            this.Button_address_search.ImageIndex = 0;
            this.Button_address_search.Location = new Point(0x1d8, 0x41);
            this.Button_address_search.Name = "Button_address_search";
            this.Button_address_search.Size = new Size(0x18, 0x19);
            this.Button_address_search.TabIndex = 3;
            this.Button_address_search.Text = "...";
            this.Button_address_search.Visible = false;
            this.Button_address_search.Click += new EventHandler(this.Button_address_search_Click);
            this.Button_address_search.KeyPress += new KeyPressEventHandler(this.Button_address_search_KeyPress);
            this.label8.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label8.Location = new Point(8, 0x4b);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x22, 14);
            this.label8.TabIndex = 0x10;
            this.label8.Text = "입사일:";
            this.Button_input.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.Button_input.Appearance.ForeColor = Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new Point(0x178, 0x13d);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new Size(0x4b, 0x18);
            this.Button_input.TabIndex = 7;
            this.Button_input.Text = "저 장";
            this.Button_input.Click += new EventHandler(this.Button_input_Click);
            this.Button_addpart.Appearance.ForeColor = Color.Black;
            this.Button_addpart.Appearance.Options.UseFont = true;
            this.Button_addpart.Appearance.Options.UseForeColor = true;
            this.Button_addpart.ImageIndex = 0;
            this.Button_addpart.Location = new Point(0x131, 0x87);
            this.Button_addpart.Name = "Button_addpart";
            this.Button_addpart.Size = new Size(0x18, 0x18);
            this.Button_addpart.TabIndex = 4;
            this.Button_addpart.Text = "...";
            this.Button_addpart.Click += new EventHandler(this.Button_addpart_Click);
            this.Combobox_part_num.ImeMode = ImeMode.NoControl;
            this.Combobox_part_num.Location = new Point(0xb3, 0x88);
            this.Combobox_part_num.Name = "Combobox_part_num";
            this.Combobox_part_num.Properties.Appearance.Options.UseFont = true;
            this.Combobox_part_num.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_part_num.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.Combobox_part_num.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_part_num.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) });
            this.Combobox_part_num.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("part_name", 50, "부서명"), new LookUpColumnInfo("num", "부서코드", 20, FormatType.None, "", false, HorzAlignment.Default) });
            this.Combobox_part_num.Properties.NullText = "";
            this.Combobox_part_num.Properties.ShowHeader = false;
            this.Combobox_part_num.Size = new Size(122, 20);
            this.Combobox_part_num.TabIndex = 3;
            this.Combobox_part_num.KeyPress += new KeyPressEventHandler(this.Combobox_part_num_KeyPress);
            this.Combobox_part_num.KeyUp += new KeyEventHandler(this.Combobox_part_num_KeyUp);
            this.Listbox_u_num.BorderStyle = BorderStyle.FixedSingle;
            this.Listbox_u_num.Font = new Font("Tahoma", 9f);
            this.Listbox_u_num.ItemHeight = 14;
            this.Listbox_u_num.Location = new Point(0xb2, 0x40);
            this.Listbox_u_num.Name = "Listbox_u_num";
            this.Listbox_u_num.Size = new Size(0x9c, 2);
            this.Listbox_u_num.TabIndex = 0x16;
            this.Listbox_u_num.Visible = false;
            this.Listbox_u_num.KeyPress += new KeyPressEventHandler(this.Listbox_u_num_KeyPress);
            this.Listbox_u_num.MouseUp += new MouseEventHandler(this.Listbox_u_num_MouseUp);
            this.DateTime_udate.EditValue = new DateTime(0x7dd, 11, 0x12, 0, 0, 0, 0);
            this.DateTime_udate.Location = new Point(0xab, 0x48);
            this.DateTime_udate.Name = "DateTime_udate";
            this.DateTime_udate.Properties.Appearance.Options.UseFont = true;
            this.DateTime_udate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.DateTime_udate.Properties.AppearanceDropDownDisabledDate.Options.UseFont = true;
            this.DateTime_udate.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.DateTime_udate.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.DateTime_udate.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.DateTime_udate.Properties.AppearanceFocused.Options.UseFont = true;
            this.DateTime_udate.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.DateTime_udate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DateTime_udate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.DateTime_udate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DateTime_udate.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.DateTime_udate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DateTime_udate.Properties.EditFormat.FormatType = FormatType.Custom;
            this.DateTime_udate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DateTime_udate.Size = new Size(130, 20);
            this.DateTime_udate.TabIndex = 1;
            this.DateTime_udate.KeyPress += new KeyPressEventHandler(this.DateTime_udate_KeyPress);
            this.DateTime_udate.KeyUp += new KeyEventHandler(this.DateTime_udate_KeyUp);
            this.label9.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label9.Location = new Point(12, 0x6d);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x2c, 14);
            this.label9.TabIndex = 0x1a;
            this.label9.Text = "비밀번호:";
            this.Textbox_upass.ImeMode = ImeMode.NoControl;
            this.Textbox_upass.Location = new Point(0xb3, 0x6a);
            this.Textbox_upass.Name = "Textbox_upass";
            this.Textbox_upass.Properties.Appearance.Options.UseFont = true;
            this.Textbox_upass.Properties.MaxLength = 12;
            this.Textbox_upass.Size = new Size(120, 20);
            this.Textbox_upass.TabIndex = 2;
            this.Textbox_upass.KeyPress += new KeyPressEventHandler(this.Textbox_upass_KeyPress);
            this.Treeview_main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Treeview_main.CheckBoxes = true;
            this.Treeview_main.Font = new Font("Tahoma", 9f);
            this.Treeview_main.ItemHeight = 0x10;
            this.Treeview_main.Location = new Point(6, 0x15);
            this.Treeview_main.Name = "Treeview_main";
            node.Name = "";
            node.Text = "일계표";
            node2.Name = "";
            node2.Text = "일계표_상세";
            node3.Name = "";
            node3.Text = "종합전표현황";
            node4.Name = "";
            node4.Text = "기간별통계분석";
            node5.Name = "";
            node5.Text = "종합손익현황";
            node6.Name = "";
            node6.Text = "종합현황";
            node7.Name = "";
            node7.Text = "상품재고이월";
            node8.Name = "";
            node8.Text = "미수미지급금이월";
            node9.Name = "";
            node9.Text = "은행잔고이월";
            node11.Name = "";
            node11.Text = "현금잔고이월";
            node12.Name = "";
            node12.Text = "basic_11";
            node13.Name = "";
            node13.Text = "채권채무이월";
            node14.Name = "";
            node14.Text = "초기이월정보";
            node15.Name = "";
            node15.Text = "매출전표";
            node16.Name = "";
            node16.Text = "매입전표";
            node17.Name = "";
            node17.Text = "매출명세서";
            node18.Name = "";
            node18.Text = "거래처별매출현황";
            node19.Name = "";
            node19.Text = "상품별매출현황";
            node20.Name = "";
            node20.Text = "매출처원장_A";
            node21.Name = "";
            node21.Text = "매출처원장_B";
            node22.Name = "";
            node22.Text = "거래처원장";
            node23.Name = "";
            node23.Text = "거래처원장_상세";
            node24.Name = "";
            node24.Text = "상품별매출집계표";
            node25.Name = "";
            node25.Text = "상품별매출집계표_상세";
            node26.Name = "";
            node26.Text = "업체별매출집계표";
            node27.Name = "";
            node27.Text = "업체별매출집계표_상세";
            node28.Name = "";
            node28.Text = "매입명세서";
            node29.Name = "";
            node29.Text = "거래처별매입현황";
            node30.Name = "";
            node30.Text = "상품별매입현황";
            node31.Name = "";
            node31.Text = "매입처원장";
            node32.Name = "";
            node32.Text = "매입매출장_일별";
            node33.Name = "";
            node33.Text = "매입매출장_거래처별";
            node34.Name = "";
            node34.Text = "상품단가표";
            node35.Name = "";
            node35.Text = "업체별상품단가표";
            node36.Name = "";
            node36.Text = "상품별업체단가표";
            node37.Name = "";
            node37.Text = "거래처별마진표";
            node38.Name = "";
            node38.Text = "상품원가재계산";
            node39.Name = "";
            node39.Text = "마진율그룹정보";
            node40.Name = "";
            node40.Text = "상품분류별마진정보";
            node41.Name = "";
            node41.Text = "테마분류별마진정보";
            node42.Name = "";
            node42.Text = "마진율관리";
            node43.Name = "";
            node43.Text = "매입/매출";
            node44.Name = "";
            node44.Text = "수금전표";
            node45.Name = "";
            node45.Text = "지급전표";
            node46.Name = "";
            node46.Text = "수금명세서";
            node47.Name = "";
            node47.Text = "수금현황";
            node48.Name = "";
            node48.Text = "지급명세서";
            node49.Name = "";
            node49.Text = "지급현황";
            node50.Name = "";
            node50.Text = "거래처별미수미지급현황";
            node51.Name = "";
            node51.Text = "미수미지급집계표";
            node52.Name = "";
            node52.Text = "수금/지급";
            node53.Name = "";
            node53.Text = "입고명세서";
            node54.Name = "";
            node54.Text = "입고현황";
            node55.Name = "";
            node55.Text = "출고명세서";
            node56.Name = "";
            node56.Text = "출고현황";
            node57.Name = "";
            node57.Text = "입출고명세서";
            node58.Name = "";
            node58.Text = "품목별입출고명세서";
            node59.Name = "";
            node59.Text = "입출고현황";
            node60.Name = "";
            node60.Text = "재고현황";
            node61.Name = "";
            node61.Text = "재고조정";
            node62.Name = "";
            node62.Text = "재고";
            node63.Name = "";
            node63.Text = "사원별영업현황";
            node64.Name = "";
            node64.Text = "사원별거래처영업현황";
            node65.Name = "";
            node65.Text = "영업";
            node66.Name = "";
            node66.Text = "현금명세서";
            node67.Name = "";
            node67.Text = "현금";
            node68.Name = "";
            node68.Text = "은행계좌명세서";
            node69.Name = "";
            node69.Text = "은행계좌잔고현황";
            node70.Name = "";
            node70.Text = "은행수수료명세서";
            node71.Name = "";
            node71.Text = "은행";
            node72.Name = "";
            node72.Text = "매출카드명세서";
            node73.Name = "";
            node73.Text = "카드";
            node74.Name = "";
            node74.Text = "어음발생명세서";
            node75.Name = "";
            node75.Text = "어음만기일명세서";
            node76.Name = "";
            node76.Text = "받을어음명세서";
            node77.Name = "";
            node77.Text = "지급어음명세서";
            node78.Name = "";
            node78.Text = "어음";
            node79.Name = "";
            node79.Text = "입출금전표";
            node80.Name = "";
            node80.Text = "채권채무명세서";
            node81.Name = "";
            node81.Text = "채권채무현황";
            node82.Name = "";
            node82.Text = "비용수익명세서";
            node83.Name = "";
            node83.Text = "비용수익현황";
            node84.Name = "";
            node84.Text = "운송비명세서";
            node85.Name = "";
            node85.Text = "입출금";
            node86.Name = "";
            node86.Text = "견적서관리";
            node87.Name = "";
            node87.Text = "발주서관리";
            node88.Name = "";
            node88.Text = "거래명세표관리";
            node89.Name = "";
            node89.Text = "매출세금계산서";
            node90.Name = "";
            node90.Text = "매입세금계산서";
            node91.Name = "";
            node91.Text = "세금계산서합계표";
            node92.Name = "";
            node92.Text = "관리";
            node93.Name = "";
            node93.Text = "상품단가표";
            node94.Name = "";
            node94.Text = "업체별상품단가표";
            node95.Name = "";
            node95.Text = "상품별업체단가표";
            node96.Name = "";
            node96.Text = "거래처별마진표";
            node97.Name = "";
            node97.Text = "단가관리";
            node98.Name = "";
            node98.Text = "견적서관리";
            node99.Name = "";
            node99.Text = "발주서관리";
            node100.Name = "";
            node100.Text = "거래명세표관리";
            node101.Name = "";
            node101.Text = "매출세금계산서";
            node102.Name = "";
            node102.Text = "매입세금계산서";
            node103.Name = "";
            node103.Text = "세금계산서합계표";
            node104.Name = "";
            node104.Text = "발행관리";
            node105.Name = "";
            node105.Text = "상품등록";
            node106.Name = "";
            node106.Text = "거래처등록";
            node107.Name = "";
            node107.Text = "자사은행계좌등록";
            node108.Name = "";
            node108.Text = "신용카드등록";
            node109.Name = "";
            node109.Text = "부서등록";
            node110.Name = "";
            node110.Text = "부서별사원등록";
            node111.Name = "";
            node111.Text = "입출금항목등록";
            node112.Name = "";
            node112.Text = "기초자료";
            node113.Name = "";
            node113.Text = "새사업장구성";
            node114.Name = "";
            node114.Text = "사업장구성관리";
            node115.Name = "";
            node115.Text = "사업장마감";
            node116.Name = "";
            node116.Text = "사업장관리";
            this.Treeview_main.Nodes.AddRange(new TreeNode[] { node6, node14, node43, node52, node62, node65, node67, node71, node73, node78, node85, 
            node92, node97, node104, node112, node116 });
            this.Treeview_main.Size = new Size(0x175, 0xc5);
            this.Treeview_main.TabIndex = 0;
            this.Treeview_main.Visible = false;
            this.Treeview_main.AfterCheck += new TreeViewEventHandler(this.Treeview_main_AfterCheck);
            this.Button_allcheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Button_allcheck.Appearance.ForeColor = Color.Black;
            this.Button_allcheck.Appearance.Options.UseFont = true;
            this.Button_allcheck.Appearance.Options.UseForeColor = true;
            this.Button_allcheck.Appearance.Options.UseTextOptions = true;
            this.Button_allcheck.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            this.Button_allcheck.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.Button_allcheck.Location = new Point(0x183, 0x15);
            this.Button_allcheck.Name = "Button_allcheck";
            this.Button_allcheck.Size = new Size(0x6d, 0x19);
            this.Button_allcheck.TabIndex = 1;
            this.Button_allcheck.Text = "전체선택(&W)";
            this.Button_allcheck.Click += new EventHandler(this.Button_allcheck_Click);
            this.Button_nocheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Button_nocheck.Appearance.ForeColor = Color.Black;
            this.Button_nocheck.Appearance.Options.UseFont = true;
            this.Button_nocheck.Appearance.Options.UseForeColor = true;
            this.Button_nocheck.Appearance.Options.UseTextOptions = true;
            this.Button_nocheck.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            this.Button_nocheck.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.Button_nocheck.Location = new Point(0x183, 0x34);
            this.Button_nocheck.Name = "Button_nocheck";
            this.Button_nocheck.Size = new Size(0x6d, 0x19);
            this.Button_nocheck.TabIndex = 2;
            this.Button_nocheck.Text = "전부취소(&E)";
            this.Button_nocheck.Click += new EventHandler(this.Button_nocheck_Click);
            this.Button_open.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Button_open.Appearance.ForeColor = Color.Black;
            this.Button_open.Appearance.Options.UseFont = true;
            this.Button_open.Appearance.Options.UseForeColor = true;
            this.Button_open.Appearance.Options.UseTextOptions = true;
            this.Button_open.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            this.Button_open.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.Button_open.Location = new Point(0x183, 0x53);
            this.Button_open.Name = "Button_open";
            this.Button_open.Size = new Size(0x6d, 0x19);
            this.Button_open.TabIndex = 3;
            this.Button_open.Text = "전체열기(&R)";
            this.Button_open.Click += new EventHandler(this.Button_open_Click);
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.Textbox_status);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.Listbox_u_num);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.Textbox_u_num);
            this.groupBox2.Controls.Add(this.Button_addpart);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.Textbox_uname);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.Textbox_upass);
            this.groupBox2.Controls.Add(this.Combobox_part_num);
            this.groupBox2.Font = new Font("Tahoma", 9f);
            this.groupBox2.ForeColor = Color.FromArgb(0, 0x66, 0xcc);
            this.groupBox2.Location = new Point(8, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x1f6, 0xdf);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "기본정보";
            this.Textbox_status.ImeMode = ImeMode.NoControl;
            this.Textbox_status.Location = new Point(0xb2, 0xa7);
            this.Textbox_status.Name = "Textbox_status";
            this.Textbox_status.Properties.Appearance.Options.UseFont = true;
            this.Textbox_status.Properties.MaxLength = 12;
            this.Textbox_status.Size = new Size(120, 20);
            this.Textbox_status.TabIndex = 5;
            this.Textbox_status.KeyPress += new KeyPressEventHandler(this.Textbox_status_KeyPress);
            this.label10.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label10.Location = new Point(12, 170);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x18, 14);
            this.label10.TabIndex = 0x1b;
            this.label10.Text = "직책:";
            this.Group.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Group.Controls.Add(this.Treeview_main2);
            this.Group.Controls.Add(this.Treeview_main);
            this.Group.Controls.Add(this.Button_allcheck);
            this.Group.Controls.Add(this.Button_nocheck);
            this.Group.Controls.Add(this.Button_open);
            this.Group.Font = new Font("Tahoma", 9f);
            this.Group.ForeColor = Color.FromArgb(0, 0x66, 0xcc);
            this.Group.Location = new Point(11, 5);
            this.Group.Name = "Group";
            this.Group.Size = new Size(0x1f6, 0xe7);
            this.Group.TabIndex = 2;
            this.Group.TabStop = false;
            this.Group.Text = "사용자 권한설정";
            this.Treeview_main2.Columns.AddRange(new TreeListColumn[] { treeListColumn1 });
            this.Treeview_main2.Location = new Point(6, 0x15);
            this.Treeview_main2.LookAndFeel.SkinName = "Office 2013 Dark Gray";
            this.Treeview_main2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.Treeview_main2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Treeview_main2.Name = "Treeview_main2";
            this.Treeview_main2.OptionsBehavior.Editable = false;
            this.Treeview_main2.OptionsSelection.InvertSelection = true;
            this.Treeview_main2.OptionsView.ShowCheckBoxes = true;
            this.Treeview_main2.OptionsView.ShowColumns = false;
            this.Treeview_main2.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.Treeview_main2.OptionsView.ShowHorzLines = false;
            this.Treeview_main2.OptionsView.ShowIndicator = false;
            this.Treeview_main2.OptionsView.ShowVertLines = false;
            this.Treeview_main2.Size = new Size(0x175, 199);
            this.Treeview_main2.TabIndex = 4;
            this.Treeview_main2.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.Treeview_main2_AfterCheckNode);
            this.treeListColumn1.AppearanceCell.Options.UseFont = true;
            this.treeListColumn1.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 0x54;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 0x54;
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.webBrowser);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.Textbox_email);
            this.groupBox1.Controls.Add(this.Textbox_zipcode);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Textbox_uphone);
            this.groupBox1.Controls.Add(this.Textbox_uaddress2);
            this.groupBox1.Controls.Add(this.Button_address_search);
            this.groupBox1.Controls.Add(this.Textbox_ucellphone);
            this.groupBox1.Controls.Add(this.Textbox_uaddress1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new Font("Tahoma", 9f);
            this.groupBox1.ForeColor = Color.FromArgb(0, 0x66, 0xcc);
            this.groupBox1.Location = new Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1f6, 230);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "연락처";
            this.webBrowser.Location = new Point(0x19c, 0xd4);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new Size(0x29, 20);
            this.webBrowser.TabIndex = 0x24;
            this.webBrowser.Visible = false;
            this.webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            this.labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1.Location = new Point(12, 0xa6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x22, 14);
            this.labelControl1.TabIndex = 0x23;
            this.labelControl1.Text = "이메일:";
            this.Textbox_email.ImeMode = ImeMode.NoControl;
            this.Textbox_email.Location = new Point(0xab, 0xa3);
            this.Textbox_email.Name = "Textbox_email";
            this.Textbox_email.Properties.Appearance.Options.UseFont = true;
            this.Textbox_email.Properties.MaxLength = 50;
            this.Textbox_email.Size = new Size(0x13c, 20);
            this.Textbox_email.TabIndex = 5;
            this.Textbox_zipcode.Location = new Point(0xab, 0x67);
            this.Textbox_zipcode.Name = "Textbox_zipcode";
            this.Textbox_zipcode.Properties.Appearance.Options.UseFont = true;
            this.Textbox_zipcode.Properties.MaxLength = 8;
            this.Textbox_zipcode.Size = new Size(0x34, 20);
            this.Textbox_zipcode.TabIndex = 0x21;
            this.Label_option.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Label_option.Location = new Point(0x10, 0x11e);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new Size(0xa2, 14);
            this.Label_option.TabIndex = 15;
            this.Label_option.Text = "새로운 사용자(사원)을 등록합니다.";
            this.Button_clear.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.Button_clear.Appearance.ForeColor = Color.Black;
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Appearance.Options.UseForeColor = true;
            this.Button_clear.Location = new Point(0x1c8, 0x13d);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new Size(0x4b, 0x18);
            this.Button_clear.TabIndex = 8;
            this.Button_clear.Text = "취소";
            this.Button_clear.Click += new EventHandler(this.Button_clear_Click);
            this.tabControl1.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
            this.tabControl1.AppearancePage.Header.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.tabControl1.ImeMode = ImeMode.NoControl;
            this.tabControl1.Location = new Point(5, 11);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new Size(0x20e, 0x129);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new XtraTabPage[] { this.tabPage1, this.tabPage3, this.tabPage2, this.tabPage4, this.tabPageSalary });
            this.tabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Enter += new EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(0x20c, 0x107);
            this.tabPage1.Text = "기본정보";
            this.tabPage3.Controls.Add(this.Group);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(0x20c, 0x107);
            this.tabPage3.Text = "사용권한";
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(0x20c, 0x107);
            this.tabPage2.Text = "연락처";
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(0x20c, 0x107);
            this.tabPage4.Text = "기타";
            this.groupBox3.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
            this.groupBox3.Controls.Add(this.checkOCheck);
            this.groupBox3.Controls.Add(this.DateTime_odate);
            this.groupBox3.Controls.Add(this.labelControl8);
            this.groupBox3.Controls.Add(this.Textbox_memo);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.Textbox_uresno);
            this.groupBox3.Controls.Add(this.DateTime_udate);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Font = new Font("Tahoma", 9f);
            this.groupBox3.ForeColor = Color.FromArgb(0, 0x66, 0xcc);
            this.groupBox3.Location = new Point(8, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x1f6, 0xdf);
            this.groupBox3.TabIndex = 0x18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "기타";
            this.checkOCheck.Location = new Point(0xa9, 0x67);
            this.checkOCheck.Name = "checkOCheck";
            this.checkOCheck.Properties.Caption = "";
            this.checkOCheck.Size = new Size(0x13, 0x13);
            this.checkOCheck.TabIndex = 2;
            this.checkOCheck.CheckedChanged += new EventHandler(this.checkOCheck_CheckedChanged);
            this.DateTime_odate.EditValue = new DateTime(0x7dd, 11, 0x12, 0, 0, 0, 0);
            this.DateTime_odate.Location = new Point(0xc0, 0x68);
            this.DateTime_odate.Name = "DateTime_odate";
            this.DateTime_odate.Properties.Appearance.Options.UseFont = true;
            this.DateTime_odate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.DateTime_odate.Properties.AppearanceDropDownDisabledDate.Options.UseFont = true;
            this.DateTime_odate.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.DateTime_odate.Properties.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.DateTime_odate.Properties.AppearanceDropDownHighlight.Options.UseFont = true;
            this.DateTime_odate.Properties.AppearanceFocused.Options.UseFont = true;
            this.DateTime_odate.Properties.AppearanceWeekNumber.Options.UseFont = true;
            this.DateTime_odate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DateTime_odate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.DateTime_odate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DateTime_odate.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.DateTime_odate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DateTime_odate.Properties.EditFormat.FormatType = FormatType.Custom;
            this.DateTime_odate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DateTime_odate.Size = new Size(130, 20);
            this.DateTime_odate.TabIndex = 3;
            this.DateTime_odate.Visible = false;
            this.labelControl8.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl8.Location = new Point(8, 0x6b);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(0x2c, 14);
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Text = "퇴사여부:";
            this.Textbox_memo.Location = new Point(0xa9, 0x84);
            this.Textbox_memo.Name = "Textbox_memo";
            this.Textbox_memo.Properties.Appearance.Options.UseFont = true;
            this.Textbox_memo.Size = new Size(0x13c, 0x4f);
            this.Textbox_memo.TabIndex = 4;
            this.label11.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.label11.Location = new Point(8, 0x86);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x18, 14);
            this.label11.TabIndex = 0x11;
            this.label11.Text = "메모:";
            this.tabPageSalary.Controls.Add(this.groupBox4);
            this.tabPageSalary.Name = "tabPageSalary";
            this.tabPageSalary.PageVisible = false;
            this.tabPageSalary.Size = new Size(0x20c, 0x107);
            this.tabPageSalary.Text = "급여정보";
            this.groupBox4.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
            this.groupBox4.Controls.Add(this.spinPrice);
            this.groupBox4.Controls.Add(this.comboAccount);
            this.groupBox4.Controls.Add(this.labelControl10);
            this.groupBox4.Controls.Add(this.spinFamilyCount);
            this.groupBox4.Controls.Add(this.spinsStep);
            this.groupBox4.Controls.Add(this.spinsDate);
            this.groupBox4.Controls.Add(this.labelControl9);
            this.groupBox4.Controls.Add(this.labelControl7);
            this.groupBox4.Controls.Add(this.labelControl5);
            this.groupBox4.Controls.Add(this.spinAmount);
            this.groupBox4.Controls.Add(this.lblamount3);
            this.groupBox4.Controls.Add(this.lblamount2);
            this.groupBox4.Controls.Add(this.lblamount1);
            this.groupBox4.Controls.Add(this.labelControl6);
            this.groupBox4.Controls.Add(this.comboStype);
            this.groupBox4.Controls.Add(this.labelControl2);
            this.groupBox4.Controls.Add(this.txtAccount);
            this.groupBox4.Controls.Add(this.labelControl3);
            this.groupBox4.Controls.Add(this.labelControl4);
            this.groupBox4.Font = new Font("Tahoma", 9f);
            this.groupBox4.ForeColor = Color.FromArgb(0, 0x66, 0xcc);
            this.groupBox4.Location = new Point(8, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x1f6, 230);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "연락처";
            this.spinPrice.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinPrice.Location = new Point(0xbd, 0x29);
            this.spinPrice.Name = "spinPrice";
            this.spinPrice.Properties.Appearance.Options.UseFont = true;
            this.spinPrice.Properties.AppearanceFocused.Options.UseFont = true;
            this.spinPrice.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinPrice.Properties.DisplayFormat.FormatString = "n0";
            this.spinPrice.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.spinPrice.Properties.EditFormat.FormatString = "n0";
            this.spinPrice.Properties.EditFormat.FormatType = FormatType.Custom;
            this.spinPrice.Properties.MaxValue = new decimal(new int[] { 0x3b9aca00, 0, 0, 0 });
            this.spinPrice.Size = new Size(0x68, 20);
            this.spinPrice.TabIndex = 1;
            this.comboAccount.Location = new Point(0x83, 0xa3);
            this.comboAccount.Name = "comboAccount";
            this.comboAccount.Properties.Appearance.Options.UseFont = true;
            this.comboAccount.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboAccount.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboAccount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboAccount.Properties.Items.AddRange(new object[] { 
            "국민은행", "우리은행", "농협", "신한은행", "하나은행", "기업은행", "외환은행", "SC제일은행", "새마을금고", "부산은행", "대구은행", "광주은행", 
            "경남은행", "전북은행", "수협", "산업은행", "HSBC", "씨티은행", "우체국"
             });
            this.comboAccount.Size = new Size(0x85, 20);
            this.comboAccount.TabIndex = 6;
            this.labelControl10.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl10.Location = new Point(0xbd, 0x89);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(10, 14);
            this.labelControl10.TabIndex = 0x30;
            this.labelControl10.Text = "명";
            this.spinFamilyCount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinFamilyCount.Location = new Point(0x83, 0x84);
            this.spinFamilyCount.Name = "spinFamilyCount";
            this.spinFamilyCount.Properties.Appearance.Options.UseFont = true;
            this.spinFamilyCount.Properties.AppearanceFocused.Options.UseFont = true;
            this.spinFamilyCount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinFamilyCount.Properties.DisplayFormat.FormatString = "n0";
            this.spinFamilyCount.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.spinFamilyCount.Properties.EditFormat.FormatString = "n0";
            this.spinFamilyCount.Properties.EditFormat.FormatType = FormatType.Custom;
            this.spinFamilyCount.Properties.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.spinFamilyCount.Size = new Size(0x34, 20);
            this.spinFamilyCount.TabIndex = 5;
            this.spinsStep.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinsStep.Location = new Point(0x83, 0x47);
            this.spinsStep.Name = "spinsStep";
            this.spinsStep.Properties.Appearance.Options.UseFont = true;
            this.spinsStep.Properties.AppearanceFocused.Options.UseFont = true;
            this.spinsStep.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinsStep.Properties.DisplayFormat.FormatString = "n0";
            this.spinsStep.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.spinsStep.Properties.EditFormat.FormatString = "n0";
            this.spinsStep.Properties.EditFormat.FormatType = FormatType.Custom;
            this.spinsStep.Properties.MaxValue = new decimal(new int[] { 720, 0, 0, 0 });
            this.spinsStep.Size = new Size(0x34, 20);
            this.spinsStep.TabIndex = 3;
            this.spinsDate.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinsDate.Location = new Point(0x83, 0x64);
            this.spinsDate.Name = "spinsDate";
            this.spinsDate.Properties.Appearance.Options.UseFont = true;
            this.spinsDate.Properties.AppearanceFocused.Options.UseFont = true;
            this.spinsDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinsDate.Properties.DisplayFormat.FormatString = "n0";
            this.spinsDate.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.spinsDate.Properties.EditFormat.FormatString = "n0";
            this.spinsDate.Properties.EditFormat.FormatType = FormatType.Custom;
            this.spinsDate.Properties.MaxValue = new decimal(new int[] { 0x1f, 0, 0, 0 });
            this.spinsDate.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinsDate.Size = new Size(0x34, 20);
            this.spinsDate.TabIndex = 4;
            this.labelControl9.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl9.Location = new Point(0xbd, 0x69);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(10, 14);
            this.labelControl9.TabIndex = 0x2c;
            this.labelControl9.Text = "일";
            this.labelControl7.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl7.Location = new Point(13, 0x89);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(0x36, 14);
            this.labelControl7.TabIndex = 0x2b;
            this.labelControl7.Text = "부양가족수:";
            this.labelControl5.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl5.Location = new Point(13, 0x69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x22, 14);
            this.labelControl5.TabIndex = 0x2a;
            this.labelControl5.Text = "급여일:";
            this.spinAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinAmount.Location = new Point(0x159, 0x29);
            this.spinAmount.Name = "spinAmount";
            this.spinAmount.Properties.Appearance.Options.UseFont = true;
            this.spinAmount.Properties.AppearanceFocused.Options.UseFont = true;
            this.spinAmount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinAmount.Properties.DisplayFormat.FormatString = "n2";
            this.spinAmount.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.spinAmount.Properties.EditFormat.FormatString = "n2";
            this.spinAmount.Properties.EditFormat.FormatType = FormatType.Custom;
            this.spinAmount.Properties.MaxValue = new decimal(new int[] { 720, 0, 0, 0 });
            this.spinAmount.Size = new Size(0x48, 20);
            this.spinAmount.TabIndex = 2;
            this.lblamount3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblamount3.Location = new Point(0x153, 0x1c);
            this.lblamount3.Name = "lblamount3";
            this.lblamount3.Size = new Size(70, 14);
            this.lblamount3.TabIndex = 40;
            this.lblamount3.Text = "월평균근무시간";
            this.lblamount2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblamount2.Location = new Point(0x1a3, 0x2e);
            this.lblamount2.Name = "lblamount2";
            this.lblamount2.Size = new Size(5, 14);
            this.lblamount2.TabIndex = 0x27;
            this.lblamount2.Text = ")";
            this.lblamount1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblamount1.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.lblamount1.Location = new Point(0x133, 0x2d);
            this.lblamount1.Name = "lblamount1";
            this.lblamount1.Size = new Size(0x22, 13);
            this.lblamount1.TabIndex = 0x26;
            this.lblamount1.Text = "( n /";
            this.labelControl6.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl6.Location = new Point(0x129, 0x2d);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(10, 14);
            this.labelControl6.TabIndex = 0x25;
            this.labelControl6.Text = "원";
            this.comboStype.Location = new Point(0x83, 0x29);
            this.comboStype.Name = "comboStype";
            this.comboStype.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboStype.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboStype.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboStype.Properties.Items.AddRange(new object[] { "연봉", "월급", "시급" });
            this.comboStype.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboStype.Size = new Size(0x34, 20);
            this.comboStype.TabIndex = 0;
            this.comboStype.SelectedIndexChanged += new EventHandler(this.comboStype_SelectedIndexChanged);
            this.labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl2.Location = new Point(13, 168);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x2c, 14);
            this.labelControl2.TabIndex = 0x23;
            this.labelControl2.Text = "계좌정보:";
            this.txtAccount.Location = new Point(0x83, 0xc1);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.Appearance.Options.UseFont = true;
            this.txtAccount.Properties.MaxLength = 30;
            this.txtAccount.Size = new Size(0x85, 20);
            this.txtAccount.TabIndex = 7;
            this.labelControl3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl3.Location = new Point(13, 0x4c);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x18, 14);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "호봉:";
            this.labelControl4.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl4.Location = new Point(13, 0x2c);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x18, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "급여:";
            this.Button_addinput.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.Button_addinput.Appearance.ForeColor = Color.Black;
            this.Button_addinput.Appearance.Options.UseFont = true;
            this.Button_addinput.Appearance.Options.UseForeColor = true;
            this.Button_addinput.Location = new Point(210, 0x13d);
            this.Button_addinput.Name = "Button_addinput";
            this.Button_addinput.Size = new Size(160, 0x18);
            this.Button_addinput.TabIndex = 6;
            this.Button_addinput.Text = "저장후추가";
            this.Button_addinput.Click += new EventHandler(this.Button_addinput_Click);
            base.Appearance.Options.UseFont = true;
            base.ClientSize = new Size(0x21a, 0x161);
            base.Controls.Add(this.Label_option);
            base.Controls.Add(this.Button_addinput);
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.Button_clear);
            base.Controls.Add(this.Button_input);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.LookAndFeel.SkinName = "VS2010";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "INPUTUSER";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "basic_02_01";
            this.FormClosing += new FormClosingEventHandler(this.INPUTUSER_Closing);
            this.Load += new EventHandler(this.INPUTUSER_Load);
            this.KeyUp += new KeyEventHandler(this.INPUTUSER_KeyUp);
            ((ISupportInitialize)this.Textbox_u_num.Properties).EndInit();
            ((ISupportInitialize)this.Textbox_uname.Properties).EndInit();
            ((ISupportInitialize)this.Textbox_uphone.Properties).EndInit();
            ((ISupportInitialize)this.Textbox_uresno.Properties).EndInit();
            ((ISupportInitialize)this.Textbox_ucellphone.Properties).EndInit();
            ((ISupportInitialize)this.Textbox_uaddress1.Properties).EndInit();
            ((ISupportInitialize)this.Textbox_uaddress2.Properties).EndInit();
            ((ISupportInitialize)this.Combobox_part_num.Properties).EndInit();
            ((ISupportInitialize)this.DateTime_udate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.DateTime_udate.Properties).EndInit();
            ((ISupportInitialize)this.Textbox_upass.Properties).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)this.Textbox_status.Properties).EndInit();
            this.Group.ResumeLayout(false);
            ((ISupportInitialize)Treeview_main2).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.Textbox_email.Properties).EndInit();
            ((ISupportInitialize)this.Textbox_zipcode.Properties).EndInit();
            ((ISupportInitialize)this.tabControl1).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)this.checkOCheck.Properties).EndInit();
            ((ISupportInitialize)this.DateTime_odate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.DateTime_odate.Properties).EndInit();
            ((ISupportInitialize)this.Textbox_memo.Properties).EndInit();
            this.tabPageSalary.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((ISupportInitialize)this.spinPrice.Properties).EndInit();
            ((ISupportInitialize)this.comboAccount.Properties).EndInit();
            ((ISupportInitialize)this.spinFamilyCount.Properties).EndInit();
            ((ISupportInitialize)this.spinsStep.Properties).EndInit();
            ((ISupportInitialize)this.spinsDate.Properties).EndInit();
            ((ISupportInitialize)this.spinAmount.Properties).EndInit();
            ((ISupportInitialize)this.comboStype.Properties).EndInit();
            ((ISupportInitialize)this.txtAccount.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Fills every field from record number through Db_user_load and then restores the
        /// permission tree. The edit constructor calls it after the tree and the department table
        /// are ready.
        /// </summary>
        public void update_fill(int number)
        {
            // The result of Db_user_load replaces this array. Indexes up to 23 are read below, so
            // the result needs at least 24 entries. A shorter one stops the fill at the first
            // index past its end.
            string[] fields = new string[15];
            try
            {
                this.num = number;
                // Record fields come back by position: 0 code, 1 password, 2 department code, 3
                // name, 4–8 contacts and address, 9 hire date, 12 position, 13 memo, 14 zip code,
                // 15 pay type, 16 price, 17 amount, 18 step, 21 family count, 22 account, 23
                // email.
                fields = this.Dbconn.Db_user_load(number);
                this.Textbox_u_num.Text = fields[0];
                // Keeps the code as loaded, apart from any edit made to the text box later.
                this._num = fields[0];
                this.Textbox_upass.Text = fields[1];
                // If no row matches the stored code, the lookup stays unselected and Tag stays
                // null, so INPUTUSER_Load changes nothing.
                for (int i = 0; i < this.dt.Rows.Count; i++)
                {
                    // Column 1 of the department table is the code stored with the user. The
                    // matching row index is kept in Tag so INPUTUSER_Load can reapply it after the
                    // form's handle exists.
                    if (this.dt.Rows[i][1].ToString() == fields[2])
                    {
                        this.Combobox_part_num.Tag = i;
                        this.Combobox_part_num.ItemIndex = i;
                        break;
                    }
                }
                this.Textbox_uname.Text = fields[3];
                this.Textbox_uphone.Text = fields[4];
                this.Textbox_ucellphone.Text = fields[5];
                this.Textbox_uaddress1.Text = fields[6];
                this.Textbox_uaddress2.Text = fields[7];
                this.Textbox_uresno.Text = fields[8];
                // Convert.ToDateTime parses the stored text with the current culture. Text that
                // cannot be parsed throws, and the fields after this point stay unfilled.
                this.DateTime_udate.DateTime = Convert.ToDateTime(fields[9]);
                this.Textbox_status.Text = fields[12];
                this.Textbox_memo.Text = fields[13];
                this.Textbox_zipcode.Text = fields[14];

                // Maps the stored pay-type letter back to its combo text. This is the reverse of
                // the Tag set in comboStype_SelectedIndexChanged, and any letter other than "m" or
                // "t" falls back to annual pay.
                if (fields[15] == "m") this.comboStype.Text = "월급";
                else if (fields[15] == "t") this.comboStype.Text = "시급";
                else this.comboStype.Text = "연봉";

                // Setting comboStype.Text above can raise its SelectedIndexChanged handler, which
                // overwrites spinAmount with a default. The stored amount is applied afterwards so
                // that it wins.
                this.spinPrice.Value = Convert.ToDecimal(fields[16]);
                this.spinAmount.Value = Convert.ToDecimal(fields[17]);
                this.spinsStep.Value = Convert.ToInt32(fields[18]);

                // Ticking the box raises checkOCheck_CheckedChanged, which sets the editor to the
                // current time. The stored date is written only after that, so this order matters.
                if (Convert.ToDateTime(fields[19]) == Convert.ToDateTime("9999-12-31")) this.checkOCheck.Checked = false;
                else this.checkOCheck.Checked = true;
                // The stored leave date is restored; "9999-12-31" is the "not left" marker, the
                // same value the constructor and checkOCheck_CheckedChanged use.
                this.DateTime_odate.EditValue = Convert.ToDateTime(fields[19]);

                // The salary day editor allows 1 to 31, and the family count editor allows 0 to
                // 30.
                this.spinsDate.Value = Convert.ToInt32(fields[20]);
                this.spinFamilyCount.Value = Convert.ToInt32(fields[21]);

                // The account is stored as "bank)number", the form both save handlers build. It is
                // restored only when splitting on ')' gives exactly two parts, so a number
                // containing ')' leaves both fields unchanged.
                string[] account = fields[22].Split(new char[] { ')' });
                if (account.Length == 2)
                {
                    this.comboAccount.Text = account[0];
                    this.txtAccount.Text = account[1];
                }

                this.Textbox_email.Text = fields[23];

                // The text assignments above can reopen the suggestion list, so it is hidden again
                // here.
                this.Listbox_u_num.Visible = false;
                // Start from all-checked so that only the stored tags end up unchecked.
                this.Treeview_main2.CheckAll();
                if (fields[10] != "")
                {
                    // The denied-menu list is stored as comma-joined node tags, the form that
                    // search2 builds. Each tag is unchecked wherever it appears in the tree, after
                    // CheckAll has first granted everything.
                    string[] tags = fields[11].Split(new char[] { ',' });
                    for (int j = 0; j < tags.Length; j++)
                    {
                        // Worked example: "basic_01,total," splits into "basic_01", "total" and
                        // "". The empty last piece matches no node, because every node built in
                        // Treeview_main2_setting has a non-empty tag.
                        this.checkNode2(this.Treeview_main2, tags[j]);
                    }
                }
            }
            catch (Exception exception)
            {
                this.Dbconn.exception(exception.ToString());
            }
            // A failed load is logged and the form still opens with whatever fields were filled.
            this.Textbox_u_num.Focus();
            // Loading the record fires the change handlers, which clear form_exit; it is set back
            // so an unedited record closes without a prompt.
            this.form_exit = true;
            // This runs after the catch as well, so the suggestion list ends up hidden even after
            // a partial load.
            this.Listbox_u_num.Visible = false;
        }

        private void INPUTUSER_Load(object sender, EventArgs e)
        {
            // Edit mode never sets an index in the constructor. This fallback selects annual pay,
            // which also sets the Tag that the save handlers read, when the stored type text
            // matched no item.
            if (this.comboStype.SelectedIndex == -1) this.comboStype.SelectedIndex = 0;
            // ItemIndex is reapplied here because update_fill runs in the constructor; Tag carries
            // the row index over to this point.
            if (this.Combobox_part_num.Tag != null && this.Combobox_part_num.Tag.ToString() != "")
                this.Combobox_part_num.ItemIndex = Convert.ToInt32(this.Combobox_part_num.Tag);

            string message = this.Text;
            string formid = this.Name.ToString();
            string ltype = "1";
            string lcode = "1";
            this.Convert_Language(this);
            // The title is translated last, using the designer text captured before
            // Convert_Language ran.
            this.Text = clsCommon.Language_Get(ltype, lcode, message, formid, Name);
        }

        private void Listbox_u_num_MouseUp(object sender, MouseEventArgs e)
        {
            // Any click closes the list. Only a real suggestion (index above 0) replaces the typed
            // code.
            if (this.Listbox_u_num.SelectedIndex > 0)
            {
                this.Textbox_u_num.Text = this.Listbox_u_num.SelectedItem.ToString();
                this.Listbox_u_num.Visible = false;
                this.Textbox_uname.Focus();
            }
            else
            {
                this.Listbox_u_num.Visible = false;
                this.Textbox_uname.Focus();
            }
        }

        /// <summary>
        /// Copies a parent's new checked state to its direct children. Setting Checked on the
        /// children raises this handler again, which carries the state down further levels.
        /// </summary>
        private void Treeview_main_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Propagation happens only while the tree has a selected node. Without one, the change
            // just marks the form as edited.
            if (this.Treeview_main.SelectedNode != null)
            {
                this.ckeck = e.Node.Checked;
                if (e.Node.Nodes.Count != 0)
                {
                    for (int i = 0; i < e.Node.Nodes.Count; i++)
                    {
                        e.Node.Nodes[i].Checked = this.ckeck;
                    }
                }
            }
            else
            {
                this.form_exit = false;
            }
        }

        /// <summary>
        /// Checking a node copies its state to its direct children only; grandchildren are left as
        /// they are. The tree built here is only two levels deep.
        /// </summary>
        private void Treeview_main2_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // The parent's new state is read once and pushed to each direct child.
            bool nodeChecked = e.Node.Checked;
            if (this.Treeview_main2.Selection != null)
            {
                if (e.Node.Nodes.Count > 0)
                {
                    foreach (TreeListNode node in e.Node.Nodes)
                    {
                        node.Checked = nodeChecked;
                    }
                }
            }
            else
            {
                this.form_exit = false;
            }
        }

        /// <summary>
        /// Builds the permission tree. Column 0 is the caption shown and the tag is the key that is
        /// saved, so renaming a tag breaks records already stored with it.
        /// </summary>
        private void Treeview_main2_setting()
        {
            // A null parent makes AppendNode create a root node. The third argument becomes the
            // node's Tag, which is the key search2 and check2 use.
            TreeListNode node = null;

            // BeginUnboundLoad/EndUnboundLoad batch the appends so the tree updates once at the
            // end.
            this.Treeview_main2.BeginUnboundLoad();
            // Every tag in this method appears exactly once, although some captions repeat. So
            // each stored tag unchecks a single node. A tag's prefix does not have to match its
            // parent; for example, basic_08 to basic_13 sit under "state".
            TreeListNode rootNode0 = this.Treeview_main2.AppendNode(new object[] { "기초자료" }, node, "basic");
            this.Treeview_main2.AppendNode(new object[] { "자사정보등록" }, rootNode0, "basic_01");
            this.Treeview_main2.AppendNode(new object[] { "부서별사원등록" }, rootNode0, "basic_02");
            this.Treeview_main2.AppendNode(new object[] { "상품등록" }, rootNode0, "basic_03");
            this.Treeview_main2.AppendNode(new object[] { "거래처등록" }, rootNode0, "basic_04");
            this.Treeview_main2.AppendNode(new object[] { "신용카드등록" }, rootNode0, "basic_05");
            this.Treeview_main2.AppendNode(new object[] { "입출금항목등록" }, rootNode0, "basic_06");
            this.Treeview_main2.AppendNode(new object[] { "자사은행계좌등록" }, rootNode0, "basic_07");
            TreeListNode rootNode1 = this.Treeview_main2.AppendNode(new object[] { "종합현황" }, node, "total");
            this.Treeview_main2.AppendNode(new object[] { "종합전표현황" }, rootNode1, "total_01");
            this.Treeview_main2.AppendNode(new object[] { "일계표" }, rootNode1, "total_02");
            this.Treeview_main2.AppendNode(new object[] { "일계표_상세" }, rootNode1, "total_03");
            this.Treeview_main2.AppendNode(new object[] { "기간별통계분석" }, rootNode1, "total_04");
            this.Treeview_main2.AppendNode(new object[] { "종합손익현황" }, rootNode1, "total_05");
            this.Treeview_main2.AppendNode(new object[] { "월별현황차트" }, rootNode1, "total_06");
            TreeListNode rootNode2 = this.Treeview_main2.AppendNode(new object[] { "재고" }, node, "stock");
            this.Treeview_main2.AppendNode(new object[] { "입출고명세서" }, rootNode2, "stock_05");
            this.Treeview_main2.AppendNode(new object[] { "입출고현황" }, rootNode2, "stock_07");
            this.Treeview_main2.AppendNode(new object[] { "재고현황" }, rootNode2, "stock_08");
            TreeListNode rootNode3 = this.Treeview_main2.AppendNode(new object[] { "매출" }, node, "sell");
            this.Treeview_main2.AppendNode(new object[] { "매출명세서" }, rootNode3, "sell_01");
            this.Treeview_main2.AppendNode(new object[] { "상품별매출집계표" }, rootNode3, "sell_06");
            this.Treeview_main2.AppendNode(new object[] { "거래처원장" }, rootNode3, "sell_10");
            this.Treeview_main2.AppendNode(new object[] { "거래처원장_상세" }, rootNode3, "sell_11");
            this.Treeview_main2.AppendNode(new object[] { "사원별영업현황" }, rootNode3, "bussiness_01");
            this.Treeview_main2.AppendNode(new object[] { "업체별상품단가표" }, rootNode3, "price_02");
            TreeListNode rootNode4 = this.Treeview_main2.AppendNode(new object[] { "매입" }, node, "buy");
            this.Treeview_main2.AppendNode(new object[] { "매입명세서" }, rootNode4, "buy_01");
            this.Treeview_main2.AppendNode(new object[] { "상품별매출집계표" }, rootNode4, "buy_07");
            TreeListNode rootNode5 = this.Treeview_main2.AppendNode(new object[] { "수금/지급" }, node, "supply");
            this.Treeview_main2.AppendNode(new object[] { "수금명세서" }, rootNode5, "supply_01");
            this.Treeview_main2.AppendNode(new object[] { "지급명세서" }, rootNode5, "supply_03");
            this.Treeview_main2.AppendNode(new object[] { "거래처별미수미지급현황" }, rootNode5, "supply_05");
            this.Treeview_main2.AppendNode(new object[] { "미수미지급집계표" }, rootNode5, "supply_06");
            TreeListNode rootNode6 = this.Treeview_main2.AppendNode(new object[] { "결제관리" }, node, "payment");
            this.Treeview_main2.AppendNode(new object[] { "현금명세서" }, rootNode6, "payment_01");
            this.Treeview_main2.AppendNode(new object[] { "은행계좌명세서" }, rootNode6, "payment_02");
            this.Treeview_main2.AppendNode(new object[] { "은행계좌잔고현황" }, rootNode6, "payment_03");
            this.Treeview_main2.AppendNode(new object[] { "은행수수료명세서" }, rootNode6, "payment_04");
            this.Treeview_main2.AppendNode(new object[] { "매출카드명세서" }, rootNode6, "payment_05");
            this.Treeview_main2.AppendNode(new object[] { "지급어음명세서" }, rootNode6, "payment_06");
            this.Treeview_main2.AppendNode(new object[] { "받을어음명세서" }, rootNode6, "payment_07");
            this.Treeview_main2.AppendNode(new object[] { "어음만기일명세서" }, rootNode6, "payment_08");
            this.Treeview_main2.AppendNode(new object[] { "어음발생명세서" }, rootNode6, "payment_09");
            TreeListNode rootNode7 = this.Treeview_main2.AppendNode(new object[] { "채권채무/비용수익" }, node, "cost");
            this.Treeview_main2.AppendNode(new object[] { "채권채무명세서" }, rootNode7, "cost_01");
            this.Treeview_main2.AppendNode(new object[] { "채권채무현황" }, rootNode7, "cost_02");
            this.Treeview_main2.AppendNode(new object[] { "운송비명세서" }, rootNode7, "cost_03");
            TreeListNode rootNode8 = this.Treeview_main2.AppendNode(new object[] { "단가관리" }, node, "price");
            this.Treeview_main2.AppendNode(new object[] { "상품단가표" }, rootNode8, "price_01");
            this.Treeview_main2.AppendNode(new object[] { "상품별업체단가표" }, rootNode8, "price_03");
            this.Treeview_main2.AppendNode(new object[] { "거래처별마진표" }, rootNode8, "price_04");
            TreeListNode rootNode9 = this.Treeview_main2.AppendNode(new object[] { "발행관리" }, node, "write");
            this.Treeview_main2.AppendNode(new object[] { "견적서관리" }, rootNode9, "write_01");
            this.Treeview_main2.AppendNode(new object[] { "발주서관리" }, rootNode9, "write_02");
            TreeListNode rootNode10 = this.Treeview_main2.AppendNode(new object[] { "관리" }, node, "state");
            this.Treeview_main2.AppendNode(new object[] { "상품원가재계산" }, rootNode10, "state_01");
            this.Treeview_main2.AppendNode(new object[] { "재고조정" }, rootNode10, "state_02");
            this.Treeview_main2.AppendNode(new object[] { "사업장마감" }, rootNode10, "state_04");
            this.Treeview_main2.AppendNode(new object[] { "환경설정" }, rootNode10, "state_06");
            this.Treeview_main2.AppendNode(new object[] { "상품재고이월" }, rootNode10, "basic_08");
            this.Treeview_main2.AppendNode(new object[] { "미수미지급금이월" }, rootNode10, "basic_09");
            this.Treeview_main2.AppendNode(new object[] { "은행잔고이월" }, rootNode10, "basic_10");
            this.Treeview_main2.AppendNode(new object[] { "어음이월" }, rootNode10, "basic_11");
            this.Treeview_main2.AppendNode(new object[] { "채권채무이월" }, rootNode10, "basic_12");
            this.Treeview_main2.AppendNode(new object[] { "현금잔고이월" }, rootNode10, "basic_13");
            TreeListNode rootNode11 = this.Treeview_main2.AppendNode(new object[] { "기초정보" }, node, "office");
            this.Treeview_main2.AppendNode(new object[] { "새사업장구성" }, rootNode11, "office_02");
            this.Treeview_main2.AppendNode(new object[] { "사업장구성관리" }, rootNode11, "office_03");
            TreeListNode rootNode12 = this.Treeview_main2.AppendNode(new object[] { "전표작성" }, node, "slip");
            this.Treeview_main2.AppendNode(new object[] { "매입전표" }, rootNode12, "slip_01");
            this.Treeview_main2.AppendNode(new object[] { "매출전표" }, rootNode12, "slip_02");
            this.Treeview_main2.AppendNode(new object[] { "지급전표" }, rootNode12, "slip_03");
            this.Treeview_main2.AppendNode(new object[] { "수금전표" }, rootNode12, "slip_04");
            this.Treeview_main2.AppendNode(new object[] { "입출금(경비)" }, rootNode12, "slip_05");
            this.Treeview_main2.AppendNode(new object[] { "조립전표" }, rootNode12, "slip_06");
            // Ends the batched load. Up to this point the tree has not redrawn for the appended
            // nodes.
            this.Treeview_main2.EndUnboundLoad();
        }

        /// <summary>
        /// Unticking resets the leave date to the "not left" marker; ticking shows the editor set
        /// to the current time.
        /// </summary>
        private void checkOCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The editor is shown exactly when the box is ticked, and the date is reset in both
            // directions. That is why update_fill writes the stored date only after setting the
            // box.
            DateTime_odate.Visible = checkOCheck.Checked;
            if (!DateTime_odate.Visible) DateTime_odate.DateTime = Convert.ToDateTime("9999-12-31");
            else DateTime_odate.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Fills the zip code and both address lines only when the lookup page ends in
        /// "/zipcode2.php". The two postcode parts are joined with "-". Missing elements throw and
        /// are ignored.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // The suffix from the last '/' onward is compared, including the slash. A URL that
                // ends in a query string keeps it in the suffix and does not match.
                if (webBrowser.Url.AbsoluteUri.Substring(webBrowser.Url.AbsoluteUri.LastIndexOf('/')) == "/zipcode2.php")
                {
                    // The postcode is the two parts joined with "-", so parts "123" and "456" give
                    // "123-456". Textbox_zipcode allows 8 characters, and that string is 7.
                    Textbox_zipcode.Text = webBrowser.Document.GetElementById("sample6_postcode1").GetAttribute("value") + "-" + webBrowser.Document.GetElementById("sample6_postcode2").GetAttribute("value");
                    Textbox_uaddress1.Text = webBrowser.Document.GetElementById("sample6_address").GetAttribute("value");
                    Textbox_uaddress2.Text = webBrowser.Document.GetElementById("sample6_address2").GetAttribute("value");
                    // Focus moves to the second address line so the detailed address can be typed
                    // next.
                    Textbox_uaddress2.Focus();
                }
            }
            catch { }
        }

        /// <summary>
        /// Appends a timestamped entry to err.log by reading the whole XML file and writing it
        /// back. Any failure while logging is ignored, so the logging itself never throws.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // The existing log is loaded first, so earlier entries survive. A missing file
                // simply starts an empty DataSet.
                if (new System.IO.FileInfo(Application.StartupPath + @"\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + @"\err.log");

                // Creates the "log" table and its "list" column when the file is new or lacks
                // them, so the row below always has its column.
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");

                System.Data.DataRow dr = ds.Tables["log"].NewRow();
                // Each entry is the local time string, a newline, and then the message text, all
                // stored in one column.
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);

                // The whole DataSet is written back each time, so every new entry rewrites the
                // entire log file.
                ds.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch
            {
            }
        }
    }
}
