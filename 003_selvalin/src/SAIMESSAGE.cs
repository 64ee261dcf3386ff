/*
 * Shows a fixed-layout modal dialog that reports the user's choice through DialogResult. The left
 * button returns No, and any other way of closing returns Cancel. Before showing it, the caller
 * can adjust the title, size, button texts and one optional line through setter properties. On
 * load, Convert_Language walks the control tree and swaps each supported control's text for a
 * string from clsCommon.Language_Get, keyed by the form's original title and name; the title
 * itself is translated last. Errors during that walk go to an XML log through exception, which
 * never throws.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace selvalin
{
	public class SAIMESSAGE : XtraFormExtendtion
	{
		private DevExpress.XtraEditors.LabelControl Label_text;
		private DevExpress.XtraEditors.SimpleButton Btn_left;
		private DevExpress.XtraEditors.SimpleButton Btn_right;
		//버튼을 1개로 할경우 Btn_left, 2개로 할경우 Btn_left, Btn_right 사용
		private DBCONN Dbconn;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private System.ComponentModel.Container components = null;

		public SAIMESSAGE(DBCONN dbconn)
		{
			Dbconn = dbconn;
			InitializeComponent();                                  //컴포넌트 초기화
			// Set after InitializeComponent so that any way of closing other than the left button,
			// including the title-bar close box, leaves Cancel as the result the caller sees.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;             //취소 Diaglog Result로 Default 설정
		}
		protected override void  Dispose(bool disposing)    //호출되는 Dispose 매서드 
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
		public string Msg_caption  //메세지 창 타이틀 설정(property)
		{
			set{
				this.Text = value;
			}
			get{
				return this.Text;
			}
		}
		public string Msg_text//메세지 설정(property)
		{
			// Only the exact value "limit" does anything: it reveals the prebuilt Label_text line,
			// whose text is never replaced here. Any other value, null included, is ignored, and
			// there is no getter.
			set{
				if(value == "limit"){
					Label_text.Visible = true;
				}
			}
		}
		public string Btn_left_text//왼쪽 버튼 텍스트 설정(property)
		{
			set{
				Btn_left.Text = value;
			}
			get{
				return Btn_left.Text;
			}
		}
		public string Btn_right_text//우측 버튼 텍스트 설정(property)
		{
			set{
				Btn_right.Text = value;
			}
			get{
				return Btn_right.Text;
			}
		}
		public int Msg_width//폼의 width 설정(property)
		{
			set 
			{
				// Replaces the width and keeps the current height; for example, setting 600 on a
				// 550x420 form gives 600x420.
				this.Size = new Size(value, this.Height);			
			}
			get
			{
				return this.Size.Width;
			}
		}
		public int Msg_height//폼의 height 설정 (propery)
		{
			set 
			{
				// Replaces the height and keeps the current width.
				this.Size = new Size(this.Width, value);				
			}
			get
			{
				return this.Size.Height;
			}
		}
		
		/// <summary>
		/// Write-only; disabling the left button removes the only control that yields
		/// DialogResult.No.
		/// </summary>
		public bool Btn_left_enabled
		{
			set
			{
				Btn_left.Enabled = value;
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.Label_text = new DevExpress.XtraEditors.LabelControl();
            this.Btn_left = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_right = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // Label_text
            // 
            this.Label_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Label_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Label_text.Location = new System.Drawing.Point(16, 277);
            this.Label_text.Name = "Label_text";
            this.Label_text.Size = new System.Drawing.Size(500, 14);
            this.Label_text.TabIndex = 0;
            this.Label_text.Text = "더 이상 전표 입력이 불가능 합니다";
            this.Label_text.Visible = false;
            // 
            // Btn_left
            // 
            this.Btn_left.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Btn_left.Appearance.Options.UseFont = true;
            this.Btn_left.Appearance.Options.UseForeColor = true;
            this.Btn_left.Location = new System.Drawing.Point(16, 323);
            this.Btn_left.Name = "Btn_left";
            this.Btn_left.Size = new System.Drawing.Size(470, 48);
            this.Btn_left.TabIndex = 1;
            this.Btn_left.Text = "체험판(평가판)으로 작업 계속하기";
            this.Btn_left.Click += new System.EventHandler(this.Btn_left_Click);
            // 
            // Btn_right
            // 
            this.Btn_right.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Btn_right.Appearance.Options.UseFont = true;
            this.Btn_right.Appearance.Options.UseForeColor = true;
            this.Btn_right.Location = new System.Drawing.Point(16, 208);
            this.Btn_right.Name = "Btn_right";
            this.Btn_right.Size = new System.Drawing.Size(470, 48);
            this.Btn_right.TabIndex = 2;
            this.Btn_right.Text = "정식 제품 구매 페이지로 이동하기";
            this.Btn_right.Click += new System.EventHandler(this.Btn_right_Click);
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(500, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "이지판매재고관리를 사용해 주셔서 감사합니다.";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label2.Location = new System.Drawing.Point(16, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(370, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "본 프로그램은 체험판(평가판)으로 정품과 같은 모든 기능을 체험할 수 있습니다.";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label3.Location = new System.Drawing.Point(16, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(500, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "2004년 이지판매재고관리 출시후 보다 편리한 기능과 사용자 요구에 따른 업데이트로";
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label4.Location = new System.Drawing.Point(30, 300);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(368, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "더 많은 기능 테스트 하기 원하시면 아래 단추를 눌러 전표 작업을 계속 하십시오";
            this.label4.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.Location = new System.Drawing.Point(12, 91);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 5);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox2.Location = new System.Drawing.Point(12, 262);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(510, 5);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Location = new System.Drawing.Point(16, 132);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(254, 14);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "체험판 사용자 60% 이상이 정품을 구매하고 있습니다.";
            this.labelControl2.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Location = new System.Drawing.Point(16, 152);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(264, 14);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "이지판매재고관리는 고객의 업무 시간을 절약해 드립니다.";
            this.labelControl3.Visible = false;
            // 
            // SAIMESSAGE
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(534, 383);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Btn_right);
            this.Controls.Add(this.Btn_left);
            this.Controls.Add(this.Label_text);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SAIMESSAGE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "etc_20";
            this.Load += new System.EventHandler(this.SAIMESSAGE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		private void Btn_left_Click(object sender, System.EventArgs e)
		{
			// No separates this button from every other exit, which all keep the constructor's
			// Cancel.
			this.DialogResult = DialogResult.No;
			this.Close();
		}
		private void Btn_right_Click(object sender, System.EventArgs e)
		{
			// Opens a fixed web address through explorer.exe and leaves the dialog open with its
			// result unchanged.
			System.Diagnostics.Process.Start("explorer.exe","http://en.vendor-shop.example/html/03/01.php");
		}
		/// <summary>
		/// Appends one timestamped entry to err.log in the startup folder. The whole file is loaded
		/// into a DataSet as XML, and a "log" table with a "list" column is created if it is
		/// absent, as when the file does not exist yet. A row holding the current time, a newline
		/// and the message is then added, and the whole set is written back. Any failure, such as a
		/// malformed or locked file, is swallowed, so logging never breaks the caller.
		/// </summary>
		private void exception(string ee)
		{
			try
			{
				System.Data.DataSet ds=new System.Data.DataSet();
				if(new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath+@"\err.log").Exists)
					ds.ReadXml(System.Windows.Forms.Application.StartupPath+@"\err.log");
				if(!ds.Tables.Contains("log"))ds.Tables.Add("log");
				if(!ds.Tables["log"].Columns.Contains("list"))ds.Tables["log"].Columns.Add("list");
				System.Data.DataRow dr=ds.Tables["log"].NewRow();
				dr["list"]=System.DateTime.Now.ToString()+"\n"+ee;
				ds.Tables["log"].Rows.Add(dr);
				ds.WriteXml(System.Windows.Forms.Application.StartupPath+@"\err.log");
			}
			catch{}
		}
		private void BtnRegister_Click(object sender, System.EventArgs e)
		{
			// Sets Cancel explicitly and closes; the result equals the constructor's default.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

        private void SAIMESSAGE_Load(object sender, EventArgs e)
        {
            // The title is captured before Convert_Language runs. That method also reads this.Text
            // as its lookup key, so the title must be translated only afterwards; otherwise the
            // controls would be looked up under the already translated title.
            string form_title = this.Text;
            string form_name = this.Name.ToString();
            // These are the same fixed classify and lan_code values that Convert_Language uses, so
            // the title and the controls come from the same set.
            string classify = "1";
            string lan_code = "1";

            this.Convert_Language(this);

            this.Text = clsCommon.Language_Get(classify, lan_code, form_title, form_name, this.Name); // this.Name - 부모폼의 name 입력
        }

        /// <summary>
        /// Recursively translates the Text of supported controls under ctl. For each child, the
        /// first matching type branch asks clsCommon.Language_Get for a string keyed by form title,
        /// form name and control name. A result of "None" is treated as no entry and leaves the
        /// designer text in place.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string minorFrmName = this.Text; // 해당 Form명
            string mainFrmName = this.Name.ToString();
            string classify = "1";
            string lan_code = "1";
            string sLaguage = string.Empty;

            try
            {
                foreach (Control ctlActiveCon in ctl.Controls)
                {
                    // Form의 Current Controls Name 가져오기
                    Button Btn = ctlActiveCon as Button;
                    GroupBox Gb = ctlActiveCon as GroupBox;
                    Label Lbl = ctlActiveCon as Label;
                    LinkLabel _LinkLabel = ctlActiveCon as LinkLabel;
                    SimpleButton simpleBtn = ctlActiveCon as SimpleButton;
                    LabelControl _LabelControl = ctlActiveCon as LabelControl;
                    DevExpress.XtraTab.XtraTabPage xtraTabPage = ctlActiveCon as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl _GroupControl = ctlActiveCon as DevExpress.XtraEditors.GroupControl;

                    sLaguage = "None";

                    // Button인 경우
                    if (Btn != null)
                    {
                        sLaguage = clsCommon.Language_Get(classify, lan_code, minorFrmName, mainFrmName, ctlActiveCon.Name.ToString());
                        if (sLaguage != "None")
                            Btn.Text = sLaguage;
                    }
                        // Label인 경우
                    else if (Lbl != null)
                    {
                        sLaguage = clsCommon.Language_Get(classify, lan_code, minorFrmName, mainFrmName, ctlActiveCon.Name.ToString());
                        if (sLaguage != "None")
                            Lbl.Text = sLaguage.Replace("]]", "\r\n\r\n");
                    }
                        // LinkLabel인 경우
                    else if (_LinkLabel != null)
                    {
                        sLaguage = clsCommon.Language_Get(classify, lan_code, minorFrmName, mainFrmName, ctlActiveCon.Name.ToString());
                        if (sLaguage != "None")
                            _LinkLabel.Text = sLaguage;
                    }
                        // GroupBox인 경우
                    else if (Gb != null)
                    {
                        sLaguage = clsCommon.Language_Get(classify, lan_code, minorFrmName, mainFrmName, ctlActiveCon.Name.ToString());
                        if (sLaguage != "None")
                            Gb.Text = sLaguage;
                    }
                        // SimpleButton인 경우
                    else if (simpleBtn != null)
                    {
                        sLaguage = clsCommon.Language_Get(classify, lan_code, minorFrmName, mainFrmName, ctlActiveCon.Name.ToString());
                        if (sLaguage != "None")
                            simpleBtn.Text = sLaguage;
                    }
                        // LabelControl인 경우
                    else if (_LabelControl != null)
                    {
                        sLaguage = clsCommon.Language_Get(classify, lan_code, minorFrmName, mainFrmName, ctlActiveCon.Name.ToString());
                        if (sLaguage != "None")
                            _LabelControl.Text = sLaguage.Replace("]]", "\r\n\r\n");
                    }
                        // XtraTabPage인 경우
                    else if (xtraTabPage != null)
                    {
                        sLaguage = clsCommon.Language_Get(classify, lan_code, minorFrmName, mainFrmName, ctlActiveCon.Name.ToString());
                        if (sLaguage != "None")
                            xtraTabPage.Text = sLaguage;
                    }
                        // GroupControl인 경우
                    else if (_GroupControl != null)
                    {
                        sLaguage = clsCommon.Language_Get(classify, lan_code, minorFrmName, mainFrmName, ctlActiveCon.Name.ToString());
                        if (sLaguage != "None")
                            _GroupControl.Text = sLaguage;
                    }
                    {
                        // Runs for every child whatever its type, so controls inside group boxes,
                        // panels or tab pages are reached; a control without children returns at
                        // once. Each nested call has its own try, so an error deep in the tree is
                        // logged there and this loop goes on with the next sibling.
                        Convert_Language(ctlActiveCon);
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                // An error at this level stops the remaining siblings of this container from being
                // translated; it is only logged.
                exception(ex.ToString());
            }
        }

    }
}
