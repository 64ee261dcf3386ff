/*
 * Shows a preview picture for one of three document kinds (quotation, order, invoice) in the
 * language chosen on that kind's radio group, and switches the program language by writing it to
 * the registry and exiting. The three view buttons share one click handler, which maps each
 * button's Name to a kind number and passes it to the bind method. That method reads the matching
 * radio group at click time, so the preview follows the current radio choice only when a button is
 * pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraSpreadsheet.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraSpreadsheet.Commands;
using Microsoft.Win32;

using DevExpress.XtraSpreadsheet;

namespace selvalin
{
    public partial class INPUTCONFIG : XtraFormExtendtion
    {
        /// <summary>
        /// Two indices choose the image: type picks the radio group and resource family (0
        /// quotation, 1 order, 2 invoice), and that group's SelectedIndex picks the language (0
        /// eng, 1 chn, 2 kor, 3 viet). For example, type 1 with rdoLanguage1 at index 2 shows
        /// order_kor. Any other type or index leaves picEdit.Image as it was.
        /// </summary>
        private void Language_Image_Bind(int type)
        {
            switch (type)
            {
                case 0:
                    switch (rdoLanguage0.SelectedIndex)
                    {
                        case 0:
                            picEdit.Image = selvalin.Properties.Resources.quotation_eng;
                            break;
                        case 1:
                            picEdit.Image = selvalin.Properties.Resources.quotation_chn;
                            break;
                        case 2:
                            picEdit.Image = selvalin.Properties.Resources.quotation_kor;
                            break;
                        case 3:
                            picEdit.Image = selvalin.Properties.Resources.quotation_viet;
                            break;
                    }
                    break;
                case 1:
                    switch (rdoLanguage1.SelectedIndex)
                    {
                        case 0:
                            picEdit.Image = selvalin.Properties.Resources.order_eng;
                            break;
                        case 1:
                            picEdit.Image = selvalin.Properties.Resources.order_chn;
                            break;
                        case 2:
                            picEdit.Image = selvalin.Properties.Resources.order_kor;
                            break;
                        case 3:
                            picEdit.Image = selvalin.Properties.Resources.order_viet;
                            break;
                    }
                    break;
                case 2:
                    switch (rdoLanguage2.SelectedIndex)
                    {
                        case 0:
                            picEdit.Image = selvalin.Properties.Resources.invoice_eng;
                            break;
                        case 1:
                            picEdit.Image = selvalin.Properties.Resources.invoice_chn;
                            break;
                        case 2:
                            picEdit.Image = selvalin.Properties.Resources.invoice_kor;
                            break;
                        case 3:
                            picEdit.Image = selvalin.Properties.Resources.invoice_viet;
                            break;
                    }
                    break;
                    
            }
        }

        /// <summary>
        /// The sender is cast to SimpleButton, so the handler must only be wired to such buttons. A
        /// button whose Name is not listed does nothing.
        /// </summary>
        private void btnImgView0_Click(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            switch (btn.Name)
            {
                case "btnImgView0":
                    Language_Image_Bind(0);
                    break;
                case "btnImgView1":
                    Language_Image_Bind(1);
                    break;
                case "btnImgView2":
                    Language_Image_Bind(2);
                    break;
            }
        }

        private void Cmb_change_lang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If the user answers No, neither the registry nor the running program is touched.
            if (MessageBox.Show("Would you like to change in '" + this.Cmb_change_lang.SelectedItem.ToString() + "' ?\r\n" +
                "* If you change all the settings will be initialized.", "Caution", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                MessageBox.Show("Change Language and All settings are reset.\r\n"+
                "Please run this program again.", "Information");
                string lang = string.Empty;

                // The combo's order differs from the radio groups: here index 0 is chn and 1 is
                // eng. An index outside 0 to 3 leaves lang empty, and that empty value is still
                // written.
                if (Cmb_change_lang.SelectedIndex == 0) lang = "chn";
                else if (Cmb_change_lang.SelectedIndex == 1) lang = "eng";
                else if (Cmb_change_lang.SelectedIndex == 2) lang = "kor";
                else if (Cmb_change_lang.SelectedIndex == 3) lang = "viet";


                RegistryKey regkey = Registry.CurrentUser;
                // The subkey named by regist is opened writable under HKEY_CURRENT_USER. It must
                // already exist, because OpenSubKey returns null for a missing key.
                regkey = regkey.OpenSubKey(this.regist, true);
                regkey.SetValue("lang", lang);

                // The flag on Main is cleared before Application.Exit closes every form. The new
                // language takes effect only after a restart, as the earlier message tells the
                // user.
                this.Main.language_close = false;
                Application.Exit();
            }
        }
    }
}
