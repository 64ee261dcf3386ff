/*
 * Handles the order form's user field, its print and move links, a wait panel, grid cell text,
 * caption translation and a local error log. Typing in Textbox_user fills Listbox_user from
 * Dbconn.quick_search_user and keeps the matching numbers in quick_num. Listbox_user_KeyUp then
 * uses that array to set user_num and username. F12 opens a MULTISEARCH dialog as a second way to
 * pick a user. On load, Convert_Language walks the control tree and replaces captions with lookups
 * keyed by the form and control names.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Printing;

namespace selvalin
{
    public partial class INPUTORDER : XtraFormExtendtion 
    {
        /// <summary>
        /// Keys Up, Down, F12 and Return each have their own branch; every other key reruns the
        /// quick search against the current text.
        /// </summary>
        private void Textbox_user_KeyUp(object sender, KeyEventArgs e)
        {
            // ProcessKey is the key code Windows reports while an IME is composing, so skipping it
            // avoids a search on half-composed text.
            if (e.KeyCode == Keys.ProcessKey)
                return;

            // Up moves into the list only when it is already shown, while Down below focuses it
            // whether shown or not; both select the first item if there is one.
            if (e.KeyCode == Keys.Up)
            {
                if (this.Listbox_user.Visible)
                {
                    this.Listbox_user.Focus();
                    if (this.Listbox_user.Items.Count != 0)
                        this.Listbox_user.SelectedItem = this.Listbox_user.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                this.Listbox_user.Focus();
                if (this.Listbox_user.Items.Count != 0)
                    this.Listbox_user.SelectedItem = this.Listbox_user.Items[0];
            }
            else if (e.KeyCode == Keys.F12)
            {
                try
                {
                    MULTISEARCH
                        aa;
                    // A sender whose runtime type is named Button opens the dialog with an empty
                    // search string; any other sender passes the typed text as the starting
                    // filter.
                    if (sender.GetType().Name == "Button")
                        aa = new MULTISEARCH("UR", "", this.Dbconn);
                    else
                        aa = new MULTISEARCH("UR", this.Textbox_user.Text, this.Dbconn);

                    if (this.Listbox_user.Visible) this.Listbox_user.Visible = false;
                    aa.ShowDialog(this);
                    // An empty select_num means the dialog closed without a choice, so the current
                    // user stays as it was.
                    if (aa.select_num != "")
                    {
                        this.username = aa.selectname;
                        this.user_num = aa.select_num;
                        this.Textbox_user.Text = this.username;
                        this.Combobox_bamount.Focus();
                        // Clearing form_exit marks the form as changed, which makes
                        // Linklabel_move_Click ask about saving before it leaves.
                        form_exit = false;
                    }
                    aa.Dispose();
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return applies a list choice only when the first item is the selected one, by
                // handing the same key event to Listbox_user_KeyUp; in every case focus then moves
                // on to Combobox_bamount.
                if (Listbox_user.Visible && Listbox_user.SelectedItems.Count != 0 && Listbox_user.SelectedIndices[0] == 0)
                    Listbox_user_KeyUp(sender, e);
                Combobox_bamount.Focus();
            }
            else
            {
                try
                {
                    // The list is rebuilt from scratch on each key, so it always reflects the text
                    // as it is after this keystroke.
                    Listbox_user.Items.Clear();
                    if (Textbox_user.Text.Trim() != "")
                    {
                        DataTable
                            quick_data = Dbconn.quick_search_user(Textbox_user.Text);
                        if (quick_data.Rows.Count != 0)
                        {
                            // quick_num runs parallel to the list items: entry ii holds column 0
                            // of row ii, and item ii shows column 1. For rows (17,"A") and
                            // (42,"B"), the items are A and B and quick_num is [17,42], so
                            // choosing B later sets user_num to "42".
                            quick_num = new int[quick_data.Rows.Count];
                            for (int ii = 0; ii < quick_data.Rows.Count; ii++)
                            {
                                quick_num[ii] = Convert.ToInt32(quick_data.Rows[ii][0].ToString());
                                Listbox_user.Items.Add(quick_data.Rows[ii][1]);
                            }
                        }
                        // The list is shown even when the query returned no rows; in that case it
                        // is visible but empty.
                        Listbox_user.Visible = true;
                    }
                    else
                    {
                        // Blank or whitespace-only text hides the list instead of querying.
                        if (Listbox_user.Visible) Listbox_user.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
        
        }
        /// <summary>
        /// Return on a selected item copies it into the textbox and user fields; Up on the first
        /// item hands focus back to the textbox.
        /// </summary>
        private void Listbox_user_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_user.SelectedItem != null)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // SelectedIndex is used directly as the index into quick_num, which depends on
                    // both having been filled in the same order.
                    user_num = quick_num[Listbox_user.SelectedIndex].ToString();
                    Textbox_user.Text = username = Listbox_user.SelectedItem.ToString();
                    Listbox_user.Visible = false;
                    Combobox_bamount.Focus();
                }
                else if (e.KeyCode == Keys.Up && Listbox_user.SelectedItem == Listbox_user.Items[0])
                {
                    Textbox_user.Focus();
                    // Selecting all the text lets the next keystroke replace the whole entry.
                    Textbox_user.SelectAll();
                }
            }
            else
            {
                // With nothing selected, any key simply closes the list.
                Listbox_user.Visible = false;
            }
        }
        private void Listbox_user_Leave(object sender, EventArgs e)
        {
            // Leaving the list for the textbox keeps it open, so the user can switch between the
            // two without it vanishing.
            if (!Textbox_user.Focused)
                Listbox_user.Visible = false;
        }
        private void Linklabel_print_Click(object sender, EventArgs e)
        {
            // This link and Linklabel_print2_Click differ only in the value given to both the
            // print field and print_setting: false here, true there.
            print = false;
            print_setting(false);
        }
        private void Linklabel_move_Click(object sender, EventArgs e)
        {
            try
            {
                // The save prompt is shown when form_exit is false or keyindex is -1; otherwise
                // the form closes straight away.
                if (form_exit == false || keyindex == -1)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTORDER", "Message", "2") + "\n"
                        + Dbconn.Language_Message_Get("COMMON", "Message", "4"),
                        Dbconn.Language_Message_Get("COMMON", "Message", "1"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // Button_save_Click reports success through this form's DialogResult being
                        // OK. Any other result leaves the form open, as does answering No.
                        Button_save_Click(sender, e);
                        if (this.DialogResult == DialogResult.OK)
                        {
                            form_exit = true;
                            Main.update_trade(Dbconn.keyindex, atype, false);
                            // DialogResult is overwritten with No after a successful save, so the
                            // caller always sees No from this path.
                            this.DialogResult = DialogResult.No;
                            this.Close();
                        }
                    }
                }
                else
                {
                    form_exit = true;
                    Main.update_trade(Dbconn.keyindex, atype, false);
                    this.DialogResult = DialogResult.No;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        private void Linklabel_print2_Click(object sender, EventArgs e)
        {
            print = true;
            print_setting(true);
        }

        private void show_wait()
        {
            // Centres a panel taken as 280 wide: a form width of 800 gives x = (800-280)/2 = 260.
            // Widths under 280 would give a negative x, so it is pinned at 10.
            if (Size.Width < 280)
                Panel_wait.Location = new Point(10, Panel_wait.Location.Y);
            else
                Panel_wait.Location = new Point((Size.Width - 280) / 2, Panel_wait.Location.Y);
            Panel_wait.Show();
            // Refresh paints the panel at once instead of waiting for the next message-loop paint.
            Panel_wait.Refresh();
            Main.running = true;
        }
        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            // Draws two fixed lines, each passed through clsCommon.Language_Hangul_Get, at offsets
            // (80,10) and (50,28) in the form font.
            Brush aa = new SolidBrush(Color.Black);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("처리중입니다."), this.Font, aa, 80, 10);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("잠시만 기다려 주십시요..."), this.Font, aa, 50, 28);
        }
        private void gviewMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // unit and stock_price are formatted by com with a kind tag, while supply_price
                // and tax_price go through com_clong; other columns keep their default text.
                switch (e.Column.FieldName)
                {
                    case "unit":
                        e.DisplayText = this.com(e.Value.ToString(), true, "unit");
                        break;
                    case "stock_price":
                        e.DisplayText = this.com(e.Value.ToString(), true, "price");
                        break;
                    case "supply_price":
                        e.DisplayText = this.com_clong(e.Value.ToString(), true);
                        break;
                    case "tax_price":
                        e.DisplayText = this.com_clong(e.Value.ToString(), true);
                        break;
                }
            }
            catch { }
        }
        /// <summary>
        /// Recurses through the control tree. For each control type it handles, it asks
        /// clsCommon.Language_Get for a caption keyed by the form's Text, the form's Name and the
        /// control's Name. A result of "None" means no translation, so the design-time text is
        /// kept.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string
                formname = this.Text,
                table_name = this.Name.ToString(),
                field_name = "1",
                field_desc = "1",
                field_value = string.Empty;

            try
            {
                foreach (Control ctl1 in ctl.Controls)
                {
                    Button
                        Button_to =            ctl1 as Button;
                    GroupBox
                        GroupBox_to =          ctl1 as GroupBox;
                    Label
                        Label_to =             ctl1 as Label;
                    LinkLabel
                        LinkLabel_to =         ctl1 as LinkLabel;
                    SimpleButton
                        SimpleButton_to =      ctl1 as SimpleButton;
                    LabelControl
                        LabelControl_to =      ctl1 as LabelControl;
                    XtraTabPage
                        XtraTabPage_to =       ctl1 as XtraTabPage;
                    GroupControl
                        GroupControl_to =      ctl1 as GroupControl;
                    GridControl
                        GridControl_to =       ctl1 as GridControl;

                    // Reset for each control, so a translation found for one control can never
                    // carry over to the next.
                    field_value = "None";
                    if (Button_to != null)
                    {
                        field_value = clsCommon.Language_Get(field_name, field_desc, formname, table_name, ctl1.Name.ToString());
                        if (field_value != "None") ((Button)ctl1).Text = field_value;
                    }
                    else if (Label_to != null)
                    {
                        field_value = clsCommon.Language_Get(field_name, field_desc, formname, table_name, ctl1.Name.ToString());
                        if (field_value != "None") ((Label)ctl1).Text = field_value;
                    }
                    else if (LinkLabel_to != null)
                    {
                        field_value = clsCommon.Language_Get(field_name, field_desc, formname, table_name, ctl1.Name.ToString());
                        if (field_value != "None") ((LinkLabel)ctl1).Text = field_value;
                    }
                    else if (GroupBox_to != null)
                    {
                        field_value = clsCommon.Language_Get(field_name, field_desc, formname, table_name, ctl1.Name.ToString());
                        if (field_value != "None") ((GroupBox)ctl1).Text = field_value;
                    }
                    else if (SimpleButton_to != null)
                    {
                        field_value = clsCommon.Language_Get(field_name, field_desc, formname, table_name, ctl1.Name.ToString());
                        if (field_value != "None") ((SimpleButton)ctl1).Text = field_value;
                    }
                    else if (LabelControl_to != null)
                    {
                        field_value = clsCommon.Language_Get(field_name, field_desc, formname, table_name, ctl1.Name.ToString());
                        if (field_value != "None") ((LabelControl)ctl1).Text = field_value;
                    }
                    else if (XtraTabPage_to != null)
                    {
                        field_value = clsCommon.Language_Get(field_name, field_desc, formname, table_name, ctl1.Name.ToString());
                        if (field_value != "None") ((XtraTabPage)ctl1).Text = field_value;
                    }
                    else if (GroupControl_to != null)
                    {
                        field_value = clsCommon.Language_Get(field_name, field_desc, formname, table_name, ctl1.Name.ToString());
                        if (field_value != "None") ((GroupControl)ctl1).Text = field_value;
                    }
                    else if (GridControl_to != null)
                    {
                        // Only the view named gviewMain is translated, keyed by each column's Name
                        // rather than its caption.
                        foreach (DevExpress.XtraGrid.Views.Grid.GridView view in GridControl_to.Views)
                        {
                            if (view.Name == "gviewMain")
                            {
                                foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
                                {
                                    field_value = clsCommon.Language_Get(field_name, field_desc, formname, table_name, column.Name.ToString());
                                    if (field_value != "None") column.Caption = field_value;
                                }
                            }
                        }
                    }
                    // Every child is visited, whether or not it matched a type above, so controls
                    // nested in panels, tab pages or group boxes are reached too. Each recursive
                    // call has its own catch, so a failure inside one child's subtree is logged
                    // there and the loop over its siblings goes on.
                    Convert_Language(ctl1);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        #region " 폼 로드"
        private void INPUTORDER_Load(object sender, EventArgs e)
        {
            // close_on_load closes the form before anything else runs, and is cleared so the flag
            // is used only once.
            if (close_on_load)
            {
                close_on_load = false;
                this.Close();
                return;
            }
            Textbox_title.Focus();
            string
                formname = this.Text,
                table_name = this.Name.ToString(),
                field_name = "1",
                field_desc = "1";

            // The form title is translated last, because Convert_Language reads this.Text as part
            // of its key and must see the untranslated title.
            Convert_Language(this);

            this.Text = clsCommon.Language_Get(field_name, field_desc, formname, table_name, this.Name);
        }

        #endregion
        private void exception(string ee)
        {
            try
            {
                DataSet
                    data;
                data = new DataSet();

                // The whole log is loaded, one row is appended, and the full file is written back.
                // A missing file or missing log table and list column are created on first use.
                if (new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log").Exists)
                    data.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
                if (!data.Tables.Contains("log"))
                    data.Tables.Add("log");
                if (!data.Tables["log"].Columns.Contains("list"))
                    data.Tables["log"].Columns.Add("list");
                DataRow
                    DRow = data.Tables["log"].NewRow();
                // Each entry is the local timestamp, a newline, then the message text.
                DRow["list"] = DateTime.Now.ToString() + "\n" + ee;
                data.Tables["log"].Rows.Add(DRow);

                data.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }
    }
}
