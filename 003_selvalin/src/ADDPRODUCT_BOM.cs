/*
 * A dialog that adds or edits one component row in the DataTable `dt` of its owner form: an
 * INPUTBOM when type is 2, otherwise an INPUTPRODUCT_BOM. The user picks a product in one of two
 * ways. Typing in the name box runs a quick database search that fills a drop-down list backed by
 * dtss. The search button or F12 opens the MULTISEARCH dialog. Either path sets pnum and pname and
 * fills the spec box and unit label. save_product then checks the quantity and pnum, writes the
 * row into the owner's `dt` and calls the owner's fill_item. Because update_fill and save_product
 * reach `dt` through this.Owner, the dialog must be shown with one of those two forms as its
 * owner. Every caught error is passed to exception(), which appends it to err.log.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Printing;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using System.IO;

namespace selvalin
{
    public partial class ADDPRODUCT_BOM : XtraFormExtendtion
    {
        private DBCONN Dbconn;
        /// <summary>
        /// Lets the Activated handler run the edit prefill only on the first activation, not each
        /// time the dialog regains focus.
        /// </summary>
        private Boolean first = true;

        /// <summary>
        /// Product number of the current choice; empty means nothing is chosen yet, and
        /// save_product refuses to save in that state.
        /// </summary>
        private string pnum = "";
        private string pname = "";
        /// <summary>
        /// -1 means a save appends a new row to the owner's `dt`; any other value is the index of
        /// the owner row to edit in place.
        /// </summary>
        private int dt_index = -1;
        /// <summary>
        /// 2 selects the INPUTBOM owner, the BOM quick search and the assembly search kind; every
        /// other value selects INPUTPRODUCT_BOM and the product quick search.
        /// </summary>
        private int type = 1;
        /// <summary>
        /// While true, the next Return key-up in the name box clears this flag instead of moving
        /// focus to the quantity box; all_clear sets it after it moves focus to the name box.
        /// </summary>
        private Boolean block_up = false;
        /// <summary>
        /// Result of the last quick search. The list box holds column 2 of each row in the same
        /// order, so the list's SelectedIndex is used directly as a row index here. Columns 0, 2, 3
        /// and 5 are read as number, name, spec and unit.
        /// </summary>
        private DataTable dtss;

        public ADDPRODUCT_BOM(DBCONN Dbconn, int dt_index,int type,  int lang)
        {
            this.type = type;
            // Set before anything else so that closing the dialog by any route other than a
            // successful save reports Cancel to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            InitializeComponent();
            this.Dbconn = Dbconn;
            this.dt_index = dt_index;
            // With lang 1 the name box starts with an Alpha input mode instead of following the
            // system IME.
            if (lang == 1) Textbox_p_num.ImeMode = ImeMode.Alpha;
        }
        /// <summary>
        /// Copies row dt_index of the owner's `dt` into pnum, pname and the controls, so that
        /// saving without changes writes the same values back. It is called only from the first
        /// activation, and only when dt_index is not -1.
        /// </summary>
        public void update_fill()
        {
            try
            {
                DataRow dr;
                if(type == 2)
                {
                    INPUTBOM frm = this.Owner as INPUTBOM;
                    dr = frm.dt.Rows[dt_index];
                }
                else
                {
                    INPUTPRODUCT_BOM frm = this.Owner as INPUTPRODUCT_BOM;
                    dr = frm.dt.Rows[dt_index];
                }
                
                pname = dr["pname"].ToString();
                pnum = dr["pnum"].ToString();
                Textbox_pstandard.Text = dr["pstandard"].ToString();
                Label_punit.Text = dr["punit"].ToString();
                
                Textbox_unit.Text = dr["unit"].ToString();

                // The name box shows pname, while pnum is kept only in the field; save_product
                // later reads pnum from the field.
                Textbox_p_num.Text = pname;
            }
            catch (Exception e14)
            {
                exception(e14.ToString());
            }
        }
        //품번 찾아보기
        private void Show_result(string choice)
        {
            try
            {
                string kind = "PR";
                string tx = "";
                if (choice != "button")
                    tx = Textbox_p_num.Text;

               
                // Type 2 turns the search kind from "PR" into "PR조립"; this is the only difference
                // between the two modes here.
                if (type == 2)
                {
                    kind += "조립";
                }
                using (MULTISEARCH f = new MULTISEARCH(kind, tx, Dbconn))
                {

                    // The quick-search list is hidden before the modal dialog opens so it does not
                    // stay over the form.
                    if (Listbox_product.Visible == true)
                        Listbox_product.Visible = false;
                    f.ShowDialog(this);
                    // An empty select_num leaves the previous pnum and pname in place, so
                    // cancelling the search keeps the earlier choice.
                    if (f.select_num != "")
                    {
                        pname = f.selectname;
                        pnum = f.select_num;
                    }
                }
                // Processes pending window messages so the form repaints after the modal dialog
                // closes, before the database lookup starts.
                Application.DoEvents();

                try
                {
                    // This runs whenever pnum is set, even if the search was cancelled. It then
                    // reloads the name, spec and unit from the database's first matching row; if
                    // no row comes back, those controls keep their current text.
                    if (pnum != "")
                    {
                        DataTable dts = Dbconn.Db_load_productinfo(pnum);
                        if (dts.Rows.Count != 0)
                        {

                            Textbox_p_num.Text = dts.Rows[0]["제품명"].ToString();
                            Textbox_pstandard.Text = dts.Rows[0]["규격"].ToString();
                            Label_punit.Text = dts.Rows[0]["단위"].ToString();
                            Application.DoEvents();
                        }
                    }

                    Textbox_unit.Focus();
                }
                catch (Exception e11)
                {
                    exception(e11.ToString());
                }
            }
            catch (Exception e15)
            {
               exception(e15.ToString());
            }
        }

        //저장
        private Boolean save_product()
        {
            try
            {
                       
                // Used only as a check, and the result is thrown away. The row receives the raw
                // text, so "2.5" is stored as the string "2.5", and an empty box fails the check.
                Convert.ToDouble(Textbox_unit.Text);
            }
            catch
            {
                MessageBox.Show(Dbconn.Language_Message_Get("ADDPRODUCT", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Textbox_unit.Focus();
                return false;
            }
            

            try
            {
                if (pnum == "")
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ADDPRODUCT", "Message", "5"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                // When adding, a fresh row is built and appended. When editing, row dt_index is
                // changed in place and not re-added, so its position in the owner's table stays
                // the same.
                if (dt_index == -1)
                {
                    if (type == 2)
                    {
                        try
                        {
                            INPUTBOM frm = this.Owner as INPUTBOM;
                            DataRow r = frm.dt.NewRow();
                            r["pnum"] = pnum;
                            r["pname"] = pname;
                            r["pstandard"] = Textbox_pstandard.Text;
                            r["punit"] = Label_punit.Text;
                            
                            r["unit"] = Textbox_unit.Text;
                            frm.dt.Rows.Add(r);
                            // After changing `dt`, the owner's form_exit flag is cleared and its
                            // fill_item is called. The same pair of calls follows every one of the
                            // four write paths.
                            frm.form_exit = false;
                            frm.fill_item();
                        }
                        catch (Exception e12)
                        {
                            exception(e12.ToString());
                        }
                    }
                    else
                    {
                        try
                        {
                            INPUTPRODUCT_BOM frm = this.Owner as INPUTPRODUCT_BOM;
                            DataRow r = frm.dt.NewRow();
                            r["pnum"] = pnum;
                            r["pname"] = pname;
                            r["pstandard"] = Textbox_pstandard.Text;
                            r["punit"] = Label_punit.Text;
                            
                            r["unit"] = Textbox_unit.Text;
                            frm.dt.Rows.Add(r);
                            frm.form_exit = false;
                            frm.fill_item();
                        }
                        catch (Exception e15)
                        {
                            exception(e15.ToString());
                        }
                    }
                }
                else
                {
                    if (type == 2)
                    {
                        try
                        {
                            INPUTBOM frm = this.Owner as INPUTBOM;
                            DataRow r = frm.dt.Rows[dt_index];
                            r["pnum"] = pnum;
                            r["pname"] = pname;
                            r["pstandard"] = Textbox_pstandard.Text;
                            r["punit"] = Label_punit.Text;
                            
                            r["unit"] = Textbox_unit.Text;
                            frm.form_exit = false;
                            frm.fill_item();
                        }
                        catch (Exception e16)
                        {
                            exception(e16.ToString());
                        }
                    }
                    else
                    {
                        try
                        {
                            INPUTPRODUCT_BOM frm = this.Owner as INPUTPRODUCT_BOM;
                            DataRow r = frm.dt.Rows[dt_index];
                            r["pnum"] = pnum;
                            r["pname"] = pname;
                            r["pstandard"] = Textbox_pstandard.Text;
                            r["punit"] = Label_punit.Text;
                            
                            r["unit"] = Textbox_unit.Text;
                            frm.form_exit = false;
                            frm.fill_item();
                        }
                        catch (Exception e17)
                        {
                            exception(e17.ToString());
                        }
                    }
                }
            }
            catch (Exception e10)
            {
                exception(e10.ToString());
            }

            return true;
        }


        /// <summary>
        /// Prepares the dialog for the next entry after a save-and-add. Setting dt_index to -1
        /// means later saves append new rows, even when the dialog was opened to edit an existing
        /// one.
        /// </summary>
        private void all_clear()
        {
            pnum = "";
            pname = "";
            Textbox_unit.Text = "1";
            Textbox_pstandard.Text = "";
            Textbox_p_num.Text = "";
            // Swallows the Return key-up that is expected to reach the name box once focus moves
            // there below.
            block_up = true;
            this.dt_index = -1;

            Textbox_p_num.Focus();
        }

        /// <summary>
        /// Drives the quick search as the user types; navigation and command keys are handled
        /// before any search is run.
        /// </summary>
        private void Textbox_p_num_KeyUp(object sender, KeyEventArgs e)
        {

            // ProcessKey is reported while the IME is composing a character, so no search is run
            // on those key-ups.
            if (e.KeyCode == Keys.ProcessKey)
                return;
            // Up moves into the list only when the list is shown, while Down always focuses it.
            // Both highlight the first item when there is one.
            if (e.KeyCode == Keys.Up)
            {
                if (Listbox_product.Visible == true)
                {
                    Listbox_product.Focus();
                    if (Listbox_product.Items.Count != 0)
                        Listbox_product.SelectedItem = Listbox_product.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                Listbox_product.Focus();
                if (Listbox_product.Items.Count != 0)
                    Listbox_product.SelectedItem = Listbox_product.Items[0];


            }
            else if (e.KeyCode == Keys.F12)
            {
                Show_result("buttons");
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (block_up == false)
                {
                    Textbox_unit.Focus();
                }
                else
                    block_up = false;

            }
            else
            {

                try
                {

                    Listbox_product.Items.Clear();

                    if (Textbox_p_num.Text.Trim() != "")
                    {

                        // Each ordinary key-up queries the database again with the full text and
                        // replaces dtss and the list items together, which keeps list indexes
                        // matching dtss rows.
                        if(type == 2)
                            dtss = Dbconn.quick_search_bom(Textbox_p_num.Text);
                        else
                            dtss = Dbconn.quick_search_product(Textbox_p_num.Text);
                        if (dtss.Rows.Count != 0)
                        {
                            for (int i = 0; i < dtss.Rows.Count; i++)
                            {
                                Listbox_product.Items.Add(dtss.Rows[i][2]);
                            }
                        }

                        // The list is shown even when the search returns no rows, in which case it
                        // appears empty.
                        Listbox_product.Visible = true;

                    }
                    else
                    {
                        // Blank or whitespace-only text hides the list instead of searching.
                        if (Listbox_product.Visible == true)
                            Listbox_product.Visible = false;
                    }
                }
                catch (Exception e16)
                {
                    exception(e16.ToString());
                }
            }
        }

        /// <summary>
        /// Hides the list when focus leaves the name box, unless focus went into the list itself.
        /// </summary>
        private void Textbox_p_num_Leave(object sender, EventArgs e)
        {
            if (Listbox_product.Focused != true)
            {
                if (Listbox_product.Visible == true)
                    Listbox_product.Visible = false;
            }
        }

        //리스트 상자 마우스 업시 할일
        private void Listbox_product_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (Listbox_product.SelectedIndex != -1)
                {
                    pnum = dtss.Rows[Listbox_product.SelectedIndex][0].ToString();
                    pname = dtss.Rows[Listbox_product.SelectedIndex][2].ToString();
                    Textbox_pstandard.Text = dtss.Rows[Listbox_product.SelectedIndex][3].ToString();
                    Label_punit.Text = dtss.Rows[Listbox_product.SelectedIndex][5].ToString();

                    if (Listbox_product.Visible == true)
                        Listbox_product.Visible = false;

                    Textbox_unit.Focus();
                }
                else
                {
                    Listbox_product.Visible = false;
                }
            }
            catch(Exception e17)
            {
                exception(e17.ToString());
            }
        }

        //리스트
        private void Listbox_product_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Listbox_product.SelectedIndex != -1)
                {
                    Textbox_p_num.Text = Listbox_product.SelectedItem.ToString();
                    Textbox_p_num.SelectAll();
                }
            }
            catch(Exception e18)
            {
                exception(e18.ToString());
            }
        }

        //리스트 박스 키 업 할일
        private void Listbox_product_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Listbox_product.SelectedIndex != -1)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        pnum = dtss.Rows[Listbox_product.SelectedIndex][0].ToString();
                        pname = dtss.Rows[Listbox_product.SelectedIndex][2].ToString();
                        Textbox_pstandard.Text = dtss.Rows[Listbox_product.SelectedIndex][3].ToString();
                        Label_punit.Text = dtss.Rows[Listbox_product.SelectedIndex][5].ToString();
                        Textbox_p_num.Text = Listbox_product.SelectedItem.ToString();
                        Listbox_product.Visible = false;
                        Textbox_unit.Focus();
                    }
                    else if (e.KeyCode == Keys.Up && Listbox_product.SelectedItem == Listbox_product.Items[0])
                    {
                        Textbox_p_num.Focus();
                        Textbox_p_num.SelectAll();
                    }

                }
                else
                {
                    Textbox_p_num.Focus();
                }
            }
            catch(Exception e20)
            {
                exception(e20.ToString());
            }
        }

        /// <summary>
        /// Hides the list when it loses focus, except when focus is going back to the name box.
        /// </summary>
        private void Listbox_product_Leave(object sender, EventArgs e)
        {
            if ( Textbox_p_num.Focused != true)
                Listbox_product.Visible = false;
        }

        //최초 활성시 선택 한것에 대한 정보를 테이블에서 가져옴
        private void ADDPRODUCT_BOM_Activated(object sender, EventArgs e)
        {
            // The prefill runs only in edit mode, and Refresh first paints the dialog so it is
            // drawn before the row values are loaded.
            if (first == true && dt_index != -1)
            {
                first = false;
                this.Refresh();
                update_fill();
                // Hides the list again in case anything made it visible before the prefill ran.
                Listbox_product.Visible = false;
            }
        }
       
        private void Textbox_unit_KeyUp(object sender, KeyEventArgs e)
        {
            // Return in the quantity box moves focus to save-and-add. From there, Return saves and
            // clears the form, ready for the next product.
            if (e.KeyCode == Keys.Return)
            {
                Button_addgo.Focus();
            }
        }
      
        //키업
        private void ADDPRODUCT_BOM_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the dialog with the Cancel result set in the constructor.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }

                // Ctrl+S saves and closes, Ctrl+F opens the search dialog, and Ctrl+N saves and
                // clears for the next entry, each by calling the matching button handler.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.S)
                    { Button_addproduct_Click(sender, e); }
                    else if (e.KeyCode == Keys.F)
                    { Button_search_Click(sender, e); }
                    else if (e.KeyCode == Keys.N)
                    { Button_addgo_Click(sender, e); }
                }


            }
            catch(Exception e21)
            {
                exception(e21.ToString());
            }
        }

        //저장후 추가 키업
        private void Button_addgo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Textbox_p_num.Focus();
        }


        //취 소
        private void Button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        ///품번 찾아보기
        private void Button_search_Click(object sender, EventArgs e)
        {
            Show_result("button");
        }

        //추가
        private void Button_addproduct_Click(object sender, EventArgs e)
        {
            // The OK result is set only after a successful save, so a failed check keeps the
            // dialog open with its input.
            if (save_product() == true)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }

        }
        //저장후추가
        private void Button_addgo_Click(object sender, EventArgs e)
        {
            // Unlike the plain save button, this keeps the dialog open and resets it through
            // all_clear.
            if (save_product() == true)
            {
                all_clear();
            }
        }
        /// <summary>
        /// Reads err.log from the startup folder as an XML DataSet, creating the "log" table and
        /// "list" column if needed. It adds one entry with the current time, a newline and the
        /// message, then writes the whole file back. Any failure while logging is silently ignored.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log"))
                    ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list"))
                    ds.Tables["log"].Columns.Add("list");

                DataRow Rows = ds.Tables["log"].NewRow();
                Rows["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(Rows);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }

        }

        private void Textbox_unit_Enter(object sender, EventArgs e)
        {
            // Selects the whole quantity text on entry, so typing replaces the default "1" instead
            // of adding to it.
            Textbox_unit.SelectAll();
        }

        #region Language ...
        /// <summary>
        /// Walks the control tree depth-first. For each Button, Label, GroupBox, SimpleButton,
        /// LabelControl, XtraTabPage or GroupControl, it looks up a caption keyed by module "1",
        /// page "1", the form caption, the form name and the control's name. A result of "None"
        /// keeps the designer text. The method recurses into every child, whatever its type.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string FormCaption = this.Text;
            string FormName = this.Name.ToString();
            string ModuleNo = "1";
            string PageNo = "1";
            string result = String.Empty;

            try
            {
                foreach (Control ctll in ctl.Controls)
                {
                    Button ctrlNew = ctll as Button;
                    GroupBox ctGp = ctll as GroupBox;
                    Label ctLb = ctll as Label;
                    DevExpress.XtraEditors.SimpleButton btnCt = ctll as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl lbCt = ctll as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage tabCt = ctll as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl grCt = ctll as DevExpress.XtraEditors.GroupControl;
                    result = "None";
                    if (ctrlNew != null)
                    {
                        result = clsCommon.Language_Get(ModuleNo, PageNo, FormCaption, FormName, ctll.Name.ToString());
                        if (result != "None")
                            ((System.Windows.Forms.Button)(object)ctll).Text = result;
                    }
                    else if (ctLb != null)
                    {
                        result = clsCommon.Language_Get(ModuleNo, PageNo, FormCaption, FormName, ctll.Name.ToString());
                        if (result != "None")
                            ((System.Windows.Forms.Label)(object)ctll).Text = result;
                    }
                    else if (ctGp != null)
                    {
                        result = clsCommon.Language_Get(ModuleNo, PageNo, FormCaption, FormName, ctll.Name.ToString());
                        if (result != "None")
                            ((System.Windows.Forms.GroupBox)(object)ctll).Text = result;
                    }
                    else if (btnCt != null)
                    {
                        result = clsCommon.Language_Get(ModuleNo, PageNo, FormCaption, FormName, ctll.Name.ToString());
                        if (result != "None")
                            ((SimpleButton)(object)ctll).Text = result;
                    }
                    else if (lbCt != null)
                    {
                        result = clsCommon.Language_Get(ModuleNo, PageNo, FormCaption, FormName, ctll.Name.ToString());
                        if (result != "None")
                            ((LabelControl)(object)ctll).Text = result;
                    }
                    else if (tabCt != null)
                    {
                        result = clsCommon.Language_Get(ModuleNo, PageNo, FormCaption, FormName, ctll.Name.ToString());
                        if (result != "None")
                            ((DevExpress.XtraTab.XtraTabPage)(object)ctll).Text = result;
                    }
                    else if (grCt != null)
                    {
                        result = clsCommon.Language_Get(ModuleNo, PageNo, FormCaption, FormName, ctll.Name.ToString());
                        if (result != "None")
                            ((DevExpress.XtraEditors.GroupControl)(object)ctll).Text = result;
                    }

                    // The recursion reaches controls nested in containers, such as the labels and
                    // buttons inside groupBox1.
                    Convert_Language(ctll);

                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void ADDPRODUCT_BOM_Load(object sender, EventArgs e)
        {
            // The caption is captured before Convert_Language runs, so every lookup uses the
            // designer title as part of its key.
            string FormCaption = this.Text;
            string FormName = this.Name.ToString();
            string ModuleNo = "1"; string PageNo = "1";

            Convert_Language(this);

            // The form's own title is looked up last, with the form's name used as the control
            // key.
            this.Text = clsCommon.Language_Get(ModuleNo, PageNo, FormCaption, FormName, this.Name);
        }
        
        #endregion
    }

    
}
