/*
 * Shows a modal search list for one kind of record, chosen by the first two characters of cause,
 * and returns the row the user picks through public fields. The constructor reads column layouts
 * from the language config XML into ds and builds the list columns with Fill_listview. It then
 * calls one fill_ method per kind, which queries DBCONN and hands the DataTable to fill_item;
 * fill_item turns rows into list items and keeps column 0 in each item's Tag. The numeric setting
 * chosen there lets Textbox_search_KeyUp rerun the same query on Enter, and the context-menu
 * handlers open edit forms and then rerun it. Double-click or Enter copies the selection into
 * select_num, selectcode, selectname and selectinto and closes with DialogResult.OK; closing saves
 * column widths, and for products the search-field checkboxes, back to XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Xml;
using System.IO;

namespace selvalin
{
	/// <summary>
	/// Built with a kind code, a starting keyword and a DBCONN; on OK the select fields hold the
	/// picked row, and DialogResult stays Cancel when nothing is chosen.
	/// </summary>
	public class MULTISEARCH : XtraFormExtendtion
	{
		/// <summary>
		/// Also the key Textbox_search_KeyUp switches on to rerun the kind's query: 0 OF, 1 UR, 2
		/// CD, 3 BA, 4 IO, 5 PR, 6 BL, 7 GR, 8 SI, 10 BI, 11 CA.
		/// </summary>
		private int setting = 0; //검색 종류 옵션 수
		/// <summary>
		/// Read from probe.xml by xml_loading and passed to INPUTPRODUCT; stays 0 for non-product
		/// kinds or when the file has no search_lang value.
		/// </summary>
		private int lang = 0; //상품등록  폼의 상품명 인덱스
		/// <summary>
		/// Kind code from the caller. Characters 0-1 pick the kind and the config table, and
		/// character 2, when present, is a sub-type passed to some queries; for example "OF1" gives
		/// kind OF and type "1".
		/// </summary>
		private string cause;
		/// <summary>
		/// Keyword used by the last Enter search; empty when where is set.
		/// </summary>
		private string strt;
		/// <summary>
		/// When true, the next Enter search ignores the text box and uses an empty keyword;
		/// Textbox_search_KeyUp resets it to false after every key.
		/// </summary>
		private bool where = false;
		/// <summary>
		/// Set when the config XML fails to read; MULTISEARCH_Load checks it and closes the form
		/// before any translation runs.
		/// </summary>
		private bool close_on_load = false;
		private DBCONN Dbconn;
        /// <summary>
        /// Result fields filled by Listview_result_DoubleClick. The constructor sets three of them
        /// to empty strings, so a cancelled dialog leaves those empty while selectcode stays null.
        /// </summary>
        public string select_num;
        public string selectname;
        public string selectinto; 
        public string selectcode;
		/// <summary>
		/// Position of the picked item in the list as currently sorted, not its DataTable row,
		/// since header clicks reorder items.
		/// </summary>
		public long index_num;
		private string[] Columnname;
		/// <summary>
		/// DataTable from the most recent query, replaced by each fill_ method.
		/// </summary>
		private System.Data.DataTable dts;
        /// <summary>
        /// Config DataSet loaded in the constructor, with one table per two-letter kind holding
        /// item, width, visible and align columns. Fill_listview reads it, and xml_save reloads it
        /// and writes widths back.
        /// </summary>
        private System.Data.DataSet ds = null;
        /// <summary>
        /// Lets fill_item's three-column branch apply; false for SI, BI and CA, so their tables
        /// fall through to the later branches.
        /// </summary>
        private bool use_num = false;
        /// <summary>
        /// Sort direction toggle shared by all columns: false means the next header click sorts
        /// ascending.
        /// </summary>
        private bool click = false;
        /// <summary>
        /// Last normal-state bounds of the form, recorded by Listview_result_Move.
        /// </summary>
        private int top = 0;
        private int left = 0;
        private int height = 0;
        private int width = 0;

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit Textbox_search;
        /// <summary>
        /// Details view with single selection. Each item's Tag holds the row key from DataTable
        /// column 0, and its subitems follow the order set in fill_item.
        /// </summary>
        private System.Windows.Forms.ListView Listview_result;
        private DevExpress.XtraEditors.SimpleButton Button_submit;
        private DevExpress.XtraEditors.LabelControl Label_state;
        private System.Windows.Forms.ImageList i2;
        private System.Windows.Forms.LinkLabel Link_relation;
        /// <summary>
        /// The designer fills it with four items; the constructor replaces them for UR, CD, BA, IO
        /// and PR. Each item's Tag is the key Convert_Context_Language translates by.
        /// </summary>
        private System.Windows.Forms.ContextMenu Context_relation;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.CheckBox Checkbox_code;
        private System.Windows.Forms.CheckBox Checkbox_name;
        private System.Windows.Forms.CheckBox Checkbox_barcode;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.CheckBox Checkbox_standard;
        private System.Windows.Forms.CheckBox Checkbox_dstandard;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton Button_submit_all;
        private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Order matters here: ds must be loaded before Fill_listview builds columns, and for
		/// products xml_loading must set the checkboxes before fill_product builds its flag string.
		/// Any exception in the switch is logged and leaves the form with an empty list, for
		/// example a cause shorter than three characters for OF, GR or BL, where Substring(2,1)
		/// throws.
		/// </summary>
		public MULTISEARCH(string cause, string keyword, DBCONN Dbconn)
		{
			InitializeComponent();

			try
			{
                this.Dbconn = Dbconn;
                // Applies system flat styles to the standard controls before anything else; see
                // style.
                style(this);
                #region FORM LOADING
                select_num = "";
                selectname = "";
                selectinto = ""; 
                where = false;
                strt = "";
				this.cause = cause;
                // Cancel is the default result; only a successful pick in
                // Listview_result_DoubleClick switches it to OK.
                this.DialogResult = DialogResult.Cancel;
                
                // The product search checkboxes are hidden for every kind; only the PR case shows
                // them again.
                Checkbox_code.Visible = false;
                Checkbox_name.Visible = false;
                Checkbox_barcode.Visible = false;
                Checkbox_standard.Visible = false;
                Checkbox_dstandard.Visible = false;
                // Code search stays on by default, so a product search with no saved settings
                // still filters by code.
                Checkbox_code.Checked = true;

                ds = new DataSet("config");
                try
                {
                    // The file name comes from clsCommon for the current language and is resolved
                    // against the application folder.
                    ds.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                }
                catch
                {
                    // If the config cannot be read, the form closes once it loads. Construction
                    // still continues, and Fill_listview then logs the missing table through its
                    // own catch.
                    MessageBox.Show(Dbconn.Language_Message_Get("DIAGRAM", "Message", "2"));
                    close_on_load = true;
                }

                // Columns are built from the config table named by the kind before any rows are
                // added, so the subitems from fill_item line up with them.
                Fill_listview(cause.Substring(0, 2));
                #endregion

				switch( cause.Substring(0,2) )
				{
					case "OF" :

						#region 거래처 코드 삼항 스위치 옵션

                        setting = 0;
                        use_num = true;
                        // The second assignment replaces the first. The title stays the two-letter
                        // code until MULTISEARCH_Load, which uses it as the lookup key for
                        // translations; every case below does the same.
                        this.Text = "거래처 선택";
						this.Text= cause.Substring(0,2);
						
						Columnname = new string[4];
                        Textbox_search.Text = keyword;
                        
						// The third character of cause goes to the partner query as its type.
						fill_office(keyword, cause.Substring(2,1));
						#endregion

						break;

					case "UR" :

						#region 사원 코드 삼항 스위치 옵션
                        // The designer's four menu items are cleared and replaced by two. Their
                        // Tags reuse menuItem1 and menuItem2, so translation and the shared click
                        // handlers still match by position.
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("사원등록");
                        Context_relation.MenuItems.Add("사원정보수정");

                        Context_relation.MenuItems[0].Tag = "menuItem1";
                        Context_relation.MenuItems[1].Tag = "menuItem2";

                        // The handlers switch on cause, so the same menuItem1_Click serves every
                        // kind.
                        Context_relation.MenuItems[0].Click += new EventHandler(menuItem1_Click);
                        Context_relation.MenuItems[1].Click += new EventHandler(menuItem2_Click);

						setting    = 1;
                        use_num = true;
                        this.Text = "사원 선택";
						this.Text= cause.Substring(0,2);
                        Textbox_search.Text = keyword;
                        fill_user(keyword);
						#endregion

						break;

					case "CD" :

						#region 카드 코드 삼항 스위치 옵션
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("신용카드 등록");
                        Context_relation.MenuItems.Add("선택된 신용카드 수정");

                        Context_relation.MenuItems[0].Tag = "menuItem1";
                        Context_relation.MenuItems[1].Tag = "menuItem2";

                        Context_relation.MenuItems[0].Click += new EventHandler(menuItem1_Click);
                        Context_relation.MenuItems[1].Click += new EventHandler(menuItem2_Click);

						setting    = 2;
                        use_num = true;
                        this.Text = "카드 선택";
						this.Text= cause.Substring(0,2);
                        Textbox_search.Text = keyword;
                        fill_card(keyword);
						#endregion

						break;

					case "BA" :

						#region 은행계좌 코드 삼항 스위치 옵션
						
						
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("은행계좌 등록");
                        Context_relation.MenuItems.Add("선택된 은행계좌 수정");

                        Context_relation.MenuItems[0].Tag = "menuItem1";
                        Context_relation.MenuItems[1].Tag = "menuItem2";

                        Context_relation.MenuItems[0].Click += new EventHandler(menuItem1_Click);
                        Context_relation.MenuItems[1].Click += new EventHandler(menuItem2_Click);
						setting    = 3;
                        use_num = true;
                        this.Text = "계좌 선택";
						this.Text= cause.Substring(0,2);
                        Textbox_search.Text = keyword;
                        fill_bank(keyword);
						#endregion

						break;

					case "IO" :

						#region 입출금항목 코드 삼항 스위치 옵션
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("입출금항목 추가");
                        Context_relation.MenuItems.Add("입출금항목정보수정");

                        Context_relation.MenuItems[0].Tag = "menuItem1";
                        Context_relation.MenuItems[1].Tag = "menuItem2";

                        Context_relation.MenuItems[0].Click += new EventHandler(menuItem1_Click);
                        Context_relation.MenuItems[1].Click += new EventHandler(menuItem2_Click);

						setting    = 4;
                        use_num = true;
                        this.Text = "입출금항목";
						this.Text = cause.Substring(0,2);
                        Textbox_search.Text = keyword;
						// IO accepts a bare two-character cause and then passes an empty type,
						// unlike GR, which always reads a third character.
						if(cause.Length == 2)
						{
							fill_inout(keyword,"");
						}
						else
						{
							fill_inout(keyword,cause.Substring(2,1));
						}
						
						#endregion

						break;

					case "PR" :

						#region 상품 코드 삼항 스위치 옵션
                        // Only products show the search-field checkboxes.
                        Checkbox_code.Visible = true;
                        Checkbox_name.Visible = true;
                        Checkbox_barcode.Visible = true;
                        Checkbox_standard.Visible = true;
                        Checkbox_dstandard.Visible = true;

                        #region context_relation
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("상품등록");
                        Context_relation.MenuItems.Add("같은상품의 규격등록");
                        Context_relation.MenuItems.Add("상품정보수정");

                        Context_relation.MenuItems[0].Tag = "menuItem1";
                        Context_relation.MenuItems[1].Tag = "menuItem2";
                        Context_relation.MenuItems[2].Tag = "menuItem3";

                        Context_relation.MenuItems[0].Click += new EventHandler(menuItem1_Click);
                        Context_relation.MenuItems[1].Click += new EventHandler(menuItem2_Click);
                        Context_relation.MenuItems[2].Click += new EventHandler(menuItem3_Click);
                        #endregion
                        //xml 상품 체크 셋팅 읽음
                        xml_loading();
						setting    = 5;
                        use_num = true;
                        this.Text = "상품 선택";
						this.Text = cause.Substring(0,2);
                        Textbox_search.Text = keyword;
                        // fill_product reads the checkboxes that xml_loading has just restored, so
                        // the first search already uses the saved field choices.
                        fill_product(keyword);
                        // The form is narrowed for products, and the confirm button and count
                        // label are shifted to fit: button1.Left becomes 530 - 105 = 425 and
                        // Label_state.Left becomes 425 - 130 = 295.
                        this.Width = 530;
                        button1.Left = this.Width - 105;
                        button1.Top = button1.Top + 5;
                        Label_state.Left = button1.Left - 130;
                        Label_state.Top = Label_state.Top + 5;
						
						#endregion

						break;

                    case "BL":           
                        #region 어음 코드 삼항 스위치 옵션

                        // Bills have no related-item menu, so the link that opens it is hidden.
                        Link_relation.Visible = false;

                        setting = 6;
                        use_num = true;
                        this.Text = "어음 선택";
                        this.Text = cause.Substring(0, 2);
                        Textbox_search.Text = keyword;
                        fill_bill(keyword);

                        #endregion
                        break;

					case "GR" :
						#region 그룹항목 코드 삼항 스위치 옵션
                        Link_relation.Visible = false;

                        setting    = 7;
                        use_num = true;
                        this.Text = "그룹항목";
						this.Text = cause.Substring(0,2);
                        Textbox_search.Text = keyword;
						// GR always needs a third character in cause; fill_item then lays out its
						// rows in a separate GR order.
						fill_inout(keyword,cause.Substring(2,1));
						#endregion
						break;			

                    case "SI" :

                        #region 비용수익그룹 삼항 스위치 옵션

                        Link_relation.Visible = false;

                        setting = 8;
                        // use_num false keeps the expense table out of fill_item's three-column
                        // branch, so it reaches the expense branch, which lists only column 0.
                        use_num = false;
                        this.Text = "비용수익그룹";
                        this.Text = cause.Substring(0, 2);
                        Textbox_search.Text = keyword;
                        // The whole cause string, not only its third character, goes to the
                        // expense query.
                        fill_expense(keyword, cause);
                        #endregion

                        break;

                    case "BI":

                        #region 채권채무그룹 삼항 스위치 옵션

                        Link_relation.Visible = false;

                        setting = 10;
                        use_num = false;
                        this.Text = "채권채무그룹";
                        this.Text = cause.Substring(0, 2);
                        Textbox_search.Text = keyword;
                        fill_debt(keyword);
                        #endregion

                        break;

                    case "CA":

                        #region 마진항목 삼항 스위치 옵션

                        Link_relation.Visible = false;
                        // Margins are shown as a fixed list: the count label is hidden, and the
                        // search box and search button are disabled after the initial load.
                        Label_state.Visible = false;

                        setting = 11;
                        use_num = false;
                        this.Text = "마진항목";
                        this.Text = cause.Substring(0, 2);
                        fill_type(keyword);
                        Textbox_search.Enabled = false;
                        Button_submit.Enabled = false;
                        #endregion

                        break;
				}
			}
			catch(Exception e1)
			{
				// Errors end up in err.log through exception; the form still opens.
				exception(e1.ToString());
			}
		}

        /// <summary>
        /// Rebuilds the list columns from the config table named xml_type, one column per row whose
        /// visible field is "1", using the row's item as header text and its width as pixel width.
        /// For example, rows (a, 80, 1), (b, 50, 0) and (c, 120, 1) give two columns, a and c. A
        /// missing table or a non-numeric width throws and is logged, leaving whatever columns were
        /// added so far.
        /// </summary>
        private void Fill_listview(string xml_type)
        {
            int j = 0;//hidden을 제외한 리스트뷰 columns Index numver
            //listview control property 세팅
            try
            {
                Listview_result.View = View.Details;
                Listview_result.Columns.Clear();
                Listview_result.Items.Clear();
                for (int i = 0; i < ds.Tables[xml_type].Rows.Count; i++)
                {
                    if (ds.Tables[xml_type].Rows[i]["visible"].ToString() == "1")
                    {//visible 속성이 1일 경우 리스트뷰에 컬럼추가
                        // For Vietnamese, the partner-name column header (config item "OF") is
                        // replaced by a label chosen from the full cause, and other causes keep
                        // the default label. That column gets no alignment setting.
                        if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Vietnam && cause.Substring(0, 2) == "OF" && ds.Tables[xml_type].Rows[i]["item"].ToString() == "OF")
                        {
                            string name="Tên K.Hàng/Nhà Cung Cấp";
                            switch (cause)
                            {
                                case "OF1":
                                    name="Tên Nhà Cung Cấp";
                                    break;

                                case "OF2":
                                    name="Tên Khách hàng";
                                    break;

                                case "OF3":
                                    name = "Tên K.Hàng/Nhà Cung Cấp";
                                    break;
                            }
                            Listview_result.Columns.Add(name, Convert.ToInt32(ds.Tables[xml_type].Rows[i]["width"].ToString()), HorizontalAlignment.Left);
                        }
                        else
                        {
                            Listview_result.Columns.Add(ds.Tables[xml_type].Rows[i]["item"].ToString(), Convert.ToInt32(ds.Tables[xml_type].Rows[i]["width"].ToString()), HorizontalAlignment.Left);
                            //컬럼 정렬 설정
                            if (ds.Tables[xml_type].Rows[i]["align"].ToString() == "right")
                            {
                                // Alignment values other than right or center leave the column
                                // left-aligned.
                                Listview_result.Columns[j].TextAlign = HorizontalAlignment.Right;
                            }
                            else if (ds.Tables[xml_type].Rows[i]["align"].ToString() == "center")
                            {
                                Listview_result.Columns[j].TextAlign = HorizontalAlignment.Center;
                            }
                            // j advances only for columns added in this branch.
                            j++;
                        }
                    }
                }
                
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Walks the control tree depth-first, setting FlatStyle.System on Button, GroupBox and
        /// Label instances; other control types are left as they are, but their children are still
        /// visited.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control c in parent.Controls)
                {
                    Button btn = c as Button;
                    GroupBox group = c as GroupBox;
                    Label label = c as Label;
                    if (btn != null)
                        btn.FlatStyle = FlatStyle.System;
                    else if (group != null)
                        group.FlatStyle = FlatStyle.System;
                    else if (label != null)
                        label.FlatStyle = FlatStyle.System;
                    // Recursion reaches controls nested inside containers.
                    style(c);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the base call handles the form's own
			// controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Restores product search settings from probe.xml in the application folder: search_lang
        /// into lang and the five search_* flags into the checkboxes. For each matching element it
        /// steps one node further to read the text value. A value Convert cannot parse throws; that
        /// element is logged and skipped while the loop goes on, so its checkbox keeps the designer
        /// default of checked.
        /// </summary>
        private void xml_loading()
        {
            try
            {
                XmlTextReader reader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                // A null resolver stops the reader from resolving external entities or DTDs.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        try
                        {
                            switch (reader.Name)
                            {
                                case "search_lang":
                                    // Read moves from the element to its text node, whose Value is
                                    // the setting.
                                    reader.Read();
                                    lang = Convert.ToInt32(reader.Value);
                                    break;
                                case "search_pcode":
                                    reader.Read();
                                    Checkbox_code.Checked = Convert.ToBoolean(reader.Value);
                                    break;
                                case "search_pname":
                                    reader.Read();
                                    Checkbox_name.Checked = Convert.ToBoolean(reader.Value);
                                    break;
                                case "search_pbacode":
                                    reader.Read();
                                    Checkbox_barcode.Checked = Convert.ToBoolean(reader.Value);
                                    break;
                                case "search_standard":
                                    reader.Read();
                                    Checkbox_standard.Checked = Convert.ToBoolean(reader.Value);
                                    break;
                                case "search_dstandard":
                                    reader.Read();
                                    Checkbox_dstandard.Checked = Convert.ToBoolean(reader.Value);
                                    break;
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                }
                // A missing or malformed file is logged by the outer catch and leaves every
                // setting as it was.
                reader.Close();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Persists state on close in two independent steps, each with its own catch so a failure
        /// in one does not stop the other. For PR only, the five checkbox states are written as
        /// True/False strings into row 0 of the basic table in probe.xml, adding any column that is
        /// not there yet. For every kind, the config file is reloaded into the field ds, each list
        /// column's current width is copied to the row whose item matches the header, and the file
        /// is rewritten.
        /// </summary>
        private void xml_save()
        {
            if (cause.Substring(0, 2) == "PR")
            try
            {
                // This local ds shadows the config field; the second step below uses the field.
                DataSet ds = new DataSet("probe");
                ds.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");
                // Columns are added on demand, so a probe.xml without these keys gains them; a
                // file with no basic table or no row 0 throws and is logged.
                if (!(ds.Tables["basic"].Columns.Contains("search_pcode"))) ds.Tables["basic"].Columns.Add("search_pcode");
                ds.Tables["basic"].Rows[0]["search_pcode"] = Checkbox_code.Checked.ToString();
                if (!(ds.Tables["basic"].Columns.Contains("search_pname"))) ds.Tables["basic"].Columns.Add("search_pname");
                ds.Tables["basic"].Rows[0]["search_pname"] = Checkbox_name.Checked.ToString();
                if (!(ds.Tables["basic"].Columns.Contains("search_pbacode"))) ds.Tables["basic"].Columns.Add("search_pbacode");
                ds.Tables["basic"].Rows[0]["search_pbacode"] = Checkbox_barcode.Checked.ToString();
                if (!(ds.Tables["basic"].Columns.Contains("search_standard"))) ds.Tables["basic"].Columns.Add("search_standard");
                ds.Tables["basic"].Rows[0]["search_standard"] = Checkbox_standard.Checked.ToString();
                if (!(ds.Tables["basic"].Columns.Contains("search_dstandard"))) ds.Tables["basic"].Columns.Add("search_dstandard");
                ds.Tables["basic"].Rows[0]["search_dstandard"] = Checkbox_dstandard.Checked.ToString();
                ds.WriteXml(Application.StartupPath.ToString() + "\\probe.xml");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            try
            {
                // Clear drops the rows loaded in the constructor, so ReadXml does not merge a
                // second copy into the same tables.
                ds.Clear();
                ds.ReadXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                string temp=cause.Substring(0, 2);
                for (int i = 0; i < Listview_result.Columns.Count; i++)
                {
                    for (int j = 0; j < ds.Tables[temp].Rows.Count; j++)
                    {
                        // Matching is by header text, so the Vietnamese partner-name header set by
                        // Fill_listview finds no row and its width is not saved. Only the first
                        // matching row is updated.
                        if (Listview_result.Columns[i].Text == ds.Tables[temp].Rows[j]["item"].ToString())
                        {
                            ds.Tables[temp].Rows[j]["width"] = Listview_result.Columns[i].Width.ToString();
                            break;
                        }
                    }
                }
                ds.WriteXml(Application.StartupPath + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Designer layout and event wiring. The search box is limited to 30 characters. All five
        /// product checkboxes share Checkbox_name_CheckedChanged, and both the form's and the
        /// list's Move events go to Listview_result_Move.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MULTISEARCH));
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_search = new DevExpress.XtraEditors.TextEdit();
            this.Listview_result = new System.Windows.Forms.ListView();
            this.i2 = new System.Windows.Forms.ImageList(this.components);
            this.Button_submit = new DevExpress.XtraEditors.SimpleButton();
            this.Label_state = new DevExpress.XtraEditors.LabelControl();
            this.Link_relation = new System.Windows.Forms.LinkLabel();
            this.Context_relation = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.Checkbox_code = new System.Windows.Forms.CheckBox();
            this.Checkbox_name = new System.Windows.Forms.CheckBox();
            this.Checkbox_barcode = new System.Windows.Forms.CheckBox();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Checkbox_standard = new System.Windows.Forms.CheckBox();
            this.Checkbox_dstandard = new System.Windows.Forms.CheckBox();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.Button_submit_all = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(6, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "검색어";
            // 
            // Textbox_search
            // 
            this.Textbox_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Textbox_search.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_search.Location = new System.Drawing.Point(114, 53);
            this.Textbox_search.Name = "Textbox_search";
            this.Textbox_search.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_search.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_search.Properties.Appearance.Options.UseFont = true;
            this.Textbox_search.Properties.MaxLength = 30;
            this.Textbox_search.Size = new System.Drawing.Size(284, 20);
            this.Textbox_search.TabIndex = 1;
            this.Textbox_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_search_KeyUp);
            // 
            // Listview_result
            // 
            this.Listview_result.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Listview_result.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Listview_result.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listview_result.FullRowSelect = true;
            this.Listview_result.GridLines = true;
            this.Listview_result.HideSelection = false;
            this.Listview_result.Location = new System.Drawing.Point(8, 77);
            this.Listview_result.MultiSelect = false;
            this.Listview_result.Name = "Listview_result";
            this.Listview_result.Size = new System.Drawing.Size(615, 248);
            this.Listview_result.SmallImageList = this.i2;
            this.Listview_result.TabIndex = 2;
            this.Listview_result.UseCompatibleStateImageBehavior = false;
            this.Listview_result.View = System.Windows.Forms.View.Details;
            this.Listview_result.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Listview_result_ColumnClick);
            this.Listview_result.DoubleClick += new System.EventHandler(this.Listview_result_DoubleClick);
            this.Listview_result.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Listview_result_KeyDown);
            this.Listview_result.Move += new System.EventHandler(this.Listview_result_Move);
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
            // 
            // Button_submit
            // 
            this.Button_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_submit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_submit.Appearance.Options.UseFont = true;
            this.Button_submit.Appearance.Options.UseForeColor = true;
            this.Button_submit.Location = new System.Drawing.Point(404, 50);
            this.Button_submit.Name = "Button_submit";
            this.Button_submit.Size = new System.Drawing.Size(82, 25);
            this.Button_submit.TabIndex = 3;
            this.Button_submit.Text = "검 색";
            this.Button_submit.Click += new System.EventHandler(this.Button_submit_Click);
            // 
            // Label_state
            // 
            this.Label_state.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_state.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_state.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_state.Location = new System.Drawing.Point(407, 339);
            this.Label_state.Name = "Label_state";
            this.Label_state.Size = new System.Drawing.Size(123, 15);
            this.Label_state.TabIndex = 4;
            // 
            // Link_relation
            // 
            this.Link_relation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Link_relation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Link_relation.Location = new System.Drawing.Point(12, 339);
            this.Link_relation.Name = "Link_relation";
            this.Link_relation.Size = new System.Drawing.Size(72, 15);
            this.Link_relation.TabIndex = 27;
            this.Link_relation.TabStop = true;
            this.Link_relation.Text = "관련항목>>";
            this.Link_relation.Click += new System.EventHandler(this.Link_relation_Click);
            // 
            // Context_relation
            // 
            this.Context_relation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Tag = "menuItem1";
            this.menuItem1.Text = "신규업체등록";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Tag = "menuItem2";
            this.menuItem2.Text = "선택업체정보수정";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Tag = "menuItem3";
            this.menuItem3.Text = "매출처원장_A";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 3;
            this.menuItem4.Tag = "menuItem4";
            this.menuItem4.Text = "매입처원장";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // Checkbox_code
            // 
            this.Checkbox_code.Checked = true;
            this.Checkbox_code.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_code.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_code.Location = new System.Drawing.Point(114, 9);
            this.Checkbox_code.Name = "Checkbox_code";
            this.Checkbox_code.Size = new System.Drawing.Size(129, 21);
            this.Checkbox_code.TabIndex = 28;
            this.Checkbox_code.Text = "코드";
            this.Checkbox_code.CheckedChanged += new System.EventHandler(this.Checkbox_name_CheckedChanged);
            // 
            // Checkbox_name
            // 
            this.Checkbox_name.Checked = true;
            this.Checkbox_name.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_name.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_name.Location = new System.Drawing.Point(249, 9);
            this.Checkbox_name.Name = "Checkbox_name";
            this.Checkbox_name.Size = new System.Drawing.Size(138, 21);
            this.Checkbox_name.TabIndex = 29;
            this.Checkbox_name.Text = "상품명";
            this.Checkbox_name.CheckedChanged += new System.EventHandler(this.Checkbox_name_CheckedChanged);
            // 
            // Checkbox_barcode
            // 
            this.Checkbox_barcode.Checked = true;
            this.Checkbox_barcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_barcode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_barcode.Location = new System.Drawing.Point(393, 9);
            this.Checkbox_barcode.Name = "Checkbox_barcode";
            this.Checkbox_barcode.Size = new System.Drawing.Size(137, 21);
            this.Checkbox_barcode.TabIndex = 30;
            this.Checkbox_barcode.Text = "바코드";
            this.Checkbox_barcode.CheckedChanged += new System.EventHandler(this.Checkbox_name_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.TabIndex = 31;
            this.label2.Text = "검색옵션";
            // 
            // Checkbox_standard
            // 
            this.Checkbox_standard.Checked = true;
            this.Checkbox_standard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_standard.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_standard.Location = new System.Drawing.Point(114, 28);
            this.Checkbox_standard.Name = "Checkbox_standard";
            this.Checkbox_standard.Size = new System.Drawing.Size(129, 21);
            this.Checkbox_standard.TabIndex = 32;
            this.Checkbox_standard.Text = "규격";
            this.Checkbox_standard.CheckedChanged += new System.EventHandler(this.Checkbox_name_CheckedChanged);
            // 
            // Checkbox_dstandard
            // 
            this.Checkbox_dstandard.Checked = true;
            this.Checkbox_dstandard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_dstandard.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Checkbox_dstandard.Location = new System.Drawing.Point(249, 28);
            this.Checkbox_dstandard.Name = "Checkbox_dstandard";
            this.Checkbox_dstandard.Size = new System.Drawing.Size(208, 21);
            this.Checkbox_dstandard.TabIndex = 33;
            this.Checkbox_dstandard.Text = "상세규격";
            this.Checkbox_dstandard.CheckedChanged += new System.EventHandler(this.Checkbox_name_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Appearance.Options.UseForeColor = true;
            this.button1.Location = new System.Drawing.Point(535, 331);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 24);
            this.button1.TabIndex = 34;
            this.button1.Text = "확  인";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Button_submit_all
            // 
            this.Button_submit_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_submit_all.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_submit_all.Appearance.Options.UseFont = true;
            this.Button_submit_all.Appearance.Options.UseForeColor = true;
            this.Button_submit_all.Location = new System.Drawing.Point(492, 49);
            this.Button_submit_all.Name = "Button_submit_all";
            this.Button_submit_all.Size = new System.Drawing.Size(131, 25);
            this.Button_submit_all.TabIndex = 4;
            this.Button_submit_all.Text = "전체검색";
            this.Button_submit_all.Click += new System.EventHandler(this.Button_submit_all_Click);
            // 
            // MULTISEARCH
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(629, 365);
            this.Controls.Add(this.Button_submit_all);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Checkbox_dstandard);
            this.Controls.Add(this.Checkbox_standard);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Checkbox_barcode);
            this.Controls.Add(this.Checkbox_name);
            this.Controls.Add(this.Checkbox_code);
            this.Controls.Add(this.Link_relation);
            this.Controls.Add(this.Label_state);
            this.Controls.Add(this.Button_submit);
            this.Controls.Add(this.Listview_result);
            this.Controls.Add(this.Textbox_search);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MULTISEARCH";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MULTISEARCH_Closing);
            this.Load += new System.EventHandler(this.MULTISEARCH_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MULTISEARCH_KeyUp);
            this.Move += new System.EventHandler(this.Listview_result_Move);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

		#region 거래처 패널에 불러오기
		/// <summary>
		/// Each fill_ method follows the same steps: show the searching text, run one DBCONN query,
		/// and pass the table to fill_item with a layout key. A query failure is logged here and
		/// leaves the searching text in place; a null table is logged by fill_item.
		/// </summary>
		private void fill_office(string keyword,string type)
		{
			try
			{
                Label_state.Text = clsCommon.Language_Hangul_Get("검색중...");
				// type is the third character of cause; the 0 argument goes to the query
				// unchanged.
				dts = Dbconn.Db_search_office(keyword, type, 0);
				fill_item(dts,"office");
			}
			catch(Exception e1)
			{
                exception(e1.ToString());
			}
	       
		}

        private void fill_user(string keyword)
		{
			try
			{
                Label_state.Text = clsCommon.Language_Hangul_Get("검색중...");
				dts = Dbconn.Db_search_user(keyword);
				fill_item(dts,"user");
			}
			catch(Exception e1)
			{
                exception(e1.ToString());
			}
           
		}

		/// <summary>
		/// Used by both IO and GR; fill_item picks the GR column order by looking at cause, not at
		/// the layout key.
		/// </summary>
		private void fill_inout(string keyword,string type)
		{
			try
			{
                Label_state.Text = clsCommon.Language_Hangul_Get("검색중...");
				dts = Dbconn.Db_search_inout(keyword,type);
				fill_item(dts,"inout");
			}
			catch(Exception e1)
			{
                exception(e1.ToString());
			}
           
		}

		private void fill_bank(string keyword)
		{
			try
			{
                Label_state.Text = clsCommon.Language_Hangul_Get("검색중...");
				dts = Dbconn.Db_search_bank(keyword);
				fill_item(dts,"bank");
			}
			catch(Exception e1)
			{
                exception(e1.ToString());
			}
           
		}
		
		private void fill_card(string keyword)
		{
			try
			{
                Label_state.Text = clsCommon.Language_Hangul_Get("검색중...");
				dts = Dbconn.Db_search_card(keyword);
				fill_item(dts,"card");
			}
			catch(Exception e1)
			{
                exception(e1.ToString());
			}
          
		}

		/// <summary>
		/// Builds a five-character flag string, one position per search field in the order code,
		/// name, barcode, standard and detailed standard, with 1 meaning include. Each checked box
		/// rewrites its own position and everything after it, and later boxes rewrite the tail
		/// again, so the final string reflects every box. Example: with code and barcode checked,
		/// temp is 10000, then 10 + 100 = 10100.
		/// </summary>
		private void fill_product(string keyword)
		{
			try
			{
                Label_state.Text = clsCommon.Language_Hangul_Get("검색중...");
                string temp = "00000";

                if (Checkbox_code.Checked)
                    temp = "10000";
                if (Checkbox_name.Checked)
                    temp = temp.Substring(0, 1) + "1000";
                if (Checkbox_barcode.Checked)
                    temp = temp.Substring(0, 2) + "100";
                if (Checkbox_standard.Checked)
                    temp = temp.Substring(0, 3) + "10";
                if (Checkbox_dstandard.Checked)
                    temp = temp.Substring(0, 4) + "1";
				// Only an exact cause of PR runs the product query with the flags; a longer code
				// starting with PR runs Db_search_bom and ignores them.
				if(cause =="PR")

                    dts = Dbconn.Db_search_product(keyword, temp);

				else

					dts = Dbconn.Db_search_bom(keyword);
				fill_item(dts,"product");
			}
			catch(Exception e1)
			{
                exception(e1.ToString());
			}
           
		}

		private void fill_bill(string keyword)
		{
			try
			{
                Label_state.Text = clsCommon.Language_Hangul_Get("검색중...");
				// The bill sub-type is the third character of cause; the empty third argument is
				// passed as is.
				dts = Dbconn.Db_search_bill(keyword,cause.Substring(2,1),"");
				fill_item(dts,"bill");
			}
			catch(Exception e1)
			{
                exception(e1.ToString());
			}
          
		}
        /// <summary>
        /// The layout key expense_items makes fill_item show column 1 with column 2 as a subitem,
        /// unless the three-column branch takes the table first.
        /// </summary>
        private void fill_expens_item(string keyword)
        {
            try
            {
                Label_state.Text = clsCommon.Language_Hangul_Get("검색중...");
                dts = Dbconn.Db_search_expense_item(keyword);
                fill_item(dts, "expense_items");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }

        }
        /// <summary>
        /// The layout key m_group has no branch of its own, so fill_item uses its three-column
        /// branch or its generic one.
        /// </summary>
        private void fill_m_group(string keyword)
        {
            try
            {
                Label_state.Text = clsCommon.Language_Hangul_Get("검색중...");
                dts = Dbconn.Db_basic_group(keyword);
                fill_item(dts, "m_group");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }

        }

        /// <summary>
        /// Margin rows use column 0 both as the visible text and as the key.
        /// </summary>
        private void fill_type(string keyword)
        {
            try
            {
                Label_state.Text = clsCommon.Language_Hangul_Get("검색중...");
                dts = Dbconn.Db_margin(keyword);
                fill_item(dts, "margin");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }

        }

        /// <summary>
        /// str is the whole cause, passed to the query unchanged.
        /// </summary>
        private void fill_expense(string keyword, string str)
        {
            try
            {
                Label_state.Text = clsCommon.Language_Hangul_Get("검색중...");
                dts = Dbconn.Db_search_expense(keyword, str);
                fill_item(dts, "expense");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }

        }

        /// <summary>
        /// Debt rows share the expense layout and list column 0 only.
        /// </summary>
        private void fill_debt(string keyword)
        {
            try
            {
                Label_state.Text = clsCommon.Language_Hangul_Get("검색중...");
                dts = Dbconn.Db_search_debt(keyword);
                fill_item(dts, "debt");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }

        }
		/// <summary>
		/// Turns a query result into list items, choosing a column mapping by the layout key str,
		/// then writes the item count into Label_state. It only adds items and never clears the
		/// list; Textbox_search_KeyUp clears first, and the constructor starts from an empty list.
		/// Branches are tested in order, so a three-column table with use_num set takes the generic
		/// three-column mapping before the product or expense_items checks. Every mapping reads
		/// fixed column indexes, so a narrower table throws and is logged, leaving the items added
		/// before the failure.
		/// </summary>
		private void fill_item(System.Data.DataTable dt,string str)
		{
			try
			{
				
				// With no rows, the search box gets focus back so the user can retype; the count
				// line below still runs.
				if(dt.Rows.Count == 0)
				{
				  
					Textbox_search.Focus();

				}
					

				else
				{

					if(str == "office")
					{

						// BeginUpdate and EndUpdate suspend repainting while rows are added.
						Listview_result.BeginUpdate();

						for(int i = 0 ; i < dt.Rows.Count ; i++)
						{
							// Column 1 is the visible first cell and column 0 the key in Tag;
							// columns 2 to 4 follow in order, so the table needs at least five
							// columns.
							ListViewItem item = new ListViewItem(dt.Rows[i][1].ToString());
							item.Tag = dt.Rows[i][0].ToString();
							item.SubItems.Add(dt.Rows[i][2].ToString());
							item.SubItems.Add(dt.Rows[i][3].ToString());
							item.SubItems.Add(dt.Rows[i][4].ToString());
                            Listview_result.Items.Add(item);
						}

						Listview_result.EndUpdate();
					}

					else if(str == "inout")
					{
						// GR reorders the cells as columns 1, 3, 2, 4, 5, 6.
						if(cause.Substring(0,2) == "GR")
						{
							Listview_result.BeginUpdate();

							for(int i = 0 ; i < dt.Rows.Count ; i++)
							{
								ListViewItem item=new ListViewItem(dt.Rows[i][1].ToString());
								item.Tag = dt.Rows[i][0].ToString();
								item.SubItems.Add(dt.Rows[i][3].ToString());
								item.SubItems.Add(dt.Rows[i][2].ToString());
								item.SubItems.Add(dt.Rows[i][4].ToString());
								item.SubItems.Add(dt.Rows[i][5].ToString());
								item.SubItems.Add(dt.Rows[i][6].ToString());
                                Listview_result.Items.Add(item);
							}

							Listview_result.EndUpdate();
						}
						else
						{

							Listview_result.BeginUpdate();

							for(int i = 0 ; i < dt.Rows.Count ; i++)
							{
								// IO order is columns 1, 2, 4, 5, 3, 8, so the table needs at
								// least nine columns. Listview_result_DoubleClick later reads
								// SubItems[5], which holds column 8.
								ListViewItem item=new ListViewItem(dt.Rows[i][1].ToString());
								item.Tag = dt.Rows[i][0].ToString();
								item.SubItems.Add(dt.Rows[i][2].ToString());
								item.SubItems.Add(dt.Rows[i][4].ToString());
								item.SubItems.Add(dt.Rows[i][5].ToString());
								item.SubItems.Add(dt.Rows[i][3].ToString());
								item.SubItems.Add(dt.Rows[i][8].ToString());
                                Listview_result.Items.Add(item);
							}

							Listview_result.EndUpdate();

						}
					}
					else if(str == "bill")
					{

						Listview_result.BeginUpdate();

						for(int i = 0 ; i < dt.Rows.Count ; i++)
						{
							// Bills show columns 1 to 3.
							ListViewItem item=new ListViewItem(dt.Rows[i][1].ToString());
							item.Tag = dt.Rows[i][0].ToString();
							item.SubItems.Add(dt.Rows[i][2].ToString());
							item.SubItems.Add(dt.Rows[i][3].ToString());
                            Listview_result.Items.Add(item);
						}

						Listview_result.EndUpdate();
					}

                    else if (str == "margin")
                    {
                        Listview_result.BeginUpdate();

						

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
							// Margin rows show columns 0 to 2, with column 0 also kept as the key.
							ListViewItem item=new ListViewItem(dt.Rows[i][0].ToString());
							item.Tag = dt.Rows[i][0].ToString();
							item.SubItems.Add(dt.Rows[i][1].ToString());
							item.SubItems.Add(dt.Rows[i][2].ToString());
                            Listview_result.Items.Add(item);
						}

                        Listview_result.EndUpdate();
                    }
					else if(dt.Columns.Count == 3 && use_num)
					{

						// Any three-column table from a kind with use_num set lands here
						// regardless of str: column 0 goes to Tag, and columns 1 and 2 are shown.
						Listview_result.BeginUpdate();

						for(int i = 0 ; i < dt.Rows.Count ; i++)
						{
							ListViewItem item=new ListViewItem(dt.Rows[i][1].ToString());
							item.Tag = dt.Rows[i][0].ToString();
							item.SubItems.Add(dt.Rows[i][2].ToString());
                            Listview_result.Items.Add(item);
						}

						Listview_result.EndUpdate();
					}
					else if(str == "expense" || str == "debt")
					{
						Listview_result.BeginUpdate();

						for(int i = 0 ; i < dt.Rows.Count ; i++)
						{
							// Expense and debt rows show only column 0, which is also the key;
							// with a one-column config, Listview_result_DoubleClick copies that
							// value into every result field.
							ListViewItem item = new ListViewItem(dt.Rows[i][0].ToString());
                            item.Tag = dt.Rows[i][0].ToString();
                            Listview_result.Items.Add(item);
						}

						Listview_result.EndUpdate();
					}

					else if(str == "expense_items" || str == "debt_item")
					{
						Listview_result.BeginUpdate();

						for(int i = 0 ; i < dt.Rows.Count ; i++)
						{
							ListViewItem item=new ListViewItem(dt.Rows[i][1].ToString());
							item.Tag = dt.Rows[i][0].ToString();
							item.SubItems.Add(dt.Rows[i][2].ToString());
                            Listview_result.Items.Add(item);
						}

						Listview_result.EndUpdate();
					}

					else if(str == "product")
					{
						Listview_result.BeginUpdate();

						for(int i = 0 ; i < dt.Rows.Count ; i++)
						{
							// Products show columns 1 to 5; Listview_result_DoubleClick takes the
							// code from SubItems[1] and the name from SubItems[2], and joins
							// SubItems[3] and [4].
							ListViewItem item=new ListViewItem(dt.Rows[i][1].ToString());
							item.Tag = dt.Rows[i][0].ToString();
							item.SubItems.Add(dt.Rows[i][2].ToString());
							item.SubItems.Add(dt.Rows[i][3].ToString());
							item.SubItems.Add(dt.Rows[i][4].ToString());
							item.SubItems.Add(dt.Rows[i][5].ToString());
                            Listview_result.Items.Add(item);
						}

						Listview_result.EndUpdate();
					}

					else 
					{
						Listview_result.BeginUpdate();

						for(int i = 0 ; i < dt.Rows.Count ; i++)
						{
							ListViewItem item=new ListViewItem(dt.Rows[i][1].ToString());
							item.Tag = dt.Rows[i][0].ToString();

							// Generic fallback that copies every column from 2 onward, used when
							// no earlier branch matched.
							for(int j = 2 ; j < dt.Columns.Count ; j++)
							{
								item.SubItems.Add(dt.Rows[i][j].ToString());
							}

                            Listview_result.Items.Add(item);
						}

						Listview_result.EndUpdate();
					}
				}
                // The count comes from the list itself, so it includes items from earlier calls if
                // the list was not cleared.
                Label_state.Text = clsCommon.Language_Hangul_Get("총") + " " + Listview_result.Items.Count + "  " + clsCommon.Language_Hangul_Get("건");
			}
			catch(Exception e1)
			{
                exception(e1.ToString());
			}
		}
		#endregion

		#region 이벤트

        /// <summary>
        /// Escape closes with the default Cancel result; Ctrl+R opens the related-items menu under
        /// the link, the same as clicking it.
        /// </summary>
        private void MULTISEARCH_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.Control && e.KeyCode == Keys.R)
            {
                Context_relation.Show(Link_relation, new Point(0, 12));
            }
        }

		/// <summary>
		/// Enter reruns the query for the current kind into a cleared list, selects the first
		/// result and moves focus to the list, so a second Enter picks it; Down only moves focus.
		/// Other handlers call this with a synthetic Return to refresh the list, for example after
		/// an edit dialog closes.
		/// </summary>
		private void Textbox_search_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // where forces an empty keyword; Button_submit_all gets the same result by
                    // clearing the text box instead.
                    if (where) strt = ""; else strt = Textbox_search.Text;

                    // Clearing here is needed because fill_item only appends.
                    Listview_result.Items.Clear();

                    // The branch is chosen by setting from the constructor. Value 11 has no case
                    // here, so a new kind needs a case in both places.
                    switch (setting)
                    {
                        case 0:
                            fill_office(strt, cause.Substring(2, 1));
                            break;
                        case 1:
                            fill_user(strt);
                            break;
                        case 2:
                            fill_card(strt);
                            break;
                        case 3:
                            fill_bank(strt);
                            break;
                        case 4:
                            // Matches the constructor: a bare IO cause passes an empty type.
                            fill_inout(strt, cause.Length == 2 ? "" : cause.Substring(2, 1));
                            break;
                        case 5:
                            fill_product(strt);
                            break;
                        case 6:
                            fill_bill(strt);
                            break;
                        case 7:
                            fill_inout(strt, cause.Substring(2, 1));
                            break;
                        case 8:
                            fill_expense(strt, cause);
                            break;
                        case 9:
                            fill_expens_item(strt);
                            break;
                        case 10:
                            fill_debt(strt);
                            break;
                        case 14:
                            fill_m_group(strt);
                            break;
                    }
                    // Selecting the first item lets Enter in the list pick it without arrow keys.
                    // With no results nothing is selected, and the list still takes focus,
                    // overriding the focus fill_item gave the search box.
                    if (Listview_result.Items.Count != 0) Listview_result.Items[0].Selected = true;

                    Listview_result.Focus();
                }

                else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    Listview_result.Focus();
                }

                where = false;
            }
            catch (Exception e1)
			{
                exception(e1.ToString());
			}
		}

		/// <summary>
		/// Copies the selected item into the public result fields and closes with OK; with nothing
		/// selected, it closes with the Cancel default. Which subitems are read depends on the
		/// number of configured columns, not on the DataTable, so an index beyond the item's cells
		/// throws and is logged, and the form stays open.
		/// </summary>
		private void Listview_result_DoubleClick(object sender, System.EventArgs e)
		{
            try
            {
                if (Listview_result.SelectedItems.Count != 0)
                {
                    // A one-column layout, as used for expense and debt, has only the Tag to
                    // offer, so all four results get the same value.
                    if (Listview_result.Columns.Count == 1)
                    {
                        selectinto = Listview_result.SelectedItems[0].Tag.ToString();
                        select_num = Listview_result.SelectedItems[0].Tag.ToString();
                        selectname = Listview_result.SelectedItems[0].Tag.ToString();
                        selectcode = Listview_result.SelectedItems[0].Tag.ToString();
                    }
                    else
                    {
                        if (cause.Substring(0, 2) == "PR")
                        {
                            select_num = Listview_result.SelectedItems[0].Tag.ToString();
                            selectcode = Listview_result.SelectedItems[0].SubItems[1].Text;
                            selectname = Listview_result.SelectedItems[0].SubItems[2].Text;
                            // Example: product cells A, B, C, D, E give selectcode B, selectname C
                            // and selectinto D,E.
                            selectinto = Listview_result.SelectedItems[0].SubItems[3].Text + "," + Listview_result.SelectedItems[0].SubItems[4].Text;
                        }
                        else
                        {
                            select_num = Listview_result.SelectedItems[0].Tag.ToString();
                            // SubItems[0] is the item's own text, that is, DataTable column 1.
                            selectcode = Listview_result.SelectedItems[0].SubItems[0].Text;
                            selectname = Listview_result.SelectedItems[0].SubItems[1].Text;

                            if (Listview_result.Columns.Count == 3)
                            {
                                selectinto = Listview_result.SelectedItems[0].SubItems[2].Text;
                            }
                            else if (Listview_result.Columns.Count > 3)
                            {

                                if (cause.Substring(0, 2) == "IO")
                                {
                                    selectinto = Listview_result.SelectedItems[0].SubItems[5].Text;
                                }
                                else
                                {
                                    // Joins every remaining cell with commas and then drops the
                                    // trailing one: cells A, B, C, D under four columns give C,D.
                                    // selectinto starts empty from the constructor, so nothing is
                                    // prefixed.
                                    for (int i = 2; i < Listview_result.Columns.Count; i++)
                                    {
                                        selectinto = selectinto + Listview_result.SelectedItems[0].SubItems[i].Text + ",";
                                    }

                                    selectinto = selectinto.Substring(0, selectinto.Length - 1);
                                }
                            }

                            // GR takes the name from the fifth cell, which fill_item filled from
                            // DataTable column 5.
                            if (cause.Substring(0, 2) == "GR")
                                selectname = Listview_result.SelectedItems[0].SubItems[4].Text;
                        }
                    }

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    // index_num is the position the item has in the list after any sorting.
                    index_num = Listview_result.SelectedItems[0].Index;
                    this.Close();
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception e1)
			{
                exception(e1.ToString());
			}
		}

		/// <summary>
		/// Reuses the Enter path with a synthetic Return key.
		/// </summary>
		private void Button_submit_Click(object sender, System.EventArgs e)
		{
			
			KeyEventArgs e1  = new KeyEventArgs(System.Windows.Forms.Keys.Return);

			Textbox_search_KeyUp(sender,e1);
            
		}

		/// <summary>
		/// Enter in the list picks the selection just as a double-click does.
		/// </summary>
		private void Listview_result_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				Listview_result_DoubleClick(sender,e);
			}
		}

        /// <summary>
        /// Alternates ascending and descending on each header click, whatever the column: clicking
        /// column 1 and then column 2 sorts column 1 ascending, then column 2 descending. Each
        /// click installs a new comparer for the clicked column index.
        /// </summary>
        private void Listview_result_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (!click)
            {
                Listview_result.ListViewItemSorter = new ListViewItemComparerASC(e.Column);
                Listview_result.Sort();
                click = true;
            }
            else
            {
                Listview_result.ListViewItemSorter = new ListViewItemComparerDESC(e.Column);
                Listview_result.Sort();
                click = false;
            }
        }

        /// <summary>
        /// Shows the related-items menu just under the link.
        /// </summary>
        private void Link_relation_Click(object sender, EventArgs e)
        {
            Context_relation.Show(Link_relation, new Point(0, 12));
        }
        /// <summary>
        /// The first menu item opens the kind's edit form empty, to add a record; kinds without a
        /// case do nothing.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            switch (cause.Substring(0, 2))
            {
                case "OF":
                    Context_office("");
                    break;
                case "UR":
                    Context_user("");
                    break;
                case "CD":
                    Context_card("");
                    break;
                case "IO":
                    Context_item("");
                    break;
                case "PR":
                    Context_product("",false);
                    break;
                case "BA":
                    Context_bank("");
                    break;
            }
        }
        /// <summary>
        /// The second item edits the selected record, passing its Tag key, and does nothing without
        /// a selection. For PR it instead opens an empty product form preset from the selected row;
        /// see Context_product.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                switch (cause.Substring(0, 2))
                {
                    case "OF":
                        if (Listview_result.SelectedItems.Count != 0) Context_office(Listview_result.SelectedItems[0].Tag.ToString());
                        break;
                    case "UR":
                        if (Listview_result.SelectedItems.Count == 0) return;
                        Context_user(Listview_result.SelectedItems[0].Tag.ToString());
                        break;
                    case "CD":
                        if (Listview_result.SelectedItems.Count == 0) return;
                        Context_card(Listview_result.SelectedItems[0].Tag.ToString());
                        break;
                    case "IO":
                        if (Listview_result.SelectedItems.Count == 0) return;
                        Context_item(Listview_result.SelectedItems[0].Tag.ToString());
                        break;
                    case "PR":
                        if (Listview_result.SelectedItems.Count == 0) return;
                        Context_product("", true);
                        break;
                    case "BA":
                        if (Listview_result.SelectedItems.Count == 0) return;
                        Context_bank(Listview_result.SelectedItems[0].Tag.ToString());
                        break;
                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }

        }
        /// <summary>
        /// For PR, the third item edits the selected product or, with no selection, adds one. For
        /// other kinds it asks the owner form to show sell_04, passing the selected row's second
        /// cell as text and its first two cells joined by a comma as data; with no selection it
        /// passes empty strings.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            if (cause.Substring(0, 2) == "PR")
            {
                if (Listview_result.SelectedItems.Count != 0) Context_product(Listview_result.SelectedItems[0].Tag.ToString(), false);
                else Context_product("",false);

            }
            else
            {
                if (selectname != "" && select_num != "0")
                {
                    if (Listview_result.SelectedItems.Count == 0) Context_show("sell_04", "", "", "");
                    else Context_show("sell_04", "", Listview_result.SelectedItems[0].SubItems[1].Text, Listview_result.SelectedItems[0].SubItems[0].Text + "," + Listview_result.SelectedItems[0].SubItems[1].Text);
                }
                else
                {
                    if (Listview_result.SelectedItems.Count == 0) Context_show("sell_04", "", "", "");
                    else Context_show("sell_04", "", Listview_result.SelectedItems[0].SubItems[1].Text, Listview_result.SelectedItems[0].SubItems[0].Text + "," + Listview_result.SelectedItems[0].SubItems[1].Text);
                }
            }
        }

        /// <summary>
        /// Same as the non-product path of menuItem3_Click, but asks for the buy_04 view.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            if (selectname != "" && select_num != "0")
            {
                if (Listview_result.SelectedItems.Count == 0) Context_show("buy_04", "", "", "");
                else Context_show("buy_04", "", Listview_result.SelectedItems[0].SubItems[1].Text, Listview_result.SelectedItems[0].SubItems[0].Text + "," + Listview_result.SelectedItems[0].SubItems[1].Text);
            }
            else
            {
                if (Listview_result.SelectedItems.Count == 0) Context_show("buy_04", "", "", "");
                else Context_show("buy_04", "", Listview_result.SelectedItems[0].SubItems[1].Text, Listview_result.SelectedItems[0].SubItems[0].Text + "," + Listview_result.SelectedItems[0].SubItems[1].Text);
            }

        }

        /// <summary>
        /// Passes the request to the owner form's diagram_show, choosing the cast by the owner's
        /// Name; owners with other names are ignored. The form must have been shown with an owner
        /// for Owner.Name to be read.
        /// </summary>
        private void Context_show(string names,string date,string text,string data1)
        {
            if (Owner.Name == "INPUTTRADE")
            {
                INPUTTRADE frm = Owner as INPUTTRADE;
                if (frm != null) frm.diagram_show(names,date,text,data1);
            }
            else if (Owner.Name == "INPUTOTHER")
            {
                INPUTOTHER frm = Owner as INPUTOTHER;
                if (frm != null) frm.diagram_show(names, date, text, data1);
            }
            else if (Owner.Name == "INPUTORDER")
            {
                INPUTORDER frm = Owner as INPUTORDER;
                if (frm != null) frm.diagram_show(names, date, text, data1);
            }
            else if (Owner.Name == "FORMTAX")
            {
                FORMTAX frm = Owner as FORMTAX;
                if (frm != null) frm.diagram_show(names, date, text, data1);
            }
            else if (Owner.Name == "INPUTTAX")
            {
                INPUTTAX frm = Owner as INPUTTAX;
                if (frm != null) frm.diagram_show(names, date, text, data1);
            }
            else if (Owner.Name == "DIAGRAM")
            {
                DIAGRAM frm = Owner as DIAGRAM;
                if (frm != null) frm.diagram_show(names,date,text,data1);
            }
            else if (Owner.Name == "INPUTCONFIG")
            {
                INPUTCONFIG frm = Owner as INPUTCONFIG;
                frm.diagram_show(names, date, text, data1);
            }
        }
        /// <summary>
        /// A true result from can_open means access is denied: the message is shown and nothing
        /// opens. Otherwise, a non-empty names is the record key from Tag, parsed as Int32 to load
        /// the record before the dialog; a non-numeric key throws and is logged. After the dialog,
        /// the list is refreshed through the Enter path so added or edited records appear.
        /// </summary>
        private void Context_office(string names)
        {
            try
            {
                if (Dbconn.can_open("", "", "거래처등록"))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }


                INPUTOFFICE office = new INPUTOFFICE(Dbconn);
                if (names != "")
                {
                    office.update_fill(Convert.ToInt32(names));
                    office.ShowDialog(this);
                }
                else office.ShowDialog(this);

                Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
            }
            catch(Exception e1)
            {
                exception(e1.ToString());
            }
        }
		
        /// <summary>
        /// Same flow as Context_office, for user records.
        /// </summary>
        private void Context_user(string names)
        {
            try
            {
                if (Dbconn.can_open("", "", "부서별사원등록"))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }


                INPUTUSER user = new INPUTUSER(Dbconn);
                if (names != "")
                {
                    user.update_fill(Convert.ToInt32(names));
                    user.ShowDialog(this);
                }
                else user.ShowDialog(this);

                Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }

        /// <summary>
        /// Same gate and refresh as Context_office; lang, restored by xml_loading, is passed to the
        /// product form. With standard set and no key, the new product form is preset through
        /// same_item with the selected row's second and third cells.
        /// </summary>
        private void Context_product(string names,bool standard)
        {
            try
            {
                if (Dbconn.can_open("", "", "상품등록"))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }


                INPUTPRODUCT product = new INPUTPRODUCT(Dbconn, lang);
                if (names != "")
                {
                    product.update_fill(Convert.ToInt32(names));
					product.ShowDialog(this);
                }
				else
				{
                    if (standard)
                    {
                        // Relies on menuItem2_Click having checked that a row is selected.
                        product.same_item(Listview_result.SelectedItems[0].SubItems[1].Text, Listview_result.SelectedItems[0].SubItems[2].Text);
                    }
					product.ShowDialog(this);
                }

                Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
		}
		
        /// <summary>
        /// Same flow as Context_office, for card records.
        /// </summary>
        private void Context_card(string names)
        {
            try
            {
                if (Dbconn.can_open("", "", "신용카드등록"))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }


                INPUTCARD card = new INPUTCARD(Dbconn);
                if (names != "")
                {
                    card.update_fill(Convert.ToInt32(names));
                    card.ShowDialog(this);
                }
                else card.ShowDialog(this);

                Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }

        /// <summary>
        /// Same flow as Context_office, for in/out item records.
        /// </summary>
        private void Context_item(string names)
        {
            try
            {
                if (Dbconn.can_open("", "", "입출금항목등록"))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }

                INPUTINOUT item = new INPUTINOUT(Dbconn);
                if (names != "")
                {
                    item.update_fill(Convert.ToInt32(names));
                    item.ShowDialog(this);
                }
                else item.ShowDialog(this);

                Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }

        /// <summary>
        /// Same flow as Context_office, for bank account records.
        /// </summary>
        private void Context_bank(string names)
        {
            try
            {
                if (Dbconn.can_open("", "", "자사은행계좌등록"))
                {
                    MessageBox.Show(Dbconn.Language_Message_Get("ALLSTATUS", "Message", "1"), "Authority Limit", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }

                INPUTBANK bank = new INPUTBANK(Dbconn);
                if (names != "")
                {
                    bank.update_fill(Convert.ToInt32(names));
                    bank.ShowDialog(this);
                }
                else bank.ShowDialog(this);

                Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }

        }
		
        private void MULTISEARCH_Closing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, whether OK, Cancel or Escape. For kinds other than
            // products xml_loading never ran, so only the column widths are saved.
            xml_save();
        }

        /// <summary>
        /// Each of the five checkboxes returns focus to the search box, so Enter reruns the search
        /// with the new fields.
        /// </summary>
        private void Checkbox_name_CheckedChanged(object sender, EventArgs e)
        {
            Textbox_search.Focus();
        }

        /// <summary>
        /// The confirm button picks the selection the same way as a double-click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Listview_result_DoubleClick(sender, e);
        }

        /// <summary>
        /// Stores the form's size and position only while the window is in the normal state, so
        /// minimized or maximized bounds are never stored.
        /// </summary>
        private void Listview_result_Move(object sender, EventArgs e)
        {
			try
			{
				if(this.WindowState == System.Windows.Forms.FormWindowState.Normal)
				{
					width = this.Width;
					height = this.Height;
					top = this.Top;
					left = this.Left;
				}
			}
			catch(Exception ee)
			{
                exception(ee.ToString());
			}
        }

        /// <summary>
        /// Appends a timestamped entry to err.log in the application folder, stored as DataSet XML
        /// with table log and column list. The whole file is read and rewritten on each call. Any
        /// failure here is swallowed, so logging never throws back into the handler that called it.
        /// </summary>
        private void exception(string ee)
        {
			try
			{
				DataSet ds = new DataSet();
				
				// If there is no log yet, a fresh DataSet is used; the table and column are
				// created on demand.
				if(new FileInfo(Application.StartupPath + "\\err.log").Exists) ds.ReadXml(Application.StartupPath + "\\err.log");
				if(!(ds.Tables.Contains("log"))) ds.Tables.Add("log");
				if(!(ds.Tables["log"].Columns.Contains("list"))) ds.Tables["log"].Columns.Add("list");

				DataRow row = ds.Tables["log"].NewRow();
				row["list"] = DateTime.Now.ToString() + "\n" + ee;
				ds.Tables["log"].Rows.Add(row);
				ds.WriteXml(Application.StartupPath + "\\err.log");
			}
			catch
			{
			}
        }

        /// <summary>
        /// Clearing the box first makes the search run with an empty keyword.
        /// </summary>
        private void Button_submit_all_Click(object sender, EventArgs e)
        {
            Textbox_search.Text = "";
            Button_submit_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// Recursively replaces control texts with translations from clsCommon.Language_Get, keyed
        /// by line and number 1, the form's current title, the form name and the control name. A
        /// result of None means no translation and leaves the text. Because the title is read here,
        /// this must run while the title is still the two-letter kind code set by the constructor.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string xPanel = this.Text;
            string xForm = this.Name.ToString();
            string xLine = "1";
            string xNum = "1";

            string xComp = string.Empty;

            try
            {
                foreach (Control c in ctl.Controls)
                {
                    Button button = c as Button;
                    GroupBox gbox = c as GroupBox;
                    Label label = c as Label;
                    LinkLabel linklabel = c as LinkLabel;
                    CheckBox checkbox = c as CheckBox;
                    SimpleButton smallbutton = c as SimpleButton;
                    LabelControl labelcontrol = c as LabelControl;
                    DevExpress.XtraTab.XtraTabPage tabpage = c as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl gb = c as DevExpress.XtraEditors.GroupControl;
                    // None is the marker for untranslated text and is reset for each control.
                    xComp = "None";
                    if (button != null)
                    {
                        xComp = clsCommon.Language_Get(xLine, xNum, xPanel, xForm, c.Name.ToString());
                        if (xComp != "None") button.Text = xComp;
                    }
                    else if (label != null)
                    {
                        xComp = clsCommon.Language_Get(xLine, xNum, xPanel, xForm, c.Name.ToString());
                        if (xComp != "None") label.Text = xComp;
                    }
                    else if (linklabel != null)
                    {
                        xComp = clsCommon.Language_Get(xLine, xNum, xPanel, xForm, c.Name.ToString());
                        if (xComp != "None") linklabel.Text = xComp;
                    }
                    else if (checkbox != null)
                    {
                        xComp = clsCommon.Language_Get(xLine, xNum, xPanel, xForm, c.Name.ToString());
                        if (xComp != "None") checkbox.Text = xComp;
                    }
                    else if (gbox != null)
                    {
                        xComp = clsCommon.Language_Get(xLine, xNum, xPanel, xForm, c.Name.ToString());
                        if (xComp != "None") gbox.Text = xComp;
                    }
                    else if (smallbutton != null)
                    {
                        xComp = clsCommon.Language_Get(xLine, xNum, xPanel, xForm, c.Name.ToString());
                        if (xComp != "None") smallbutton.Text = xComp;
                    }
                    else if (labelcontrol != null)
                    {
                        xComp = clsCommon.Language_Get(xLine, xNum, xPanel, xForm, c.Name.ToString());
                        if (xComp != "None") labelcontrol.Text = xComp;
                    }
                    else if (tabpage != null)
                    {
                        xComp = clsCommon.Language_Get(xLine, xNum, xPanel, xForm, c.Name.ToString());
                        if (xComp != "None") tabpage.Text = xComp;
                    }
                    else if (gb != null)
                    {
                        xComp = clsCommon.Language_Get(xLine, xNum, xPanel, xForm, c.Name.ToString());
                        if (xComp != "None") gb.Text = xComp;
                    }

                    // Children are translated too, whether or not the parent matched one of the
                    // types.
                    Convert_Language(c);
                }
            }
            catch (Exception ee)
            {
                this.exception(ee.ToString());
            }
        }
        /// <summary>
        /// Translates each menu item using its Tag as the key, so the Tags set in the constructor
        /// decide which text each item gets. An item without a Tag throws, which stops the loop and
        /// is logged.
        /// </summary>
        private void Convert_Context_Language(ContextMenu ctl)
        {
            string xPanel = this.Text;
            string xForm = this.Name.ToString();

            string xLine = string.Empty;
            string xNum = "1";
            string xComp = "1";

            string temp = string.Empty;
            try
            {
                foreach (MenuItem m in ctl.MenuItems)
                {
                    temp = "None";
                    temp = clsCommon.Language_Get(xNum, xComp, xPanel, xForm, m.Tag.ToString());
                    if (temp != "None") 
                        m.Text = temp;
                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }

        }

		/// <summary>
		/// Runs after construction. It closes at once when the config failed to load; otherwise it
		/// translates the controls and the menu, then replaces the title with its translation,
		/// keyed by the kind code the title held until now.
		/// </summary>
		private void MULTISEARCH_Load(object sender, System.EventArgs e)
		{
            if (close_on_load)
            {
                close_on_load = false;
                this.Close();
                return;
            }
            string xPanel = this.Text;
            string xForm = this.Name.ToString();
            string xLine = "1";
            string xNum = "1";

            Convert_Language(this);
            Convert_Context_Language(Context_relation);
            this.Text = clsCommon.Language_Get(xLine, xNum, xPanel, xForm, this.Name);
            // For Vietnamese partner searches whose title lookup returns the bare OF code, the
            // title is chosen from the full cause; other causes keep the general label.
            if (clsCommon.LANGUAGE_TYPE == clsCommon.language_enum.Vietnam && cause.Substring(0, 2) == "OF" && clsCommon.Language_Get(xLine, xNum, xPanel, xForm, this.Name) == "OF")
            {
                string name = "Lựa chọn K.Hàng/Nhà Cung Cấp";
                switch (cause)
                {
                    case "OF1":
                        name = "Lựa chọn Nhà Cung Cấp";
                        break;

                    case "OF2":
                        name = "Lựa chọn Khách hàng";
                        break;

                    case "OF3":
                        name = "Lựa chọn K.Hàng/Nhà Cung Cấp";
                        break;
                }
                this.Text = name;
            }
        }

	}
}
