/*
 * Sets up a DevExpress form that edits one order or quotation record, chosen by the eighth
 * character of the type string passed to the constructor. The constructor reads the layout XML
 * into ds and applies each column's width and position to gviewMain. It then builds the empty
 * product table, loads number formatting and options from probe.xml, and picks the date label and
 * icon. Until update_setting is called, the form holds a new record, marked by keyindex -1 on both
 * the form and Dbconn. update_setting then pulls the header fields from Dbconn.Db_order_first and
 * the product lines from Db_order_products, and calls fill_money. Errors go to Dbconn.exception
 * instead of being thrown, so a failed step leaves the fields it had not reached at their
 * defaults.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Data;

using DevExpress.XtraEditors;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
namespace selvalin
{
    public partial class INPUTORDER : XtraFormExtendtion
    {
        #region Declaration
        /// <summary>
        /// Holds the eighth character of the constructor's type argument. "1" gives the write_01
        /// layout and the order date label; any other character gives write_02, and only "2" also
        /// gets the quotation date label and icon.
        /// </summary>
        public string atype = "1";
        ADDPRODUCT Addproduct;
        public string serial;
        /// <summary>
        /// Names the table in the layout XML whose rows size gviewMain's columns, and also starts
        /// the window text.
        /// </summary>
        public string type;
        public bool updating = false;
        string type_sub;
        /// <summary>
        /// Stays -1 while the form holds a new record; update_setting replaces it with the key of
        /// the record being edited.
        /// </summary>
        long keyindex;
        /// <summary>
        /// The constructor sets this to true, then xml_load overwrites it if probe.xml has a
        /// preview element.
        /// </summary>
        bool preview;
        bool close_on_load = false;
        MAIN Main;
        DataTable dt;
        /// <summary>
        /// Product-line table with fourteen columns, built empty in defalut_setting. Every column
        /// is string-typed, because Columns.Add with only a name gives the default string type.
        /// </summary>
        DataTable Dt_product;
        DataSet ds;
        DBCONN Dbconn;
        string quotation_type;
        string purchase_order_type;
        /// <summary>
        /// Office and user identity for the record. The constructor sets both numbers to "0" for a
        /// new record, and update_setting fills all four from the stored header.
        /// </summary>
        string username = "";
        string user_num = "";
        string officename = "";
        string office_num = "";


        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_bamount;
        private DevExpress.XtraEditors.SimpleButton Button_search_office;
        private DevExpress.XtraEditors.SimpleButton Button_search_user;
        private DevExpress.XtraEditors.TextEdit Textbox_user;
        private DevExpress.XtraEditors.TextEdit Textbox_office;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private System.Windows.Forms.ContextMenu Contexmenu_product;
        private System.Windows.Forms.MenuItem Item_product_add;
        private System.Windows.Forms.MenuItem Item_product_fix;
        private System.Windows.Forms.MenuItem Item_product_del;

        private DevExpress.XtraEditors.DateEdit dateTimePicker1;

        int dot;


        private bool block_double = true;

        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        bool print = false;

        /// <summary>
        /// Decimal-place counts read by xml_load: u_num from dot_unit, p_num from dot_price, u_pro
        /// from dot_process_unit and p_pro from dot_process_price. Each stays 0 when its element is
        /// missing or blank.
        /// </summary>
        public int u_num = 0;
        public int u_pro = 0;
        public int p_num = 0;
        public int p_pro = 0;
        /// <summary>
        /// Set from search_lang in probe.xml, and stays 0 when that element is blank or absent.
        /// </summary>
        int lang = 0;

        double baamount;

        /// <summary>
        /// Set true again at the end of the constructor, update_setting and
        /// update_setting_products.
        /// </summary>
        public bool form_exit = true;

        /// <summary>
        /// 필요한 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.LabelControl label25;
        private DevExpress.XtraEditors.DateEdit Datetime_enddate;
        private DevExpress.XtraEditors.DateEdit Datetime_validate;
        private DevExpress.XtraEditors.LabelControl Textbox_bproduct_price;
        private DevExpress.XtraEditors.TextEdit Textbox_sale_price;
        private DevExpress.XtraEditors.LabelControl Textbox_amount;
        private DevExpress.XtraEditors.LabelControl Textbox_bsupply_price;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl Textbox_bprice;
        private DevExpress.XtraEditors.TextEdit Textbox_betc_price;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label30;
        private DevExpress.XtraEditors.TextEdit Textbox_title;
        private DevExpress.XtraEditors.TextEdit Textbox_baamount;
        private DevExpress.XtraEditors.LabelControl label31;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList i2;
        private DevExpress.XtraEditors.SimpleButton Button_savego;
        private System.Windows.Forms.ListBox Listbox_user;
        private System.Windows.Forms.ListBox Listbox_office;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.LabelControl label47;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label46;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label45;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.PanelControl panel8;
        private DevExpress.XtraEditors.PanelControl panel9;
        private DevExpress.XtraEditors.PanelControl panel5;
        private DevExpress.XtraEditors.PanelControl panel6;
        private DevExpress.XtraEditors.PanelControl panel10;
        private DevExpress.XtraEditors.PanelControl panel11;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.PanelControl panel7;
        private DevExpress.XtraEditors.PanelControl panel12;
        private DevExpress.XtraEditors.LabelControl label22;
        private DevExpress.XtraEditors.LabelControl label23;
        private DevExpress.XtraEditors.LabelControl label27;
        private DevExpress.XtraEditors.LabelControl label44;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.PanelControl panel13;
        private DevExpress.XtraEditors.LabelControl label34;
        private DevExpress.XtraEditors.LabelControl label38;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.PanelControl panel4;
        private DevExpress.XtraEditors.PanelControl panel15;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.LabelControl label20;
        private DevExpress.XtraEditors.LabelControl Label_product;
        private DevExpress.XtraEditors.PanelControl Panel_wait;
        private DevExpress.XtraEditors.LabelControl label28;
        private DevExpress.XtraEditors.TextEdit Textbox_manager;
        private DevExpress.XtraEditors.MemoEdit Textbox_order_memo;
        private DevExpress.XtraEditors.SimpleButton Link_del;
        private DevExpress.XtraEditors.SimpleButton Link_fix;
        private DevExpress.XtraEditors.SimpleButton Link_add;
        private DevExpress.XtraEditors.SimpleButton Linklabel_move;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewMain;
        private DevExpress.XtraGrid.Columns.GridColumn columnNumber;
        private DevExpress.XtraGrid.Columns.GridColumn columnVender;
        private DevExpress.XtraGrid.Columns.GridColumn columnUser;
        private DevExpress.XtraGrid.Columns.GridColumn columnTrade;
        private DevExpress.XtraGrid.Columns.GridColumn columnPrice;
        private DevExpress.XtraGrid.Columns.GridColumn columnMemo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn columnPnum;
        private DevExpress.XtraEditors.SimpleButton Linklabel_print;
        private DevExpress.XtraEditors.TextEdit Textbox_etcorder;
        int[] quick_num;

        #endregion

        #region Function
        #region Initial function
        public INPUTORDER(string type, DBCONN Dbconn, MAIN mainform)
        {
            InitializeComponent();
            try
            {
                // Takes the eighth character, so a type string shorter than eight characters
                // throws here; the outer catch logs it and the rest of the constructor is skipped.
                // For example, when that character is "1" the window text becomes "write_01_01",
                // and when it is "2" it becomes "write_02_02".
                atype = type.Substring(7, 1);
                if (atype == "1") this.type = "write_01"; else this.type = "write_02";
                this.Text = this.type + "_0" + atype;
                keyindex = -1;
                Main = mainform;
                this.Dbconn = Dbconn;
                Dbconn.keyindex = -1;//set code as -1 : which mean create a new one
                ds = new DataSet();
                try
                {
                    // Reads the layout config into ds before the column loop, which looks up
                    // ds.Tables[this.type]. If the file cannot be read, the form closes once it
                    // loads and the constructor keeps running. The missing table throws in the
                    // next try, and that error is logged.
                    ds.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML((Enum)clsCommon.config_type.config_xml)); //XML파일을 읽고 데이타셋에 넣는다
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString() + "환경설정 파일을 읽을수 없습니다.");
                    close_on_load = true;
                }

                try
                {
                    // Each row of the layout table names a column caption in item, with width and
                    // visible giving its size and display position. The inner loop stops at the
                    // first column whose caption matches, so only that column changes. A row whose
                    // width or visible is not an integer throws and ends the loop, and later rows
                    // are not applied.
                    foreach (DataRow dr in ds.Tables[this.type].Rows)
                    {
                        for (int i = 0; i < gviewMain.Columns.Count; i++)
                        {
                            if (gviewMain.Columns[i].Caption == dr["item"].ToString())
                            {
                                gviewMain.Columns[i].Width = Convert.ToInt32(dr["width"].ToString());
                                gviewMain.Columns[i].VisibleIndex = Convert.ToInt32(dr["visible"].ToString());
                                break;
                            }
                        }
                    }
                }
                catch (Exception s)
                {
                    Dbconn.exception(s.ToString());
                }
                // Builds the product table and tax combo before xml_load, so both exist even when
                // probe.xml cannot be read.
                defalut_setting();
                // Default for preview; xml_load runs next and can replace it.
                preview = true;

                // A new record starts with "0" for both office and user numbers; update_setting
                // replaces them when an existing record is opened.
                office_num = "0";
                user_num = "0";

                xml_load();
                // Only "1" and "2" get a date label and icon; any other atype keeps label2's
                // existing text and the form's existing icon.
                if (atype == "1")
                {
                    label2.Text = "발주일자:";
                    icon_set("037");
                }
                else if (atype == "2")
                {
                    label2.Text = "견적일자:";
                    icon_set("036");
                }
                // All three date pickers start at the current date and time.
                dateTimePicker1.DateTime = Datetime_enddate.DateTime = Datetime_validate.DateTime = DateTime.Now;
                Listbox_office.Visible = false;
                Listbox_user.Visible = false;
                form_exit = true;
            }
            catch (Exception s)
            {
                Dbconn.exception(s.ToString());
            }
        }

        private void icon_set(String icon)
        {
            try
            {
                // Loads an embedded icon resource named icons.<icon>.ico, scoped to the namespace
                // of this form's type; for example, icon_set("037") looks for icons.037.ico. If
                // the resource is not found, the exception is logged and the icon stays as it was.
                this.Icon = new Icon(GetType(), "icons."+icon+".ico");
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }

        private void xml_load()
        {
            //컴퓨터보낸 XML(select 공통 설정) Load
            try
            {
                XmlTextReader load_config;
                // probe.xml in the application folder holds shared settings such as preview,
                // decimal places, search language and the two type texts.
                load_config = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                load_config.XmlResolver = null;
                // Walks every node. On a recognised element, the extra Read moves to the next
                // node, which is the element's text: for <dot_unit>2</dot_unit> it gives u_num =
                // 2. An element written as an empty open and close pair yields the end tag's empty
                // value, which the blank checks skip for the numeric settings.
                while (load_config.Read())
                {
                    if (load_config.NodeType == XmlNodeType.Element)
                    {
                        if (load_config.Name == ("preview"))
                        {
                            load_config.Read();
                            // Convert.ToBoolean accepts only "True" or "False" in any letter case,
                            // with surrounding spaces allowed. Any other value throws, which ends
                            // the loop and leaves the settings after it at their defaults.
                            preview = Convert.ToBoolean(load_config.Value);
                        }
                        else if (load_config.Name == ("dot_unit"))           //수량 소수점설정
                        {
                            load_config.Read();
                            // A non-blank value that is not an integer throws and stops reading
                            // the rest of the file; settings read before it keep their values.
                            if (load_config.Value.ToString().Trim() != "") u_num = Convert.ToInt32(load_config.Value.ToString());
                        }
                        else if (load_config.Name == ("dot_price"))          //단가 소수점설정
                        {
                            load_config.Read();
                            if (load_config.Value.ToString().Trim() != "") p_num = Convert.ToInt32(load_config.Value.ToString());
                        }
                        else if (load_config.Name == ("dot_process_unit"))   //수량 소수점설정
                        {
                            load_config.Read();
                            if (load_config.Value.ToString().Trim() != "") u_pro = Convert.ToInt32(load_config.Value.ToString());
                        }
                        else if (load_config.Name == ("dot_process_price"))  //단가 소수점설정
                        {
                            load_config.Read();
                            if (load_config.Value.ToString().Trim() != "") p_pro = Convert.ToInt32(load_config.Value.ToString());
                        }
                        else if (load_config.Name == ("search_lang"))        //언어 설정
                        {
                            load_config.Read();
                            if (load_config.Value.Trim() != "") lang = Convert.ToInt32(load_config.Value);
                        }
                        else if (load_config.Name == ("quotation"))
                        {
                            load_config.Read();
                            // Stored as raw text with no blank check, as is purchase_order below.
                            quotation_type = load_config.Value;
                        }
                        else if (load_config.Name == ("purchase_order"))
                        {
                            load_config.Read();
                            purchase_order_type = load_config.Value;
                        }
                    }
                }
                load_config.Close();
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }

        private void defalut_setting()
        {
            try
            {
                dot = Dbconn.dot;
                // Fills the tax-option combo from Dbconn and selects its first entry, which a new
                // record keeps. update_setting later maps stored option n to index n-1.
                Dbconn.SettingCombobox(ref Combobox_bamount, "tax_option", "type");
                Combobox_bamount.SelectedIndex = 0;

                Dt_product = new DataTable("product");
                Dt_product.Columns.Add("num");      //제품코드
                Dt_product.Columns.Add("pnum");     //가공일경우 가공코드
                Dt_product.Columns.Add("sub_type"); //제품분류1
                Dt_product.Columns.Add("pname");    //제품명
                Dt_product.Columns.Add("pstandard");    //규격
                Dt_product.Columns.Add("pdstandard");   //상세규격
                Dt_product.Columns.Add("punit");    //구매단위
                Dt_product.Columns.Add("unit");     //구매단위수량
                Dt_product.Columns.Add("stock_price");//매입가격
                Dt_product.Columns.Add("supply_price");//공급가격 
                Dt_product.Columns.Add("tax_price");    //세금합계
                Dt_product.Columns.Add("pcode");        //관리번호
                Dt_product.Columns.Add("price_type");   //금액구분
                Dt_product.Columns.Add("memo");      //비고
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }

        /// <summary>
        /// Switches the form to an existing record. The key is stored on the form and on Dbconn
        /// before Db_order_first and Db_order_products are called, and the print button is enabled
        /// here.
        /// </summary>
        public void update_setting(int keyindex)
        {
            try
            {
                string[] keyindex_array = new string[15];
                this.keyindex = keyindex;
                Dbconn.keyindex = keyindex;
                Linklabel_print.Enabled = true;

                // The returned array replaces the fifteen-slot one made above and is read by
                // position. 0 is the order date; 1 and 3 are the office number and name; 2 and 4
                // are the user number and name; 5 is the tax option; 6 and 7 are prices; 8 is
                // extra order text; 9 is the validity date; 10 is the end date; 11 is the title;
                // 12 is the baamount text; 13 is the memo; 14 is the manager. A shorter array
                // throws at the first missing slot, and fields from there on stay unchanged.
                keyindex_array = Dbconn.Db_order_first();

                dateTimePicker1.EditValue = Convert.ToDateTime(keyindex_array[0]);
                office_num = keyindex_array[1];
                officename = keyindex_array[3];
                Textbox_office.Text = keyindex_array[3];
                user_num = keyindex_array[2];
                username = keyindex_array[4];
                Textbox_user.Text = keyindex_array[4];
                // The stored tax option is 1-based: a value of "1" selects index 0, the first
                // combo entry.
                Combobox_bamount.SelectedIndex = Convert.ToInt32(keyindex_array[5])-1;
                // Both prices pass through Dbconn.ConvertInt64 and are shown as its result's text.
                Textbox_sale_price.Text = Dbconn.ConvertInt64(keyindex_array[6]).ToString();
                Textbox_betc_price.Text = Dbconn.ConvertInt64(keyindex_array[7]).ToString();
                Textbox_etcorder.Text = keyindex_array[8];
                Datetime_validate.EditValue = Convert.ToDateTime(keyindex_array[9]);
                Datetime_enddate.EditValue  = Convert.ToDateTime(keyindex_array[10]);
                Textbox_title.Text = keyindex_array[11];
                Textbox_baamount.Text = keyindex_array[12];
                Textbox_order_memo.Text = keyindex_array[13];
                Textbox_manager.Text = keyindex_array[14];



                // Both calls share the try above, so a failure while filling any header field
                // skips loading the products and fill_money.
                update_setting_products();
                fill_money();
                form_exit = true;
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }

        private void update_setting_products()
        {
            try
            {
                // Each row passes eleven values to List_add in column order. Only column 4 is
                // converted: it is parsed as an integer and mapped by Convert_type2. A non-integer
                // there throws, so later rows are not added and the error is logged.
                dt = Dbconn.Db_order_products();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    List_add(dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString(), dt.Rows[i][3].ToString(), Convert_type2(Convert.ToInt32(dt.Rows[i][4].ToString())), dt.Rows[i][5].ToString(), dt.Rows[i][6].ToString(), dt.Rows[i][7].ToString(), dt.Rows[i][8].ToString(), dt.Rows[i][9].ToString(), dt.Rows[i][10].ToString());
                }
                form_exit = true;

            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Standard designer disposal: releases components only when called with disposing true,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion



    }
}
