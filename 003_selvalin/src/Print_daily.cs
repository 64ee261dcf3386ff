/*
 * Draws a landscape daily summary report ("일계표") into a PrintDocument and shows it in a preview
 * window with page navigation, zoom and print buttons. A caller passes in a DataSet through
 * setting_basic. doc_PrintPage then reads the tables sign, property, buisness, today, etc and
 * bank, and draws fixed boxes, labels and values in millimetres. Rendering is a small state
 * machine kept in fields: part_now selects the section (header block, per-account balance list,
 * memo), unit_now is the next account row, and now_height is the current vertical position. All
 * three carry over from one PrintPage call to the next when a page fills up, and doc_EndPrint
 * rewinds the section state after each pass so a later preview refresh or real print starts again
 * from the header.
 */
#region USING DEFINE

using System;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace selvalin
{
    /// <summary>
    /// Preview-and-print form for the daily report, built on the project's XtraFormExtendtion base
    /// form.
    /// </summary>
    public class Print_daily : selvalin.XtraFormExtendtion
    {
        #region VALUE DEFINE

        //page setting값
        private int vertical = 0;
        /// <summary>
        /// Page count used for navigation: it starts at 1 and goes up by one each time
        /// doc_PrintPage sets HasMorePages; Button_next_Click and Button_last_Click read it.
        /// </summary>
        private int page_total = 1;
        /// <summary>
        /// Must be 1, together with part_now being 0, for the header block to be drawn;
        /// doc_EndPrint sets it back to 1.
        /// </summary>
        private int page_counter = 1;

        private int page_unit = 16;
        /// <summary>
        /// Index of the next row of the bank table to draw. It is kept across PrintPage calls so a
        /// list split over pages resumes at the right row, and it is set back to 0 when the list is
        /// done.
        /// </summary>
        private int unit_now = 0;
        /// <summary>
        /// Section cursor for doc_PrintPage: 0 is the header block, 1 the account balance list, 2
        /// the memo. It only moves forward within one rendering pass and is reset to 0 by
        /// doc_EndPrint.
        /// </summary>
        private int part_now = 0;

        /// <summary>
        /// Current vertical drawing position in millimetres, carried between pages so the next
        /// section continues where the previous one stopped.
        /// </summary>
        private int now_height = 0;

        private int zoom = 100;

        /// <summary>
        /// Passed to the PRINTSETTING dialog by Button_setting_Click.
        /// </summary>
        private string type;
        private string name;

        /// <summary>
        /// Set when a print starts from Button_print_Click; doc_EndPrint clears it.
        /// </summary>
        private bool is_printing = false;
        public bool pre = false;

        
        /// <summary>
        /// Report data; the constructor gives it an empty DataSet and setting_basic replaces it
        /// with the caller's data.
        /// </summary>
        DataSet printData;

        /// <summary>
        /// Shared row reference, reused for each table read in doc_PrintPage.
        /// </summary>
        DataRow dr;

        public string user;

        /// <summary>
        /// Top and left offsets in millimetres added to the drawn coordinates. The drawing never
        /// reads the document's MarginBounds, so these offsets, not the 100-unit margins, place the
        /// content.
        /// </summary>
        private int mar_t = 4;
        private int mar_l = 3;

        #endregion
        #region OBJECT DEFINE
        private System.Windows.Forms.PrintPreviewControl Viewer;
        private DevExpress.XtraEditors.SimpleButton Button_setting;
        private System.Drawing.Printing.PrintDocument doc;
        /// <summary>
        /// Graphics of the page being drawn; assigned at the start of doc_PrintPage and cleared at
        /// its end.
        /// </summary>
        private System.Drawing.Graphics g;
        private System.Drawing.Font ft_title;
        private System.Drawing.Font ft_9_n;
        private System.Drawing.Font ft_large_14;
        private System.Drawing.Pen pn;
        private System.Drawing.Pen pn2;
        private System.Drawing.Brush br;
        private System.Drawing.StringFormat sf;
        private System.Drawing.StringFormat sf2;
        private System.Drawing.StringFormat sf_right;
        private System.Drawing.StringFormat sf_right2;
        private System.Drawing.StringFormat sf_left;
        private DevExpress.XtraEditors.SimpleButton Button_print;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.SimpleButton Button_end;
        private DevExpress.XtraEditors.SimpleButton Button_pre;
        private DevExpress.XtraEditors.SimpleButton Button_next;
        private DevExpress.XtraEditors.SimpleButton Button_last;
        private DevExpress.XtraEditors.SimpleButton Button_first;
        private DevExpress.XtraEditors.SimpleButton Button_zoom;
        private DevExpress.XtraEditors.SimpleButton Button_far;
        #endregion


        private System.ComponentModel.Container components = null;

        #region INIT

        /// <summary>
        /// Creates the print document (landscape, one-inch margins, PrintPage and EndPrint
        /// handlers) and binds it to the preview control at 100 % zoom. It also prepares the string
        /// formats, pens and fonts the drawing code uses. Any failure is written to err.log by
        /// exception() instead of being thrown.
        /// </summary>
        public Print_daily()
        {
            try
            {
                InitializeComponent();
                style(this);

                //출력도큐먼트셋팅
                doc = new PrintDocument();
                // Margins are in hundredths of an inch, so 100 is one inch on each side.
                doc.DefaultPageSettings.Margins.Left = 100;
                doc.DefaultPageSettings.Margins.Right = 100;
                doc.DefaultPageSettings.Margins.Top = 100;
                doc.DefaultPageSettings.Margins.Bottom = 100;
                // PrintPage draws one page per call. EndPrint fires after each full pass,
                // including the passes the preview control runs to build its pages.
                doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
                doc.EndPrint += new PrintEventHandler(doc_EndPrint);

                doc.DefaultPageSettings.Landscape = true;//출력방향을 랜드스케이프로(가로인쇄)
                doc.DocumentName = "일계표";
                
                //미리보기개체셋팅
                Viewer.UseAntiAlias = true;
                // Zoom 1 means 100 %; the zoom buttons change it in steps of 0.1.
                Viewer.Zoom = 1;
                Viewer.Document = doc;
                
                //텍스트 정렬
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

                //펜생성
                pn = new Pen(Color.Black, .2f);
                pn2 = new Pen(Color.Black, .5f);
                br = System.Drawing.Brushes.Black;
                
                //폰트 크기 셋팅
                ft_title = new Font("명조", 25, FontStyle.Bold);
                ft_large_14 = new Font("명조", 14);
                ft_9_n = new Font("명조", 9);
                
                // An empty DataSet keeps printData non-null before setting_basic is called. A
                // render before then throws at the first table lookup in doc_PrintPage, so the
                // page carries only the grid and labels.
                printData = new DataSet("a");
                vertical = 0;      
            }
            catch (Exception ee) { exception( ee.ToString()); }
        }

        

        /// <summary>
        /// 뷰어 셋팅
        /// </summary>
        /// <param name="type">출력 타입</param>
        /// <param name="printData">출력 데이터</param>
        public void setting_basic(string type, DataSet printData)
        {
            // Stores the report data and gives doc to the viewer again so the preview is built
            // from the new tables.
            try
            {
                this.printData = printData;
                Viewer.Document = doc;
            }
            catch (Exception ee) { exception(ee.ToString()); }
        }


        /// <summary>
        /// 일계표 내용 출력
        /// </summary>
        private void doc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //출력할페이지
            g = e.Graphics;
            // Draws one page, first switching the page unit to millimetres so every coordinate
            // below is in mm. Within one call the method falls through the sections in order:
            // header block, account list, memo. A section that runs out of room sets HasMorePages
            // and returns, and the next call resumes from part_now, unit_now and now_height.
            g.PageUnit = System.Drawing.GraphicsUnit.Millimeter;

            //종이간 간격
            int page_gap = ((Convert.ToInt32(e.PageBounds.Bottom / 3.95)) - 10);

            //로우 길이
            int space = 5;

            // page_gap is the usable page height in millimetres. PageBounds are in hundredths of
            // an inch and about 3.95 of them make one millimetre, then 10 mm are held back. For a
            // landscape page whose PageBounds.Bottom is 827: 827 / 3.95 = 209.4, rounded to 209,
            // giving 199. Any exception, such as a missing table or column, is swallowed below.
            // That ends the page with whatever was drawn so far and leaves HasMorePages false,
            // which ends the document.
            try
            {
                #region 첫 페이지
                // The header block is drawn only once per pass, on the first call; part_now being
                // 0 guards it.
                if (page_counter == 1 && part_now == 0)
                {
                    //표(1)
                    g.DrawRectangle(pn, mar_l + 182, mar_t + 4.5f, 71.5f, 20);
                    // Cumulative block: a 5 mm title row and two 5 mm data rows, from 36.5 to
                    // 51.5.
                    g.DrawRectangle(pn, mar_l + 15.5f, mar_t + 36.5f, 238, 15);
                    // Today's block: a title row plus five data rows, 30 mm in total.
                    g.DrawRectangle(pn, mar_l + 15.5f, mar_t + 63.5f, 238, 30);
                    // Other-items block: two 5 mm rows with no title row.
                    g.DrawRectangle(pn, mar_l + 15.5f, mar_t + 105.5f, 238, 10);
                    //선
                    g.DrawLine(pn, mar_l + 182, mar_t + 11.5f, mar_l + (182 + 71.5f), mar_t + 11.5f);

                    g.DrawLine(pn, mar_l + 15.5f, mar_t + 41.5f, mar_l + (253.5f), mar_t + 41.5f);

                    g.DrawLine(pn, mar_l + (15.5f), mar_t + 46.5f, mar_l + (253.5f), mar_t + 46.5f);

                    g.DrawLine(pn, mar_l + (15.5f), mar_t + 68.5f, mar_l + (253.5f), mar_t + 68.5f);
                    g.DrawLine(pn, mar_l + (15.5f), mar_t + 73.5f, mar_l + (253.5f), mar_t + 73.5f);
                    g.DrawLine(pn, mar_l + (15.5f), mar_t + 78.5f, mar_l + (253.5f), mar_t + 78.5f);
                    g.DrawLine(pn, mar_l + (15.5f), mar_t + 83.5f, mar_l + (253.5f), mar_t + 83.5f);
                    g.DrawLine(pn, mar_l + (15.5f), mar_t + 88.5f, mar_l + (253.5f), mar_t + 88.5f);

                    g.DrawLine(pn, mar_l + (15.5f), mar_t + 110.5f, mar_l + (253.5f), mar_t + 110.5f);
                    
                    // Four dividers at 14.25 mm steps cut the signature box into five columns; the
                    // last one, from 239 to 253.5, is 14.5 mm wide.
                    g.DrawLine(pn, mar_l + (182 + 14.25f), mar_t + 4.5f, mar_l + (182 + 14.25f), mar_t + 24.5f);
                    g.DrawLine(pn, mar_l + (196.25f + 14.25f), mar_t + 4.5f, mar_l + (196.25f + 14.25f), mar_t + 24.5f);
                    g.DrawLine(pn, mar_l + (210.5f + 14.25f), mar_t + 4.5f, mar_l + (210.5f + 14.25f), mar_t + 24.5f);
                    g.DrawLine(pn, mar_l + (224.75f + 14.25f), mar_t + 4.5f, mar_l + (224.75f + 14.25f), mar_t + 24.5f);

                    //세로줄
                    g.DrawLine(pn, mar_l + 31.5f, mar_t + 41.5f, mar_l + 31.5f, mar_t + 51.5f);
                    // These dividers alternate a 16 mm label cell with a wider value cell, for
                    // example 15.5 to 31.5 for a label and 31.5 to 63.5 for its value.
                    g.DrawLine(pn, mar_l + 63.5f, mar_t + 41.5f, mar_l + 63.5f, mar_t + 51.5f);
                    g.DrawLine(pn, mar_l + 79.5f, mar_t + 41.5f, mar_l + 79.5f, mar_t + 51.5f);
                    g.DrawLine(pn, mar_l + 111.5f, mar_t + 41.5f, mar_l + 111.5f, mar_t + 51.5f);
                    g.DrawLine(pn, mar_l + 127.5f, mar_t + 41.5f, mar_l + 127.5f, mar_t + 51.5f);
                    // Only this divider starts at 36.5, so it also splits the title row into the
                    // asset half and the business-activity half.
                    g.DrawLine(pn, mar_l + 159.5f, mar_t + 36.5f, mar_l + 159.5f, mar_t + 51.5f);
                    g.DrawLine(pn, mar_l + 175.5f, mar_t + 41.5f, mar_l + 175.5f, mar_t + 51.5f);
                    g.DrawLine(pn, mar_l + 207.5f, mar_t + 41.5f, mar_l + 207.5f, mar_t + 51.5f);
                    g.DrawLine(pn, mar_l + 223.5f, mar_t + 41.5f, mar_l + 223.5f, mar_t + 51.5f);


                    // Dividers starting at 63.5 (at 63.5, 111.5, 159.5 and 207.5) also split the
                    // title row into five groups; those starting at 68.5 only separate label from
                    // value.
                    g.DrawLine(pn, mar_l + 31.5f, mar_t + 68.5f, mar_l + 31.5f, mar_t + 93.5f);
                    g.DrawLine(pn, mar_l + 63.5f, mar_t + 63.5f, mar_l + 63.5f, mar_t + 93.5f);
                    g.DrawLine(pn, mar_l + 79.5f, mar_t + 68.5f, mar_l + 79.5f, mar_t + 93.5f);
                    g.DrawLine(pn, mar_l + 111.5f, mar_t + 63.5f, mar_l + 111.5f, mar_t + 93.5f);
                    g.DrawLine(pn, mar_l + 127.5f, mar_t + 68.5f, mar_l + 127.5f, mar_t + 93.5f );
                    g.DrawLine(pn, mar_l + 159.5f, mar_t + 63.5f, mar_l + 159.5f, mar_t + 93.5f);
                    g.DrawLine(pn, mar_l + 175.5f, mar_t + 68.5f, mar_l + 175.5f, mar_t + 93.5f );
                    g.DrawLine(pn, mar_l + 207.5f, mar_t + 63.5f, mar_l + 207.5f, mar_t + 93.5f);
                    g.DrawLine(pn, mar_l + 223.5f, mar_t + 68.5f, mar_l + 223.5f, mar_t + 93.5f);

                    // Six cells of about 40 mm form three label/value pairs across the other-items
                    // block.
                    g.DrawLine(pn, mar_l + 54.5f, mar_t + 105.5f, mar_l + 54.5f, mar_t + 115.5f);
                    g.DrawLine(pn, mar_l + 95, mar_t + 105.5f, mar_l + 95, mar_t + 115.5f);
                    g.DrawLine(pn, mar_l + 134.5f, mar_t + 105.5f, mar_l + 134.5f, mar_t + 115.5f);
                    g.DrawLine(pn, mar_l + 134.5f, mar_t + 105.5f, mar_l + 134.5f, mar_t + 115.5f);
                    g.DrawLine(pn, mar_l + 175, mar_t + 105.5f, mar_l + 175, mar_t + 115.5f);
                    g.DrawLine(pn, mar_l + 214.5f, mar_t + 105.5f, mar_l + 214.5f, mar_t + 115.5f);

                    //제목줄
                    g.DrawString("일       계       표", ft_title, br, new Point(mar_l + 128, mar_t + 5), sf);
                    // Labels are centred with sf on the middle of their cell; for example, x 24
                    // sits close to 23.5, the centre of the 15.5–31.5 label cell.
                    g.DrawString("[누적영업현황]", ft_9_n, br, new Point(mar_l + 35, mar_t + (30)), sf);
                    g.DrawString("[금일영업현황]", ft_9_n, br, new Point(mar_l + 35, mar_t + (57)), sf);
                    g.DrawString("[기타]", ft_9_n, br, new Point(mar_l + 27, mar_t + (99)), sf);
                    g.DrawString("자산현황(누적)", ft_9_n, br, new Point(mar_l + 88, mar_t + (37)), sf);
                    g.DrawString("영업활동현황(누적)", ft_9_n, br, new Point(mar_l + 206, mar_t + (37)), sf);
                    g.DrawString("현금", ft_9_n, br, new Point(mar_l + 24, mar_t + (42)), sf);
                    g.DrawString("미수금", ft_9_n, br, new Point(mar_l + 72, mar_t + (42)), sf);
                    g.DrawString("기타채권", ft_9_n, br, new Point(mar_l + 120, mar_t + (42)), sf);
                    g.DrawString("총매출액", ft_9_n, br, new Point(mar_l + 168, mar_t + (42)), sf);
                    g.DrawString("수금액", ft_9_n, br, new Point(mar_l + 216, mar_t + (42)), sf);
                    g.DrawString("은행", ft_9_n, br, new Point(mar_l + 24, mar_t + (47)), sf);
                    g.DrawString("미지급금", ft_9_n, br, new Point(mar_l + 72, mar_t + (47)), sf);
                    g.DrawString("기타채무", ft_9_n, br, new Point(mar_l + 120, mar_t + (47)), sf);
                    g.DrawString("총매입액", ft_9_n, br, new Point(mar_l + 168, mar_t + (47)), sf);
                    g.DrawString("지급액", ft_9_n, br, new Point(mar_l + 216, mar_t + (47)), sf);
                    g.DrawString("매출", ft_9_n, br, new Point(mar_l + 40, mar_t + (64)), sf);
                    g.DrawString("수급", ft_9_n, br, new Point(mar_l + 88, mar_t + (64)), sf);
                    g.DrawString("매입", ft_9_n, br, new Point(mar_l + 136, mar_t + (64)), sf);
                    g.DrawString("지급", ft_9_n, br, new Point(mar_l + 184, mar_t + (64)), sf);
                    g.DrawString("견적및발주", ft_9_n, br, new Point(mar_l + 231, mar_t + (64)), sf);
                    g.DrawString("매출건수", ft_9_n, br, new Point(mar_l + 24, mar_t + (69)), sf);
                    g.DrawString("현금", ft_9_n, br, new Point(mar_l + 72, mar_t + (69)), sf);
                    g.DrawString("매입건수", ft_9_n, br, new Point(mar_l + 120, mar_t + (69)), sf);
                    g.DrawString("현금", ft_9_n, br, new Point(mar_l + 168, mar_t + (69)), sf);
                    g.DrawString("견적건수", ft_9_n, br, new Point(mar_l + 216, mar_t + (69)), sf);
                    g.DrawString("매출액", ft_9_n, br, new Point(mar_l + 24, mar_t + (74)), sf);
                    g.DrawString("은행", ft_9_n, br, new Point(mar_l + 72, mar_t + (74)), sf);
                    g.DrawString("매입액", ft_9_n, br, new Point(mar_l + 120, mar_t + (74)), sf);
                    g.DrawString("은행", ft_9_n, br, new Point(mar_l + 168, mar_t + (74)), sf);
                    g.DrawString("견적금액", ft_9_n, br, new Point(mar_l + 216, mar_t + (74)), sf);
                    g.DrawString("미수금", ft_9_n, br, new Point(mar_l + 24, mar_t + (79)), sf);
                    g.DrawString("카드", ft_9_n, br, new Point(mar_l + 72, mar_t + (79)), sf);
                    g.DrawString("미지급금", ft_9_n, br, new Point(mar_l + 120, mar_t + (79)), sf);
                    g.DrawString("카드", ft_9_n, br, new Point(mar_l + 168, mar_t + (79)), sf);
                    g.DrawString("발주건수", ft_9_n, br, new Point(mar_l + 216, mar_t + (79)), sf);
                    g.DrawString("수금액", ft_9_n, br, new Point(mar_l + 24, mar_t + (84)), sf);
                    g.DrawString("어음", ft_9_n, br, new Point(mar_l + 72, mar_t + (84)), sf);
                    g.DrawString("지급액", ft_9_n, br, new Point(mar_l + 120, mar_t + (84)), sf);
                    g.DrawString("어음", ft_9_n, br, new Point(mar_l + 168, mar_t + (84)), sf);
                    g.DrawString("발주금액", ft_9_n, br, new Point(mar_l + 216, mar_t + (84)), sf);
                    g.DrawString("매출이익", ft_9_n, br, new Point(mar_l + 24, mar_t + (89)), sf);
                    g.DrawString("총수금액", ft_9_n, br, new Point(mar_l + 72, mar_t + (89)), sf);
                    g.DrawString("총지급액", ft_9_n, br, new Point(mar_l + 168, mar_t + (89)), sf);
                    g.DrawString("기타입금액", ft_9_n, br, new Point(mar_l + 35, mar_t + (106)), sf);
                    g.DrawString("기타출금액", ft_9_n, br, new Point(mar_l + 115, mar_t + (106)), sf);
                    g.DrawString("현재고금액", ft_9_n, br, new Point(mar_l + 195, mar_t + (106)), sf);
                    g.DrawString("총입금액", ft_9_n, br, new Point(mar_l + 35, mar_t + (111)), sf);
                    g.DrawString("총출금액", ft_9_n, br, new Point(mar_l + 115, mar_t + (111)), sf);
                    g.DrawString("신규거래처", ft_9_n, br, new Point(mar_l + 195, mar_t + (111)), sf);

                    dr = null;
                    // Each summary table is read only at row 0; an empty or missing table throws
                    // and ends the page through the catch below.
                    dr = printData.Tables["sign"].Rows[0];
                    // The report date goes centred under the title in the larger font.
                    g.DrawString(dr["s_date"].ToString(), ft_large_14, br, new Point(mar_l + (127), mar_t + (19)), sf);

                    // Captions s_position1 to s_position5 go into the caption row of the five
                    // signature columns, centred in each 6 mm high rectangle.
                    g.DrawString(dr["s_position1"].ToString(), ft_9_n, br, new RectangleF(mar_l + (182), mar_t + (6), 14.25f, 6), sf);
                    g.DrawString(dr["s_position2"].ToString(), ft_9_n, br, new RectangleF(mar_l + (196.25f), mar_t + (6), 14.25f, 6), sf);
                    g.DrawString(dr["s_position3"].ToString(), ft_9_n, br, new RectangleF(mar_l + (210.5f), mar_t + (6), 14.25f, 6), sf);
                    g.DrawString(dr["s_position4"].ToString(), ft_9_n, br, new RectangleF(mar_l + (224.75f), mar_t + (6), 14.25f, 6), sf);
                    g.DrawString(dr["s_position5"].ToString(), ft_9_n, br, new RectangleF(mar_l + (239), mar_t + (6), 14.5f, 6), sf);
                    dr = null;
                    //자산현황
                    dr = printData.Tables["property"].Rows[0];
                    // Values are drawn with sf_right at a point just left of the cell's right
                    // divider (63 against 63.5), so figures line up on the right. Their text comes
                    // straight from ToString, so any thousands separators must already be in the
                    // data, and a DBNull prints as an empty string.
                    g.DrawString(dr["td_cash"].ToString(), ft_9_n, br, new Point(mar_l + 63, mar_t + 42), sf_right);
                    g.DrawString(dr["td_nright"].ToString(), ft_9_n, br, new Point(mar_l + 111, mar_t + 42), sf_right);
                    g.DrawString(dr["td_bond"].ToString(), ft_9_n, br, new Point(mar_l + 159, mar_t + 42), sf_right);
                    g.DrawString(dr["td_bank"].ToString(), ft_9_n, br, new Point(mar_l + 63, mar_t + 47), sf_right);
                    g.DrawString(dr["td_ngive"].ToString(), ft_9_n, br, new Point(mar_l + 111, mar_t + 47), sf_right);
                    g.DrawString(dr["td_debt"].ToString(), ft_9_n, br, new Point(mar_l + 159, mar_t + 47), sf_right);
                    dr = null;

                    //영업활동현황(누적)
                    dr = printData.Tables["buisness"].Rows[0];
                    // Business-activity values sit in the right half, ending at 207 and 253.
                    g.DrawString(dr["b_stotal"].ToString(), ft_9_n, br, new Point(mar_l + 207, mar_t + 42), sf_right);
                    g.DrawString(dr["b_right"].ToString(), ft_9_n, br, new Point(mar_l + 253, mar_t + 42), sf_right);
                    g.DrawString(dr["b_btotal"].ToString(), ft_9_n, br, new Point(mar_l + 207, mar_t + 47), sf_right);
                    g.DrawString(dr["b_give"].ToString(), ft_9_n, br, new Point(mar_l + 253, mar_t + 47), sf_right);
                    dr = null;

                    //영업현황(금일)
                    dr = printData.Tables["today"].Rows[0];
                    // Five groups by five rows. Each value's x is the right edge of its group (63,
                    // 111, 159, 207, 253) and its y is the row top (69 to 89).
                    g.DrawString(dr["t_salecount"].ToString(), ft_9_n, br, new Point(mar_l + 63, mar_t + 69), sf_right);
                    g.DrawString(dr["t_righcash"].ToString(), ft_9_n, br, new Point(mar_l + 111, mar_t + 69), sf_right);
                    g.DrawString(dr["t_buycount"].ToString(), ft_9_n, br, new Point(mar_l + 159, mar_t + 69), sf_right);
                    g.DrawString(dr["t_givecash"].ToString(), ft_9_n, br, new Point(mar_l + 207, mar_t + 69), sf_right);
                    g.DrawString(dr["t_esticount"].ToString(), ft_9_n, br, new Point(mar_l + 253, mar_t + 69), sf_right);
                    g.DrawString(dr["t_saleprice"].ToString(), ft_9_n, br, new Point(mar_l + 63, mar_t + 74), sf_right);
                    g.DrawString(dr["t_righbank"].ToString(), ft_9_n, br, new Point(mar_l + 111, mar_t + 74), sf_right);
                    g.DrawString(dr["t_buyprice"].ToString(), ft_9_n, br, new Point(mar_l + 159, mar_t + 74), sf_right);
                    g.DrawString(dr["t_givebank"].ToString(), ft_9_n, br, new Point(mar_l + 207, mar_t + 74), sf_right);
                    g.DrawString(dr["t_estiprice"].ToString(), ft_9_n, br, new Point(mar_l + 253, mar_t + 74), sf_right);
                    g.DrawString(dr["t_salenright"].ToString(), ft_9_n, br, new Point(mar_l + 63, mar_t + 79), sf_right);
                    g.DrawString(dr["t_rigcard"].ToString(), ft_9_n, br, new Point(mar_l + 111, mar_t + 79), sf_right);
                    g.DrawString(dr["t_buyngive"].ToString(), ft_9_n, br, new Point(mar_l + 159, mar_t + 79), sf_right);
                    g.DrawString(dr["t_givecard"].ToString(), ft_9_n, br, new Point(mar_l + 207, mar_t + 79), sf_right);
                    g.DrawString(dr["t_ordercount"].ToString(), ft_9_n, br, new Point(mar_l + 253, mar_t + 79), sf_right);
                    g.DrawString(dr["t_saleright"].ToString(), ft_9_n, br, new Point(mar_l + 63, mar_t + 84), sf_right);
                    g.DrawString(dr["t_righbill"].ToString(), ft_9_n, br, new Point(mar_l + 111, mar_t + 84), sf_right);
                    g.DrawString(dr["t_buygive"].ToString(), ft_9_n, br, new Point(mar_l + 159, mar_t + 84), sf_right);
                    g.DrawString(dr["t_givebill"].ToString(), ft_9_n, br, new Point(mar_l + 207, mar_t + 84), sf_right);
                    g.DrawString(dr["t_orderprice"].ToString(), ft_9_n, br, new Point(mar_l + 253, mar_t + 84), sf_right);
                    g.DrawString(dr["t_salemerit"].ToString(), ft_9_n, br, new Point(mar_l + 63, mar_t + 89), sf_right);
                    g.DrawString(dr["t_righresult"].ToString(), ft_9_n, br, new Point(mar_l + 111, mar_t + 89), sf_right);
                    g.DrawString(dr["t_giveresult"].ToString(), ft_9_n, br, new Point(mar_l + 207, mar_t + 89), sf_right);
                    dr = null;

                    //기타
                    dr = printData.Tables["etc"].Rows[0];
                    // Right edges 95, 175 and 253 match the ends of the three value cells.
                    g.DrawString(dr["et_in"].ToString(), ft_9_n, br, new Point(mar_l + 95, mar_t + 106), sf_right);
                    g.DrawString(dr["et_out"].ToString(), ft_9_n, br, new Point(mar_l + 175, mar_t + 106), sf_right);
                    g.DrawString(dr["et_remain"].ToString(), ft_9_n, br, new Point(mar_l + 253, mar_t + 106), sf_right);
                    g.DrawString(dr["et_intotal"].ToString(), ft_9_n, br, new Point(mar_l + 95, mar_t + 111), sf_right);
                    g.DrawString(dr["et_outtotal"].ToString(), ft_9_n, br, new Point(mar_l + 175, mar_t + 111), sf_right);
                    g.DrawString(dr["et_new"].ToString(), ft_9_n, br, new Point(mar_l + 253, mar_t + 111), sf_right);

                    // No return follows, so on the first page the account list starts right under
                    // the header block in the same call.
                    part_now++;
                }
                #endregion
                #region 계좌 리스트
                //4. 계좌별 잔고
                if (part_now == 1)
                {
                    // The list header is drawn only when no row has been drawn yet; continuation
                    // pages have unit_now above 0 and go straight to the rows.
                    if (this.unit_now == 0)
                    {
                        // 124 mm is a fixed start below the other-items block, which ends at 119.5
                        // mm. The column header row follows 7 mm lower, and the first data row 5
                        // mm after that, at 136.
                        now_height = 124;
                        g.DrawString("[계좌별잔고]", ft_9_n, br, new Point(mar_l + 33, now_height), sf);
                        now_height += 7;
                        g.DrawRectangle(pn, mar_l + 15.5f, now_height, 238, 5);
                        g.DrawLine(pn, mar_l + 87.5f, now_height, mar_l + 87.5f, now_height + space);
                        g.DrawLine(pn, mar_l + 140.5f, now_height, mar_l + 140.5f, now_height + space);
                        g.DrawLine(pn, mar_l + 197.5f, now_height, mar_l + 197.5f, now_height + space);
                        g.DrawString("계좌명", ft_9_n, br, new Point(mar_l + 52, now_height + 1), sf);
                        g.DrawString("입금액", ft_9_n, br, new Point(mar_l + 115, now_height + 1), sf);
                        g.DrawString("출금액", ft_9_n, br, new Point(mar_l + 170, now_height + 1), sf);
                        g.DrawString("잔고", ft_9_n, br, new Point(mar_l + 225, now_height + 1), sf);
                        now_height += space;
                    }

                    // unit_now and now_height are fields, so the loop resumes where the previous
                    // page stopped; each pass moves 5 mm down.
                    for (; unit_now < printData.Tables["bank"].Rows.Count; unit_now++, now_height += space)
                    {
                        dr = null;
                        dr = printData.Tables["bank"].Rows[unit_now];
                        // Cell widths 72, 53, 57 and 56 add up to the 238 mm of the header row.
                        g.DrawRectangle(pn, mar_l + 15.5f, now_height, 72, 5);
                        g.DrawRectangle(pn, mar_l + 87.5f, now_height, 53, 5);
                        g.DrawRectangle(pn, mar_l + 140.5f, now_height, 57, 5);
                        g.DrawRectangle(pn, mar_l + 197.5f, now_height, 56, 5);
                        // The account name is centred in its cell; the three amounts are
                        // right-aligned and vertically centred.
                        g.DrawString(dr["bank_name"].ToString(), ft_9_n, br, new Rectangle(mar_l + 16, now_height, 71, 5), sf2);
                        g.DrawString(dr["bank_in_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 88, now_height, 53, 5), sf_right2);
                        g.DrawString(dr["bank_out_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 141, now_height, 57, 5), sf_right2);
                        g.DrawString(dr["bank_remain_price"].ToString(), ft_9_n, br, new Rectangle(mar_l + 198, now_height, 56, 5), sf_right2);

                        //실제 물품의 경우 값이 멀티라인이며 어찌되었건 너무 큰 값일 수 있음으로 이에 맞게 끊어준다.
                        if (now_height + space * 3 >= page_gap)// 내용이 출력될 수 있는 높이 보다 클 경우
                        {
                            // The row just drawn counts, and return skips the loop's own
                            // increment, so unit_now is advanced here by hand. The test breaks
                            // once a further 15 mm no longer fits. Starting at 136 with page_gap
                            // 199, rows 0 to 10 fit (row 10 at 186, and 186 + 15 = 201), and row
                            // 11 goes to the next page.
                            unit_now++;
                            // Keeps page_total in step with the extra page so the navigation
                            // buttons see it.
                            page_total++;
                            // The next page starts its rows 14 mm from the top, with no header
                            // block because part_now is already 1.
                            now_height = mar_t + 10;
                            e.HasMorePages = true;
                            return;
                        }
                    }

                    // Runs only after the last bank row. It leaves a 10 mm gap, resets unit_now so
                    // a later pass draws the list header again, and moves on to the memo in the
                    // same call. An empty bank table gives a list header with no rows.
                    if (unit_now >= printData.Tables["bank"].Rows.Count)
                    {
                        now_height += space * 2;
                        unit_now = 0;
                        part_now++;
                    }
                }
                #endregion
                #region 메모
                // The memo needs 28 mm (a 7 mm title plus a 21 mm box); the check keeps 30 mm free
                // before page_gap.
                if (part_now == 2)
                {
                    if (now_height + 30 >= page_gap)// 내용이 출력될 수 있는 높이 보다 클 경우
                    {
                        // part_now stays 2, so the next call draws only the memo, starting at 14
                        // mm.
                        page_total++;
                        now_height = mar_t + 10;
                        e.HasMorePages = true;
                        return;
                    }

                    g.DrawString("[메모]", ft_9_n, br, new Point(mar_l + 27, now_height), sf);
                    now_height += 7;
                    // Three 79 mm cells side by side, each 21 mm high.
                    g.DrawRectangle(pn, mar_l + 15.5f, now_height, 238, 21);
                    g.DrawLine(pn, mar_l + 94.5f, now_height, mar_l + 94.5f, now_height + 21);
                    g.DrawLine(pn, mar_l + 173.5f, now_height, mar_l + 173.5f, now_height + 21);

                    dr = null;
                    dr = printData.Tables["etc"].Rows[0];

                    // Memo text is centred both ways and wraps inside its rectangle; it reuses row
                    // 0 of the etc table.
                    g.DrawString(dr["et_memo1"].ToString(), ft_9_n, br, new Rectangle(mar_l + 16, now_height + 1, 79, 21), sf2);
                    g.DrawString(dr["et_memo2"].ToString(), ft_9_n, br, new Rectangle(mar_l + 95, now_height + 1, 79, 21), sf2);
                    g.DrawString(dr["et_memo3"].ToString(), ft_9_n, br, new Rectangle(mar_l + 174, now_height + 1, 79, 21), sf2);
                }
                #endregion
            }
            catch { }
            // HasMorePages is left false after the memo, so the document ends here. The Graphics
            // reference is dropped because it belongs to this call only.
            g = null;
        }

       //인쇄
        public bool Print_go()
        {
            // Prints through the system print dialog. It returns true only when the user confirms
            // and Print is called, and false when the dialog is cancelled. Because Document is
            // set, the dialog edits doc's own printer settings.
            using (PrintDialog print = new PrintDialog())
            {
                print.Document = doc;
                if (print.ShowDialog() == DialogResult.OK)
                {
                    doc.Print();
                    return true;
                }
            }
            return false;
        }






        //단축키
        private void TRADEPRINT_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Esc closes the form; Ctrl+P goes through the same path as the print button.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.Control)
            {
                //(CTRL + P)	인쇄하기
                if (e.KeyCode == Keys.P)
                {
                    Button_print_Click(sender, e);
                }
            }
        }

        //페이지셋팅
        private void Button_setting_Click(object sender, System.EventArgs e)
        {
            // Opens the page-setting dialog for the current type and, on OK, makes the viewer
            // render doc again. This button is hidden in InitializeComponent.
            selvalin.PRINTSETTING popup = new selvalin.PRINTSETTING(type,"");
            if (popup.ShowDialog() == DialogResult.OK)
            {
                this.Viewer.InvalidatePreview();
            }
        }


        //종료
        private void Button_end_Click(object sender, System.EventArgs e)
        {
            // Closes the preview form.
            this.Close();
        }

        //확대
        private void Button_zoom_Click(object sender, System.EventArgs e)
        {
            // Each click adds 0.1 (10 %) to the preview zoom.
            Viewer.Zoom = Viewer.Zoom + 0.1;
        }


        //축소
        private void Button_far_Click(object sender, System.EventArgs e)
        {
            // Reduces zoom by 0.1 only while it is above 0.1, so repeated clicks stop near the
            // smallest step.
            if (Viewer.Zoom > 0.1)
                Viewer.Zoom = Viewer.Zoom - 0.1;
        }

        //프린트 미리보기창의 처음 페이지 버튼
        private void Button_first_Click(object sender, System.EventArgs e)
        {
            // The preview control numbers pages from 0.
            Viewer.StartPage = 0;
        }

        //프린트 미리보기창의 이전 페이지 버튼
        private void Button_pre_Click(object sender, System.EventArgs e)
        {
            // At page 0 a message is shown instead of moving; every language case shows the same
            // English text.
            if (Viewer.StartPage == 0)
            {
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English": System.Windows.Forms.MessageBox.Show("The first page."); break;
                    case "Japan": System.Windows.Forms.MessageBox.Show("The first page."); break;
                    case "China": System.Windows.Forms.MessageBox.Show("The first page."); break;
                    case "Vietnam": System.Windows.Forms.MessageBox.Show("The first page."); break;
                    case "Etc1": System.Windows.Forms.MessageBox.Show("The first page."); break;
                    case "Etc2": System.Windows.Forms.MessageBox.Show("The first page."); break;
                    default:System.Windows.Forms.MessageBox.Show("The first page."); break;
                }
            }
            else { Viewer.StartPage = Viewer.StartPage - 1; }
        }

        //프린트 미리보기창의 다음 페이지 버튼
        private void Button_next_Click(object sender, System.EventArgs e)
        {
            // page_total is compared with the 1-based page position, so with page_total 2 the
            // message appears once StartPage is 1.
            if (Viewer.StartPage + 1 == page_total)
            {
                string msg = "The last page.";
                switch (clsCommon.LANGUAGE_TYPE.ToString())
                {
                    case "English": System.Windows.Forms.MessageBox.Show(msg); break;
                    case "Japan": System.Windows.Forms.MessageBox.Show(msg); break;
                    case "China": System.Windows.Forms.MessageBox.Show(msg); break;
                    case "Vietnam": System.Windows.Forms.MessageBox.Show(msg); break;
                    case "Etc1": System.Windows.Forms.MessageBox.Show(msg); break;
                    case "Etc2": System.Windows.Forms.MessageBox.Show(msg); break;
                    default: System.Windows.Forms.MessageBox.Show(msg); break;
                }
            }
            else { Viewer.StartPage = Viewer.StartPage + 1; }
        }

        //프린트 미리보기창의 끝 페이지 버튼
        private void Button_last_Click(object sender, System.EventArgs e)
        {
            // Jumps to the last page index, page_total - 1.
            Viewer.StartPage = page_total - 1;
        }

        //출력
        private void Button_print_Click(object sender, System.EventArgs e)
        {
            // Lets the user choose a page range and marks is_printing. On OK it copies the chosen
            // printer settings to doc before printing; doc_EndPrint clears is_printing afterwards.
            using (PrintDialog print = new PrintDialog())
            {
                print.AllowSomePages = true;
                is_printing = true;
                print.Document = doc;
                if (print.ShowDialog() == DialogResult.OK)
                {
                    doc.PrinterSettings = print.PrinterSettings;
                    doc.Print();
                }
            }
        }




        //폼 스타일 (전체 버튼, 그룹, 설명 디자인 변경)
        private void style(System.Windows.Forms.Control parent)
        {
            // Walks the control tree depth first and sets FlatStyle.System on every standard
            // Button, GroupBox and Label. It recurses into each child, so controls inside panels
            // are reached too.
            try
            {
                foreach (System.Windows.Forms.Control control in parent.Controls)
                {
                    System.Windows.Forms.Button btn = control as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox gro = control as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label lab = control as System.Windows.Forms.Label;

                    if (btn != null) btn.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    else if (gro != null) gro.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    else if (lab != null) lab.FlatStyle = System.Windows.Forms.FlatStyle.System;

                    style(control);
                }
            }
            catch (Exception ee) { exception(ee.ToString()); }
        }

        /// <summary>
        /// Runs after every pass, whether preview or real print. It clears is_printing and rewinds
        /// page_counter and part_now so the next pass starts with the header block.
        /// </summary>
        private void doc_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.is_printing = false;
            this.page_counter = 1;
            this.part_now = 0;
        }

        #endregion

        #region 숫자 관련 함수
        
        /// <summary>
        /// Inserts a comma before each group of three digits counted from the end, so "1234567"
        /// becomes "1,234,567"; the lookbehind prevents a comma at the very start. On a regex error
        /// the error is logged and the input comes back unchanged.
        /// </summary>
        private string com(string str)
        {
            try
            {
                //데이터 변경
                return Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
            }
            catch (Exception ee) { exception(ee.ToString()); }

            return str;
        }



        /// <summary>
        /// Keeps digits, dots and a leading minus sign and drops everything else, so "-1,234.5"
        /// becomes "-1234.5". The minus is appended while handling index 0, before any digit, so it
        /// stays in front.
        /// </summary>
        private string decom(string str)
        {
            string temp = "";

            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (Char.IsNumber(str, i)) { temp += str.Substring(i, 1); }
                    else if (str.Substring(i, 1) == ".") temp += str.Substring(i, 1);

                    if (i == 0 && str.Substring(0, 1) == "-")
                    {
                        temp += str.Substring(i, 1);
                    }
                }
            }
            catch { temp = str.Replace(",", ""); }
            return temp;
        }

        /// <summary>
        /// 숫자가 아닌 문자가 있을 경우 True 반환
        /// </summary>
        private bool num_check(string str)
        {
            // Returns true when the string contains any non-digit character or is empty, and false
            // for a string of digits only. A null string throws inside the try, is logged, and
            // gives false.
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i))
                    {
                        return true;
                    }
                }
                if (str == "")
                {
                    return true;
                }
            }
            catch (Exception ee) { exception(ee.ToString()); }
            return false;
        }

        /// <summary>
        /// Converts a value to Int64 by rounding half away from zero through Roundup, so "12.5"
        /// gives 13 and "-2.5" gives -3. If that conversion fails, it falls back to the text before
        /// the first dot.
        /// </summary>
        public Int64 ConvertInt64(object aaa)
        {
            Int64 i;

            if (aaa == "") i = 0;
            else
            {
                try { i = Convert.ToInt64(this.Roundup(aaa.ToString(), 0)); }
                catch { i = Convert.ToInt64(aaa.ToString().Split(new char[] { '.' })[0]); }
            }

            return i;
        }

        /// <summary>
        /// Rounds half away from zero to the given number of digits. The absolute value is scaled
        /// by 10^digits, 0.5 is added, the result is floored, and the sign is restored. For
        /// "3.14159" with 2 digits: 314.159 + 0.5 floors to 314, giving 3.14. Unparseable input
        /// comes back unchanged.
        /// </summary>
        private string Roundup(string value, int digits)
        {
            try
            {
                double number = Convert.ToDouble(value);

                int sign = Math.Sign(number);
                double mult = Math.Pow(10, (double)digits);
                double num = Math.Floor(Math.Abs(number) * mult + 0.5);
                double res = (double)sign * num / mult;

                return res.ToString();
            }
            catch { return value; }
        }

        #endregion

        #region 예외 처리

        /// <summary>
        /// Appends one entry to err.log in the application folder. The existing XML is loaded into
        /// a DataSet, and a "log" table with a "list" column is created if absent. A row with the
        /// current time, a line break and the message is added, then the whole set is written back.
        /// Any failure is ignored so logging never throws into its caller.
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
                dr["list"] = DateTime.Now.ToString() +"\n"+ ee;

                ds.Tables["log"].Rows.Add(dr);

                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }
        #endregion






        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release the rest.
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
        /// Designer layout: a 43-pixel toolbar panel docked at the top holds the buttons, and the
        /// preview control fills the rest. The form opens maximized and wires its Load and KeyUp
        /// handlers.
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
            this.Button_print.Location = new System.Drawing.Point(408, 9);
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
            this.Button_far.Location = new System.Drawing.Point(344, 9);
            this.Button_far.Name = "Button_far";
            this.Button_far.Size = new System.Drawing.Size(40, 24);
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
            this.Button_zoom.Size = new System.Drawing.Size(40, 24);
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
            this.Viewer.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Viewer.Location = new System.Drawing.Point(0, 43);
            this.Viewer.Name = "Viewer";
            this.Viewer.Size = new System.Drawing.Size(738, 469);
            this.Viewer.TabIndex = 3;
            // 
            // Print_daily
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(738, 512);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "Print_daily";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "인쇄 미리보기";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Print_daily_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TRADEPRINT_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private void dg_Navigate(object sender, NavigateEventArgs ne)
        {

        }
       
        #endregion

        /// <summary>
        /// Wired to Load and does nothing.
        /// </summary>
        private void Print_daily_Load(object sender, EventArgs e)
        {
        }
    }
}
