/*
 * Runs a product cost recalculation from a dialog. The user can narrow it to a start and end
 * product, then the go button asks Dbconn for the product rows and recalculates them one by one on
 * the UI thread. A product can be picked through the MULTISEARCH dialog (the "..." buttons or F12)
 * or by typing into a box, which runs quick_search_product on each key-up and fills a drop-down
 * list. The picked numbers live in start_p_num and end_p_num. Most handlers catch their errors and
 * pass them to exception(), which appends them to an XML log and shows nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace selvalin
{
    public partial class RECALCU : XtraFormExtendtion
    {
        public string serial;
        /// <summary>
        /// type, id and group form the permission key passed to Dbconn.can_open; group is fixed in
        /// the constructor, and the other two come from the caller.
        /// </summary>
        string type;
        string id;
        string group;
        MAIN Main;
        DBCONN Dbconn;
        /// <summary>
        /// Product numbers of the two range ends. An empty string means no product is picked, and
        /// any typing in a box resets that box's number to empty until a list or search pick sets
        /// it again.
        /// </summary>
        string start_p_num;
        string end_p_num;
        /// <summary>
        /// Numbers from the latest quick search in either box. They are filled in the same loop as
        /// that list's items, so SelectedIndex on the list indexes straight into this array.
        /// </summary>
        private string[] p_numbers;
        public RECALCU(string type,MAIN mainform,string id,DBCONN Dbconn)
        {
            // Must run first, because the lines below use Listbox.Columns and the product list
            // boxes that it creates.
            InitializeComponent();
            
           
            try
            {
                this.Dbconn = Dbconn;
                Listbox.Columns[0].Text = clsCommon.Language_Hangul_Get("재계산 항목");

                // Recolours the whole control tree once, before the form is shown.
                style(this);
                Main = mainform;
                group = "매입/매출";
                this.type = type;
                this.id = id;
                // Loads the icon from an embedded manifest resource, looked up relative to this
                // type's namespace.
                this.Icon = new System.Drawing.Icon(this.GetType(), "icons.003.ico");
                start_p_num = ""; end_p_num = "";
                // The drop-downs stay hidden until a key-up in a text box finds text to search.
                Listbox_product1.Visible = false;
                Listbox_product2.Visible = false;
                // Hooks up the drop-down events in code; the text boxes' own events are wired in
                // InitializeComponent.
                listbox_event_run();
            }
            catch (Exception e)
            {
                // A failure here skips the remaining setup steps, but the form is still
                // constructed.
                exception(e.ToString());
            }
        }
        /// <summary>
        /// The return value is inverted relative to Dbconn.can_open. A true result from Dbconn
        /// shows the authority message and returns false. If the check throws, the exception is
        /// logged and the method returns false.
        /// </summary>
        public bool can_open()
        {
            try
            {
                // Dbconn decides from the user id, the fixed group and the form type given by the
                // caller.
                if (Dbconn.can_open(id, group, type))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception je)
            {
                exception(je.ToString());
                return false;
            }
            return true;
        }
        private void style(Control parent)
        {
            try
            {

                // Each child is styled and then recursed into, so controls nested inside the group
                // boxes are reached too.
                foreach (Control child in parent.Controls)
                {
                    // Only WinForms Button and Label get FlatStyle.System; other control types
                    // keep their own drawing.
                    Button btn = child as Button;
                    GroupBox gb = child as GroupBox;
                    Label lbl = child as Label;
                    if (btn != null)
                        btn.FlatStyle = FlatStyle.System;
                    else if (lbl != null)
                        lbl.FlatStyle = FlatStyle.System;
                    // Group boxes are skipped so they keep the blue caption colour set in
                    // InitializeComponent; every other child, including their contents, turns
                    // black.
                    if (gb == null)
                        child.ForeColor = Color.Black;
                    style(child);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

        }
        private void Button_search1_Click(object sender, EventArgs e)
        {
            try
            {
                // The search opens with empty text and code "PR"; on OK, its selectname and
                // select_num give the display name and the number.
                MULTISEARCH ssearch = new MULTISEARCH("PR", "",Dbconn);
                if (ssearch.ShowDialog(this) == DialogResult.OK)
                {
                    Textbox_start.Text = ssearch.selectname;
                    start_p_num = ssearch.select_num;
                    // While no end is picked, the start pick fills the end as well, so one pick
                    // gives the same number at both ends; a later start pick leaves an existing
                    // end alone.
                    if (end_p_num == "")
                    {
                        Textbox_end.Text = ssearch.selectname;
                        end_p_num = ssearch.select_num;
                    }
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here.
                ssearch.Dispose();
            }
            catch (Exception es)
            {
                exception(es.ToString());
            }
        }

        private void Button_search2_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the end is set here; the start is never filled from this side.
                MULTISEARCH ssearch = new MULTISEARCH("PR", "", Dbconn);
                if (ssearch.ShowDialog(this) == DialogResult.OK)
                {
                    Textbox_end.Text = ssearch.selectname;
                    end_p_num = ssearch.select_num;
                }
                ssearch.Dispose();
            }
            catch (Exception es)
            {
                exception(es.ToString());
            }
        }

        private void Button_go_Click(object sender, EventArgs e)
        {
            try
            {
                string LRpMsg1 = clsCommon.Language_Hangul_Get("재계산중...");
                string LRpMsg2 = clsCommon.Language_Hangul_Get("상품 원가 재계산을 시작합니다.....");
                string LRpMsg3 = clsCommon.Language_Hangul_Get("원가재계산 준비중");
                string LRpMsg4 = clsCommon.Language_Hangul_Get("제품 계산이 완료되었습니다.");
                string LRpMsg5 = clsCommon.Language_Hangul_Get("진행중");
                string LRpMsg6 = clsCommon.Language_Hangul_Get("원가 재계산이 완료 되었습니다.");
                string LRpMsg7 = clsCommon.Language_Hangul_Get("재계산완료");
                
                // Tag acts as the run state: "Start" from the designer, "Ing" while running, and
                // "End" after a finished run, when the next click closes the form. The check
                // compares references, and it matches because the "End" assigned below is the same
                // interned literal.
                if (Button_go.Tag == (object)"End") { this.Close(); }
                else
                {
                    // timer1 ticks every 3000 ms during the run, and each tick pumps pending
                    // messages.
                    timer1.Start();
                    Button_go.Text = LRpMsg1;
                    Button_go.Tag = "Ing";
                    // The inputs are locked so the range and the button cannot change while rows
                    // are processed.
                    Button_go.Enabled = false;
                    Button_search1.Enabled = false;
                    Button_search2.Enabled = false;
                    Textbox_start.Enabled = false;
                    Textbox_end.Enabled = false;

                    Listbox.Items.Add(LRpMsg2);
                    Label_ing.Text = LRpMsg3;

                    
                    // An empty start_p_num and end_p_num is passed through as-is; the on-screen note
                    // says choosing no product recalculates every product, and both fields start
                    // as "" in the constructor.
                    DataTable result = Dbconn.recalcu_list(start_p_num, end_p_num);
                    // For each product row, db_clean_93 runs before the cost steps, Db_recalcu_bom
                    // runs only when the row's box column reads "1", and Db_recalcu gets the
                    // number and pstock_price. An empty result skips the loop, and the completion
                    // line is still added.
                    for(int i=0; i<result.Rows.Count; i++)
                    {
                        Dbconn.db_clean_93(result.Rows[i]["num"].ToString());
                        if (result.Rows[i]["box"].ToString() == "1") Dbconn.Db_recalcu_bom(result.Rows[i]["num"].ToString());
                        Dbconn.Db_recalcu(result.Rows[i]["num"].ToString(), result.Rows[i]["pstock_price"].ToString());
                        Listbox.Items.Add("'" + result.Rows[i]["pname"].ToString() + "' " + LRpMsg4);
                        // Focusing and scrolling to the newest line keeps the latest finished
                        // product in view.
                        Listbox.Items[Listbox.Items.Count-1].Focused = true;
                        Listbox.EnsureVisible(Listbox.Items.Count - 1);


                        // For example, with 10 rows the label reads the in-progress text followed
                        // by " : 3 / 10" after the third product.
                        Label_ing.Text = LRpMsg5+" : " +(i+1) + " / "+ result.Rows.Count;
                        // The loop runs on the UI thread, so this DoEvents is what lets the list
                        // and the label repaint between products.
                        System.Windows.Forms.Application.DoEvents();
                    }

                    Listbox.Items.Add(LRpMsg6);

                    Button_go.Enabled = true;
                    Button_search1.Enabled = true;
                    Button_search2.Enabled = true;
                    Textbox_start.Enabled = true;
                    Textbox_end.Enabled = true;
                    // The button turns into a close button; the "End" tag makes its next click
                    // close the form.
                    Button_go.Text = LRpMsg7;
                    Button_go.Tag = "End";
                    timer1.Stop();
                }

            }
            catch (Exception ex)
            {
                // On failure the inputs are unlocked, but Tag stays "Ing" and the text stays the
                // running text, so the next click starts a new run rather than closing.
                timer1.Stop();
                exception(ex.ToString());
                Button_go.Enabled = true;
                Button_search1.Enabled = true;
                Button_search2.Enabled = true;
                Textbox_start.Enabled = true;
                Textbox_end.Enabled = true;
            }

        }

        private void RECALCU_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // Opens probe.chm from the startup folder at the keyword index entry for this
                // screen.
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "원가재계산");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // Ctrl+S is checked apart from F1 and Escape and runs the same handler as the button,
            // so after a finished run it closes the form.
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    Button_go_Click(sender, e);
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Pumps waiting messages; started and stopped around the recalculation loop.
            Application.DoEvents();

        }
        private void listbox_event_run()
        {
            // Each drop-down gets two Leave handlers: its own hides it unless focus returned to
            // its text box, and the text box's hides it unless the list still has focus.
            Listbox_product1.KeyUp += new KeyEventHandler(Listbox_product1_KeyUp);
            Listbox_product1.SelectedValueChanged += new EventHandler(Listbox_product1_SelectedValueChanged);
            Listbox_product1.MouseUp += new MouseEventHandler(Listbox_product1_MouseUp);
            Listbox_product1.Leave += new EventHandler(Listbox_product1_Leave);
            Listbox_product1.Leave += new EventHandler(Textbox_start_Leave);//박스가 닫혔을 때 포커스가 없을 시 박스를 닫는다.

            Listbox_product2.KeyUp += new KeyEventHandler(Listbox_product2_KeyUp);
            Listbox_product2.SelectedValueChanged += new EventHandler(Listbox_product2_SelectedValueChanged);
            Listbox_product2.MouseUp += new MouseEventHandler(Listbox_product2_MouseUp);
            Listbox_product2.Leave += new EventHandler(Listbox_product2_Leave);
            Listbox_product2.Leave += new EventHandler(Textbox_end_Leave);//박스가 닫혔을 때 포커스가 없을 시 박스를 닫는다.

        }

        private void Listbox_product1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // With nothing selected, any key sends focus back to the text box and hides the
                // list.
                if (Listbox_product1.SelectedIndex != -1)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // Return commits the pick: the name goes into the box, and the number is
                        // read from p_numbers at the same index.
                        Textbox_start.Text = Listbox_product1.SelectedItem.ToString();
                        start_p_num = p_numbers[Listbox_product1.SelectedIndex];
                        // This follows the same rule as the search button: the first start pick
                        // also sets the end while end_p_num is still empty.
                        if (end_p_num == "")
                        {
                            Textbox_end.Text = Listbox_product1.SelectedItem.ToString();
                            end_p_num = p_numbers[Listbox_product1.SelectedIndex];
                        }
                        Listbox_product1.Visible = false;
                        // Moves on to the end box as the next input.
                        Textbox_end.Focus();
                    }
                    else if (e.KeyCode == Keys.Up && Listbox_product1.SelectedItem == Listbox_product1.Items[0])
                    {
                        // Up on the first item hands focus back to the text box with its text
                        // selected, so further typing replaces it.
                        Textbox_start.Focus();
                        Textbox_start.SelectAll();
                    }
                }
                else { Textbox_start.Focus(); Listbox_product1.Visible = false; }
            }
            catch (Exception es)
            {
                exception(es.ToString());
            }
        }
        private void Listbox_product1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Listbox_product1.SelectedIndex != -1)
                {
                    // Arrowing through the list previews the name in the text box but leaves
                    // start_p_num untouched; only Return or a mouse click commits the number.
                    Textbox_start.Text = Listbox_product1.SelectedItem.ToString();
                    Textbox_start.SelectAll();
                }
            }
            catch (Exception es)
            {
                exception(es.ToString());
            }


        }
        private void Listbox_product1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // A click commits the pick the same way Return does, including filling an empty
                // end.
                if (Listbox_product1.SelectedItem != null)
                {
                    if (Listbox_product1.Visible) Listbox_product1.Visible = false;
                    Textbox_start.Text = Listbox_product1.SelectedItem.ToString();
                    start_p_num = p_numbers[Listbox_product1.SelectedIndex];
                    if (end_p_num == "")
                    {
                        Textbox_end.Text = Listbox_product1.SelectedItem.ToString();
                        end_p_num = p_numbers[Listbox_product1.SelectedIndex];
                    }
                    Listbox_product1.Visible = false;

                    Textbox_end.Focus();
                }
            }
            catch (Exception es)
            {
                exception(es.ToString());
            }
        }
        private void Listbox_product1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Keeps the list open when focus moves back to its own text box, as Up on the
                // first item does.
                if (!Textbox_start.Focused) Listbox_product1.Visible = false;
            }
            catch (Exception es)
            {
                exception(es.ToString());
            }
        }
        private void Textbox_start_Leave(object sender, EventArgs e)
        {
            try
            {
                // Attached to the list's Leave event: it hides the list unless the list itself
                // still holds focus.
                if (!Listbox_product1.Focused)
                {
                    if (Listbox_product1.Visible) Listbox_product1.Visible = false;
                }
            }
            catch (Exception es)
            {
                exception(es.ToString());
            }
        }
        private void Textbox_start_KeyUp(object sender, KeyEventArgs e)//TEXTBOX SRC
        {
            // Key-ups that the IME reports as ProcessKey during composition are ignored, so
            // composing text does not run a search on each of those keystrokes.
            if (e.KeyCode == Keys.ProcessKey) return;
            // Up enters the list only while it is shown; Down below moves focus into it even when
            // it is hidden.
            if (e.KeyCode == Keys.Up)
            {
                if (Listbox_product1.Visible)
                {
                    Listbox_product1.Focus();
                    if (Listbox_product1.Items.Count != 0) Listbox_product1.SelectedItem = Listbox_product1.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                Listbox_product1.Focus();
                if (Listbox_product1.Items.Count != 0) Listbox_product1.SelectedItem = Listbox_product1.Items[0];
            }
            else if (e.KeyCode == Keys.F12)
            {
                try
                {
                    // F12 opens the full search, seeded with the text typed so far.
                    MULTISEARCH ssearch = new MULTISEARCH("PR", Textbox_start.Text, Dbconn);
                    if (Listbox_product1.Visible)
                    {
                        Listbox_product1.Visible = false;
                    }
                    if (ssearch.ShowDialog(this) == DialogResult.OK)
                    {
                        Textbox_start.Text = ssearch.selectname;
                        start_p_num = ssearch.select_num;
                        if (end_p_num == "")
                        {
                            Textbox_end.Text = ssearch.selectname;
                            end_p_num = ssearch.select_num;
                        }
                    }
                    ssearch.Dispose();
                }
                catch (Exception es)
                {
                    exception(es.ToString());
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return closes the list and moves to the end box, keeping whatever start_p_num
                // already holds.
                Listbox_product1.Visible = false;
                Textbox_end.Focus();
                
            }
            else
            {
                // Any other key reruns the quick search on the current text, so the list matches
                // what the box holds after this key-up.
                Listbox_product1.Items.Clear();
                // Tab's key-up reaches the box that Tab (or Shift+Tab) moves to; it edits nothing.
                if (e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey) start_p_num = "";
                try
                {

                    // Only the empty test uses the trimmed text; the search gets the text as
                    // typed. Blank text hides the list.
                    if (Textbox_start.Text.Trim() != "")
                    {
                        DataTable result = new DataTable("aaa");
                        result = Dbconn.quick_search_product(Textbox_start.Text);
                        // Replaces the shared array, dropping numbers from an earlier search in
                        // either box. Column 0 supplies the number and the "name" column the shown
                        // text.
                        p_numbers = new string[result.Rows.Count];
                        if (result.Rows.Count != 0)
                        {
                            for (int i = 0; i < result.Rows.Count; i++)
                            {
                                p_numbers[i] = result.Rows[i][0].ToString();
                                Listbox_product1.Items.Add(result.Rows[i]["name"]);
                            }

                            

                        }
                        // The list is shown even when nothing matched, in which case it is empty.
                        Listbox_product1.Visible = true;
                    }
                    else
                    {

                        if (Listbox_product1.Visible) Listbox_product1.Visible = false;
                    }

                }
                catch (Exception es)
                {
                    exception(es.ToString());
                }
            }
        }

        private void Listbox_product2_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Listbox_product2.SelectedIndex != -1)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        Textbox_end.Text = Listbox_product2.SelectedItem.ToString();
                        // Commits the end number; unlike the start box, nothing is copied to the
                        // other end, and focus moves to the go button.
                        end_p_num = p_numbers[Listbox_product2.SelectedIndex];
                        Listbox_product2.Visible = false;
                        Button_go.Focus();
                    }
                    else if (e.KeyCode == Keys.Up && Listbox_product2.SelectedItem == Listbox_product2.Items[0])
                    {
                        // Up on the first item returns focus to the end box with its text
                        // selected.
                        Textbox_end.Focus();
                        Textbox_end.SelectAll();
                    }
                }
                else { Textbox_end.Focus(); Listbox_product2.Visible = false; }
            }
            catch (Exception es)
            {
                exception(es.ToString());
            }
        }
        private void Listbox_product2_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Listbox_product2.SelectedIndex != -1)
                {
                    // Previews the name only; end_p_num changes on Return or a click.
                    Textbox_end.Text = Listbox_product2.SelectedItem.ToString();
                    Textbox_end.SelectAll();
                }
            }
            catch (Exception es)
            {
                exception(es.ToString());
            }


        }
        private void Listbox_product2_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // A click commits the end pick just as Return does.
                if (Listbox_product2.SelectedItem != null)
                {
                    if (Listbox_product2.Visible) Listbox_product2.Visible = false;
                    Textbox_end.Text = Listbox_product2.SelectedItem.ToString();
                    end_p_num = p_numbers[Listbox_product2.SelectedIndex];

                    Listbox_product2.Visible = false;
                    Button_go.Focus();
                }
            }
            catch (Exception es)
            {
                exception(es.ToString());
            }
        }
        private void Listbox_product2_Leave(object sender, EventArgs e)
        {
            try
            {
                // Keeps the list open when focus returns to the end box.
                if (!Textbox_end.Focused) Listbox_product2.Visible = false;
            }
            catch (Exception es)
            {
                exception(es.ToString());
            }
        }
        private void Textbox_end_Leave(object sender, EventArgs e)
        {
            try
            {
                // Attached to the end list's Leave event: it hides the list unless the list still
                // holds focus.
                if (!Listbox_product2.Focused)
                {
                    if (Listbox_product2.Visible) Listbox_product2.Visible = false;
                }
            }
            catch (Exception es)
            {
                exception(es.ToString());
            }
        }
        private void Textbox_end_KeyUp(object sender, KeyEventArgs e)//TEXTBOX SRC
        {
            // Same key handling as the start box, but it only sets the end and never mirrors to
            // the start.
            if (e.KeyCode == Keys.ProcessKey) return;
            if (e.KeyCode == Keys.Up)
            {
                if (Listbox_product2.Visible)
                {
                    Listbox_product2.Focus();
                    if (Listbox_product2.Items.Count != 0) Listbox_product2.SelectedItem = Listbox_product2.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                Listbox_product2.Focus();
                if (Listbox_product2.Items.Count != 0) Listbox_product2.SelectedItem = Listbox_product2.Items[0];
            }
            else if (e.KeyCode == Keys.F12)
            {
                try
                {
                    // F12 opens the full search seeded with the end text and sets only the end.
                    MULTISEARCH ssearch = new MULTISEARCH("PR", Textbox_end.Text, Dbconn);
                    if (Listbox_product2.Visible)
                    {
                        Listbox_product2.Visible = false;
                    }
                    if (ssearch.ShowDialog(this) == DialogResult.OK)
                    {
                        Textbox_end.Text = ssearch.selectname;
                        end_p_num = ssearch.select_num;
                    }
                    ssearch.Dispose();
                }
                catch (Exception es)
                {
                    exception(es.ToString());
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Unlike the start box, Return keeps focus in the end box.
                Listbox_product2.Visible = false;
                Textbox_end.Focus();
            }
            else
            {
                // Reruns the quick search, filling Listbox_product2 and overwriting the shared
                // p_numbers.
                Listbox_product2.Items.Clear();
                if (e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey) end_p_num = "";
                try
                {

                    if (Textbox_end.Text.Trim() != "")
                    {
                        DataTable result = new DataTable("aaa");
                        result = Dbconn.quick_search_product(Textbox_end.Text);
                        p_numbers = new string[result.Rows.Count];
                        if (result.Rows.Count != 0)
                        {
                            for (int i = 0; i < result.Rows.Count; i++)
                            {
                                p_numbers[i] = result.Rows[i][0].ToString();
                                Listbox_product2.Items.Add(result.Rows[i]["name"]);
                            }

                        }
                        Listbox_product2.Visible = true;
                    }
                    else
                    {

                        if (Listbox_product2.Visible) Listbox_product2.Visible = false;
                    }

                }
                catch (Exception es)
                {
                    exception(es.ToString());
                }
            }
        }
        private void Textbox_start_Leave_1(object sender, EventArgs e)
        {
            // Wired in InitializeComponent to the text box's own Leave event; it hides the list
            // whenever the box loses focus, wherever focus goes.
            if (Listbox_product1.Visible)
            {
                Listbox_product1.Visible = false;
            }
        }

        private void Textbox_end_Leave_1(object sender, EventArgs e)
        {
            // Same as for the start box: it hides the end list whenever the end box loses focus.
            if (Listbox_product2.Visible)
            {
                Listbox_product2.Visible = false;
            }
        }
        private void exception(string ee)
        {
            // Any failure, including an unreadable log, is swallowed, so logging never throws back
            // into the handler that called it.
            try
            {
                DataSet ds = new DataSet();
                // Loads the whole err.log from the startup folder as a DataSet; a missing file
                // leaves the DataSet empty.
                if (new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + @"\err.log").Exists) ds.ReadXml(System.Windows.Forms.Application.StartupPath + @"\err.log");
                // The "log" table and its "list" column are created on first use, so a new or
                // empty file still gets the expected layout.
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");

                DataRow dr = ds.Tables["log"].NewRow();
                // The entry is the current time in the machine's culture format, a newline, then
                // the exception text.
                dr["list"] = (DateTime.Now.ToString() + "\n" + ee);
                ds.Tables["log"].Rows.Add(dr);

                // Writes the whole DataSet back, with the new row appended after the existing
                // entries.
                ds.WriteXml(System.Windows.Forms.Application.StartupPath + @"\err.log");
            }
            catch { }
        }

        private void RECALCU_Load(object sender, EventArgs e)
        {
            // Captures the designer title before anything is translated.
            string orgName = this.Text;
            string ctlName = this.Name.ToString();
            string lanopt = "1";

            string langId = "1";
           
            // Child controls are translated first, while this.Text still holds the designer title,
            // because Convert_Language reads this.Text as the form key on each call; the title is
            // replaced last.
            Convert_Language(this);
            this.Text = clsCommon.Language_Get(lanopt, langId, orgName, ctlName, this.Name);
        }
        private void Convert_Language(Control ctl)
        {
            string orgName = this.Text;
            string ctlName = this.Name.ToString();
            string lanopt = "1";

            string langId = "1";

            string strConvertedText = string.Empty;
            try
            {
                foreach (Control c in ctl.Controls)
                {
                    Button aBtn = (Button)(c as Button);
                    GroupBox gb = (c as GroupBox);
                    Label lbl = (c as Label);
                    LinkLabel llbl = (c as LinkLabel);

                    DevExpress.XtraEditors.SimpleButton simpbtn = (c as DevExpress.XtraEditors.SimpleButton);
                    DevExpress.XtraEditors.LabelControl devLabel = (c as DevExpress.XtraEditors.LabelControl);
                    DevExpress.XtraTab.XtraTabPage TabPage = (c as DevExpress.XtraTab.XtraTabPage);
                    DevExpress.XtraEditors.GroupControl GroupCtrl = (c as DevExpress.XtraEditors.GroupControl);
                    // "None" is the marker for no translation; a control keeps its text whenever
                    // Language_Get returns it.
                    strConvertedText = "None";
                    // The first matching type wins, and every branch makes the same lookup keyed
                    // by the control's name; a control matching none of the eight types keeps its
                    // text.
                    if (aBtn != null)
                    {
                        strConvertedText = clsCommon.Language_Get(lanopt, langId, orgName, ctlName, c.Name.ToString());
                        if (strConvertedText != "None") c.Text = strConvertedText;
                    }
                    else if (lbl != null)
                    {
                        strConvertedText = clsCommon.Language_Get(lanopt, langId, orgName, ctlName, c.Name.ToString());
                        if (strConvertedText != "None") c.Text = strConvertedText;
                    }
                    else if (llbl != null)
                    {
                        strConvertedText = clsCommon.Language_Get(lanopt, langId, orgName, ctlName, c.Name.ToString());
                        if (strConvertedText != "None") c.Text = strConvertedText;
                    }
                    else if (gb != null)
                    {
                        strConvertedText = clsCommon.Language_Get(lanopt, langId, orgName, ctlName, c.Name.ToString());
                        if (strConvertedText != "None") c.Text = strConvertedText;
                    }
                    else if (simpbtn != null)
                    {
                        strConvertedText = clsCommon.Language_Get(lanopt, langId, orgName, ctlName, c.Name.ToString());
                        if (strConvertedText != "None") c.Text = strConvertedText;
                    }
                    else if (devLabel != null)
                    {
                        strConvertedText = clsCommon.Language_Get(lanopt, langId, orgName, ctlName, c.Name.ToString());
                        if (strConvertedText != "None") c.Text = strConvertedText;
                    }
                    else if (TabPage != null)
                    {
                        strConvertedText = clsCommon.Language_Get(lanopt, langId, orgName, ctlName, c.Name.ToString());
                        if (strConvertedText != "None") c.Text = strConvertedText;
                    }
                    else if (GroupCtrl != null)
                    {
                        strConvertedText = clsCommon.Language_Get(lanopt, langId, orgName, ctlName, c.Name.ToString());
                        if (strConvertedText != "None") c.Text = strConvertedText;
                    }

                    // Recurses into every child, matched or not, so controls inside the group
                    // boxes are translated too.
                    Convert_Language(c);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
    }
}
