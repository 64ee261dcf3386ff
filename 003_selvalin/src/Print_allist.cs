/*
 * Draws the rows of a caller's DataSet as a paged list on a PrintDocument, shown in a
 * PrintPreviewControl or sent to a printer. setting_basic stores the data and its type and sets
 * the caption, and print_setting loads fonts, margins and orientation before the document is
 * attached to the viewer. Each rendering pass, preview or print, opens with doc_BeginPrint, which
 * resets the row cursor and page counters. doc_PrintPage then draws one page per call, moving
 * unit_now through "final" until every row is placed. page_total, counted during the pass, bounds
 * the page buttons, and the settings button reloads the settings and invalidates the preview.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace selvalin
{
    /// <summary>
    /// Print form for the plain lists (REGISTER's document lists, MOVECHANGELIST's stock changes), in
    /// the shape of Print_tran and Print_allstatus: a preview of a PrintDocument with page buttons.
    /// setting_basic takes the caller's DataSet: "final" holds the rows (header1..headerN), "final2"
    /// row 0 the title ("first") and the print date ("seven"), "users" row 0 the approval box captions
    /// check1..check5 from probe.xml, and "header" (optional) row 0 the column captions h1..hN.
    /// Font, margins and orientation are the ones PRINTSETTING keeps for list types: tran/alllistfont,
    /// tran/alllistfontsize, print/top,left,right,buttom in probe.xml and the "vertical" value of the
    /// config's form row named like the type.
    /// </summary>
    public class Print_allist : XtraFormExtendtion
    {
        /// <summary>
        /// Config name of the list: matched against the config's form rows for orientation and
        /// handed to PRINTSETTING.
        /// </summary>
        string type = "";
        DataSet printData;

        /// <summary>
        /// Pages produced by the latest rendering pass; grows as doc_PrintPage asks for more pages.
        /// </summary>
        int page_total = 1;
        /// <summary>
        /// Number of the page being drawn, printed at the top right of each page.
        /// </summary>
        int page_now = 1;
        /// <summary>
        /// Index of the next row of "final" to draw; it lives across PrintPage calls so each page
        /// continues where the previous one stopped.
        /// </summary>
        int unit_now = 0;

        /// <summary>
        /// Margins in millimetres; these defaults of 15 stay when probe.xml has no usable print
        /// entries.
        /// </summary>
        int mar_t = 15;
        int mar_l = 15;
        int mar_r = 15;
        int mar_b = 15;
        bool landscape = false;

        System.Drawing.Printing.PrintDocument doc;
        System.Drawing.Font ft_title;
        System.Drawing.Font ft_list;
        System.Drawing.Font ft_list_b;
        System.Drawing.Pen pn;
        System.Drawing.Pen pn2;
        System.Drawing.Brush br;
        System.Drawing.StringFormat sf;
        System.Drawing.StringFormat sf_left;
        System.Drawing.StringFormat sf_right;

        DevExpress.XtraEditors.PanelControl panel1;
        DevExpress.XtraEditors.SimpleButton Button_print;
        DevExpress.XtraEditors.SimpleButton Button_setting;
        DevExpress.XtraEditors.SimpleButton Button_end;
        DevExpress.XtraEditors.SimpleButton Button_first;
        DevExpress.XtraEditors.SimpleButton Button_pre;
        DevExpress.XtraEditors.SimpleButton Button_next;
        DevExpress.XtraEditors.SimpleButton Button_last;
        DevExpress.XtraEditors.SimpleButton Button_zoom;
        DevExpress.XtraEditors.SimpleButton Button_far;
        System.Windows.Forms.PrintPreviewControl Viewer;

        /// <summary>
        /// Stays null here; Dispose only disposes it when set.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the document, formats, pens and default fonts; failures are reported through
        /// exception instead of thrown, so the form can still open.
        /// </summary>
        public Print_allist()
        {
            try
            {
                InitializeComponent();

                doc = new System.Drawing.Printing.PrintDocument();
                doc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(doc_PrintPage);
                // The preview and a real print both run through doc, so each pass starts again at
                // the first row.
                doc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(doc_BeginPrint);

                // With AutoZoom off, the preview opens at actual size and the zoom buttons step
                // from there.
                Viewer.Zoom = 1.0;

                sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                sf_left = new StringFormat();
                sf_left.Alignment = StringAlignment.Near;
                sf_left.LineAlignment = StringAlignment.Center;
                // No wrapping plus character trimming keeps a long cell on one line, cut at the
                // cell edge instead of running into the next row.
                sf_left.FormatFlags = StringFormatFlags.NoWrap;
                sf_left.Trimming = StringTrimming.Character;
                sf_right = new StringFormat();
                sf_right.Alignment = StringAlignment.Far;
                sf_right.LineAlignment = StringAlignment.Center;
                sf_right.FormatFlags = StringFormatFlags.NoWrap;

                // Widths in hundredths of an inch: thin rules and a heavier one under the title.
                pn = new Pen(Color.Black, 1f);
                pn2 = new Pen(Color.Black, 2f);
                br = Brushes.Black;

                // Defaults that print_setting replaces when probe.xml supplies a face and size.
                ft_title = new System.Drawing.Font("Tahoma", 18, FontStyle.Bold);
                ft_list = new System.Drawing.Font("Tahoma", 9);
                ft_list_b = new System.Drawing.Font("Tahoma", 9, FontStyle.Bold);

                // Empty placeholder so printData is not null before setting_basic supplies the
                // real data.
                printData = new DataSet("a");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Takes the list to print and the type it is printed as (the config name of the list, such as
        /// write_03 or state_02), reads the print settings and lays the preview out.
        /// </summary>
        public void setting_basic(string type, DataSet printData)
        {
            try
            {
                this.type = type;
                this.printData = printData;
                // Without a "final2" row the caption stays the one InitializeComponent set.
                if (printData.Tables.Contains("final2") && printData.Tables["final2"].Rows.Count != 0)
                    this.Text = printData.Tables["final2"].Rows[0]["first"].ToString();
                doc.DocumentName = this.Text;
                print_setting();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            // Outside the try so the viewer gets the document even when reading settings fails,
            // and after print_setting so the first preview uses the loaded settings.
            Viewer.Document = doc;
        }

        /// <summary>
        /// Prints without the preview. With show_dialog the printer is chosen first; a cancelled
        /// dialog prints nothing.
        /// </summary>
        public bool print(bool show_dialog)
        {
            try
            {
                if (show_dialog)
                {
                    using (PrintDialog dig = new PrintDialog())
                    {
                        dig.Document = doc;
                        // A cancelled dialog returns false before anything prints.
                        if (dig.ShowDialog() != DialogResult.OK) return false;
                    }
                }
                // Mono's preview leaves its own print controller on the document it shows.
                doc.PrintController = new StandardPrintController();
                // Runs BeginPrint and then PrintPage again, so a print made after the preview
                // restarts at row 0 and page 1.
                doc.Print();
                return true;
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Reads font, margins and orientation. A missing entry keeps the value before it.
        /// </summary>
        private void print_setting()
        {
            try
            {
                DataSet set = new DataSet("probe");
                // If this read fails, the outer catch reports it and fonts and margins keep their
                // values, but orientation is still read below.
                set.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");
                try
                {
                    // The face and size are read before any font is built, so a bad size leaves
                    // all three fonts unchanged; the title always takes the list face at 18
                    // points.
                    string font = set.Tables["tran"].Rows[0]["alllistfont"].ToString();
                    float size = Convert.ToSingle(set.Tables["tran"].Rows[0]["alllistfontsize"].ToString());
                    ft_list = new System.Drawing.Font(font, size);
                    ft_list_b = new System.Drawing.Font(font, size, FontStyle.Bold);
                    ft_title = new System.Drawing.Font(font, 18, FontStyle.Bold);
                }
                catch { }
                try
                {
                    // Assigned in order, so a missing entry stops the rest: if "left" is missing,
                    // top and bottom take the new values while left and right keep the old ones.
                    mar_t = Convert.ToInt32(set.Tables["print"].Rows[0]["top"].ToString());
                    mar_b = Convert.ToInt32(set.Tables["print"].Rows[0]["buttom"].ToString());
                    mar_l = Convert.ToInt32(set.Tables["print"].Rows[0]["left"].ToString());
                    mar_r = Convert.ToInt32(set.Tables["print"].Rows[0]["right"].ToString());
                }
                catch { }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

            // Reset first, so a type with no matching row or an unreadable config prints in
            // portrait.
            landscape = false;
            try
            {
                DataSet config = new DataSet("config");
                config.ReadXml(Application.StartupPath.ToString() + "\\" + clsCommon.Language_Text_XML(clsCommon.config_type.config_xml));
                // PRINTSETTING saves the orientation as its combo index: 0 portrait, 1 landscape.
                foreach (DataRow dr in config.Tables["form"].Rows)
                {
                    // Every matching row is applied, so the last one wins; the value goes through
                    // double, so "1.0" also means landscape.
                    if (dr["name"].ToString() == type)
                        landscape = Convert.ToInt32(Convert.ToDouble(dr["vertical"].ToString())) == 1;
                }
            }
            catch { }
            // Set on the default page settings, so the preview and the real print share the
            // orientation.
            doc.DefaultPageSettings.Landscape = landscape;
        }

        /// <summary>
        /// The columns that are printed: every index with a caption in "header" or a value in any row
        /// of "final".
        /// </summary>
        private System.Collections.Generic.List<int> print_columns()
        {
            System.Collections.Generic.List<int> cols = new System.Collections.Generic.List<int>();
            DataTable final = printData.Tables["final"];
            DataTable header = printData.Tables["header"];
            // A column is kept when it has a header caption or any non-blank cell; for example,
            // four columns with the third blank everywhere and uncaptioned give [0, 1, 3].
            for (int c = 0; c < final.Columns.Count; c++)
            {
                // The bounds check lets "header" have fewer columns than "final"; the row loop
                // below stops at the first non-blank cell.
                bool used = header != null && header.Rows.Count != 0 && c < header.Columns.Count && header.Rows[0][c].ToString().Trim() != "";
                for (int r = 0; !used && r < final.Rows.Count; r++)
                    used = final.Rows[r][c].ToString().Trim() != "";
                if (used) cols.Add(c);
            }
            return cols;
        }

        private void doc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Every pass restarts at page 1 and row 0; page_total is recounted while pages are
            // drawn.
            page_now = 1;
            unit_now = 0;
            page_total = 1;
        }

        /// <summary>
        /// One page: title, print date and approval box on top, then a header row and as many list
        /// rows as fit between the margins. The columns share the printable width equally. The page
        /// is drawn in hundredths of an inch; the margins and boxes are given in millimetres and
        /// turned into it by mm().
        /// </summary>
        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // Mono's printer page sets text in points whatever the page unit (and keeps one Graphics
            // for all pages): there the page is drawn in points, scaled to hundredths of an inch.
            if (!doc.PrintController.IsPreview)
            {
                g.PageUnit = GraphicsUnit.Point;
                // Scale 0.72 turns hundredths of an inch into points: a coordinate of 100, one
                // inch, becomes 72 points.
                g.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0, 0, 0.72f, 0, 0);
            }
            try
            {
                // For example, a 15 mm margin is mm(15) ≈ 59.06 hundredths of an inch in from the
                // page edge.
                float left = e.PageBounds.Left + mm(mar_l), right = e.PageBounds.Right - mm(mar_r);
                float bottom = e.PageBounds.Bottom - mm(mar_b);
                float y = e.PageBounds.Top + mm(mar_t);

                // Row 0 of "final2" must exist; without it the catch below ends the pass.
                DataRow drf = printData.Tables["final2"].Rows[0];
                // The title is centred in a 12 mm band across the full width, while the approval
                // box below is drawn at the same top on the right.
                g.DrawString(drf["first"].ToString(), ft_title, br, new RectangleF(left, y, right - left, mm(12)), sf);

                // Approval box: one cell per non-blank caption of probe.xml's first..fifth, right
                // aligned.
                if (printData.Tables.Contains("users") && printData.Tables["users"].Rows.Count != 0)
                {
                    DataRow dru = printData.Tables["users"].Rows[0];
                    // x walks left 18 mm per non-blank caption from check5 down to check1, so
                    // blanks leave no gap; with only check1 and check3, check3 takes the rightmost
                    // 18 mm and check1 the next 18 mm to its left.
                    float x = right;
                    for (int i = 5; i >= 1; i--)
                    {
                        string caption = dru["check" + i].ToString().Trim();
                        if (caption == "") continue;
                        x -= mm(18);
                        // Each cell is a 5 mm caption strip over a 13 mm blank box, 18 mm tall in
                        // all.
                        g.DrawRectangle(pn, x, y, mm(18), mm(5));
                        g.DrawRectangle(pn, x, y + mm(5), mm(18), mm(13));
                        g.DrawString(caption, ft_list, br, new RectangleF(x, y, mm(18), mm(5)), sf);
                    }
                }
                // 20 mm clears the 12 mm title and the 18 mm approval box.
                y += mm(20);
                g.DrawString(drf["seven"].ToString(), ft_list, br, new RectangleF(left, y, right - left, mm(5)), sf_left);
                g.DrawString(page_now.ToString(), ft_list, br, new RectangleF(left, y, right - left, mm(5)), sf_right);
                y += mm(6);
                g.DrawLine(pn2, left, y, right, y);

                System.Collections.Generic.List<int> cols = print_columns();
                // Row height is the font's line height plus 1.5 mm of padding.
                float row_h = ft_list.GetHeight(g) + mm(1.5f);
                // The zero check avoids dividing by zero when no column is used; for example, a
                // 708.8-wide area with four columns gives 177.2 each.
                float col_w = cols.Count == 0 ? right - left : (right - left) / cols.Count;

                DataTable header = printData.Tables["header"];
                // Reached on every page, so the column captions repeat at the top of each one.
                if (header != null && header.Rows.Count != 0)
                {
                    for (int c = 0; c < cols.Count; c++)
                    {
                        string text = cols[c] < header.Columns.Count ? header.Rows[0][cols[c]].ToString() : "";
                        g.DrawString(text, ft_list_b, br, new RectangleF(left + c * col_w, y, col_w, row_h), sf);
                    }
                    y += row_h;
                    g.DrawLine(pn, left, y, right, y);
                }

                DataTable final = printData.Tables["final"];
                // A row is placed only when its full height fits above the bottom margin; the rest
                // wait for the next page.
                while (unit_now < final.Rows.Count && y + row_h <= bottom)
                {
                    for (int c = 0; c < cols.Count; c++)
                    {
                        string text = final.Rows[unit_now][cols[c]].ToString();
                        // Commas are removed before parsing, so "1,200" counts as a number; a
                        // blank cell stays left aligned.
                        double number;
                        // Amounts read right aligned, as in the lists on screen.
                        StringFormat f = text.Trim() != "" && double.TryParse(text.Replace(",", ""), out number) ? sf_right : sf_left;
                        // Text is inset 0.5 mm on each side of its cell.
                        g.DrawString(text, ft_list, br, new RectangleF(left + c * col_w + mm(0.5f), y, col_w - mm(1), row_h), f);
                    }
                    y += row_h;
                    g.DrawLine(pn, left, y, right, y);
                    unit_now++;
                }

                // With three pages, pages 1 and 2 raise page_now and page_total to 3 and page 3
                // sets no more pages, so page_total ends at 3.
                e.HasMorePages = unit_now < final.Rows.Count;
                if (e.HasMorePages)
                {
                    page_now++;
                    page_total = page_now;
                }
            }
            catch (Exception ex)
            {
                // A failing page ends the pass, keeping the pages already drawn.
                exception(ex.ToString());
                e.HasMorePages = false;
            }
        }

        // Millimetres in hundredths of an inch.
        private static float mm(float value)
        {
            // 25.4 mm make an inch: 15 mm gives 1500 / 25.4 ≈ 59.06.
            return value * 100f / 25.4f;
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

        /// <summary>
        /// A toolbar panel docked on top and the preview filling the rest; KeyPreview routes keys
        /// to the form's KeyUp first.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.Button_setting = new DevExpress.XtraEditors.SimpleButton();
            this.Button_first = new DevExpress.XtraEditors.SimpleButton();
            this.Button_pre = new DevExpress.XtraEditors.SimpleButton();
            this.Button_next = new DevExpress.XtraEditors.SimpleButton();
            this.Button_last = new DevExpress.XtraEditors.SimpleButton();
            this.Button_zoom = new DevExpress.XtraEditors.SimpleButton();
            this.Button_far = new DevExpress.XtraEditors.SimpleButton();
            this.Button_print = new DevExpress.XtraEditors.SimpleButton();
            this.Button_end = new DevExpress.XtraEditors.SimpleButton();
            this.Viewer = new System.Windows.Forms.PrintPreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Button_setting);
            this.panel1.Controls.Add(this.Button_first);
            this.panel1.Controls.Add(this.Button_pre);
            this.panel1.Controls.Add(this.Button_next);
            this.panel1.Controls.Add(this.Button_last);
            this.panel1.Controls.Add(this.Button_zoom);
            this.panel1.Controls.Add(this.Button_far);
            this.panel1.Controls.Add(this.Button_print);
            this.panel1.Controls.Add(this.Button_end);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(946, 43);
            this.panel1.TabIndex = 0;
            // 
            // Button_setting
            // 
            this.Button_setting.Location = new System.Drawing.Point(8, 9);
            this.Button_setting.Name = "Button_setting";
            this.Button_setting.Size = new System.Drawing.Size(88, 24);
            this.Button_setting.TabIndex = 8;
            this.Button_setting.Text = "페이지설정";
            this.Button_setting.Click += new System.EventHandler(this.Button_setting_Click);
            // 
            // Button_first
            // 
            this.Button_first.Location = new System.Drawing.Point(120, 9);
            this.Button_first.Name = "Button_first";
            this.Button_first.Size = new System.Drawing.Size(40, 24);
            this.Button_first.TabIndex = 1;
            this.Button_first.Text = "|<<";
            this.Button_first.Click += new System.EventHandler(this.Button_first_Click);
            // 
            // Button_pre
            // 
            this.Button_pre.Location = new System.Drawing.Point(160, 9);
            this.Button_pre.Name = "Button_pre";
            this.Button_pre.Size = new System.Drawing.Size(40, 24);
            this.Button_pre.TabIndex = 2;
            this.Button_pre.Text = "<";
            this.Button_pre.Click += new System.EventHandler(this.Button_pre_Click);
            // 
            // Button_next
            // 
            this.Button_next.Location = new System.Drawing.Point(200, 9);
            this.Button_next.Name = "Button_next";
            this.Button_next.Size = new System.Drawing.Size(40, 24);
            this.Button_next.TabIndex = 3;
            this.Button_next.Text = ">";
            this.Button_next.Click += new System.EventHandler(this.Button_next_Click);
            // 
            // Button_last
            // 
            this.Button_last.Location = new System.Drawing.Point(240, 9);
            this.Button_last.Name = "Button_last";
            this.Button_last.Size = new System.Drawing.Size(40, 24);
            this.Button_last.TabIndex = 4;
            this.Button_last.Text = ">>|";
            this.Button_last.Click += new System.EventHandler(this.Button_last_Click);
            // 
            // Button_zoom
            // 
            this.Button_zoom.Location = new System.Drawing.Point(304, 9);
            this.Button_zoom.Name = "Button_zoom";
            this.Button_zoom.Size = new System.Drawing.Size(40, 24);
            this.Button_zoom.TabIndex = 5;
            this.Button_zoom.Text = "확대";
            this.Button_zoom.Click += new System.EventHandler(this.Button_zoom_Click);
            // 
            // Button_far
            // 
            this.Button_far.Location = new System.Drawing.Point(344, 9);
            this.Button_far.Name = "Button_far";
            this.Button_far.Size = new System.Drawing.Size(40, 24);
            this.Button_far.TabIndex = 6;
            this.Button_far.Text = "축소";
            this.Button_far.Click += new System.EventHandler(this.Button_far_Click);
            // 
            // Button_print
            // 
            this.Button_print.Location = new System.Drawing.Point(408, 9);
            this.Button_print.Name = "Button_print";
            this.Button_print.Size = new System.Drawing.Size(75, 24);
            this.Button_print.TabIndex = 0;
            this.Button_print.Text = "인쇄(&P)";
            this.Button_print.Click += new System.EventHandler(this.Button_print_Click);
            // 
            // Button_end
            // 
            this.Button_end.Location = new System.Drawing.Point(504, 9);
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
            this.Viewer.Location = new System.Drawing.Point(0, 43);
            this.Viewer.Name = "Viewer";
            this.Viewer.Size = new System.Drawing.Size(946, 467);
            this.Viewer.TabIndex = 1;
            // 
            // Print_allist
            // 
            this.ClientSize = new System.Drawing.Size(946, 510);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Print_allist";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print_allist";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Print_allist_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Print_allist_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes, Ctrl+P prints as the print button does.
            if (e.KeyCode == Keys.Escape) this.Close();
            if (e.Control && e.KeyCode == Keys.P) Button_print_Click(sender, e);
        }

        private void Button_setting_Click(object sender, EventArgs e)
        {
            // On OK the settings are read again and the preview is invalidated, so a new pass
            // redraws it with the changed font, margins or orientation.
            PRINTSETTING form = new PRINTSETTING(type, "");
            if (form.ShowDialog() == DialogResult.OK)
            {
                print_setting();
                Viewer.InvalidatePreview();
            }
        }

        private void Button_print_Click(object sender, EventArgs e)
        {
            // The form closes with DialogResult.Yes only after a print went out; a cancelled
            // dialog keeps the preview open.
            if (print(true))
            {
                DialogResult = DialogResult.Yes;
                this.Close();
            }
        }

        private void Button_end_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Button_zoom_Click(object sender, EventArgs e)
        {
            Viewer.Zoom += 0.1;
        }

        private void Button_far_Click(object sender, EventArgs e)
        {
            // Steps down only while the zoom is above 0.1, so it never reaches zero: 0.15 becomes
            // 0.05, then stays.
            if (Viewer.Zoom > 0.1) Viewer.Zoom -= 0.1;
        }

        private void Button_first_Click(object sender, EventArgs e)
        {
            // StartPage counts from zero, so 0 is the first page.
            Viewer.StartPage = 0;
        }

        private void Button_pre_Click(object sender, EventArgs e)
        {
            if (Viewer.StartPage == 0) MessageBox.Show("The first page.");
            else Viewer.StartPage -= 1;
        }

        private void Button_next_Click(object sender, EventArgs e)
        {
            // page_total comes from the last rendering pass; with three pages, StartPage 2 is the
            // last, and 2 + 1 >= 3 shows the message.
            if (Viewer.StartPage + 1 >= page_total) MessageBox.Show("The last page.");
            else Viewer.StartPage += 1;
        }

        private void Button_last_Click(object sender, EventArgs e)
        {
            // The zero-based index of the last page counted in the latest pass.
            Viewer.StartPage = page_total - 1;
        }
    }
}
