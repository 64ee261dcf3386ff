/*
 * Builds a settings dialog on XtraFormExtendtion. The constructor fills its lookup combo boxes
 * through the DBCONN it is given, reads the current user's language from the registry and from
 * clsCommon.LANGUAGE_TYPE, and then calls xml_loading. The constructor arguments decide which tab
 * pages appear: a positive types shows only the office page, any other value shows seven settings
 * pages, and a nonzero u_num drops the security page. Setup errors go to exception instead of
 * stopping construction, so the tab layout is still built. The form also holds a folder browser, a
 * path under local application data and a GetDriveType import.
 */
#region import
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Runtime.InteropServices; 

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraCharts;

using selvalin;
#endregion

namespace selvalin
{
    /// <summary>
    /// 환경설정 폼
    /// </summary>
    ///
    public partial class INPUTCONFIG : XtraFormExtendtion
    {

        #region declare
        /// <summary>
        /// The XML writer and reader are only declared here; the constructor does not open either
        /// one.
        /// </summary>
        XmlTextWriter tw;
        XmlTextReader tr;

        /// <summary>
        /// Created empty with the table name "admin" in the constructor; no rows are loaded there.
        /// </summary>
        DataTable dt;

        /// <summary>
        /// This is the connection passed in by the caller. The constructor uses it only to fill
        /// combo boxes, each from a named lookup table with the column "type".
        /// </summary>
        DBCONN Dbconn;

        /// <summary>
        /// Starts as true and is not changed by the constructor.
        /// </summary>
        private bool first = true;

        private string num;
        /// <summary>
        /// The search flags are stored as strings, not bools, and each starts as "True".
        /// </summary>
        private string search_pcode = "True";
        private string search_pname = "True";
        private string search_pbacode = "True";
        private string search_standard = "True";
        private string search_dstandard = "True";

        public string officename;
        public string officename1;
        /// <summary>
        /// The constructor resets office_num and office_num1 to "0", so any value set before
        /// construction is lost.
        /// </summary>
        public string office_num;
        public string office_num1;

        /// <summary>
        /// Copied from the constructor argument. It chooses between the office-only layout (greater
        /// than zero) and the full set of settings pages.
        /// </summary>
        private int types = 0;

        /// <summary>
        /// Public and false by default, so code holding the form can read it after the dialog is
        /// used.
        /// </summary>
        public bool change_db = false;

        byte[] byteImage;

        MAIN Main;
        /// <summary>
        /// This is a subkey of HKEY_CURRENT_USER. The constructor opens it with write access and
        /// reads the "lang" value from it.
        /// </summary>
        private string regist = @"SOFTWARE\SolleRex2015WORLD";

        private string folder;

        private System.ComponentModel.Container components = null;
        #endregion

        #region controls
        private SimpleButton Button_ok;
        private SimpleButton Button_cancel;
        private XtraTabPage Page_basic;
        private XtraTabPage Page_print;
        private GroupControl groupBox1;
        private GroupControl groupBox2;
        private LabelControl label2;
        private LabelControl label4;
        private SimpleButton Button_file;
        private SimpleButton Button_backup;
        private GroupControl groupBox3;
        private LabelControl label5;
        private SimpleButton Button_db;
        private GroupControl groupBox5;
        private XtraTabPage Page_Office;
        private LabelControl label17;
        private LabelControl label22;
        private LabelControl label24;
        private LabelControl label25;
        private LabelControl label26;
        private GroupControl groupBox9;
        private GroupControl groupBox10;
        private XtraTabControl Tabcontrol;
        /// <summary>
        /// Unlike the other office text boxes, this one is public, so code outside the form can
        /// reach it.
        /// </summary>
        public TextEdit Textbox_office_names;
        private TextEdit Textbox_office_name;
        private TextEdit Textbox_office_number;
        private TextEdit Textbox_office_part;
        private TextEdit Textbox_office_address1;
        private TextEdit Textbox_office_address2;
        private TextEdit Textbox_basic_db;
        private ComboBoxEdit Combobox_basic_stock;
        private TextEdit Textbox_basic_backup;
        private TextEdit Textbox_office_item;
        private LabelControl label8;
        private TextEdit Textbox_office_mail;
        private TextEdit Textbox_office_fax;
        private LabelControl label12;
        private TextEdit Textbox_office_tel;
        private GroupControl groupBox6;
        private TextEdit Textbox_print_4;
        private TextEdit Textbox_print_5;
        private TextEdit Textbox_print_2;
        private TextEdit Textbox_print_3;
        /// <summary>
        /// This is a Windows Forms CheckBox, which derives from ButtonBase rather than Button, so
        /// style leaves its FlatStyle unchanged.
        /// </summary>
        private System.Windows.Forms.CheckBox Checkbox_print_vertical;
        private TextEdit Textbox_print_1;
        private SimpleButton button1;
        private GroupControl groupBox4;
        private PictureBox Picture_stamp;
        private LabelControl label7;
        private LabelControl label9;
        private ComboBoxEdit Combobox_masseage;
        private XtraTabPage Page_secu;
        private GroupControl groupBox7;
        private LabelControl label10;
        private LabelControl label11;
        private TextEdit Textbox_secu_id;
        private TextEdit Textbox_secu_pass;
        private System.Windows.Forms.CheckBox Checkbox_secu_on;
        private LabelControl label27;
        private SimpleButton Button_office_search;
        private GroupControl groupBox11;
        private LabelControl label31;
        private LabelControl label29;
        private LabelControl label1;
        private LabelControl label28;
        private ComboBoxEdit Combobox_basic_process_price;
        private ComboBoxEdit Combobox_basic_process_unit;
        private ComboBoxEdit Combobox_basic_num_unit;
        private ComboBoxEdit Combobox_basic_num_price;
        private System.Windows.Forms.CheckBox Checkbox_basic_backup;
        private XtraTabPage Page_barcode;
        private GroupControl groupBox12;
        private LabelControl label30;
        private LabelControl label32;
        private LabelControl label33;
        private LabelControl label34;
        private ComboBoxEdit Combo_sunit1;
        private ComboBoxEdit Combo_sunit2;
        private TextEdit Text_soffice;
        private SimpleButton Btn_soffice;
        private GroupControl groupBox13;
        private LabelControl label37;
        private LabelControl label38;
        private LabelControl label39;
        private LabelControl label40;
        private ComboBoxEdit Combo_sselect;
        private TextEdit Text_boffice;
        private ComboBoxEdit Combo_bselect;
        private ComboBoxEdit Combo_bunit2;
        private ComboBoxEdit Combo_bunit1;
        private SimpleButton Btn_boffice;
        private XtraTabPage Page_tran;
        private GroupControl groupBox14;
        private LabelControl label41;
        private ComboBoxEdit Combo_tresult;
        private System.Windows.Forms.CheckBox Check_tmemo;
        private TextEdit Text_tmemo;
        private GroupControl groupBox15;
        private System.Windows.Forms.ListView Listview_tax;
        private LabelControl label42;
        private ComboBoxEdit Combo_taxitem;
        private System.Windows.Forms.ListView Listview_tran;
        private System.Windows.Forms.CheckBox Checkbox_auto_cash;
        private System.Windows.Forms.CheckBox Checkbox_print_color;
        private System.Windows.Forms.CheckBox Checkbox_print_preview;
        private LabelControl label35;
        private ComboBoxEdit Combo_tax;
        private System.Windows.Forms.CheckBox Checkbox_billalert;
        private System.Windows.Forms.CheckBox Checkbox_stack_price;
        private System.Windows.Forms.CheckBox Checkbox_exitcheck;
        private XtraTabPage Page_etc;
        private LabelControl label3;
        private ComboBoxEdit Combobox_etc_lang;
        private System.Windows.Forms.CheckBox Checkbox_show_stock;
        private TextEdit Textbox_office_zipcode;
        private LabelControl label44;
        private LabelControl label46;
        private ComboBoxEdit Combo_saddproduct;
        private ComboBoxEdit Combo_baddproduct;
        private System.Windows.Forms.CheckBox Checkbox_basic_tax_add;
        private System.Windows.Forms.CheckBox Checkbox_auto_card_amount;
        private System.Windows.Forms.CheckBox Checkbox_business_sum_visible;
        private LabelControl label13;
        private ComboBoxEdit Combo_tform;
        private LabelControl label14;
        private GroupControl groupBox8;
        private LabelControl label15;
        private TextEdit Textbox_office_web_id;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private GroupControl groupControl1;
        private System.Windows.Forms.CheckBox Checkbox_limitprice;
        private System.Windows.Forms.CheckBox Checkbox_remainunit;
        private System.Windows.Forms.WebBrowser webBrowser;
        private LabelControl labelControl5;
        private TextEdit txt_etc_memo;
        private GroupControl groupControl3;
        private System.Windows.Forms.CheckBox checkBox1;
        private GroupControl groupControl2;
        private System.Windows.Forms.CheckBox checkBox3;
        private SimpleButton simpleButton1;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private XtraTabPage Page_Lang;
        private GroupControl groupControl4;
        private RadioGroup rdoLanguage2;
        private PictureEdit picEdit;
        private LabelControl lbl_purchase;
        private LabelControl lbl_quotation;
        private LabelControl lbl_invoice;
        private RadioGroup rdoLanguage1;
        private RadioGroup rdoLanguage0;
        private SimpleButton btnImgView1;
        private SimpleButton btnImgView0;
        private SimpleButton btnImgView2;
        private GroupControl groupControl5;
        private System.Windows.Forms.CheckBox checkBox2;
        private ComboBoxEdit Cmb_change_lang;
        private LabelControl lbl_language_type;
        private LabelControl lbl_language_use;
        #endregion

        /// <summary>
        /// 회원의 환경설정
        /// </summary>
        public INPUTCONFIG(DBCONN Dbconn, int types, int u_num, MAIN mainform)
        {
            // Must run before the try block so that every control field exists before the code
            // touches it. It also sits outside the try, so a failure here is not caught by this
            // constructor.
            InitializeComponent();
            try
            {
                this.types = types;
                Main = mainform;
                // Runs once over the whole control tree that InitializeComponent has just built.
                style(this);

                this.Dbconn = Dbconn;
                dt = new DataTable("admin");
                // Called before the lookup combo boxes are filled.
                barcode_set_basic();
                tran_tax_set();

                #region 인쇄패널의 아이콘 경로
                // Gives a path under LocalApplicationData, such as
                // C:\Users\x\AppData\Local\Microsoft\CD Burning\ on a default Windows profile.
                // Nothing is created on disk here.
                m_CdromChildPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData)
                                        + @"\Microsoft\CD Burning\";
                #endregion
                #region 인쇄패널의 아이콘 체인지
                m_ExtendedFolderBrowser = new ExtendedFolderBrowser();
                m_ExtendedFolderBrowser.Description = "데이터원본의 위치를 지정하세요.";
                #endregion

                // The combo box is passed by ref, so SettingCombobox may replace the control
                // reference itself, not only fill its items.
                Dbconn.SettingCombobox(ref Combo_tax, "tax_option", "type");
                Dbconn.SettingCombobox(ref Combobox_basic_process_unit, "digit_option", "type");
                Dbconn.SettingCombobox(ref Combobox_basic_process_price, "digit_option", "type");
                Dbconn.SettingCombobox(ref Combobox_masseage, "message_type", "type");
                Dbconn.SettingCombobox(ref Combobox_basic_stock, "cost_cal_option", "type");
                Dbconn.SettingCombobox(ref Combo_saddproduct, "slip_barcode_type", "type");
                // Both barcode combo boxes draw on the same table, slip_barcode_type, so they
                // offer the same choices.
                Dbconn.SettingCombobox(ref Combo_baddproduct, "slip_barcode_type", "type");
                Dbconn.SettingCombobox(ref Combobox_etc_lang, "language_type", "type");

                // Clearing first stops a second fill from duplicating the three fixed form
                // choices.
                Combo_tform.Properties.Items.Clear();
                Combo_tform.Properties.Items.Add("'이지판매재고관리' 양식");
                Combo_tform.Properties.Items.Add("'스피드경영' 양식");
                Combo_tform.Properties.Items.Add("'얼마에요' 양식");

                Combo_tform.SelectedIndex = 0;


                office_num="0";
                office_num1="0";

                // Set after the language combo box has been filled from language_type, so it picks
                // the second entry of that table.
                Combobox_etc_lang.SelectedIndex = 1;

                RegistryKey key = Registry.CurrentUser;
                key = key.OpenSubKey(regist, true);
                // If the subkey is missing, the language falls back to "eng". If the key exists
                // but has no "lang" value, Convert.ToString(null) returns an empty string, no
                // branch below matches, and the label keeps its designer text.
                string Lang = key == null ? "eng" : Convert.ToString(key.GetValue("lang"));

                // These are separate ifs that match exact lowercase codes, so at most one suffix
                // is added. For example, "kor" turns the label text into its original text plus "
                // 한글".
                if (Lang == "chn")
                {
                    lbl_language_use.Text += " 中文";
                }
                if (Lang == "eng")
                {
                    lbl_language_use.Text += " English";
                }
                if (Lang == "kor")
                {
                    lbl_language_use.Text += " 한글";
                }
                if (Lang == "viet")
                {
                    lbl_language_use.Text += " Tiếng Việt";
                }


                // All three radio groups get the same index: English 0, China 1, Korea 2, Vietnam
                // 3. Any other enum value leaves them at their designer defaults.
                switch (clsCommon.LANGUAGE_TYPE)
                {
                    case clsCommon.language_enum.English:
                        rdoLanguage0.SelectedIndex = 0;
                        rdoLanguage1.SelectedIndex = 0;
                        rdoLanguage2.SelectedIndex = 0;
                        break;
                    case clsCommon.language_enum.China:
                        rdoLanguage0.SelectedIndex = 1;
                        rdoLanguage1.SelectedIndex = 1;
                        rdoLanguage2.SelectedIndex = 1;
                        break;
                    case clsCommon.language_enum.Korea:
                        rdoLanguage0.SelectedIndex = 2;
                        rdoLanguage1.SelectedIndex = 2;
                        rdoLanguage2.SelectedIndex = 2;
                        break;
                    case clsCommon.language_enum.Vietnam:
                        rdoLanguage0.SelectedIndex = 3;
                        rdoLanguage1.SelectedIndex = 3;
                        rdoLanguage2.SelectedIndex = 3;
                        break;
                }
                // Runs last inside the try, after every combo box and radio group has its default.
                // An exception here is reported, not rethrown.
                xml_loading();
            }
            catch (Exception E) { exception(E.ToString()); }

            // This sits outside the try, so the tab layout is rebuilt even when the earlier setup
            // threw. Clearing removes every designer-added page before the chosen ones are added
            // back.
            Tabcontrol.TabPages.Clear();
            if (types > 0)
            {
                this.Text = "basic_01";
                // The office-only layout also shrinks the form to 488 pixels high.
                Tabcontrol.TabPages.Add(Page_Office); Height = 488;


            }
            else
            {
                this.Text = "etc_01";
                // The order of these Add calls is the order of the tabs, so the basic settings
                // page becomes index 0.
                Tabcontrol.TabPages.Add(Page_basic);
                Tabcontrol.TabPages.Add(Page_tran);
                Tabcontrol.TabPages.Add(Page_barcode);
                Tabcontrol.TabPages.Add(Page_print);
                Tabcontrol.TabPages.Add(Page_Lang);
                Tabcontrol.TabPages.Add(Page_secu);
                Tabcontrol.TabPages.Add(Page_etc);
            }

            // The security page is removed for any nonzero u_num, including negative values. When
            // types is positive, that page was never added.
            if (u_num != 0)
                Tabcontrol.TabPages.Remove(Page_secu);

            // Index 0 is the office page in the office-only layout, and the basic page otherwise.
            Tabcontrol.SelectedTabPageIndex = 0;

        }
        private void style(Control parent)
        {
            try
            {
                // Visits every child and recurses into it. For example, a Label inside a
                // GroupControl inside the form is reached on the third level.
                foreach (Control ct in parent.Controls)
                {
                    // Only Button and Label instances are restyled. Any other control type is
                    // skipped but still searched for children.
                    Button btn = ct as Button;
                    GroupBox gbtn = ct as GroupBox;
                    Label lbl = ct as Label;
                    if (btn != null)
                        btn.FlatStyle = FlatStyle.System;
                    else
                        if (lbl != null)
                            lbl.FlatStyle = FlatStyle.System;
                    style(ct);
                }
            }
            catch (Exception E)
            {
                // An exception at any depth stops the walk of that parent's remaining children.
                // The error is reported through exception and not rethrown.
                exception(E.ToString());
            }
        }

        #region dispose

        /// <summary>
        /// 필요한자원을 다 소모했적용한 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components may be null here because the field starts as null.
                if (components != null)
                {
                    components.Dispose();
                }

            }
            // Always called, including when disposing is false, so the base form releases its own
            // resources.
            base.Dispose(disposing);
        }
        #endregion


        #region 추가품목선택, 거래명세서 폼 하단 부 설정
        /// <summary>
        /// Created in the constructor with a description set. No folder is selected there.
        /// </summary>
        private ExtendedFolderBrowser m_ExtendedFolderBrowser = null;

        /// <summary>
        /// Set in the constructor to the path ending in "CD Burning\".
        /// </summary>
        private string m_CdromChildPath = null;

        /// <summary>
        /// This is a static P/Invoke into kernel32's GetDriveType. It takes a drive root string
        /// such as "C:\" and needs no form instance.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetDriveType")]
        public static extern long GetDriveType(string driveLetter);
        #endregion
    }
}
