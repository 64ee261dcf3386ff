/*
 * Shows a landscape print preview of one report built from a caller-supplied DataSet, and prints
 * it on request. The caller constructs the form, then calls setting_basic with a DataSet holding
 * the tables "check", "columns" and "data". doc_PrintPage redraws from that DataSet each time the
 * preview or printer asks for the page. The toolbar buttons and key handler change zoom and start
 * page on the PrintPreviewControl or open a PrintDialog. Errors from most methods go to exception,
 * which appends them to an XML log in the application folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace selvalin
{
    public class Print_totalacount : XtraFormExtendtion
    {
        private string type,  name = null;
        int vertical = 0;
        /// <summary>
        /// page_total stays 1 in the shown code. Button_next and Button_last treat it as the page
        /// count, so preview navigation never goes past page 0.
        /// </summary>
        private int page_total = 1, page_counter = 1, page_unit = 16,now_width = 0,now_height = 0,zoom = 100;
        bool is_printing = false;
        /// <summary>
        /// mar_t and mar_l are offsets in millimetres, because doc_PrintPage switches the page unit
        /// to millimetres before drawing.
        /// </summary>
        private int mar_t = 4;
        private int mar_l = 3;
        public bool pre = false;
        /// <summary>
        /// doc_PrintPage reads this DataSet on every render, so replacing it changes what the next
        /// render draws.
        /// </summary>
        private DataSet printData = null;
        private DataRow dr;
        public string user;
        private System.Windows.Forms.PrintPreviewControl Viewer;
        private DevExpress.XtraEditors.SimpleButton Button_setting;
        private PrintDocument doc;
        private Graphics g;
        private Font ft_title, ft_9_n, ft_large_14;
        private Pen pn, pn2;
        private Brush br;
        /// <summary>
        /// Formats with the "2" suffix also centre text vertically inside the rectangle they are
        /// drawn into; the others set only horizontal alignment.
        /// </summary>
        private StringFormat sf, sf2, sf_right, sf_right2, sf_left, sf_left2;
        private DevExpress.XtraEditors.SimpleButton Button_print;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.SimpleButton Button_end;
        private DevExpress.XtraEditors.SimpleButton Button_pre;
        private DevExpress.XtraEditors.SimpleButton Button_next;
        private DevExpress.XtraEditors.SimpleButton Button_last;
        private DevExpress.XtraEditors.SimpleButton Button_first;
        private DevExpress.XtraEditors.SimpleButton Button_zoom;
        private DevExpress.XtraEditors.SimpleButton Button_far;
        private DBCONN Dbconn;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Builds the PrintDocument, the string formats, the pens and the fonts that doc_PrintPage
        /// uses. Any exception is logged, and the form may then be left partly set up.
        /// </summary>
        public Print_totalacount(DBCONN dbconn)
        {
            try
            {
                InitializeComponent();
                this.Dbconn = dbconn;

                style(this);
                doc = new PrintDocument();
                // Margins are in hundredths of an inch. doc_PrintPage places everything by its own
                // millimetre offsets and does not read MarginBounds.
                doc.DefaultPageSettings.Margins.Left = 100;
                doc.DefaultPageSettings.Margins.Right = 100;
                doc.DefaultPageSettings.Margins.Top = 100;
                doc.DefaultPageSettings.Margins.Bottom = 100;

                doc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(doc_PrintPage);

                doc.DefaultPageSettings.Landscape = true;

                doc.DocumentName = @clsCommon.Language_Hangul_Get("종합손익현황");
                Viewer.UseAntiAlias = true;
                // AutoZoom is off in the designer, so a zoom of 1 shows the page at full size
                // until the zoom buttons change it.
                Viewer.Zoom = 1;
                Viewer.Document = doc;

                sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf2 = new StringFormat();
                sf2.Alignment = StringAlignment.Center;
                sf2.LineAlignment = StringAlignment.Center;
                sf_right = new StringFormat();
                sf_right.Alignment = StringAlignment.Far;
                sf_right2 = new StringFormat();
                sf_right2.Alignment = StringAlignment.Far;
                sf_right2.LineAlignment = StringAlignment.Center;
                sf_left = new StringFormat();
                sf_left.Alignment = StringAlignment.Near;
                sf_left2 = new StringFormat();
                sf_left2.Alignment = StringAlignment.Far;
                sf_left2.LineAlignment = StringAlignment.Center;
                // Pen widths count as millimetres once doc_PrintPage sets PageUnit, so table lines
                // are 0.2 mm wide.
                pn = new Pen(Color.Black, 0.2f);
                pn2 = new Pen(Color.Black, 0.5f);
                br = Brushes.Black;
                ft_title = new System.Drawing.Font(("명조"), 25, FontStyle.Bold);
                ft_large_14 = new System.Drawing.Font(("명조"), 14);
                ft_9_n = new System.Drawing.Font(("명조"), 9);
                // Until setting_basic supplies real data, this empty DataSet has no "check" table.
                // doc_PrintPage then fails right after the box outline, and its catch leaves the
                // rest of the page blank.
                printData = new DataSet("a");
                vertical = 0;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Only the DataSet is kept. It must hold "check" with at least one row carrying the
        /// signature, date and option fields, "columns" with a header row, and "data" with the body
        /// rows.
        /// </summary>
        public void setting_basic(string type, DataSet printData)
        {
            try
            {
                this.printData = printData;
                Viewer.Document = doc;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Draws the single report page in millimetres. It draws the signature box, then the title
        /// and the period, then a header row from "columns", then one 5 mm row per "data" row.
        /// HasMorePages is never set, so the document is always one page, and rows past the page
        /// bottom are not carried to another page.
        /// </summary>
        private void doc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            g = e.Graphics;
            g.PageUnit = GraphicsUnit.Millimeter;
            int bun_height = 5;

            // Any exception ends drawing at that point with no log entry. Whatever was already
            // drawn stays on the page.
            try
            {
                //결재란
                g.DrawRectangle(pn, mar_l + 182, mar_t + 4.5f, 71.5f, 20);
                // With mar_l 3 and mar_t 4, the box spans x 185 to 256.5 mm and y 8.5 to 28.5 mm.
                // This line separates the 7 mm label strip, and dividers every 14.25 mm make five
                // cells; the last is 14.5 mm so the widths add up to 71.5.
                g.DrawLine(pn, mar_l + 182, mar_t + 11.5f, mar_l + 182 + 71.5f, mar_t + 11.5f);
                g.DrawLine(pn, mar_l + 182 + 14.25f, mar_t + 4.5f, mar_l + 182 + 14.25f, mar_t + 24.5f);
                g.DrawLine(pn, mar_l + 182 + 28.50f, mar_t + 4.5f, mar_l + 182 + 28.50f, mar_t + 24.5f);
                g.DrawLine(pn, mar_l + 182 + 42.75f, mar_t + 4.5f, mar_l + 182 + 42.75f, mar_t + 24.5f);
                g.DrawLine(pn, mar_l + 182 + 57, mar_t + 4.5f, mar_l + 182 + 57, mar_t + 24.5f);
                // Each c_sign value from the first "check" row is centred in the label strip of
                // its cell.
                g.DrawString(printData.Tables["check"].Rows[0]["c_sign1"].ToString(), ft_9_n, br, new RectangleF(mar_l + 182, mar_t + 6, 14.25f, 6), sf);
                g.DrawString(printData.Tables["check"].Rows[0]["c_sign2"].ToString(), ft_9_n, br, new RectangleF(mar_l + 182 +14.25f, mar_t + 6, 14.25f, 6), sf);
                g.DrawString(printData.Tables["check"].Rows[0]["c_sign3"].ToString(), ft_9_n, br, new RectangleF(mar_l + 182 +28.50f, mar_t + 6, 14.25f, 6), sf);
                g.DrawString(printData.Tables["check"].Rows[0]["c_sign4"].ToString(), ft_9_n, br, new RectangleF(mar_l + 182 +42.75f, mar_t + 6, 14.25f, 6), sf);
                g.DrawString(printData.Tables["check"].Rows[0]["c_sign5"].ToString(), ft_9_n, br, new RectangleF(mar_l + 182 + 57, mar_t + 6, 14.5f, 6), sf);

                // Drawing at a Point with centred alignment centres the title on x = 113 mm; the
                // period line below uses the same centre.
                g.DrawString(@clsCommon.Language_Hangul_Get("종합손익현황"), ft_title, br, new Point(mar_l + 110, mar_t + 5), sf);
                g.DrawString(printData.Tables["check"].Rows[0]["date_start"].ToString() + "   ∼   " +printData.Tables["check"].Rows[0]["date_end"].ToString(), ft_large_14, br, new Point(mar_l + 110, mar_t + 19), sf);
                g.DrawString("* " + printData.Tables["check"].Rows[0]["option"].ToString(), ft_9_n, br, new System.Drawing.Point(mar_l + 20, mar_t + 40), sf);                

                // The table starts 50 mm from the top and, unlike the heading, does not add mar_t.
                now_height = 50;
                dr = printData.Tables["columns"].Rows[0];
                // Up to nine cells are drawn, stopping at the first empty one. A DBNull also gives
                // "", so a null cell ends the row. A row with fewer than nine columns and no blank
                // cell throws on the index and ends the page.
                for (int i = 0; i < 9; i++)
                {
                    if (dr[i].ToString()=="")
                        break;

                    if (i==0)
                    {
                        g.DrawRectangle(this.pn, mar_l + 5, now_height, 50, bun_height);
                        g.DrawString(dr[i].ToString(), ft_9_n, br, new Rectangle(mar_l + 5, now_height, 50, bun_height), sf2);
                    }                    
                    else
                    {
                        // Column 0 is 50 mm wide from x = 8. Column i then starts at 28 + 30i: i =
                        // 1 gives 58, right after column 0, and i = 8 gives 268, ending at 298 mm.
                        g.DrawRectangle(this.pn, mar_l + 25 + i*30, now_height, 30, bun_height);
                        g.DrawString(dr[i].ToString(), ft_9_n, br, new Rectangle(mar_l + 25 + i*30, now_height, 30, bun_height), sf2);
                    }
                }
                now_height += bun_height;
                // now_height keeps growing by 5 mm for each row with no page check. For example,
                // 30 data rows end at 50 + 5 + 150 = 205 mm.
                for (int y = 0; y < printData.Tables["data"].Rows.Count; y++)
                {
                    dr = printData.Tables["data"].Rows[y];
                    for (int i = 0; i < 9; i++)
                    {
                        if (dr[i].ToString() == "")
                            break;

                        if (i == 0)
                        {
                            g.DrawRectangle(this.pn, mar_l + 5, now_height, 50, bun_height);
                            // sf_left2 is set to Far alignment, so first-column text is
                            // right-aligned like the numeric cells.
                            g.DrawString(dr[i].ToString(), ft_9_n, br, new Rectangle(mar_l + 5, now_height, 50, bun_height), sf_left2);
                        }
                        else
                        {
                            g.DrawRectangle(this.pn, mar_l + 25 + i * 30, now_height, 30, bun_height);
                            g.DrawString(dr[i].ToString(), ft_9_n, br, new Rectangle(mar_l + 25 + i * 30, now_height, 30, bun_height), sf_right2);
                        }
                    }
                    now_height += bun_height;
                }    
             
            }
            catch
            {
            }
            // Clears the field so it does not keep the Graphics object that belongs to this event
            // after it returns.
            g = null;
        }        
        /// <summary>
        /// Returns true only when the user confirms the dialog and printing has been started.
        /// Cancel returns false without printing.
        /// </summary>
        public bool Print_go()
        {
            using (PrintDialog TicketPrinter = new System.Windows.Forms.PrintDialog())
            {
                TicketPrinter.Document = doc;
                if (TicketPrinter.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    doc.Print();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Escape closes the form, and Ctrl+P runs the same path as the print button.
        /// </summary>
        private void TRADEPRINT_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    Button_print_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// The button is hidden in the designer. On OK the preview is regenerated so new page
        /// settings show.
        /// </summary>
        private void Button_setting_Click(object sender, System.EventArgs e)
        {
            PRINTSETTING setting = new PRINTSETTING(type,  "");
            if (setting.ShowDialog() == DialogResult.OK)
            {
                Viewer.InvalidatePreview();
            }
        }
        private void Button_end_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each click changes the scale by 0.1, meaning 10 percent of full size.
        /// </summary>
        private void Button_zoom_Click(object sender, System.EventArgs e)
        {
            Viewer.Zoom = Viewer.Zoom + 0.1;
        }
        /// <summary>
        /// The decrement runs only while the zoom is above 0.1, which keeps the scale positive.
        /// </summary>
        private void Button_far_Click(object sender, System.EventArgs e)
        {
            if (Viewer.Zoom > 0.1) Viewer.Zoom = Viewer.Zoom - 0.1;
        }
        private void Button_first_Click(object sender, System.EventArgs e)
        {
            Viewer.StartPage = 0;
        }
        /// <summary>
        /// At page 0 every language branch shows the same message; otherwise the preview moves back
        /// one page.
        /// </summary>
        private void Button_pre_Click(object sender, System.EventArgs e)
        {
            if (Viewer.StartPage == 0)
            {
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        MessageBox.Show(@"The first page.");
                        break;
                    case "Japan":
                        MessageBox.Show(@"The first page.");
                        break;
                    case "China":
                        MessageBox.Show(@"The first page.");
                        break;
                    case "Vietnam":
                        MessageBox.Show(@"The first page.");
                        break;
                    case "Etc1":
                        MessageBox.Show(@"The first page.");
                        break;
                    case "Etc2":
                        MessageBox.Show(@"The first page.");
                        break;
                    default:
                        MessageBox.Show(@"The first page.");
                        break;
                }
            }
            else
            {
                Viewer.StartPage = Viewer.StartPage - 1;
            }
        }
        private void Button_next_Click(object sender, System.EventArgs e)
        {
            // With page_total at 1, the check is true on page 0, so the message shows and the
            // start page does not move.
            if (Viewer.StartPage + 1 == page_total)
            {
                string message = @"The last page.";
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        MessageBox.Show(message);
                        break;
                    case "Japan":
                        MessageBox.Show(message);
                        break;
                    case "China":
                        MessageBox.Show(message);
                        break;
                    case "Vietnam":
                        MessageBox.Show(message);
                        break;
                    case "Etc1":
                        MessageBox.Show(message);
                        break;
                    case "Etc2":
                        MessageBox.Show(message);
                        break;
                    default:
                        MessageBox.Show(message);
                        break;
                }
            }
            else
            {
                Viewer.StartPage = Viewer.StartPage + 1;
            }
        }
        private void Button_last_Click(object sender, System.EventArgs e)
        {
            // page_total - 1 is 0 here, so this returns the preview to the first page.
            Viewer.StartPage = page_total - 1;
        }
        /// <summary>
        /// AllowSomePages lets the user pick a page range. The chosen printer settings are copied
        /// onto doc before printing so the print uses them.
        /// </summary>
        private void Button_print_Click(object sender, System.EventArgs e)
        {
            using (PrintDialog TicketPrinter = new PrintDialog())
            {
                TicketPrinter.AllowSomePages = true;
                is_printing = true;
                TicketPrinter.Document = doc;
                if (TicketPrinter.ShowDialog() == DialogResult.OK)
                {
                    doc.PrinterSettings = TicketPrinter.PrinterSettings;
                    doc.Print();                
                }
            }
        }
        /// <summary>
        /// Walks the whole control tree depth-first, recursing into every child, including ones
        /// that are not a Button, GroupBox or Label. It sets system flat style on the standard
        /// types it finds.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control cctrl in parent.Controls)
                {
                    Button btn = cctrl as Button;
                    GroupBox grp = cctrl as GroupBox;
                    Label lb = cctrl as Label;

                    if (btn != null) btn.FlatStyle = FlatStyle.System; else if (grp != null) grp.FlatStyle = FlatStyle.System; else if (lb != null) lb.FlatStyle = FlatStyle.System;

                    style(cctrl);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        private void doc_EndPrint(object sender, PrintEventArgs e)
        {
            is_printing = false;
        }
        /// <summary>
        /// Inserts a comma before each run of three digits that reaches the end of the string; for
        /// example, "1234567" becomes "1,234,567". A string not ending in digits, such as "1234.5",
        /// is returned unchanged.
        /// </summary>
        private string com(string str)
        {
            string returnString;
            try
            {
                returnString = System.Text.RegularExpressions.Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
                returnString = str;
            }
            return returnString;
        }
        /// <summary>
        /// Keeps digits and dots, plus a '-' only at position 0. For example, "-1,234.5" becomes
        /// "-1234.5". An empty string gives "". If an exception occurs, the input minus its commas
        /// is returned instead.
        /// </summary>
        private string decom(string str)
        {
            string returnString = "";
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (Char.IsNumber(str, i))
                    {//숫자이면
                        returnString += str.Substring(i, 1);
                    }
                    else if (str.Substring(i, 1) == ".")
                        returnString += str.Substring(i, 1);
                    if (i == 0 && str.Substring(0, 1) == "-")
                    {
                        returnString += str.Substring(i, 1);
                    }
                }
            }
            catch
            {
                returnString = str.Replace(",", "");
            }
            return returnString;
        }
        /// <summary>
        /// Returns true when the text is not a plain run of numeric characters. "12a" and "" give
        /// true, and "123" gives false. A dot or sign also counts as non-numeric. A null input is
        /// logged and gives false.
        /// </summary>
        private bool num_check(string str)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i))
                    {
                        return true;
                    }
                }

                if (str.Equals(""))
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }
        /// <summary>
        /// Gives 0 for an empty string. Otherwise it rounds to a whole number with Roundup, so
        /// "2.5" becomes 3 and "-2.5" becomes -3. If that conversion fails, it uses the text before
        /// the first dot, and an exception there reaches the caller.
        /// </summary>
        public long ConvertInt64(object aaa)
        {
            long ll;

            if (aaa.Equals(""))
                ll = 0;
            else
            {
                try
                {
                    //.(dot) 기준으로 버림 및 올림 처리
                    ll = Convert.ToInt64(Roundup(aaa.ToString(), 0));
                }
                catch
                {
                    //변환 외의 문제 발생시, 무조건 버림
                    ll = Convert.ToInt64(aaa.ToString().Split('.')[0]);
                }
            }
            return ll;
        }
        /// <summary>
        /// Rounds half away from zero: it scales the absolute value by 10^digits, adds 0.5, floors,
        /// then restores the sign. For example, with value "-7.45" and digits 1, 74.5 + 0.5 floors
        /// to 75, giving -7.5. Text that does not parse as a double is returned unchanged.
        /// </summary>
        private string Roundup(string value, int digits)
        {
            try
            {
                {
                    double dValue = Convert.ToDouble(value);
                    int iSign = Math.Sign(dValue); // 부호 저장
                    double dPow = Math.Pow(10, digits);
                    double dRoundValue = Math.Floor(Math.Abs(dValue) * dPow + 0.5);
                    double dResult = (iSign * dRoundValue / dPow);
                    return dResult.ToString();
                }
            }
            catch
            { return value; }
        }
        /// <summary>
        /// Loads any existing err.log as a DataSet, makes sure it has a "log" table with a "list"
        /// column, adds a row with the time and message, and rewrites the whole file. Every
        /// failure, including an unreadable log, is swallowed, so logging never throws to the
        /// caller.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log").Exists)
                    ds.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
                if (!ds.Tables.Contains("log"))
                    ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list"))
                    ds.Tables["log"].Columns.Add("list");
                DataRow row = ds.Tables["log"].NewRow();
                row["list"] = (DateTime.Now.ToString() + "\n" + ee);
                ds.Tables["log"].Rows.Add(row);
                ds.WriteXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Disposes the designer container; the fonts, pens and PrintDocument created in the
        /// constructor are not added to it.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            Button_print = new DevExpress.XtraEditors.SimpleButton();
            panel1 = new DevExpress.XtraEditors.PanelControl();
            Button_setting = new DevExpress.XtraEditors.SimpleButton();
            Button_far = new DevExpress.XtraEditors.SimpleButton();
            Button_zoom = new DevExpress.XtraEditors.SimpleButton();
            Button_first = new DevExpress.XtraEditors.SimpleButton();
            Button_last = new DevExpress.XtraEditors.SimpleButton();
            Button_next = new DevExpress.XtraEditors.SimpleButton();
            Button_pre = new DevExpress.XtraEditors.SimpleButton();
            Button_end = new DevExpress.XtraEditors.SimpleButton();
            Viewer = new System.Windows.Forms.PrintPreviewControl();
            ((System.ComponentModel.ISupportInitialize)panel1).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // Button_print
            // 
            Button_print.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_print.Appearance.Options.UseFont = true;
            Button_print.Appearance.Options.UseForeColor = true;
            Button_print.Location = new System.Drawing.Point(449, 9);
            Button_print.Name = "Button_print";
            Button_print.Size = new System.Drawing.Size(75, 24);
            Button_print.TabIndex = 0;
            Button_print.Text = "인쇄(&P)";
            Button_print.Click += new System.EventHandler(Button_print_Click);
            // 
            // panel1
            // 
            panel1.Controls.Add(Button_setting);
            panel1.Controls.Add(Button_far);
            panel1.Controls.Add(Button_zoom);
            panel1.Controls.Add(Button_first);
            panel1.Controls.Add(Button_last);
            panel1.Controls.Add(Button_next);
            panel1.Controls.Add(Button_pre);
            panel1.Controls.Add(Button_end);
            panel1.Controls.Add(Button_print);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(738, 43);
            panel1.TabIndex = 2;
            // 
            // Button_setting
            // 
            Button_setting.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_setting.Appearance.Options.UseFont = true;
            Button_setting.Appearance.Options.UseForeColor = true;
            Button_setting.Location = new System.Drawing.Point(8, 9);
            Button_setting.Name = "Button_setting";
            Button_setting.Size = new System.Drawing.Size(88, 24);
            Button_setting.TabIndex = 8;
            Button_setting.Text = "페이지설정";
            Button_setting.Visible = false;
            Button_setting.Click += new System.EventHandler(Button_setting_Click);
            // 
            // Button_far
            // 
            Button_far.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_far.Appearance.Options.UseFont = true;
            Button_far.Appearance.Options.UseForeColor = true;
            Button_far.Location = new System.Drawing.Point(364, 9);
            Button_far.Name = "Button_far";
            Button_far.Size = new System.Drawing.Size(60, 24);
            Button_far.TabIndex = 6;
            Button_far.Text = "축소";
            Button_far.Click += new System.EventHandler(Button_far_Click);
            // 
            // Button_zoom
            // 
            Button_zoom.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_zoom.Appearance.Options.UseFont = true;
            Button_zoom.Appearance.Options.UseForeColor = true;
            Button_zoom.Location = new System.Drawing.Point(304, 9);
            Button_zoom.Name = "Button_zoom";
            Button_zoom.Size = new System.Drawing.Size(60, 24);
            Button_zoom.TabIndex = 5;
            Button_zoom.Text = "확대";
            Button_zoom.Click += new System.EventHandler(Button_zoom_Click);
            // 
            // Button_first
            // 
            Button_first.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_first.Appearance.Options.UseFont = true;
            Button_first.Appearance.Options.UseForeColor = true;
            Button_first.Location = new System.Drawing.Point(120, 9);
            Button_first.Name = "Button_first";
            Button_first.Size = new System.Drawing.Size(40, 24);
            Button_first.TabIndex = 1;
            Button_first.Text = "|<<";
            Button_first.Click += new System.EventHandler(Button_first_Click);
            // 
            // Button_last
            // 
            Button_last.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_last.Appearance.Options.UseFont = true;
            Button_last.Appearance.Options.UseForeColor = true;
            Button_last.Location = new System.Drawing.Point(240, 9);
            Button_last.Name = "Button_last";
            Button_last.Size = new System.Drawing.Size(40, 24);
            Button_last.TabIndex = 4;
            Button_last.Text = ">>|";
            Button_last.Click += new System.EventHandler(Button_last_Click);
            // 
            // Button_next
            // 
            Button_next.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_next.Appearance.Options.UseFont = true;
            Button_next.Appearance.Options.UseForeColor = true;
            Button_next.Location = new System.Drawing.Point(200, 9);
            Button_next.Name = "Button_next";
            Button_next.Size = new System.Drawing.Size(40, 24);
            Button_next.TabIndex = 3;
            Button_next.Text = ">";
            Button_next.Click += new System.EventHandler(Button_next_Click);
            // 
            // Button_pre
            // 
            Button_pre.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_pre.Appearance.Options.UseFont = true;
            Button_pre.Appearance.Options.UseForeColor = true;
            Button_pre.Location = new System.Drawing.Point(160, 9);
            Button_pre.Name = "Button_pre";
            Button_pre.Size = new System.Drawing.Size(40, 24);
            Button_pre.TabIndex = 2;
            Button_pre.Text = "<";
            Button_pre.Click += new System.EventHandler(Button_pre_Click);
            // 
            // Button_end
            // 
            Button_end.Appearance.ForeColor = System.Drawing.Color.Black;
            Button_end.Appearance.Options.UseFont = true;
            Button_end.Appearance.Options.UseForeColor = true;
            Button_end.Location = new System.Drawing.Point(545, 9);
            Button_end.Name = "Button_end";
            Button_end.Size = new System.Drawing.Size(75, 24);
            Button_end.TabIndex = 7;
            Button_end.Text = "종료(&Esc)";
            Button_end.Click += new System.EventHandler(Button_end_Click);
            // 
            // Viewer
            // 
            Viewer.AutoZoom = false;
            Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            Viewer.Font = new System.Drawing.Font("Tahoma", 9F);
            Viewer.Location = new System.Drawing.Point(0, 43);
            Viewer.Name = "Viewer";
            Viewer.Size = new System.Drawing.Size(738, 469);
            Viewer.TabIndex = 3;
            // 
            // Print_totalacount
            // 
            Appearance.Options.UseFont = true;
            ClientSize = new System.Drawing.Size(738, 512);
            Controls.Add(Viewer);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            LookAndFeel.SkinName = "VS2010";
            LookAndFeel.UseDefaultLookAndFeel = false;
            Name = "Print_totalacount";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "report_03";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += new System.EventHandler(Print_totalacount_Load);
            KeyUp += new System.Windows.Forms.KeyEventHandler(TRADEPRINT_KeyUp);
            ((System.ComponentModel.ISupportInitialize)panel1).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The title and Name are read as lookup keys before Convert_Language runs, and this.Text
        /// is replaced only afterwards. Convert_Language reads this.Text itself, so changing this
        /// order would change the key every button lookup uses.
        /// </summary>
        private void Print_totalacount_Load(object sender, EventArgs e)
        {
            string lang = this.Text;
            string codeType = this.Name.ToString();
            string seq = "1";
            string user_id = "1";
            this.Convert_Language(this);
            this.Text = clsCommon.Language_Get(user_id,seq,lang,codeType,this.Name);
        }
        /// <summary>
        /// Recurses through every child control. Only SimpleButtons are looked up, and their text
        /// changes only when the lookup returns something other than "None". result is reset for
        /// each control so a non-button never reuses a previous answer.
        /// </summary>
        private void Convert_Language(Control ctl)
        {
            string lang = this.Text;
            string codeType = this.Name.ToString();
            string seq = "1";
            string user_id = "1";
            string result = string.Empty;
            try
            {
                foreach (Control cntrl in ctl.Controls)
                {
                    DevExpress.XtraEditors.SimpleButton c = cntrl as DevExpress.XtraEditors.SimpleButton;
                    result = "None";
                    if (c != null)
                    {
                        result = clsCommon.Language_Get(seq, user_id, lang, codeType, cntrl.Name.ToString());
                        if (result != "None")
                            ((DevExpress.XtraEditors.SimpleButton)cntrl).Text = result;
                    }
                    Convert_Language(cntrl);
                }

            }
            catch (Exception ex)
            { exception(ex.ToString()); }
        }
    }
}
