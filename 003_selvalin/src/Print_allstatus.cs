/*
 * Shows a print preview of a two-page statistics report and prints it, drawing every page from
 * named tables in a DataSet. The constructor builds the PrintDocument, fonts, pens and string
 * formats and attaches the document to the preview control. setting_basic swaps in the real data,
 * and doc_PrintPage then draws page 1 (day, week and month boxes) and page 2 (quarter and year
 * boxes). The shared page_counter decides which of the two pages the next PrintPage call draws,
 * and page_total bounds the preview's page buttons. The remaining members handle zooming, paging,
 * printing through a PrintDialog, button translation, number-string helpers and an XML error log.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows.Forms;
using System.Data.Odbc;


namespace selvalin
{
    /// <summary>
    /// Needs the DataSet given to setting_basic to hold the tables "etc", "day", "week", "month",
    /// "quater" and "years" with the column names read in doc_PrintPage.
    /// </summary>
    public class Print_allstatus : XtraFormExtendtion
    {
        string type;
        string name;

        public bool pre = false;
        System.Data.DataSet printData;

        System.Data.DataRow dr;

        public string user;

        int vertical = 0;
        /// <summary>
        /// Page count used by the next and last buttons; it starts at 1 and is incremented each
        /// time page 1 is drawn.
        /// </summary>
        int page_total = 1;
        /// <summary>
        /// Which page the next doc_PrintPage call draws: 1 or 2.
        /// </summary>
        int page_counter = 1;
        int page_unit = 16;
        int unit_now = 0;
        int part_now = 0;
        int now_height = 0;
        int zoom = 100;
        bool is_printing = false;

        /// <summary>
        /// Offsets in millimetres added to every x (mar_l) and y (mar_t) coordinate on the page.
        /// </summary>
        int mar_t = 4;
        int mar_l = 3;


        System.Drawing.Printing.PrintDocument doc;
        System.Drawing.Graphics g;
        System.Drawing.Font ft_title_25;	// 제목
        System.Drawing.Font ft_9_n;	// 제목아래

        System.Drawing.Font ft_large_14;	// 제목아래

        System.Drawing.Pen pn;
        System.Drawing.Pen pn2;
        System.Drawing.Brush br;

        System.Drawing.StringFormat sf;
        System.Drawing.StringFormat sf2;
        System.Drawing.StringFormat sf_right;
        System.Drawing.StringFormat sf_left;

        DevExpress.XtraEditors.SimpleButton Button_print;

        DevExpress.XtraEditors.PanelControl panel1;

        DevExpress.XtraEditors.SimpleButton Button_end;
        DevExpress.XtraEditors.SimpleButton Button_pre;
        DevExpress.XtraEditors.SimpleButton Button_next;
        DevExpress.XtraEditors.SimpleButton Button_last;
        DevExpress.XtraEditors.SimpleButton Button_first;
        DevExpress.XtraEditors.SimpleButton Button_zoom;
        DevExpress.XtraEditors.SimpleButton Button_far;

        DBCONN Dbconn;
        DevExpress.XtraEditors.SimpleButton Button_setting;

        private System.Windows.Forms.PrintPreviewControl Viewer;

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Any exception during setup is written to err.log by exception() and the form is still
        /// created, possibly half set up.
        /// </summary>
        public Print_allstatus(DBCONN dbconn)
        {
            try
            {
                InitializeComponent();
                Dbconn = dbconn;
                style(this);

                doc = new System.Drawing.Printing.PrintDocument();
                // Margins are in hundredths of an inch, so each side is one inch.
                doc.DefaultPageSettings.Margins.Left = 100;
                doc.DefaultPageSettings.Margins.Right = 100;
                doc.DefaultPageSettings.Margins.Top = 100;
                doc.DefaultPageSettings.Margins.Bottom = 100;

                // The preview and a real print both draw their pages through doc_PrintPage.
                doc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(doc_PrintPage);
                
                doc.DocumentName = clsCommon.Language_Hangul_Get("기간별통계분석");

                Viewer.UseAntiAlias = true;
                Viewer.Zoom = 1.0;
                Viewer.Document = doc;

                // sf centres text on the given point both ways, so the title drawn at x = mar_l +
                // 100 is centred on that x.
                sf = new System.Drawing.StringFormat();
                sf.Alignment = System.Drawing.StringAlignment.Center;
                sf.LineAlignment = System.Drawing.StringAlignment.Center;

                sf.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;

                sf2 = new System.Drawing.StringFormat();
                sf2.Alignment = System.Drawing.StringAlignment.Center;
                sf2.LineAlignment = System.Drawing.StringAlignment.Center;

                // With Far alignment the given point is the right edge of the text, so numbers in
                // a column line up on their last digit whatever their length.
                sf_right = new System.Drawing.StringFormat();
                sf_right.Alignment = System.Drawing.StringAlignment.Far;

                sf_left = new System.Drawing.StringFormat();
                sf_left.Alignment = System.Drawing.StringAlignment.Near;

                // Pen widths are in world units and are scaled by the page's millimetre transform:
                // 0.2 mm for box lines and 0.5 mm for the rule under the title.
                pn = new System.Drawing.Pen(System.Drawing.Color.Black, Convert.ToSingle(0.2));
                pn2 = new System.Drawing.Pen(System.Drawing.Color.Black, Convert.ToSingle(0.5));
                br = System.Drawing.Brushes.Black;

                // Sizes in points given in millimetres (World units of the page's millimetre scale,
                // see doc_PrintPage), so the scale draws them at their size.
                ft_title_25 = new System.Drawing.Font("명조", 25 * 25.4f / 72, FontStyle.Bold, GraphicsUnit.World);
                ft_large_14 = new System.Drawing.Font("명조", 14 * 25.4f / 72, FontStyle.Regular, GraphicsUnit.World);
                ft_9_n = new System.Drawing.Font("명조", 9 * 25.4f / 72, FontStyle.Regular, GraphicsUnit.World);

                // An empty placeholder until setting_basic supplies the data; drawing with it
                // fails on the missing tables, and doc_PrintPage swallows that error.
                printData = new System.Data.DataSet("a");

                vertical = 0;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Keeps the caller's DataSet by reference. The type argument is not stored, and
        /// reassigning the document makes the viewer use the new tables.
        /// </summary>
        public void setting_basic(string type, DataSet printData)
        {
            try
            {
                this.printData = printData;
                Viewer.Document = doc;
            }
            catch (System.Exception ex)
            {
               exception(ex.ToString());
            }
        }

        private void doc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            g = e.Graphics;
            // All coordinates below are millimetres from the page's top-left corner. mar_t and
            // mar_l shift the whole layout, and the document's Margins are not used for placement.
            // Millimetres by a scale of the page's own units, not by the page unit, which Mono's
            // DrawString leaves out of where it sets the text (each box's rows fell on top of each
            // other): a preview's page is in hundredths of an inch, Mono's printer page in points.
            bool preview = doc.PrintController.IsPreview;
            // Worked scale: in preview 1 mm = 100 / 25.4 ≈ 3.94 display units, so x = mar_l + 10 =
            // 13 mm lands at about 51 hundredths of an inch. On the printer 1 mm ≈ 2.83 points, so
            // the same x lands at about 36.9 pt.
            g.PageUnit = preview ? GraphicsUnit.Display : GraphicsUnit.Point;
            float unit = preview ? 100f : 72f;
            g.Transform = new System.Drawing.Drawing2D.Matrix(unit / 25.4f, 0, 0, unit / 25.4f, 0, 0);
            int bottom = Convert.ToInt32(e.PageBounds.Bottom / 3.95) - 10;
            // Each table row moves 4 mm down the page.
            int stepitem = 4;

            try
            {
                // Page 1 draws the shared header, then three boxes of the same size stacked at 30,
                // 105 and 180 mm below mar_t.
                if (page_counter == 1)
                {
                    // Header: a 0.5 mm rule 17 mm below mar_t, the search date from the first row
                    // of the "etc" table's search_date column under it, and the title centred
                    // above it.
                    g.DrawLine(pn2, mar_l + 5, mar_t + 17, mar_l + 200, mar_t + 17);
                    g.DrawString(clsCommon.Language_Hangul_Get("검색기간") + " : " + printData.Tables["etc"].Rows[0]["search_date"], ft_9_n, br, new Point(mar_l + 10, mar_t + 20), sf_left);
                    g.DrawString(clsCommon.Language_Hangul_Get("기간별 통계분석"), ft_title_25, br, new Point(mar_l + 100 , mar_t + 10), sf);
                   


                    #region 일별 종합현황
                    // A 185 × 70 mm box whose top 5 mm strip, closed by the line below, holds the
                    // heading. Rows start 38 mm below mar_t, so rows at 38, 42 … 94 mm, about 15
                    // in all, fit inside the box's bottom edge at 100 mm.
                    g.DrawRectangle(pn, mar_l + 10, mar_t + 30, 185, 70);
                    g.DrawLine(pn, mar_l + 10, mar_t + 35, mar_l + 195, mar_t + 35);
                    g.DrawString(clsCommon.Language_Hangul_Get("■일별 종합현황"), ft_9_n, br, new Point(mar_l + 20, mar_t + 31), sf_left);
                    now_height = mar_t + 38;

                    // An empty table leaves the box with only its heading.
                    if (printData.Tables["day"].Rows.Count != 0)
                    {
                        foreach (DataRow dr in printData.Tables["day"].Rows)
                        {
                            // The label is left-aligned at x = 15 mm, and the three values are
                            // right-aligned so they end at 65, 105 and 145 mm.
                            g.DrawString(dr["day_title"].ToString(), ft_9_n, br, new Point(mar_l + 12, now_height), sf_left);
                            g.DrawString(dr["last_week"].ToString(), ft_9_n, br, new Point(mar_l + 62, now_height), sf_right);
                            g.DrawString(dr["last_day"].ToString(), ft_9_n, br, new Point(mar_l + 102, now_height), sf_right);
                            g.DrawString(dr["today"].ToString(), ft_9_n, br, new Point(mar_l + 142, now_height), sf_right);
                            now_height += stepitem;
                        }
                    }
                    #endregion

                    #region 주별 종합현황
                    // Same box layout 75 mm lower, with seven right-aligned value columns spaced
                    // about 22 to 23 mm apart.
                    g.DrawRectangle(pn, mar_l + 10, mar_t + 105, 185, 70);
                    g.DrawLine(pn, mar_l + 10, mar_t + 110, mar_l + 195, mar_t + 110);
                    g.DrawString(clsCommon.Language_Hangul_Get("■주간 종합현황"), ft_9_n, br, new Point(mar_l + 20, mar_t + 106), sf_left);
                    now_height = mar_t + 113;

                    if (printData.Tables["week"].Rows.Count != 0)
                    {
                        foreach (DataRow dr in printData.Tables["week"].Rows)
                        {
                            g.DrawString(dr["week_title"].ToString(), ft_9_n, br, new Point(mar_l + 12, now_height), sf_left);
                            g.DrawString(dr["week_first"].ToString(), ft_9_n, br, new Point(mar_l + 59, now_height), sf_right);
                            g.DrawString(dr["week_second"].ToString(), ft_9_n, br, new Point(mar_l + 81, now_height), sf_right);
                            g.DrawString(dr["week_third"].ToString(), ft_9_n, br, new Point(mar_l + 103, now_height), sf_right);
                            g.DrawString(dr["week_fourth"].ToString(), ft_9_n, br, new Point(mar_l + 126, now_height), sf_right);
                            g.DrawString(dr["week_fiveth"].ToString(), ft_9_n, br, new Point(mar_l + 149, now_height), sf_right);
                            g.DrawString(dr["week_sixth"].ToString(), ft_9_n, br, new Point(mar_l + 172, now_height), sf_right);
                            g.DrawString(dr["week_seventh"].ToString(), ft_9_n, br, new Point(mar_l + 193, now_height), sf_right);
                            now_height += stepitem;
                        }
                    }

                    #endregion

                    #region 월별 종합현황
                    // Third box, another 75 mm lower, ending 250 mm below mar_t, with five value
                    // columns 30 mm apart.
                    g.DrawRectangle(pn, mar_l + 10, mar_t + 180, 185, 70);
                    g.DrawLine(pn, mar_l + 10, mar_t + 185, mar_l + 195, mar_t + 185);
                    g.DrawString(clsCommon.Language_Hangul_Get("■월별 종합현황"), ft_9_n, br, new Point(mar_l + 20, mar_t + 181), sf_left);
                    now_height = mar_t + 188;

                    if (printData.Tables["month"].Rows.Count != 0)
                    {
                        foreach (DataRow dr in printData.Tables["month"].Rows)
                        {
                            g.DrawString(dr["month_title"].ToString(), ft_9_n, br, new Point(mar_l + 15, now_height), sf_left);
                            g.DrawString(dr["month_first"].ToString(), ft_9_n, br, new Point(mar_l + 65, now_height), sf_right);
                            g.DrawString(dr["month_second"].ToString(), ft_9_n, br, new Point(mar_l + 95, now_height), sf_right);
                            g.DrawString(dr["month_third"].ToString(), ft_9_n, br, new Point(mar_l + 125, now_height), sf_right);
                            g.DrawString(dr["month_fourth"].ToString(), ft_9_n, br, new Point(mar_l + 155, now_height), sf_right);
                            g.DrawString(dr["month_fiveth"].ToString(), ft_9_n, br, new Point(mar_l + 185, now_height), sf_right);
                            now_height += stepitem;
                        }
                    }

                    #endregion




                    // HasMorePages = true makes the printing system call doc_PrintPage again,
                    // which then finds page_counter = 2 and draws page 2.
                    page_total++;
                    page_counter++;
                    e.HasMorePages = true;
                    return;
                }
                else if (page_counter == 2)
                {

                    g.DrawLine(pn2, mar_l + 5, mar_t + 17, mar_l + 200, mar_t + 17);
                    g.DrawString(clsCommon.Language_Hangul_Get("검색기간") + " : " + printData.Tables["etc"].Rows[0]["search_date"], ft_9_n, br, new Point(mar_l + 10, mar_t + 20), sf_left);
                    g.DrawString(clsCommon.Language_Hangul_Get("기간별 통계분석"), ft_title_25, br, new Point(mar_l + 100, mar_t + 10), sf);

                    #region 분기별 종합현황
                    g.DrawRectangle(pn, mar_l + 10, mar_t + 30, 185, 70);
                    g.DrawLine(pn, mar_l + 10, mar_t + 35, mar_l + 195, mar_t + 35);
                    g.DrawString(clsCommon.Language_Hangul_Get("■분기별 종합현황"), ft_9_n, br, new Point(mar_l + 20, mar_t + 31), sf_left);
                    now_height = mar_t + 38;

                    // Table and column names here are spelled "quater", and the year table is
                    // "years"; the code looks them up exactly as written.
                    if (printData.Tables["quater"].Rows.Count != 0)
                    {
                        foreach (DataRow dr in printData.Tables["quater"].Rows)
                        {
                            g.DrawString(dr["quater_title"].ToString(), ft_9_n, br, new Point(mar_l + 12, now_height), sf_left);
                            g.DrawString(dr["quater_first"].ToString(), ft_9_n, br, new Point(mar_l + 62, now_height), sf_right);
                            g.DrawString(dr["quater_second"].ToString(), ft_9_n, br, new Point(mar_l + 102, now_height), sf_right);
                            g.DrawString(dr["quater_third"].ToString(), ft_9_n, br, new Point(mar_l + 142, now_height), sf_right);
                            g.DrawString(dr["quater_fourth"].ToString(), ft_9_n, br, new Point(mar_l + 182, now_height), sf_right);
                            now_height += stepitem;
                        }
                    }
                    #endregion

                    #region 년별 종합현황
                    g.DrawRectangle(pn, mar_l + 10, mar_t + 105, 185, 70);
                    g.DrawLine(pn, mar_l + 10, mar_t + 110, mar_l + 195, mar_t + 110);
                    g.DrawString(clsCommon.Language_Hangul_Get("■년별 종합현황"), ft_9_n, br, new Point(mar_l + 20, mar_t + 106), sf_left);
                    now_height = mar_t + 113;

                    if (printData.Tables["years"].Rows.Count != 0)
                    {
                        foreach (DataRow dr in printData.Tables["years"].Rows)
                        {
                            g.DrawString(dr["years_title"].ToString(), ft_9_n, br, new Point(mar_l + 12, now_height), sf_left);
                            g.DrawString(dr["years_first"].ToString(), ft_9_n, br, new Point(mar_l + 62, now_height), sf_right);
                            g.DrawString(dr["years_second"].ToString(), ft_9_n, br, new Point(mar_l + 87, now_height), sf_right);
                            g.DrawString(dr["years_third"].ToString(), ft_9_n, br, new Point(mar_l + 112, now_height), sf_right);
                            g.DrawString(dr["years_fourth"].ToString(), ft_9_n, br, new Point(mar_l + 138, now_height), sf_right);
                            g.DrawString(dr["years_fiveth"].ToString(), ft_9_n, br, new Point(mar_l + 164, now_height), sf_right);
                            g.DrawString(dr["years_sixth"].ToString(), ft_9_n, br, new Point(mar_l + 190, now_height), sf_right);
                            now_height += stepitem;
                        }
                    }
                    #endregion
                }
                // Reached only after page 2 finishes. HasMorePages is left false, so the run ends,
                // and the counter goes back to 1 so the next preview or print starts with page 1.
                page_counter = 1;
            }
            catch { }
            // The Graphics object belongs to this PrintPage event only, so the field is cleared
            // once the page is drawn.
            g = null;
        }

        /// <summary>
        /// Prints with whatever print controller the document currently has, and returns true only
        /// when the user confirms the dialog.
        /// </summary>
        public bool Print_go()
        {

            using (PrintDialog dig = new PrintDialog())
            {
                dig.Document = doc;
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    doc.Print();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Escape closes the form, and Ctrl+P takes the same path as the print button.
        /// </summary>
        private void TRADEPRINT_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) this.Close();
            if (e.Control)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.P)
                {
                    Button_print_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Opens PRINTSETTING with the type field and an empty string. On OK, the preview is
        /// regenerated so the pages are redrawn. The button is created hidden.
        /// </summary>
        private void Button_setting_Click(object sender, EventArgs e)
        {
            PRINTSETTING form = new PRINTSETTING(type, "");
            if (form.ShowDialog() == DialogResult.OK)
            {
                Viewer.InvalidatePreview();
            }
        }

        private void Button_end_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each click adds 0.1 to the zoom, i.e. 10 percentage points, with no upper limit.
        /// </summary>
        private void Button_zoom_Click(object sender, EventArgs e)
        {
            Viewer.Zoom += 0.1;
        }

        private void Button_far_Click(object sender, EventArgs e)
        {
            // Shrinking stops once the zoom is at or below 0.1.
            if (Viewer.Zoom > 0.1) Viewer.Zoom -= 0.1;
        }

        private void Button_first_Click(object sender, EventArgs e)
        {
            // StartPage is zero-based, so 0 is the first page.
            Viewer.StartPage = 0;
        }

        private void Button_pre_Click(object sender, EventArgs e)
        {
            // On the first page every language branch, and the default, shows the same English
            // message; otherwise the view moves back one page.
            if (Viewer.StartPage == 0)
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        System.Windows.Forms.MessageBox.Show("The first page.");
                        break;

                    case "Japan":
                        System.Windows.Forms.MessageBox.Show("The first page.");
                        break;

                    case "China":
                        System.Windows.Forms.MessageBox.Show("The first page.");
                        break;

                    case "Vietnam":
                        System.Windows.Forms.MessageBox.Show("The first page.");
                        break;

                    case "Etc1":
                        System.Windows.Forms.MessageBox.Show("The first page.");
                        break;

                    case "Etc2":
                        System.Windows.Forms.MessageBox.Show("The first page.");
                        break;


                    default:
                        System.Windows.Forms.MessageBox.Show("The first page.");
                        break;
                }
            else Viewer.StartPage -= 1;
        }

        private void Button_next_Click(object sender, EventArgs e)
        {



            // page_total is a count and StartPage an index. After one render page_total is 2, so
            // StartPage 1 gives 1 + 1 == 2 and shows the last-page message instead of moving on.
            if (Viewer.StartPage + 1 == page_total)
            {
                string msg = "The last page.";
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
                        System.Windows.Forms.MessageBox.Show(msg);
                        break;

                    case "Japan":
                        System.Windows.Forms.MessageBox.Show(msg);
                        break;

                    case "China":
                        System.Windows.Forms.MessageBox.Show(msg);
                        break;

                    case "Vietnam":
                        System.Windows.Forms.MessageBox.Show(msg);
                        break;

                    case "Etc1":
                        System.Windows.Forms.MessageBox.Show(msg);
                        break;

                    case "Etc2":
                        System.Windows.Forms.MessageBox.Show(msg);
                        break;


                    default:
                        System.Windows.Forms.MessageBox.Show(msg);
                        break;
                }

            }
            else Viewer.StartPage += 1;
        }

        private void Button_last_Click(object sender, EventArgs e)
        {
            // Index of the last page, e.g. 1 when page_total is 2.
            Viewer.StartPage = page_total - 1;
        }

        private void Button_print_Click(object sender, EventArgs e)
        {
            using (PrintDialog dig = new PrintDialog())
            {
                // Lets the user enter a page range in the dialog.
                dig.AllowSomePages = true;

                is_printing = true;

                dig.Document = doc;

                if (dig.ShowDialog() == DialogResult.OK)
                {
                    // Carries the printer and options chosen in the dialog into the document
                    // before printing.
                    doc.PrinterSettings = dig.PrinterSettings;
                    // Mono's preview leaves its own print controller on the document it shows: without
                    // this the pages went to the preview, not the printer, and spoilt the pages shown.
                    doc.PrintController = new StandardPrintController();
                    doc.Print();
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth-first and sets FlatStyle.System on every WinForms Button,
        /// GroupBox and Label it finds, recursing into each child whatever its type.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control child in parent.Controls)
                {
                    Button bt = child as Button;
                    GroupBox gb = child as GroupBox;
                    Label lb = child as Label;
                    if (bt != null) bt.FlatStyle = FlatStyle.System;
                    else if (gb != null) gb.FlatStyle = FlatStyle.System;
                    else if (lb != null) lb.FlatStyle = FlatStyle.System;
                    style(child);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void doc_EndPrint(object sender, PrintEventArgs e)
        {
            is_printing = false;
        }

        /// <summary>
        /// Inserts a comma before each run of three digits that reaches the end of the string, e.g.
        /// "1234567" becomes "1,234,567". A value with a decimal part, such as "1234.5", gets no
        /// commas, because the digits after the lookbehind do not run to the end in groups of
        /// three.
        /// </summary>
        private string com(string str)
        {
            string result;

            try
            {
                result = Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
                result = str;
            }
            return result;
        }

        /// <summary>
        /// Keeps only numeric characters, '.' and a leading '-', e.g. "-1,234.5" gives "-1234.5".
        /// Char.IsNumber also accepts non-ASCII numeric characters. If the loop throws, the
        /// fallback just removes the commas.
        /// </summary>
        private string decom(string str)
        {
            String dnumber = "";
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (Char.IsNumber(str, i))
                    {
                        dnumber += str.Substring(i, 1);
                    }
                    else if (str.Substring(i, 1) == ".")
                        dnumber += str.Substring(i, 1);
                    if (i == 0 && str.Substring(0, 1) == "-")
                    {
                        dnumber += str.Substring(i, 1);
                    }
                }
            }
            catch
            {
                dnumber = str.Replace(",", "");
            }
            return dnumber;
        }

        /// <summary>
        /// Returns true when the string is empty or any character is not numeric, e.g. "12a" gives
        /// true and "123" gives false. An exception is logged and gives false.
        /// </summary>
        private bool num_check(string str)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (Char.IsNumber(str, i) == false)
                        return true;
                }
                if (str == "") return true;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// The value is rounded half away from zero by Roundup and then converted, e.g. "2.5" gives
        /// 3 and "-2.5" gives -3. If that conversion fails, the text before the first '.' is
        /// converted instead, and a failure there is thrown to the caller.
        /// </summary>
        public Int64 ConvertInt64(Object aaa)
        {
            Int64 aab;
            if (aaa == "") { aab = 0; }
            else
            {
                try
                {
                    aab = Convert.ToInt64(Roundup(aaa.ToString(), 0));
                }
                catch
                {
                    aab = Convert.ToInt64(aaa.ToString().Split('.')[0]);
                }
            }

            return aab;
        }

        /// <summary>
        /// Worked example with "-2.5" and digits 0: dsign = -1, dpower = 1, dlarge = floor(2.5 +
        /// 0.5) = 3, so the result is "-3". Text that is not a number comes back unchanged. The
        /// result is formatted with the current culture.
        /// </summary>
        private string Roundup(string value, int digits)
        {
            try
            {
                double dvalue = Convert.ToDouble(value);
                int dsign = Math.Sign(dvalue); // +1 or -1             
                double dpower = Math.Pow(10.0, (double)digits);
                double dlarge = Math.Floor(Math.Abs(dvalue) * dpower + 0.5);
                double dresult = (dsign * dlarge) / dpower;
                return dresult.ToString();
            }
            catch { return value; }
        }

        /// <summary>
        /// Each call reads the whole err.log XML next to the executable, adds a row holding the
        /// current time, a newline and the message, and writes the file back. The table and column
        /// are created on first use, and any failure while logging is swallowed.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet logging = new DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists) logging.ReadXml(Application.StartupPath + "\\err.log");
                if (!logging.Tables.Contains("log")) logging.Tables.Add("log");
                if (!logging.Tables["log"].Columns.Contains("list")) logging.Tables["log"].Columns.Add("list");
                DataRow log = logging.Tables["log"].NewRow();
                log["list"] = DateTime.Now.ToString() + "\n" + ee;
                logging.Tables["log"].Rows.Add(log);
                logging.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }

        /// <summary>
        /// Disposes designer-created components before the base form is disposed.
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

		/// <summary>
		/// Designer layout: a 43-pixel button panel docked at the top with the preview filling the
		/// rest of the maximized form, plus the Load and KeyUp handlers.
		/// </summary>
		private void InitializeComponent()
        {
            this.Button_print = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.Button_setting = new DevExpress.XtraEditors.SimpleButton();
            this.Button_far = new DevExpress.XtraEditors.SimpleButton();
            this.Button_zoom = new DevExpress.XtraEditors.SimpleButton();
            this.Button_first = new DevExpress.XtraEditors.SimpleButton();
            this.Button_last = new DevExpress.XtraEditors.SimpleButton();
            this.Button_next = new DevExpress.XtraEditors.SimpleButton();
            this.Button_pre = new DevExpress.XtraEditors.SimpleButton();
            this.Button_end = new DevExpress.XtraEditors.SimpleButton();
            this.Viewer = new System.Windows.Forms.PrintPreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_print
            // 
            this.Button_print.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_print.Appearance.Options.UseFont = true;
            this.Button_print.Appearance.Options.UseForeColor = true;
            this.Button_print.Location = new System.Drawing.Point(449, 9);
            this.Button_print.Name = "Button_print";
            this.Button_print.Size = new System.Drawing.Size(75, 24);
            this.Button_print.TabIndex = 0;
            this.Button_print.Text = "인쇄(&P)";
            this.Button_print.Click += new System.EventHandler(this.Button_print_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Button_setting);
            this.panel1.Controls.Add(this.Button_far);
            this.panel1.Controls.Add(this.Button_zoom);
            this.panel1.Controls.Add(this.Button_first);
            this.panel1.Controls.Add(this.Button_last);
            this.panel1.Controls.Add(this.Button_next);
            this.panel1.Controls.Add(this.Button_pre);
            this.panel1.Controls.Add(this.Button_end);
            this.panel1.Controls.Add(this.Button_print);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 43);
            this.panel1.TabIndex = 2;
            // 
            // Button_setting
            // 
            this.Button_setting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_setting.Appearance.Options.UseFont = true;
            this.Button_setting.Appearance.Options.UseForeColor = true;
            this.Button_setting.Location = new System.Drawing.Point(8, 9);
            this.Button_setting.Name = "Button_setting";
            this.Button_setting.Size = new System.Drawing.Size(88, 24);
            this.Button_setting.TabIndex = 8;
            this.Button_setting.Text = "페이지설정";
            this.Button_setting.Visible = false;
            this.Button_setting.Click += new System.EventHandler(this.Button_setting_Click);
            // 
            // Button_far
            // 
            this.Button_far.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_far.Appearance.Options.UseFont = true;
            this.Button_far.Appearance.Options.UseForeColor = true;
            this.Button_far.Location = new System.Drawing.Point(364, 9);
            this.Button_far.Name = "Button_far";
            this.Button_far.Size = new System.Drawing.Size(60, 24);
            this.Button_far.TabIndex = 6;
            this.Button_far.Text = "축소";
            this.Button_far.Click += new System.EventHandler(this.Button_far_Click);
            // 
            // Button_zoom
            // 
            this.Button_zoom.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_zoom.Appearance.Options.UseFont = true;
            this.Button_zoom.Appearance.Options.UseForeColor = true;
            this.Button_zoom.Location = new System.Drawing.Point(304, 9);
            this.Button_zoom.Name = "Button_zoom";
            this.Button_zoom.Size = new System.Drawing.Size(60, 24);
            this.Button_zoom.TabIndex = 5;
            this.Button_zoom.Text = "확대";
            this.Button_zoom.Click += new System.EventHandler(this.Button_zoom_Click);
            // 
            // Button_first
            // 
            this.Button_first.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_first.Appearance.Options.UseFont = true;
            this.Button_first.Appearance.Options.UseForeColor = true;
            this.Button_first.Location = new System.Drawing.Point(120, 9);
            this.Button_first.Name = "Button_first";
            this.Button_first.Size = new System.Drawing.Size(40, 24);
            this.Button_first.TabIndex = 1;
            this.Button_first.Text = "|<<";
            this.Button_first.Click += new System.EventHandler(this.Button_first_Click);
            // 
            // Button_last
            // 
            this.Button_last.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_last.Appearance.Options.UseFont = true;
            this.Button_last.Appearance.Options.UseForeColor = true;
            this.Button_last.Location = new System.Drawing.Point(240, 9);
            this.Button_last.Name = "Button_last";
            this.Button_last.Size = new System.Drawing.Size(40, 24);
            this.Button_last.TabIndex = 4;
            this.Button_last.Text = ">>|";
            this.Button_last.Click += new System.EventHandler(this.Button_last_Click);
            // 
            // Button_next
            // 
            this.Button_next.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_next.Appearance.Options.UseFont = true;
            this.Button_next.Appearance.Options.UseForeColor = true;
            this.Button_next.Location = new System.Drawing.Point(200, 9);
            this.Button_next.Name = "Button_next";
            this.Button_next.Size = new System.Drawing.Size(40, 24);
            this.Button_next.TabIndex = 3;
            this.Button_next.Text = ">";
            this.Button_next.Click += new System.EventHandler(this.Button_next_Click);
            // 
            // Button_pre
            // 
            this.Button_pre.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_pre.Appearance.Options.UseFont = true;
            this.Button_pre.Appearance.Options.UseForeColor = true;
            this.Button_pre.Location = new System.Drawing.Point(160, 9);
            this.Button_pre.Name = "Button_pre";
            this.Button_pre.Size = new System.Drawing.Size(40, 24);
            this.Button_pre.TabIndex = 2;
            this.Button_pre.Text = "<";
            this.Button_pre.Click += new System.EventHandler(this.Button_pre_Click);
            // 
            // Button_end
            // 
            this.Button_end.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_end.Appearance.Options.UseFont = true;
            this.Button_end.Appearance.Options.UseForeColor = true;
            this.Button_end.Location = new System.Drawing.Point(545, 9);
            this.Button_end.Name = "Button_end";
            this.Button_end.Size = new System.Drawing.Size(75, 24);
            this.Button_end.TabIndex = 7;
            this.Button_end.Text = "종료(&Esc)";
            this.Button_end.Click += new System.EventHandler(this.Button_end_Click);
            // 
            // Viewer
            // 
            this.Viewer.AutoZoom = false;
            this.Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Viewer.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Viewer.Location = new System.Drawing.Point(0, 43);
            this.Viewer.Name = "Viewer";
            this.Viewer.Size = new System.Drawing.Size(738, 469);
            this.Viewer.TabIndex = 3;
            // 
            // Print_allstatus
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(738, 512);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "Print_allstatus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "report_05";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Print_allstatus_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TRADEPRINT_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private void dg_Navigate(System.Object sender, System.Windows.Forms.NavigateEventArgs ne)
        {
        }
		/// <summary>
		/// Buttons are translated first, while this.Text still holds the designer title. That way
		/// both the button lookups and the title lookup use the same form key before the title is
		/// replaced.
		/// </summary>
		private void Print_allstatus_Load(object sender, EventArgs e)
        {
			String sFormName = this.Text;
			String sWindowForm= this.Name.ToString();
			String sLanguageCode = "1";
			String sConnectionString = "1";

			this.Convert_Language(this);
			this.Text = clsCommon.Language_Get(sLanguageCode, sConnectionString, sFormName, sWindowForm, this.Name.ToString());
		}

		/// <summary>
		/// Recurses through every control, but only SimpleButtons get new text, and only when the
		/// lookup returns something other than "None". An exception is logged and ends the walk of
		/// that control's remaining children.
		/// </summary>
		private void Convert_Language(Control ctl)
        {

			String sFormName = this.Text;
			String sWindowForm = this.Name.ToString();
			String sLanguageCode = "1";
			String sConnectionString = "1";
			String sFormControlName = string.Empty;

			try
			{
				foreach (Control ctrl in ctl.Controls)
				{
				
					DevExpress.XtraEditors.SimpleButton simplebutton = ctrl as DevExpress.XtraEditors.SimpleButton;
					sFormControlName = "None"; 
					if (simplebutton != null)
                    {
						sFormControlName = clsCommon.Language_Get(sLanguageCode, sConnectionString, sFormName, sWindowForm, ctrl.Name.ToString());
						if (sFormControlName != "None") ((DevExpress.XtraEditors.SimpleButton)ctrl).Text = sFormControlName;
					}
					Convert_Language(ctrl);
				}
			}
			catch (Exception ex)
			{
                exception(ex.ToString());
			}
		}

	}
}
