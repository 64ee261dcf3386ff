/*
 * Renders a multi-section daily report onto a PrintDocument and shows it in a print-preview form
 * with paging, zoom and print buttons. A caller hands over the report DataSet through
 * setting_basic. The preview control and doc.Print both pull pages by raising doc_PrintPage once
 * per page. doc_PrintPage resumes where it stopped: part_now (section), unit_now (row within the
 * section) and now_height (vertical cursor in mm) survive between calls, so a page that runs out
 * of room sets HasMorePages and the next call continues from there. doc_EndPrint resets that
 * cursor so each preview or print run starts again at the title block.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;


namespace selvalin
{
    /// <summary>
    /// 인쇄 폼
    /// </summary>
    public partial class Print_daily_detail : selvalin.XtraFormExtendtion
    {

        #region 전역변수
        /// <summary>
        /// 출력 종류
        /// </summary>
        string type;
        string name;

        public bool pre;

        /// <summary>
        /// 출력 데이터
        /// </summary>
        DataSet printData;


        /// <summary>
        /// Scratch reference to the DataRow being drawn. doc_PrintPage reassigns it before every
        /// table read, so its value between pages carries no meaning.
        /// </summary>
        DataRow dr;

        public string user;

        /// <summary>
        /// 인쇄미리보기 컨트롤
        /// </summary>
        PrintPreviewControl Viewer;

        /// <summary>
        /// Declared here rather than with the other buttons; InitializeComponent creates it with
        /// Visible set to false.
        /// </summary>
        SimpleButton Button_setting;

        /// <summary>
        /// The one document shared by the preview control and both print paths; its PrintPage and
        /// EndPrint handlers hold all of the pagination logic.
        /// </summary>
        PrintDocument doc;
        /// <summary>
        /// Graphics of the page being drawn, valid only inside doc_PrintPage, which sets it on
        /// entry and clears it on exit.
        /// </summary>
        Graphics g;
        /// <summary>
        /// Fonts by point size: 25 bold for the title, 14 for the date, and 9 for every other label
        /// and cell.
        /// </summary>
        Font ft_title_25;
        Font ft_9_n;
        Font ft_large_14;
        
        /// <summary>
        /// pn is the 0.2-wide pen used for all grid lines; the width is in millimetres because
        /// doc_PrintPage switches the page unit before drawing.
        /// </summary>
        Pen pn;
        Pen pn2;
        Brush br;
        /// <summary>
        /// Text layouts: sf centres on one line, sf2 centres and may wrap (memo boxes), and
        /// sf_right and sf_left align to the far and near edge; all of them centre vertically.
        /// </summary>
        StringFormat sf;
        StringFormat sf2;
        StringFormat sf_right;
        StringFormat sf_left;

        int vertical = 0;
        /// <summary>
        /// Count of pages produced, starting at 1 and raised by one at each page break in
        /// doc_PrintPage; the next-page and last-page buttons compare the viewer's StartPage
        /// against it.
        /// </summary>
        int page_total = 1;
        /// <summary>
        /// Compared with 1 to decide whether the title block is drawn; nothing in this class sets
        /// it to any value but 1, so in practice that choice rests on part_now.
        /// </summary>
        int page_counter = 1;
        int page_unit = 16;
        /// <summary>
        /// Index of the next row to draw in the current section's table; 0 also means the section
        /// header has not been drawn yet.
        /// </summary>
        int unit_now = 0;
        /// <summary>
        /// Section being drawn: 0 title block, then tables sale (1), right (2), buy (3), give (4),
        /// inout_in (5), inout_out (6), bank (7), and the dt_memo notes (8). The code only moves it
        /// forward, and doc_EndPrint returns it to 0.
        /// </summary>
        int part_now = 0;
        /// <summary>
        /// Vertical drawing cursor in millimetres from the page top; row loops add 5 per row, and
        /// page breaks reset it to mar_t + 10 = 14.
        /// </summary>
        int now_height = 0;
        int zoom = 100;
        bool is_printing = false;
        /// <summary>
        /// Offsets in mm added to every x position and to the fixed y positions of the title area.
        /// Rows below the title use now_height directly, so changing mar_t moves the title area but
        /// not the first sales row.
        /// </summary>
        int mar_t = 4;
        int mar_l = 1;

        #endregion
     
        /// <summary>
        /// Builds the document, fonts, pens and string formats once. An exception is written to
        /// err.log by exception() rather than thrown, so the constructor returns even when a step
        /// fails.
        /// </summary>
        public Print_daily_detail()
        {
            try
            {
                InitializeComponent();
                // Must run after InitializeComponent, because it walks the controls that call
                // creates.
                style(this);
                
                doc = new PrintDocument();
                // Margins are in hundredths of an inch (100 = 1 inch). The drawing does not use
                // them: positions come from mar_l and mar_t, and the graphics origin stays at its
                // default instead of moving to the margins, since OriginAtMargins is not set.
                doc.DefaultPageSettings.Margins.Left = 100;
                doc.DefaultPageSettings.Margins.Right = 100;
                doc.DefaultPageSettings.Margins.Top = 100;
                doc.DefaultPageSettings.Margins.Bottom = 100;

                // Every page of both preview and print is produced by doc_PrintPage, and
                // doc_EndPrint resets the resumable state after each full run.
                doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
                doc.EndPrint += new PrintEventHandler(doc_EndPrint);

                // Name shown for the job in the print queue.
                doc.DocumentName = "일계표(상세)";

                Viewer.UseAntiAlias = true;
                // AutoZoom is off in the designer, so this fixed 1.0 is the starting scale that
                // the zoom buttons change in steps of 0.1.
                Viewer.Zoom = 1.0;
                // With the document assigned, the control builds its preview pages by running
                // doc's print cycle, which calls doc_PrintPage.
                Viewer.Document = doc;
                

                sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                // NoWrap keeps headings and cell values on a single line inside their 5 mm cells.
                sf.FormatFlags = StringFormatFlags.NoWrap;
                
                
                sf2 = new StringFormat();
                sf2.Alignment = StringAlignment.Center;
                // Without NoWrap this format wraps, which the memo boxes need for multi-line
                // notes.
                sf2.LineAlignment = StringAlignment.Center;

                sf_right = new StringFormat();
                // When text is drawn at a Point, Far alignment makes it end at that x. This is how
                // the title-area amounts line up with the right edges of their columns.
                sf_right.Alignment = StringAlignment.Far;
                sf_right.LineAlignment = StringAlignment.Center;

                sf_left = new StringFormat();
                sf_left.LineAlignment = StringAlignment.Center;
                sf_left.Alignment = StringAlignment.Near;

                
                pn = new Pen(Color.Black, (float)0.2);
                pn2 = new Pen(Color.Black, (float)0.5);
                br = Brushes.Black;

                // Fonts are requested by family name; the 25-point title and 14-point date appear
                // only in the title block.
                ft_title_25 = new Font("명조", (float)25, FontStyle.Bold);
                ft_large_14 = new Font("명조", (float)14);
                ft_9_n = new Font("명조", (float)9);

                // Empty placeholder until setting_basic supplies real data. If the preview draws
                // first, the first table lookup throws, and the page keeps only the lines and
                // title drawn before that lookup.
                printData = new DataSet("a");
                
                vertical = 0;

            }
            catch (Exception ex)
            {
                // Errors go to err.log next to the executable instead of reaching the caller.
                exception(ex.ToString());
            }

        }

        /// <summary>
        /// Stores the DataSet that doc_PrintPage reads. It needs dt_memo, property, business and
        /// all_result, each read at row 0, plus sale, right, buy, give, inout_in, inout_out and
        /// bank, which are read row by row.
        /// </summary>
        public void setting_basic(string type, DataSet printData) //인쇄에 필요한 데이터
        {
            try
            {
                this.printData = printData;
                // Hands doc to the viewer again; its preview pages come from doc_PrintPage, which
                // reads the DataSet just stored.
                Viewer.Document = doc;


            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }


        //=============================================================================================  
        ///------------------------------------------------------------------
        ///영업일지
        //=============================================================================================       

        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {

            // Draws one page per call. Any exception in the try, such as a missing table, a
            // missing column or an absent row 0, is swallowed by the empty catch; HasMorePages
            // then stays false, so the run ends on that page.
            g = e.Graphics;

            // All coordinates and sizes below are millimetres from the page origin, passed as
            // integers.
            g.PageUnit = GraphicsUnit.Millimeter;

            // Usable bottom in mm. PageBounds is in hundredths of an inch, and dividing by 3.95
            // roughly converts it to mm. For A4 portrait (Bottom 1169) that gives 295.9, which
            // rounds to 296, and subtracting 10 leaves end = 286.
            int end = Convert.ToInt32(e.PageBounds.Bottom / 3.95) - 10;
            // Row height in mm. The page-break tests reserve height * 3 = 15 mm below the current
            // row.
            int height = 5;

            try
            {
                //제목////////////////////////////////////////////////////////////////////////////////////////////////////
                if (page_counter == 1 && part_now == 0)
                {
                    

                    // Title area: a 72 by 20 box at the top right, split into five columns of 15
                    // or 14 mm. A 7 mm band across its top (y 8 to 15 at mar_t 4) holds checked1
                    // to checked5. Below sits a 194 by 15 summary grid.
                    g.DrawRectangle(pn, mar_l + 126, mar_t + 4, 72, 20);
                    g.DrawRectangle(pn, mar_l + 5, mar_t + 36, 194, 15);

                    g.DrawLine(pn, mar_l + 126, mar_t + 11, mar_l + 199, mar_t + 11);

                    g.DrawLine(pn, mar_l + 141, mar_t + 4, mar_l + 141, mar_t + 4 + 20);
                    g.DrawLine(pn, mar_l + 155, mar_t + 4, mar_l + 155, mar_t + 4 + 20);
                    g.DrawLine(pn, mar_l + 170, mar_t + 4, mar_l + 170, mar_t + 4 + 20);
                    g.DrawLine(pn, mar_l + 184, mar_t + 4, mar_l + 184, mar_t + 4 + 20);


                    // Lines at +41 and +46 cut the 15 mm summary box into a heading row and two
                    // value rows of 5 mm each.
                    g.DrawLine(pn, mar_l + 5, mar_t + 41, mar_l + 199, mar_t + 41);
                    g.DrawLine(pn, mar_l + 5, mar_t + 46, mar_l + 199, mar_t + 46);

                    // These dividers split the lower two rows into label/value pairs. The line at
                    // x 124 runs the full height and separates the asset half on the left from the
                    // business half on the right.
                    g.DrawLine(pn, mar_l + 22, mar_t + 41, mar_l + 22, mar_t + 51);
                    g.DrawLine(pn, mar_l + 46, mar_t + 41, mar_l + 46, mar_t + 51);
                    g.DrawLine(pn, mar_l + 61, mar_t + 41, mar_l + 61, mar_t + 51);
                    g.DrawLine(pn, mar_l + 85, mar_t + 41, mar_l + 85, mar_t + 51);
                    g.DrawLine(pn, mar_l + 100, mar_t + 41, mar_l + 100, mar_t + 51);
                    g.DrawLine(pn, mar_l + 124, mar_t + 36, mar_l + 124, mar_t + 51);
                    g.DrawLine(pn, mar_l + 139, mar_t + 41, mar_l + 139, mar_t + 51);
                    g.DrawLine(pn, mar_l + 163, mar_t + 41, mar_l + 163, mar_t + 51);
                    g.DrawLine(pn, mar_l + 178, mar_t + 41, mar_l + 178, mar_t + 51);

                    g.DrawString("일계표(상세)", ft_title_25, br, new Point(mar_l + 75, mar_t + 6), sf);


                    // Row 0 of dt_memo is required; an empty table throws here and ends the
                    // document through the empty catch.
                    dr = printData.Tables["dt_memo"].Rows[0];
                    g.DrawString(dr["date"].ToString(), ft_large_14, br, new Point(mar_l + 52, mar_t + 20), sf);


                    g.DrawString("[누적영업현황]", ft_9_n, br, new Point(mar_l + 20, mar_t + 32), sf);

                    g.DrawString("자산현황(누적)", ft_9_n, br, new Point(mar_l + 66, mar_t + 39), sf);
                    g.DrawString("영업활동현황(누적)", ft_9_n, br, new Point(mar_l + 164, mar_t + 39), sf);

                    g.DrawString("현금", ft_9_n, br, new Point(mar_l + 14, mar_t + 44), sf);
                    g.DrawString("미수금", ft_9_n, br, new Point(mar_l + 54, mar_t + 44), sf);
                    g.DrawString("기타채권", ft_9_n, br, new Point(mar_l + 93, mar_t + 44), sf);
                    g.DrawString("총매출액", ft_9_n, br, new Point(mar_l + 132, mar_t + 44), sf);
                    g.DrawString("수금액", ft_9_n, br, new Point(mar_l + 171, mar_t + 44), sf);

                    g.DrawString("은행", ft_9_n, br, new Point(mar_l + 14, mar_t + 49), sf);
                    g.DrawString("미지급금", ft_9_n, br, new Point(mar_l + 54, mar_t + 49), sf);
                    g.DrawString("기타채무", ft_9_n, br, new Point(mar_l + 93, mar_t + 49), sf);
                    g.DrawString("총매입액", ft_9_n, br, new Point(mar_l + 132, mar_t + 49), sf);
                    g.DrawString("지급액", ft_9_n, br, new Point(mar_l + 171, mar_t + 49), sf);

                    dr = null;
                    dr = printData.Tables["dt_memo"].Rows[0];
                    g.DrawString(dr["checked1"].ToString(), ft_9_n, br, new Rectangle(mar_l + 126, mar_t + 5, 15, 6), sf);
                    g.DrawString(dr["checked2"].ToString(), ft_9_n, br, new Rectangle(mar_l + 141, mar_t + 5, 14, 6), sf);
                    g.DrawString(dr["checked3"].ToString(), ft_9_n, br, new Rectangle(mar_l + 155, mar_t + 5, 15, 6), sf);
                    g.DrawString(dr["checked4"].ToString(), ft_9_n, br, new Rectangle(mar_l + 170, mar_t + 5, 14, 6), sf);
                    g.DrawString(dr["checked5"].ToString(), ft_9_n, br, new Rectangle(mar_l + 184, mar_t + 5, 15, 6), sf);



                    dr = null;
                    dr = printData.Tables["property"].Rows[0];
                    // Each amount ends at the right edge of its value cell (x 46, 85 and 124, plus
                    // mar_l) and is centred vertically near the middle of its row (y 44 or 49,
                    // plus mar_t).
                    g.DrawString(dr["td_cash"].ToString(), ft_9_n, br, new Point(mar_l + 46, mar_t + 44), sf_right);
                    g.DrawString(dr["td_nright"].ToString(), ft_9_n, br, new Point(mar_l + 85, mar_t + 44), sf_right);
                    g.DrawString(dr["td_bond"].ToString(), ft_9_n, br, new Point(mar_l + 124, mar_t + 44), sf_right);

                    g.DrawString(dr["td_bank"].ToString(), ft_9_n, br, new Point(mar_l + 46, mar_t + 49), sf_right);
                    g.DrawString(dr["td_ngive"].ToString(), ft_9_n, br, new Point(mar_l + 85, mar_t + 49), sf_right);
                    g.DrawString(dr["td_debt"].ToString(), ft_9_n, br, new Point(mar_l + 124, mar_t + 49), sf_right);


                    dr = null;
                    dr = printData.Tables["business"].Rows[0];
                    // Business totals end at x 163 and 199, the right edges of the value cells on
                    // the right half.
                    g.DrawString(dr["b_stotal"].ToString(), ft_9_n, br, new Point(mar_l + 163, mar_t + 44), sf_right);
                    g.DrawString(dr["b_right"].ToString(), ft_9_n, br, new Point(mar_l + 199, mar_t + 44), sf_right);

                    g.DrawString(dr["b_btotal"].ToString(), ft_9_n, br, new Point(mar_l + 163, mar_t + 49), sf_right);
                    g.DrawString(dr["b_give"].ToString(), ft_9_n, br, new Point(mar_l + 199, mar_t + 49), sf_right);
                   


                    // The title is finished, and control falls straight into the sales section on
                    // the same page.
                    part_now = 1;
                }


                //매출현황//////////////////////////////////////////////////////////////////////////////////////////////////
                if (part_now == 1)
                {

                    // The sales header is drawn at fixed positions and without a space check,
                    // because it is reached only right after the title on the first page. Any
                    // later break in this section happens after a row has been drawn, when
                    // unit_now is already at least 1.
                    if (unit_now == 0)
                    {


                        g.DrawRectangle(pn, mar_l + 5, mar_t + 62, 194, 5);
                        g.DrawLine(pn, mar_l + 44, mar_t + 62, mar_l + 44, mar_t + 67);
                        g.DrawLine(pn, mar_l + 83, mar_t + 62, mar_l + 83, mar_t + 67);
                        g.DrawLine(pn, mar_l + 122, mar_t + 62, mar_l + 122, mar_t + 67);
                        g.DrawLine(pn, mar_l + 161, mar_t + 62, mar_l + 161, mar_t + 67);

                        g.DrawString("[매출현황]", ft_9_n, br, new Point(mar_l + 16, mar_t + 58), sf);

                        g.DrawString("거래처명", ft_9_n, br, new Point(mar_l + 24, mar_t + 65), sf);
                        g.DrawString("매출금액", ft_9_n, br, new Point(mar_l + 64, mar_t + 65), sf);
                        g.DrawString("결제액", ft_9_n, br, new Point(mar_l + 103, mar_t + 65), sf);
                        g.DrawString("미결제액", ft_9_n, br, new Point(mar_l + 141, mar_t + 65), sf);
                        g.DrawString("비고", ft_9_n, br, new Point(mar_l + 181, mar_t + 65), sf);

                        // 71 = mar_t + 67, the bottom of the header band that starts at mar_t + 62
                        // and is 5 mm high, so the first row sits directly under it.
                        now_height = 71;
                    }



                    // The loop resumes from unit_now. Its increment part also advances now_height
                    // by one row, but that part is skipped when the body returns for a page break.
                    for (; unit_now < printData.Tables["sale"].Rows.Count; unit_now++, now_height += height)
                    {
                        dr = null;
                        dr = printData.Tables["sale"].Rows[unit_now];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 44, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 122, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 161, now_height, 38, 5);

                        g.DrawString(dr["ds_onames"].ToString(), ft_9_n, br, new Rectangle(mar_l + 5, now_height, 39, 5), sf);
                        g.DrawString(dr["ds_total_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 44, now_height, 39, 5), sf_right);
                        g.DrawString(dr["ds_right_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 83, now_height, 39, 5), sf_right);
                        g.DrawString(dr["ds_nright_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 122, now_height, 39, 5), sf_right);
                        g.DrawString(dr["ds_memo"].ToString(), ft_9_n, br, new Rectangle(mar_l + 161, now_height, 38, 5), sf);

                        // Breaks when less than 15 mm would remain below this row. With end 286
                        // and rows starting at 71 in 5 mm steps, the row at 271 (the 41st)
                        // triggers the break, so 41 sales rows fit on the first A4 page.
                        if (now_height + (height * 3) >= end)
                        {
                            // Advances by hand because the return skips the loop's own increment;
                            // without it, the row just drawn would be drawn again on the next
                            // page.
                            unit_now++;

                            page_total++;
                            // Continuation pages start at 14 mm (mar_t + 10) and repeat neither
                            // the title block nor the section header.
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }
  
                    }

                    // An empty table still gets a totals row so that part_now advances to the
                    // next section; the same holds in each section below.
                    if (unit_now >= printData.Tables["sale"].Rows.Count)
                    {
                        // Totals come from row 0 of all_result; every section reads its own
                        // columns from that same row.
                        dr = null;
                        dr = printData.Tables["all_result"].Rows[0];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 44, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 122, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 161, now_height, 38, 5);

                        g.DrawString("합계", ft_9_n, br, new Rectangle(mar_l + 5, now_height, 39, 5), sf);
                        g.DrawString(dr["ar_sprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 44, now_height, 39, 5), sf_right);
                        g.DrawString(dr["ar_srprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 83, now_height, 39, 5), sf_right);
                        g.DrawString(dr["ar_snrprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 122, now_height, 39, 5), sf_right);

                        // Moves down 10 mm, leaving one empty row height before the next section's
                        // title.
                        now_height += height * 2;

                        // Resetting unit_now to 0 is what makes the next section draw its header.
                        unit_now = 0;
                        part_now = 2;
                       
                    }
                }

                //수금현황////////////////////////////////////////////////////////////////////////////////////////////////////
                if (part_now == 2)
                {
                    if (unit_now == 0)
                    {
                        // Space check before a section header. If the header would not fit, the
                        // page ends with nothing drawn for this section and unit_now still 0, so
                        // the next page starts with this header at 14 mm. The later sections
                        // repeat this pattern.
                        if (now_height + (height * 3) >= end)
                        {
                            page_total++;
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }

                        // The section title is centred vertically on now_height. The header band
                        // then starts 4 mm lower, and its labels sit 3 mm into that 5 mm band.
                        g.DrawString("[수금현황]", ft_9_n, br, new Point(mar_l + 16, now_height), sf);
                        now_height += 4;

                        g.DrawRectangle(pn, mar_l + 5, now_height, 194, 5);
                        g.DrawLine(pn, mar_l + 44, now_height, mar_l + 44, now_height + height);
                        g.DrawLine(pn, mar_l + 83, now_height, mar_l + 83, now_height + height);
                        

                        g.DrawString("거래처명", ft_9_n, br, new Point(mar_l + 24, now_height + 3), sf);
                        g.DrawString("결제액", ft_9_n, br, new Point(mar_l + 64, now_height + 3), sf);
                        g.DrawString("비고", ft_9_n, br, new Point(mar_l + 141, now_height + 3), sf);

                        now_height += height;
                    }



                    // Collection rows have a 39 mm name cell, a 39 mm amount cell, and a 116 mm
                    // memo cell that is left-aligned across the remaining width.
                    for (; unit_now < printData.Tables["right"].Rows.Count; unit_now++, now_height += height)
                    {
                        dr = null;
                        dr = printData.Tables["right"].Rows[unit_now];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 44, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 116, 5);

                        g.DrawString(dr["onames"].ToString(), ft_9_n, br, new Rectangle(mar_l + 5, now_height, 39, 5), sf);
                        g.DrawString(dr["right_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 44, now_height, 39, 5), sf_right);
                        g.DrawString(dr["memo"].ToString(), ft_9_n, br, new Rectangle(mar_l + 83, now_height, 116, 5), sf_left);

                        // Same 15 mm break rule and manual increment as the sales loop.
                        if (now_height + (height * 3) >= end)
                        {
                            unit_now++;

                            page_total++;
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }
  
                    }

                    if (unit_now >= printData.Tables["right"].Rows.Count)
                    {
                        dr = null;
                        dr = printData.Tables["all_result"].Rows[0];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 44, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 116, 5);

                        g.DrawString("합계", ft_9_n, br, new Rectangle(mar_l + 5, now_height, 39, 5), sf);
                        // Only the amount column has a total; the memo cell of the totals row is
                        // left empty.
                        g.DrawString(dr["ar_rprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 44, now_height, 39, 5), sf_right);

                        now_height += height * 2;

                        unit_now = 0;
                        part_now = 3;
                        
                    }
                }

                //매입현황////////////////////////////////////////////////////////////////////////////////////////////////////
                if (part_now == 3)
                {
                    if (unit_now == 0)
                    {
                        // Same header space check as the collections section.
                        if (now_height + (height * 3) >= end)
                        {
                            page_total++;
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }

                        g.DrawString("[매입현황]", ft_9_n, br, new Point(mar_l + 16, now_height), sf);
                        now_height += 4;

                        // Purchases use the five-column layout of the sales section, with dividers
                        // at 44, 83, 122 and 161 plus mar_l.
                        g.DrawRectangle(pn, mar_l + 5, now_height, 194, 5);
                        g.DrawLine(pn, mar_l + 44, now_height, mar_l + 44, now_height + height);
                        g.DrawLine(pn, mar_l + 83, now_height, mar_l + 83, now_height + height);
                        g.DrawLine(pn, mar_l + 122, now_height, mar_l + 122, now_height + height);
                        g.DrawLine(pn, mar_l + 161, now_height, mar_l + 161, now_height + height);

                        g.DrawString("거래처명", ft_9_n, br, new Point(mar_l + 24, now_height + 3), sf);
                        g.DrawString("매입금액", ft_9_n, br, new Point(mar_l + 64, now_height + 3), sf);
                        g.DrawString("결제액", ft_9_n, br, new Point(mar_l + 103, now_height + 3), sf);
                        g.DrawString("미결제액", ft_9_n, br, new Point(mar_l + 141, now_height + 3), sf);
                        g.DrawString("비고", ft_9_n, br, new Point(mar_l + 181, now_height + 3), sf);

                        now_height += height;
                    }



                    // Purchase rows mirror sales rows column for column, reading the db_ columns
                    // instead of ds_.
                    for (; unit_now < printData.Tables["buy"].Rows.Count; unit_now++, now_height += height)
                    {
                        dr = null;
                        dr = printData.Tables["buy"].Rows[unit_now];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 44, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 122, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 161, now_height, 38, 5);

                        g.DrawString(dr["db_onames"].ToString(), ft_9_n, br, new Rectangle(mar_l + 5, now_height, 39, 5), sf);
                        g.DrawString(dr["db_total_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 44, now_height, 39, 5), sf_right);
                        g.DrawString(dr["db_right_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 83, now_height, 39, 5), sf_right);
                        g.DrawString(dr["db_nright_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 122, now_height, 39, 5), sf_right);
                        g.DrawString(dr["db_memo"].ToString(), ft_9_n, br, new Rectangle(mar_l + 161, now_height, 38, 5), sf);

                        // Same 15 mm break rule and manual increment as the sales loop.
                        if (now_height + (height * 3) >= end)
                        {
                            unit_now++;

                            page_total++;
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }
  
                    }

                    if (unit_now >= printData.Tables["buy"].Rows.Count)
                    {
                        dr = null;
                        dr = printData.Tables["all_result"].Rows[0];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 44, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 122, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 161, now_height, 38, 5);

                        g.DrawString("합계", ft_9_n, br, new Rectangle(mar_l + 5, now_height, 39, 5), sf);
                        // Purchase totals read ar_bprice, ar_brprice and ar_bnrprice from the
                        // all_result row.
                        g.DrawString(dr["ar_bprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 44, now_height, 39, 5), sf_right);
                        g.DrawString(dr["ar_brprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 83, now_height, 39, 5), sf_right);
                        g.DrawString(dr["ar_bnrprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 122, now_height, 39, 5), sf_right);

                        now_height += height * 2;

                        unit_now = 0;
                        part_now = 4;
                        
                    }
                }

                //지급현황////////////////////////////////////////////////////////////////////////////////////////////////////
                if (part_now == 4)
                {
                    if (unit_now == 0)
                    {
                        // Same header space check as the collections section.
                        if (now_height + (height * 3) >= end)
                        {
                            page_total++;
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }

                        g.DrawString("[지급현황]", ft_9_n, br, new Point(mar_l + 16, now_height), sf);
                        now_height += 4;

                        g.DrawRectangle(pn, mar_l + 5, now_height, 194, 5);
                        g.DrawLine(pn, mar_l + 44, now_height, mar_l + 44, now_height + height);
                        g.DrawLine(pn, mar_l + 83, now_height, mar_l + 83, now_height + height);

                        g.DrawString("거래처명", ft_9_n, br, new Point(mar_l + 24, now_height + 3), sf);
                        g.DrawString("결제액", ft_9_n, br, new Point(mar_l + 64, now_height + 3), sf);
                        g.DrawString("비고", ft_9_n, br, new Point(mar_l + 141, now_height + 3), sf);

                        now_height += height;
                    }



                    // Payment rows use the three-cell layout of the collections section, with the
                    // dg_ columns.
                    for (; unit_now < printData.Tables["give"].Rows.Count; unit_now++, now_height += height)
                    {
                        dr = null;
                        dr = printData.Tables["give"].Rows[unit_now];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 44, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 116, 5);

                        g.DrawString(dr["dg_onames"].ToString(), ft_9_n, br, new Rectangle(mar_l + 5, now_height, 39, 5), sf);
                        g.DrawString(dr["dg_right_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 44, now_height, 39, 5), sf_right);
                        g.DrawString(dr["dg_memo"].ToString(), ft_9_n, br, new Rectangle(mar_l + 83, now_height, 116, 5), sf_left);

                        // Same 15 mm break rule and manual increment as the sales loop.
                        if (now_height + (height * 3) >= end)
                        {
                            unit_now++;

                            page_total++;
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }
  
                    }

                    if (unit_now >= printData.Tables["give"].Rows.Count)
                    {
                        dr = null;
                        dr = printData.Tables["all_result"].Rows[0];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 44, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 116, 5);

                        g.DrawString("합계", ft_9_n, br, new Rectangle(mar_l + 5, now_height, 39, 5), sf);
                        // The payment total comes from ar_gprice.
                        g.DrawString(dr["ar_gprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 44, now_height, 39, 5), sf_right);

                        now_height += height * 2;

                        unit_now = 0;
                        part_now = 5;
                       
                    }
                }

                //기타입금현황////////////////////////////////////////////////////////////////////////////////////////////////////
                if (part_now == 5)
                {
                    if (unit_now == 0)
                    {
                        // Same header space check as the collections section.
                        if (now_height + (height * 3) >= end)
                        {
                            page_total++;
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }

                        g.DrawString("[기타입금현황]", ft_9_n, br, new Point(mar_l + 16, now_height), sf);
                        now_height += 4;

                        g.DrawRectangle(pn, mar_l + 5, now_height, 194, 5);
                        g.DrawLine(pn, mar_l + 44, now_height, mar_l + 44, now_height + height);
                        g.DrawLine(pn, mar_l + 83, now_height, mar_l + 83, now_height + height);


                        g.DrawString("거래처명", ft_9_n, br, new Point(mar_l + 24, now_height + 3), sf);
                        g.DrawString("결제액", ft_9_n, br, new Point(mar_l + 64, now_height + 3), sf);
                        g.DrawString("비고", ft_9_n, br, new Point(mar_l + 141, now_height + 3), sf);

                        now_height += height;
                    }



                    // Other-deposit rows take their first cell from di_iname and their amount from
                    // di_total_price.
                    for (; unit_now < printData.Tables["inout_in"].Rows.Count; unit_now++, now_height += height)
                    {
                        dr = null;
                        dr = printData.Tables["inout_in"].Rows[unit_now];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 44, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 116, 5);

                        g.DrawString(dr["di_iname"].ToString(), ft_9_n, br, new Rectangle(mar_l + 5, now_height, 39, 5), sf);
                        g.DrawString(dr["di_total_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 44, now_height, 39, 5), sf_right);
                        g.DrawString(dr["di_memo"].ToString(), ft_9_n, br, new Rectangle(mar_l + 83, now_height, 116, 5), sf_left);

                        // Same 15 mm break rule and manual increment as the sales loop.
                        if (now_height + (height * 3) >= end)
                        {
                            unit_now++;

                            page_total++;
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }
  
                    }

                    if (unit_now >= printData.Tables["inout_in"].Rows.Count)
                    {
                        dr = null;
                        dr = printData.Tables["all_result"].Rows[0];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 44, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 116, 5);

                        g.DrawString("합계", ft_9_n, br, new Rectangle(mar_l + 5, now_height, 39, 5), sf);
                        // The deposit total comes from ar_inprice.
                        g.DrawString(dr["ar_inprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 44, now_height, 39, 5), sf_right);

                        now_height += height * 2;

                        unit_now = 0;
                        part_now = 6;
                       
                    }
                }


                //기타출금현황////////////////////////////////////////////////////////////////////////////////////////////////////
                if (part_now == 6)
                {
                    if (unit_now == 0)
                    {
                        // Same header space check as the collections section.
                        if (now_height + (height * 3) >= end)
                        {
                            page_total++;
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }

                        g.DrawString("[기타출금현황]", ft_9_n, br, new Point(mar_l + 16, now_height), sf);
                        now_height += 4;

                        g.DrawRectangle(pn, mar_l + 5, now_height, 194, 5);
                        g.DrawLine(pn, mar_l + 44, now_height, mar_l + 44, now_height + height);
                        g.DrawLine(pn, mar_l + 83, now_height, mar_l + 83, now_height + height);

                        g.DrawString("거래처명", ft_9_n, br, new Point(mar_l + 24, now_height + 3), sf);
                        g.DrawString("결제액", ft_9_n, br, new Point(mar_l + 64, now_height + 3), sf);
                        g.DrawString("비고", ft_9_n, br, new Point(mar_l + 141, now_height + 3), sf);

                        now_height += height;
                    }



                    // Other-withdrawal rows use do_iname and do_total_price in the same three-cell
                    // layout.
                    for (; unit_now < printData.Tables["inout_out"].Rows.Count; unit_now++, now_height += height)
                    {
                        dr = null;
                        dr = printData.Tables["inout_out"].Rows[unit_now];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 44, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 116, 5);

                        g.DrawString(dr["do_iname"].ToString(), ft_9_n, br, new Rectangle(mar_l + 5, now_height, 39, 5), sf);
                        g.DrawString(dr["do_total_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 44, now_height, 39, 5), sf_right);
                        g.DrawString(dr["do_memo"].ToString(), ft_9_n, br, new Rectangle(mar_l + 83, now_height, 116, 5), sf_left);

                        // Same 15 mm break rule and manual increment as the sales loop.
                        if (now_height + (height * 3) >= end)
                        {
                            unit_now++;

                            page_total++;
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }
  
                    }

                    if (unit_now >= printData.Tables["inout_out"].Rows.Count)
                    {
                        dr = null;
                        dr = printData.Tables["all_result"].Rows[0];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 44, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 116, 5);

                        g.DrawString("합계", ft_9_n, br, new Rectangle(mar_l + 5, now_height, 39, 5), sf);
                        // The withdrawal total comes from ar_outprice.
                        g.DrawString(dr["ar_outprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 44, now_height, 39, 5), sf_right);

                        now_height += height * 2;

                        unit_now = 0;
                        part_now = 7;
                       
                    }
                }

                //계좌별잔고////////////////////////////////////////////////////////////////////////////////////////////////////
                if (part_now == 7)
                {
                    if (unit_now == 0)
                    {
                        // Same header space check as the collections section.
                        if (now_height + (height * 3) >= end)
                        {
                            page_total++;
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }

                        g.DrawString("[계좌별잔고]", ft_9_n, br, new Point(mar_l + 16, now_height), sf);
                        now_height += 4;

                        // The account-balance header has no divider at 44. Its first column spans
                        // 78 mm for the account name, followed by amount columns of 39, 39 and 38
                        // mm.
                        g.DrawRectangle(pn, mar_l + 5, now_height, 194, 5);
                        g.DrawLine(pn, mar_l + 83, now_height, mar_l + 83, now_height + height);
                        g.DrawLine(pn, mar_l + 122, now_height, mar_l + 122, now_height + height);

                        g.DrawLine(pn, mar_l + 161, now_height, mar_l + 161, now_height + height);

                        g.DrawString("계좌명", ft_9_n, br, new Point(mar_l + 44, now_height + 3), sf);
                        g.DrawString("입금액", ft_9_n, br, new Point(mar_l + 103, now_height + 3), sf);
                        g.DrawString("출금액", ft_9_n, br, new Point(mar_l + 141, now_height + 3), sf);
                        g.DrawString("잔액", ft_9_n, br, new Point(mar_l + 181, now_height + 3), sf);


                        now_height += height;
                    }



                    for (; unit_now < printData.Tables["bank"].Rows.Count; unit_now++, now_height += height)
                    {
                        dr = null;
                        dr = printData.Tables["bank"].Rows[unit_now];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 78, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 122, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 161, now_height, 38, 5);

                        g.DrawString(dr["bank_name"].ToString(), ft_9_n, br, new Rectangle(mar_l + 5, now_height, 78, 5), sf);
                        g.DrawString(dr["bank_in_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 83, now_height, 39, 5), sf_right);
                        g.DrawString(dr["bank_out_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 122, now_height, 39, 5), sf_right);
                        // The remaining balance is centred with sf, while the deposit and
                        // withdrawal amounts are right-aligned.
                        g.DrawString(dr["bank_remain_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 161, now_height, 38, 5), sf);

                        // Same 15 mm break rule and manual increment as the sales loop.
                        if (now_height + (height * 3) >= end)
                        {
                            unit_now++;

                            page_total++;
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }
  
                    }

                    if (unit_now >= printData.Tables["bank"].Rows.Count)
                    {
                        dr = null;
                        dr = printData.Tables["all_result"].Rows[0];

                        g.DrawRectangle(pn, mar_l + 5, now_height, 78, 5);
                        g.DrawRectangle(pn, mar_l + 83, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 122, now_height, 39, 5);
                        g.DrawRectangle(pn, mar_l + 161, now_height, 38, 5);

                        g.DrawString("합계", ft_9_n, br, new Rectangle(mar_l + 5, now_height, 78, 5), sf);
                        g.DrawString(dr["ar_bankinprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 83, now_height, 39, 5), sf_right);
                        g.DrawString(dr["ar_bankoutprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 122, now_height, 39, 5), sf_right);
                        // The totals row follows the same alignment, with the balance total
                        // centred.
                        g.DrawString(dr["ar_bankresultprice"].ToString(), ft_9_n, br, new Rectangle(mar_l + 161, now_height, 38, 5), sf);

                        now_height += height * 2;

                        unit_now = 0;
                        // Section 8 is the last one. Nothing sets HasMorePages after it, so the
                        // run ends once the memo is drawn.
                        part_now = 8;
                        
                    }
                }

                //메모////////////////////////////////////////////////////////////////////////////////////////////////////
                if (part_now == 8)
                {
                    // The memo needs its 4 mm title offset and a 30 mm box, so it requires 40 mm
                    // (height * 8) of room; otherwise it moves whole to the next page.
                    if (now_height + (height * 8) >= end)
                    {
                        unit_now = 0;

                        page_total++;
                        now_height = mar_t + 10;
                        e.HasMorePages = true;
                        return;
                    }
  


                    g.DrawString("[메모]", ft_9_n, br, new Point(mar_l + 16, now_height), sf);
                    now_height += 4;

                    // One 194 by 30 box, split at x 70 and 134 into three memo cells.
                    g.DrawRectangle(pn, mar_l + 5, now_height, 194, 30);
                    g.DrawLine(pn, mar_l + 70, now_height, mar_l + 70, now_height + 30);

                    g.DrawLine(pn, mar_l + 134, now_height, mar_l + 134, now_height + 30);

                    dr = null;
                    dr = printData.Tables["dt_memo"].Rows[0];

                    // Each memo is laid out in a 64 by 28 rectangle inset by 1 mm. sf2 lets long
                    // text wrap, and text beyond the rectangle's height is cut off.
                    g.DrawString(dr["dd_memo1"].ToString(), ft_9_n, br, new Rectangle(mar_l + 6, now_height + 1, 64, 28), sf2);
                    g.DrawString(dr["dd_memo2"].ToString(), ft_9_n, br, new Rectangle(mar_l + 71, now_height + 1, 64, 28), sf2);
                    g.DrawString(dr["dd_memo3"].ToString(), ft_9_n, br, new Rectangle(mar_l + 135, now_height + 1, 64, 28), sf2);
                }

            }
            catch
            {
            }


            // Clears the field so the page's Graphics, owned by the print controller, is not held
            // after the event.
            g = null;

            return;
        }

 
        //=============================================================================================  

        public bool Print_go()
        {

            // Prints to the printer confirmed in the dialog. Returns true when the dialog ends
            // with OK and Print has been called, and false on cancel.
            using (PrintDialog PrintDialog = new PrintDialog())
            {
                PrintDialog.Document = doc;

                if (PrintDialog.ShowDialog() == DialogResult.OK)
                {

                    // Print runs the same doc_PrintPage cycle and starts from the title, because
                    // doc_EndPrint reset the state after the previous preview or print run.
                    doc.Print();
                    return true;
                }
            }


            return false;
        }
        //=============================================================================================  
        private void TRADEPRINT_KeyUp(object sender, KeyEventArgs e)
        {

            // Escape closes the form, and Ctrl+P opens the same dialog as the print button; both
            // are checked on key release.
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
        //=============================================================================================  

        private void Button_setting_Click(object sender, EventArgs e)
        {

            // Opens the settings dialog with the type field and an empty second argument. After
            // OK, InvalidatePreview makes the viewer rebuild its pages by running doc's print
            // cycle again.
            PRINTSETTING ps = new PRINTSETTING(type, "");

            if (ps.ShowDialog() == DialogResult.OK)
            {
                Viewer.InvalidatePreview();
            }
        }
        //=============================================================================================  

        private void Button_end_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //=============================================================================================  

        private void Button_zoom_Click(object sender, EventArgs e)
        {
            // Zoom grows by 0.1 per click, with no upper limit in this handler.
            Viewer.Zoom += 0.1;
        }
        //=============================================================================================  

        private void Button_far_Click(object sender, EventArgs e)
        {
            // Pairs with the zoom-in handler; the check stops further decrements once the value is
            // 0.1 or less.
            if (Viewer.Zoom > 0.1) Viewer.Zoom -= 0.1;
        }
        //=============================================================================================  

        private void Button_first_Click(object sender, EventArgs e)
        {
            // StartPage is zero-based, so 0 shows the first page.
            Viewer.StartPage = 0;
        }
        //=============================================================================================  

        private void Button_pre_Click(object sender, EventArgs e)
        {
            // At the first page a message is shown instead of moving; every language case shows
            // the same text.
            if (Viewer.StartPage == 0)
            {
                
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English":
		                MessageBox.Show("The first page."); 
		                break;
                    case "Japan":
                        MessageBox.Show("The first page.");
                        break;
                    case "China":
                        MessageBox.Show("The first page.");
                        break;
                    case "Vietnam":
                        MessageBox.Show("The first page.");
                        break;
                    case "Etc1":
                        MessageBox.Show("The first page.");
                        break;
                    case "Etc2":
                        MessageBox.Show("The first page.");
                        break;
                    default:
                        MessageBox.Show("The first page.");
                        break;
                }
                
            }
            else
            {
                Viewer.StartPage -= 1;
            }
        }
        //=============================================================================================  

        private void Button_next_Click(object sender, EventArgs e)
        {
            // The last page is reached when the zero-based StartPage plus one equals page_total,
            // the page count tallied by doc_PrintPage.
            if (Viewer.StartPage + 1 == page_total)
            {
                string message = "The last page.";
                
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
                Viewer.StartPage += 1;
            }
        }
        //=============================================================================================  

        private void Button_last_Click(object sender, EventArgs e)
        {
            // Jumps to page_total - 1, the zero-based index of the last counted page.
            Viewer.StartPage = page_total - 1;
        }
        //=============================================================================================  

        private void Button_print_Click(object sender, EventArgs e)
        {
            // AllowSomePages enables the page-range choice in the dialog, and the chosen settings
            // are copied back to doc before printing.
            using (PrintDialog pd = new PrintDialog())
            {
                pd.AllowSomePages = true;

                // Set before the dialog opens and cleared again in doc_EndPrint.
                is_printing = true;
                pd.Document = doc;

                if (pd.ShowDialog() == DialogResult.OK)
                {
                    doc.PrinterSettings = pd.PrinterSettings;
                    doc.Print();
                }


            }     
        }
        //=============================================================================================  

        private void style(Control parent)
        {
            try
            {
                // Walks the control tree depth-first, setting FlatStyle.System on standard
                // WinForms buttons, group boxes and labels. Controls of other types are only
                // descended into.
                foreach (Control c in parent.Controls)
                {
                    Button btn = c as Button;
                    GroupBox gb = c as GroupBox;
                    Label lb = c as Label;

                    if (btn != null) btn.FlatStyle = FlatStyle.System;
                    else if (gb != null) gb.FlatStyle = FlatStyle.System;
                    else if (lb != null) lb.FlatStyle = FlatStyle.System;


                    style(c);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        //=============================================================================================  

        private void doc_EndPrint(object sender, PrintEventArgs e)
        {
            // Runs after every preview generation and every print job. Resetting part_now and
            // unit_now to 0 sends the next run back to the title block, where the sales header
            // then sets now_height to 71.
            is_printing = false;
            page_counter = 1;
            unit_now = 0;
            part_now = 0;
        }
        //=============================================================================================  

        private string com(string str)
        {
            try
            {
                // Inserts a comma before each group of three digits counted back from the end:
                // "1234567" becomes "1,234,567". The groups must reach the end of the string, so
                // "1234.56" is returned unchanged.
                str = Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",", RegexOptions.None);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return str;
        }
        //=============================================================================================  

        private string decom(string str)
        {
            // Keeps only digits and dots, plus a leading minus: "-1,234.5" becomes "-1234.5".
            // Char.IsNumber also accepts non-ASCII numeric characters, so those are kept as well.
            string result = "";
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (Char.IsNumber(str, i))
                    {
                        result += str.Substring(i, 1);
                    }
                    else if (str.Substring(i, 1) == ".") result += str.Substring(i, 1);

                    // Runs after the digit check for the same index. A leading '-' is appended
                    // while result is still empty, so it ends up at the front.
                    if (i == 0 && str.Substring(0, 1) == "-")
                    {
                        result += str.Substring(i, 1);
                    }
                }
            }
            catch
            {
                result = str.Replace(",", "");
            }
            return result;
        }
        //=============================================================================================  

        private bool num_check(string str)
        {

            // Returns true when the text is not a plain run of digits: "12a" and "" give true,
            // "123" gives false. On an exception, such as a null string, the error is logged and
            // false is returned.
            try
            {
                for (int a = 0; a < str.Length; a++)
                {
                    if (!Char.IsNumber(str, a))
                    {
                        return true;
                    }
                }

                if (str == "") { return true; }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return false;
        }

        public long ConvertInt64(object aaa)
        {
            long tkd;
            // The operands are typed object, so == compares references rather than string
            // contents.
            if (aaa == (object)"") tkd = 0;
            else
            {
                try
                {
                    // Rounds half away from zero through Roundup: "12.5" gives 13 and "-2.5" gives
                    // -3.
                    tkd = Convert.ToInt64(Roundup(aaa.ToString(), 0));

                }
                catch
                {
                    // Fallback for text the parse above rejects. For example, Roundup returns
                    // "7.9x" unchanged because it cannot parse it, and here it becomes "7" and
                    // then 7, truncated rather than rounded. Anything this second parse also
                    // rejects throws to the caller.
                    tkd = Convert.ToInt64(aaa.ToString().Split('.')[0]);

                }
            }
            return tkd;
        }

        private string Roundup(string value, int digits)
        {
            try
            {
                double val = Convert.ToDouble(value);
                int sign = Math.Sign(val);
                double factor = Math.Pow(10, digits);
                // Works on the absolute value so that .5 rounds away from zero, then restores the
                // sign. With digits 1, 2.25 becomes floor(22.5 + 0.5) = 23, then 2.3, and -2.25
                // becomes -2.3.
                double v = Math.Floor(Math.Abs(val) * factor + 0.5);
                double result = (sign * v / factor);
                return result.ToString();
            }
            catch
            {
                return value;
            }
        }

        private void exception(string ee)
        {
            try
            {
                // Appends one entry to err.log in the application folder. The existing XML is read
                // back, and a log table with a list column is added if absent. A row holding the
                // current time, a newline and the message is added, and the whole DataSet is
                // written back. Any failure while logging is ignored, so logging never raises a
                // second error.
                DataSet ds = new DataSet();

                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + @"\err.log");

                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");

                DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch
            {

            }
        }

        private void Print_daily_detail_Load(object sender, EventArgs e)
        {
        }
    }
}
