/*
 * A dialog that creates or edits one partner record, stored through the Office calls on DBCONN.
 * The constructor fills the type, use, staff and price-group lookups and starts with num at -1,
 * meaning a new record. update_fill loads an existing record by key and sets num to that key. Both
 * save buttons normalize the credit limit, default the staff and group values to "0" and pass the
 * form's fields to a single Db_office_input call; Button_input then closes the form, while
 * Button_addinput clears it for the next entry. Typing a code fills a hidden list with the next
 * free numbered codes, and Enter moves focus along a fixed chain of fields. Any other key marks
 * the form as edited, so closing it asks for confirmation.
 */
namespace selvalin
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraNavBar;
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using System.Drawing;  

    public partial class INPUTOFFICE : selvalin.XtraFormExtendtion
    {
        /// <summary>
        /// Connection supplied by the caller, used for every lookup, load and save made by this
        /// form.
        /// </summary>
        DBCONN Dbconn = null;
        /// <summary>
        /// Key of the record being edited, or -1 for a new one; Db_office_input receives it on
        /// every save, and clear() resets it to -1.
        /// </summary>
        int num = 0;
        /// <summary>
        /// Staff table bound to Combobox_uname; the lookup keeps a reference to it as its data
        /// source.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Price-group table bound to Combobox_group; update_fill also scans its num column to find
        /// the row index for a loaded group.
        /// </summary>
        DataTable dts;
        /// <summary>
        /// Code of the record as it was loaded by update_fill; it stays null on a form that never
        /// loaded a record.
        /// </summary>
        string _num;
        /// <summary>
        /// "1" when Checkbox_tema is checked at save time, otherwise "0"; it is sent to
        /// Db_office_input as a string.
        /// </summary>
        string tema = "0";
        /// <summary>
        /// True means the form may close without the confirmation prompt. It starts true, any
        /// non-Enter keystroke in the wired boxes sets it false, and a successful save sets it true
        /// again.
        /// </summary>
        private bool form_exit = true;

        /// <summary>
        /// Takes the shared connection; the caller is expected to call update_fill afterwards to
        /// edit an existing record, because Load_group must already have filled dts.
        /// </summary>
        public INPUTOFFICE(DBCONN Dbconn)
        { 
            InitializeComponent();
            {
                try
                {
                    this.Dbconn = Dbconn;
                    // The connection is opened only when Oledb_run returns true.
                    if (Dbconn.Oledb_run()) Dbconn.Oledb_Open();

                    this.Textbox_o_num.Focus();


                    {
                        // Styling runs after InitializeComponent, so it reaches every control the
                        // designer created, including those on the tab pages that are not
                        // selected.
                        style(this);
                        // Marks the form as holding a new record until update_fill supplies a real
                        // key.
                        num = -1;
                        tema = "0";
                        Listbox_o_num.Hide();
                        // The partner types come from the database, and their list position is
                        // what the save and load code convert to and from the stored number.
                        Dbconn.SettingCombobox(ref this.Combobox_otype, "otype", "type");
                        if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Vietnam)
                        {
                            // Vietnamese mode removes the third partner type. The save and
                            // update_fill step over it for the types after it.
                            Combobox_otype.Properties.Items.RemoveAt(2);
                        }
                        // The first type is selected so that a save never sends SelectedIndex -1.
                        Combobox_otype.SelectedIndex = 0;

                        Dbconn.SettingCombobox(ref this.Combobox_use, "use_type", "type");
                        // Use defaults to its first entry; Button_input also restores index 0 if
                        // the selection is ever lost.
                        Combobox_use.SelectedIndex = 0;
                        Load_user();
                        Load_group();

                        // Focus ends on the barcode box, which is the start of the Enter chain on
                        // the first tab.
                        this.Textbox_bacode.Focus();

                    }
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth first. It gives WinForms buttons and labels the system flat
        /// style and paints every control except group boxes black, so the group box captions keep
        /// the blue color set by the designer. It recurses into every child, group boxes included,
        /// so their contents are styled too.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control serv in parent.Controls)
                {
                    if (serv is Button)
                        ((Button)serv).FlatStyle = FlatStyle.System;
                    else if (serv is Label)
                        ((Label)serv).FlatStyle = FlatStyle.System;

                    

                    if (!(serv is GroupBox))
                        serv.ForeColor = System.Drawing.Color.Black;
                    

                    style(serv);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

        }
        /// <summary>
        /// Binds the staff lookup so that it stores num and shows uname. It is called once, from
        /// the constructor; each call adds the two columns again.
        /// </summary>
        private void Load_user()
        {
            try
            {
                dt = Dbconn.Db_load_user();
                this.Combobox_uname.Properties.DataSource = dt;
                this.Combobox_uname.Properties.ValueMember = "num";
                this.Combobox_uname.Properties.DisplayMember = "uname";
                Combobox_uname.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("num", "사원코드"));
                Combobox_uname.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("uname", "사원명"));
                // Hiding the key column leaves the name as the only visible column in the
                // dropdown.
                Combobox_uname.Properties.Columns["num"].Visible = false;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Binds the price-group lookup by its num and mg_name columns. If either column is
        /// missing, the name indexer returns null, ToString throws, and the catch logs the error.
        /// </summary>
        private void Load_group()
        {
            try
            {
                // Kept in a field because update_fill searches these rows by num to select the
                // stored group.
                dts = Dbconn.Db_load_group();
                this.Combobox_group.Properties.DataSource = dts;
                this.Combobox_group.Properties.ValueMember = dts.Columns["num"].ToString();
                this.Combobox_group.Properties.DisplayMember = dts.Columns["mg_name"].ToString();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Loads the zipcode page into the hidden browser. The result is read in
        /// webBrowser_DocumentCompleted once the page has moved on to zipcode2.php. The button
        /// itself is hidden, so this runs through F12 in the first address box.
        /// </summary>
        private void Button_address_search_Click(object sender, EventArgs e)
        {
            webBrowser.Navigate(Dbconn.strHomepage + "zipcode.html");
        }

        /// <summary>
        /// Saves the form and closes it on success. A failed Db_office_input shows a message and
        /// leaves the form open with its contents unchanged.
        /// </summary>
        private void Button_input_Click(object sender, EventArgs e)
        {
            
            try
            {
                string uname = "0";
                string group = "0";
                // Check_limit returns true for an empty string, so the extra empty test is what
                // turns a blank limit into "0". Input such as "12a" fails the digit check and is
                // also replaced by "0".
                if (!Check_limit(this.Textbox_olimit_price.Text) || Textbox_olimit_price.Text == "")
                {
                    Textbox_olimit_price.Text = "0";
                }
                // tema follows the check box on every save.
                tema = Checkbox_tema.Checked ? "1" : "0";
                try
                {
                    // A null or empty staff value is sent as "0", so the record saves even when no
                    // staff member is selected.
                    if (Combobox_uname.EditValue != null && Combobox_uname.EditValue.ToString() != "")
                        uname = Combobox_uname.EditValue.ToString();

                    if (Combobox_group.EditValue != null)
                        group = Combobox_group.EditValue.ToString();
                }
                catch
                {
                    // If reading either lookup throws, group falls back to "0"; uname keeps
                    // whatever value it had reached.
                    group = "0";
                }
                // Only the code is required; without it nothing is saved and the form stays open.
                if (Check_require())
                {
                    if (Combobox_use.SelectedIndex == -1) Combobox_use.SelectedIndex = 0;
                    // The partner type is sent 1-based (SelectedIndex + 1, + 2 past the type that
                    // Vietnamese mode removes), and update_fill maps it back when loading. The
                    // use flag is sent 0-based. num is -1 for a new record and the loaded key when
                    // editing, and _num keeps the code as loaded.
                    if (!Dbconn.Db_office_input(Textbox_o_num.Text, (this.Combobox_otype.SelectedIndex + (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Vietnam && this.Combobox_otype.SelectedIndex >= 2 ? 2 : 1)).ToString(), this.Textbox_phone.Text, this.Textbox_cellphone.Text, this.Textbox_ofax.Text, this.Textbox_email.Text, this.Textbox_homepage.Text, this.Textbox_oaddress1.Text, this.Textbox_oaddress2.Text, this.Textbox_oname.Text, this.Textbox_onames.Text, this.Textbox_oserial.Text, uname, this.Textbox_olimit_price.Text, this.num, this._num, this.Textbox_option1.Text, this.Textbox_option2.Text, group, this.Textbox_pass.Text, this.tema, Textbox_bank.Text, Textbox_bank_number.Text, Textbox_bank_owner.Text, Textbox_bacode.Text, Textbox_info.Text, Textbox_zipcode.Text, Textbox_onamed.Text, Combobox_use.SelectedIndex.ToString(), Textbox_commision.Value.ToString()))
                    {
                        // Save failure reuses the same message key that Check_require shows for a
                        // missing code.
                        System.Windows.Forms.MessageBox.Show(this.Dbconn.Language_Message_Get("INPUTINOUT", "Message", "1"));
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                        // Clears the edited flag so that INPUTOFFICE_Closing does not ask for
                        // confirmation after a successful save.
                        form_exit = true;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Same save as Button_input, but on success the form stays open and empty, ready for
        /// another record. The staff value here is sent whenever it is not null, even when it is an
        /// empty string.
        /// </summary>
        private void Button_addinput_Click(object sender, EventArgs e)
        {

            try
            {
                string uname = "0";
                string group = "0";
                // Same limit normalization as Button_input: a blank or non-digit limit is saved as
                // "0".
                if (!Check_limit(this.Textbox_olimit_price.Text) || Textbox_olimit_price.Text == "")
                {
                    Textbox_olimit_price.Text = "0";
                }
                tema = Checkbox_tema.Checked ? "1" : "0";
                try
                {
                    if (Combobox_uname.EditValue != null)
                        uname = Combobox_uname.EditValue.ToString();

                    if (Combobox_group.EditValue != null)
                        group = Combobox_group.EditValue.ToString();
                }
                catch
                {
                    group = "0";
                }
                if (Check_require())
                {
                    // Same argument mapping as Button_input; num is -1 after a previous clear(),
                    // so each further entry is saved as a new record.
                    if (!Dbconn.Db_office_input(Textbox_o_num.Text, (this.Combobox_otype.SelectedIndex + (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Vietnam && this.Combobox_otype.SelectedIndex >= 2 ? 2 : 1)).ToString(), this.Textbox_phone.Text, this.Textbox_cellphone.Text, this.Textbox_ofax.Text, this.Textbox_email.Text, this.Textbox_homepage.Text, this.Textbox_oaddress1.Text, this.Textbox_oaddress2.Text, this.Textbox_oname.Text, this.Textbox_onames.Text, this.Textbox_oserial.Text, uname, this.Textbox_olimit_price.Text, this.num, this._num, this.Textbox_option1.Text, this.Textbox_option2.Text, group, this.Textbox_pass.Text, this.tema, Textbox_bank.Text, Textbox_bank_number.Text, Textbox_bank_owner.Text, Textbox_bacode.Text, Textbox_info.Text, Textbox_zipcode.Text, Textbox_onamed.Text, Combobox_use.SelectedIndex.ToString(), Textbox_commision.Value.ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show(this.Dbconn.Language_Message_Get("INPUTINOUT", "Message", "1"));
                    }
                    else
                    {
                        // The owner form must be set. When it is named INPUTBASIC, its search runs
                        // again so that its list shows the newly saved record before the fields
                        // are cleared.
                        if (this.Owner.Name == "INPUTBASIC")
                        {
                            ((selvalin.INPUTBASIC)(this.Owner)).Button_search_Click(sender, e);
                            clear();
                            // Cleared again after clear(), which has already emptied it, before
                            // focus goes back to the barcode box.
                            this.Textbox_bacode.Text = "";
                            // Going back to the first tab triggers tabControl1_Enter through
                            // SelectedPageChanged, which also focuses the barcode box.
                            tabControl1.SelectedTabPageIndex = 0;
                            tabControl1.Focus();
                            this.Textbox_bacode.Focus();
                            // The form now holds no unsaved edits, so closing it right away will
                            // not prompt.
                            form_exit = true;
                        }
                        else
                        {
                            clear();
                            this.Textbox_bacode.Text = "";
                            tabControl1.SelectedTabPageIndex = 0;
                            tabControl1.Focus();
                            this.Textbox_bacode.Focus();
                            form_exit = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

        }

        /// <summary>
        /// Checks only that the code is not blank or whitespace; a whitespace-only code counts as
        /// missing. It shows the message itself and returns false.
        /// </summary>
        private bool Check_require()
        {
            if (this.Textbox_o_num.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show(this.Dbconn.Language_Message_Get("INPUTINOUT", "Message", "1"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when every character is numeric, and also for an empty string.
        /// char.IsNumber accepts any Unicode numeric character, not only 0 to 9.
        /// </summary>
        private bool Check_limit(string str)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                    {
                        return false;
                    }
                }
            }
            catch(Exception e)
            {
                exception(e.ToString());
            }
            return true;
        }
        /// <summary>
        /// Closing goes through INPUTOFFICE_Closing, which asks for confirmation if the form has
        /// unsaved keystrokes.
        /// </summary>
        private void Button_clear_Click(object sender, EventArgs e)
        {
            this.Close(); 
        }

        /// <summary>
        /// Any key pressed in the suggestion list accepts the selected code. Index 0 holds the
        /// status line ("Available" or "Already exists"), so it sends focus back to the code box
        /// instead of copying that text.
        /// </summary>
        private void Listbox_o_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Listbox_o_num.SelectedIndex != 0)
                {
                    this.Textbox_o_num.Text = Listbox_o_num.SelectedItem.ToString();
                    this.Textbox_onames.Focus();
                    Listbox_o_num.Hide();
                }
                else
                {
                    this.Textbox_o_num.Focus();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the suggestion list on every change of the code. Item 0 is a status line, and
        /// each later item is an existing code with its numeric tail increased by one, padded with
        /// zeros to the tail's original width.
        /// </summary>
        private void Textbox_o_num_TextChanged(object sender, EventArgs e)
        {
            int a=0;

            int b = 0;
            string s;
            Listbox_o_num.Items.Clear();
            Listbox_o_num.Hide();
            // A short list shows only the status line; the height grows to 50 once matching codes
            // exist.
            Listbox_o_num.Height = 20;
            if (Textbox_o_num.Text.Trim() != "")
            {
                try
                {
                    // Inserted first so that it always occupies index 0; the click and key
                    // handlers treat index 0 as "not a code".
                    Listbox_o_num.Items.Insert(0, "(Available code)");
                    DataTable dtss;
                    // Existing codes are looked up by the trimmed text in the ocode column of
                    // Office.
                    dtss = Dbconn.Db_load_num(this.Textbox_o_num.Text.Trim(), "Office", "ocode");
                    if (dtss.Rows.Count != 0)
                    {
                        Listbox_o_num.Height = 50;
                        for (int i = 0; i < dtss.Rows.Count; i++)
                        {
                            // A case-insensitive exact match turns the status line into "Already
                            // exists" and adds no suggestion for that row.
                            if (this.Textbox_o_num.Text.ToLower() == dtss.Rows[i][0].ToString().ToLower())
                            {
                                Listbox_o_num.Items[0] = "(Already it exists)";
                                continue;
                            }

                            // The part of the existing code after the typed length must be all
                            // digits for a next code to be offered.
                            if (Check_int(dtss.Rows[i][0].ToString().Substring(this.Textbox_o_num.Text.Length)))
                            {
                                // a is the width of the numeric tail, used to restore leading
                                // zeros after adding one.
                                a = dtss.Rows[i][0].ToString().Substring(this.Textbox_o_num.Text.Length).Length;

                                // Example: typed "OF" and existing "OF009" give tail "009", so b
                                // is 10. A tail above 32767 overflows Int16; the catch logs it,
                                // the remaining rows are skipped, and the list is still shown.
                                b = Convert.ToInt16(dtss.Rows[i][0].ToString().Substring(this.Textbox_o_num.Text.Length)) + 1;

                                s = b.ToString();
                                // b is reused here to hold the digit count of the incremented
                                // number.
                                b = s.Length;

                                // Pads "10" to the width of 3 digits, giving "010", so the
                                // suggestion becomes "OF010".
                                for (int w = 0; w < a - b; w++)
                                {
                                    s = "0" + s;
                                }
                                Listbox_o_num.Items.Add(this.Textbox_o_num.Text + s);
                            }
                        }
                    }



                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                } Listbox_o_num.Show();
            }
        }

        /// <summary>
        /// Same digit test as Check_limit; an empty string passes.
        /// </summary>
        private bool Check_int(string str)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                    {
                        return false;
                    }
                }
            }
            catch(Exception e)
            {
                exception(e.ToString());
            }
            return true;
        }

        /// <summary>
        /// Down arrow moves focus into the suggestion list so that a code can be picked from the
        /// keyboard.
        /// </summary>
        private void Textbox_o_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                Listbox_o_num.Focus();
            }
        }

        /// <summary>
        /// The list stays visible when focus has moved into it, so the Down arrow path keeps
        /// working; leaving in any other way hides it.
        /// </summary>
        private void Textbox_o_num_Leave(object sender, EventArgs e)
        {
            if (!Listbox_o_num.Focused)
            {
                Listbox_o_num.Hide();
            }
        }
        /// <summary>
        /// Loads the record with the given key into the form and sets num so that the next save
        /// updates it. The os array is read by fixed position, in an order that differs from the
        /// argument order of Db_office_input.
        /// </summary>
        public void update_fill(int number)
        {
            try
            {
                this.num = number;
                string[] os = Dbconn.Db_office_load(number);
                // Setting the code fires Textbox_o_num_TextChanged and shows the suggestion list,
                // which is hidden again at the end of this method.
                Textbox_o_num.Text = os[0];
                // The loaded code is kept apart from the text box, so a save still carries the
                // code as it was loaded even after the box is edited.
                _num = os[0];
                // This fires Textbox_onames_TextChanged, which copies the name into
                // Textbox_onamed; os[25] is assigned later, so the stored value replaces that
                // copy.
                Textbox_onames.Text = os[1];
                try
                {
                    // The stored type is 1-based. A value of 0 or a non-number ends up in the
                    // catch and leaves the previous selection. In Vietnamese mode the types after
                    // the removed third one sit one place earlier in the list.
                    Combobox_otype.SelectedIndex = Convert.ToInt32(os[2]) - (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Vietnam && Convert.ToInt32(os[2]) > 3 ? 2 : 1);
                }
                catch (Exception ee) { 
                    exception(ee.ToString());
                }
                // The staff lookup is matched by its value member num.
                Combobox_uname.EditValue = os[3];
                Textbox_oname.Text = os[4];
                Textbox_phone.Text = os[5];
                Textbox_oserial.Text = os[6];
                Textbox_cellphone.Text = os[7];
                Textbox_ofax.Text = os[8];
                Textbox_email.Text = os[9];
                Textbox_homepage.Text = os[10];
                Textbox_oaddress1.Text = os[11];
                Textbox_oaddress2.Text = os[12];
                Textbox_olimit_price.Text = os[13];
                Textbox_option1.Text = os[14];
                Textbox_option2.Text = os[15];
                Textbox_bank.Text = os[19];
                Textbox_bank_number.Text = os[20];
                Textbox_bank_owner.Text = os[21];
                Textbox_bacode.Text = os[22];
                Textbox_info.Text = os[23];
                Textbox_zipcode.Text = os[24];
                Textbox_onamed.Text = os[25];

                // The group is selected by finding the row whose num equals os[16]. If no row
                // matches, the current selection stays as it was.
                for (int i = 0; i < dts.Rows.Count; i++)
                {
                    if (dts.Rows[i]["num"].ToString() == os[16])
                    {
                        Combobox_group.ItemIndex = i;
                        break;
                    }
                }
                // The box is only ever checked here, never unchecked, so the method relies on
                // starting from a fresh form.
                if (os[17] == "1") Checkbox_tema.Checked = true;
                Textbox_pass.Text = os[18];
                try
                {
                    // The stored use value is 0-based and matches the index sent on save; an
                    // invalid value is logged and leaves the default.
                    Combobox_use.SelectedIndex = Convert.ToInt32(os[26]);
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
                try
                {
                    // The stored commission becomes the spin editor value, whose designer range
                    // ends at 100.
                    Textbox_commision.Value = Convert.ToDecimal(os[27]);
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
                // Hides the list that assigning the code opened, so an edit form does not start
                // with the suggestion list on screen.
                Listbox_o_num.Visible = false;

            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

        }

        /// <summary>
        /// Enter moves focus to the next field and any other key marks the form as edited. Every
        /// KeyPress handler below follows this pattern; only the target of Enter differs.
        /// </summary>
        private void Textbox_pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')  this.Combobox_otype.Focus(); 
            else form_exit = false;
        }

        private void Checkbox_tema_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')   this.Combobox_group.Focus(); 
            else form_exit = false;
        }

        private void Combobox_group_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')   this.Textbox_onames.Focus(); 
            else form_exit = false;
        }

        private void Textbox_onames_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')  this.Combobox_otype.Focus(); 
            else form_exit = false;
        }

        private void Textbox_oserial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') this.Textbox_option1.Focus(); 
            else form_exit = false;
        }

        private void Textbox_option1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') this.Textbox_option2.Focus(); 
            else form_exit = false;
        }

        /// <summary>
        /// Enter here switches to the second tab, which holds the contact page, before focusing the
        /// phone box.
        /// </summary>
        private void Textbox_option2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tabControl1.SelectedTabPageIndex = 1; 
                this.Textbox_phone.Focus();
            }
            else form_exit = false;
        }

        private void Textbox_phone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') this.Textbox_cellphone.Focus(); 
            else form_exit = false;
        }

        private void Textbox_cellphone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')  this.Textbox_ofax.Focus(); else form_exit = false;
        }

        private void Textbox_ofax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')  this.Textbox_homepage.Focus(); else form_exit = false;
        }

        private void Textbox_homepage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')  this.Textbox_email.Focus(); else form_exit = false;
        }

        private void Button_address_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')   this.Textbox_oaddress2.Focus(); else form_exit = false;
        }

        private void Textbox_oaddress1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') this.Textbox_oaddress2.Focus();
            else form_exit = false;
        }

        private void Textbox_oaddress2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')  this.Button_input.Focus(); else form_exit = false;
        }
        
        private void Textbox_olimit_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')  this.Combobox_group.Focus(); else form_exit = false;
        }

        /// <summary>
        /// Start of the Enter chain on the other-information tab: staff, account number, bank,
        /// owner, limit, group, check box, then the save button.
        /// </summary>
        private void Combobox_uname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')   this.Textbox_bank_number.Focus();
            else form_exit = false;

        }

        /// <summary>
        /// Handles KeyUp on the form. Escape closes it, F1 opens the help file at a keyword, Ctrl+S
        /// saves and closes, and Ctrl+N saves and keeps the form open for the next entry.
        /// </summary>
        private void Button_clear_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "거래처등록");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    this.Button_input_Click(sender, e);
                }
                if (e.KeyCode == Keys.N)
                {
                    this.Button_addinput_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// The question is asked only when Dbconn.message is false and the form has been edited
        /// since it opened or was last saved. Any answer other than Yes cancels the close.
        /// </summary>
        private void INPUTOFFICE_Closing(object sender, FormClosingEventArgs e)
        {
            if (!Dbconn.message)
            {
                if (!form_exit)
                {
                    if (MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK", "Message", "2"), Dbconn.Language_Message_Get("COMMON", "Message", "1"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Enter on the code goes straight to the company name, bypassing the suggestion list.
        /// </summary>
        private void Textbox_o_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_onames.Focus();
            }
            else form_exit = false;
        }

        /// <summary>
        /// Enter on the type ends the first tab's chain on the save-and-add button, so the next
        /// Enter saves and starts a new entry.
        /// </summary>
        private void Combobox_otype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')   this.Button_addinput.Focus();

            else form_exit = false;
        }

        private void Textbox_oname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_oserial.Focus();
            }
            else form_exit = false;
        }

        private void Textbox_email_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Button_address_search.Focus();
            }
            else form_exit = false;
        }

        /// <summary>
        /// Resets the form to the new-record state. num becomes -1, text boxes are emptied, the
        /// limit becomes "0" and the commission 0, and every lookup goes back to its first item.
        /// </summary>
        private void clear()
        {
            try
            {
                num = -1;
                // Emptying the code fires TextChanged; with blank text the list is cleared and
                // stays hidden.
                Textbox_o_num.Text = "";

                // Emptying the company name also empties Textbox_onamed through the mirror
                // handler.
                this.Textbox_onames.Text = "";
                this.Textbox_onamed.Text = "";
                this.Textbox_oname.Text = "";
                this.Textbox_phone.Text = "";
                this.Textbox_oserial.Text = "";
                this.Textbox_cellphone.Text = "";
                this.Textbox_ofax.Text = "";
                this.Textbox_email.Text = "";
                this.Textbox_homepage.Text = "";
                this.Textbox_zipcode.Text = "";
                this.Textbox_oaddress1.Text = "";
                this.Textbox_oaddress2.Text = "";
                this.Textbox_olimit_price.Text = "0";
                this.Textbox_option1.Text = "";
                this.Textbox_option2.Text = "";
                this.Checkbox_tema.Checked = false;
                this.Textbox_pass.Text = "";
                Listbox_o_num.Visible = false;

                Textbox_bacode.Text = "";
                Textbox_bank.Text = "";
                Textbox_bank_number.Text = "";
                Textbox_bank_owner.Text = "";
                Textbox_info.Text = "";
                Textbox_commision.Value = 0;

                // Each lookup is reset in its own try, so one failure (for example an empty data
                // source) is logged without stopping the others.
                try
                {
                    Combobox_otype.SelectedIndex = 0;
                }
                catch(Exception ee)
                {
                    exception(ee.ToString());
                }
                try
                {
                    Combobox_uname.ItemIndex = 0;
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
                try
                {
                    Combobox_use.SelectedIndex = 0;
                    Combobox_uname.ItemIndex = 0;
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
                try
                {
                    Combobox_group.ItemIndex = 0;
                }
                catch(Exception ee)
                {
                    exception(ee.ToString());
                }
            }
            catch(Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Start of the Enter chain on the business tab: representative name, registration number,
        /// the two option boxes, then the save button.
        /// </summary>
        private void Textbox_oname_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_oserial.Focus();
            }
            else form_exit = false;
        }

        private void Textbox_oserial_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_option1.Focus();
            }
            else form_exit = false;
        }

        private void Textbox_option1_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_option2.Focus();
            }
            else form_exit = false;
        }

        private void Textbox_option2_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Button_input.Focus();
            }
            else form_exit = false;
        }

        /// <summary>
        /// Wired to the account number box; despite its name, Enter moves focus to the bank name
        /// box.
        /// </summary>
        private void Textbox_bank_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_bank.Focus();
            }
            else form_exit = false;
        }

        /// <summary>
        /// Wired to the bank name box; Enter moves on to the account owner.
        /// </summary>
        private void Textbox_bank_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_bank_owner.Focus();
            }
            else form_exit = false;
        }

        /// <summary>
        /// Start of the Enter chain on the contact tab: phone, mobile, fax, homepage, email, then
        /// the address search button.
        /// </summary>
        private void Textbox_phone_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_cellphone.Focus();
            }
            else form_exit = false;
        }

        private void Textbox_cellphone_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_ofax.Focus();
            }
            else form_exit = false;
        }

        private void Textbox_ofax_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_homepage.Focus();
            }
            else form_exit = false;
        }

        private void Textbox_homepage_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_email.Focus();
            }
            else form_exit = false;
        }

        private void Textbox_email_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Button_address_search.Focus();
            }
            else form_exit = false;
        }

        /// <summary>
        /// Enter on the barcode moves to the code box, the next step of the first tab's chain.
        /// </summary>
        private void Textbox_bacode_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                this.Textbox_o_num.Focus();
            }
            else form_exit = false;
        }
        
        private void Combobox_group_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Checkbox_tema.Focus();
            }
            else form_exit = false;
        }
        private void Textbox_pass_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Checkbox_tema.Focus();
            }
            else form_exit = false;
        }

        /// <summary>
        /// Wired to both Enter and SelectedPageChanged. It focuses the first field of the selected
        /// page by index, so the mapping follows the order in which the designer adds the pages:
        /// basic, contact, business, other, memo.
        /// </summary>
        private void tabControl1_Enter(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabPageIndex == 0) Textbox_bacode.Focus();
            else if (tabControl1.SelectedTabPageIndex == 1) Textbox_phone.Focus();
            else if (tabControl1.SelectedTabPageIndex == 2) Textbox_oname.Focus();
            else if (tabControl1.SelectedTabPageIndex == 3) Combobox_uname.Focus();
            else if (tabControl1.SelectedTabPageIndex == 4) Textbox_info.Focus();
        }

        private void Textbox_bank_owner_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_olimit_price.Focus();
            }
            else form_exit = false;
        }

        private void Checkbox_tema_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Button_input.Focus();
            }
            else form_exit = false;
        }

        private void Textbox_bacode_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// F12 in the first address box opens the zipcode lookup in the hidden browser.
        /// </summary>
        private void Textbox_oaddress1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) Button_address_search_Click(sender, e);
        }

        /// <summary>
        /// Appends one entry to err.log in the startup folder, an XML DataSet with a table named
        /// log and a column named list. The whole file is read and rewritten on every call. Any
        /// failure is swallowed, so logging never throws into the caller.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists) ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                DataRow dr = ds.Tables["log"].NewRow();
                // Each entry is the local time, a newline, then the exception text.
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors the company name into the business-name box. Later edits to that box are
        /// overwritten the next time the company name changes.
        /// </summary>
        private void Textbox_onames_TextChanged(object sender, EventArgs e)
        {
            Textbox_onamed.Text = Textbox_onames.Text;
        }

        /// <summary>
        /// A click on a code copies it into the code box. A click on the status line at index 0, or
        /// on no item, only closes the list; in both cases focus moves to the company name.
        /// </summary>
        private void Listbox_o_num_MouseUp(object sender, MouseEventArgs e)
        {

            if (Listbox_o_num.SelectedIndex > 0)
            {
                this.Textbox_o_num.Text = Listbox_o_num.SelectedItem.ToString();
                this.Listbox_o_num.Visible = false;
                this.Textbox_onames.Focus();
            }
            else
            {
                this.Listbox_o_num.Visible = false;
                this.Textbox_onames.Focus();
            }
        }

        /// <summary>
        /// Reacts only when the browser has reached zipcode2.php, judged by the last path segment
        /// of the URL. It then copies the postcode, joined with a hyphen, and both address lines
        /// from the page's input elements. A missing element throws and is silently ignored.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                
                if (webBrowser.Url.AbsoluteUri.Substring(webBrowser.Url.AbsoluteUri.LastIndexOf('/')) == "/zipcode2.php")
                {
                    Textbox_zipcode.Text = webBrowser.Document.GetElementById("sample6_postcode1").GetAttribute("value") + "-" + webBrowser.Document.GetElementById("sample6_postcode2").GetAttribute("value");
                    Textbox_oaddress1.Text = webBrowser.Document.GetElementById("sample6_address").GetAttribute("value");
                    
                    Textbox_oaddress2.Text = webBrowser.Document.GetElementById("sample6_address2").GetAttribute("value");
                    Textbox_oaddress2.Focus();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Recursively replaces the captions of buttons, labels, check boxes, group boxes,
        /// DevExpress buttons, labels, tab pages and group controls with the text looked up by form
        /// title, form name and control name. A result of "None" keeps the designer caption.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            // The title is read here, so INPUTOFFICE_Load must call this method before it replaces
            // this.Text, or the lookups would use the translated title as the key.
            string formname = this.Text;
            string menu = this.Name.ToString();
            string lngnum = "1";
            string locnum = "1";
            string r = string.Empty;

            try
            {
                foreach (Control x in ctl.Controls)
                {
                    System.Windows.Forms.Button bt = x as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox gb = x as System.Windows.Forms.GroupBox;
                    // LinkLabel derives from Label, so link labels are caught by the label branch
                    // and never reach the LinkLabel branch.
                    System.Windows.Forms.Label la = x as System.Windows.Forms.Label;
                    System.Windows.Forms.LinkLabel lk = x as System.Windows.Forms.LinkLabel;
                    System.Windows.Forms.CheckBox ck = x as System.Windows.Forms.CheckBox;

                    DevExpress.XtraEditors.SimpleButton ssbt = x as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl ssla = x as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage ttbt = x as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl ggbt = x as DevExpress.XtraEditors.GroupControl;
                    r = "None";

                    if (bt != null)
                    {
                        r = clsCommon.Language_Get(lngnum, locnum, formname, menu, x.Name.ToString());
                        if (r != "None") ((System.Windows.Forms.Button)x).Text = r;
                    }
                    else if (la != null)
                    {
                        r = clsCommon.Language_Get(lngnum, locnum, formname, menu, x.Name.ToString());
                        if (r != "None") ((System.Windows.Forms.Label)x).Text = r;
                    }
                    else if (lk != null)
                    {
                        r = clsCommon.Language_Get(lngnum, locnum, formname, menu, x.Name.ToString());
                        if (r != "None") ((System.Windows.Forms.LinkLabel)x).Text = r;
                    }
                    else if (ck != null)
                    {
                        r = clsCommon.Language_Get(lngnum, locnum, formname, menu, x.Name.ToString());
                        if (r != "None") ((System.Windows.Forms.CheckBox)x).Text = r;
                    }
                    else if (gb != null)
                    {
                        r = clsCommon.Language_Get(lngnum, locnum, formname, menu, x.Name.ToString());
                        if (r != "None") ((System.Windows.Forms.GroupBox)x).Text = r;
                    }
                    else if (ssbt != null)
                    {
                        r = clsCommon.Language_Get(lngnum, locnum, formname, menu, x.Name.ToString());
                        if (r != "None") ((DevExpress.XtraEditors.SimpleButton)x).Text = r;
                    }
                    else if (ssla != null)
                    {
                        r = clsCommon.Language_Get(lngnum, locnum, formname, menu, x.Name.ToString());
                        if (r != "None") ((DevExpress.XtraEditors.LabelControl)x).Text = r;
                    }
                    else if (ttbt != null)
                    {
                        r = clsCommon.Language_Get(lngnum, locnum, formname, menu, x.Name.ToString());
                        if (r != "None") ((DevExpress.XtraTab.XtraTabPage)x).Text = r;
                    }
                    else if (ggbt != null)
                    {
                        r = clsCommon.Language_Get(lngnum, locnum, formname, menu, x.Name.ToString());
                        if (r != "None") ((DevExpress.XtraEditors.GroupControl)x).Text = r;
                    }
                    // Recurses into every control, including ones already translated, so that
                    // captions inside group boxes and tab pages are reached.
                    Convert_Language(x);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Translates every caption first and then the title. The key is captured into formname
        /// before this.Text is overwritten.
        /// </summary>
        private void INPUTOFFICE_Load(object sender, EventArgs e)
        {
            #region Language Setting
            string formname = this.Text;
            string menu = this.Name.ToString();
            string lngnum = "1";
            string locnum = "1";
            Convert_Language(this);
            this.Text = clsCommon.Language_Get(lngnum, locnum, formname, menu, this.Name);
            #endregion
        }
    }
}
