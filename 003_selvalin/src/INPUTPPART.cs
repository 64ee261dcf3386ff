/*
 * Dialog for entering or editing one product category (code and name), with live suggestions of
 * the next free code. Typing in the code box queries the database and fills a list box that
 * reports whether the exact code exists and proposes the next code for each numbered one found.
 * Save passes the code, name and `number` to Db_ppart_input, then closes with OK or Cancel.
 * Save-and-add writes the category, refreshes an INPUTBASIC owner and clears the fields for
 * another entry. Closing after any typing asks for confirmation unless Dbconn.message is true, and
 * caught exceptions are appended to err.log in the startup folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace selvalin
{
    /// <summary>
    /// INPUTPPART에 대한 요약 설명입니다.
    /// </summary>
    public class INPUTPPART : XtraFormExtendtion
    {
		/// <summary>
		/// Supplied by the caller; used for lookups, writes, the connection state and localized
		/// message text.
		/// </summary>
		private DBCONN Dbconn;
		/// <summary>
		/// _num and name are filled only by a successful Save, so the caller can read what was
		/// stored after the dialog returns.
		/// </summary>
		public string _num;	
		public string name;	
		/// <summary>
		/// Becomes true after any successful save, including save-and-add, so a later Cancel still
		/// returns OK to the caller.
		/// </summary>
		public bool result; //창결과
		/// <summary>
		/// Key passed to Db_ppart_input; 0 after construction and after clear(), and set to a
		/// record key by update_setting.
		/// </summary>
		private long number; // 수정입력을 위해서
		private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.SimpleButton Button_input;
		private DevExpress.XtraEditors.TextEdit Textbox_c_num;
        private DevExpress.XtraEditors.TextEdit Textbox_cname;
		private System.Windows.Forms.ListBox listb;
		private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private DevExpress.XtraEditors.SimpleButton Button_addinput;
        private DevExpress.XtraEditors.SimpleButton Button_clear;
		/// <summary>
		/// Stays true until a key is pressed in either text box; false makes closing ask for
		/// confirmation.
		/// </summary>
		bool form_exit = true;
		private System.ComponentModel.Container components = null;

		public INPUTPPART(DBCONN Dbconn)
		{
			//
			// Windows 폼 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			result=false;
			try{
				this.Dbconn=Dbconn;
			}
			catch
			{
				MessageBox.Show(Dbconn.Language_Message_Get("INPUTPPART","Message","1"));
			}

			try
			{
				style(this);

				listb.Hide();
				Textbox_c_num.Focus();
				number=0;
				_num="";
				name="";

				Textbox_c_num.Focus();
				// Opens the OLE DB connection only when Oledb_run reports true.
				if(Dbconn.Oledb_run())
					Dbconn.Oledb_Open();
			}
			catch(Exception e){exception(e.ToString());}
		}

		/// <summary>
		/// Walks the whole control tree recursively: WinForms Buttons and Labels get the system
		/// flat style, and every control except a GroupBox gets black text.
		/// </summary>
		private void style(Control parent) //윈도우의 특성을 부여
		{
			try
			{
				foreach(Control child in parent.Controls)
				{
					Button b = child as Button;
					GroupBox k = child as GroupBox;
					Label l = child as Label;
					if(b != null) //버튼이면
						b.FlatStyle = FlatStyle.System;
					else if(l != null) //라벨이면..
						l.FlatStyle = FlatStyle.System;
					// GroupBoxes are skipped so the group caption keeps the blue colour set in the
					// designer.
					if(k==null) //그룹박스가 아니면..
						child.ForeColor=Color.Black;
					
					//파생형성
					style(child);
				}
			}
			catch(Exception ex){exception(ex.ToString());}
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 폼 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_c_num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_cname = new DevExpress.XtraEditors.TextEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.listb = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_addinput = new DevExpress.XtraEditors.SimpleButton();
            this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_c_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cname.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(11, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "상품분류코드:";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(11, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "상품분류명:";
            // 
            // Textbox_c_num
            // 
            this.Textbox_c_num.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_c_num.Location = new System.Drawing.Point(168, 21);
            this.Textbox_c_num.Name = "Textbox_c_num";
            this.Textbox_c_num.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.Textbox_c_num.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_c_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_c_num.Properties.MaxLength = 12;
            this.Textbox_c_num.Size = new System.Drawing.Size(193, 20);
            this.Textbox_c_num.TabIndex = 0;
            this.Textbox_c_num.TextChanged += new System.EventHandler(this.Textbox_c_num_TextChanged);
            this.Textbox_c_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_c_num_KeyDown);
            this.Textbox_c_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_c_num_KeyPress);
            this.Textbox_c_num.Leave += new System.EventHandler(this.Textbox_c_num_Leave);
            // 
            // Textbox_cname
            // 
            this.Textbox_cname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_cname.Location = new System.Drawing.Point(168, 51);
            this.Textbox_cname.Name = "Textbox_cname";
            this.Textbox_cname.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.Textbox_cname.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_cname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_cname.Properties.MaxLength = 30;
            this.Textbox_cname.Size = new System.Drawing.Size(193, 20);
            this.Textbox_cname.TabIndex = 1;
            this.Textbox_cname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_cname_KeyPress);
            // 
            // Button_input
            // 
            this.Button_input.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_input.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new System.Drawing.Point(343, 129);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(75, 24);
            this.Button_input.TabIndex = 3;
            this.Button_input.Text = "저장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // listb
            // 
            this.listb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listb.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.listb.Font = new System.Drawing.Font("Tahoma", 9F);
            this.listb.ItemHeight = 14;
            this.listb.Location = new System.Drawing.Point(168, 38);
            this.listb.Name = "listb";
            this.listb.Size = new System.Drawing.Size(193, 16);
            this.listb.TabIndex = 7;
            this.listb.Visible = false;
            this.listb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listb_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.listb);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Textbox_c_num);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Textbox_cname);
            this.groupBox1.Controls.Add(this.Label_option);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(495, 115);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "상품분류입력";
            // 
            // Label_option
            // 
            this.Label_option.Location = new System.Drawing.Point(4, 94);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(216, 14);
            this.Label_option.TabIndex = 4;
            this.Label_option.Text = "상품정보에 들어갈 상품분류정보를 등록합니다.";
            // 
            // Button_addinput
            // 
            this.Button_addinput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_addinput.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_addinput.Appearance.Options.UseFont = true;
            this.Button_addinput.Appearance.Options.UseForeColor = true;
            this.Button_addinput.Location = new System.Drawing.Point(198, 129);
            this.Button_addinput.Name = "Button_addinput";
            this.Button_addinput.Size = new System.Drawing.Size(139, 24);
            this.Button_addinput.TabIndex = 2;
            this.Button_addinput.Text = "저장후추가";
            this.Button_addinput.Click += new System.EventHandler(this.Button_addinput_Click);
            // 
            // Button_clear
            // 
            this.Button_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_clear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Appearance.Options.UseForeColor = true;
            this.Button_clear.Location = new System.Drawing.Point(423, 129);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new System.Drawing.Size(75, 24);
            this.Button_clear.TabIndex = 4;
            this.Button_clear.Text = "취소";
            this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
            // 
            // INPUTPPART
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(512, 166);
            this.Controls.Add(this.Button_clear);
            this.Controls.Add(this.Button_addinput);
            this.Controls.Add(this.Button_input);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTPPART";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "etc_12";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTPPART_Closing);
            this.Load += new System.EventHandler(this.INPUTPPART_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTPPART_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_c_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cname.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Rebuilds the suggestion list on every edit. Example: typed "A" with stored codes "A009"
		/// and "A1": suffix "009" gives count 3 and 9+1=10, "10" is padded to "010", so "A010" is
		/// offered, and "A1" gives "A2". A stored code equal to the text, ignoring case, turns the
		/// header into "(Already it exists)".
		/// </summary>
		private void Textbox_c_num_TextChanged(object sender, System.EventArgs e)
		{
			int count=0;
			int num =0;
			listb.Items.Clear();
			listb.Hide();
			listb.Height = 20;
			// Blank text leaves the list empty and hidden, which also makes both save buttons do
			// nothing.
			if(Textbox_c_num.Text.Trim() != "")
			{
				try
				{
                    // Item 0 is always a status header, never a code; listb_KeyPress ignores index
                    // 0 for that reason.
                    listb.Items.Insert(0, "(Available code)");
					DataTable sendTable;
					sendTable = Dbconn.Db_load_num(Textbox_c_num.Text.Trim(),"Category","ccode");
					if(sendTable.Rows.Count != 0 ) // 데이타가 없으면 그래 패스
					{
						listb.Height = 50;
						for(int i = 0 ; i < sendTable.Rows.Count ; i++)
						{
							if(Textbox_c_num.Text.ToLower() == sendTable.Rows[i][0].ToString().ToLower())
							{
                                listb.Items[0] = "(Already it exists)";
							}
							else
							{
								// Only codes whose remainder after the typed prefix is all digits
								// produce a suggestion; other rows are skipped.
								if(Check_int(sendTable.Rows[i][0].ToString().Substring(Textbox_c_num.Text.Length)))
								{
									count=sendTable.Rows[i][0].ToString().Substring(Textbox_c_num.Text.Length).Length;
									// The padding keeps the original width but never shortens:
									// "999" becomes "1000" because count-num is negative and the
									// loop does not run.
									num=Convert.ToInt32(sendTable.Rows[i][0].ToString().Substring(Textbox_c_num.Text.Length))+1;
									string sno=System.Convert.ToString(num);
									num=System.Convert.ToInt32(sno.Length);
									for(int j=0;j<count-num;j++)
									{
										sno="0"+sno;
									}
									listb.Items.Add(Textbox_c_num.Text+sno);
								}
							}
						}
					}
				}
				catch(Exception ex){exception(ex.ToString());}
				// Shown even when an exception was caught, so the header alone can appear.
				listb.Show();
			}
		}

		/// <summary>
		/// True when every character is numeric per Char.IsNumber; an empty string returns true.
		/// </summary>
		private bool Check_int(string str)
		{
			for(int i=0;i<str.Length;i++)
			{
				if(!Char.IsNumber(str,i))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Keeps the list open when focus moves into it, so the user can pick a suggestion.
		/// </summary>
		private void Textbox_c_num_Leave(object sender, System.EventArgs e)
		{
            if (!listb.Focused)
				listb.Hide();
		}

		/// <summary>
		/// Down arrow moves into the suggestion list for keyboard selection.
		/// </summary>
		private void Textbox_c_num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Down)
				listb.Focus();
		}

		// 맨처음창 세팅
		public void update_setting(long keyindex)
		{
			try
			{
				// Stored so a later save passes this key to Db_ppart_input.
				number=keyindex;

				DataTable sendTable;
				sendTable = Dbconn.Db_basic_cate(keyindex);
				if(sendTable.Rows.Count != 0)
				{
					Textbox_cname.Text = sendTable.Rows[0]["cname"].ToString();
					Textbox_c_num.Text = sendTable.Rows[0]["ccode"].ToString();
				}
				// Setting the code text above raises TextChanged, which shows the list; it is
				// hidden again here.
				listb.Visible=false;
			}
			catch(Exception ex){exception(ex.ToString());}
		}

		private void listb_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Any key press in the list accepts the selected suggestion; with the header or
			// nothing selected, focus just returns to the code box.
			if(listb.SelectedIndex > 0)
			{
				Textbox_c_num.Text = listb.SelectedItem.ToString();
				Textbox_cname.Focus();
				listb.Hide();
			}
			else
			{
				Textbox_c_num.Focus();
			}
		}

		private void Textbox_cname_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Any keystroke counts as an edit for the close prompt; Enter moves to Save.
			form_exit=false;
			if(e.KeyChar == 13)
				Button_input.Focus();
		}

		private void INPUTPPART_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F1)
			{
				// F1 opens the help file next to the executable at a keyword-index entry.
				Help.ShowHelp(this,Application.StartupPath + "\\probe.chm",HelpNavigator.KeywordIndex, "이지판매란");
			}
			else if(e.KeyCode == Keys.Escape)
			{
				// Escape behaves like the Cancel button; the Ctrl checks below run independently.
				Button_clear_Click(sender,e);
			}	
			if(e.Control)
			{
				if(e.KeyCode == Keys.S)
					Button_input_Click(sender,e);
				else if(e.KeyCode == Keys.N)
					Button_addinput_Click(sender,e);
			}
		}

		private void INPUTPPART_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Setting DialogResult in the button handlers also closes through here, so the prompt
			// applies after Save and Cancel too.
			if(Dbconn.message==false)
			{
				if(!form_exit)
				{
					if(MessageBox.Show(Dbconn.Language_Message_Get("INPUTBANK","Message","2"),Dbconn.Language_Message_Get("COMMON","Message","1") ,MessageBoxButtons.YesNo,MessageBoxIcon.Warning) !=DialogResult.Yes)
					{
						e.Cancel=true;
						return;
					}
				}
			}
		}

		private void Textbox_c_num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			form_exit=false;
			if(e.KeyChar == 13)
			{
				Textbox_cname.Focus();
			}
		}

		private void Button_clear_Click(object sender, System.EventArgs e)
		{
			// OK if an earlier save-and-add stored something, otherwise Cancel.
			if(result)
				this.DialogResult=DialogResult.OK;
			else
				this.DialogResult=DialogResult.Cancel;	
		}

		private void Button_input_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Both fields must be non-blank and the list populated, which TextChanged
				// guarantees for any non-blank code.
				if(Textbox_c_num.Text.Trim() != "" && Textbox_cname.Text.Trim() != "" && listb.Items.Count != 0)
					if(Dbconn.Db_ppart_input(Textbox_c_num.Text,Textbox_cname.Text,number))
					{
						_num=Textbox_c_num.Text;
						name=Textbox_cname.Text;
						result=true;
					}
					else
					{
						result=false;
					}

				// Runs even when validation failed, so the dialog always closes, with the result
				// of any earlier save.
				if(result)
					this.DialogResult=DialogResult.OK;
				else
					this.DialogResult=DialogResult.Cancel;
				
			}
			catch(Exception ex){exception(ex.ToString());}
		}

		private void Button_addinput_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(Textbox_c_num.Text.Trim() != "" && Textbox_cname.Text.Trim() != "" && listb.Items.Count != 0)
				{
					if(Dbconn.Db_ppart_input(Textbox_c_num.Text,Textbox_cname.Text,number))
					{
						// Refreshes the owner's search only when the owner form is named
						// INPUTBASIC, so its list shows the new entry.
						if(this.Owner.Name == "INPUTBASIC")
						{
							((INPUTBASIC)this.Owner).Button_search_Click(sender,e);
						}
						result=true;
						// clear() resets number to 0 and empties both boxes; the dialog stays open
						// for the next entry.
						clear();
					}
					else
					{
						result=false;
					}
				}
			}
			catch(Exception ex){exception(ex.ToString());}
		}

		private void clear()
		{
			try
			{
				number=0;

				Textbox_cname.Text="";
				Textbox_c_num.Text="";
				listb.Visible=false;
			}
			catch(Exception ex){exception(ex.ToString());}
		}

        /// <summary>
        /// Appends a timestamped entry by loading the whole XML log, adding a row to table "log"
        /// column "list", and rewriting the file; any failure is swallowed.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet excepiondata = new DataSet();

                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                    excepiondata.ReadXml(Application.StartupPath + "\\err.log");

                if (!excepiondata.Tables.Contains("log"))
                    excepiondata.Tables.Add("log");
                if (!excepiondata.Tables["log"].Columns.Contains("list"))
                    excepiondata.Tables["log"].Columns.Add("list");

                DataRow dr = excepiondata.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                excepiondata.Tables["log"].Rows.Add(dr);

                excepiondata.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }

        /// <summary>
        /// Recursively replaces captions on known control types with texts looked up by language
        /// "1", window "1", form caption, form name and control name; a lookup returning "None"
        /// keeps the designer text.
        /// </summary>
        private void Convert_Language(System.Windows.Forms.Control ctl)
        {
            string _Text = this.Text;
            string _Name = this.Name.ToString();
            string _Language = "1";
            string _Window = "1";
            string Conv_Text = string.Empty;

            try
            {
                foreach (System.Windows.Forms.Control child in ctl.Controls)
                {
                    Button b = child as Button;
                    GroupBox k = child as GroupBox;
                    Label l = child as Label;
                    LinkLabel ll = child as LinkLabel;
                    DevExpress.XtraEditors.SimpleButton sp = child as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl lc = child as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage xtp = child as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl gc = child as DevExpress.XtraEditors.GroupControl;
                    Conv_Text = "None";

                    if (b != null)
                    {
                        Conv_Text = clsCommon.Language_Get(_Language, _Window, _Text, _Name, child.Name.ToString());
                        if (Conv_Text != "None")
                            ((Button)child).Text = Conv_Text;
                    }
                    else if (l != null)
                    {
                        Conv_Text = clsCommon.Language_Get(_Language, _Window, _Text, _Name, child.Name.ToString());
                        if (Conv_Text != "None")
                            ((Label)child).Text = Conv_Text;
                    }
                    else if (ll != null)
                    {
                        Conv_Text = clsCommon.Language_Get(_Language, _Window, _Text, _Name, child.Name.ToString());
                        if (Conv_Text != "None")
                            ((LinkLabel)child).Text = Conv_Text;
                    }
                    else if (k != null)
                    {
                        Conv_Text = clsCommon.Language_Get(_Language, _Window, _Text, _Name, child.Name.ToString());
                        if (Conv_Text != "None")
                            ((GroupBox)child).Text = Conv_Text;
                    }
                    else if (sp != null)
                    {
                        Conv_Text = clsCommon.Language_Get(_Language, _Window, _Text, _Name, child.Name.ToString());
                        if (Conv_Text != "None")
                            ((DevExpress.XtraEditors.SimpleButton)child).Text = Conv_Text;
                    }
                    else if (lc != null)
                    {
                        Conv_Text = clsCommon.Language_Get(_Language, _Window, _Text, _Name, child.Name.ToString());
                        if (Conv_Text != "None")
                            ((DevExpress.XtraEditors.LabelControl)child).Text = Conv_Text;
                    }
                    else if (xtp != null)
                    {
                        Conv_Text = clsCommon.Language_Get(_Language, _Window, _Text, _Name, child.Name.ToString());
                        if (Conv_Text != "None")
                            ((DevExpress.XtraTab.XtraTabPage)child).Text = Conv_Text;
                    }
                    else if (gc != null)
                    {
                        Conv_Text = clsCommon.Language_Get(_Language, _Window, _Text, _Name, child.Name.ToString());
                        if (Conv_Text != "None")
                            ((DevExpress.XtraEditors.GroupControl)child).Text = Conv_Text;
                    }
                    //파생형성
                    Convert_Language(child);
                }
            }
            catch (Exception ex) { exception(ex.ToString()); }
        }

        private void INPUTPPART_Load(object sender, EventArgs e)
        {
            string _Text = this.Text;
            string _Name = this.Name.ToString();
            string _Language = "1";
            string _Window = "1";

            Convert_Language(this);
            // The form caption is translated last because Convert_Language reads this.Text as a
            // lookup key, and it must still hold the designer caption then.
            this.Text = clsCommon.Language_Get(_Language, _Window, _Text, _Name, this.Name);
        }
	}
}
