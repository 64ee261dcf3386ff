/*
 * Shows a modal dialog that asks for a discount percentage for the selected sale items. The
 * constructor builds the controls, then restyles them. On load, control captions are looked up
 * through clsCommon.Language_Get. The Apply button, or Enter in the text box, parses the text into
 * sales and closes with DialogResult.OK; the apply-all button does the same and also sets all. The
 * caller reads those two public fields after the dialog closes. The class also holds
 * number-formatting helpers (com, Roundup, Mathup, com_clong, decom) and an error logger that
 * every caught exception is sent to.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using System.IO;

namespace selvalin
{
    public class INPUTTRADE_SALE : XtraFormExtendtion
    {
        DBCONN Dbconn;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.TextEdit Textbox_sales;
        private DevExpress.XtraEditors.SimpleButton Button_ok;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.SimpleButton button1;
        /// <summary>
        /// The parsed discount percentage for the caller to read. It changes only when a button
        /// parses the input successfully, so a failed parse leaves its earlier value.
        /// </summary>
        public double sales = 0;
        /// <summary>
        /// com copies this as its count of decimal digits.
        /// </summary>
        int u_num = 0;
        /// <summary>
        /// com copies this as its rounding mode: 0 rounds up, 1 rounds half away from zero, 2
        /// truncates, and 3 rounds half away from zero to 4 digits.
        /// </summary>
        int u_pro = 0;
        /// <summary>
        /// Set to true only by the apply-all button, and only after the input parses.
        /// </summary>
        public bool all = false;
        private System.ComponentModel.Container components = null;
        public INPUTTRADE_SALE(DBCONN dbconn)
        {
            Dbconn = dbconn;
            InitializeComponent();

            // Must run after InitializeComponent so the control tree exists to be walked.
            style(this);
        }
        /// <summary>
        /// Walks the control tree and restyles only WinForms Button and Label instances. DevExpress
        /// SimpleButton and LabelControl do not derive from those types, so this method does not
        /// change them.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control control in parent.Controls)
                {
                    Button a = control as Button;
                    Label la = control as Label;

                    if (a != null)
                    {
                        a.FlatStyle = FlatStyle.System;
                    }
                    else if (la != null)
                    {
                        la.ForeColor = Color.Black;
                        la.FlatStyle = FlatStyle.System;
                    }
                    // Recurses into every child so that controls nested inside containers are
                    // reached too.
                    style(control);
                }
            }
            catch (Exception er)
            {
                exception(er.ToString());
            }
        }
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
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_sales = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_sales.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.label1.Location = new System.Drawing.Point(12, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(333, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "선택된 매출상품의 단가를 할인조정합니다.";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.label2.Location = new System.Drawing.Point(12, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(333, 24);
            this.label2.TabIndex = 1;
            this.label2.Text = "할인율을 입력하세요.";
            // 
            // label3
            // 
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "할인율:";
            // 
            // Textbox_sales
            // 
            this.Textbox_sales.EditValue = "0";
            this.Textbox_sales.Location = new System.Drawing.Point(139, 64);
            this.Textbox_sales.Name = "Textbox_sales";
            this.Textbox_sales.Properties.Appearance.Options.UseFont = true;
            this.Textbox_sales.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_sales.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_sales.Size = new System.Drawing.Size(84, 20);
            this.Textbox_sales.TabIndex = 3;
            this.Textbox_sales.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_sales_KeyPress);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(225, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = " % 할인";
            // 
            // Button_ok
            // 
            this.Button_ok.Appearance.ForeColor = Color.Black;
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Appearance.Options.UseForeColor = true;
            this.Button_ok.Location = new System.Drawing.Point(197, 111);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new System.Drawing.Size(72, 25);
            this.Button_ok.TabIndex = 5;
            this.Button_ok.Text = "적용";
            this.Button_ok.Click += new System.EventHandler(this.button1_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.ForeColor = Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(273, 111);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(72, 25);
            this.Button_cancel.TabIndex = 6;
            this.Button_cancel.Text = "취소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // button1
            // 
            this.button1.Appearance.ForeColor = Color.Black;
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Appearance.Options.UseForeColor = true;
            this.button1.Location = new System.Drawing.Point(4, 111);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(129, 25);
            this.button1.TabIndex = 7;
            this.button1.Text = "전체적용";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // INPUTTRADE_SALE
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(357, 145);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_ok);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Textbox_sales);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTTRADE_SALE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "etc_14";
            this.Load += new System.EventHandler(this.INPUTTRADE_SALE_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.INPUTTRADE_SALE_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_sales.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void INPUTTRADE_SALE_Paint(object sender, PaintEventArgs e)
        {
            // Draws an etched two-pixel separator at y=94 and y=95, between the input row (y
            // 64–84) and the button row (y 111).
            e.Graphics.DrawLine(new Pen(SystemColors.ControlDark), 0, 94, this.Size.Width, 94);
            e.Graphics.DrawLine(new Pen(Color.White), 0, 95, this.Size.Width, 95);
        }
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                sales = Convert.ToDouble(Textbox_sales.Text);
            }
            catch
            {
                Close();
                return;
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                sales = Convert.ToDouble(Textbox_sales.Text);
            }
            catch
            {
                Close();
                return;
            }

            // Set only after a successful parse and before DialogResult is set.
            all = true;
            DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Formats a numeric string. With com true, it inserts thousands separators through a regex
        /// that puts a comma after each digit followed by a whole number of three-digit groups. For
        /// example, "1234567" becomes "1,234,567". When the fractional part is longer than the
        /// allowed digits, the value is first reduced by the chosen rounding mode. With the default
        /// fields (0 digits, mode 0), "12.5" goes to Mathup and becomes "13".
        /// </summary>
        public string com(string str, bool com, string type)
        {
            int u_a = u_num;
            int pro = u_pro;
            string data;
            try
            {
                // Null, empty and "NaN" are treated as zero.
                if (str == null || str == "" || str == "NaN") str = "0";
                //소숫점 처리 3 => 반올림, 소숫점 4자리
                if (pro == 3) { pro = 1; u_a = 4; }

                //소숫점자릿 검사
                string[] pstr = (str).Split('.');

                // There is no decimal point, so only separators may be applied.
                if (pstr.Length == 1)
                {
                    if (com)
                    {
                        data = Regex.Replace(pstr[0], @"(?<=\d)(?=(\d\d\d)+$)", ",", RegexOptions.None);
                    }
                    else
                    {
                        data = pstr[0];
                    }
                }
                else if (pstr[1].Length <= u_a)
                {
                    if (com)
                    {
                        data = Regex.Replace(pstr[0], @"(?<=\d)(?=(\d\d\d)+$)", ",", RegexOptions.None) + "." + pstr[1].PadRight(u_a - (pstr[1].Length), '0');
                    }
                    else
                    {
                        data = pstr[0];
                    }
                }
                else
                {
                    //소숫점 올림
                    if (pro == 0)
                    {
                        str = Mathup(str, u_a);
                    }
                    //소숫점 반올림
                    else if (pro == 1)
                    {
                        str = Roundup(str, u_a);
                    }
                    //소숫점 절삭
                    else if (pro == 2)
                    {
                        // Reached only when the fraction is longer than u_a, so Substring(0, u_a)
                        // cannot overrun.
                        if (u_a == 0)
                        {
                            str = pstr[0];
                        }
                        else
                        {
                            str = pstr[0] + "." + pstr[1].Substring(0, u_a);

                        }
                    }
                    // After rounding, the string may have lost its decimal point, because
                    // double.ToString drops trailing zeros. Both layouts are handled here.
                    if (com)
                    {
                        if (str.Split('.').Length == 1)
                        {
                            data = Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",", RegexOptions.None);
                        }
                        else
                        {
                            data = Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",", RegexOptions.None) + "." + str.Split('.')[1];
                        }

                    }
                    else
                    {
                        if (str.Split('.').Length == 1)
                        {
                            data = str;
                        }
                        else
                        {
                            data = str.Split('.')[0] + "." + str.Split('.')[1];
                        }
                    }
                }
            }
            catch (Exception ep)
            {
                // Logs the error and returns the input as it stands, including the "0"
                // substitution made above.
                exception(ep.ToString());
                data = str;
            }
            return data;
        }
        /// <summary>
        /// 금액 반올림계산
        /// </summary>
        /// <param name="value">String Convert로 받은 숫자 값</param>
        /// <param name="digits">소수점이하 자릿수</param>
        /// <returns>소수점 자릿수에 맞게 반올림된 숫자</returns>
        private String Roundup(String value, int digits)
        {
            try
            {
                // Rounds half away from zero. It scales the absolute value by 10^digits, adds 0.5,
                // floors the result, then restores the sign. For example, "-1.25" with 1 digit
                // gives 12.5+0.5=13, so -1.3.
                var fvalue = Convert.ToDouble(value);
                int sign = Math.Sign(fvalue);
                var unit = Math.Pow(10, Convert.ToDouble(digits));
                var up = Math.Floor(Math.Abs(fvalue) * unit + 0.5);
                var rst = sign * up / unit;
                return rst.ToString();
            }
            catch
            {
                // Unparsable input is returned unchanged.
                return value;
            }
        }
        //올림
        private String Mathup(String value, int digits)
        {
            try
            {
                var fvalue = Convert.ToDouble(value);
                int sign = Math.Sign(fvalue);
                var unit = Math.Pow(10, Convert.ToDouble(digits));
                // Adds 0.9 rather than a whole unit before flooring. A value rounds up only when
                // the remainder is at least 0.1 of the last kept digit. For example, "1.21" with 1
                // digit gives 12.1+0.9=13, so 1.3, while "1.205" gives 12.05+0.9=12.95, so 1.2.
                var up = Math.Floor(Math.Abs(fvalue) * unit + 0.9); ;
                var rst = sign * up / unit;
                return rst.ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Formats a value as a whole number. A blank string passes through unchanged. With com
        /// true, it rounds half away from zero and adds separators, so "1234.5" becomes "1,235".
        /// Otherwise it goes through Mathup with no separators.
        /// </summary>
        private string com_clong(string aa, bool com)
        {
            string data;
            if (aa.Trim() == "")
                data = aa;
            else
            {
                try
                {
                    if (com)
                    {
                        data = Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",", RegexOptions.None);
                    }
                    else
                    {
                        data = Mathup(aa, 0);
                    }
                }
                catch (Exception cle)
                {
                    exception(cle.ToString());
                    data = aa;
                }
            }
            return data;
        }

        /// <summary>
        /// Removes thousands separators, reversing com's formatting. A null str throws.
        /// </summary>
        public string decom(string str)
        {
            return str.Replace(",", "");
        }

        private void Textbox_sales_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. It triggers the single-item Apply path, not apply-all.
            if (e.KeyChar == 13) button1_Click(sender, e);
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK.
            Close();
        }
        /// <summary>
        /// Appends an error entry to err.log in the startup folder, stored as DataSet XML. It loads
        /// the existing file when one is present, makes sure the "log" table and its "list" column
        /// exist, then adds one row holding the timestamp and the message. It rewrites the whole
        /// file each time, and any failure is swallowed so that logging never throws back into the
        /// caller.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists) ds.ReadXml(Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");
                DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }

        /// <summary>
        /// 다국어 변환, "None" 리턴값은 변경하지 않음
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            // The form title, the form name and each control's Name together form the lookup key,
            // with both codes fixed at "1".
            var time = this.Text;
            var time_Name = this.Name.ToString();
            var LCODE = "1";
            var UCODE = "1";
            var sFlag = String.Empty;

            try
            {
                foreach (Control co in ctl.Controls)
                {
                    Button Bcontrol = co as Button;
                    GroupBox Groupcontrol = co as GroupBox;
                    Label lControl = co as Label;
                    LinkLabel LLControl = co as LinkLabel;
                    DevExpress.XtraEditors.SimpleButton SControl = co as DevExpress.XtraEditors.SimpleButton;
                    DevExpress.XtraEditors.LabelControl LABControl = co as DevExpress.XtraEditors.LabelControl;
                    DevExpress.XtraTab.XtraTabPage Tcontrol = co as DevExpress.XtraTab.XtraTabPage;
                    DevExpress.XtraEditors.GroupControl Gcontrol = co as DevExpress.XtraEditors.GroupControl;

                    // Reset for each control, so a control that matches no branch keeps its text.
                    sFlag = "None";
                    if (Bcontrol != null)
                    {
                        sFlag = clsCommon.Language_Get(LCODE, UCODE, time, time_Name, co.Name.ToString());
                        if (sFlag != "None") ((Button)co).Text = sFlag;
                    }
                    else if (lControl != null)
                    {
                        sFlag = clsCommon.Language_Get(LCODE, UCODE, time, time_Name, co.Name.ToString());
                        if (sFlag != "None") ((Label)co).Text = sFlag;
                    }
                    else if (LLControl != null)
                    {
                        sFlag = clsCommon.Language_Get(LCODE, UCODE, time, time_Name, co.Name.ToString());
                        if (sFlag != "None") ((LinkLabel)co).Text = sFlag;
                    }
                    else if (Groupcontrol != null)
                    {
                        sFlag = clsCommon.Language_Get(LCODE, UCODE, time, time_Name, co.Name.ToString());
                        if (sFlag != "None") ((GroupBox)co).Text = sFlag;
                    }
                    else if (SControl != null)
                    {
                        sFlag = clsCommon.Language_Get(LCODE, UCODE, time, time_Name, co.Name.ToString());
                        if (sFlag != "None") ((DevExpress.XtraEditors.SimpleButton)co).Text = sFlag;
                    }
                    else if (LABControl != null)
                    {
                        sFlag = clsCommon.Language_Get(LCODE, UCODE, time, time_Name, co.Name.ToString());
                        if (sFlag != "None") ((DevExpress.XtraEditors.LabelControl)co).Text = sFlag;
                    }
                    else if (Tcontrol != null)
                    {
                        sFlag = clsCommon.Language_Get(LCODE, UCODE, time, time_Name, co.Name.ToString());
                        if (sFlag != "None") ((DevExpress.XtraTab.XtraTabPage)co).Text = sFlag;
                    }
                    else if (Gcontrol != null)
                    {
                        sFlag = clsCommon.Language_Get(LCODE, UCODE, time, time_Name, co.Name.ToString());
                        if (sFlag != "None") ((DevExpress.XtraEditors.GroupControl)co).Text = sFlag;
                    }
                    // Recurses so that captions inside nested containers are translated as well.
                    Convert_Language(co);
                }

            }
            catch (Exception er)
            {
                exception(er.ToString());
            }
        }

        private void INPUTTRADE_SALE_Load(object sender, EventArgs e)
        {
            // Captures the title before any translation, because this value is the lookup key for
            // every control and for the title itself.
            var time = this.Text;
            var time_Name = this.Name.ToString();
            var LCODE = "1";
            var UCODE = "1";

            Convert_Language(this);

            // The title is translated last, using the original title and the form name.
            this.Text = clsCommon.Language_Get(LCODE, UCODE, time, time_Name, this.Name);
        }

    }
}
