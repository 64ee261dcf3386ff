/*
 * Runs a dialog for issuing a modified (corrected) tax invoice, in one of six correction modes.
 * The constructor receives the shared database connection, the calling REGISTER form, the key of
 * the previous invoice (preKeys) and a two-digit mode code. The mode code picks which tab page is
 * shown, the window title and, for some modes, the window size. TaxModifyDataBind then runs once
 * those values are stored. The office search button opens a MULTISEARCH dialog, and an accepted
 * pick updates office_num and txtOname and then calls quick_fill_office_data.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;   //color
using selvalin;
using MySql.Data;
using MySql.Data.MySqlClient;   // MySql제공용
using DevExpress.XtraEditors;
using System.Net.Mail;
using DevExpress.XtraReports.UI;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet.Model;


namespace selvalin
{
    public partial class NewTaxModify : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Database connection handed in by the caller and passed on to the MULTISEARCH office
        /// search dialog.
        /// </summary>
        private DBCONN Dbconn;
        /// <summary>
        /// office_num holds the office picked in the search dialog; it starts as "" rather than
        /// "0", so the pre-selection test in btnSearchOnames_Click passes on the first search
        /// whenever txtOname already has text. modifyMode's initial "1" is always replaced by the
        /// constructor argument.
        /// </summary>
        string txAddress1 = "", txAddress2 = "", rxZipCode1 = "", rxZipCode2 = "", rxAddress1 = "", rxAddress2 = "", office_num = "", tax_number = "", tax_type = "2", type = "2",modifyMode = "1";
        /// <summary>
        /// preKeys is set from the constructor argument; keys and taxRate start at zero and are not
        /// changed by the code here.
        /// </summary>
        long keys = 0, preKeys= 0 , taxRate=0;

        string[] o_data = null;
        string[] email = null;
        bool boolinRemodify = false;
        /// <summary>
        /// Calling REGISTER form, stored by the constructor.
        /// </summary>
        private REGISTER frmRegister;
        DataTable dt = null;
        DataTable taxDt = null;

        string bfo_issu_seqno = "";
        string bfo_issu_id = "";

        /// <summary>
        /// Designer container for components that need disposal along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlp1;
        private DevExpress.XtraEditors.LabelControl lbGrMemo1;
        private DevExpress.XtraEditors.LabelControl lbGrMemo2;
        private DevExpress.XtraEditors.LabelControl lbGrMemo3;
        /// <summary>
        /// Tab control with one page per correction mode; the constructor selects page index 0 to 5
        /// from the mode code.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcmodify1;
        private DevExpress.XtraTab.XtraTabPage xtraTabTax1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lbGrMemo4_R;
        private DevExpress.XtraEditors.LabelControl lbGrMemoText4;
        private DevExpress.XtraEditors.LabelControl lbGrMemoText3_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemoText2_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemoText1_B;
        private System.Windows.Forms.TableLayoutPanel tlpModify_01;
        private DevExpress.XtraEditors.PanelControl pcGrRegNum_R;
        private DevExpress.XtraEditors.PanelControl pcGrCustName_R;
        private DevExpress.XtraEditors.TextEdit txtModifySupply1;
        private DevExpress.XtraEditors.PanelControl pcGrAddress_R;
        private DevExpress.XtraEditors.TextEdit txtModifyVat1;
        private DevExpress.XtraEditors.PanelControl pcGrBizType_BR;
        private DevExpress.XtraEditors.LabelControl lbGrmodify11;
        private DevExpress.XtraEditors.LabelControl lbGrmodify14_B;
        private DevExpress.XtraEditors.LabelControl lbGrmodify13;
        private DevExpress.XtraEditors.LabelControl lbGrmodify12;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private System.Windows.Forms.TableLayoutPanel tlpModify_02;
        private DevExpress.XtraEditors.PanelControl pcGrModify31_R;
        private DevExpress.XtraEditors.DateEdit dtModify31;
        private DevExpress.XtraEditors.PanelControl pcGrModify32_R;
        private DevExpress.XtraEditors.PanelControl pcGrModify33_R;
        private DevExpress.XtraEditors.TextEdit txtModifySupply3;
        private DevExpress.XtraEditors.PanelControl pcGrModify34_BR;
        private DevExpress.XtraEditors.TextEdit txtModifyVat3;
        private DevExpress.XtraEditors.LabelControl lbGrmodify31;
        private DevExpress.XtraEditors.LabelControl lbGrmodify34_B;
        private DevExpress.XtraEditors.LabelControl lbGrmodify33;
        private DevExpress.XtraEditors.LabelControl lbGrmodify32;
        private DevExpress.XtraEditors.DateEdit dtModify11;
        private DevExpress.XtraEditors.DateEdit dtModify32;
        private System.Windows.Forms.TableLayoutPanel tlpModify_03;
        private DevExpress.XtraEditors.PanelControl pcGrModify41_R;
        private DevExpress.XtraEditors.DateEdit dtModify41;
        private DevExpress.XtraEditors.PanelControl pcGrModify42_R;
        private DevExpress.XtraEditors.DateEdit dtModify42;
        private DevExpress.XtraEditors.PanelControl pcGrModify43_R;
        private DevExpress.XtraEditors.TextEdit txtModifySupply4;
        private DevExpress.XtraEditors.PanelControl pcGrModify44_BR;
        private DevExpress.XtraEditors.TextEdit txtModifyVat4;
        private DevExpress.XtraEditors.LabelControl lbGrmodify41;
        private DevExpress.XtraEditors.LabelControl lbGrmodify44_B;
        private DevExpress.XtraEditors.LabelControl lbGrmodify43;
        private DevExpress.XtraEditors.LabelControl lbGrmodify42;
        private DevExpress.XtraTab.XtraTabPage xtraTabTax2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl lcGrMemo211_R;
        private DevExpress.XtraEditors.LabelControl lcGrMemo29_B;
        private DevExpress.XtraEditors.LabelControl lcGrMemo28_B;
        private DevExpress.XtraEditors.LabelControl lcGrMemo25_R;
        private DevExpress.XtraEditors.LabelControl lcGrMemo22;
        private DevExpress.XtraEditors.LabelControl lcGrMemo23;
        private DevExpress.XtraEditors.LabelControl lcGrMemo24;
        private DevExpress.XtraTab.XtraTabPage xtraTabTax3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.LabelControl lbGrMemo37_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemo36_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemo35_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemo31_R;
        private DevExpress.XtraEditors.LabelControl lbGrMemo31;
        private DevExpress.XtraEditors.LabelControl lbGrMemo32;
        private DevExpress.XtraEditors.LabelControl lbGrMemo33;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.PanelControl pcGrModify21_R;
        private DevExpress.XtraEditors.DateEdit dtModify22;
        private DevExpress.XtraEditors.PanelControl pcGrModify22;
        private DevExpress.XtraEditors.TextEdit txtOname;
        private DevExpress.XtraEditors.PanelControl pcGrModify23_R;
        private DevExpress.XtraEditors.TextEdit txtModifySupply22;
        private DevExpress.XtraEditors.PanelControl pcGrModify23_BR;
        private DevExpress.XtraEditors.TextEdit txtModifyVat22;
        private DevExpress.XtraEditors.LabelControl lbGrmodify21;
        private DevExpress.XtraEditors.LabelControl lbGrmodify24_B;
        private DevExpress.XtraEditors.LabelControl lbGrmodify23;
        private DevExpress.XtraEditors.LabelControl lbGrmodify22;
        private DevExpress.XtraTab.XtraTabPage xtraTabTax4;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevExpress.XtraEditors.LabelControl lbGrMemo47_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemo46_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemo45_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemo44_R;
        private DevExpress.XtraEditors.LabelControl lbGrMemo41;
        private DevExpress.XtraEditors.LabelControl lbGrMemo42;
        private DevExpress.XtraEditors.LabelControl lbGrMemo43;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl lcGrMemo21;
        private DevExpress.XtraEditors.LabelControl lcGrMemo26;
        private DevExpress.XtraEditors.LabelControl lcGrMemo27_B;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraEditors.PanelControl pCGrModify51_R;
        private DevExpress.XtraEditors.DateEdit dtModify51;
        private DevExpress.XtraEditors.PanelControl pCGrModify52_R;
        private DevExpress.XtraEditors.DateEdit dtModify52;
        private DevExpress.XtraEditors.PanelControl pCGrModify53_R;
        private DevExpress.XtraEditors.TextEdit txtModifySupply5;
        private DevExpress.XtraEditors.PanelControl pCGrModify54_BR;
        private DevExpress.XtraEditors.TextEdit txtModifyVat5;
        private DevExpress.XtraEditors.LabelControl lbGrmodify51;
        private DevExpress.XtraEditors.LabelControl lbGrmodify54_B;
        private DevExpress.XtraEditors.LabelControl lbGrmodify53;
        private DevExpress.XtraEditors.LabelControl lbGrmodify52;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private DevExpress.XtraEditors.LabelControl lbGrMemo51_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemo50_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemo49_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemo57_R;
        private DevExpress.XtraEditors.LabelControl lbGrMemo54;
        private DevExpress.XtraEditors.LabelControl lbGrMemo55;
        private DevExpress.XtraEditors.LabelControl lbGrMemo56;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private DevExpress.XtraEditors.PanelControl pCGrModify61_R;
        private DevExpress.XtraEditors.DateEdit dtModify61;
        private DevExpress.XtraEditors.PanelControl pCGrModify62_R;
        private DevExpress.XtraEditors.TextEdit txtModifySupply6;
        private DevExpress.XtraEditors.PanelControl pCGrModify63_BR;
        private DevExpress.XtraEditors.TextEdit txtModifyVat6;
        private DevExpress.XtraEditors.LabelControl lbGrmodify61;
        private DevExpress.XtraEditors.LabelControl lbGrmodify63_B;
        private DevExpress.XtraEditors.LabelControl lbGrmodify62;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private DevExpress.XtraEditors.LabelControl lbGrMemo65_BR;
        private DevExpress.XtraEditors.LabelControl lbGrMemo63_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemo62_B;
        private DevExpress.XtraEditors.LabelControl lbGrMemo61_R;
        private DevExpress.XtraEditors.LabelControl lbGrMemo58;
        private DevExpress.XtraEditors.LabelControl lbGrMemo59;
        private DevExpress.XtraEditors.LabelControl lbGrMemo60;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private DevExpress.XtraEditors.PanelControl pcGrModify25_R;
        private DevExpress.XtraEditors.DateEdit dtModify21;
        private DevExpress.XtraEditors.PanelControl pcGrModify26_R;
        private DevExpress.XtraEditors.TextEdit txtModifySupply21;
        private DevExpress.XtraEditors.PanelControl pcGrModify27_BR;
        private DevExpress.XtraEditors.TextEdit txtModifyVat21;
        private DevExpress.XtraEditors.LabelControl lbGrmodify25;
        private DevExpress.XtraEditors.LabelControl lbGrmodify27_B;
        private DevExpress.XtraEditors.LabelControl lbGrmodify26;
        private DevExpress.XtraEditors.SimpleButton btnSearchOnames;
        private DevExpress.XtraEditors.LabelControl lcGrModify221;
        private DevExpress.XtraEditors.PanelControl pcGrModify222_R;
        private DevExpress.XtraEditors.TextEdit txtprevOname;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private DevExpress.XtraEditors.PanelControl pCGrModify55_R;
        private DevExpress.XtraEditors.TextEdit txtModifySupply52;
        private DevExpress.XtraEditors.PanelControl pCGrModify56_BR;
        private DevExpress.XtraEditors.DateEdit dtModify53;
        private DevExpress.XtraEditors.LabelControl lbGrmodify55;
        private DevExpress.XtraEditors.LabelControl lbGrmodify56_B;
        private DevExpress.XtraEditors.DateEdit dtMonth12;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl pcGrTitle1_BR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl pcGrTitle2_BR;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl pcGrTitle3_BR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl pcGrTitle4_BR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl pcGrTitle5_BR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PanelControl pcGrTitle6_BR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PanelControl pcGrMemo1_BR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.PanelControl pcGrMemo210_B;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl lcGrMemo212_BR;
        private DevExpress.XtraEditors.PanelControl pcGrMemo3_BR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.PanelControl pcGrMemo4_BR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.PanelControl pcGrMemo5_BR;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.PanelControl pcGrMemo6_B;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;

        /// <summary>
        /// Builds the form for one correction mode. modifyMode is expected as a two-digit string
        /// such as "01" to "06", and preKeys identifies the invoice being corrected. Example:
        /// modifyMode "05" selects tab index 4, resizes the window to 750 x 538 and sets the title
        /// for a local letter of credit opened after the original invoice.
        /// </summary>
        public NewTaxModify(DBCONN Dbconn, REGISTER frmRegister, long preKeys, string modifyMode)
        {
            // Must come first, because the switch below reads xtcmodify1, and that control exists
            // only after the designer code has created it.
            InitializeComponent();

            // The arguments are stored before TaxModifyDataBind is called, so they are set when it
            // runs.
            this.preKeys = preKeys;
            this.modifyMode = modifyMode;
            this.frmRegister = frmRegister;
            this.Dbconn = Dbconn;

            // Each known code maps to a tab index one less than its number and a title. The titles
            // mean: 01 contract cancellation, 02 correction of entry errors, 03 change in supply
            // amount, 04 return of goods, 05 local letter of credit opened afterwards, 06
            // duplicate issue by mistake.
            switch (modifyMode)
            {
                // Contract cancellation keeps the designer's window size.
                case "01":
                    xtcmodify1.SelectedTabPageIndex = 0;
                    this.Text = "수정세금계산서 발행 - 01.계약의 해제";
                    break;
                case "02":
                    xtcmodify1.SelectedTabPageIndex = 1;
                    // The entry-error correction page gets its own height of 563 so its layout
                    // fits; the width of 750 is shared with the other resized modes.
                    this.Size = new Size(750, 563);
                    this.Text = "수정세금계산서 발행 - 02.기재사항의 착오 정정";
                    break;
                case "03":
                    xtcmodify1.SelectedTabPageIndex = 2;
                    // Supply-amount change keeps the designer size, like modes 01 and 04.
                    this.Text = "수정세금계산서 발행 - 03.공급가액의 변동";
                    break;
                case "04":
                    xtcmodify1.SelectedTabPageIndex = 3;
                    this.Text = "수정세금계산서 발행 - 04.재화의 환입";
                    break;
                case "05":
                    xtcmodify1.SelectedTabPageIndex = 4;
                    this.Size = new Size(750, 538);
                    // Local letter of credit opened afterwards uses a 538-pixel-high window.
                    this.Text = "수정세금계산서 발행 - 05.내국신용장등 사후개설";
                    break;
                case "06":
                    xtcmodify1.SelectedTabPageIndex = 5;
                    // Duplicate issue uses the shortest window, 433 pixels high.
                    this.Size = new Size(750, 433);
                    this.Text = "수정세금계산서 발행 - 06.착오에 의한 이중발급";
                    break;
                // Any other code, including "1" written without the leading zero, leaves the
                // selected tab, title and size as the designer set them.
                default:
                    break;
            }

            // Called last, after the mode-specific tab, title and size are set.
            TaxModifyDataBind();
        }

        /// <summary>
        /// Pressing Escape closes the form without saving. Other keys are ignored.
        /// </summary>
        private void NewTax_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape) { this.Close(); }
        }

        /// <summary>
        /// Opens the office search dialog and, if the user confirms a choice, copies the chosen
        /// office number and name into this form and fills in the related office fields.
        /// </summary>
        private void btnSearchOnames_Click(object sender, EventArgs e)
        {
            try
            {

                // The search dialog is built with the lookup code "OF2", an empty second argument
                // and the shared connection.
                MULTISEARCH sf;
                
                // The type check on the sender leads to the same constructor call in either
                // branch, so the dialog starts the same way whatever raised the event.
                if (sender.GetType().Name == "Button") sf = new MULTISEARCH("OF2", "", Dbconn);
                else sf = new MULTISEARCH("OF2", "", Dbconn);

                // Pre-selects the current office in the dialog only when an office name is typed
                // and office_num is not "0". Example: office_num "" and txtOname "Seoul" passes ""
                // and "Seoul" to the dialog.
                if (office_num != "0" && txtOname.Text != "")
                {
                    sf.select_num = office_num;
                    sf.selectname = txtOname.Text;
                }
                // Modal call with this form as owner; execution resumes here only after the dialog
                // closes.
                sf.ShowDialog(this);

                // An OK result alone is not enough; an empty select_num means nothing was picked,
                // and the current office is kept.
                if (sf.DialogResult == DialogResult.OK && sf.select_num != "")
                {
                    // office_num is updated before quick_fill_office_data is called.
                    office_num = sf.select_num;
                    txtOname.Text = sf.selectname;
                    quick_fill_office_data();
                    // Focus returns to the name box after the fill.
                    txtOname.Focus();

                }
               
                // The dialog is disposed once its results have been read, because ShowDialog does
                // not dispose the form when it closes.
                sf.Dispose();

            }
            catch (Exception es)
            {
                // Any failure while opening the dialog or applying the result goes to the form's
                // exception routine, with the full exception text including the stack trace.
                exception(es.ToString());
            }
        }
    }
}
