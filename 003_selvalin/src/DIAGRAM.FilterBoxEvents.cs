/*
 * Five suggestion lists, each paired with a text box, let the user fill range values in data1 from
 * database lookups. A key release in a text box runs one of Dbconn's quick_search methods, chosen
 * by that box's where_name entry, and rebuilds the shared quick arrays and the list. Up or Down
 * then moves into the list, and Return or a mouse pick writes the chosen item into the box's pair
 * of data1 slots and moves focus on. F12, and Return for kinds with no list, go to the box's
 * button handler. Most failures go to exception instead of being rethrown.
 */
using System;
using System.Data;
using System.Windows;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace selvalin
{
    public partial class DIAGRAM : selvalin.XtraFormExtendtion
    {
        //listbox1
        private void Listbox_11_KeyUp(object sender, KeyEventArgs e)
        {
            // This handler runs after the list has already acted on the key, so SelectedIndex is
            // the item the key landed on. Return commits that item and Up matters only at the top
            // of the list. Other keys do nothing while an item is highlighted.
            try
            {
                // A list with nothing selected sends focus back to the text box and closes.
                if (Listbox_11.SelectedIndex != -1)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        if (Listbox_11.SelectedItems.Count != 0)
                        {
                            // endEmpty is read before either slot is written, because data1[3] may
                            // be filled just below and Textbox_12 must still follow the state from
                            // before. For example, with data1[3] empty and the item "Bolt,M6,20"
                            // under code P1, both slots become "P1,Bolt,M6,20" and Textbox_12
                            // shows "Bolt,M6,20".
                            bool endEmpty = data1[3] == "";
                            // The pair data1[2] and data1[3] is the range for box 1. A BI choice
                            // stores the plain name from quick_name. Other kinds store "code,item
                            // text" so the code travels with the label.
                            if (where_name[1] == "BI")
                            {
                                // The value stored is column 0 of the search row, while the text
                                // boxes show its name column, so what is stored and what is shown
                                // can differ for this kind.
                                data1[2] = quick_name[Listbox_11.SelectedIndex].ToString();
                                // The end of the range copies the start only while it is still
                                // empty, so an end value the user already chose is never
                                // overwritten.
                                if (data1[3] == "")
                                    data1[3] = quick_name[Listbox_11.SelectedIndex].ToString();
                            }
                            else
                            {
                                // The code comes first, before the first comma. Everything after
                                // that comma is the list label, which holds further commas for
                                // products.
                                data1[2] = quick_code[Listbox_11.SelectedIndex] + "," + Listbox_11.SelectedItem.ToString();
                                if (data1[3] == "")
                                    data1[3] = quick_code[Listbox_11.SelectedIndex] + "," + Listbox_11.SelectedItem.ToString();
                            }

                            // Setting Text in code raises no KeyUp, so the chosen label does not
                            // start a new search.
                            Textbox_11.Text = Listbox_11.SelectedItem.ToString();

                            // The visible end box follows the same empty-only rule as data1[3], so
                            // the two stay in step.
                            if (endEmpty)
                                Textbox_12.Text = Listbox_11.SelectedItem.ToString();

                            // The list closes and focus moves to Textbox_12, so the user can give
                            // the end of the range next.
                            Listbox_11.Visible = false;
                            Textbox_12.Focus();
                            // Choosing an item in box 1 is what enables the search and quick
                            // buttons when they start disabled.
                            if (Button_1_search.Enabled == false)
                            {
                                Button_1_search.Enabled = true;
                                Button_quick.Enabled = true;
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Up)
                    {
                        // Up on the first item leaves the list and selects the typed text, so the
                        // user can keep typing over it.
                        if (Listbox_11.SelectedItem == Listbox_11.Items[0])
                        {
                            Textbox_11.Focus();
                            Textbox_11.SelectAll();
                        }
                    }
                }
                else
                {
                    // This case happens, for example, after Down moved focus into a list that the
                    // last search left empty, because the text box's Down branch focuses the list
                    // without selecting anything.
                    Textbox_11.Focus();
                    Listbox_11.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // A failure partway leaves data1 and the text boxes as far as they got, and the
                // handler returns normally.
                exception(ex.ToString());
            }
        }
        private void Listbox_11_Leave(object sender, EventArgs e)
        {
            try
            {
                // The list closes on losing focus only when focus is not going back to its own
                // text box, so moving between the pair keeps it open.
                if (Textbox_11.Focused == false)
                    Listbox_11.Visible = false;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void Textbox_11_Leave(object sender, EventArgs e)
        {
            try
            {
                // The same rule from the text box side: moving into the list must not hide it
                // before the click or key lands.
                if (Listbox_11.Focused == false)
                {
                    if (Listbox_11.Visible == true)
                    {
                        Listbox_11.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// The text box handler for box 1. where_name[1] picks the lookup kind, and for kinds that
        /// have a list the key chooses between entering the list, handing the field to
        /// Button_11_Click, moving on to Textbox_12, or running a new search.
        /// </summary>
        private void Textbox_11_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.ProcessKey arrives while an input method editor is still composing text, so the
            // search waits until the finished characters reach the box.
            if (e.KeyCode == Keys.ProcessKey)
                return;
            try
            {
                // Only these lookup codes get a suggestion list; any other code just runs
                // Button_11_Click on Return. Every where_name entry must be at least two
                // characters long, because the OF test takes a two-character prefix; a shorter
                // entry throws and is only reported by the outer catch.
                if (where_name[1] == "PR" || where_name[1] == "UR" || where_name[1].Substring(0, 2) == "OF" || where_name[1] == "CD" || where_name[1] == "BA" || where_name[1] == "BI")
                {
                    // Up only moves into the list when it is already open. Down below opens focus
                    // on the list either way.
                    if (e.KeyCode == Keys.Up)
                    {
                        if (Listbox_11.Visible == true)
                        {
                            Listbox_11.Focus();
                            if (Listbox_11.Items.Count != 0)
                                Listbox_11.SelectedItem = Listbox_11.Items[0];
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // Down moves focus to the list even when no search has shown it. Item 0 is
                        // selected only when the list has items.
                        Listbox_11.Focus();
                        if (Listbox_11.Items.Count != 0)
                            Listbox_11.SelectedItem = Listbox_11.Items[0];
                    }
                    else if (e.KeyCode == Keys.F12)
                    {
                        // F12 closes the suggestion list and hands the field to Button_11_Click.
                        try
                        {
                            if (Listbox_11.Visible == true)
                                Listbox_11.Visible = false;

                            // A plain new object and empty EventArgs are passed, so the arguments
                            // do not show that the call came from this key.
                            Button_11_Click(new object(), new EventArgs());

                            // For these form types the search buttons are enabled again only when
                            // the first box still holds text after the button's handler has run.
                            if (type == "sell_04" || type == "sell_05" || type == "buy_04" || type == "payment_02")
                            {
                                if (Textbox_11.Text != "")
                                {
                                    Button_1_search.Enabled = true;
                                    Button_quick.Enabled = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure in Button_11_Click is reported here. The button
                            // re-enabling above is then skipped, and the handler returns normally.
                            exception(ex.ToString());
                        }
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        // Return in the text box moves on to the end box without taking a
                        // suggestion, so the range values keep whatever they held before.
                        Listbox_11.Visible = false;
                        Textbox_12.Focus();
                    }
                    else
                    {
                        try
                        {
                            // Every other key release reloads the list from the current text,
                            // including Backspace, Delete and keys that change nothing, so one
                            // search runs per key release.
                            Listbox_11.Items.Clear();
                            // Text made only of spaces counts as empty. Otherwise the untrimmed
                            // text, spaces and all, is what goes to the search.
                            if (Textbox_11.Text.Trim() != "")
                            {
                                // The new table is only a starting value. One branch below always
                                // replaces it, because between them they cover every kind the
                                // outer test lets through.
                                DataTable dt = new DataTable("aaa");

                                if (where_name[1] == "PR")
                                {
                                    dt = Dbconn.quick_search_product_1(Textbox_11.Text);
                                }
                                else if (where_name[1] == "UR")
                                {
                                    dt = Dbconn.quick_search_user(Textbox_11.Text);
                                }
                                else if (where_name[1].Substring(0, 2) == "OF")
                                {
                                    // For an OF code the third character is passed on as the
                                    // office kind, so an OF code must be at least three characters
                                    // long. For example, a code made of "OF" plus one more
                                    // character passes that one character.
                                    dt = Dbconn.quick_search_office(Textbox_11.Text, where_name[1].Substring(2, 1), 0);
                                }
                                else if (where_name[1] == "CD")
                                {
                                    dt = Dbconn.quick_search_card(Textbox_11.Text);
                                }
                                else if (where_name[1] == "BA")
                                {
                                    dt = Dbconn.quick_search_bank(Textbox_11.Text);
                                }
                                else if (where_name[1] == "BI")
                                {
                                    dt = Dbconn.quick_search_igname(Textbox_11.Text);
                                }
                                // With no rows the old arrays are left as they were. The list was
                                // already cleared, so it shows empty and nothing in it can be
                                // selected.
                                if (dt.Rows.Count != 0)
                                {
                                    // quick_num, quick_code and quick_name are shared by all five
                                    // search boxes and rebuilt on each search. Their entries line
                                    // up one-to-one with the list items, so a selection is only
                                    // meaningful in the list that ran the latest search.
                                    quick_num = new int[dt.Rows.Count];
                                    quick_code = new string[dt.Rows.Count];
                                    quick_name = new string[dt.Rows.Count];
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        // BI rows keep column 0 as the chosen value in quick_name.
                                        // Every other kind keeps column 0 as an integer in
                                        // quick_num and the code column in quick_code.
                                        if (where_name[1] == "BI")
                                        {
                                            // Column 0 is read by position and the label by column
                                            // name, so a BI result needs a name column.
                                            quick_name[i] = dt.Rows[i][0].ToString();
                                            Listbox_11.Items.Add(dt.Rows[i]["name"]);

                                        }
                                        else
                                        {
                                            // Column 0 must hold an integer here. A value that
                                            // does not parse throws, stops filling the list
                                            // partway, and is only reported by the catch.
                                            quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                            // A non-BI result needs code and name columns, and a
                                            // product result also needs pstandard and pdstandard.
                                            // A missing column throws, is reported by the catch,
                                            // and leaves the list partly filled.
                                            quick_code[i] = dt.Rows[i]["code"].ToString();
                                            // A product item reads "name,pstandard,pdstandard".
                                            // For example, name "Bolt" with standards "M6" and
                                            // "20" gives "Bolt,M6,20", and choosing it later
                                            // stores "code,Bolt,M6,20".
                                            if (where_name[1] == "PR")
                                                Listbox_11.Items.Add(dt.Rows[i]["name"] + "," + dt.Rows[i]["pstandard"] + "," + dt.Rows[i]["pdstandard"]);
                                            // An account of payment_02/03 reads "name,number", as the search button gives it.
                                            else if (type == "payment_02" || type == "payment_03")
                                                Listbox_11.Items.Add(dt.Rows[i]["name"] + "," + dt.Rows[i]["banumber"]);
                                            else
                                                Listbox_11.Items.Add(dt.Rows[i]["name"]);
                                        }
                                    }
                                }

                                // The list is shown even when the search found nothing, so an
                                // empty drop-down means no match.
                                Listbox_11.Visible = true;
                            }
                            else
                            {
                                // Clearing the text hides the list instead of searching for
                                // everything.
                                if (Listbox_11.Visible == true)
                                    Listbox_11.Visible = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A search that fails partway leaves the list cleared or partly
                            // refilled. The quick arrays may already have been replaced by new,
                            // partly filled ones, which no longer match the list.
                            exception(ex.ToString());
                        }
                    }
                }
                else
                {
                    // For kinds with no list only Return is handled, and it passes this key event
                    // straight to Button_11_Click.
                    if (e.KeyCode == Keys.Return)
                        Button_11_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        //listbox2
        private void Listbox_21_MouseUp(object sender, MouseEventArgs e)
        {

            // A mouse release commits whatever item is selected at that moment. An empty list, or
            // one with nothing selected, leaves data1 and both text boxes untouched.
            if (Listbox_21.Items.Count != 0)
            {
                if (Listbox_21.SelectedItems.Count != 0)
                {
                    // For box 2 the pair is data1[4] and data1[5]. An SI choice stores the name
                    // from quick_name, other kinds store "code,item text".
                    bool endEmpty = data1[5] == "";
                    if (where_name[2] == "SI")
                    {
                        // For example, an expense row holding 7 in column 0 and Fuel as its name
                        // stores 7 in data1[4] (and in data1[5] while that is empty), while the
                        // text boxes show Fuel.
                        data1[4] = quick_name[Listbox_21.SelectedIndex].ToString();
                        if (data1[5] == "")
                            data1[5] = quick_name[Listbox_21.SelectedIndex].ToString();
                    }
                    else
                    {
                        // The code and label are joined with a comma, as in box 1, so the code can
                        // later be split off at the first comma.
                        data1[4] = quick_code[Listbox_21.SelectedIndex] + "," + Listbox_21.SelectedItem.ToString();
                        if (data1[5] == "")
                            data1[5] = quick_code[Listbox_21.SelectedIndex] + "," + Listbox_21.SelectedItem.ToString();
                    }

                    Textbox_21.Text = Listbox_21.SelectedItem.ToString();

                    if (endEmpty)
                        Textbox_22.Text = Listbox_21.SelectedItem.ToString();

                    if (Listbox_21.Visible == true)
                        Listbox_21.Visible = false;
                    
                    // A mouse pick returns focus to the start box, while Return in the list moves
                    // on to the end box.
                    Textbox_21.Focus();
                }
            }

                
        }
        /// <summary>
        /// Moving through the list copies the highlighted item into the text box as a preview. The
        /// range values change only on Return or a mouse pick.
        /// </summary>
        private void Listbox_21_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Listbox_21.SelectedIndex != -1)
            {
                // This also fires when the text box's Up or Down branch selects item 0, so
                // entering the list already replaces the typed text with the first label.
                Textbox_21.Text = Listbox_21.SelectedItem.ToString();
                Textbox_21.SelectAll();
            }
        }

        /// <summary>
        /// This repeats the box 1 list steps for data1[4] and data1[5], with no try block and no
        /// buttons enabled. A failure here is not caught in this method.
        /// </summary>
        private void Listbox_21_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_21.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Listbox_21.SelectedItems.Count != 0)
                    {
                        // endEmpty is captured before data1[5] can be written, so Textbox_22 is
                        // filled only when the end slot was empty beforehand.
                        bool endEmpty = data1[5] == "";
                        if (where_name[2] == "SI")
                        {
                            data1[4] = quick_name[Listbox_21.SelectedIndex].ToString();
                            if (data1[5] == "")
                                data1[5] = quick_name[Listbox_21.SelectedIndex].ToString();
                        }
                        else
                        {
                            data1[4] = quick_code[Listbox_21.SelectedIndex] + "," + Listbox_21.SelectedItem.ToString();
                            if (data1[5] == "")
                                data1[5] = quick_code[Listbox_21.SelectedIndex] + "," + Listbox_21.SelectedItem.ToString();
                        }

                        Textbox_21.Text = Listbox_21.SelectedItem.ToString();

                        if (endEmpty)
                            Textbox_22.Text = Listbox_21.SelectedItem.ToString();

                        Listbox_21.Visible = false;
                        // Return in the list moves on to Textbox_22, while a mouse pick keeps
                        // focus on Textbox_21.
                        Textbox_22.Focus();
                    }
                    
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_21.SelectedItem == Listbox_21.Items[0])
                    {
                        Textbox_21.Focus();
                        Textbox_21.SelectAll();
                    }
                }
            }
            else
            {
                Textbox_21.Focus();
                Listbox_21.Visible = false;
            }
        }
        /// <summary>
        /// The list closes when focus leaves it, unless its own text box has focus.
        /// </summary>
        private void Listbox_21_Leave(object sender, EventArgs e)
        {
            if (Textbox_21.Focused == false)
                Listbox_21.Visible = false;
        }

        private void Textbox_21_Leave(object sender, EventArgs e)
        {
            if (Listbox_21.Focused == false)
            {
                if (Listbox_21.Visible == true)
                {
                    Listbox_21.Visible = false;
                }
            }
        }

        /// <summary>
        /// The box 2 search handler, driven by where_name[2]. F12, and Return on kinds with no
        /// list, go to Button_21_Click. The same two-character rule applies to where_name[2] here.
        /// </summary>
        private void Textbox_21_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ProcessKey)
                return;
            try
            {
                // Box 2 also searches expenses (SI), which box 1 does not.
                if (where_name[2] == "PR" || where_name[2] == "UR" || where_name[2].Substring(0, 2) == "OF" || where_name[2] == "SI")
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (Listbox_21.Visible == true)
                        {
                            Listbox_21.Focus();
                            if (Listbox_21.Items.Count != 0)
                                Listbox_21.SelectedItem = Listbox_21.Items[0];
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        Listbox_21.Focus();
                        if (Listbox_21.Items.Count != 0)
                            Listbox_21.SelectedItem = Listbox_21.Items[0];
                    }
                    else if (e.KeyCode == Keys.F12)
                    {
                        try
                        {
                            if (Listbox_21.Visible == true)
                                Listbox_21.Visible = false;

                            // F12 closes the list before the button handler runs, so the list does
                            // not stay open over whatever the handler shows.
                            Button_21_Click(new object(), new EventArgs());
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        Listbox_21.Visible = false;
                        Textbox_22.Focus();
                    }
                    else
                    {
                        try
                        {
                            // As in box 1, each other key release clears the list and searches
                            // again with the current text.
                            Listbox_21.Items.Clear();
                            if (Textbox_21.Text.Trim() != "")
                            {
                                DataTable dt = new DataTable("aaa");

                                if (where_name[2] == "PR")
                                {
                                    dt = Dbconn.quick_search_product_1(Textbox_21.Text);
                                }
                                else if (where_name[2] == "UR")
                                {
                                    dt = Dbconn.quick_search_user(Textbox_21.Text);
                                }
                                else if (where_name[2].Substring(0, 2) == "OF")
                                {
                                    dt = Dbconn.quick_search_office(Textbox_21.Text, where_name[2].Substring(2, 1), 0);
                                }
                                else if (where_name[2] == "SI")
                                {
                                    // The expense search also takes the index chosen in
                                    // Combobox_1, which is -1 when nothing is chosen.
                                    dt = Dbconn.quick_search_expense(Textbox_21.Text, Combobox_1.SelectedIndex);
                                }
                                if (dt.Rows.Count != 0)
                                {
                                    // All three arrays are replaced at the new length. SI rows
                                    // then fill only quick_name, and the other kinds fill only
                                    // quick_num and quick_code.
                                    quick_num = new int[dt.Rows.Count];
                                    quick_code = new string[dt.Rows.Count];
                                    quick_name = new string[dt.Rows.Count];
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        if (where_name[2] == "SI")
                                        {
                                            // SI rows keep column 0 as text, so, unlike the other
                                            // kinds, it need not parse as an integer.
                                            quick_name[i] = dt.Rows[i][0].ToString();
                                            Listbox_21.Items.Add(dt.Rows[i]["name"]);

                                        }
                                        else
                                        {
                                            quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                            quick_code[i] = dt.Rows[i]["code"].ToString();
                                            if (where_name[2] == "PR")
                                                Listbox_21.Items.Add(dt.Rows[i]["name"] + "," + dt.Rows[i]["pstandard"] + "," + dt.Rows[i]["pdstandard"]);
                                            else
                                                Listbox_21.Items.Add(dt.Rows[i]["name"]);
                                        }
                                    }
                                }

                                // The list shows whenever the text is not blank, even when no row
                                // came back.
                                Listbox_21.Visible = true;
                            }
                            else
                            {
                                if (Listbox_21.Visible == true)
                                    Listbox_21.Visible = false;


                            }
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                }
                else
                {
                    // The original key event goes to Button_21_Click, as in box 1.
                    if (e.KeyCode == Keys.Return)
                        Button_21_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        //listbox3
        private void Listbox_31_MouseUp(object sender, MouseEventArgs e)
        {

            // Boxes 3 and 4 read only quick_code, so a pick is only meaningful when this box's own
            // PR, UR or OF search was the latest to fill the arrays.
            if (Listbox_31.Items.Count != 0)
            {
                if (Listbox_31.SelectedItems.Count != 0)
                {
                    // For box 3 the pair is data1[6] and data1[7]. Boxes 3 and 4 have no name-only
                    // kind, so they always store "code,item text".
                    bool endEmpty = data1[7] == "";
                    // For example, an office with code O12 and the name East stores "O12,East" in
                    // data1[6], and in data1[7] while that is empty.
                    data1[6] = quick_code[Listbox_31.SelectedIndex] + "," + Listbox_31.SelectedItem.ToString();
                    if (data1[7] == "")
                        data1[7] = quick_code[Listbox_31.SelectedIndex] + "," + Listbox_31.SelectedItem.ToString();

                    Textbox_31.Text = Listbox_31.SelectedItem.ToString();

                    if (endEmpty)
                        Textbox_32.Text = Listbox_31.SelectedItem.ToString();

                    if (Listbox_31.Visible == true)
                        Listbox_31.Visible = false;

                    // A mouse pick keeps focus on Textbox_31, while Return in the list moves to
                    // Textbox_32.
                    Textbox_31.Focus();
                }
            }
        }
        private void Listbox_31_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Listbox_31.SelectedIndex != -1)
            {
                // Moving through the list shows the highlighted item in Textbox_31 as a preview.
                // data1 changes only on Return or a mouse pick.
                Textbox_31.Text = Listbox_31.SelectedItem.ToString();
                Textbox_31.SelectAll();
            }
        }

        /// <summary>
        /// This repeats the box 3 mouse steps for Return, but focus moves on to Textbox_32. Up at
        /// the first item returns to Textbox_31.
        /// </summary>
        private void Listbox_31_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_31.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Listbox_31.SelectedItems.Count != 0)
                    {
                        bool endEmpty = data1[7] == "";
                        data1[6] = quick_code[Listbox_31.SelectedIndex] + "," + Listbox_31.SelectedItem.ToString();
                        if (data1[7] == "")
                            data1[7] = quick_code[Listbox_31.SelectedIndex] + "," + Listbox_31.SelectedItem.ToString();

                        Textbox_31.Text = Listbox_31.SelectedItem.ToString();

                        if (endEmpty)
                            Textbox_32.Text = Listbox_31.SelectedItem.ToString();

                        Listbox_31.Visible = false;
                        Textbox_32.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_31.SelectedItem == Listbox_31.Items[0])
                    {
                        Textbox_31.Focus();
                        Textbox_31.SelectAll();
                    }
                }
            }
            else
            {
                Textbox_31.Focus();
                Listbox_31.Visible = false;
            }
        }
        /// <summary>
        /// The list closes when focus leaves it, unless Textbox_31 has focus.
        /// </summary>
        private void Listbox_31_Leave(object sender, EventArgs e)
        {
            if (Textbox_31.Focused == false)
                Listbox_31.Visible = false;
        }

        private void Textbox_31_Leave(object sender, EventArgs e)
        {
            if (Listbox_31.Focused == false)
            {
                if (Listbox_31.Visible == true)
                {
                    Listbox_31.Visible = false;
                }
            }
        }

        /// <summary>
        /// The box 3 search handler, driven by where_name[3], with Button_31_Click for F12 and for
        /// Return on kinds with no list.
        /// </summary>
        private void Textbox_31_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ProcessKey)
                return;
            try
            {
                // Boxes 3, 4 and 5 search only products, users and offices.
                if (where_name[3] == "PR" || where_name[3] == "UR" || where_name[3].Substring(0, 2) == "OF")
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (Listbox_31.Visible == true)
                        {
                            Listbox_31.Focus();
                            if (Listbox_31.Items.Count != 0)
                                Listbox_31.SelectedItem = Listbox_31.Items[0];
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        Listbox_31.Focus();
                        if (Listbox_31.Items.Count != 0)
                            Listbox_31.SelectedItem = Listbox_31.Items[0];
                    }
                    else if (e.KeyCode == Keys.F12)
                    {
                        // Unlike boxes 1, 2 and 5, this F12 branch leaves the list open. Any
                        // exception from the handler reaches the outer catch.
                        Button_31_Click(new object(), new EventArgs());
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        Listbox_31.Visible = false;
                        Textbox_32.Focus();
                    }
                    else
                    {
                        try
                        {
                            // Every other key release clears the list and searches again with the
                            // current text.
                            Listbox_31.Items.Clear();
                            if (Textbox_31.Text.Trim() != "")
                            {
                                DataTable dt = new DataTable("aaa");

                                if (where_name[3] == "PR")
                                {
                                    dt = Dbconn.quick_search_product_1(Textbox_31.Text);
                                }
                                else if (where_name[3] == "UR")
                                {
                                    dt = Dbconn.quick_search_user(Textbox_31.Text);
                                }
                                else if (where_name[3].Substring(0, 2) == "OF")
                                {
                                    dt = Dbconn.quick_search_office(Textbox_31.Text, where_name[3].Substring(2, 1), 0);
                                }
                                if (dt.Rows.Count != 0)
                                {
                                    // quick_name is not rebuilt here, so it still holds whatever a
                                    // BI or SI search in box 1 or 2 last left.
                                    quick_num = new int[dt.Rows.Count];
                                    quick_code = new string[dt.Rows.Count];
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        // As in boxes 1 and 2, column 0 must parse as an integer
                                        // and the code column must exist. Otherwise the catch
                                        // reports the failure and the list stays partly filled.
                                        quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                        quick_code[i] = dt.Rows[i]["code"].ToString();
                                        if (where_name[3] == "PR")
                                            Listbox_31.Items.Add(dt.Rows[i]["name"] + "," + dt.Rows[i]["pstandard"] + "," + dt.Rows[i]["pdstandard"]);
                                        else
                                            Listbox_31.Items.Add(dt.Rows[i]["name"]);
                                    }
                                }

                                // An empty list is still shown, so no match looks like an empty
                                // drop-down.
                                Listbox_31.Visible = true;
                            }
                            else
                            {
                                if (Listbox_31.Visible == true)
                                    Listbox_31.Visible = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                }
                else
                {
                    // For kinds with no list, Return passes this key event to Button_31_Click.
                    if (e.KeyCode == Keys.Return)
                        Button_31_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        //listbox4
        private void Listbox_41_MouseUp(object sender, MouseEventArgs e)
        {

            // Box 4 follows box 3 with data1[8] and data1[9], Textbox_41 and Textbox_42. It reads
            // quick_code only.
            if (Listbox_41.Items.Count != 0)
            {
                if (Listbox_41.SelectedItems.Count != 0)
                {
                    // For box 4 the pair is data1[8] and data1[9]. The end value copies the start
                    // only while it is empty.
                    bool endEmpty = data1[9] == "";
                    data1[8] = quick_code[Listbox_41.SelectedIndex] + "," + Listbox_41.SelectedItem.ToString();
                    if (data1[9] == "")
                        data1[9] = quick_code[Listbox_41.SelectedIndex] + "," + Listbox_41.SelectedItem.ToString();

                    Textbox_41.Text = Listbox_41.SelectedItem.ToString();

                    if (endEmpty)
                        Textbox_42.Text = Listbox_41.SelectedItem.ToString();

                    if (Listbox_41.Visible == true)
                        Listbox_41.Visible = false;

                    // A mouse pick keeps focus on Textbox_41, while Return in the list moves on to
                    // Textbox_42.
                    Textbox_41.Focus();
                }
            }
        }
        private void Listbox_41_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Listbox_41.SelectedIndex != -1)
            {
                // The highlighted item is previewed in Textbox_41 and selected, so typing replaces
                // it.
                Textbox_41.Text = Listbox_41.SelectedItem.ToString();
                Textbox_41.SelectAll();
            }
        }

        /// <summary>
        /// Return commits the item, Up at the first item returns to Textbox_41, and any key with
        /// nothing highlighted closes the list.
        /// </summary>
        private void Listbox_41_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_41.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Listbox_41.SelectedItems.Count != 0)
                    {
                        bool endEmpty = data1[9] == "";
                        data1[8] = quick_code[Listbox_41.SelectedIndex] + "," + Listbox_41.SelectedItem.ToString();
                        if (data1[9] == "")
                            data1[9] = quick_code[Listbox_41.SelectedIndex] + "," + Listbox_41.SelectedItem.ToString();

                        Textbox_41.Text = Listbox_41.SelectedItem.ToString();

                        if (endEmpty)
                            Textbox_42.Text = Listbox_41.SelectedItem.ToString();

                        Listbox_41.Visible = false;
                        Textbox_42.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_41.SelectedItem == Listbox_41.Items[0])
                    {
                        Textbox_41.Focus();
                        Textbox_41.SelectAll();
                    }
                }
            }
            else
            {
                Textbox_41.Focus();
                Listbox_41.Visible = false;
            }
        }
        private void Listbox_41_Leave(object sender, EventArgs e)
        {
            if (Textbox_41.Focused == false)
                Listbox_41.Visible = false;
        }

        private void Textbox_41_Leave(object sender, EventArgs e)
        {
            if (Listbox_41.Focused == false)
            {
                if (Listbox_41.Visible == true)
                {
                    Listbox_41.Visible = false;
                }
            }
        }

        /// <summary>
        /// The box 4 search handler, driven by where_name[4], with Button_41_Click for F12 and for
        /// Return on kinds with no list.
        /// </summary>
        private void Textbox_41_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ProcessKey)
                return;
            try
            {
                if (where_name[4] == "PR" || where_name[4] == "UR" || where_name[4].Substring(0, 2) == "OF")
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (Listbox_41.Visible == true)
                        {
                            Listbox_41.Focus();
                            if (Listbox_41.Items.Count != 0)
                                Listbox_41.SelectedItem = Listbox_41.Items[0];
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        Listbox_41.Focus();
                        if (Listbox_41.Items.Count != 0)
                            Listbox_41.SelectedItem = Listbox_41.Items[0];
                    }
                    else if (e.KeyCode == Keys.F12)
                    {
                        // As in box 3, F12 leaves the list as it is, and a failure in
                        // Button_41_Click reaches the outer catch.
                        Button_41_Click(new object(), new EventArgs());
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        Listbox_41.Visible = false;
                        Textbox_42.Focus();
                    }
                    else
                    {
                        try
                        {
                            // Every other key release clears the list and searches again with the
                            // current text, as in the other boxes.
                            Listbox_41.Items.Clear();
                            if (Textbox_41.Text.Trim() != "")
                            {
                                DataTable dt = new DataTable("aaa");

                                if (where_name[4] == "PR")
                                {
                                    dt = Dbconn.quick_search_product_1(Textbox_41.Text);
                                }
                                else if (where_name[4] == "UR")
                                {
                                    dt = Dbconn.quick_search_user(Textbox_41.Text);
                                }
                                else if (where_name[4].Substring(0, 2) == "OF")
                                {
                                    dt = Dbconn.quick_search_office(Textbox_41.Text, where_name[4].Substring(2, 1), 0);
                                }
                                if (dt.Rows.Count != 0)
                                {
                                    // Only quick_num and quick_code are rebuilt, as in box 3.
                                    quick_num = new int[dt.Rows.Count];
                                    quick_code = new string[dt.Rows.Count];
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                        quick_code[i] = dt.Rows[i]["code"].ToString();
                                        if (where_name[4] == "PR")
                                            Listbox_41.Items.Add(dt.Rows[i]["name"] + "," + dt.Rows[i]["pstandard"] + "," + dt.Rows[i]["pdstandard"]);
                                        else
                                            Listbox_41.Items.Add(dt.Rows[i]["name"]);
                                    }
                                }

                                // The list is shown for any non-blank text, even when no row came
                                // back.
                                Listbox_41.Visible = true;
                            }
                            else
                            {
                                if (Listbox_41.Visible == true)
                                    Listbox_41.Visible = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                }
                else
                {
                    // For kinds with no list, Return hands the key event to Button_41_Click.
                    if (e.KeyCode == Keys.Return)
                        Button_41_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        //listbox5
        private void Listbox_02_MouseUp(object sender, MouseEventArgs e)
        {

            if (Listbox_02.Items.Count != 0)
            {
                if (Listbox_02.SelectedItems.Count != 0)
                {
                    // Box 5 fills the pair the other way round: data1[1] always takes the choice,
                    // and data1[0] with Textbox_01 are filled only while data1[0] is empty.
                    data1[1] = quick_code[Listbox_02.SelectedIndex] + "," + Listbox_02.SelectedItem.ToString();

                    // Textbox_02 always shows the new pick, to match data1[1].
                    Textbox_02.Text = Listbox_02.SelectedItem.ToString();

                    // For example, with data1[0] empty, one pick fills both slots with the same
                    // "code,label" value, and Textbox_01 shows the label. If data1[0] already
                    // holds an earlier pick, only data1[1] and Textbox_02 change.
                    if (data1[0] == "")
                    {
                        data1[0] = quick_code[Listbox_02.SelectedIndex] + "," + Listbox_02.SelectedItem.ToString();
                        Textbox_01.Text = Listbox_02.SelectedItem.ToString();
                    }

                    if (Listbox_02.Visible == true)
                        Listbox_02.Visible = false;

                    // After box 5 focus moves to Textbox_11, which chains this box into box 1.
                    Textbox_11.Focus();
                }
            }
        }
        private void Listbox_02_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Listbox_02.SelectedIndex != -1)
            {
                // The highlighted item is previewed in Textbox_02. data1[0] and data1[1] change
                // only on Return or a mouse pick.
                Textbox_02.Text = Listbox_02.SelectedItem.ToString();
                Textbox_02.SelectAll();
            }
        }

        /// <summary>
        /// The box 5 list handler. Return commits the item as the mouse handler does, and Up at the
        /// first item returns to Textbox_02.
        /// </summary>
        private void Listbox_02_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_02.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Listbox_02.SelectedItems.Count != 0)
                    {
                        data1[1] = quick_code[Listbox_02.SelectedIndex] + "," + Listbox_02.SelectedItem.ToString();

                        Textbox_02.Text = Listbox_02.SelectedItem.ToString();

                        if (data1[0] == "")
                        {
                            data1[0] = quick_code[Listbox_02.SelectedIndex] + "," + Listbox_02.SelectedItem.ToString();
                            Textbox_01.Text = Listbox_02.SelectedItem.ToString();
                        }

                        Listbox_02.Visible = false;
                        // Return ends in the same place as a mouse pick, moving focus on to box 1.
                        Textbox_11.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_02.SelectedItem == Listbox_02.Items[0])
                    {
                        Textbox_02.Focus();
                        Textbox_02.SelectAll();
                    }
                }
            }
            else
            {
                Textbox_02.Focus();
                Listbox_02.Visible = false;
            }
        }
        /// <summary>
        /// The list closes when focus leaves it, unless Textbox_02 has focus.
        /// </summary>
        private void Listbox_02_Leave(object sender, EventArgs e)
        {
            if (Textbox_02.Focused == false)
                Listbox_02.Visible = false;
        }

        private void Textbox_02_Leave(object sender, EventArgs e)
        {
            if (Listbox_02.Focused == false)
            {
                if (Listbox_02.Visible == true)
                {
                    Listbox_02.Visible = false;
                }
            }
        }

        /// <summary>
        /// The box 5 search handler, driven by where_name[0], with Button_02_Click for F12 and for
        /// Return on kinds with no list.
        /// </summary>
        private void Textbox_02_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ProcessKey)
                return;
            try
            {
                // where_name[0] drives box 5, while indexes 1 to 4 drive boxes 1 to 4.
                if (where_name[0] == "PR" || where_name[0] == "UR" || where_name[0].Substring(0, 2) == "OF")
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (Listbox_02.Visible == true)
                        {
                            Listbox_02.Focus();
                            if (Listbox_02.Items.Count != 0)
                                Listbox_02.SelectedItem = Listbox_02.Items[0];
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        Listbox_02.Focus();
                        if (Listbox_02.Items.Count != 0)
                            Listbox_02.SelectedItem = Listbox_02.Items[0];
                    }
                    else if (e.KeyCode == Keys.F12)
                    {
                        try
                        {
                            if (Listbox_02.Visible == true)
                                Listbox_02.Visible = false;

                            // The F12 branch is wrapped in its own try, as in boxes 1 and 2, so a
                            // handler failure is reported here.
                            Button_02_Click(new object(), new EventArgs());
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        Listbox_02.Visible = false;
                        // Return in the text box leaves box 5 for box 1 without a pick, so
                        // data1[0] and data1[1] keep what they held.
                        Textbox_11.Focus();
                    }
                    else
                    {
                        try
                        {
                            // Every other key release clears the list and searches again with the
                            // current text.
                            Listbox_02.Items.Clear();
                            if (Textbox_02.Text.Trim() != "")
                            {
                                DataTable dt = new DataTable("aaa");

                                if (where_name[0] == "PR")
                                {
                                    dt = Dbconn.quick_search_product_1(Textbox_02.Text);
                                }
                                else if (where_name[0] == "UR")
                                {
                                    dt = Dbconn.quick_search_user(Textbox_02.Text);
                                }
                                else if (where_name[0].Substring(0, 2) == "OF")
                                {
                                    dt = Dbconn.quick_search_office(Textbox_02.Text, where_name[0].Substring(2, 1), 0);
                                }
                                if (dt.Rows.Count != 0)
                                {
                                    // As in boxes 3 and 4, quick_name is not rebuilt here. Only
                                    // quick_num and quick_code take the new rows.
                                    quick_num = new int[dt.Rows.Count];
                                    quick_code = new string[dt.Rows.Count];
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        quick_num[i] = Convert.ToInt32(dt.Rows[i][0].ToString());
                                        quick_code[i] = dt.Rows[i]["code"].ToString();
                                        if (where_name[0] == "PR")
                                            Listbox_02.Items.Add(dt.Rows[i]["name"] + "," + dt.Rows[i]["pstandard"] + "," + dt.Rows[i]["pdstandard"]);
                                        else
                                            Listbox_02.Items.Add(dt.Rows[i]["name"]);
                                    }
                                }

                                // The list is shown for any non-blank text, even when no row came
                                // back.
                                Listbox_02.Visible = true;
                            }
                            else
                            {
                                if (Listbox_02.Visible == true)
                                    Listbox_02.Visible = false;


                            }
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                }
                else
                {
                    // For a kind with no suggestion list, Return passes the original key event to
                    // the button handler instead of a fresh one.
                    if (e.KeyCode == Keys.Return)
                        Button_02_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // This also reports the Substring failure for a where_name[0] entry shorter than
                // two characters, so such a box reacts to no key.
                exception(ex.ToString());
            }
        }
    }
}
