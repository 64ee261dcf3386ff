/*
 * A dialog that lets the user pick one language from seven toggle switches and reports the choice
 * through selectedLang and DialogResult. The constructor collects the switches into toggleList so
 * the shared Toggled handler can turn off all the others when one is switched on. This keeps at
 * most one switch on. Ok maps the switch that is on to a clsCommon.language_enum value and closes
 * with OK, while Cancel closes with No.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace selvalin
{
    public partial class languageSelect : XtraForm
    {
        private List<ToggleSwitch> toggleList = new List<ToggleSwitch>();
        /// <summary>
        /// Stays None until Ok succeeds, so callers should read it only when the dialog returned
        /// OK.
        /// </summary>
        public clsCommon.language_enum selectedLang = clsCommon.language_enum.None;
        
        public languageSelect()
        {
            InitializeComponent();

            toggleList.Add(toggleSwitch1);
            toggleList.Add(toggleSwitch2);
            toggleList.Add(toggleSwitch3);
            toggleList.Add(toggleSwitch4);
            toggleList.Add(toggleSwitch5);
            toggleList.Add(toggleSwitch6);
            toggleList.Add(toggleSwitch7);
        }

        private void onOff_Toggled(object sender, EventArgs e)
        {
            ToggleSwitch ts = sender as ToggleSwitch;

             // Switching a toggle off changes nothing else, so the user can end up with none on,
             // and Ok then refuses to close.
             if(ts.IsOn)
            {
                foreach (ToggleSwitch t in toggleList)
                {
                    if (t != ts)
                    {
                        // Setting IsOn raises Toggled again for t, but t is now off, so that
                        // nested call returns without further changes.
                        t.IsOn = false;
                    }
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (!toggleSwitch1.IsOn && !toggleSwitch2.IsOn && !toggleSwitch3.IsOn && !toggleSwitch4.IsOn && !toggleSwitch5.IsOn && !toggleSwitch6.IsOn && !toggleSwitch7.IsOn)
            {
                XtraMessageBox.Show("selected language");
                return;
            }

            // The checks run in order and the last switch found on wins. The toggle handler
            // normally leaves only one on, and toggleSwitch5 maps to Vietnam.
            if (toggleSwitch1.IsOn)
                this.selectedLang = clsCommon.language_enum.Korea;
            if (toggleSwitch2.IsOn)
                this.selectedLang = clsCommon.language_enum.English;
            if (toggleSwitch3.IsOn)
                this.selectedLang = clsCommon.language_enum.Japan;
            if (toggleSwitch4.IsOn)
                this.selectedLang = clsCommon.language_enum.China;
            if (toggleSwitch5.IsOn)
                this.selectedLang = clsCommon.language_enum.Vietnam;
            if (toggleSwitch6.IsOn)
                this.selectedLang = clsCommon.language_enum.Etc1;
            if (toggleSwitch7.IsOn)
                this.selectedLang = clsCommon.language_enum.Etc2;

            // Setting DialogResult on a form shown with ShowDialog closes it and returns this
            // value to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
    }
}
