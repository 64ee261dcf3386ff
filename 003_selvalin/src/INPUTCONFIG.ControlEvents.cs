/*
 * Settings-form event handlers that handle keyboard focus order, the company stamp image, option
 * lists, lookup dialogs, address lookup, error logging and caption translation. Most controls move
 * focus to the next field on Enter, so the data-entry order lives in the KeyPress handlers below.
 * The stamp image is kept in the shared field byteImage: the file picker fills it, the clear
 * button nulls it, and ShowImage redraws the preview from it. Errors are appended to err.log
 * beside the executable by the local exception method. On load, control captions are translated
 * recursively before the form title, and the language image is bound through Language_Image_Bind.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using MySql.Data.MySqlClient;

using System.IO;
using DevExpress.XtraCharts;
using DevExpress.XtraSpreadsheet.Commands;
using System.IO.Ports;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace selvalin
{
    public partial class INPUTCONFIG : XtraFormExtendtion
    {
        #region 함수
        /// <summary>
        /// Returns true when the string is empty or holds any character that char.IsNumber rejects,
        /// and false when every character is numeric. Example: "123" gives false, "12a" gives true,
        /// "" gives true. A null argument makes str.Length throw; that exception is logged through
        /// exception and the method returns false.
        /// </summary>
        private bool num_check(String str)
        {
            try
            {
                // The loop runs before the empty check, but an empty string skips the loop
                // entirely, so both orders return true for "".
                for (int i = 0; i < str.Length; i++)
                {
                    if (char.IsNumber(str, i) == false)
                    {
                        return true;
                    }
                }
                if (str == "")
                {
                    return true;
                }
            }
            catch(Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }
        /// <summary>
        /// Keeps the database path for the current entry in step with the folder typed by the user.
        /// Dbconn.nums and Dbconn.offices are read with the same index i, so they are treated as
        /// parallel lists. Every entry whose number matches num is updated, not only the first.
        /// </summary>
        private void Textbox_basic_db_TextChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < Dbconn.nums.Count; i++)
                {
                    if (Dbconn.nums[i].ToString() == num)
                    {
                        // The folder text is joined to the file name with a backslash, so the
                        // folder "C:\data" becomes "C:\data\office.mdb". A folder that already
                        // ends in a backslash gets a second one.
                        Dbconn.offices[i] = Textbox_basic_db.Text + "\\office.mdb";
                    }
                }

            }
            catch(Exception ee)
            {
                // Failures are written to err.log and the form's offices list is left as it was
                // before the failing index.
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Lets the user pick a stamp image, reads the whole file into byteImage and redraws the
        /// preview. If the dialog is cancelled, byteImage and the preview stay unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "파일 선택";
                ofd.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                ofd.Filter = "이미지 파일(JPG,JPEG,BMP,PNG)|*.jpg;*.jpeg;*.bmp;*.png";
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FileStream fs = new FileStream(ofd.FileName, FileMode.Open, System.IO.FileAccess.Read);
                    // The buffer is sized to the file length so the whole image fits in one array
                    // that ShowImage can later wrap in a stream.
                    byteImage = new byte[fs.Length];

                    fs.Read(byteImage, 0, Convert.ToInt32(fs.Length));

                    fs.Close();

                    ShowImage();
                }

                ofd.Dispose();
            }
            catch (Exception ee)
            {
                // Errors here go to Dbconn.exception rather than the form's own exception method,
                // so they may be logged somewhere other than err.log.
                Dbconn.exception(ee.ToString());
            }
        }

        /// <summary>
        /// Builds the preview from byteImage, scaled to fit a box of about 50 pixels. A null
        /// byteImage shows the embedded placeholder resource "icons.no.jpg" instead. Any failure,
        /// such as bytes that are not a valid image, is swallowed and the previous picture stays on
        /// screen.
        /// </summary>
        private void ShowImage()
        {
            try
            {
                if (byteImage == null)
                {
                    Picture_stamp.Image = new System.Drawing.Bitmap(GetType(), "icons.no.jpg");
                    return;
                }
                // The stream wraps byteImage itself, and the Write call copies the same bytes over
                // their own positions.
                System.IO.MemoryStream msLogo = new MemoryStream(this.byteImage, true); //byte to image
                msLogo.Write(byteImage, 0, byteImage.Length);
                Image img = Image.FromStream(msLogo);

                Bitmap resizeImage;
                int imgWidth = img.Width;
                int imgHeight = img.Height;

                // Width step: scales both sides so the width becomes 50. Example: 120x40 gives a
                // ratio of 50/120, so the result is 50x16 after truncation to int.
                if (img.Width > 50) // 크기 조정후 저장
                {
                    double ratio = (double)50 / img.Width;
                    imgWidth = (int)(img.Width * ratio);
                    imgHeight = (int)(img.Height * ratio);
                }
                // Height step: computed from the original size, not from the width step's result,
                // so whenever the height is over 50 this step decides the final size. Example:
                // 30x80 gives a ratio of 0.625, so the result is 18x50.
                if (img.Height > 50)
                {
                    double ratio = (double)50 / img.Height;
                    imgWidth = (int)(img.Width * ratio);
                    imgHeight = (int)(img.Height * ratio);
                }

                // Both branches produce a new Bitmap, so Picture_stamp never holds the
                // stream-backed image returned by Image.FromStream.
                if (imgWidth != img.Width || imgHeight != img.Height)
                    resizeImage = new Bitmap(img, new Size(imgWidth, imgHeight));
                else
                    resizeImage = new Bitmap(img, new Size(img.Width, img.Height));

                Picture_stamp.Image = resizeImage;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Shows an image loaded directly from a file path. If the file is missing or unreadable,
        /// it falls back to the embedded placeholder, and only a failure of that fallback is
        /// logged.
        /// </summary>
        private void show_image(String path)
        {
            try
            {
                Picture_stamp.Image = new System.Drawing.Bitmap(path,false);
            }
            catch
            {
                try
                {
                    Picture_stamp.Image = new System.Drawing.Bitmap(GetType(), "icons.no.jpg");
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }
            }
        }

        /// <summary>
        /// F1 opens the keyword index of probe.chm in the startup folder. A form with a single tab
        /// page opens the first keyword, any other tab count opens the second. Ctrl+S runs the same
        /// code as the OK button.
        /// </summary>
        private void INPUTCONFIG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (Tabcontrol.TabPages.Count == 1)
                    Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "자사정보등록");
                else
                    Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "환경설정");
            }

            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    // The KeyDown sender and arguments are passed straight through, so
                    // Button_ok_Click receives a KeyEventArgs where a click would normally supply
                    // plain EventArgs.
                    Button_ok_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Enter is char 13. Each handler of this pattern moves focus along the company-information
        /// fields in a fixed order and ignores every other key.
        /// </summary>
        private void Textbox_office_names_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Textbox_office_number.Focus();
        }

        private void Textbox_office_number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Textbox_office_name.Focus();
        }

        private void Textbox_office_part_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Textbox_office_item.Focus();
        }

        private void Textbox_office_item_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Textbox_office_tel.Focus();
        }

        private void Textbox_office_tel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Textbox_office_fax.Focus();
        }

        private void Textbox_office_fax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Button_office_search.Focus();
        }

        private void Textbox_office_address1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Textbox_office_address2.Focus();
        }

        private void Textbox_office_address2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Textbox_office_web_id.Focus();
        }

        private void Textbox_office_web_id_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Button_ok.Focus();
        }

        private void Textbox_office_mail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Textbox_office_address1.Focus();
        }

        private void Combobox_basic_dot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Combobox_basic_stock.Focus();
            }
        }

        private void Combobox_basic_tax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Combobox_masseage.Focus();
            }
        }

        private void Combobox_masseage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Combobox_basic_num_unit.Focus();
            }
        }

        /// <summary>
        /// This handler has no key check, so any key pressed on the button moves focus on to the
        /// backup button. The next two handlers follow the same pattern.
        /// </summary>
        private void Button_file_KeyPress(object sender, KeyPressEventArgs e)
        {
            Button_backup.Focus();
        }

        private void Button_backup_KeyPress(object sender, KeyPressEventArgs e)
        {
            Button_db.Focus();
        }

        private void Button_db_KeyPress(object sender, KeyPressEventArgs e)
        {
            Checkbox_remainunit.Focus();
        }

        private void Textbox_office_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_part.Focus();
            }
        }

        /// <summary>
        /// Like the button handlers above, this moves focus on any key, not only Enter.
        /// </summary>
        private void Button_office_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            Textbox_office_mail.Focus();
        }

        /// <summary>
        /// Second Enter handler for the phone box, with the same target as the one above. Which of
        /// the two is attached to the control is set outside this code.
        /// </summary>
        private void Textbox_office_tel_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_fax.Focus();
            }
        }

        /// <summary>
        /// Second Enter handler for the fax box. It moves focus to the mail box, while the earlier
        /// fax handler moves it to the search button, so the effective order depends on which one
        /// is wired.
        /// </summary>
        private void Textbox_office_fax_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_mail.Focus();
            }
        }

        private void Textbox_print_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_print_2.Focus();
            }
        }

        private void Textbox_print_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_print_3.Focus();
            }
        }

        private void Textbox_print_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_print_4.Focus();
            }
        }

        private void Textbox_print_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_print_5.Focus();
            }
        }

        private void Textbox_print_right_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Checkbox_print_vertical.Focus();
            }
        }

        /// <summary>
        /// Enter is recognised here but nothing happens, so focus stays on this checkbox.
        /// </summary>
        private void Checkbox_print_tool_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
               
            }
        }

        /// <summary>
        /// The preview and vertical checkboxes send Enter to each other, so repeated Enter
        /// alternates between the two.
        /// </summary>
        private void Checkbox_print_preview_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Checkbox_print_vertical.Focus();
            }
        }

        private void Checkbox_print_vertical_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Checkbox_print_preview.Focus();
            }
        }

        private void Checkbox_print_tax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                button1.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Fills the six unit and barcode-type combos for the two barcode groups from lookup tables
        /// through Dbconn.SettingCombobox, then selects the first entry in each. Nothing is caught
        /// here, so a failure reaches the caller.
        /// </summary>
        private void barcode_set_basic()
        {
            Combo_sunit1.Properties.Items.Clear();
            Dbconn.SettingCombobox(ref Combo_sunit1, "unit_type", "type");
            // Removes the fourth entry from the first unit combo only. This needs at least four
            // rows in unit_type, or RemoveAt throws ArgumentOutOfRangeException.
            Combo_sunit1.Properties.Items.RemoveAt(3);
            // Setting SelectedIndex to 0 needs at least one item, so an empty lookup table makes
            // this line throw.
            Combo_sunit1.SelectedIndex = 0;

            Combo_sunit2.Properties.Items.Clear();
            Dbconn.SettingCombobox(ref Combo_sunit2, "unit_type", "type");
            Combo_sunit2.SelectedIndex = 0;

            Combo_sselect.Properties.Items.Clear();
            Dbconn.SettingCombobox(ref Combo_sselect, "barcode_type", "type");
            Combo_sselect.SelectedIndex = 0;

            Combo_bunit1.Properties.Items.Clear();
            Dbconn.SettingCombobox(ref Combo_bunit1, "unit_type", "type");
            // Same fourth-entry removal as the first group, so the two groups' first unit combos
            // offer the same reduced list.
            Combo_bunit1.Properties.Items.RemoveAt(3);
            Combo_bunit1.SelectedIndex = 0;

            Combo_bunit2.Properties.Items.Clear();
            Dbconn.SettingCombobox(ref Combo_bunit2, "unit_type", "type");
            Combo_bunit2.SelectedIndex = 0;

            Combo_bselect.Properties.Items.Clear();
            Dbconn.SettingCombobox(ref Combo_bselect, "barcode_type", "type");
            Combo_bselect.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the multi-search dialog with mode "OF2" and the current text. The previous
        /// selection is passed in only when both the stored name and number are non-empty. Choosing
        /// OK stores the new pair and shows the name, and cancelling keeps the old values.
        /// </summary>
        private void Btn_soffice_Click(object sender, EventArgs e)
        {
            MULTISEARCH MS = new MULTISEARCH("OF2", Text_soffice.Text.Trim(), Dbconn);
            if (officename != "" && office_num != "")
            {
                MS.select_num = office_num;
                MS.selectname = officename;
            }
            if (MS.ShowDialog(this) == DialogResult.OK)
            {
                officename = MS.selectname;
                office_num = MS.select_num;

                Text_soffice.Text = officename;
            }
        }

        /// <summary>
        /// Same flow as the other group, but it uses mode "OF1" and its own officename1/office_num1
        /// pair, so the two groups' selections never overwrite each other.
        /// </summary>
        private void Btn_boffice_Click(object sender, EventArgs e)
        {
            MULTISEARCH MS = new MULTISEARCH("OF1", Text_boffice.Text.Trim(), Dbconn);
            if (officename1 != "" && office_num1 != "")
            {
                MS.select_num = office_num1;
                MS.selectname = officename1;
            }
            if (MS.ShowDialog(this) == DialogResult.OK)
            {
                officename1 = MS.selectname;
                office_num1 = MS.select_num;

                Text_boffice.Text = officename1;
            }
        }


        /// <summary>
        /// Rebuilds the option lists for the two print sections: ten rows for the first list and
        /// five for the second. Each row has a blank first column and a translated label in the
        /// second. An option's position is its only identifier here, so reordering the if/else
        /// branches changes which label sits at each index. The two result combos are also
        /// refilled.
        /// </summary>
        private void tran_tax_set()
        {
            try
            {
                Listview_tran.Items.Clear();
                // Columns are cleared as well as items, so calling this again does not add
                // duplicate columns.
                Listview_tran.Columns.Clear();

                Listview_tran.Columns.Add("", 25, HorizontalAlignment.Center);
                Listview_tran.Columns.Add("항목", 320, HorizontalAlignment.Left);

                for (int i = 0; i < 10; i++)
                {
                    // Each row starts with an empty text, and the label goes into the second
                    // column. The row is added even if no branch matches, which cannot happen for
                    // i in 0–9.
                    ListViewItem lvi = new ListViewItem("");
                    if (i == 0)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("전잔금 표시"));
                    else if (i == 1)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("미수총계 표시"));
                    else if (i == 2)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("전잔금 및 미수총계에 상계금액 표시"));
                    else if (i == 3)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("사용자 정보 표시"));
                    else if (i == 4)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("페이지 번호 표시"));
                    else if (i == 5)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("품목별 세액 표시"));
                    else if (i == 6)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("인쇄시 미리보기 사용"));
                    else if (i == 7)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("정해진 양식지를 사용하여 인쇄"));
                    else if (i == 8)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("인쇄시 일련번호 표시"));
                    else if (i == 9)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("결제/인수자란 표시"));
                    Listview_tran.Items.Add(lvi);
                }

                Listview_tax.Items.Clear();
                Listview_tax.Columns.Clear();

                Listview_tax.Columns.Add("", 25, HorizontalAlignment.Left);
                Listview_tax.Columns.Add("항목", 330, HorizontalAlignment.Left);

                for (int i = 0; i < 5; i++)
                {
                    // The parameterless constructor is used here, unlike the first list, but it
                    // still leaves the first column empty.
                    ListViewItem lvi = new ListViewItem();
                    if (i == 0)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("인쇄시 미리보기 사용"));
                    else if (i == 1)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("면세 거래시 계산서 양식사용"));
                    else if (i == 2)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("정해진 양식지를 사용하여 인쇄"));
                    else if (i == 3)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("인쇄시 일련번호 표시"));
                    else if (i == 4)
                        lvi.SubItems.Add(clsCommon.Language_Hangul_Get("사용자 정보 표시"));
                    Listview_tax.Items.Add(lvi);
                }

                Combo_tresult.Properties.Items.Clear();
                Dbconn.SettingCombobox(ref Combo_tresult, "totalAmt_option", "type");
                // Like the barcode combos, selecting index 0 requires the lookup table to return
                // at least one row.
                Combo_tresult.SelectedIndex = 0;

                Combo_taxitem.Properties.Items.Clear();
                Dbconn.SettingCombobox(ref Combo_taxitem, "item_create_option", "type");
                Combo_taxitem.SelectedIndex = 0;

                // Syncs the memo box with the checkbox's current state once, because
                // CheckedChanged only fires on a change and would not run for a value already set
                // at startup.
                if (Check_tmemo.Checked)
                {
                    Text_tmemo.Enabled = true;
                }
                else
                {
                    Text_tmemo.Enabled = false;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Enables the memo text box only while its checkbox is ticked.
        /// </summary>
        private void Check_tmemo_CheckedChanged(object sender, EventArgs e)
        {
            if (Check_tmemo.Checked)
            {
                Text_tmemo.Enabled = true;
            }
            else
            {
                Text_tmemo.Enabled = false;
            }
        }
        /// <summary>
        /// Passes the four values unchanged to Main.diagram_show_link, so outside code can reach it
        /// through this form.
        /// </summary>
        public void diagram_show(string names, string date, string text, string data1)
        {
            Main.diagram_show_link(names, date, text, data1);
        }

        /// <summary>
        /// Enter moves along the basic-settings checkboxes and combos in a fixed chain, which ends
        /// at the OK button.
        /// </summary>
        private void Checkbox_remainunit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Checkbox_limitprice.Focus();
        }

        private void Checkbox_limitprice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combo_tax.Focus();
        }

        private void Combo_tax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Checkbox_basic_backup.Focus();
        }

        private void Checkbox_basic_backup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Checkbox_exitcheck.Focus();
        }

        private void Checkbox_exitcheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Checkbox_billalert.Focus();
        }

        private void Checkbox_billalert_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Button_ok.Focus();
        }

        private void Combobox_basic_stock_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combobox_masseage.Focus();
        }

        private void Combobox_basic_num_unit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combobox_basic_process_unit.Focus();
        }

        private void Combobox_basic_process_unit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combobox_basic_num_price.Focus();
        }

        private void Combobox_basic_num_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combobox_basic_process_price.Focus();
        }

        private void Combobox_basic_process_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Textbox_basic_db.Focus();
        }

        /// <summary>
        /// The database folder box continues the chain into the checkbox group, so the
        /// basic-settings tab forms one continuous Enter path.
        /// </summary>
        private void Textbox_basic_db_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Checkbox_remainunit.Focus();
        }

        private void Listview_tran_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combo_tresult.Focus();
        }

        private void Combo_tresult_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Check_tmemo.Focus();
        }

        /// <summary>
        /// There is no key check, so any key on the memo checkbox moves focus. It goes to the memo
        /// text when the box is ticked and skips to the second list when it is not, which skips the
        /// disabled memo box.
        /// </summary>
        private void Check_tmemo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Check_tmemo.Checked)
                Text_tmemo.Focus();
            else
                Listview_tax.Focus();
        }

        private void Text_tmemo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Listview_tax.Focus();
        }

        private void Listview_tax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combo_taxitem.Focus();
        }

        private void Combo_taxitem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Button_ok.Focus();
        }
        private void Checkbox_print_preview_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Checkbox_auto_cash.Focus();
        }

        private void Checkbox_auto_cash_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Checkbox_print_color.Focus();
        }

        /// <summary>
        /// Empty handler: keys on this checkbox leave focus where it is.
        /// </summary>
        private void Checkbox_print_color_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter walks through the first barcode group (units, the office box, type, extra-product
        /// option) and then on to the second group, ending at OK.
        /// </summary>
        private void Combo_sunit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combo_sunit2.Focus();
        }

        private void Combo_sunit2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Text_soffice.Focus();
        }

        private void Text_soffice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combo_sselect.Focus();
        }

        private void Combo_sselect_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combo_saddproduct.Focus();
        }

        private void Check_saddproduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combo_bunit1.Focus();
        }

        private void Combo_bunit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combo_bunit2.Focus();
        }

        private void Combo_bunit2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Text_boffice.Focus();
        }

        private void Text_boffice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combo_bselect.Focus();
        }

        private void Combo_bselect_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Combo_baddproduct.Focus();
        }

        private void Check_baddproduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Button_ok.Focus();
        }

        /// <summary>
        /// Enter walks from the security checkbox through ID and password to OK.
        /// </summary>
        private void Checkbox_secu_on_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Textbox_secu_id.Focus();
        }

        private void Textbox_secu_id_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Textbox_secu_pass.Focus();
        }

        private void Textbox_secu_pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                Button_ok.Focus();
        }

        /// <summary>
        /// F12 in the first address box starts the same address search as the search button.
        /// </summary>
        private void Textbox_office_address1_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.F12)
                Button_office_search_Click(sender, e);
        }

        /// <summary>
        /// Activated fires every time the form regains focus, so the first flag limits this to the
        /// first activation. The names box gets focus only when types is greater than zero.
        /// </summary>
        private void INPUTCONFIG_Activated(object sender, EventArgs e)
        {
            if (first)
            {
                first = false;
                if (types > 0)
                    Textbox_office_names.Focus();
            }
        }

        /// <summary>
        /// Appends one timestamped entry to err.log, an XML file written through a DataSet. The
        /// whole file is read, a row is added to table "log", column "list", and the whole file is
        /// written back. The table and column are created when missing, so a new or empty log
        /// works. Every failure is swallowed, so logging never throws back into the caller.
        /// </summary>
        private void exception(String ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                DataRow dr = ds.Tables["log"].NewRow();
                // Each entry is the local time, a newline, then the message, stored as one cell.
                dr["list"] = DateTime.Now.ToString() + "\n" +ee;
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the embedded browser finishes loading a page whose last path segment is
        /// "/zipcode2.php", it copies the postcode and address fields into the form. Any error,
        /// such as a missing element id, is swallowed and leaves the fields unchanged.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // Substring from the last '/' keeps the slash, so ".../x/zipcode2.php" gives
                // "/zipcode2.php". A query string or fragment after the file name is part of
                // AbsoluteUri, so such a URL does not match.
                if (webBrowser.Url.AbsoluteUri.Substring(webBrowser.Url.AbsoluteUri.LastIndexOf('/')) == "/zipcode2.php")
                {
                    // The two postcode parts are joined with a hyphen. Example: "123" and "456"
                    // become "123-456".
                    Textbox_office_zipcode.Text = webBrowser.Document.GetElementById("sample6_postcode1").GetAttribute("value") + "-" + webBrowser.Document.GetElementById("sample6_postcode2").GetAttribute("value");
                    Textbox_office_address1.Text = webBrowser.Document.GetElementById("sample6_address").GetAttribute("value");
                    Textbox_office_address2.Text = webBrowser.Document.GetElementById("sample6_address2").GetAttribute("value");
                    // Focus moves to the second address line so the user can type the detailed
                    // address next.
                    Textbox_office_address2.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears the stored stamp bytes, and ShowImage then falls back to the placeholder image.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            byteImage = null;
            ShowImage();
        }

        /// <summary>
        /// Walks the control tree depth-first and asks clsCommon.Language_Get for a caption per
        /// control. The key is built from the form's current title, the form name and the control's
        /// name, with fixed flag and type "1". A returned "None" means there is no translation and
        /// the text is kept.
        /// </summary>
        private void Convert_Language(System.Windows.Forms.Control ctl)
        {
            // this.Text is read on every call, so the key depends on the title at the moment the
            // walk runs. INPUTCONFIG_Load relies on this by translating the title only afterwards.
            string keywordText = this.Text;
            string keywordName = this.Name.ToString();
            string keywordFlag = "1";
            string keywordType = "1";
            string retVal = string.Empty;

            try
            {
                foreach (System.Windows.Forms.Control childCtl in ctl.Controls)
                {
                    System.Windows.Forms.Button _button = childCtl as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox _groupBox = childCtl as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label _label = childCtl as System.Windows.Forms.Label;
                    System.Windows.Forms.LinkLabel _linkLabel = childCtl as System.Windows.Forms.LinkLabel;
                    System.Windows.Forms.CheckBox _checkbox = childCtl as System.Windows.Forms.CheckBox;
                    DevExpress.XtraEditors.SimpleButton _simpleButton = childCtl as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl _labelControl = childCtl as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage _tabPage = childCtl as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl _groupControl = childCtl as DevExpress.XtraEditors.GroupControl;

                    // retVal is reset for each child so a previous child's translation can never
                    // leak into a control of an unmatched type.
                    retVal = "None";
                    // The type tests run in this order and only the first match is used. A control
                    // is tested as Button before Label, and so on down the list.
                    if (_button != null)
                    {
                        retVal = clsCommon.Language_Get(keywordFlag, keywordType, keywordText, keywordName, childCtl.Name.ToString());
                        if (retVal != "None") ((System.Windows.Forms.Button)childCtl).Text = retVal;
                    }
                    else if (_label != null)
                    {
                        retVal = clsCommon.Language_Get(keywordFlag, keywordType, keywordText, keywordName, childCtl.Name.ToString());
                        if (retVal != "None") ((System.Windows.Forms.Label)childCtl).Text = retVal;
                    }
                    else if (_linkLabel != null)
                    {
                        retVal = clsCommon.Language_Get(keywordFlag, keywordType, keywordText, keywordName, childCtl.Name.ToString());
                        if (retVal != "None") ((System.Windows.Forms.LinkLabel)childCtl).Text = retVal;
                    }
                    else if (_checkbox != null)
                    {
                        retVal = clsCommon.Language_Get(keywordFlag, keywordType, keywordText, keywordName, childCtl.Name.ToString());
                        if (retVal != "None") ((System.Windows.Forms.CheckBox)childCtl).Text = retVal;
                    }
                    else if (_groupBox != null)
                    {
                        retVal = clsCommon.Language_Get(keywordFlag, keywordType, keywordText, keywordName, childCtl.Name.ToString());
                        if (retVal != "None") ((System.Windows.Forms.GroupBox)childCtl).Text = retVal;
                    }
                    else if (_simpleButton != null)
                    {
                        retVal = clsCommon.Language_Get(keywordFlag, keywordType, keywordText, keywordName, childCtl.Name.ToString());
                        if (retVal != "None") ((DevExpress.XtraEditors.SimpleButton)childCtl).Text = retVal;
                    }
                    else if (_labelControl != null)
                    {
                        retVal = clsCommon.Language_Get(keywordFlag, keywordType, keywordText, keywordName, childCtl.Name.ToString());
                        if (retVal != "None") ((DevExpress.XtraEditors.LabelControl)childCtl).Text = retVal;
                    }
                    else if (_tabPage != null)
                    {
                        retVal = clsCommon.Language_Get(keywordFlag, keywordType, keywordText, keywordName, childCtl.Name.ToString());
                        if (retVal != "None") ((DevExpress.XtraTab.XtraTabPage)childCtl).Text = retVal;
                    }
                    else if (_groupControl != null)
                    {
                        retVal = clsCommon.Language_Get(keywordFlag, keywordType, keywordText, keywordName, childCtl.Name.ToString());
                        if (retVal != "None") ((DevExpress.XtraEditors.GroupControl)childCtl).Text = retVal;
                    }
                    // Every child is recursed into, whether or not its own caption was translated,
                    // so controls inside panels and tab pages are reached as well.
                    Convert_Language(childCtl);
                }
            }
            catch (Exception ex)
            {
                // Each recursive call has its own try, so an exception aborts only that subtree's
                // loop. The parent level logs nothing for it and carries on with its remaining
                // children.
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Translates every child caption first, while this.Text still holds the original title
        /// used as the lookup key, and only then replaces the title itself. After that it binds the
        /// language image for index 0.
        /// </summary>
        private void INPUTCONFIG_Load(object sender, EventArgs e)
        {
            string keywordText = this.Text;
            string keywordName = this.Name.ToString();
            string keywordFlag = "1";
            string keywordType = "1";

            Convert_Language(this);
            // Unlike the child captions, this result is assigned without a "None" check, so a
            // missing translation sets the title to whatever Language_Get returns.
            this.Text = clsCommon.Language_Get(keywordFlag, keywordType, keywordText, keywordName, this.Name);

            
            Language_Image_Bind(0);

        }

        /// <summary>
        /// Maps the radio group's name to a language index of 0, 1 or 2 and binds that image. Any
        /// other name is ignored. The sender must be a RadioGroup, or the cast throws
        /// InvalidCastException.
        /// </summary>
        private void rdoLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup _rdo = (DevExpress.XtraEditors.RadioGroup)sender;
            switch (_rdo.Name)
            {
                case "rdoLanguage0":
                    Language_Image_Bind(0);
                    break;
                case "rdoLanguage1":
                    Language_Image_Bind(1);
                    break;
                case "rdoLanguage2":
                    Language_Image_Bind(2);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same name-to-index mapping as the SelectedIndexChanged handler, so either event applies
        /// the same binding.
        /// </summary>
        private void rdoLanguage_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup _rdo = (DevExpress.XtraEditors.RadioGroup)sender;
            switch (_rdo.Name)
            {
                case "rdoLanguage0":
                    Language_Image_Bind(0);
                    break;
                case "rdoLanguage1":
                    Language_Image_Bind(1);
                    break;
                case "rdoLanguage2":
                    Language_Image_Bind(2);
                    break;
                default:
                    break;
            }
        }


    }
}
