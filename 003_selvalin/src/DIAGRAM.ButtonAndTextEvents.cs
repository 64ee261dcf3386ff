/*
 * Handles the events of the chart form's filter area, where five start/end pairs of text boxes
 * (01/02, 11/12, 21/22, 31/32, 41/42) are each backed by two slots of the shared data1 array (0/1,
 * 2/3, 4/5, 6/7, 8/9). A value reaches a slot by one of two paths: the second-box buttons call
 * Search_button with the matching where_name entry, and the list boxes take a pick from their
 * quick-search items. A button sets the end slot and copies into the start slot only while it is
 * empty, and a list pick does the reverse. Blanking a text box empties its slot, so the next pick
 * can fill it again. Other handlers toggle grid columns through the ds and dsss tables, open
 * linked records on a grid double-click, record the window bounds in normal state, and send menu
 * and toolbar commands to print_go and Button_1_search_Click.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MySql.Data.MySqlClient;

namespace selvalin
{
    /// <summary>
    /// 차트그리기
    /// </summary>
    public partial class DIAGRAM : XtraFormExtendtion
    {
        #region 멤버함수

        /// <summary>
        /// 전체 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_02_Click(object sender, EventArgs e)
        {
            // Gets the end of the first (전체) range through Search_button with where_name[0] and
            // writes it to Textbox_02 and data1[1]. The start box and data1[0] get the same value
            // only while data1[0] is still empty, so an existing start is kept.
            try
            {
                var val = Search_button(where_name[0], "");
                // An empty val[0] means nothing was chosen, and then no box or slot changes.
                if (val[0] != "")
                {
                    // For PR the box shows val[2] and val[3] while the slot keeps val[1], val[2]
                    // and val[3]; e.g. val {_, "A", "B", "C"} shows "B,C" and stores "A,B,C".
                    if (where_name[0] == "PR")
                    {
                        Textbox_02.Text = val[2] + "," + val[3];
                        data1[1] = val[1] + "," + val[2] + "," + val[3];
                        if (data1[0] == "")
                        {
                            Textbox_01.Text = val[2] + "," + val[3];
                            data1[0] = val[1] + "," + val[2] + "," + val[3];
                        }
                    }
                    else
                    {
                        // Other kinds show only val[2] and store val[1] and val[2] as a comma
                        // pair, e.g. "A,B".
                        Textbox_02.Text = val[2];
                        data1[1] = val[1] + "," + val[2];
                        if (data1[0] == "")
                        {
                            Textbox_01.Text = val[2];
                            data1[0] = val[1] + "," + val[2];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are passed as text to the form's exception handler instead of leaving the
                // event.
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// 집계1버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_12_Click(object sender, EventArgs e)
        {
            // Fills the end of the second range (Textbox_12, data1[3]), and its start (Textbox_11,
            // data1[2]) while data1[2] is empty. How the value is stored depends first on type and
            // then on where_name[1].
            try
            {
                var val = Search_button(where_name[1], "");
                if (val[0] != "")
                {
                    // For cost_01 and cost_02 both box and slot get val[2] alone, with no code in
                    // front.
                    if (type == "cost_01" || type == "cost_02")
                    {
                        if (val[0] != "" || val[2] != "")
                        {
                            Textbox_12.Text = val[2];
                            data1[3] = val[2];
                            if (data1[2] == "")
                            {
                                Textbox_11.Text = val[2];
                                data1[2] = val[2];
                            }
                        }
                    }
                    else if (type == "payment_02" || type == "payment_03")
                    {
                        // For payment_02 and payment_03 the box shows val[2] and val[3], but the
                        // slot keeps val[1] and val[2]; e.g. val {_, "A", "B", "C"} shows "B,C"
                        // and stores "A,B".
                        Textbox_12.Text = val[2] + "," + val[3];
                        data1[3] = val[1] + "," + val[2];
                        if (data1[2] == "")
                        {
                            Textbox_11.Text = val[2] + "," + val[3];
                            data1[2] = val[1] + "," + val[2];
                        }
                    }
                    else
                    {
                        // Every other type uses the same PR / non-PR layout as the first range.
                        if (where_name[1] == "PR")
                        {
                            Textbox_12.Text = val[2] + "," + val[3];
                            data1[3] = val[1] + "," + val[2] + "," + val[3];
                            if (data1[2] == "")
                            {
                                Textbox_11.Text = val[2] + "," + val[3];
                                data1[2] = val[1] + "," + val[2] + "," + val[3];
                            }
                        }
                        else
                        {
                            Textbox_12.Text = val[2];
                            data1[3] = val[1] + "," + val[2];
                            if (data1[2] == "")
                            {
                                Textbox_11.Text = val[2];
                                data1[2] = val[1] + "," + val[2];
                            }
                        }
					}
                }
                // Because the inner if has no braces, the search and quick buttons are enabled
                // only for these listed types and only when Textbox_12 holds text. The check runs
                // even when the search returned nothing, so an end value set earlier still enables
                // them.
                if(type=="sell_04" || type=="sell_05" || type=="buy_04" || type=="payment_02" || type=="sell_10" || type=="sell_11")
                if (Textbox_12.Text != "")
                {
                    Button_1_search.Enabled = true;
                    Button_quick.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// 집계2버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_22_Click(object sender, EventArgs e)
        {
            try
            {
                // val is assigned in each branch because cost_04 and cost_05 pass a different
                // search key.
                String[] val;
                if (type == "cost_01" || type == "cost_02")
                {
                    // For cost_01 and cost_02 a result counts when val[0] or val[2] is non-empty,
                    // and the slots keep val[1] and val[2] while the boxes show val[2].
                    val = Search_button(where_name[2], "");
                    if (val[0] != "" || val[2] != "")
                    {
                        Textbox_22.Text = val[2];
                        data1[5] = val[1] + "," + val[2];
                        if (data1[4] == "")
                        {
                            Textbox_21.Text = val[2];
                            data1[4] = val[1] + "," + val[2];
                        }
                    }
                }
                else if (type == "cost_05" || type == "cost_04")
                {
                    // cost_05 and cost_04 append the combo box's selected index to the key, e.g. a
                    // where_name[2] of "XY" with index 2 becomes "XY,2"; with no selection the
                    // index is -1.
                    val = Search_button(where_name[2] + "," + Combobox_1.SelectedIndex, "");
                    if (val[0] != "" || val[2] != "")
                    {
                        Textbox_22.Text = val[2];
                        data1[5] = val[1] + "," + val[2];
                        if (data1[4] == "")
                        {
                            Textbox_21.Text = val[2];
                            data1[4] = val[1] + "," + val[2];
                        }
                    }
                }
                else
                {
                    val = Search_button(where_name[2], "");
                    if (val[0] != "")
                    {
                        // For PR this range shows only val[2] in the boxes, while the slots still
                        // keep all three parts.
                        if (where_name[2] == "PR")
                        {
                            Textbox_22.Text = val[2];
                            data1[5] = val[1] + "," + val[2] + "," + val[3];
                            if (data1[4] == "")
                            {
                                Textbox_21.Text = val[2];
                                data1[4] = val[1] + "," + val[2] + "," + val[3];
                            }
                        }
                        else
                        {
                            Textbox_22.Text = val[2];
                            data1[5] = val[1] + "," + val[2];
                            if (data1[4] == "")
                            {
                                Textbox_21.Text = val[2];
                                data1[4] = val[1] + "," + val[2];
                            }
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
        /// 조회1버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_32_Click(object sender, EventArgs e)
        {
            // Fills the first 조회 range the same way: the end goes to Textbox_32 and data1[7], and
            // the start pair (Textbox_31, data1[6]) is filled only while data1[6] is empty.
            try
            {
                var val = Search_button(where_name[3], "");
                if (val[0] != "")
                {
                    // As in the third range, PR shows only val[2] but stores val[1], val[2] and
                    // val[3].
                    if (where_name[3] == "PR")
                    {
                        Textbox_32.Text = val[2];
                        data1[7] = val[1] + "," + val[2] + "," + val[3];
                        if (data1[6] == "")
                        {
                            Textbox_31.Text = val[2];
                            data1[6] = val[1] + "," + val[2] + "," + val[3];
                        }
                    }
                    else
                    {
                        Textbox_32.Text = val[2];
                        data1[7] = val[1] + "," + val[2];
                        if (data1[6] == "")
                        {
                            Textbox_31.Text = val[2];
                            data1[6] = val[1] + "," + val[2];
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
        /// 조회2버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_42_Click(object sender, EventArgs e)
        {
            // Fills the last range the same way, using where_name[4] and slots data1[8] and
            // data1[9].
            try
            {
                var val = Search_button(where_name[4], "");
                if (val[0] != "")
                {
                    if (where_name[4] == "PR")
                    {
                        Textbox_42.Text = val[2];
                        data1[9] = val[1] + "," + val[2] + "," + val[3];
                        if (data1[8] == "")
                        {
                            Textbox_41.Text = val[2];
                            data1[8] = val[1] + "," + val[2] + "," + val[3];
                        }
                    }
                    else
                    {
                        Textbox_42.Text = val[2];
                        data1[9] = val[1] + "," + val[2];
                        if (data1[8] == "")
                        {
                            Textbox_41.Text = val[2];
                            data1[8] = val[1] + "," + val[2];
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
        /// 항목설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showitem_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows or hides one grid column from a bar check item. It finds the row in
            // ds.Tables[type_sub] whose item column equals the item's Tag, rewrites that row's
            // visible value, then calls ColumnGetVisible to apply it.
            try
            {
                var item = e.Item as DevExpress.XtraBars.BarCheckItem;

                // Clicks from items that are not a BarCheckItem are ignored.
                if (item == null)
                    return;

                for (int i = 0; i < ds.Tables[type_sub].Rows.Count; i++)
                {
                    if (ds.Tables[type_sub].Rows[i]["item"].ToString() == item.Tag.ToString())
                    {
                        if (item.Checked)
                        {
                            // A checked column gets its own row index as its visible value, e.g.
                            // the third row gets 2; "-1" marks it hidden.
                            ds.Tables[type_sub].Rows[i]["visible"] = i;
                        }
                        else
                        {
                            ds.Tables[type_sub].Rows[i]["visible"] = "-1";
                        }
                        // Only the first row with a matching item is changed.
                        break;
                    }
                }

                // Runs even when no row matched, so the columns are re-read in every case.
                ColumnGetVisible();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// 합수량항목
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showitem_sum_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works like the column toggle but on dsss. The row is matched by the item's Caption
            // instead of its Tag, and visible is stored as 1 when checked and 0 when not.
            try
            {
                var item = e.Item as DevExpress.XtraBars.BarCheckItem;

                if (item == null)
                    return;

                for (int i = 0; i < dsss.Tables[type_sub].Rows.Count; i++)
                {
                    if (dsss.Tables[type_sub].Rows[i]["item"].ToString() == item.Caption)
                    {
                        if (!item.Checked)
                        {
                            dsss.Tables[type_sub].Rows[i]["visible"] = 0;
                        }
                        else
                        {
                            dsss.Tables[type_sub].Rows[i]["visible"] = 1;
                        }
                        break;
                    }
                }

                // The search is run again after the change, because these flags affect the queried
                // sums rather than only column display.
                Button_1_search_Click(new object(), new EventArgs());
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void showitem_check_Click(object sender, EventArgs e)
        {
            // Any change of this option reruns the search; the sender is not used.
            Button_1_search_Click(new object(), new EventArgs());
        }


        private void event_01()
        {
            // Wires key, selection, click and focus-loss handlers for the first range's two
            // list/text pairs. Each += adds the handler again, so calling this more than once
            // makes every handler run several times per event.
            Listbox_01.KeyUp += new KeyEventHandler(Listbox_01_KeyUp);
            Listbox_01.SelectedValueChanged += new EventHandler(Listbox_01_SelectedValueChanged);
            Listbox_01.MouseUp += new MouseEventHandler(Listbox_01_MouseUp);
            Listbox_01.Leave += new EventHandler(Listbox_01_Leave);
            Textbox_01.Leave += new EventHandler(Textbox_01_Leave);

            Listbox_02.KeyUp += new KeyEventHandler(Listbox_02_KeyUp);
            Listbox_02.SelectedValueChanged += new EventHandler(Listbox_02_SelectedValueChanged);
            Listbox_02.MouseUp += new MouseEventHandler(Listbox_02_MouseUp);
            Listbox_02.Leave += new EventHandler(Listbox_02_Leave);
            Textbox_02.Leave += new EventHandler(Textbox_02_Leave);
        }

        private void event_11()
        {
            // Does the same wiring for the second range's pairs.
            Listbox_11.KeyUp += new KeyEventHandler(Listbox_11_KeyUp);
            Listbox_11.SelectedValueChanged += new EventHandler(Listbox_11_SelectedValueChanged);
            Listbox_11.MouseUp += new MouseEventHandler(Listbox_11_MouseUp);
            Listbox_11.Leave += new EventHandler(Listbox_11_Leave);
            Textbox_11.Leave += new EventHandler(Textbox_11_Leave);

            Listbox_12.KeyUp += new KeyEventHandler(Listbox_12_KeyUp);
            Listbox_12.SelectedValueChanged += new EventHandler(Listbox_12_SelectedValueChanged);
            Listbox_12.MouseUp += new MouseEventHandler(Listbox_12_MouseUp);
            Listbox_12.Leave += new EventHandler(Listbox_12_Leave);
            Textbox_12.Leave += new EventHandler(Textbox_12_Leave);
        }

        private void event_21()
        {
            // Does the same wiring for the third range's pairs.
            Listbox_21.KeyUp += new KeyEventHandler(Listbox_21_KeyUp);
            Listbox_21.SelectedValueChanged += new EventHandler(Listbox_21_SelectedValueChanged);
            Listbox_21.MouseUp += new MouseEventHandler(Listbox_21_MouseUp);
            Listbox_21.Leave += new EventHandler(Listbox_21_Leave);
            Textbox_21.Leave += new EventHandler(Textbox_21_Leave);

            Listbox_22.KeyUp += new KeyEventHandler(Listbox_22_KeyUp);
            Listbox_22.SelectedValueChanged += new EventHandler(Listbox_22_SelectedValueChanged);
            Listbox_22.MouseUp += new MouseEventHandler(Listbox_22_MouseUp);
            Listbox_22.Leave += new EventHandler(Listbox_22_Leave);
            Textbox_22.Leave += new EventHandler(Textbox_22_Leave);
        }

        private void event_31()
        {
            // Does the same wiring for the fourth range's pairs.
            Listbox_31.KeyUp += new KeyEventHandler(Listbox_31_KeyUp);
            Listbox_31.SelectedValueChanged += new EventHandler(Listbox_31_SelectedValueChanged);
            Listbox_31.MouseUp += new MouseEventHandler(Listbox_31_MouseUp);
            Listbox_31.Leave += new EventHandler(Listbox_31_Leave);
            Textbox_31.Leave += new EventHandler(Textbox_31_Leave);

            Listbox_32.KeyUp += new KeyEventHandler(Listbox_32_KeyUp);
            Listbox_32.SelectedValueChanged += new EventHandler(Listbox_32_SelectedValueChanged);
            Listbox_32.MouseUp += new MouseEventHandler(Listbox_32_MouseUp);
            Listbox_32.Leave += new EventHandler(Listbox_32_Leave);
            Textbox_32.Leave += new EventHandler(Textbox_32_Leave);
        }

        private void event_41()
        {
            // Does the same wiring for the fifth range's pairs.
            Listbox_41.KeyUp += new KeyEventHandler(Listbox_41_KeyUp);
            Listbox_41.SelectedValueChanged += new EventHandler(Listbox_41_SelectedValueChanged);
            Listbox_41.MouseUp += new MouseEventHandler(Listbox_41_MouseUp);
            Listbox_41.Leave += new EventHandler(Listbox_41_Leave);
            Textbox_41.Leave += new EventHandler(Textbox_41_Leave);

            Listbox_42.KeyUp += new KeyEventHandler(Listbox_42_KeyUp);
            Listbox_42.SelectedValueChanged += new EventHandler(Listbox_42_SelectedValueChanged);
            Listbox_42.MouseUp += new MouseEventHandler(Listbox_42_MouseUp);
            Listbox_42.Leave += new EventHandler(Listbox_42_Leave);
            Textbox_42.Leave += new EventHandler(Textbox_42_Leave);
        }

        private void Textbox_0_TextChanged(object sender, EventArgs e)
        {
            // Only a blank or whitespace-only box clears its slot; other edits leave data1[0] as
            // it was until a new pick replaces it. Clearing matters because buttons and list picks
            // copy into a slot only when it is empty.
            if (Textbox_01.Text.Trim() == "")
            {
                data1[0] = "";
            }
        }

        private void Textbox_1_TextChanged(object sender, EventArgs e)
        {
            // Applies the same rule to Textbox_11 and data1[2].
            if (Textbox_11.Text.Trim() == "")
            {
                data1[2] = "";
            }
        }

        private void Textbox_2_TextChanged(object sender, EventArgs e)
        {
            // Applies the same rule to Textbox_21 and data1[4].
            if (Textbox_21.Text.Trim() == "")
            {
                data1[4] = "";
            }
        }

        private void Textbox_3_TextChanged(object sender, EventArgs e)
        {
            // Applies the same rule to Textbox_31 and data1[6].
            if (Textbox_31.Text.Trim() == "")
            {
                data1[6] = "";
            }
        }

        private void Textbox_4_TextChanged(object sender, EventArgs e)
        {
            // Applies the same rule to Textbox_41 and data1[8].
            if (Textbox_41.Text.Trim() == "")
            {
                data1[8] = "";
            }
        }

        private void Textbox_02_TextChanged(object sender, EventArgs e)
        {
            // Applies the same rule to the end boxes, starting with Textbox_02 and data1[1].
            if (Textbox_02.Text.Trim() == "")
            {
                data1[1] = "";
            }
        }

        private void Textbox_12_TextChanged(object sender, EventArgs e)
        {
            // Applies the same rule to Textbox_12 and data1[3].
            if (Textbox_12.Text.Trim() == "")
            {
                data1[3] = "";
            }
        }

        private void Textbox_22_TextChanged(object sender, EventArgs e)
        {
            // Applies the same rule to Textbox_22 and data1[5].
            if (Textbox_22.Text.Trim() == "")
            {
                data1[5] = "";
            }
        }

        private void Textbox_32_TextChanged(object sender, EventArgs e)
        {
            // Applies the same rule to Textbox_32 and data1[7].
            if (Textbox_32.Text.Trim() == "")
            {
                data1[7] = "";
            }
        }

        private void Textbox_42_TextChanged(object sender, EventArgs e)
        {
            // Applies the same rule to Textbox_42 and data1[9].
            if (Textbox_42.Text.Trim() == "")
            {
                data1[9] = "";
            }
        }

        #endregion

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // Draws the two localized waiting lines at fixed pixel positions in the form's font.
            var sb_body = new SolidBrush(Color.Black);

            //잠시만 기다려 주세요...
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("처리중입니다."), Font, sb_body, 90F, 10F);
            e.Graphics.DrawString(clsCommon.Language_Hangul_Get("잠시만 기다려 주십시요..."), Font, sb_body, 60F, 31F);
        }

        private void item_help_Click(object sender, EventArgs e)
        {
            // Opens probe.chm from the application folder at its keyword index with the given
            // keyword.
            Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "보고서");
        }

        private void item_print_Click(object sender, EventArgs e)
        {
            // Print and preview both run print_go.
            print_go();
        }

        private void item_preview_Click(object sender, EventArgs e)
        {
            print_go();
        }

        private void item_setup_Click(object sender, EventArgs e)
        {
            // Shows the printer dialog for a new PrintDocument and disposes the dialog once it
            // closes.
            var pd = new PrintDocument();
            var printDialog = new PrintDialog { Document = pd };
            printDialog.ShowDialog();
            printDialog.Dispose();
        }

        private void item_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DIAGRAM_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            // Toolbar clicks are ignored while Main.running is set. Buttons are told apart by
            // image index: 0 prints, 1 searches, and any other index does nothing.
            if (!Main.running)
            {
                try
                {
                    switch (e.Button.ImageIndex)
                    {
                        case 0:
                            print_go();
                            break;
                        case 1:
                            Button_1_search_Click(sender, new EventArgs());
                            break;
                    }
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }
            }
        }

        private void Datetime_end_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // On F12 sends the picker a Win32 WM_KEYDOWN (0x0100) for virtual key 115, which
                // is F4, with lParam holding repeat count 1 and scan code 62 in bits 16 to 23. F12
                // therefore acts as F4, which opens the picker's drop-down calendar.
                if (e.KeyCode == Keys.F12) SendMessage(((DateTimePicker) sender).Handle, 0x0100, 115, (62 << 16) | 1);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Box 1 excludes boxes 2 to 8: checking it clears all of them, and unchecking it
            // changes nothing.
            if (checkBox1.Checked)
            {
                checkBox2.Checked = false;
                checkBox3.Checked = false;
                checkBox4.Checked = false;
                checkBox5.Checked = false;
                checkBox6.Checked = false;
                checkBox7.Checked = false;
                checkBox8.Checked = false;
                checkBox1.Checked = true;
            }
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            // Checking any of boxes 2 to 8 clears box 1; together with the handler above, this
            // keeps box 1 and the others from being checked at the same time.
            if (checkBox2.Checked || checkBox3.Checked || checkBox4.Checked || checkBox5.Checked || checkBox6.Checked ||
                checkBox7.Checked || checkBox8.Checked)
                checkBox1.Checked = false;
        }

        private void DIAGRAM_Resize(object sender, EventArgs e)
        {
            try
            {
                // Bounds are recorded only in normal state, so a minimized or maximized size never
                // overwrites the last normal size and position kept in width, height, top and
                // left.
                if (WindowState == FormWindowState.Normal)
                {
                    width = Width;
                    height = Height;
                    top = Top;
                    left = Left;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void DIAGRAM_Move(object sender, EventArgs e)
        {
            try
            {
                // Records the bounds as on resize, because a move changes Top and Left without
                // raising Resize.
                if (WindowState == FormWindowState.Normal)
                {
                    width = Width;
                    height = Height;
                    top = Top;
                    left = Left;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void Listview_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // linker chooses what a double-click does: 1 opens the source record of the
                // focused row, 5 opens another diagram for that row, and any other value does
                // nothing.
                if (linker == 1)
                {
                    int linktype = 0;
                    if (dt.Rows.Count != 0 && gviewMain.GetFocusedDataSourceRowIndex() != -1)
                    {
                        var sDr = gviewMain.GetFocusedDataRow();
                        // Rows with an empty or -1 keyindex have no linked record and are skipped.
                        if (sDr["keyindex"].ToString() != "" && sDr["keyindex"].ToString() != "-1")
                        {
                            // chase_link returns a link kind for the key. Kinds below 3 go to
                            // Main.update_trade, kind 7 goes to Main.update_bom and all others go
                            // to Main.update_other, each with the same key.
                            linktype = Dbconn.chase_link(Dbconn.ConvertInt64(sDr["keyindex"].ToString()));
                            if (linktype < 3)
                                Main.update_trade(Dbconn.ConvertInt64(sDr["keyindex"].ToString()), linktype.ToString(),
                                    true);
                            else if (linktype == 7)
                                Main.update_bom(Dbconn.ConvertInt64(sDr["keyindex"].ToString()));
                            else
                                Main.update_other(Dbconn.ConvertInt64(sDr["keyindex"].ToString()),
                                    linktype.ToString());
                        }
                    }
                }
                else if (linker == 5)
                {
                    var sDr = gviewMain.GetFocusedDataRow();

                    // Only rows whose hidden value is non-empty and neither "0" nor "-1" link
                    // further.
                    if (dt.Rows.Count != 0 && gviewMain.GetFocusedDataSourceRowIndex() != -1 &&
                        sDr["hidden"].ToString() != "" && sDr["hidden"].ToString() != "0"
                        && sDr["hidden"].ToString() != "-1")
                    {
                        // Each source type_sub maps to one target diagram type. The third argument
                        // is the display text and the fourth is the same fields with the code
                        // column in front, e.g. ocode "A" and onames "B" give "B" and "A,B".
                        if (type_sub == "supply_06")
                        {
                            Main.diagram_show_link("sell_10", "", sDr["onames"].ToString(),
                                sDr["ocode"] + "," + sDr["onames"]);
                        }
                        if (type_sub == "payment_03")
                        {
                            Main.diagram_show_link("payment_02", "", sDr["bname"] + "," + sDr["bnumber"] ,
                                sDr["b_num"] + "," + sDr["bname"] + "," + sDr["bnumber"]);
                        }
                        if (type_sub == "stock_08")
                        {
                            Main.diagram_show_link("stock_05", "", sDr["pname"] + "," + sDr["pstandard"] + "," + sDr["pdstandard"],
                                sDr["p_num"] + "," + sDr["pname"] + "," + sDr["pstandard"] + "," + sDr["pdstandard"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void Listbox_01_MouseUp(object sender, MouseEventArgs e)
        {
            // Commits the clicked quick-search item as the start of the first range. data1[0]
            // becomes the quick_code entry at the same index followed by the item text, and the
            // end gets the same value only while data1[1] is empty. This relies on quick_code
            // lining up with the list items, which Textbox_01_KeyUp refills together.
            if (Listbox_01.Items.Count != 0)
            {
                if (Listbox_01.SelectedItems.Count != 0)
                {
                    data1[0] = quick_code[Listbox_01.SelectedIndex] + "," + Listbox_01.SelectedItem;
                    Textbox_01.Text = Listbox_01.SelectedItem.ToString();
                    if (data1[1] == "")
                    {
                        data1[1] = quick_code[Listbox_01.SelectedIndex] + "," + Listbox_01.SelectedItem;
                        Textbox_02.Text = Listbox_01.SelectedItem.ToString();
                    }
                    if (Listbox_01.Visible)
                        Listbox_01.Visible = false;
                    // Focus moves to the end box so the range can be completed next.
                    Textbox_02.Focus();
                }
            }
        }

        /// <summary>
        /// TextChange
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Listbox_01_SelectedValueChanged(object sender, EventArgs e)
        {
            // Copies the highlighted item into the text box and selects its text, so arrow moves
            // show the candidate; the slot itself changes only on a click or Enter.
            if (Listbox_01.SelectedIndex != -1)
            {
                Textbox_01.Text = Listbox_01.SelectedItem.ToString();
                Textbox_01.SelectAll();
            }
        }

        private void Listbox_01_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_01.SelectedIndex != -1)
            {
                // Enter commits the item exactly as a click does.
                if (e.KeyCode == Keys.Return)
                {
                    if (Listbox_01.SelectedItems.Count != 0)
                    {
                        data1[0] = quick_code[Listbox_01.SelectedIndex] + "," +
                                   Listbox_01.SelectedItem.ToString();
                        Textbox_01.Text = Listbox_01.SelectedItem.ToString();
                        if (data1[1] == "")
                        {
                            data1[1] = quick_code[Listbox_01.SelectedIndex] + "," +
                                       Listbox_01.SelectedItem.ToString();
                            Textbox_02.Text = Listbox_01.SelectedItem.ToString();
                        }
                        Listbox_01.Visible = false;
                        Textbox_02.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up && Listbox_01.SelectedItem == Listbox_01.Items[0])
                {
                    // Up on the first item hands focus back to the text box, with its text
                    // selected.
                    Textbox_01.Focus();
                    Textbox_01.SelectAll();
                }
            }
            else
            {
                // With nothing selected, any key returns focus to the text box and closes the
                // list.
                Textbox_01.Focus();
                Listbox_01.Visible = false;
            }
        }

        private void Listbox_01_Leave(object sender, EventArgs e)
        {
            // The list closes on losing focus unless the text box has it. The text box's Leave
            // does the reverse, so moving between the pair keeps the list open.
            if (!Textbox_01.Focused)
                Listbox_01.Visible = false;
        }

        private void Textbox_01_Leave(object sender, EventArgs e)
        {
            if (!Listbox_01.Focused)
            {
                if (Listbox_01.Visible)
                    Listbox_01.Visible = false;
            }
        }

        private void Textbox_01_KeyUp(object sender, KeyEventArgs e)
        {
            // ProcessKey is reported during IME composition, e.g. Hangul input, and is skipped so
            // partial characters do not start a search.
            if (e.KeyCode == Keys.ProcessKey)
                return;

            try
            {
                // Quick search applies only to PR, UR and kinds starting with OF; for any other
                // kind, Enter opens the full search instead.
                if (where_name[0] == "PR" || where_name[0] == "UR" || where_name[0].Substring(0, 2) == "OF")
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        // Up reaches the list only while it is showing, while Down focuses it and
                        // selects the first item even when it is hidden.
                        if (Listbox_01.Visible)
                        {
                            Listbox_01.Focus();
                            if (Listbox_01.Items.Count != 0)
                                Listbox_01.SelectedItem = Listbox_01.Items[0];
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        Listbox_01.Focus();
                        if (Listbox_01.Items.Count != 0)
                            Listbox_01.SelectedItem = Listbox_01.Items[0];
                    }
                    else if (e.KeyCode == Keys.F12)
                    {
                        try
                        {
                            if (Listbox_01.Visible)
                                Listbox_01.Visible = false;
                            // F12 closes the list and opens the full search through
                            // Button_01_Click.
                            Button_01_Click(new object(), new EventArgs());
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        // Enter closes the list and moves on without touching data1[0], so the
                        // slot keeps its last pick.
                        Listbox_01.Visible = false;
                        Textbox_02.Focus();
                    }
                    else
                    {
                        try
                        {
                            // Any other key reruns the search for the current text and replaces
                            // the list contents.
                            Listbox_01.Items.Clear();

                            if (Textbox_01.Text.Trim() != "")
                            {
                                DataTable dsMain = new DataTable("aaa");
                                // The query depends on the kind. For OF kinds the character after
                                // "OF" is passed along with 0, e.g. "OF1" passes "1".
                                if (where_name[0] == "PR") dsMain = Dbconn.quick_search_product_1(Textbox_01.Text);
                                else if (where_name[0] == "UR") dsMain = Dbconn.quick_search_user(Textbox_01.Text);
                                else if (where_name[0].Substring(0, 2) == "OF")
                                    dsMain = Dbconn.quick_search_office(Textbox_01.Text,
                                        where_name[0].Substring(2, 1), 0);

                                if (dsMain.Rows.Count != 0)
                                {
                                    // quick_num and quick_code are rebuilt in step with the list
                                    // items so that an item's index finds its code. Column 0 must
                                    // hold an integer, or Convert.ToInt32 throws and the error
                                    // goes to exception.
                                    quick_num = new int[dsMain.Rows.Count];
                                    quick_code = new string[dsMain.Rows.Count];

                                    for (int db_index = 0; db_index < dsMain.Rows.Count; db_index++)
                                    {
                                        quick_num[db_index] = Convert.ToInt32(dsMain.Rows[db_index][0].ToString());
                                        quick_code[db_index] = dsMain.Rows[db_index]["code"].ToString();
                                        // PR items show name, pstandard and pdstandard joined by
                                        // commas, and other kinds show only name.
                                        if (where_name[0] == "PR")
                                            Listbox_01.Items.Add(dsMain.Rows[db_index]["name"] + "," +
                                                                 dsMain.Rows[db_index]["pstandard"] + "," +
                                                                 dsMain.Rows[db_index]["pdstandard"]);
                                        else
                                            Listbox_01.Items.Add(dsMain.Rows[db_index]["name"]);
                                    }
                                }
                                // The list is shown even when the query returned no rows, so it
                                // appears empty.
                                Listbox_01.Visible = true;
                            }
                            else
                            {
                                // Blank text hides the list instead of searching.
                                if (Listbox_01.Visible)
                                    Listbox_01.Visible = false;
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
                    // Kinds without quick search use Enter to open the full search.
                    if (e.KeyCode == Keys.Return)
                        Button_01_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void Listbox_11_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Commits the clicked item as the start of the second range, and also as its end
                // only if data1[3] was empty before the click.
                if (Listbox_11.Items.Count != 0)
                {
                    if (Listbox_11.SelectedItems.Count != 0)
                    {
                        // second_empty is read before any slot changes, so the choice reflects the
                        // state before this pick.
                        bool second_empty = data1[3] == "";
                        if (where_name[1] == "BI")
                        {
                            // For BI the slots get the quick_name entry at the item's index with
                            // no code in front; other kinds store the code and item text as the
                            // first range does.
                            data1[2] = quick_name[Listbox_11.SelectedIndex];
                            if (second_empty) data1[3] = quick_name[Listbox_11.SelectedIndex];
                        }
                        else
                        {
                            data1[2] = quick_code[Listbox_11.SelectedIndex] + "," + Listbox_11.SelectedItem;
                            if (second_empty)
                                data1[3] = quick_code[Listbox_11.SelectedIndex] + "," + Listbox_11.SelectedItem;
                        }
                        Textbox_11.Text = Listbox_11.SelectedItem.ToString();
                        if (second_empty)
                            Textbox_12.Text = Listbox_11.SelectedItem.ToString();
                        if (Listbox_11.Visible)
                            Listbox_11.Visible = false;
                        // Unlike the first range, focus stays on the start box.
                        Textbox_11.Focus();
                        // A pick here enables the search and quick buttons if they are still
                        // disabled.
                        if (!Button_1_search.Enabled)
                        {
                            Button_1_search.Enabled = true;
                            Button_quick.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void Listbox_11_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the highlighted item into Textbox_11 and selects its text, as the first
                // range does; the slot changes only on a click.
                if (Listbox_11.SelectedIndex != -1)
                {
                    Textbox_11.Text = Listbox_11.SelectedItem.ToString();
                    Textbox_11.SelectAll();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
    }
}
